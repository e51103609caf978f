/*
 * Shows a DataTable in a read-only grid, with one button that closes the window and one that
 * exports the grid's data; the designer also makes the close button the CancelButton, so Escape
 * closes the window too.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlLibrary2015.Buttons;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;

namespace BaseLine.Forms
{
    public partial class Form_SqlQueryResult : ControlLibrary2015.Forms.Form_BaseEx
    {
        private ControlLibrary2015.Buttons.VistaButton vistaButton_InchideFereastra;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_Result;
        private VistaButton vistaButton1;

        public Form_SqlQueryResult(DataTable dtResult)
        {
            this.InitializeComponent();
            // Set before binding so the grid builds one column per table column when DataSource is
            // assigned.
            extendedDataGridView_Result.AutoGenerateColumns = true;
            extendedDataGridView_Result.DataSource = new BindingSource(dtResult, "");
        }

        private void vistaButton_InchideFereastra_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void vistaButton1_Click(object sender, EventArgs e)
        {
            extendedDataGridView_Result.ExportData();
        }
    }
}
