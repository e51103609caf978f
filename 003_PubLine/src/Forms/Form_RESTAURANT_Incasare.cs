/*
 * Handles the payment panel and the client list of the restaurant form, in both the Restaurant and
 * Cazare display modes. CitesteIncasare loads the saved payment rows of the current order or
 * reservation into ds_Tables.incasari and adds editable placeholder rows with ids of zero or below
 * for payment methods not yet used. Clicks in the payment-method column and edits in the grid
 * redistribute amounts among these rows, and CalculeazaSumeIncasate refreshes the total and change
 * labels after each change. Incaseaza writes the new rows, marks pending articles as ordered and
 * served, and updates the order's client, document type and state inside one Firebird transaction.
 * CitesteClienti fills the client list once and positions it on the client of the current order or
 * reservation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PubLine.Datasets;
using PubLine.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;



namespace PubLine.Forms
{
    public partial class Form_RESTAURANT
    {
        #region Incasare
        /// <summary>
        /// Chooses the accept routine by display mode; in any other mode the click does nothing.
        /// </summary>
        private void vistaButton_AcceptIncasare_Click(object sender, EventArgs e)
        {
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    AcceptIncasareComanda();
                    break;
                case DisplayModes.Cazare:
                    AcceptIncasareCazare();
                    break;
            }
        }

        /// <summary>
        /// Returns to the articles panel without clearing ds_Tables.incasari, so edits made in the
        /// payment grid stay until CitesteIncasare clears the table again.
        /// </summary>
        private void vistaButton_RenuntIncasare_Click(object sender, EventArgs e)
        {
            ShowRightPanel(panel_MainArticole);
            panel_MainArticole.BringToFront();
        }

        private void extendedDataGridView_Incasari_RequestCustomColor(CustomColorEventArgs e)
        {
            // A positive id marks a payment row already stored in the database, and such rows are
            // painted grey. Placeholder rows created by CitesteIncasare have ids of zero or below
            // and keep the normal colour.
            if (int.Parse(e.RowView["id"].ToString())>0)
            {
                 e.DrawMode = DrawingMode.OnlyRow;
                e.DrawColor = new SelectionColor(Color.Gainsboro);
            }
        }

        private void extendedDataGridView_Incasari_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, which has no payment data.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex == mODPLATADataGridViewTextBoxColumn.Index)
            {
                // Rows loaded from the database are set read-only in CitesteIncasare, so clicking
                // them never reassigns any amounts.
                if (extendedDataGridView_Incasari[e.ColumnIndex, e.RowIndex].ReadOnly==true)
                {
                    return;
                }
                // For included services, the amount is the smaller of the bill and the remaining
                // included-services balance, and the NUMERAR row takes the rest. For example, a
                // bill of 150 with a balance of 100 gives 100 here and 50 in cash, while a balance
                // of 200 gives 150 here and 0 in cash.
                if (extendedDataGridView_Incasari[e.ColumnIndex, e.RowIndex].Value.ToString() == "SERVICII_INCLUSE")
                {
                    DataRowView rowView = incasariBindingSource.Current as DataRowView;
                    decimal valoraIncasare = Math.Min(TOTALPLATA(), GetSoldClient());

                    foreach (DataRowView row in incasariBindingSource)
                    {

                        if (row["mod_plata"].ToString().Trim() == "NUMERAR")
                        {
                            // The cash row gets the bill minus the included amount, or 0 if that
                            // amount exceeds the bill; its incasat value is left as it was.
                            row["valoare"] = valoraIncasare > TOTALPLATA() ? 0 : TOTALPLATA() - valoraIncasare;
                        }
                        else
                        {
                            // Every other row is zeroed, including the current one, which is why
                            // its value is only written after the loop ends.
                            row["valoare"] = 0;
                            row["incasat"] = 0;
                        }

                    }
                    rowView["valoare"] = valoraIncasare;
                    rowView["incasat"] = valoraIncasare;
                    // Committing the edit lets the sums read from ds_Tables.incasari see the new
                    // values.
                    incasariBindingSource.EndEdit();

                    CalculeazaSumeIncasate();
                }

                else if(extendedDataGridView_Incasari[e.ColumnIndex, e.RowIndex].Value.ToString() == "BONURI")
                {
                    // The voucher dialog receives the bill total. On OK, its Valoare and
                    // Explicatie go into the current row and the cash row takes the remainder.
                    Form_AlegeTichete form = new Form_AlegeTichete(TOTALPLATA());

                    if (form.ShowDialog(globalShare.MainForm) == System.Windows.Forms.DialogResult.OK)
                    {
                        DataRowView rowView = incasariBindingSource.Current as DataRowView;


                        foreach (DataRowView row in incasariBindingSource)
                        {

                            if (row["mod_plata"].ToString().Trim() == "NUMERAR")
                            {
                                // Example: with a bill of 80, vouchers worth 50 leave 30 in cash,
                                // and vouchers worth 100 leave 0.
                                row["valoare"] = form.Valoare > TOTALPLATA() ? 0 : TOTALPLATA() - form.Valoare;
                            }
                            else
                            {
                                row["valoare"] = 0;
                                row["incasat"] = 0;
                            }

                        }



                        // Only valoare is set for the voucher row here; Incaseaza later replaces
                        // both valoare and incasat with its bonuri argument.
                        rowView["valoare"] = form.Valoare;
                        rowView["explicatie"] = form.Explicatie; ;
                    }
                    // The dialog is disposed whatever its result, and the edit is committed and
                    // the labels recalculated even after a cancel.
                    form.Dispose();
                    incasariBindingSource.EndEdit();

                    // Moves the current cell to column 1 of the same row, away from the
                    // payment-method column.
                    extendedDataGridView_Incasari.CurrentCell= extendedDataGridView_Incasari[1,e.RowIndex];

                    CalculeazaSumeIncasate();
                }
                else
                {
                    // Any other method takes the whole bill and every other row is zeroed. For
                    // example, a bill of 120 and a click on CARD gives the CARD row 120 in both
                    // valoare and incasat, and all other rows 0.
                    foreach (DataRowView row in incasariBindingSource)
                    {
                        // The row value is trimmed before the comparison but the clicked cell's
                        // text is not.
                        if (row["mod_plata"].ToString().Trim() == extendedDataGridView_Incasari[e.ColumnIndex, e.RowIndex].Value.ToString())
                        {
                            row["valoare"] = TOTALPLATA();
                            row["incasat"] = row["valoare"];
                        }
                        else
                        {
                            row["valoare"] = 0;
                            row["incasat"] = 0;
                        }
                    }
                    incasariBindingSource.EndEdit();

                    extendedDataGridView_Incasari.CurrentCell = extendedDataGridView_Incasari[1, e.RowIndex];

                    CalculeazaSumeIncasate();
                }
            }
        }

        private void extendedDataGridView_Incasari_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // An emptied cell is set to 0 so that the sums never meet DBNull. Writing the cell
            // raises this event again, and the second pass finds a number and only recalculates.
            if (extendedDataGridView_Incasari[e.ColumnIndex, e.RowIndex].Value == DBNull.Value)
            {
                extendedDataGridView_Incasari[e.ColumnIndex, e.RowIndex].Value = 0;
            }

            CalculeazaSumeIncasate();
        }


        private void extendedDataGridView_Incasari_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Invalid input, such as text in a numeric column, is dropped: the edit is cancelled
            // and the grid's exception is suppressed.
            extendedDataGridView_Incasari.CancelEdit();
            e.Cancel = true;
        }

        private void CitesteIncasare()
        {
            // The table is cleared before any check, so when there is no order or no reservation
            // the grid stays empty and the method returns early.
            ds_Tables.incasari.Clear();

            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    // An IdComanda of -1 means the table has no open order, so there are no
                    // payments to load.
                    if (_masa.IdComanda == -1)
                    {
                        return;
                    }
                    break;
                case DisplayModes.Cazare:
                    // A reservation ID of -1 also ends the load early.
                    if (btnRezervareCurenta.Rezervare.ID == -1)
                    {
                        return;
                    }

                    break;
            }


            FbCommand fbCommandSelect = new FbCommand("",globalShare.GetDataConnectionServer());
            int idDocument = -1;
            int codUnitate = -1;


            // In both modes the columns are aliased to id_doc and cod_unitate, so the two queries
            // fill the same row shape.
            if (_currentDisplayMode == DisplayModes.Restaurant)
            {
                idDocument = _masa.IdComanda;
                codUnitate = _masa.Cod;
                StareComanda stareComoanda = _masa.StareComanda;

                fbCommandSelect.CommandText = @"SELECT id,id_comanda as id_doc,data,cod_ospatar,cod_masa as cod_unitate,mod_plata,valoare,explicatie,incasat FROM comenzi_incasari where id_comanda=" + _masa.IdComanda;
            }

            if (_currentDisplayMode == DisplayModes.Cazare)
            {
                idDocument = btnRezervareCurenta.Rezervare.ID;
                codUnitate = btnRezervareCurenta.Rezervare.Camera.Cod;

                // A reservation that belongs to a group (IDGrup is not 0) reads the payments
                // stored under the group id instead of its own id.
                if (btnRezervareCurenta.Rezervare.IDGrup == 0)
                {
                    fbCommandSelect.CommandText = @"SELECT id,id_rezervare as id_doc,data,cod_ospatar,cod_camera as cod_unitate,mod_plata,valoare,explicatie,incasat FROM rezervari_incasari where id_rezervare=" + btnRezervareCurenta.Rezervare.ID;
                }
                else
                {
                    fbCommandSelect.CommandText = @"SELECT id,id_rezervare as id_doc,data,cod_ospatar,cod_camera as cod_unitate,mod_plata,valoare,explicatie,incasat FROM rezervari_incasari where id_rezervare=" + btnRezervareCurenta.Rezervare.IDGrup;
                }
            }

            CommonFunctions.OpenConnection(fbCommandSelect.Connection);
            DataTable dtIncasari = new DataTable();
            // The query result goes into a temporary table first, and its rows are then copied
            // into the typed incasari table.
            dtIncasari.Load(fbCommandSelect.ExecuteReader());
            CommonFunctions.CloseConnection(fbCommandSelect.Connection);

            bool hasNumerar = false;
            bool hasBon = false;
            bool hasCard = false;
            bool hasCec = false;
            foreach (DataRow row in dtIncasari.Rows)
            {
                // For a saved NUMERAR row with a positive incasat, valoare is replaced by incasat,
                // so the totals below use the cash actually collected.
                if(row["mod_plata"].ToString().Trim() == System.Enum.GetName(typeof(BaseLine.Classes.ModalitatiPlata), BaseLine.Classes.ModalitatiPlata.NUMERAR) && decimal.Parse(row["incasat"].ToString())>0)
                {
                    row["valoare"] = row["incasat"];
                    row.EndEdit();
                }



                if (row["mod_plata"].ToString().Trim() == System.Enum.GetName(typeof(BaseLine.Classes.ModalitatiPlata), BaseLine.Classes.ModalitatiPlata.CARD))
                {
                    hasCard = true;
                }
                if (row["mod_plata"].ToString().Trim() == System.Enum.GetName(typeof(BaseLine.Classes.ModalitatiPlata), BaseLine.Classes.ModalitatiPlata.BONURI))
                {
                    hasBon = true;
                    
                }
                if (row["mod_plata"].ToString().Trim() == System.Enum.GetName(typeof(BaseLine.Classes.ModalitatiPlata), BaseLine.Classes.ModalitatiPlata.CEC))
                {
                    hasCec = true;
                }
                // The last argument is true only for NUMERAR rows. AcceptChanges after each add
                // marks the loaded rows as unchanged.
                ds_Tables.incasari.Rows.Add(row["id"], row["id_doc"], row["data"], row["cod_ospatar"], row["cod_unitate"], row["mod_plata"], row["valoare"], row["explicatie"], row["incasat"], row["mod_plata"].ToString().Trim() == System.Enum.GetName(typeof(BaseLine.Classes.ModalitatiPlata), BaseLine.Classes.ModalitatiPlata.NUMERAR));
                ds_Tables.incasari.AcceptChanges();
                
            }

            // The rows in the grid at this point are the loaded ones, and they are locked;
            // placeholders added further down stay editable.
            if(extendedDataGridView_Incasari.Rows.Count>0)
            {
                foreach (DataGridViewRow dgvr in extendedDataGridView_Incasari.Rows)
                {
                    dgvr.ReadOnly = true;
                }
            }

            // DefaultIfEmpty(0) makes an empty table sum to 0.
            decimal totalIncasari = ds_Tables.incasari.Select(incasare => incasare.valoare).DefaultIfEmpty(0).Sum();
            decimal totalPlata = TOTALPLATA();

            // Placeholders are added only while the saved payments are below the bill. Each
            // placeholder's id is minus the row count at the moment it is added: with two saved
            // rows the placeholders get -2, -3, -4 and so on, and with an empty table they get 0,
            // -1, -2, -3.
            if (totalIncasari < totalPlata)
            {
                if (!hasNumerar && totalPlata - totalIncasari > 0)
                {
                    // When no card, voucher or cheque payment exists yet, the cash placeholder is
                    // pre-filled with the whole outstanding amount. For example, a bill of 200
                    // with nothing paid gives NUMERAR 200. Otherwise the cash placeholder starts
                    // at 0.
                    if (!hasCard && !hasBon && !hasCec)
                    {
                        ds_Tables.incasari.AddincasariRow(-1 * ds_Tables.incasari.Count, idDocument, DateTime.Now, int.Parse(globalShare.currentUser.Cod), codUnitate, System.Enum.GetName(typeof(ModalitatiPlata), ModalitatiPlata.NUMERAR), (totalPlata - totalIncasari), "",(totalPlata - totalIncasari),  true);

                    }
                    else
                    {
                        ds_Tables.incasari.AddincasariRow(-1 * ds_Tables.incasari.Count, idDocument, DateTime.Now, int.Parse(globalShare.currentUser.Cod), codUnitate, System.Enum.GetName(typeof(ModalitatiPlata), ModalitatiPlata.NUMERAR), 0, "",0, true);
                    }
                }

                if (!hasCard)
                {
                    ds_Tables.incasari.AddincasariRow(-1 * ds_Tables.incasari.Count, idDocument, DateTime.Now, int.Parse(globalShare.currentUser.Cod), codUnitate, System.Enum.GetName(typeof(ModalitatiPlata), ModalitatiPlata.CARD), 0, "",0, false);
                }

                if (!hasBon)
                {
                    ds_Tables.incasari.AddincasariRow(-1 * ds_Tables.incasari.Count, idDocument, DateTime.Now, int.Parse(globalShare.currentUser.Cod), codUnitate, System.Enum.GetName(typeof(ModalitatiPlata), ModalitatiPlata.BONURI), 0, "",0, false);
                }

                if (!hasCec)
                {
                    ds_Tables.incasari.AddincasariRow(-1 * ds_Tables.incasari.Count, idDocument, DateTime.Now, int.Parse(globalShare.currentUser.Cod), codUnitate, System.Enum.GetName(typeof(ModalitatiPlata), ModalitatiPlata.CEC), 0, "",0, false);
                }
                // The payment panel can be used only while something is still owed; a bill that is
                // fully paid disables it.
                panel_Incasare.Enabled = true;
            }
            else
            {
                panel_Incasare.Enabled = false;
            }

           
        }

        /// <summary>
        /// Returns the included-meals total of the reservation (detail rows of type 'P') minus what
        /// its orders not in state 'A' already paid as SERVICII_INCLUSE. For example, 300 included
        /// and 120 used gives 180. A command passed in by the caller is reused, and its CommandText
        /// is overwritten.
        /// </summary>
        private decimal GetSoldClient(FbCommand fbCommand = null)
      {
            decimal total_mese_incluse=0;
            if (fbCommand == null)
            {
                fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            }

            // COALESCE turns an empty sum into 0, so decimal.Parse always receives a number here.
            fbCommand.CommandText = @"SELECT COALESCE(SUM(ci.valoare),0) as total_consumat_servicii_incluse FROM comenzi_incasari ci INNER JOIN comenzi c on ci.ID_COMANDA=c.ID WHERE c.ID_REZERVARE="+_masa.Rezervare.ID+@"and ci.MOD_PLATA='SERVICII_INCLUSE' and c.stare_comanda!='A'";
            CommonFunctions.OpenConnection(fbCommand.Connection);

            decimal total_consumat_servicii_incluse = decimal.Parse(fbCommand.ExecuteScalar().ToString());

            fbCommand.CommandText = @"SELECT COALESCE(SUM(total),0) as total_mese_incluse FROM camere_rezervari_detalii crd WHERE crd.ID_REZERVARE=" + _masa.Rezervare.ID + @" and tip='P'";

            total_mese_incluse = decimal.Parse(fbCommand.ExecuteScalar().ToString());

            return total_mese_incluse - total_consumat_servicii_incluse;


        }

       


        #endregion

        #region Clienti

        private void CitesteClienti()
        {
            // dontSetTipDoc stays true for the whole method and is cleared at its end.
            dontSetTipDoc = true;

            clientiBindingSource.RemoveFilter();
            // The client list is read from the database only when ds_data.CLIENTI is empty; later
            // calls only reposition the list.
            if (ds_data.CLIENTI.Rows.Count == 0)
            {
                clientiBindingSource.SuspendBinding();
                
                // The blank client row is added before the load, so on the first load it sits at
                // position 0; the Cazare branch below selects it when the reservation has no
                // client.
                ds_data.CLIENTI.AddCLIENTIRow("", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "RO",false,"",0);
                FbCommand fbCommandCitesteClienti = new FbCommand("", globalShare.GetDataConnectionServer());
                fbCommandCitesteClienti.CommandText=@"select clienti.cod,denumire,cod_fiscal,reg_com,analitic,zs,discount,adresa,judet,banca,cont_banca,filiala,delegat,bi_serie,bi_numar,bi_pol,masina,clienti.inf_supl,cod_agent,denumire_agent,cod_grupa,tip_tert,tara,telefon,email,is_tva,blocat,data_v_tva,coalesce(cb_card,0) as cb_card,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist FROM clienti LEFT JOIN clienti_black_list cbl on clienti.cod=cbl.cod";


                // Bulk-load mode and the suspended binding keep the table and the bound controls
                // from reacting to every single row during the load.
                ds_data.CLIENTI.BeginLoadData();
                CommonFunctions.OpenConnection(fbCommandCitesteClienti.Connection);
                ds_data.CLIENTI.Load(fbCommandCitesteClienti.ExecuteReader());
                CommonFunctions.CloseConnection(fbCommandCitesteClienti.Connection);

                ds_data.CLIENTI.EndLoadData();
                clientiBindingSource.ResumeBinding();
            }


            // The tourists of the current reservation are read once, through
            // camere_rezervari_clienti, into dtClientiCazare; the load is skipped when
            // turistiBindingSource already has rows.
            if(btnRezervareCurenta!=null && turistiBindingSource.Count==0)
            {
                turistiBindingSource.SuspendBinding();
                FbCommand fbCommandClientiCazare = new FbCommand("", globalShare.GetDataConnectionServer());
                fbCommandClientiCazare.CommandText = "select c.cod,c.denumire,c.cod_fiscal,c.reg_com,c.analitic,c.cod_agent,c.denumire_agent,c.banca,c.cont_banca,c.judet,c.adresa,c.telefon,c.discount,c.cb_card,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist FROM clienti c LEFT JOIN clienti_black_list cbl on c.cod=cbl.cod LEFT JOIN camere_rezervari_clienti crc on crc.cod=c.cod WHERE crc.id_rezervare="+btnRezervareCurenta.Rezervare.ID;

                dtClientiCazare.BeginLoadData();
                CommonFunctions.OpenConnection(fbCommandClientiCazare.Connection);
                dtClientiCazare.Load(fbCommandClientiCazare.ExecuteReader());
                CommonFunctions.CloseConnection(fbCommandClientiCazare.Connection);
                dtClientiCazare.EndLoadData();
                turistiBindingSource.ResumeBinding();

                turistiBindingSource.RemoveFilter();
            }

           

            int rowPos = -1;
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    vistaButton_Factura.Text = "Genereaza factura";
                    // The order's client is looked up only when there is an order or a
                    // reservation. Find returns -1 when the code is missing, and the position is
                    // then left unchanged.
                    if(_masa.IdComanda!=-1 || _masa.Rezervare.ID!=0)
                    {
                        rowPos = clientiBindingSource.Find("cod", _masa.CodClient);
                        if (rowPos > -1)
                        {
                            clientiBindingSource.Position = rowPos;
                        }
                    }

                    comenziBindingSource.ResetBindings(false);
                    DataRowView comandaRowView = comenziBindingSource.Current as DataRowView;
                    break;
                case DisplayModes.Cazare:
                    if(btnRezervareCurenta.Rezervare.ID==-1 || btnRezervareCurenta.Rezervare.Client.Cod==string.Empty)
                    {
                        clientiBindingSource.Position = 0;
                    }
                    else
                    {
                        rowPos = clientiBindingSource.Find("cod", btnRezervareCurenta.Rezervare.Client.Cod);
                        if (rowPos > -1)
                        {
                            clientiBindingSource.Position = rowPos;
                        }
                    }
                    break;
            }

            extendedDataGridView_Clienti.ShowHideScrollBarHelperColumn();

           

            // Overwrites the caption set in the Restaurant branch. Once an invoice exists, the
            // client panels, the combobox and the accept button are all disabled.
            vistaButton_Factura.Text = HasFactura ? "Tipareste factura" : "Genereaza factura";
            panel_Clienti.Enabled = !HasFactura;
            panel_ClientiCazare.Enabled = !HasFactura;
            multiColumnComboboxEx_ClientiCazare.Enabled=!HasFactura;
            vistaButton_ClientAccept.Enabled = !HasFactura;

            // The transfer document type follows the current order's tip_doc; dontSetTipDoc is
            // still true when this assignment is made.
            if (comenziBindingSource.Count > 0)
            {
                DataRowView comandaRowView = comenziBindingSource.Current as DataRowView;
                multiColumnComboboxEx_TipDocumentTransfer.SelectedValue = comandaRowView["tip_doc"].ToString();
            }

            dontSetTipDoc = false;

        }
        #endregion

        private void CalculeazaSumeIncasate()
        {
            // The labels are refreshed only when there is an open order or a current reservation
            // button.
            if ((_masa == null || _masa.IdComanda == -1) && btnRezervareCurenta==null)
            {
                return;
            }

            decimal totalIncasari = ds_Tables.incasari.Select(incasare => incasare.valoare).Sum();
            // rest is the amount paid minus the bill, so a positive value is the change due. For
            // example, 200 paid on a bill of 176.5 shows "23.50".
            decimal rest = totalIncasari - TOTALPLATA();

            label_TotalIncasari.Text = String.Format("{0:N2}", totalIncasari);
            label_RestClient.Text = String.Format("{0:N2}", rest);
        }

        private void Incaseaza(decimal numerar, decimal bonuri, decimal card, decimal cec)
        {
            
                // The amounts are adjusted first. For example, on a bill of 100, vouchers of 120
                // zero the card and cash amounts, and vouchers 40 plus card 30 plus cheque 30 zero
                // the cash amount.
                decimal totalPlata = TOTALPLATA();

                #region Ajusteaza incasari

                if (bonuri >= totalPlata)
                {
                    card = 0;
                    numerar = 0;
                }

                if ((bonuri + card + cec) >= totalPlata)
                {
                    numerar = 0;
                }
                #endregion

                // One server timestamp is used for every payment row, article update and the
                // order, so all of them share the same time.
                DateTime dataIncasare = globalShare.GetCurrentTimeStampFirebirdServer();


                FbConnection fbCommandConnection = globalShare.GetDataConnectionServer();

            FbCommand fbCommandInsert = new FbCommand("",fbCommandConnection);
                fbCommandInsert.CommandText = "INSERT INTO comenzi_incasari(id,id_comanda,data,cod_ospatar,cod_masa,mod_plata,valoare,explicatie,incasat) VALUES(@id,@id_comanda,@data,@cod_ospatar,@cod_masa,@mod_plata,@valoare,@explicatie,@incasat)";
                // These parameters are shared by all inserts; only id, mod_plata, valoare,
                // explicatie and incasat change for each row.
                fbCommandInsert.Parameters.Add("@id", FbDbType.Integer);
                fbCommandInsert.Parameters.Add("@id_comanda", FbDbType.Integer).Value = _masa.IdComanda;
                fbCommandInsert.Parameters.Add("@data", FbDbType.TimeStamp).Value = dataIncasare;
                fbCommandInsert.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = globalShare.currentUser.Cod;
                fbCommandInsert.Parameters.Add("@cod_masa", FbDbType.Integer).Value = _masa.Cod;
                fbCommandInsert.Parameters.Add("@mod_plata", FbDbType.VarChar);
                fbCommandInsert.Parameters.Add("@valoare", FbDbType.Numeric);
                fbCommandInsert.Parameters.Add("@explicatie", FbDbType.VarChar);
                fbCommandInsert.Parameters.Add("@incasat", FbDbType.Numeric);

            bool hasBonuri = false;
            bool hasCarduri = false;
            bool hasCec = false;
                try
                {
                    CommonFunctions.OpenConnection(fbCommandConnection);

                    fbCommandInsert.Transaction = fbCommandConnection.BeginTransaction();
                    foreach (DataRow dr in ds_Tables.incasari)
                    {
                        // Only new rows (id of zero or below) with a positive value are processed.
                        // The has-flags are set here from the value in the grid, before it is
                        // replaced by the arguments.
                        if (int.Parse(dr["id"].ToString()) <= 0 && decimal.Parse(dr["valoare"].ToString()) > 0)
                        {
                            if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.BONURI.ToString())
                            {
                                hasBonuri = true;
                            }
                            if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.CARD.ToString())
                            {
                                hasCarduri = true;
                            }
                            if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.CEC.ToString())
                            {
                                hasCec = true;
                            }

                            // Each new id is taken inside the same transaction as the insert.
                            fbCommandInsert.Parameters["@id"].Value = globalShare.GetNextValue("id", "comenzi_incasari", fbCommandInsert.Transaction); ;

                            fbCommandInsert.Parameters["@mod_plata"].Value = dr["mod_plata"].ToString().Trim();

                            // The grid value of each row is replaced by the caller's amount for
                            // that payment method.
                            if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.BONURI.ToString())
                            {
                                dr["valoare"] = bonuri;
                                dr["incasat"] = bonuri;
                            }

                            if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.CARD.ToString())
                            {
                                dr["valoare"] = card;
                                dr["incasat"] = card;
                            }

                            if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.CEC.ToString())
                            {
                                dr["valoare"] = cec;
                                dr["incasat"] = cec;
                            }

                            if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.NUMERAR.ToString())
                            {
                                // Cash becomes whatever the other methods leave unpaid, never less
                                // than 0. incasat is set before valoare, so it keeps the amount
                                // typed in the grid. For example, on a bill of 100 with card 30
                                // and vouchers 20, cash becomes 50; if 100 was typed in the cash
                                // row, incasat is 100 and valoare is 50.
                                numerar = Math.Max(totalPlata - card - bonuri - cec, 0);
                                dr["incasat"] = numerar > 0 ? dr["valoare"] : 0;
                                dr["valoare"] =numerar ;
                            }

                            dr.EndEdit();

                            // Rows whose adjusted value ended at 0 are not inserted.
                            if (decimal.Parse(dr["valoare"].ToString()) > 0)
                            {
                                fbCommandInsert.Parameters["@valoare"].Value = dr["valoare"];
                                fbCommandInsert.Parameters["@incasat"].Value = dr["incasat"];
                                fbCommandInsert.Parameters["@explicatie"].Value = dr["explicatie"];

                                fbCommandInsert.ExecuteNonQuery();
                            }
                        }
                    }

                    #region Reseteaza satre articole
                    // The same command and transaction are reused; @id now carries the article id.
                    fbCommandInsert.CommandText = "UPDATE comenzi_detalii SET comandat=1, data_comanda=@data_comanda,servit=1,data_servire=@data_servire WHERE id=@id";
                    fbCommandInsert.Parameters.Add("@data_comanda", FbDbType.TimeStamp).Value = dataIncasare;
                    fbCommandInsert.Parameters.Add("@data_servire", FbDbType.TimeStamp).Value = dataIncasare; ;

                    // Every article not yet ordered is marked as both ordered and served at the
                    // moment of payment.
                    foreach (var articol in articoleComanda.Where(articol => articol.COMANDAT == 0))
                    {
                        articol["comandat"] = true;

                        //Da comanda si servi comanda in acelasi timp
                        articol["data_comanda"] = dataIncasare;
                        articol["servit"] = true;
                        articol["data_servire"] = dataIncasare;

                        articol.EndEdit();

                        fbCommandInsert.Parameters["@id"].Value = articol["id"];
                        fbCommandInsert.ExecuteNonQuery();
                    }

                    // Redraws the articles grid so that the new states appear.
                    extendedDataGridView_ArticoleComanda.Invalidate();
                    #endregion

                    #region Seteaza Client / Stare comanda in functie de modalitatea de plata

                    DataRowView comandaCurenta = comenziBindingSource.Current as DataRowView;

                    // The client and document type are set only when the order has no client yet.
                    if (comandaCurenta["cod_client"].ToString() == string.Empty)
                    {
                        string currClientKey = "implicit";

                        // A key is chosen when a single method was used. For example, cash alone
                        // gives NUMERAR, while cash plus card falls back to implicit. A cheque
                        // alone has no key of its own and stays implicit.
                        if (numerar != 0 && (bonuri == 0) && (card == 0 && (cec == 0)))
                        {
                            currClientKey = ModalitatiPlata.NUMERAR.ToString();
                        }


                        if (bonuri != 0 && (numerar == 0) && (card == 0) && (cec == 0))
                        {
                            currClientKey = ModalitatiPlata.BONURI.ToString();
                        }



                        if (card != 0 && (numerar == 0) && (bonuri == 0) && (cec == 0))
                        {
                            currClientKey = ModalitatiPlata.CARD.ToString();
                        }

                        // Any combination of two methods with non-zero amounts resets the key to
                        // implicit.
                        if((numerar != 0 && (bonuri != 0 || card!=0)) || (numerar!=0 && cec!=0) || (bonuri!=0 && cec!=0) || (bonuri!=0 && card!=0) || (card!=0 && cec!=0))
                        {
                            currClientKey = "implicit";
                        }

                        // When voucher rows were written, the client fields are not filled here.
                        // Otherwise a key whose configured client has an empty Cod falls back to
                        // implicit.
                        if(!hasBonuri)
                        { 
                            if (ConfigGlobal.clientiModalitatiPlata[currClientKey.ToString()].Cod == string.Empty)
                        {
                            currClientKey = "implicit";
                  }

                        comandaCurenta["cod_client"] = ConfigGlobal.clientiModalitatiPlata[currClientKey].Cod;
                        comandaCurenta["denumire_client"] = ConfigGlobal.clientiModalitatiPlata[currClientKey].Denumire;
                        comandaCurenta["cont_client"] = ConfigGlobal.clientiModalitatiPlata[currClientKey].Analitic;
                        comandaCurenta.EndEdit();
                    }

                        // tip_doc becomes NA when a voucher, card or cheque row was processed, and
                        // B otherwise.
                        if (hasBonuri || hasCarduri || hasCec  )
                        {
                            comandaCurenta["tip_doc"] = "NA";
                        }
                        else
                        {
                            comandaCurenta["tip_doc"] = "B";
                        }
                    }


                    // Every branch of this chain yields I; only the single-row check below changes
                    // the state.
                    string stareComanda = StareComanda.I.ToString();

                    if (hasBonuri)
                    {
                        stareComanda = StareComanda.I.ToString();
                    }
                    else if (hasCarduri)
                    {
                        stareComanda = StareComanda.I.ToString();
                    }
                    else if (hasCec)
                    {
                    stareComanda = StareComanda.I.ToString();
                    }else
                    {

                    stareComanda = StareComanda.I.ToString();
                    }
                    // Protocol, included services and other methods close the order in their own
                    // state, on which the fiscal receipt is refused.
                    string modPlataUnic = ds_Tables.incasari.Count == 1 ? ds_Tables.incasari[0].mod_plata.Trim() : string.Empty;
                    // ds_Tables.incasari.Count counts saved rows and placeholders alike, so the
                    // special states apply only when the table holds exactly one row; for example,
                    // a single PROTOCOL row gives state P.
                    if (modPlataUnic == ModalitatiPlata.PROTOCOL.ToString()) stareComanda = StareComanda.P.ToString();
                    else if (modPlataUnic == ModalitatiPlata.SERVICII_INCLUSE.ToString()) stareComanda = StareComanda.C.ToString();
                    else if (modPlataUnic == ModalitatiPlata.ALTE_MODALITATI.ToString()) stareComanda = StareComanda.M.ToString();
                    comandaCurenta["stare_comanda"] = stareComanda;
                    comandaCurenta["data_incasare"] = dataIncasare;

                    comandaCurenta.EndEdit();

                    // The collection is cleared so that the article-update parameters do not carry
                    // over into the order update.
                    fbCommandInsert.Parameters.Clear();

                    fbCommandInsert.CommandText = "UPDATE comenzi SET stare_comanda=@stare_comanda,cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client,tip_doc=@tip_doc WHERE id=@id";
                    fbCommandInsert.Parameters.Add("@stare_comanda", FbDbType.Char).Value = comandaCurenta["stare_comanda"];
                    fbCommandInsert.Parameters.Add("@cod_client", FbDbType.VarChar).Value = comandaCurenta["cod_client"];
                    fbCommandInsert.Parameters.Add("@denumire_client", FbDbType.VarChar).Value =  comandaCurenta["denumire_client"];
                    fbCommandInsert.Parameters.Add("@cont_client", FbDbType.VarChar).Value = comandaCurenta["cont_client"];
                    fbCommandInsert.Parameters.Add("@tip_doc", FbDbType.VarChar).Value = comandaCurenta["tip_doc"];
                    fbCommandInsert.Parameters.Add("@id", FbDbType.Integer).Value = comandaCurenta["id"];
                    fbCommandInsert.ExecuteNonQuery();
                    #endregion

                    // The in-memory table state (_masa) is updated only after the commit succeeds.
                    fbCommandInsert.Transaction.Commit();

                    _masa.StareComanda =(StareComanda) System.Enum.Parse(typeof(StareComanda), comandaCurenta["stare_comanda"].ToString());
                    _masa.CodClient = comandaCurenta["cod_client"].ToString();
                    _masa.DenumireClient = comandaCurenta["denumire_client"].ToString();
                }
                catch (Exception ex)
                {
                    // On any failure, pending changes in ds_data are rejected and the transaction
                    // is rolled back. Errors from the rollback itself are ignored, so the message
                    // box still shows the original exception.
                    ds_data.RejectChanges();

                    if (fbCommandInsert.Transaction != null)
                    {
                        try
                        {
                            fbCommandInsert.Transaction.Rollback();
                        }
                        catch
                        {

                        }
                    }
                    globalShare.fbConn = null;
                    Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);

                }
                finally
                {
                    // The connection is closed on success and on failure alike.
                    CommonFunctions.CloseConnection(fbCommandConnection);
                }
            }
    }
}
