/*
 * Names of the payment modes; LoadClientiModalitatiPlata keys one client per name.
 */
namespace BaseLine.Classes
{
    public enum ModalitatiPlata
    {
        NUMERAR,
        CARD,
        BONURI,
        CEC, 
        PROTOCOL,
        SERVICII_INCLUSE,
        ALTE_MODALITATI
    }
}
