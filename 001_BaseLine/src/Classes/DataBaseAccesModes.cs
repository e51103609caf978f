/*
 * Three members, valued 0 to 2 in declaration order.
 */
namespace BaseLine.Classes
{
    public enum DataBaseAccesModes
    {
        Localhost,
        NetworkShare,
        WorkStation,
    }
}
