/*
 * Holds state for showing articles as public fields: the selected article button, a binding source
 * of articles and the panel that holds them.
 */
using System.Windows.Forms;
using BaseLine.UserControls;

namespace BaseLine.Classes
{
    public class HelperAfisare
    {
        public VistaButtonArticol _selectedArticol;

        public BindingSource bs_Articole;

        public Panel flowLayoutPanel_Articole;

        public static void CalculeazaDetaliiAfisare(Panel panelGrupe, Panel panelArticole, Panel panelPagini,
            int countArticole)
        {
        }

        private void AfiseazaArticole()
        {
        }
    }
}
