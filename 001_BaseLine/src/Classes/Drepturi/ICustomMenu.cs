/*
 * Gives an implementing type a Rights value that callers can read or replace.
 */
namespace BaseLine.Classes.Drepturi
{
    public interface ICustomMenu
    {
        Rights Rights { get; set; }
    }
}
