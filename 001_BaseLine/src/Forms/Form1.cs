/*
 * Shows a window built by InitializeComponent: eight UserControl_SumaPosibila controls in a
 * top-down panel, plus two buttons.
 */
using BaseLine.UserControls;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // The designer-declared control fields stay null until this runs.
            InitializeComponent();
        }
    }
}
