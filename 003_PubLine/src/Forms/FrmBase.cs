/*
 * Declares enumerations for the order validation result, article view, display mode and transfer
 * kind.
 */
using System.Windows.Forms;
namespace PubLine.Forms
{
    public enum DialogResultValideazaComanda { ValideazaFaraTiparire = 0, ValideazaCuTiparire = 1, Renunt = 2 }

    internal enum ArticoleViewMode { Butoane, Lista }
    
    /// <summary>
    /// NormalMode shares Restaurant's value, so the two compare equal.
    /// </summary>
    internal enum DisplayModes { Restaurant, Cazare, NormalMode = Restaurant }

    internal enum TransferType { None, Comanda, Produse, Rezervare }
}
