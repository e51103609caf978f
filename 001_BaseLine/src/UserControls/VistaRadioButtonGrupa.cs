/*
 * A VistaRadioButton whose layout and hidden properties button are built by InitializeComponent.
 * It also exposes a DataRow through DrGrupa.
 */
using System.Windows.Forms;

namespace BaseLine.UserControls
{
    /// <summary>
    /// VistaRadioButtonGrupa
    /// </summary>
    public partial class VistaRadioButtonGrupa : ControlLibrary2015.RadioButtons.VistaRadioButton
    {
        /// <summary>
        /// VistaRadioButtonGrupa
        /// </summary>
        public VistaRadioButtonGrupa()
        {
            InitializeComponent();
        }
    }
}
