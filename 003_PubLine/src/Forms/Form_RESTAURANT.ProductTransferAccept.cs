/*
 * Saves a product transfer between two open orders, or cancels it, and switches the right-hand
 * panel into the order-transfer or charge-to-room modes. On accept, the user's rights are checked
 * first. Then the lines of the current order (ds_data) and of the target order (ds_Transfer) are
 * written with one upsert command in one transaction. Next the target order's header is inserted
 * or its totals updated, the current order's totals are rewritten, and open orders are reloaded.
 * The two order buttons carry the order ids in their Tag, where "-1" marks an order or line with
 * no database id yet. _transferType records which transfer mode the form is in and is reset to
 * None when a transfer ends either way.
 */
using System;
using System.Linq;
using System.Data;
using ControlLibrary2005;
using ControlLibrary2005.Datagrids;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.Functions;
using ControlLibrary2005.RadioButtons;
using PubLine.Classes;
using PubLine.Reports;
using CashRegisters.Classes;
using BaseLine.Classes;
using BaseLine.Forms;
using FirebirdSql.Data.FirebirdClient;
using PubLine.UserControls;
using PubLine.Forms;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {

        /// <summary>
        /// Table of the order being worked on; a new target order takes its reservation id and
        /// order date from it, and its table code and location when no other table was picked.
        /// </summary>
        private PubLine.Classes.Masa _masa = new PubLine.Classes.Masa();

        /// <summary>
        /// Its Tag holds the id of the order products are moved out of; that id is parsed as an
        /// Int32 when the transfer is cancelled.
        /// </summary>
        VistaRadioButton btnComandaCurenta;
        /// <summary>
        /// Its Tag holds the id of the order receiving the products, or "-1" when that order must
        /// be created on accept.
        /// </summary>
        VistaRadioButton btnComandaTransfer;
        /// <summary>
        /// None while no transfer is in progress; Comanda after the whole-order transfer menu item
        /// is chosen.
        /// </summary>
        private TransferType _transferType = TransferType.None;
        /// <summary>
        /// Table picked for the target order; null means a newly created target order is placed on
        /// the current table's code and location.
        /// </summary>
        VistaButtonMasa btnMasaTransfer = null;

        #region TRANSFERD
        /// <summary>
        /// Commits the whole transfer. Any exception before Commit rolls back every statement, so
        /// neither order's lines or totals are left half written. Rows in the in-memory tables keep
        /// any ids assigned before the failure, because only the database work is undone.
        /// </summary>
        private void vistaButton_AcceptTransfer_Click(object sender, EventArgs e)
        {
            // Users holding the right pass straight through; others must authenticate someone who
            // does, and the prompt names the source and target orders.
            if (globalShare.currentUser.PoateTransferaProduse == false)
            {
                Form_Autentificare form = new Form_Autentificare(true, "Transfera produse din " + Environment.NewLine + this.btnComandaCurenta.Text.Trim() + " in " + this.btnComandaTransfer.Text.Trim());
                // Cancelling the dialog and choosing a user without the right both end the same
                // way: the dialog is disposed and the transfer is refused before any connection is
                // opened.
                if (form.ShowDialog(this) == DialogResult.Cancel || form.SelectedUser.PoateTransferaProduse == false)
                {
                    form.Dispose();
                    Form_MessageBox.Show("Nu aveti drepturi suficiente pentru a efectua aceasta operatie!", SystemIcons.Error);
                    return;
                }
                else
                {
                    form.Dispose();
                }
            }

            // One connection and one command are reused for every statement below, so all of them
            // share the transaction started after the connection opens.
            FbConnection sqlconn1 = globalShare.GetDataConnectionServer();
            FbCommand sqlcomm1 = new FbCommand("", sqlconn1);
            // Firebird's UPDATE OR INSERT ... MATCHING(id) updates the line whose id already
            // exists and inserts it otherwise, so one statement serves both existing and newly
            // added lines.
            sqlcomm1.CommandText = "UPDATE OR INSERT INTO comenzi_detalii(id,id_comanda,cod_gestiune,denumire_gestiune,cod_articol,denumire_articol,denumire_tip " +
                                        ", um,tva,cantitate,pret,pret_tva,valoare,valoare_tva,total,cont_ven,cont_che,data_adaugare,comandat,data_comanda " +
                                        ", preparat,data_preparat,servit,data_servire,anulat,data_anulare,specificatii,n_tiparit,id_meniu,id_grup_meniu,nr_meniuri) " +
                                        "VALUES(@id,@id_comanda,@cod_gestiune,@denumire_gestiune,@cod_articol,@denumire_articol,@denumire_tip " +
                                        ", @um,@tva,@cantitate,@pret,@pret_tva,@valoare,@valoare_tva,@total,@cont_ven,@cont_che,@data_adaugare,@comandat,@data_comanda " +
                                        ", @preparat,@data_preparat,@servit,@data_servire,@anulat,@data_anulare,@specificatii,@n_tiparit,@id_meniu,@id_grup_meniu,@nr_meniuri) " +
                                        "MATCHING(id)";
            // Parameters are declared once, and each loop iteration overwrites every value before
            // executing.
            sqlcomm1.Parameters.Add("@id", FbDbType.Integer);
            sqlcomm1.Parameters.Add("@id_comanda", FbDbType.Integer);
            sqlcomm1.Parameters.Add("@cod_gestiune", FbDbType.VarChar);
            sqlcomm1.Parameters.Add("@denumire_gestiune", FbDbType.VarChar);
            sqlcomm1.Parameters.Add("@cod_articol", FbDbType.VarChar);
            sqlcomm1.Parameters.Add("@denumire_articol", FbDbType.VarChar);
            sqlcomm1.Parameters.Add("@denumire_tip", FbDbType.VarChar);
            sqlcomm1.Parameters.Add("@um", FbDbType.VarChar);
            sqlcomm1.Parameters.Add("@tva", FbDbType.Integer);
            sqlcomm1.Parameters.Add("@cantitate", FbDbType.Numeric);
            sqlcomm1.Parameters.Add("@pret", FbDbType.Numeric);
            sqlcomm1.Parameters.Add("@pret_tva", FbDbType.Numeric);
            sqlcomm1.Parameters.Add("@valoare", FbDbType.Numeric);
            sqlcomm1.Parameters.Add("@valoare_tva", FbDbType.Numeric);
            sqlcomm1.Parameters.Add("@total", FbDbType.Numeric);
            sqlcomm1.Parameters.Add("@cont_ven", FbDbType.VarChar);
            sqlcomm1.Parameters.Add("@cont_che", FbDbType.VarChar);
            sqlcomm1.Parameters.Add("@data_adaugare", FbDbType.TimeStamp);
            sqlcomm1.Parameters.Add("@comandat", FbDbType.SmallInt);
            sqlcomm1.Parameters.Add("@data_comanda", FbDbType.TimeStamp);
            sqlcomm1.Parameters.Add("@preparat", FbDbType.SmallInt);
            sqlcomm1.Parameters.Add("@data_preparat", FbDbType.TimeStamp);
            sqlcomm1.Parameters.Add("@servit", FbDbType.SmallInt);
            sqlcomm1.Parameters.Add("@data_servire", FbDbType.TimeStamp);
            sqlcomm1.Parameters.Add("@anulat", FbDbType.SmallInt);
            sqlcomm1.Parameters.Add("@data_anulare", FbDbType.TimeStamp);
            sqlcomm1.Parameters.Add("@specificatii", FbDbType.Integer);
            sqlcomm1.Parameters.Add("@n_tiparit", FbDbType.SmallInt);
            sqlcomm1.Parameters.Add("@id_meniu", FbDbType.Integer);
            sqlcomm1.Parameters.Add("@id_grup_meniu", FbDbType.SmallInt);
            sqlcomm1.Parameters.Add("@nr_meniuri", FbDbType.SmallInt);

            // The transaction has to exist before the loops, because the id generator calls below
            // run inside it.
            CommonFunctions.OpenConnection(sqlconn1);
            sqlcomm1.Transaction = sqlconn1.BeginTransaction();
            try
            {
                sqlcomm1.Parameters["@id_comanda"].Value = this.btnComandaCurenta.Tag.ToString();
                // Every row of the current order is written back, cancelled ones included, so the
                // database matches the lines left after the move.
                foreach (DataRow row in ds_data.COMENZI_DETALII)
                {
                    // A line whose id_comanda is "-1" has not been saved yet. It gets a fresh id
                    // from GetNextValue inside the transaction and is attached to the current
                    // order.
                    if (row["id_comanda"].ToString() == "-1")
                    {
                        row["id"] = globalShare.GetNextValue("id", "comenzi_detalii", sqlcomm1.Transaction);
                        row["id_comanda"] = this.btnComandaCurenta.Tag.ToString();
                    }
                    sqlcomm1.Parameters["@id"].Value = row["id"];
                    sqlcomm1.Parameters["@id_comanda"].Value = row["id_comanda"];
                    sqlcomm1.Parameters["@cod_gestiune"].Value = row["cod_gestiune"];
                    sqlcomm1.Parameters["@denumire_gestiune"].Value = row["denumire_gestiune"];
                    sqlcomm1.Parameters["@cod_articol"].Value = row["cod_articol"];
                    sqlcomm1.Parameters["@denumire_articol"].Value = row["denumire_articol"];
                    sqlcomm1.Parameters["@denumire_tip"].Value = row["denumire_tip"];
                    sqlcomm1.Parameters["@um"].Value = row["um"];
                    sqlcomm1.Parameters["@tva"].Value = row["tva"];
                    sqlcomm1.Parameters["@cantitate"].Value = row["cantitate"];
                    sqlcomm1.Parameters["@pret"].Value = row["pret"];
                    sqlcomm1.Parameters["@pret_tva"].Value = row["pret_tva"];
                    sqlcomm1.Parameters["@valoare"].Value = row["valoare"];
                    sqlcomm1.Parameters["@valoare_tva"].Value = row["valoare_tva"];
                    sqlcomm1.Parameters["@total"].Value = row["total"];
                    sqlcomm1.Parameters["@cont_ven"].Value = row["cont_ven"];
                    sqlcomm1.Parameters["@cont_che"].Value = row["cont_che"];
                    sqlcomm1.Parameters["@data_adaugare"].Value = row["data_adaugare"];
                    sqlcomm1.Parameters["@comandat"].Value = row["comandat"];
                    sqlcomm1.Parameters["@data_comanda"].Value = row["data_comanda"];
                    sqlcomm1.Parameters["@preparat"].Value = row["preparat"];
                    sqlcomm1.Parameters["@data_preparat"].Value = row["data_preparat"];
                    sqlcomm1.Parameters["@servit"].Value = row["servit"];
                    sqlcomm1.Parameters["@data_servire"].Value = row["data_servire"];
                    sqlcomm1.Parameters["@anulat"].Value = row["anulat"];
                    sqlcomm1.Parameters["@data_anulare"].Value = row["data_anulare"];
                    sqlcomm1.Parameters["@specificatii"].Value = row["specificatii"];
                    sqlcomm1.Parameters["@n_tiparit"].Value = row["n_tiparit"];
                    sqlcomm1.Parameters["@id_meniu"].Value = row["id_meniu"];
                    sqlcomm1.Parameters["@id_grup_meniu"].Value = row["id_grup_meniu"];
                    sqlcomm1.Parameters["@nr_meniuri"].Value = row["nr_meniuri"];
                    sqlcomm1.ExecuteNonQuery();
                }

                // The target order id is fixed before its lines are written, so new lines and the
                // header inserted later share the same id.
                String idComanda = this.btnComandaTransfer.Tag.ToString();
                if (idComanda == "-1")
                    idComanda = globalShare.GetNextValue("id", "comenzi", sqlcomm1.Transaction).ToString();

                sqlcomm1.Parameters["@id_comanda"].Value = this.btnComandaTransfer.Tag.ToString();
                // Rows are visited in ascending ID order, so new ids drawn from the generator
                // follow the order the lines had in the transfer table.
                foreach ( DataRow row in ds_Transfer.COMENZI_DETALII.OrderBy(p=>p.ID))
                {
                    // Same rule as for the current order, except that new lines are attached to
                    // idComanda, which may itself have just been generated.
                    if (row["id_comanda"].ToString() == "-1")
                    {
                        row["id"] = globalShare.GetNextValue("id", "comenzi_detalii", sqlcomm1.Transaction);
                        row["id_comanda"] = idComanda;
                    }
                    sqlcomm1.Parameters["@id"].Value = row["id"];
                    sqlcomm1.Parameters["@id_comanda"].Value = row["id_comanda"];
                    sqlcomm1.Parameters["@cod_gestiune"].Value = row["cod_gestiune"];
                    sqlcomm1.Parameters["@denumire_gestiune"].Value = row["denumire_gestiune"];
                    sqlcomm1.Parameters["@cod_articol"].Value = row["cod_articol"];
                    sqlcomm1.Parameters["@denumire_articol"].Value = row["denumire_articol"];
                    sqlcomm1.Parameters["@denumire_tip"].Value = row["denumire_tip"];
                    sqlcomm1.Parameters["@um"].Value = row["um"];
                    sqlcomm1.Parameters["@tva"].Value = row["tva"];
                    sqlcomm1.Parameters["@cantitate"].Value = row["cantitate"];
                    sqlcomm1.Parameters["@pret"].Value = row["pret"];
                    sqlcomm1.Parameters["@pret_tva"].Value = row["pret_tva"];
                    sqlcomm1.Parameters["@valoare"].Value = row["valoare"];
                    sqlcomm1.Parameters["@valoare_tva"].Value = row["valoare_tva"];
                    sqlcomm1.Parameters["@total"].Value = row["total"];
                    sqlcomm1.Parameters["@cont_ven"].Value = row["cont_ven"];
                    sqlcomm1.Parameters["@cont_che"].Value = row["cont_che"];
                    sqlcomm1.Parameters["@data_adaugare"].Value = row["data_adaugare"];
                    sqlcomm1.Parameters["@comandat"].Value = row["comandat"];
                    sqlcomm1.Parameters["@data_comanda"].Value = row["data_comanda"];
                    sqlcomm1.Parameters["@preparat"].Value = row["preparat"];
                    sqlcomm1.Parameters["@data_preparat"].Value = row["data_preparat"];
                    sqlcomm1.Parameters["@servit"].Value = row["servit"];
                    sqlcomm1.Parameters["@data_servire"].Value = row["data_servire"];
                    sqlcomm1.Parameters["@anulat"].Value = row["anulat"];
                    sqlcomm1.Parameters["@data_anulare"].Value = row["data_anulare"];
                    sqlcomm1.Parameters["@specificatii"].Value = row["specificatii"];
                    sqlcomm1.Parameters["@n_tiparit"].Value = row["n_tiparit"];
                    sqlcomm1.Parameters["@id_meniu"].Value = row["id_meniu"];
                    sqlcomm1.Parameters["@id_grup_meniu"].Value = row["id_grup_meniu"];
                    sqlcomm1.Parameters["@nr_meniuri"].Value = row["nr_meniuri"];
                    sqlcomm1.ExecuteNonQuery();
                }

                // Cancelled lines (ANULAT not 0) are left out of the target totals, and
                // DefaultIfEmpty makes the sum 0 when no line remains. For example, lines with
                // VALOARE 10, 5 (cancelled) and 20 give totall 30.
                decimal totall = (from articol in ds_Transfer.COMENZI_DETALII.Where(articol => articol.ANULAT == 0)
                                      select articol.VALOARE).DefaultIfEmpty(Decimal.Zero).Sum();
                decimal tva = (from articol in ds_Transfer.COMENZI_DETALII.Where(articol => articol.ANULAT == 0)
                                   select articol.VALOARE_TVA).DefaultIfEmpty(Decimal.Zero).Sum();
                decimal special = (from articol in ds_Transfer.COMENZI_DETALII.Where(articol => articol.ANULAT == 0)
                                       select articol.TOTAL).DefaultIfEmpty(Decimal.Zero).Sum();


                // Set only when the user agrees to cancel an order whose total dropped to 0. It
                // adds stare_comanda='A' to the header update.
                Boolean anulare = false;

                // The header statements use a different parameter set, so the line parameters are
                // removed before they are added.
                sqlcomm1.Parameters.Clear();
                // A target order that did not exist gets a full header row. Its totals are the
                // sums above and its id is the idComanda used for its lines.
                if (this.btnComandaTransfer.Tag.ToString() == "-1")
                {
                    sqlcomm1.CommandText = "INSERT INTO comenzi(id,id_rezervare,nr_comanda,nr_factura,data_comanda,valoare,valoare_tva,total,cod_ospatar,cod_masa,b_tiparit,stare_comanda" +
                        ",cod_client,denumire_client,cont_client,cod_locatie,denumire_locatie,tvai) " +
                        "VALUES(@id,@id_rezervare,@nr_comanda,@nr_factura,@data_comanda,@valoare,@valoare_tva,@total,@cod_ospatar,@cod_masa,@b_tiparit,@stare_comanda" +
                        ",@cod_client,@denumire_client,@cont_client,@cod_locatie,@denumire_locatie,0)";
                    sqlcomm1.Parameters.Add("@id", FbDbType.Integer).Value = idComanda;
                    sqlcomm1.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = this._masa.Rezervare.ID;
                    // The order number comes from the generator inside the same transaction. The
                    // waiter code is the logged-in user, even when another user authorised the
                    // transfer.
                    sqlcomm1.Parameters.Add("@nr_comanda", FbDbType.Integer).Value = globalShare.GetNextValue("nr_comanda", "comenzi", sqlcomm1.Transaction);
                    sqlcomm1.Parameters.Add("@nr_factura", FbDbType.VarChar).Value = "";
                    sqlcomm1.Parameters.Add("@data_comanda", FbDbType.TimeStamp).Value = this._masa.DataComanda;
                    sqlcomm1.Parameters.Add("@valoare", FbDbType.Numeric).Value = totall;
                    sqlcomm1.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = tva;
                    sqlcomm1.Parameters.Add("@total", FbDbType.Numeric).Value = special;
                    sqlcomm1.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = globalShare.currentUser.Cod;
                    // The table, location code and location name all come from the picked table
                    // when there is one, and otherwise from the current table, so the three always
                    // describe the same table.
                    sqlcomm1.Parameters.Add("@cod_masa", FbDbType.Integer).Value = (this.btnMasaTransfer != null) ? this.btnMasaTransfer.Masa.Cod : this._masa.Cod;
                    sqlcomm1.Parameters.Add("@b_tiparit", FbDbType.SmallInt).Value = false;
                    sqlcomm1.Parameters.Add("@stare_comanda", FbDbType.Char).Value = StareComanda.D.ToString();
                    sqlcomm1.Parameters.Add("@cod_client", FbDbType.VarChar).Value = "";
                    sqlcomm1.Parameters.Add("@denumire_client", FbDbType.VarChar).Value = "";
                    sqlcomm1.Parameters.Add("@cont_client", FbDbType.VarChar).Value = "";
                    sqlcomm1.Parameters.Add("@cod_locatie", FbDbType.Integer).Value = (this.btnMasaTransfer != null) ? this.btnMasaTransfer.Masa.CodLocatie : this._masa.CodLocatie;
                    sqlcomm1.Parameters.Add("@denumire_locatie", FbDbType.VarChar).Value = (this.btnMasaTransfer != null) ? this.btnMasaTransfer.Masa.DenumireLocatie : this._masa.DenumireLocatie;
                    sqlcomm1.ExecuteNonQuery();
                }
                else
                {
                    // Only an existing target order can reach a zero total here. The user is asked
                    // whether to cancel it; answering No keeps it open with zero totals.
                    if (special == Decimal.Zero)
                    {
                        if (Form_MessageBox.Show("Totalul pentru " + this.btnComandaTransfer.Text + " a devenit 0!" + Environment.NewLine + "Doriti sa anulati aceasta comanda?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.Yes)
                        {
                            anulare = true;
                        }
                    }
                    // The status clause is added to the SQL text only when cancellation was
                    // confirmed; the totals are always rewritten.
                    sqlcomm1.CommandText = "UPDATE comenzi set valoare=@valoare,valoare_tva=@valoare_tva,total=@total" + (anulare ? ",stare_comanda='A'" : "") + " WHERE id=@id";
                    sqlcomm1.Parameters.Add("@id", FbDbType.Integer).Value = this.btnComandaTransfer.Tag.ToString();
                    sqlcomm1.Parameters.Add("@valoare", FbDbType.Numeric).Value = totall;
                    sqlcomm1.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = tva;
                    sqlcomm1.Parameters.Add("@total", FbDbType.Numeric).Value = special;
                    sqlcomm1.ExecuteNonQuery();
                }

                // Reset so the answer given for the target order does not carry over to the
                // current order.
                anulare = false;

                // The current order's total after the move comes from TOTALPLATA(). When it is 0,
                // the user is asked separately whether to cancel that order.
                if (TOTALPLATA() == 0)
                {
                    if (Form_MessageBox.Show("Totalul comenzii " + this._masa.NrComanda + " a devenit 0!" + Environment.NewLine + "Doriti sa anulati aceasta comanda?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.Yes)
                    {
                        anulare = true;
                    }
                }

                sqlcomm1.Parameters.Clear();
                // The current order's header gets the values returned by VALOARE(), TVA() and
                // TOTALPLATA(), with the same optional cancellation clause.
                sqlcomm1.CommandText = "UPDATE comenzi set valoare=@valoare,valoare_tva=@valoare_tva,total=@total" + (anulare ? ",stare_comanda='A'" : "") + " WHERE id=@id";
                sqlcomm1.Parameters.Add("@id", FbDbType.Integer).Value = this.btnComandaCurenta.Tag.ToString();
                sqlcomm1.Parameters.Add("@valoare", FbDbType.Numeric).Value = VALOARE();
                sqlcomm1.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = TVA();
                sqlcomm1.Parameters.Add("@total", FbDbType.Numeric).Value = TOTALPLATA();
                sqlcomm1.ExecuteNonQuery();

                // Commit happens only after both orders' lines and both headers are written.
                sqlcomm1.Transaction.Commit();

                // After commit, the open orders are reloaded, the transfer mode is cleared, and
                // the current order is reselected through its button so the screen shows the saved
                // state.
                CitesteComenziDeschise();
                ShowRightPanel(this.panel_MainArticole);
                this._transferType = TransferType.None;
                this.RefreshTransferInterface();
                if (this.btnComandaCurenta != null) this.btnComandaCurenta.PerformClick();
                vistaButton_Articole.PerformClick();
            }
            catch (Exception ex)
            {
                // Rollback undoes every line upsert, header insert, header update and generator
                // call made through this transaction. The error text is then shown to the user.
                sqlcomm1.Transaction.Rollback();
                Form_MessageBox.Show(ex.Message, SystemIcons.Error);
            }
            finally
            {
                // Runs on success, failure and rollback alike, so the connection is closed on
                // every path after it was opened.
                CommonFunctions.CloseConnection(sqlconn1);
            }
        }

        /// <summary>
        /// Discards the transfer without saving. Reopening the current order by its parsed Tag id
        /// reloads its lines from the database, replacing the edited in-memory rows.
        /// </summary>
        private void vistaButton_RenuntTransfer_Click(object sender, EventArgs e)
        {
            this._transferType = TransferType.None;
            CitesteComenziDeschise();
            DeschideComanda(Int32.Parse(this.btnComandaCurenta.Tag.ToString()));
            ShowRightPanel(this.panel_MainArticole);
            this.RefreshTransferInterface();
            if (this.btnComandaCurenta != null) this.btnComandaCurenta.PerformClick();
            vistaButton_Articole.PerformClick();
        }

        /// <summary>
        /// Keeps the quantity box in step with the selected target line and repaints the visible
        /// grid rows when the selection moves.
        /// </summary>
        private void comenziDetaliiTransfer_BindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Mono reports the lines loaded for the chosen order while its position is still
            // before them; reading Current then would throw and keep the lines from the grid.
            if (comenziDetaliiTransfer_BindingSource.Position < 0) return;
            // Current may not be a row view, for example on an empty list, so a null cast result
            // ends the handler.
            DataRowView currentRow = comenziDetaliiTransfer_BindingSource.Current as DataRowView;
            if (currentRow == null) return;

            // A line whose id_meniu is not "-1" belongs to a menu, so its menu count is shown
            // rather than its item quantity.
            if (currentRow["id_meniu"].ToString() != "-1")
            {
                // Formatted with three decimals, so a value of 2 shows as 2.000 under the current
                // culture's separators.
                this.txt_CantitateTransfer.Text = decimal.Parse(currentRow["nr_meniuri"].ToString()).ToString("N3");
            }
            else
            {
                this.txt_CantitateTransfer.Text = decimal.Parse(currentRow["cantitate"].ToString()).ToString("N3");
            }
            try
            {
                // Counts partially visible rows as well, so the last half-shown row is repainted
                // too.
                int rowsShowed = this.extendedDataGridView_ArticoleComandaTransfer.DisplayedRowCount(true);
                // An empty or hidden grid has no first displayed cell, and there is nothing to
                // repaint.
                if (this.extendedDataGridView_ArticoleComandaTransfer.FirstDisplayedCell == null) return;
                int firstrow = this.extendedDataGridView_ArticoleComandaTransfer.FirstDisplayedCell.RowIndex;
                // For example, with rows 4 to 11 on screen, firstrow is 4, rowsShowed is 8 and
                // lastrow is 11.
                int lastrow = firstrow + rowsShowed - 1;
                for (int j = firstrow; j <= lastrow; j++)
                {
                    extendedDataGridView_ArticoleComandaTransfer.InvalidateRow(j);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Enters whole-order transfer mode. Only the order accept and cancel buttons are shown,
        /// the reservation pair is hidden, and the locations to choose a table from are listed.
        /// </summary>
        private void toolStripMenuItem_TransferaComanda_Click(object sender, EventArgs e)
        {
            this._transferType = TransferType.Comanda;
            lbl_TransferText.Text = "Alegeti masa pe care transferati comanda curenta";
            ShowRightPanel(this.panel_TransferaComanda);
            this.vistaButton_AcceptTransferComanda.Visible = true;
            this.vistaButton_RenuntTransferComanda.Visible = true;

            this.vistaButton_AcceptTransferRezervare.Visible = false;
            this.vistaButton_RenuntTransferRezervare.Visible = false;
            this.RefreshTransferInterface();

            this.AfiseazaLocatiiTransferComanda();
        }

        /// <summary>
        /// Switches to charging the order to a room account, loading the clients and reservations
        /// it can be charged to. _transferType is not changed here.
        /// </summary>
        private void toolStripMenuItem_TransferComandaPeCamera_Click(object sender, EventArgs e)
        {
            this.ShowRightPanel(this.panel_IncasareInCont);
            this.CitesteClienti();
            this.CitesteRezervariPentruTransferMasa();
        }
        #endregion


        #region BECUETI

        #endregion
    }
}
