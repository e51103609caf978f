/*
 * Handles the current-order screen of the restaurant form: deleting or cancelling lines of the
 * open order, marking lines as served, editing a line's specifications, and working out how many
 * product buttons and page selectors fit on screen. The handlers share the `_masa` table state,
 * the binding sources over the `ds_data` COMENZI and COMENZI_DETALII tables, and a
 * `_updateSpecificatii` flag. That flag is set by typing or by specification buttons, and cleared
 * by Accept, Cancel or the text box's Leave handler. Each database change goes through an
 * `FbCommand` on `globalShare`'s connection. The dataset is then accepted or rejected so it
 * matches the result.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using PubLine.Datasets;

using FirebirdSql.Data.FirebirdClient;

using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.CheckBoxes;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Forms;
using PubLine.Classes;
using ControlLibrary2005.Functions;
using PubLine.UserControls;
using System.Data.Common;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        #region Control Event Handlers

        #region Comanda Curenta

        /// <summary>
        /// Deletes the selected order line, or the whole menu it belongs to, from the database and
        /// the dataset. It then either cancels the now-empty order or rewrites the order's totals.
        /// </summary>
        private void vistaButton_StergeArticol_Click(object sender, EventArgs e)
        {
            if (_masa.IdComanda == -1)
            {
                Form_MessageBox.Show("Masa nu este deschisa!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                return;
            }

            // Without a selected line there is nothing to delete, so the handler returns without a
            // message.
            if (this.comenziDetaliiBindingSource.Current == null)
                return;

            DataRowView drvComanda = this.comenziBindingSource.Current as DataRowView;

            // verifica daca comanda este inchisa si daca da returneaza pt am terminat
            if (_masa.Cod == 0)
            {
                // These locks apply only when `_masa.Cod` is 0. A printed fiscal receipt or any
                // non-empty invoice number blocks every further change to the order.
                if (drvComanda["b_tiparit"].ParseBoolObject())
                {
                    Form_MessageBox.Show("Nu mai puteti efectua modificari asupra comenzii!", "Bonul fiscal a fost tiparit!", Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Error.ToBitmap());
                    return;
                }

                if (drvComanda["nr_factura"].ToString() != string.Empty)
                {
                    Form_MessageBox.Show("Nu mai puteti efectua modificari asupra comenzii!", "S-a generat factura!", Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                    return;
                }
            }

            // verifica daca articolul a fost comandat
            DataRowView drvArticol = this.comenziDetaliiBindingSource.Current as DataRowView;
            // A line already marked `comandat` cannot be deleted here; the cancel handler below
            // deals with such lines.
            if (drvArticol["comandat"].ParseBoolObject())
            {
                Form_MessageBox.Show("Nu puteti sterge acest articol deoarece a fost deja comandat!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Error.ToBitmap());
                return;
            }

            // daca diferenta intre totalul comenzii si totalul articolului selectat este negativa atunci returneaza
            if (TOTALPLATA_FARA_DISCOUNT_CLIENT() - decimal.Parse(drvArticol["total"].ToString()) < decimal.Zero)
            {
                // For example, an order total of 50 before client discount and a line total of 60
                // give -10, so the deletion is refused.
                Form_MessageBox.Show("Nu puteti sterge acest articol deoarece totalul comenzii va deveni negativ!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Error.ToBitmap());
                return;
            }

            // An `id_meniu` of "-1" marks a standalone line. Any other value ties the line to a
            // menu, and all lines with that value are removed together.
            string id_meniu = drvArticol["id_meniu"].ToString();

            // The warning text and icon depend on whether a single line or a whole menu is about
            // to go.
            using (Form_MessageBox f = id_meniu != "-1" ? new Form_MessageBox("Acest articol face parte dintr-un meniu!" + Environment.NewLine + "Sunteti sigur ca doriti sa stergeti acest meniu?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Warning.ToBitmap()) : new Form_MessageBox("Sunteti sigur ca doriti sa stergeti acest articol?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question.ToBitmap()))
            {
                // The accept button is coloured red so the confirmation stands out. Answering No
                // ends the handler before any database work.
                f.vistaButton_Accept.BaseColor = Color.LightCyan;
                f.vistaButton_Accept.ButtonColor = Color.Red;
                if (f.ShowDialog() == DialogResult.No) return;
            }

            // A single command object is used for every delete. It is later retargeted to update
            // the order row.
            FbCommand sqlcmdDeleteComandaDetaliu = new FbCommand(string.Empty, globalShare.GetDataConnectionServer()) { CommandText = @"DELETE FROM comenzi_detalii WHERE id=@id" };
            sqlcmdDeleteComandaDetaliu.Parameters.Add("@id", FbDbType.Integer);

            sqlcmdDeleteComandaDetaliu.Connection.OpenConnection();

            try
            {
                // In the menu case, the query picks every not-yet-deleted row whose trimmed
                // `id_meniu` matches. Each row is deleted in the database before it is removed
                // from the dataset.
                if (id_meniu != "-1")
                {
                    EnumerableRowCollection<DS_Data.COMENZI_DETALIIRow>
                        rowsToDelete = from c in ds_data.COMENZI_DETALII
                                       where c.RowState != DataRowState.Deleted && c["id_meniu"].ToString().Trim() == id_meniu
                                       orderby c.cantitate
                                       select c;
                    foreach (DataRow dr in rowsToDelete)
                    {
                        // The id is passed as its string form into an Integer parameter.
                        sqlcmdDeleteComandaDetaliu.Parameters["@id"].Value = dr["id"].ToString();
                        sqlcmdDeleteComandaDetaliu.ExecuteNonQuery();

                        dr.Delete();
                        dr.EndEdit();
                    }
                }
                else
                {
                    sqlcmdDeleteComandaDetaliu.Parameters["@id"].Value = drvArticol["id"].ToString();
                    sqlcmdDeleteComandaDetaliu.ExecuteNonQuery();

                    drvArticol.Delete();
                    drvArticol.EndEdit();
                }
            }
            catch (Exception ex)
            {
                // A failed delete only shows the error. Execution then goes on to the dataset
                // commit and total recalculation below.
                Form_MessageBox.Show(ex.Message, SystemIcons.Error);
            }
            finally
            {
                sqlcmdDeleteComandaDetaliu.Connection.OpenConnection();
            }

            // `AcceptChanges` drops the rows marked Deleted from the table, so the row count below
            // counts only the remaining lines.
            ds_data.COMENZI_DETALII.AcceptChanges();

            // daca nu mai sunt articole atunci anulez comanda
            if (ds_data.COMENZI_DETALII.Rows.Count == 0)
            {
                // With no lines left the whole order is cancelled, and no totals are written.
                this.AnuleazaComanda();
            }
            else
            {
                // The net value, VAT and total are recomputed from the remaining lines. They go
                // into the order row first, then into the database from that row.
                drvComanda["valoare"] = this.VALOARE();
                drvComanda["valoare_tva"] = this.TVA();
                drvComanda["total"] = this.TOTALPLATA();
                drvComanda.EndEdit();

                // The parameters are cleared because the old `@id` belongs to the detail delete.
                // All four values are then bound again for the order update.
                sqlcmdDeleteComandaDetaliu.CommandText = "UPDATE comenzi set valoare=@valoare,valoare_tva=@valoare_tva,total=@total WHERE id=@id";
                sqlcmdDeleteComandaDetaliu.Parameters.Clear();
                sqlcmdDeleteComandaDetaliu.Parameters.Add("@valoare", FbDbType.Numeric).Value = drvComanda["valoare"];
                sqlcmdDeleteComandaDetaliu.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = drvComanda["valoare_tva"];
                sqlcmdDeleteComandaDetaliu.Parameters.Add("@total", FbDbType.Numeric).Value = drvComanda["total"];
                sqlcmdDeleteComandaDetaliu.Parameters.Add("@id", FbDbType.Integer).Value = drvComanda["id"];

                sqlcmdDeleteComandaDetaliu.Connection.OpenConnection();
                sqlcmdDeleteComandaDetaliu.ExecuteNonQuery();
                sqlcmdDeleteComandaDetaliu.Connection.CloseConnection();

                // Commits the edited order row so the dataset no longer treats it as pending.
                ds_data.COMENZI.AcceptChanges();

                // The client discount is refreshed after the new totals, then the order summary is
                // redrawn.
                RefreshDiscountClient();

                this.RefreshInformatiiComanda();

                toolStripStatusLabel_Info.Text = "Articolul a fost sters!";
            }
        }

        /// <summary>
        /// Cancels the selected line, or every line of its menu, through `AnuleazaArticol`. Unlike
        /// deletion, it applies to lines already ordered and sends no SQL itself.
        /// </summary>
        private void vistaButton_AnuleazaArticol_Click(object sender, EventArgs e)
        {
            // Runs only when the order has lines and `_masa.StareComanda` is D.
            if (this.comenziDetaliiBindingSource.Count == 0) return;

            // daca masa nu are comanda deschisa iesi din procedura
            if (_masa.StareComanda != StareComanda.D)
                return;

            // daca bonul este tiparit atunci nu mai permite modificarea comenzii
            if (_masa.Cod == 0)
            {
                DataRowView drvComanda = this.comenziBindingSource.Current as DataRowView;
                // As in deletion, when `_masa.Cod` is 0 a printed receipt or an invoice number
                // blocks the cancellation.
                if (drvComanda["b_tiparit"].ParseBoolObject())
                {
                    Form_MessageBox.Show("Bonul fiscal a fost tiparit!" + Environment.NewLine + "Nu mai puteti efectua modificari asupra comenzii!", SystemIcons.Warning);
                    return;
                }

                if (drvComanda["nr_factura"].ToString() != string.Empty)
                {
                    MessageBox.Show("Nu mai puteti efectua modificari asupra comenzii!", "S-a generat factura!");
                    return;
                }
            }


            DataRowView drvArticol = this.comenziDetaliiBindingSource.Current as DataRowView;

            string denumireArticol = drvArticol["denumire_articol"].ToString().Trim();

            // Discount and markup lines are exempt from the ordered warning and the served block.
            // "DISCOUNT CLIENT 5" counts as a discount, "DISCOUNTED" does not.
            bool IsDiscount = (denumireArticol == "DISCOUNT")
                || denumireArticol.StartsWith("DISCOUNT CLIENT")
                || denumireArticol.StartsWith("DISCOUNT MENIU")
                || (denumireArticol == "ADAOS");

            bool b_comandat = drvArticol["comandat"].ParseBoolObject();
            string s = string.Empty;
            // For an ordered, non-discount line, `s` becomes a warning line placed in front of the
            // confirmation question.
            if ((b_comandat) && !IsDiscount)
            {
                s = "Acest articol a fost comandat!" + Environment.NewLine;
            }

            // A served line cannot be cancelled at all unless it is a discount or markup line.
            if (drvArticol["servit"].ParseBoolObject() && !IsDiscount)
            {
                Form_MessageBox.Show("Acest articol a fost servit!" + Environment.NewLine + "Articolul nu mai poate fi anulat!", SystemIcons.Error);
                return;
            }

            string id_meniu = drvArticol["id_meniu"].ToString();

            // The question differs for a standalone line and a menu. Answering No leaves the order
            // untouched.
            if (id_meniu == "-1")
            {
                if (Form_MessageBox.Show(s + "Sigur doriti sa anulati acest articol?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.No)
                    return;
            }
            else
            {
                if (Form_MessageBox.Show(s + Environment.NewLine + "Articolul face parte dintr-un meniu!" + Environment.NewLine + "Sigur doriti sa anulati meniul?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Warning) == DialogResult.No)
                    return;
            }

            if (id_meniu == "-1")
            {
                AnuleazaArticol(drvArticol.Row);
            }
            else
            {
                // Every non-deleted line of the same menu is picked, ordered by quantity, and
                // cancelled one by one.
                EnumerableRowCollection<DS_Data.COMENZI_DETALIIRow>
                    rowsToDelete = from c in ds_data.COMENZI_DETALII
                                   where c.RowState != DataRowState.Deleted && c["id_meniu"].ToString().Trim() == id_meniu
                                   orderby c.cantitate
                                   select c;
                foreach (DataRow dr in rowsToDelete)
                {
                    AnuleazaArticol(dr);
                }
            }

            RefreshDiscountClient();
            RefreshInformatiiComanda();

            // Redraws the grid row that is current; this expects the grid to still have a current
            // row.
            this.extendedDataGridView_ArticoleComanda.InvalidateRow(extendedDataGridView_ArticoleComanda.CurrentRow.Index);
        }

        /// <summary>
        /// Sets the served state of the current line to the toggle button's checked state, then
        /// redraws the whole grid.
        /// </summary>
        private void vistaButton_ServitArticolMic_Click(object sender, EventArgs e)
        {
            if (this.comenziDetaliiBindingSource.Count == 0) return;
            DataRowView drv = comenziDetaliiBindingSource.Current as DataRowView;
            ServesteArticol(drv.Row, vistaButton_ServitMic.Checked);
            this.extendedDataGridView_ArticoleComanda.Invalidate();
        }

        private void vistaButton_ServitArticolMic_CheckedChanged(object sender, EventArgs e)
        {
            // Black text when checked, light green when unchecked, so the toggle state shows at a
            // glance.
            if (vistaButton_ServitMic.Checked) vistaButton_ServitMic.ForeColor = Color.Black;
            else vistaButton_ServitMic.ForeColor = Color.FromArgb(128, 255, 128);
        }

        /// <summary>
        /// Switches the bottom panel to order specifications. Each click shows or hides the panel
        /// and its splitter together.
        /// </summary>
        private void vistaButton_SpecificatiiMic_Click(object sender, EventArgs e)
        {
            this.lbl_Specificatii.Text = "Specificatii";
            txt_SpecificatiiMic.Visible = true;
            richTextBox_InformatiiSuplimentareCazare.Visible = false;

            this.splitter_SpecificatiiMic.Visible = !splitter_SpecificatiiMic.Visible;
            panel_SpecificatiiMic.Visible = !panel_SpecificatiiMic.Visible;
            if (panel_SpecificatiiMic.Visible)
            {
                // Only on opening are the specification buttons rebuilt for the current line and
                // the text box focused.
                AfiseazaSpecificatii();
                txt_SpecificatiiMic.Focus();
            }

        }

        /// <summary>
        /// Fills the specification button strip for the current line. It does nothing when
        /// `showSpecificatii` is off, and hides the strip when no order is open.
        /// </summary>
        private void AfiseazaSpecificatii()
        {
            if (!showSpecificatii) return;

            flowLayoutPanel_Specificatii.Controls.Clear();

            if (_masa.StareComanda != StareComanda.D)
            {
                flowLayoutPanel_Specificatii.Visible = false;
                return;
            }

            FbCommand fbcmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            DataRowView drvArticol = this.comenziDetaliiBindingSource.Current as DataRowView;
            // With no current line the strip is already empty but keeps its earlier visibility.
            if (drvArticol == null) return;

            // A specification group applies when its trimmed code is a prefix of the article's
            // group code. For example, an article in group 0102 gets the groups coded 01 and 0102.
            fbcmd.CommandText = "SELECT * FROM grupe_specificatii WHERE " +
                                "(select first 1 trim(cod_grupa) from articole where cod=@cod)" +
                                " like trim(cod_grupa)||'%'";
            fbcmd.Parameters.Add("@cod", FbDbType.VarChar).Value = drvArticol["cod_articol"];

            fbcmd.Connection.OpenConnection();
            DataTable dt = new DataTable();
            dt.Load(fbcmd.ExecuteReader());
            fbcmd.Connection.CloseConnection();

            foreach (DataRow dr in dt.Rows)
            {
                // One fixed-size button is made per specification row, styled with the form's
                // button colours.
                VistaButton btn = new VistaButton();
                btn.Margin = new Padding(1);
                btn.Size = new Size(92, 34);
                btn.BaseColor = _baseButtonColor;
                btn.ButtonColor = _buttonColor;
                btn.ForeColor = Color.Black;
                btn.Font = new Font("Arial", 8.25f, FontStyle.Bold);
                btn.Text = dr["denumire_specificatie"].ToString().Trim();
                btn.PreventFocus = true;
                btn.Cursor = Cursors.Hand;
                // All buttons share one click handler that reads the text off the clicked button.
                btn.Click += new EventHandler(btnSpec_Click);
                flowLayoutPanel_Specificatii.Controls.Add(btn);
            }

            // The strip is shown only when the query returned at least one specification.
            if (flowLayoutPanel_Specificatii.Controls.Count == 0) flowLayoutPanel_Specificatii.Visible = false;
            else flowLayoutPanel_Specificatii.Visible = true;
        }

        /// <summary>
        /// Adds the clicked specification to the comma-separated text. The text is left unchanged
        /// when the specification is already present or the panel is hidden.
        /// </summary>
        private void btnSpec_Click(object sender, EventArgs e)
        {
            if (!panel_SpecificatiiMic.Visible) return;

            if (txt_SpecificatiiMic.Text == string.Empty)
            {
                txt_SpecificatiiMic.Text = (sender as VistaButton).Text;
            }
            else
            {
                // Entries are trimmed before the comparison. For "Fara ceapa, Picant", clicking
                // "Picant" adds nothing, while clicking "Rece" gives "Fara ceapa, Picant, Rece".
                string[] specs = txt_SpecificatiiMic.Text.Split(',');

                for (int cnt = 0; cnt < specs.Length; cnt++)
                    specs[cnt] = specs[cnt].Trim();

                if (!specs.Contains((sender as VistaButton).Text.Trim()))
                    txt_SpecificatiiMic.Text += ", " + (sender as VistaButton).Text.Trim();
            }
            // The unsaved-change flag is set only when the text box is editable. The Leave handler
            // checks this flag.
            _updateSpecificatii = !txt_SpecificatiiMic.ReadOnly;
            txt_SpecificatiiMic.Focus();
        }

        /// <summary>
        /// Saves the panel's text. In Cazare mode it writes the current reservation's extra
        /// information; otherwise it writes the current line's specifications.
        /// </summary>
        private void vistaButton_AcceptSpecificatii_Click(object sender, EventArgs e)
        {
            if (_currentDisplayMode == DisplayModes.Cazare)
            {
                // A reservation id of -1 means no stay period exists to attach the text to.
                if (btnRezervareCurenta.Rezervare.ID == -1)
                {
                    Form_MessageBox.Show("Adaugati o perioada de cazare!", SystemIcons.Error);
                    return;
                }

                try
                {
                    FbCommand fbcmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
                    // The reservation object receives the new text before the update runs. Cancel
                    // restores the text box from this same object.
                    this.btnRezervareCurenta.Rezervare.InformatiiSuplimentare = this.richTextBox_InformatiiSuplimentareCazare.Text.Trim();
                    fbcmd.CommandText = "UPDATE camere_rezervari SET inf_supl=@inf_supl WHERE id=@id";
                    fbcmd.Parameters.Add("@inf_supl", FbDbType.VarChar).Value = this.btnRezervareCurenta.Rezervare.InformatiiSuplimentare;

                    fbcmd.Parameters.Add("@id", FbDbType.Integer).Value = this.btnRezervareCurenta.Rezervare.ID;

                    fbcmd.Connection.OpenConnection();
                    fbcmd.ExecuteNonQuery();
                    fbcmd.Connection.CloseConnection();
                }
                catch (Exception ex)
                {
                    // On failure, pending hotel dataset changes are rejected and
                    // `globalShare.fbConn` is cleared before the error is shown.
                    ds_Hotel.RejectChanges();
                    globalShare.fbConn = null;
                    Form_MessageBox.Show(ex.Message, SystemIcons.Error);
                    return;
                }



                // The flag is cleared first, then the extra-information button's click handler is
                // invoked.
                _updateInformatiiSuplimentareCazare = false;
                this.vistaButton_InformatiiSuplimentareCazare.PerformClick();
            }
            else
            {
                // An order must be open before any line specifications can be saved.
                if (_masa.IdComanda == -1)
                {
                    Form_MessageBox.Show("Masa nu este deschisa!", SystemIcons.Error);
                    return;
                }

                DataRowView drv = this.comenziDetaliiBindingSource.Current as DataRowView;
                if (drv == null) return;

                // The bound text is written into the row (Mono does not validate the box when
                // Accept is clicked), and EndEdit commits it so drv["specificatii"] holds the
                // typed value before it is sent.
                foreach (Binding binding in txt_SpecificatiiMic.DataBindings) binding.WriteValue();
                drv.EndEdit();

                // The update targets only the `specificatii` column of the current line.
                FbCommand fbcmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer()) { CommandText = "UPDATE comenzi_detalii SET specificatii = @specificatii WHERE id=@id" };
                fbcmd.Parameters.Add("@id", FbDbType.Integer).Value = drv["id"].ToString();
                fbcmd.Parameters.Add("@specificatii", FbDbType.VarChar).Value = drv["specificatii"].ToString();

                try
                {
                    fbcmd.Connection.OpenConnection();
                    fbcmd.ExecuteNonQuery();
                    // Only the detail table is accepted on success, but a failure rejects pending
                    // changes in the whole `ds_data`.
                    ds_data.COMENZI_DETALII.AcceptChanges();
                }
                catch (Exception ex)
                {
                    ds_data.RejectChanges();
                    globalShare.fbConn = null;
                    Form_MessageBox.Show(ex.Message, SystemIcons.Error);
                    return;
                }
                finally
                {
                    fbcmd.Connection.CloseConnection();
                }



                // The flag is cleared before the toggle hides the panel, so the text box's Leave
                // handler does not ask to save again.
                _updateSpecificatii = false;
                this.vistaButton_SpecificatiiMic.PerformClick();
            }
        }

        /// <summary>
        /// Drops unsaved edits and hides the panel. In Cazare mode the text comes from the stored
        /// reservation; otherwise pending detail changes are rejected.
        /// </summary>
        private void vistaButton_RenuntSpecificatii_Click(object sender, EventArgs e)
        {
            if (_currentDisplayMode == DisplayModes.Cazare)
            {
                this.richTextBox_InformatiiSuplimentareCazare.Text = this.btnRezervareCurenta.Rezervare.InformatiiSuplimentare;
                panel_SpecificatiiMic.Visible = false;

                _updateInformatiiSuplimentareCazare = false;
            }
            else
            {
                this.ds_data.COMENZI_DETALII.RejectChanges();
                // `ResetCurrentItem` makes the bound controls re-read the reverted row.
                this.comenziDetaliiBindingSource.ResetCurrentItem();

                panel_SpecificatiiMic.Visible = false;

                _updateSpecificatii = false;
            }
        }

        /// <summary>
        /// Asks to save when the specification text box loses focus with unsaved edits. Focus
        /// moving to Accept or Cancel is skipped, since those buttons save or discard themselves.
        /// </summary>
        private void txt_SpecificatiiMic_Leave(object sender, EventArgs e)
        {
            if (_updateSpecificatii)
            {
                if (this.ActiveControl != vistaButton_RenuntSpecificatii && this.ActiveControl != vistaButton_AcceptSpecificatii)
                {
                    if (Form_MessageBox.Show("Ati modificat specificatiile!" + Environment.NewLine + "Doriti sa salvati datele?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.Yes)
                    {
                        DataRowView drv = this.comenziDetaliiBindingSource.Current as DataRowView;

                        FbCommand fbcmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer()) { CommandText = "UPDATE comenzi_detalii SET specificatii = @specificatii WHERE id=@id" };
                        fbcmd.Parameters.Add("@id", FbDbType.Integer).Value = drv["id"].ToString();
                        fbcmd.Parameters.Add("@specificatii", FbDbType.VarChar).Value = drv["specificatii"].ToString();


                        try
                        {
                            fbcmd.Connection.OpenConnection();
                            fbcmd.ExecuteNonQuery();
                            // A successful save accepts every pending change in `ds_data`, not
                            // only the detail table.
                            ds_data.AcceptChanges();

                            toolStripStatusLabel_Info.Text = "Datele au fost salvate!";
                        }
                        catch (Exception ex)
                        {
                            toolStripStatusLabel_Info.Text = "A aparut o eroare la salvarea datelor!";

                            ds_data.RejectChanges();
                            globalShare.fbConn = null;
                            Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
                            // Returning here keeps the flag set, so the next Leave asks again.
                            return;
                        }
                        finally
                        {
                            fbcmd.Connection.CloseConnection();
                        }
                    }
                    else
                    {
                        toolStripStatusLabel_Info.Text = "Specificatiile nu au fost salvate!";
                        // Declining runs the cancel handler, which reverts the row and hides the
                        // panel.
                        this.vistaButton_RenuntSpecificatii.PerformClick();
                    }
                    _updateSpecificatii = false;
                }
            }
        }

        /// <summary>
        /// Any keystroke in an editable box marks the specifications as changed.
        /// </summary>
        private void txt_SpecificatiiMic_KeyPress(object sender, KeyPressEventArgs e)
        {
            _updateSpecificatii = !txt_SpecificatiiMic.ReadOnly;
        }

        #endregion

        #endregion


        /// <summary>
        /// Works out the product grid and the pager for the given control. It also resets paging to
        /// the first page.
        /// </summary>
        private void CalculeazaDetaliiAfisare(Control controlToDisplay, DataView dtRows)
        {
            // calculez numarul maxim de produse pe rand in functie de controlul in care vor fi afisate produsele
            int currentWidth = controlToDisplay.Padding.Left + controlToDisplay.Padding.Right;
            nrMaxProdusePeRand = 0;
            // Each product takes its minimum width plus a 2-pixel gap and is counted only while
            // the sum stays below the width. With width 500, no padding and a minimum of 100, four
            // fit (408 pixels).
            while ((currentWidth + 2 + minimumWidthProdus) < controlToDisplay.Width)
            {
                currentWidth += minimumWidthProdus + 2;
                nrMaxProdusePeRand++;
            }
            // At least one product per row is kept, even when the control is narrower than one
            // product.
            if (nrMaxProdusePeRand == 0) nrMaxProdusePeRand = 1;

            // dupa care calc latimea fiecarui articol
            int _TotalWidthArticole = controlToDisplay.Width - currentWidth;
            // The leftover width, minus 2 per product, is shared out by integer division. In the
            // example above: 100 + (92 - 8) / 4 = 121.
            widthArticol = minimumWidthProdus + ((_TotalWidthArticole - 2 * nrMaxProdusePeRand) / nrMaxProdusePeRand);

            // la fel si pt linii
            int currentHeight = controlToDisplay.Padding.Top + controlToDisplay.Padding.Bottom;
            nrMaxArticolePeColoana = 0;
            // Rows are counted the same way with a fixed height. They can come out as 0, which
            // leaves 0 per page and 0 pages.
            while ((currentHeight + 2 + heightArticol) < controlToDisplay.Height)
            {
                currentHeight += 2 + heightArticol;
                nrMaxArticolePeColoana++;
            }

            // numarul total de articole pe pagina
            nrPaginiArticole = 0;
            firstPage = 1;
            currentPageArticole = 1;
            nrMaxArticolePePagina = nrMaxProdusePeRand * nrMaxArticolePeColoana;
            // Pages round up. For example, 25 products at 12 per page give 3 pages.
            if ((nrMaxArticolePePagina > 0) && (dtRows != null)) nrPaginiArticole = (int)Math.Ceiling((decimal)dtRows.Count / nrMaxArticolePePagina);

            // calculez cate PageSelectors incap in flowLayoutPanel_Pagini
            currentWidth = flowLayoutPanel_Pagini.Padding.Left + flowLayoutPanel_Pagini.Padding.Right;
            nrMaxPageSelectorsVisible = 0;
            // Counts how many page selectors of fixed width, each with a 2-pixel gap, fit across
            // the pager panel.
            while ((currentWidth + widthPageSelector + 2) < flowLayoutPanel_Pagini.Width)
            {
                currentWidth += widthPageSelector + 2;
                nrMaxPageSelectorsVisible++;
            }
        }
    }
}
