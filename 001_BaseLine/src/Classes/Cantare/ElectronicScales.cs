/*
 * Lists the scale types; members take values 0 upward in declaration order.
 */
namespace BaseLine.Classes.Cantare
{
    public enum ElectronicScales
    {
        ElectronicScale,

        MicrosifCP15,
        Digi_DS_782,
        MettlerToledo,
        Bizerba,
        GenericScale,
        DataLogic,
        CAS
    }
}
