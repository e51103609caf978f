/*
 * Edits the list of services attached to one tariff code. The constructor loads that tariff's
 * TARIFE_SERVICII rows, plus the GESTIUNI_SETARI and ARTICOLE tables that fill the grid's dropdown
 * columns. Picking an article in the code or name column copies that article's fields into the
 * current row. Each new grid row is given the tariff code, a quantity of 1 and a fresh id. Each
 * save writes the affected row back through a generated adapter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.UserControls;
using ControlLibrary2005.Functions;
using PubLine.Datasets;
using BaseLine.Classes;

namespace PubLine.Forms
{
    public partial class Form_TarifeServiciiIncluse : Form
    {
        private string _cod_tarif = string.Empty;

        public Form_TarifeServiciiIncluse(string cod_tarif,int nrNopti)
        {
            InitializeComponent();
            _cod_tarif = cod_tarif;

            // Chooses singular or plural for the title, e.g. 1 gives "... / 1 noapte" and 3 gives
            // "... / 3 nopti".
            this.Text = "Servicii incluse / persoana / " + nrNopti + (nrNopti == 1 ? " noapte" : " nopti");

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());

            cmd.CommandText = "SELECT * FROM tarife_servicii WHERE cod_tarif=@cod_tarif";
            cmd.Parameters.AddWithValue("@cod_tarif", _cod_tarif);

            CommonFunctions.OpenConnection(cmd.Connection);
            dS_Hotel.TARIFE_SERVICII.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            // The same command object is reused for the lookup queries, so the tariff parameter is
            // removed first.
            cmd.Parameters.Clear();

            // An empty row is added before loading, so the gestiune dropdown has a blank entry
            // alongside the loaded rows.
            dS_Data.GESTIUNI_SETARI.AddGESTIUNI_SETARIRow("", "", "", 0, "");
            cmd.CommandText = "SELECT * FROM gestiuni_setari";
            CommonFunctions.OpenConnection(cmd.Connection);
            // The connection stays open for the articles query below and is closed only after it.
            dS_Data.GESTIUNI_SETARI.Load(cmd.ExecuteReader(), LoadOption.Upsert);

            cmd.CommandText = "SELECT * from articole";
            dS_Data.ARTICOLE.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
        }

        private void extendedDataGridView_Articole_EditingControlShowing(object sender,DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewMultiColumnComboboxExEditingControl mccedc = extendedDataGridView_Articole.EditingControl as DataGridViewMultiColumnComboboxExEditingControl;
            if (mccedc != null)
            {
                // Detaching first keeps the handler from being attached twice when the grid reuses
                // the same editing control.
                mccedc.SelectionChangeCommitted -= new EventHandler(mccedc_SelectionChangeCommitted);
            }
            if (extendedDataGridView_Articole.CurrentCell.ColumnIndex == cODARTICOLDataGridViewTextBoxColumn.Index
                || extendedDataGridView_Articole.CurrentCell.ColumnIndex == dENUMIREARTICOLDataGridViewTextBoxColumn.Index)
            {
                mccedc.SelectionChangeCommitted += new EventHandler(mccedc_SelectionChangeCommitted);
            }
        }

        private void mccedc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView drv = tARIFESERVICIIBindingSource.Current as DataRowView;
            DataRowView drvSel = (sender as DataGridViewMultiColumnComboboxExEditingControl).SelectedItem as DataRowView;

            // Copies the chosen article's values into the current tariff-service row, so the
            // read-only columns show that article's data.
            drv["cod_articol"] = drvSel["cod"];
            drv["denumire_articol"] = drvSel["denumire"];
            drv["tva"] = drvSel["tva"];
            drv["um"] = drvSel["um"];
            drv["tip"] = drvSel["tip"];
            drv["den_tip"] = drvSel["den_tip"];
            drv["cod_gestiune"] = drvSel["cod_gestiune"];
            drv["denumire_gestiune"] = drvSel["denumire_gestiune"];
            drv["pret"] = drvSel["pret"];
            drv["pret_tva"] = drvSel["pret_tva"];
            drv["cont_ven"] = drvSel["cont_ven"];

            // Refreshes the bound grid row so the copied values appear at once.
            tARIFESERVICIIBindingSource.ResetCurrentItem();
           
        }

        private void amsControlEx1_GridButtonClick(ButtonClickEventArgs e)
        {
            if (e.Operatie == AMSGridViewOperation.GridAdd)
            {
                // Only new rows get defaults: the form's tariff code, quantity 1 and the next id
                // for tarife_servicii.
                e.Data["cod_tarif"] = _cod_tarif;
                e.Data["cantitate"] = 1;
                e.Data["id"] = globalShare.GetNextValue("id", "tarife_servicii");
            }
        }

        private void amsControlEx1_SaveData(SaveDataEventArgs e)
        {
            FbDataAdapter da = new FbDataAdapter("select * from tarife_servicii WHERE cod_tarif=@cod_tarif", globalShare.GetDataConnectionServer());
            da.SelectCommand.Parameters.AddWithValue("@cod_tarif", _cod_tarif);


            // The builder generates insert, update and delete commands from the select query, and
            // the adapter uses them for the single row passed to Update.
            FbCommandBuilder cb = new FbCommandBuilder(da);

            da.Update(new DataRow[] { e.Data.Row });
        }
    }
}
