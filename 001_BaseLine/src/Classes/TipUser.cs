/*
 * Fixes each member's number explicitly, from Administrator at 0 to Custom at 3.
 */
namespace BaseLine.Classes
{
    public enum TipUser
    {
        Administrator = 0,
        SefSala = 1,
        Ospatar = 2,
        Custom = 3,
    };
}
