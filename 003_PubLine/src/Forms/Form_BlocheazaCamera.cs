/*
 * Shows and edits the blocking periods of one room, stored in camere_blocate and loaded into the
 * CAMERE_BLOCATE table that the grid is bound to. The toolbar control raises three events for the
 * grid. GridButtonClick fills default values for a new row. ValidatingRow checks an edited period
 * against the room's bookings. SaveData writes the matching INSERT, UPDATE or DELETE. Each handler
 * opens and closes its own server connection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;

namespace PubLine.Forms
{
    public partial class Form_BlocheazaCamera : Form
    {
        /// <summary>
        /// Room code from the constructor. It filters the load, becomes the code of new rows and
        /// limits the booking check.
        /// </summary>
        private string _codCamera;

        // Constructor =============================================================x

        public Form_BlocheazaCamera(string cod_camera)
        {
            InitializeComponent();
            _codCamera = cod_camera;
        }

        private void Form_BlocheazaCamera_Load(object sender, EventArgs e)
        {
            FbCommand commandIncarca = new FbCommand("", globalShare.GetDataConnectionServer());
            commandIncarca.CommandText = "SELECT * FROM camere_blocate where cod_camera=@cod_camera";
            commandIncarca.Parameters.Add("@cod_camera", FbDbType.Integer).Value = _codCamera;
            CommonFunctions.OpenConnection(commandIncarca.Connection);
            ds_Hotel.CAMERE_BLOCATE.Load(commandIncarca.ExecuteReader());
            CommonFunctions.CloseConnection(commandIncarca.Connection);
        }

        private void amsControlEx_Blocari_SaveData(SaveDataEventArgs e)
        {
            FbCommand command = new FbCommand("", globalShare.GetDataConnectionServer());
            // Insert and Edit read current values. Delete reads the Original row version, since a
            // deleted DataRow has no current version to read.
            if (e.Type == AMSGridViewState.Insert || e.Type == AMSGridViewState.Edit)
            {
                command.Parameters.Add("@cod_camera", FbDbType.Integer).Value = e.Data["cod_camera"];
                command.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = e.Data["data_i"];
                // The end date is moved to 23:59:59 of its own day, so a block ending on a day
                // covers that whole day. A value of noon becomes 23:59:59 of the same date.
                command.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = DateTime.Parse(e.Data["data_sf"].ToString()).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                command.Parameters.Add("@explicatie", FbDbType.VarChar).Value = e.Data["explicatie"];
            }
            else
            {
                command.Parameters.Add("@cod_camera", FbDbType.Integer).Value = e.Data.Row["cod_camera", DataRowVersion.Original];
                command.Parameters.Add("@data_i_original", FbDbType.TimeStamp).Value = e.Data.Row["data_i", DataRowVersion.Original];
            }
            switch (e.Type)
            {
                case AMSGridViewState.Insert:
                    command.CommandText = "INSERT INTO camere_blocate(cod_camera,data_i,data_sf,explicatie) VALUES(@cod_camera,@data_i,@data_sf,@explicatie)";
                    break;
                case AMSGridViewState.Edit:
                    // The row is found by its original start date, because the edit may have
                    // changed data_i itself.
                    command.Parameters.Add("@data_i_original", FbDbType.TimeStamp).Value = e.Data.Row["data_i", DataRowVersion.Original];
                    command.CommandText = "UPDATE camere_blocate SET data_i=@data_i,data_sf=@data_sf,explicatie=@explicatie WHERE cod_camera=@cod_camera and data_i=@data_i_original";
                    break;
                case AMSGridViewState.Delete:
                    command.CommandText = "DELETE FROM camere_blocate WHERE cod_camera=@cod_camera and data_i=@data_i_original";
                    break;
            }
            CommonFunctions.OpenConnection(command.Connection);
            command.ExecuteNonQuery();
            CommonFunctions.CloseConnection(command.Connection);
            // Marks every row unchanged, so the next save reads the values just written as the
            // originals.
            ds_Hotel.CAMERE_BLOCATE.AcceptChanges();
        }

        private void amsControlEx_Blocari_GridButtonClick(ButtonClickEventArgs e)
        {
            // Only Adauga gets defaults: a one-day block for today, from midnight to 23:59:59,
            // with an empty explanation.
            if (e.Operatie == AMSGridViewOperation.Adauga)
            {
                e.Data["cod_camera"] = _codCamera;
                e.Data["data_i"] = DateTime.Now.Date;
                e.Data["data_sf"] = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                e.Data["explicatie"] = "";
                // Cells[1] is the second grid column in the designer order, the end-date column.
                extendedDataGridView_Blocari.CurrentCell = extendedDataGridView_Blocari.CurrentRow.Cells[1];
            }
        }

        private void amsControlEx_Blocari_ValidatingRow(ButtonClickEventArgs e)
        {
            // The booking check runs only for the Modifica operation.
            if (e.Operatie == AMSGridViewOperation.Modifica)
            {
                DateTime dataI = DateTime.Parse(e.Data["data_i"].ToString());
                // The end is extended to 23:59:59 so the check covers the whole last day, the same
                // way the date is saved.
                DateTime dataSF = DateTime.Parse(e.Data["data_sf"].ToString()).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                FbCommand command = new FbCommand("", globalShare.GetDataConnectionServer());
                // Finds bookings whose stay overlaps the blocked period in any way, both
                // bounds inclusive.
                command.CommandText = "SELECT * FROM camere_rezervari WHERE (data_sosire <= @data_plecare and data_plecare >= @data_sosire) and cod_camera=@cod_camera";
                // A block from day 10 to day 12 (23:59:59) and a booking from day 12 to day 15
                // overlap. The arrival, day 12, is not after the block's end, and the departure,
                // day 15, is not before the block's start.
                command.Parameters.Add("@data_sosire", FbDbType.TimeStamp).Value = dataI;
                command.Parameters.Add("@data_plecare", FbDbType.TimeStamp).Value = dataSF;
                command.Parameters.Add("@cod_camera", FbDbType.Integer).Value = _codCamera;
                CommonFunctions.OpenConnection(command.Connection);
                // Clearing first keeps rows left from an earlier check out of the count.
                ds_Hotel.CAMERE_REZERVARI.Clear();
                ds_Hotel.CAMERE_REZERVARI.Load(command.ExecuteReader());
                CommonFunctions.CloseConnection(command.Connection);
                if (ds_Hotel.CAMERE_REZERVARI.Count > 0 &&
                    Form_MessageBox.Show("Camera are rezervari in perioada " + dataI.ToString() + " - " + dataSF.ToString() + "!" + Environment.NewLine + "Doriti sa continuati?",
                                         globalShare.ProductName, Form_MessageBox.MessageBoxButtons.YesNo, System.Drawing.SystemIcons.Error) == DialogResult.No)
                {
                    // The user chose not to continue. Cancel tells the toolbar control to reject
                    // the row, and nothing is saved.
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
