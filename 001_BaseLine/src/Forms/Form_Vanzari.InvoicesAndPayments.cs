/*
 * Handles the part of the sales form that lists generated invoices and moves their payments to the
 * accounting database reached through globalShare.firmaSaga. Deleting an invoice row undoes its
 * links in the local Firebird tables: invoice numbers on orders and reservations are cleared and
 * payments are detached from their notes. Selected invoices have their unlinked payments grouped
 * by method and day in GetIncasari, sent on a background worker, and the returned note ids are
 * written back so the same payments are not picked up again. Selected room reservations can be
 * deleted with their detail, client and payment rows. Tab switches and date changes reload the
 * grids; _errors, reloadData and percentageDone are shared with other parts of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using static BaseLine.Datasets.DS_Data;
using static BaseLine.Datasets.DS_Tables;
using ControlLibrary2015;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;
using ControlLibrary2015.UserControlsOld;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Forms
{
    public partial class Form_Vanzari : Form_BaseEx
    {

        #region FacturiGenerate

        #region Handlers

        /// <summary>
        /// Copies the worker's percentage and its UserState text into the progress bar and label; a
        /// value outside the bar's Minimum..Maximum range throws, and the empty catch drops that
        /// update without stopping the worker.
        /// </summary>
        private void backgroundWorker_GenereazaFacturi_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Invoke(new Action(delegate
            {
                try
                {
                    progressBar_Facturi.Value = e.ProgressPercentage;
                    lbl_ProgressInfo.Text = e.UserState.ToString();
                    progressBar_Facturi.Refresh();
                }
                catch (Exception)
                {
                }
            }));
        }

        // This event handler deals with the results of the
        // background operation.
        private void backgroundWorker_GenereazaFacturi_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            // Runs once the invoice generation worker ends, whether it finished, failed or was
            // cancelled, so the tabs and transfer button are enabled again, the progress panel is
            // hidden and the comenzi_updated trigger is switched back on before any message is
            // shown.
            tabPagePanel_Cazare.Enabled = true;
            tabPagePanel_Vanzari.Enabled = true;
            tabPagePanel_FacturiGenerate.Enabled = true;
            vistaButton_TransferDate.Enabled = true;
            panel_ProgressInfo.Visible = false;
            globalShare.ChangeTriggerState(
                "comenzi_updated",
                true);

            if (e.Error != null)
            {
                Form_MessageBox.Show(e.Error.Message, "Eroare",
                    type: ESVGImage.Error);
            }
            else if (e.Cancelled)
            {
                Form_MessageBox.Show("Transferul datelor a fost anulat.",
                    type: ESVGImage.Error);
            }
            else
            {
                // Problems gathered in _errors during the run are shown together, one per line; a
                // run with no entries gets the success message.
                if (_errors.Count == 0)
                {
                    Form_MessageBox.Show("Datele au fost transferate.",
                        type: ESVGImage.OK);
                }
                else
                {
                    Form_MessageBox.Show(string.Join(Environment.NewLine, _errors), type: ESVGImage.Error);
                }
            }
        }

        /// <summary>
        /// Undoes a generated invoice in the local database when the grid saves a row, then sets
        /// reloadData so the sales tab reloads the next time it is selected.
        /// </summary>
        private void amsControlEx1_SaveData(SaveDataEventArgs e)
        {
            // The comenzi_updated trigger is switched off for the duration of these updates and
            // switched back on in the finally block, so it is restored even if a statement fails.
            globalShare.ChangeTriggerState(
                "comenzi_updated",
                false);

            FbCommand cmd =
                new FbCommand("",
                    globalShare.GetDataConnectionServer(true));
            // The Original row version holds the values the row had when it was loaded or last
            // accepted, and it is the only version a deleted DataRow still keeps, so tip and
            // id_iesire are read from it.
            string tipFactura = e.Data.Row["tip", DataRowVersion.Original].ToString().Trim();
            string idIesire = e.Data.Row["id_iesire", DataRowVersion.Original].ToString();
            Functions.OpenConnection(cmd.Connection);
            try
            {
                // Type P covers every order marked 'Protocol' on one day; the day is the invoice
                // date, or the order date when the invoice date is null, compared with the row's
                // data value.
                if (tipFactura == "P")
                {
                    // This must run before the next statement: its subquery finds the orders
                    // through nr_factura='Protocol', and once that statement blanks nr_factura the
                    // subquery would match nothing.
                    cmd.CommandText =
                        "UPDATE comenzi_detalii SET nr_descarcare='' where id_comanda in (select id from comenzi c where c.nr_factura='Protocol' and cast(coalesce(c.data_factura,c.data_comanda)as date)=@data)";
                    cmd.Parameters.Add("@data", FbDbType.Date).Value = e.Data["data"];

                    cmd.ExecuteNonQuery();

                    cmd.CommandText =
                        "UPDATE comenzi c SET nr_factura='', c.data_factura=null WHERE c.nr_factura='Protocol' and cast(coalesce(c.data_factura,c.data_comanda)as date)=@data";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // For other types the same @id_iesire parameter serves all three statements,
                    // which clear the invoice number on orders and reservations that share this
                    // id_iesire.
                    cmd.Parameters.Add("@id_iesire", FbDbType.Integer).Value = idIesire;
                    cmd.CommandText = "UPDATE comenzi SET nr_factura='' WHERE id_iesire=@id_iesire";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "UPDATE camere_rezervari SET nr_factura='' WHERE id_iesire=@id_iesire";
                    cmd.ExecuteNonQuery();
                    // Hotel invoices take their payments from rezervari_incasari through the
                    // reservations; every other provenance uses comenzi_incasari through the
                    // orders. Setting id_nota and ndp to null makes those payments eligible again
                    // for GetIncasari.
                    if (e.Data["provenienta"].ToString() == "Hotel")
                    {
                        cmd.CommandText =
                            "UPDATE rezervari_incasari set id_nota=null, ndp=null WHERE id_rezervare in (select id from camere_rezervari where id_iesire=@id_iesire)";
                    }
                    else
                    {
                        cmd.CommandText =
                            "UPDATE comenzi_incasari set id_nota=null, ndp=null WHERE id_comanda in (select id from comenzi where id_iesire=@id_iesire)";
                    }
                    cmd.ExecuteNonQuery();
                }
                // Runs only when every update above succeeded; a failure jumps to the catch, which
                // shows the full error and leaves reloadData unchanged.
                globalShare.ActualizareStocTemporarArticoleSiGestiuniLipsa();
                reloadData = true;
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(Functions.GetFullErrorMessage(ex, true), "Sterge factura",
                    type: ESVGImage.Error);
            }
            finally
            {
                Functions.CloseConnection(cmd.Connection);
                globalShare.ChangeTriggerState(
                    "comenzi_updated",
                    true);
            }
            // Sits after the finally block, so it runs whether or not the updates succeeded and
            // commits every pending change in dtFacturiGenerate, not only this row.
            dtFacturiGenerate.AcceptChanges();
        }

        /// <summary>
        /// Dispatches a click by column: the checkbox in column 0 toggles selection, the component
        /// column opens the invoice detail dialog, and the payments column opens the payments
        /// dialog.
        /// </summary>
        private void extendedDataGridView_FacturiGenerate_CellContentClick(object sender,
            DataGridViewCellEventArgs e)
        {
            // Header clicks (row index -1) and a grid with no current row are ignored before the
            // bound row is read.
            if (e.RowIndex < 0 || extendedDataGridView_FacturiGenerate.CurrentRow == null) return;
            DataRowView drv =
                (extendedDataGridView_FacturiGenerate.CurrentRow.DataBoundItem as DataRowView);
            if (e.ColumnIndex == 0)
            {
                // The checkbox value is flipped by hand and EndEdit commits it at once, so the use
                // flag is already in the data when the transfer buttons read it.
                extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex].Value =
                    !Functions.ParseBoolObject(
                        extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex].Value);
                extendedDataGridView_FacturiGenerate.EndEdit();
            }
            else if (e.ColumnIndex == Column_ComponentaFactura.Index)
            {
                Form_ComponentaIesire frm = new Form_ComponentaIesire(drv);
                frm.ShowDialog(this);
                frm.Dispose();
            }
            else if (e.ColumnIndex == Column_IncasariGenerate.Index)
            {
                // Matches CellFormatting, which hides this button for client accounts starting
                // with 5, so those rows never open the payments dialog.
                if (drv["cont_client"].ToString().StartsWith("5")) return;
                Form_ComponentaIncasari frm = new Form_ComponentaIncasari(drv);
                frm.ShowDialog(this);
                frm.Dispose();
            }
        }

        /// <summary>
        /// Chooses how the payments button looks for each row as it is painted; any exception, such
        /// as a row with no bound DataRowView, is swallowed so painting goes on.
        /// </summary>
        private void extendedDataGridView_FacturiGenerate_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == Column_IncasariGenerate.Index)
                {
                    DataRowView drv = extendedDataGridView_FacturiGenerate.Rows[e.RowIndex].DataBoundItem as DataRowView;
                    // Client accounts starting with 5 get an empty, hidden, read-only button; the
                    // transfer worker skips these same rows.
                    if (drv["cont_client"].ToString().StartsWith("5"))
                    {
                        (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                            .UseColumnTextForButtonValue = false;
                        (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                            .Value = "";
                        (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                            .HideButton = true;
                        (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                            .ReadOnly = true;
                    }
                    else
                    {
                        // Rows flagged transferIncomplet show "!!!" so invoices whose payments
                        // still need sending stand out; only the text is set in this branch, while
                        // complete rows show a visible "..." button.
                        if (Functions.ParseBoolObject(drv["transferIncomplet"]))
                        {
                            (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                                .Value = "!!!";
                        }
                        else
                        {
                            (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                                .UseColumnTextForButtonValue = false;
                            (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                                .Value = "...";
                            (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                                .HideButton = false;
                            (extendedDataGridView_FacturiGenerate[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx)
                                .ReadOnly = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Rezervari Cazare

        /// <summary>
        /// Clicking the use column toggles the row's flag directly in the bound row and ends the
        /// edit, so the change reaches the data without a separate edit step.
        /// </summary>
        private void extendedDataGridView_CamereRezervari_CellClick(object sender,
            DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Column_RezervariUse.Index && e.RowIndex >= 0)
            {
                DataRowView drv = extendedDataGridView_CamereRezervari.Rows[e.RowIndex].DataBoundItem as
                                      DataRowView;
                drv["use"] = !Functions.ParseBoolObject(drv["use"]);
                drv.EndEdit();
            }
        }

        /// <summary>
        /// Sets use on every row currently visible through camereRezervariBindingSource to the
        /// checkbox state, so rows hidden by a filter keep their flag.
        /// </summary>
        private void chk_CheckAllRezervari_CheckedChanged(object sender, EventArgs e)
        {
            foreach (object obj in camereRezervariBindingSource)
            {
                (obj as DataRowView)["use"] = chk_CheckAllRezervari.Checked;
            }
            camereRezervariBindingSource.EndEdit();
        }

        /// <summary>
        /// Deletes every reservation flagged use, together with its detail, client and payment
        /// rows, after the user confirms and a backup made today has been found.
        /// </summary>
        private void toolStripButton_StergeRezervari_Click(object sender, EventArgs e)
        {
            var result = Form_MessageBox.Show("Aceasta operatie va sterge toate inregistrarile selectate." +
                Environment.NewLine + "Sunteti sigur ca doriti sa continuati?", "Stergere inregistrari",
                Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Alert);
            if(result == DialogResult.No)
            {
                return;
            }

            // CheckForBackupToday must pass before anything is deleted; otherwise the user is
            // asked to back up and nothing changes.
            if (!globalShare.CheckForBackupToday())
            {
                Form_MessageBox.Show("Salvati baza de date inainte de a sterge informatii."
                    , type: ESVGImage.Error);
                return;
            }

            // The date picker stays disabled while rows are deleted so a date change cannot reload
            // the grid during the loop; the finally block enables it again.
            complexDateTimeCustom1.Enabled = false;
            // Each command is prepared once with its parameter and then reused for every selected
            // row, with only the parameter values changing.
            FbCommand cmdDelete = globalShare.GetDataConnectionServer(connect: true).CreateCommand();
            cmdDelete.CommandText = "DELETE from camere_rezervari WHERE id=@id";
            cmdDelete.Parameters.Add("@id", FbDbType.Integer);
            FbCommand cmdDetaliiDelete = globalShare.GetDataConnectionServer(connect: true).CreateCommand();
            cmdDetaliiDelete.CommandText = "DELETE from camere_rezervari_detalii WHERE id_rezervare=@id_rezervare";
            cmdDetaliiDelete.Parameters.Add("@id_rezervare", FbDbType.Integer);
            FbCommand cmdClientiDelete = globalShare.GetDataConnectionServer(connect: true).CreateCommand();
            cmdClientiDelete.CommandText = "DELETE from camere_rezervari_clienti WHERE id_rezervare=@id_rezervare";
            cmdClientiDelete.Parameters.Add("@id_rezervare", FbDbType.Integer);
            FbCommand cmdIncasariDelete = globalShare.GetDataConnectionServer(connect: true).CreateCommand();
            cmdIncasariDelete.CommandText = "DELETE from rezervari_incasari WHERE id_rezervare=@id_rezervare";
            cmdIncasariDelete.Parameters.Add("@id_rezervare", FbDbType.Integer);
            try
            {
                Functions.OpenConnection(cmdDelete.Connection);
                // For each flagged row the reservation is deleted first and then its details,
                // clients and payments, all keyed by the same id. There is no transaction, so if a
                // statement fails the loop stops, the rows already deleted stay deleted and the
                // rest are left untouched.
                foreach (object obj in camereRezervariBindingSource)
                {
                    DataRowView drv = (obj as DataRowView);
                    if (Functions.ParseBoolObject(drv["use"]))
                    {
                        cmdDelete.Parameters["@id"].Value = drv["id"];
                        cmdDetaliiDelete.Parameters["@id_rezervare"].Value = drv["id"];
                        cmdClientiDelete.Parameters["@id_rezervare"].Value = drv["id"];
                        cmdIncasariDelete.Parameters["@id_rezervare"].Value = drv["id"];
                        cmdDelete.ExecuteNonQuery();
                        cmdDetaliiDelete.ExecuteNonQuery();
                        cmdClientiDelete.ExecuteNonQuery();
                        cmdIncasariDelete.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message
                    ,type: ESVGImage.Error);
            }
            finally
            {
                // Runs after success or failure, re-enabling the date picker and closing the
                // connection that was opened for cmdDelete.
                complexDateTimeCustom1.Enabled = true;
                Functions.CloseConnection(cmdDelete.Connection);
            }
        }
        #endregion

        /// <summary>
        /// Loads the payments tied to an invoice that have no note yet, meaning id_nota is null or
        /// 0, and groups them for the transfer. Example: cash 100 and cash 50 on one day plus card
        /// 30 the same day give two entries, cash 150 holding two rows and card 30 holding one.
        /// </summary>
        private List<BaseLine.Classes.SAGA.Incasare> GetIncasari(DataRowView drvFactura)
        {
            FbCommand cmd =
            globalShare.GetDataConnectionServer(true).CreateCommand();
            cmd.Parameters.Add("@id_iesire", FbDbType.Integer);
            // Hotel invoices reach payments through camere_rezervari, all others through comenzi;
            // both sides are linked by id_iesire.
            if (drvFactura["provenienta"].ToString() == "Hotel")
            {
                cmd.CommandText =
                    "SELECT * FROM rezervari_incasari WHERE id_rezervare IN (SELECT id from camere_rezervari where id_iesire=@id_iesire) AND coalesce(id_nota,0)=0";
            }
            else
            {
                //incasarile magazin
                cmd.CommandText =
                    "SELECT * FROM comenzi_incasari WHERE id_comanda IN (SELECT id from comenzi where id_iesire=@id_iesire) AND coalesce(id_nota,0)=0";
            }
            cmd.Parameters["@id_iesire"].Value = drvFactura["id_iesire"];
            incasariDataTable _incasariDataTable = new incasariDataTable();
            Functions.OpenConnection(cmd.Connection);
            _incasariDataTable.Load(cmd.ExecuteReader());
            Functions.CloseConnection(cmd.Connection);

            // Zero-value payments are dropped; grouping uses the payment method and the date part
            // of the payment time, so payments made on one day with one method become one entry.
            // The original rows stay in Incasari so their ids can be written back after the
            // transfer.
            return
                    _incasariDataTable.Where(incasare => incasare.valoare!=0).GroupBy(incasare => new { ModalitatePlata = incasare.mod_plata, Data = incasare.data.Date })
                        .Select(
                            g =>
                                new BaseLine.Classes.SAGA.Incasare()
                                {
                                    Incasari = g.Select(a => (DataRow)a).ToList(),
                                    ModalitatePlata = g.Key.ModalitatePlata,
                                    Valoare = g.Sum(x => x.valoare),
                                    Data = g.Key.Data
                                }).ToList();
        }

        /// <summary>
        /// Starts the payment transfer unless one is already running; the progress bar's Maximum is
        /// the number of selected rows flagged transferIncomplet.
        /// </summary>
        private void toolStripButton_TransferIncasari_Click(object sender, EventArgs e)
        {
            if(backgroundWorker_TransferIncasari.IsBusy)
            {
                return;
            }

            progressBar_Facturi.Maximum =Math.Max(dtFacturiGenerate.AsEnumerable().Where(
                f => (Functions.ParseBoolObject(f["use"]) && Functions.ParseBoolObject(f["transferIncomplet"]))).Count(),0);

            // With no such rows the user is told to pick invoices and the worker is not started.
            if (progressBar_Facturi.Maximum == 0)
            {
                Form_MessageBox.Show("Trebuie sa alegeti facturile pentru care se vor transfera incasarile",
                    "Transfer incasari.", type: ESVGImage.Info);
                return;
            }


            // The message box answers Yes or No whatever its buttons, so Renunt gives No and stops
            // the transfer.
            if (Form_MessageBox.Show("Se vor transfera doar incasarile netransferate aferente facturilor care nu au fost modificate in Saga." +
                Environment.NewLine + "Continuati?", "Transfer incasari.", Form_MessageBox.MessageBoxButtons.OKCancel, ESVGImage.Info)
                == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            // percentageDone is reset here and raised by the worker after each invoice it
            // finishes, so every run starts counting from zero.
            percentageDone = 0;
            panel_ProgressInfo.Visible = true;
            backgroundWorker_TransferIncasari.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread and walks every row in bsFacturiGenerate; a selected row whose
        /// client account does not start with 5 and that has unsent payments is sent, and any
        /// exception ends the run and reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker_TransferIncasari_DoWork(object sender, DoWorkEventArgs e)
        {
            FbCommand cmd =
            globalShare.GetDataConnectionServer(true).CreateCommand();
            // One update command serves every invoice; only its CommandText and parameter values
            // change inside the loop.
            cmd.Parameters.Add("@id_nota", FbDbType.Integer);
            cmd.Parameters.Add("@ndp", FbDbType.VarChar);
            cmd.Parameters.Add("@id", FbDbType.Integer);

            for (int index = 0; index < bsFacturiGenerate.Count; index++)
            {
                var drvFactura = bsFacturiGenerate[index] as DataRowView;
                if (Functions.ParseBoolObject(drvFactura["use"]) && !drvFactura["cont_client"].ToString().StartsWith("5"))
                {
                    List<BaseLine.Classes.SAGA.Incasare> incasari = GetIncasari(drvFactura);
                    if (incasari.Count != 0)
                    {
                        BaseLine.Classes.SAGA.FacturaSAGA factura =
                            new BaseLine.Classes.SAGA.FacturaSAGA();
                        factura.CodClient = drvFactura["cod_client"].ToString().Trim();
                        factura.DenumireClient = drvFactura["denumire_client"].ToString();
                        // provenienta must name a TipFactura member exactly; any other text makes
                        // Enum.Parse throw and ends the run.
                        factura.ProvenientaFactura =
                            (BaseLine.Classes.SAGA.FacturaSAGA.TipFactura)
                                Enum.Parse(
                                    typeof
                                        (BaseLine.Classes.SAGA.FacturaSAGA.
                                            TipFactura),
                                    drvFactura["provenienta"].ToString());
                        factura.ContClient = drvFactura["cont_client"].ToString();
                        // An empty account on the row falls back to the ANALITIC of the client
                        // whose trimmed COD matches; no match gives an empty string, and more than
                        // one match makes SingleOrDefault throw.
                        if (factura.ContClient == "")
                        {
                            factura.ContClient =
                                ds_data.CLIENTI.Where(
                                    client => client.COD.Trim() == factura.CodClient)
                                    .Select(client => client.ANALITIC.Trim())
                                    .DefaultIfEmpty("").SingleOrDefault();
                        }
                        // An invoice with no account after the fallback is reported and skipped,
                        // and it still counts toward progress.
                        if (factura.ContClient == "")
                        {
                            backgroundWorker_TransferIncasari.ReportProgress(++percentageDone,
                                "Factura " + drvFactura["nr_doc"] + "/" + drvFactura["data"] + ". Clientul nu are un analitic asociat.");
                        }
                        else
                        {
                            factura.Incasari = incasari;
                            factura.NrIesire = drvFactura["nr_doc"].ToString();
                            factura.Data = DateTime.Parse(drvFactura["data"].ToString());
                            factura.ID = Convert.ToInt32(drvFactura["id_iesire"].ToString());
                            factura.Valoare_Tva =
                                decimal.Parse(drvFactura["valoare_tva"].ToString());
                            factura.Total = decimal.Parse(drvFactura["total"].ToString());

                            // Before sending, the invoice is looked up in the target database by
                            // id, client account and total; if any of the three differ there, no
                            // row comes back and the invoice is treated as changed on that side.
                            System.Data.Common.DbCommand cmdCheckFactura = globalShare.firmaSaga.GetDataBaseConnection().CreateCommand();
                            cmdCheckFactura.AddParameter("@id_iesire",EDbCustomTypes.Integer).Value = factura.ID;
                            cmdCheckFactura.AddParameter("@cont_cli", EDbCustomTypes.VarChar).Value = factura.ContClient;
                            cmdCheckFactura.AddParameter("@total", EDbCustomTypes.Decimal).Value = factura.Total;
                            // Firebird targets take named parameters; other targets use positional
                            // ? markers, filled in the order the parameters were added: id,
                            // account, total.
                            if (globalShare.firmaSaga.IsFb >= 1)
                            {//firebird
                                cmdCheckFactura.CommandText = "SELECT 1 as test from iesiri where ID_IESIRE=@id_iesire AND CONT_CLI=@cont_cli AND TOTAL=@total";
                            }
                            else
                            {
                                cmdCheckFactura.CommandText = "SELECT 1 as test from iesiri where ID_IESIRE=? AND CONT_CLI=? AND TOTAL=?";
                            }
                            Functions.OpenConnection(cmdCheckFactura);
                            // Reports the current invoice without raising percentageDone; the
                            // count only goes up once this invoice is finished.
                            backgroundWorker_TransferIncasari.ReportProgress(percentageDone,
                                    "Transfer incasari pentru factura " + factura.NrIesire + "/" +
                                    factura.Data + ". Client: " + factura.DenumireClient);
                            object result = cmdCheckFactura.ExecuteScalar();
                            Functions.CloseConnection(cmdCheckFactura);
                            if (result != null)
                            {
                                // Payments are written back only when TransferaIncasari returns
                                // true; on false the invoice still counts as done and its payments
                                // keep no note, so a later run picks them up again.
                                if (factura.TransferaIncasari(globalShare.firmaSaga, null))
                                {
                                    // Magazin and Alta invoices keep their payments in
                                    // comenzi_incasari; every other provenance uses
                                    // rezervari_incasari, matching the tables GetIncasari read
                                    // from.
                                    if (factura.ProvenientaFactura ==
                                        BaseLine.Classes.SAGA.FacturaSAGA.TipFactura.
                                            Magazin || factura.ProvenientaFactura ==
                                        BaseLine.Classes.SAGA.FacturaSAGA.TipFactura.
                                            Alta)
                                    {
                                        cmd.CommandText =
                                            "UPDATE comenzi_incasari SET id_nota=@id_nota,ndp=@ndp WHERE id=@id";
                                    }
                                    else
                                    {
                                        cmd.CommandText =
                                            "UPDATE rezervari_incasari SET id_nota=@id_nota,ndp=@ndp WHERE id=@id";
                                    }
                                    Functions.OpenConnection(cmd);
                                    foreach (BaseLine.Classes.SAGA.Incasare incasareSaga in
                                        factura.Incasari)
                                    {
                                        // A group with an empty ContSaga is skipped, leaving its
                                        // rows without a note so a later run offers them again.
                                        if (incasareSaga.ContSaga == "") continue;
                                        // Every source row in a group gets the same IDNota and
                                        // NDP, since the group was sent as one amount.
                                        foreach (DataRow dr in incasareSaga.Incasari)
                                        {
                                            cmd.Parameters["@id_nota"].Value = incasareSaga.IDNota;
                                            cmd.Parameters["@ndp"].Value = incasareSaga.NDP;
                                            cmd.Parameters["@id"].Value = dr["id"];
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                    Functions.CloseConnection(cmd);
                                }

                                backgroundWorker_TransferIncasari.ReportProgress(
                                    ++percentageDone,
                                    "Transfer incasari pentru factura " + factura.NrIesire + "/" +
                                    factura.Data + ". Client: " + factura.DenumireClient);
                            }
                            else
                            {
                                // An invoice not found in the target database is reported and also
                                // written to transfer_incasari.txt, and none of its payments are
                                // sent.
                                backgroundWorker_TransferIncasari.ReportProgress(++percentageDone,
                                    "Transfer incasari pentru factura " + factura.NrIesire + "/" +
                                    factura.Data + ". Factura a fost modificata in Saga.");
                                Functions.AddToLogAsync("transfer_incasari.txt", "Transfer incasari pentru id_iesire=" + factura.ID + ", nr_doc= " + factura.NrIesire + ", data=" + factura.Data + ". Factura a fost modificata in Saga.");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports how the transfer ended; only a run that completes without error or cancellation
        /// reloads the generated invoices so the transferIncomplet flags are refreshed.
        /// </summary>
        private void backgroundWorker_TransferIncasari_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Form_MessageBox.Show("A aparut o eroare" + Environment.NewLine + e.Error.Message);
            }
            else if (e.Cancelled)
            {
                Form_MessageBox.Show("Transferul datelor a fost anulat.",
                    type: ESVGImage.Error);
            }
            else
            {
                Form_MessageBox.Show("Datele au fost transferate.",
                    type: ESVGImage.OK);
                CitesteFacturiGenerate();
            }
        }
        #endregion

        /// <summary>
        /// Reloads data for the tab just selected: generated invoices are always reread, while the
        /// transfer and sales tabs reload only when their own condition is met.
        /// </summary>
        private void tabControlCustom1_Selected(object sender, ControlLibrary2015.TabControls.CustomUserControl.TabControlCustomSelectedEventArgs e)
        {
            if (e.TabPage == tabPagePanel_FacturiGenerate)
            {
                CitesteFacturiGenerate();
            }
            else if (e.TabPage == tabPagePanel_TransferDate)
            {
                // Leftover errors from an earlier generation run are cleared and the invoice list
                // is refreshed before the transfer tab is shown again.
                if (_errors.Count > 0)
                {
                    _errors.Clear();
                    ActualizeazaFacturi();
                }
                extendedDataGridView_Iesiri.ShowHideScrollBarHelperColumn();
            }
            else if (e.TabPage==tabPagePanel_Vanzari)
            {
                // reloadData is set after an invoice is deleted, so the sales tab rereads sales
                // and invoices to show the cleared invoice numbers.
                if (reloadData)
                {
                    CitesteVanzari();
                    ActualizeazaFacturi();
                }
            }
        }

        /// <summary>
        /// A new date rereads sales, generated invoices and invoices, in that order;
        /// _supressValueChanged blocks this while the date is being set from code.
        /// </summary>
        private void complexDateTimeCustom1_ValueChanged(ControlLibrary2015.DateTimePickers.ValueChangedEventArgs e)
        {
            if (_supressValueChanged)
            {
                return;
            }

            CitesteVanzari();
            CitesteFacturiGenerate();
            ActualizeazaFacturi();
        }
    }
}
