using System.Data;

namespace BaseLine.Forms
{
    /// <summary>
    /// Lists the newer program versions that the update check returned.
    /// </summary>
    public partial class Form_ProgramUpdates : ControlLibrary2015.Forms.Form_BaseEx
    {
        public Form_ProgramUpdates(DataTable dtVersiuni)
        {
            InitializeComponent();
            dataGridView_Versiuni.DataSource = dtVersiuni;
        }
    }
}
