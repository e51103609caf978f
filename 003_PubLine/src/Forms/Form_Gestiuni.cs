/*
 * Shows the gestiuni_setari rows in a grid and lets the user choose a printer for each one,
 * writing the choice back to the Firebird database. On load, the form fills the printer combobox
 * column from GetPrinters. It loads every settings row into the dataset bound to the grid, and
 * enables editing only when the user's rights allow changes. The toolbar's SaveData event then
 * runs one UPDATE per saved row. A failed update cancels the save and shows the error.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using PubLine.Datasets;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Functions;
using System.IO.Pipes;
using static PubLine.Classes.global;
using FirebirdSql.Data.FirebirdClient;

#endregion Using Directives


namespace PubLine.Forms
{
    public partial class Form_Gestiuni : Form
    {
        #region Constructor

        public Form_Gestiuni()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Events and Methods

        private void Form_Gestiuni_Load(object sender, EventArgs e)
        {
            helpProvider.HelpNamespace = BaseLine.Classes.globalShare.GetHelpNamespace();

            var dt = BaseLine.Classes.globalShare.GetPrinters();
            

            // The cash register is listed as a printer under its runtime type name, but only when
            // one exists and it can print non-fiscal data.
            if (globalShare.CasaMarcat != null && globalShare.CasaMarcat.PoateTipariDateNefiscale)
            {
                // adaug imprimanta in combobox
                dt.Rows.Add(globalShare.CasaMarcat.GetType().Name);
            }

            // Both value and display use the "nume" column, so IMPRIMANTA stores the printer name
            // itself.
            iMPRIMANTADataGridViewTextBoxColumn.DataSource = new BindingSource(dt, "");
            iMPRIMANTADataGridViewTextBoxColumn.ValueMember = "nume";
            iMPRIMANTADataGridViewTextBoxColumn.DisplayMember = "nume";
            

            var cmd = globalShare.GetDataConnectionServer().CreateCommand();
            cmd.CommandText = "SELECT * FROM gestiuni_setari"; 

            CommonFunctions.OpenConnection(cmd.Connection);
            // Fills the GESTIUNI_SETARI table that the binding source feeds to the grid.
            dS_Data.GESTIUNI_SETARI.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);

            // verific drepturile userului

            BaseLine.Classes.Drept d = globalShare.currentUser.GetDrepturi(frmMain.toolStripMenuItem_Gestiuni.Name);
            // Rights are looked up by the main menu item's name.
            amsControlEx1.EnableEditButton = d.PoateModifica;
        }

        private void amsControlEx1_SaveData(ControlLibrary2005.UserControls.SaveDataEventArgs e)
        {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "UPDATE gestiuni_setari SET imprimanta=@imprimanta WHERE cod_gestiune=@cod_gestiune";
            cmd.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = e.Data["cod_gestiune"];
            cmd.Parameters.Add("@imprimanta", FbDbType.VarChar).Value = e.Data["imprimanta"];

            try
            {
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();               
            }
            catch (Exception ex)
            {
                // Cancel reports the failed save to the toolbar, and the connection is still
                // closed in finally.
                e.Cancel = true;
                Form_MessageBox.Show(ex.Message, System.Drawing.SystemIcons.Error);
            }
            finally
            {
                CommonFunctions.CloseConnection(cmd.Connection);
            }

            // Repaints the grid whether or not the update succeeded.
            extendedDataGridView_Gestiuni.Invalidate();
        }

        private void extendedDataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Fits the dropdown inside the row, 8 pixels shorter; with the 25-pixel row template
            // the combobox is 17 pixels high.
            if (e.Control is ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxExEditingControl)
            {
                ((e.Control as ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxExEditingControl) as ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx).ComboBoxHeight = extendedDataGridView_Gestiuni.CurrentRow.Height - 8;
            }
        }

        private void extendedDataGridView_Gestiuni_RequestCustomColor(ControlLibrary2005.Datagrids.CustomColorEventArgs e)
        {
        }

        #endregion Events and Methods

    }
}
