/*
 * Moves the open order to another table, chosen by location and then by table. The same partial
 * form also handles changing the order's waiter, searching the reservation grid from a text box,
 * and attaching a reservation and its client to the order before payment. The transfer path is
 * AfiseazaLocatiiTransferComanda, then AfiseazaMeseTransferComanda, then the table click handler,
 * then the accept or cancel handler. These steps share form state: locatieTransfer (selected
 * location button), btnMasaTransfer (target table button), _masa (current table and order),
 * btnComandaCurenta (its Tag is the order id) and _transferType. The location must be set before
 * the tables are loaded, because the table query reads locatieTransfer.Tag.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Functions;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Buttons;
using PubLine.Datasets;
using PubLine.UserControls;
using PubLine.Classes;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Rebuilds the location picker from locatii rows with tip=0, checks the location saved in
        /// LastCodLocatie (or the first button if none matches), then loads that location's tables.
        /// </summary>
        private void AfiseazaLocatiiTransferComanda()
        {
            // Emptying the dataset first stops a reload from adding rows to those of an earlier
            // transfer.
            ds_Transfer.Clear();
            ds_Transfer.AcceptChanges();
            // Both selections are reset so a button from an earlier transfer cannot stay selected.
            // The table selection is set again when the tables are listed.
            locatieTransfer = null;
            btnMasaTransfer = null;

            FbCommand cmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            cmd.CommandText = "SELECT * FROM locatii WHERE tip=0";
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Transfer.LOCATII.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            // This row (COD 0, blank name) is added after the query runs, so the loop also turns
            // it into a button. There is therefore always at least one button, which the fallback
            // to Controls[0] needs.
            ds_Transfer.LOCATII.AddLOCATIIRow(0, " ", null, 0);

            flowLayoutPanel_Locatii.SuspendLayout();
            flowLayoutPanel_Locatii.Controls.Clear();
            foreach (DS_Data.LOCATIIRow row in ds_Transfer.LOCATII)
            {
                ControlLibrary2005.RadioButtons.VistaRadioButton rb = new ControlLibrary2005.RadioButtons.VistaRadioButton();
                rb.TabStop = false;
                rb.CornerRadius = 8;
                rb.Appearance = Appearance.Button;
                rb.BorderColor = Color.Gray;
                rb.BaseColor = Color.Silver;
                rb.ButtonColor = Color.AliceBlue;
                rb.HighlightColor = Color.WhiteSmoke;
                rb.TextAlign = ContentAlignment.BottomRight;
                rb.Font = new Font("Arial", 10, FontStyle.Bold);
                rb.ForeColor = Color.Navy;
                rb.Font = new Font("Arial", 8.25f, FontStyle.Bold);
                rb.Size = new Size(80, 40);
                rb.Margin = new Padding(1, 1, 1, 2);

                rb.Padding = new Padding(2, 4, 3, 3);
                rb.TextAlign = ContentAlignment.TopLeft;
                rb.Shortcut.Font = new Font(rb.Shortcut.Font, FontStyle.Bold);
                rb.Shortcut.Show = true;
                rb.Shortcut.ForeColor = Color.Navy;
                rb.Shortcut.TextAlign = ContentAlignment.BottomRight;

                rb.Cursor = Cursors.Hand;
                // The Tag holds the location code. AfiseazaMeseTransferComanda reads it back, both
                // as the procedure parameter and as each table's CodLocatie.
                rb.Tag = row.COD;
                rb.Text = row.NUME;
                // The test is repeated below, where a match is also stored as locatieTransfer.
                if (row.COD == Properties.Settings.Default.LastCodLocatie)
                {
                    rb.Checked = true;
                }
                // Clicking a location only changes the selection and reloads its tables. Nothing
                // is written to the database.
                rb.Click += new EventHandler(radioBtnLocatie_Click);
                rb.CheckedChanged += new EventHandler(vistaRadioButtonBon_CheckedChanged);

                if (Properties.Settings.Default.LastCodLocatie == row.COD)
                {
                    rb.Checked = true;
                    this.locatieTransfer = rb;
                }

                flowLayoutPanel_Locatii.Controls.Add(rb);
            }
            flowLayoutPanel_Locatii.AutoSize = true;

            flowLayoutPanel_Locatii.ResumeLayout();
            // If no code matches the setting, the first button is used. For example, with
            // LastCodLocatie 7 and no location 7, the first loaded location is checked.
            if (locatieTransfer == null)
            {
                locatieTransfer = flowLayoutPanel_Locatii.Controls[0] as ControlLibrary2005.RadioButtons.VistaRadioButton;
                locatieTransfer.Checked = true;
            }

            // Called last, because it dereferences locatieTransfer, which is set just above.
            AfiseazaMeseTransferComanda();
        }

        /// <summary>
        /// Runs the stored procedure GetMeseLocatie for the selected location and the current
        /// order's waiter. It builds one VistaButtonMasa per returned table except the table being
        /// transferred, colours each by access and occupancy, and preselects the first.
        /// </summary>
        private void AfiseazaMeseTransferComanda()
        {
            FbCommand cmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            cmd.CommandText = "GetMeseLocatie";
            cmd.Parameters.Add("@cod_locatie", FbDbType.Integer);
            cmd.Parameters.Add("@cod_ospatar", FbDbType.Integer);
            // The location code is passed in its string form, as read from the button's Tag.
            cmd.Parameters["@cod_locatie"].Value = locatieTransfer.Tag.ToString();
            cmd.Parameters["@cod_ospatar"].Value = _masa.CodOspatar;
            cmd.CommandType = CommandType.StoredProcedure;

            ds_Transfer.MESE.Clear();
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Transfer.MESE.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);

            flowLayoutPanel_LocatieDetalii.Controls.Clear();
            flowLayoutPanel_LocatieDetalii.SuspendLayout();
            foreach (DataRow item in ds_Transfer.MESE.Rows)
            {
                // The order's own table is skipped so it cannot be its own target. The codes are
                // compared as strings.
                if (item["cod"].ToString() == _masa.Cod.ToString())
                {
                    continue;
                }

                VistaButtonMasa btnMasa = new VistaButtonMasa();
                btnMasa.vistaButton_Rezervari.Visible = false;
                btnMasa.Size = new Size(150, 60);

                btnMasa.Font = ConfigRestaurant.UserSettings.Font;
                btnMasa.ForeColor = Color.White;

                // These free-table colours come from user settings and are the default. Non-empty
                // colour names in the row override them below.
                btnMasa.BaseColor = ConfigRestaurant.UserSettings.Color_MasaLibera.BaseColor;
                btnMasa.ButtonColor = ConfigRestaurant.UserSettings.Color_MasaLibera.ButtonColor;
                btnMasa.BorderColor = ConfigRestaurant.UserSettings.Color_MasaLibera.BorderColor;
                // If reading any of the three colour columns throws, for example because a column
                // is absent, the catch restores all three defaults. A partial override is then
                // never kept.
                try
                {
                    if (item["basecolor_masalibera"].ToString() != string.Empty)
                    {
                        btnMasa.BaseColor = Color.FromName(item["basecolor_masalibera"].ToString());
                    }

                    if (item["buttoncolor_masalibera"].ToString() != string.Empty)
                    {
                        btnMasa.ButtonColor = Color.FromName(item["buttoncolor_masalibera"].ToString());
                    }

                    if (item["bordercolor_masalibera"].ToString() != string.Empty)
                    {
                        btnMasa.BorderColor = Color.FromName(item["bordercolor_masalibera"].ToString());
                    }
                }
                catch
                {
                    btnMasa.BaseColor = ConfigRestaurant.UserSettings.Color_MasaLibera.BaseColor;
                    btnMasa.ButtonColor = ConfigRestaurant.UserSettings.Color_MasaLibera.ButtonColor;
                    btnMasa.BorderColor = ConfigRestaurant.UserSettings.Color_MasaLibera.BorderColor;
                }

                btnMasa.TextAlign = ContentAlignment.TopLeft;
                btnMasa.Padding = new Padding(4);
                btnMasa.Margin = new Padding(1);
                btnMasa.Cursor = Cursors.Hand;

                //asociere Masa cu VistaButtonMasa
                PubLine.Classes.Masa masa = new PubLine.Classes.Masa();
                masa.Cod = int.Parse(item["cod"].ToString());
                masa.Denumire = ControlLibrary2005.Functions.Extensions.LEFT(item["denumire"].ToString(), 18);
                masa.NrScaune = int.Parse(item["nr_scaune"].ToString());
                masa.HasAcces = ControlLibrary2005.Functions.Extensions.ParseBoolObject(item["has_acces"]);
                // The open-order columns hold comma-separated lists. Only the first entry becomes
                // the single value, so "12,15" gives IdComanda 12. Each list must contain at least
                // one non-empty entry, or indexing [0] throws.
                masa.ListaIdComenziDeschise = item["id_comanda"].ToString();
                masa.IdComanda = int.Parse(masa.ListaIdComenziDeschise.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                masa.ListaNrComenziDeschise = item["nr_comanda"].ToString();
                masa.NrComanda = int.Parse(masa.ListaNrComenziDeschise.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                masa.ListaCodOspatari = item["cod_ospatar"].ToString();
                masa.CodOspatar = int.Parse(masa.ListaCodOspatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                masa.ListaUsernameOspatari = item["username_ospatar"].ToString();
                masa.UsernameOspatar = masa.ListaUsernameOspatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0];
                masa.ListaDenumireOspatari = item["nume_ospatar"].ToString();
                masa.DenumireOspatar = masa.ListaDenumireOspatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0];
                // The date columns are parsed from their string form, so each must hold a
                // parseable date.
                masa.DataComanda = DateTime.Parse(item["data_comanda"].ToString());
                masa.DataAsteptare = DateTime.Parse(item["data_asteptare"].ToString());
                masa.DataComandaFerma = DateTime.Parse(item["data_comanda_ferma"].ToString());
                masa.DataComandaServita = DateTime.Parse(item["data_comanda_servita"].ToString());
                // The location comes from the selected button, not the row. The accept handler
                // writes this value as the order's new cod_locatie.
                masa.CodLocatie = int.Parse(locatieTransfer.Tag.ToString());
                // stare_masa may hold either an enum member name or its numeric value, since
                // Enum.Parse accepts both.
                masa.StareMasa = (PubLine.Classes.StareMasa)Enum.Parse(typeof(PubLine.Classes.StareMasa), item["stare_masa"].ToString());
                masa.OraRezervare = DateTime.Parse(item["ora_rezervare"].ToString());
                masa.DenumireClientRezervare = item["denumire_client_rezervare"].ToString();
                btnMasa.Masa = masa;

                // These overrides run after the per-row colours, so they take precedence. A table
                // with no access gets the forbidden colours. A table with access and an IdComanda
                // other than -1 gets the occupied colours. Any other table keeps its free colours.
                if (btnMasa.Masa.HasAcces == false)
                {
                    btnMasa.BaseColor = ConfigRestaurant.UserSettings.Color_MasaAccesInterzis.BaseColor;
                    btnMasa.ButtonColor = ConfigRestaurant.UserSettings.Color_MasaAccesInterzis.ButtonColor;
                    btnMasa.BorderColor = ConfigRestaurant.UserSettings.Color_MasaAccesInterzis.BorderColor;
                }

                if ((btnMasa.Masa.IdComanda != -1) && (btnMasa.Masa.HasAcces == true))
                {
                    btnMasa.BaseColor = ConfigRestaurant.UserSettings.Color_MasaOcupata.BaseColor;
                    btnMasa.ButtonColor = ConfigRestaurant.UserSettings.Color_MasaOcupata.ButtonColor;
                    btnMasa.BorderColor = ConfigRestaurant.UserSettings.Color_MasaOcupata.BorderColor;
                }
                // The highlight is derived from the final ButtonColor with a factor of 0.6, so it
                // follows whichever colour set was applied.
                btnMasa.HighlightColor = globalShare.GetLighterColor(btnMasa.ButtonColor, 0.6F);

                // A table click only records the target (and, in product mode, opens the product
                // panel). The transfer itself happens in the accept handler.
                btnMasa.Click += new EventHandler(radioBtnMasa_Click);
                flowLayoutPanel_LocatieDetalii.Controls.Add(btnMasa);

                flowLayoutPanel_LocatieDetalii.ResumeLayout();
            }

            // The first listed table is preselected, so Accept works without a click when at least
            // one other table exists.
            if (flowLayoutPanel_LocatieDetalii.Controls.Count > 0)
            {
                btnMasaTransfer = flowLayoutPanel_LocatieDetalii.Controls[0] as VistaButtonMasa;
                btnMasaTransfer.Checked = true;
            }
        }

        /// <summary>
        /// Makes the clicked location current and reloads its tables. The table buttons of the
        /// previous location are cleared from the panel.
        /// </summary>
        private void radioBtnLocatie_Click(object sender, EventArgs e)
        {
            ControlLibrary2005.RadioButtons.VistaRadioButton btnRB = sender as ControlLibrary2005.RadioButtons.VistaRadioButton;
            locatieTransfer = btnRB;
            AfiseazaMeseTransferComanda();
        }

        /// <summary>
        /// Records the clicked table as the target. Only in product-transfer mode does it also show
        /// the product panel, refresh it, and read the target table's orders by table code.
        /// </summary>
        private void radioBtnMasa_Click(object sender, EventArgs e)
        {
            VistaButtonMasa btn = sender as VistaButtonMasa;
            btnMasaTransfer = btn;

            if (_transferType == TransferType.Produse)
            {
                lbl_TransferProduse.Text = btnMasaTransfer.Masa.Denumire + " - alegeti comanda pe care transferati produsele";
                this.ShowRightPanel(panel_TransferaProduse);
                RefreshTransferInterface();
                CitesteComenziMasaTransfer(btnMasaTransfer.Masa.Cod.ToString());
            }
        }

        /// <summary>
        /// Checks run in this order: a target exists, the current order has state D, the user
        /// confirms if there is an access or occupancy warning, and transfer rights are present.
        /// Only then is the order row updated to the target table and location, and the screen
        /// reloaded.
        /// </summary>
        private void vistaButton_AcceptTransferComanda_Click(object sender, EventArgs e)
        {
            if (btnMasaTransfer == null)
            {
                Form_MessageBox.Show("Nu ati ales o masa pentru transfer!", SystemIcons.Error);
                return;
            }

            // Only an order in state D can be moved. Any other state stops here with an error.
            if (_masa.StareComanda != StareComanda.D)
            {
                Form_MessageBox.Show("Comanda curenta nu este deschisa!", SystemIcons.Error);
                return;
            }

            // Only one warning is asked. A table without access gets the access question.
            // Otherwise, a table whose first waiter code differs from the logged-in user gets the
            // occupied question. Answering No cancels the transfer.
            if (btnMasaTransfer.Masa.HasAcces == false)
            {
                if (Form_MessageBox.Show
                    (
                        "Ospatarul " + _masa.DenumireOspatar + " nu are acces la masa " + btnMasaTransfer.Masa.Denumire + Environment.NewLine + "Sunteti sigur(a) ca doriti sa continuati?",
                        "Transfer comanda",
                        Form_MessageBox.MessageBoxButtons.YesNo,
                        SystemIcons.Question
                     ) == DialogResult.No
                   )
                {
                    return;
                }
            }
            else if (btnMasaTransfer.Masa.CodOspatar != int.Parse(globalShare.currentUser.Cod))
            {
                if (Form_MessageBox.Show
                    (
                        "Masa este deja ocupata de un alt ospatar!" + Environment.NewLine + "Sunteti sigur(a) ca doriti sa continuati?",
                        "Transfer comanda",
                        Form_MessageBox.MessageBoxButtons.YesNo,
                        SystemIcons.Question
                     ) == DialogResult.No
                   )
                {
                    return;
                }
            }

            // A user without PoateTransferaComanda must have another user authenticate.
            // Cancelling, or a user who also lacks the right, aborts. The dialog is disposed on
            // both paths.
            if (!globalShare.currentUser.PoateTransferaComanda)
            {
                Form_Autentificare frm = new Form_Autentificare(true, "Transfera " + btnComandaCurenta.Text.Trim() + Environment.NewLine + " la " + btnMasaTransfer.Text.Trim());
                if ((frm.ShowDialog(this) == DialogResult.Cancel) ||
                    !frm.SelectedUser.PoateTransferaComanda)
                {
                    frm.Dispose();
                    Form_MessageBox.Show("Nu aveti drepturi suficiente pentru a efectua aceasta operatie!", SystemIcons.Error);
                    return;
                }

                frm.Dispose();
            }

            //upd comanda
            FbCommand cmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            // Only the order whose id is in btnComandaCurenta.Tag is moved. Both its table code
            // and its location code are taken from the target button.
            cmd.CommandText = "UPDATE comenzi SET cod_masa=@cod_masa, cod_locatie=@cod_locatie WHERE id=@id";
            cmd.Parameters.Add("@cod_masa", FbDbType.Integer).Value = btnMasaTransfer.Masa.Cod;
            cmd.Parameters.Add("@cod_locatie", FbDbType.Integer).Value = btnMasaTransfer.Masa.CodLocatie;
            cmd.Parameters.Add("@id", FbDbType.Integer).Value = btnComandaCurenta.Tag.ToString();
            CommonFunctions.OpenConnection(cmd.Connection);
            cmd.ExecuteNonQuery();
            CommonFunctions.CloseConnection(cmd.Connection);

            // The mode is cleared and the panel switched before the open orders are reloaded. The
            // same order is then reopened by id, so the screen shows it at its new table.
            _transferType = TransferType.None;
            this.ShowRightPanel(panel_MainArticole);
            RefreshTransferInterface();
            CitesteComenziDeschise();
            DeschideComanda(int.Parse(btnComandaCurenta.Tag.ToString()));
        }

        /// <summary>
        /// Leaves transfer mode without writing to the database. It reloads the open orders,
        /// reopens the current order, and re-clicks the order and articles buttons to restore the
        /// normal view.
        /// </summary>
        private void vistaButton_RenuntTransferComanda_Click(object sender, EventArgs e)
        {
            _transferType = TransferType.None;
            CitesteComenziDeschise();
            DeschideComanda(int.Parse(btnComandaCurenta.Tag.ToString()));
            this.ShowRightPanel(panel_MainArticole);
            RefreshTransferInterface();
            if (btnComandaCurenta != null)
            {
                btnComandaCurenta.PerformClick();
            }
            vistaButton_Articole.PerformClick();
        }

        /// <summary>
        /// Changes the waiter of the open order. A newly authenticated user without
        /// AccesToateMesele must have a mese_ospatari row for this table, or the change is
        /// cancelled. The order row is then updated, followed by the local _masa.
        /// </summary>
        private void toolStripMenuItem_SchimbaOspatar_Click(object sender, EventArgs e)
        {
            if (_masa.StareComanda != StareComanda.D)
            {
                Form_MessageBox.Show("Comanda nu este deschisa!", SystemIcons.Error);
                return;
            }

            Form_Autentificare frm = new Form_Autentificare(true, "Schimba ospatar!" + Environment.NewLine + " Introduceti parola ospatar nou!");
            if (frm.ShowDialog(this) == DialogResult.Cancel)
            {
                frm.Dispose();
                Form_MessageBox.Show("Operatia a fost anulata!", SystemIcons.Warning);
                return;
            }

            User oSelectedUser = frm.SelectedUser;
            frm.Dispose();
            
            FbCommand fbCmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            // The access count is only queried for users limited to specific tables. A count of 0
            // means this table is not one of theirs.
            if (oSelectedUser.AccesToateMesele == false)
            {
                fbCmd.CommandText = "SELECT COUNT(*) FROM mese_ospatari WHERE cod_masa=@cod_masa AND cod_ospatar=@cod_ospatar";
                fbCmd.Parameters.Add("@cod_masa", FbDbType.Integer).Value = _masa.Cod;
                fbCmd.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = oSelectedUser.Cod;
                CommonFunctions.OpenConnection(fbCmd.Connection);
                int _nrOspatariAlesi = int.Parse(fbCmd.ExecuteScalar().ToString());
                CommonFunctions.CloseConnection(fbCmd.Connection);

                if (_nrOspatariAlesi == 0)
                {
                    Form_MessageBox.Show("Operatia a fost anulata." + Environment.NewLine + "Ospatarul ales nu are acces la aceasta masa!", SystemIcons.Warning);
                    return;
                }
            }

            // The same command object is reused, so its parameters are cleared before the UPDATE
            // adds its own.
            fbCmd.Parameters.Clear();
            fbCmd.CommandText = "UPDATE comenzi SET cod_ospatar=@cod_ospatar WHERE id=@id";
            fbCmd.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = oSelectedUser.Cod;
            fbCmd.Parameters.Add("@id", FbDbType.Integer).Value = _masa.IdComanda;
            CommonFunctions.OpenConnection(fbCmd.Connection);
            fbCmd.ExecuteNonQuery();
            CommonFunctions.CloseConnection(fbCmd.Connection);
            Form_MessageBox.Show("Comanda a fost transferata ospatarului " + oSelectedUser.Denumire, SystemIcons.Information);

            // The in-memory table object is updated so RefreshInformatiiComanda shows the new
            // waiter without reloading from the database.
            _masa.CodOspatar = int.Parse(oSelectedUser.Cod);
            _masa.DenumireOspatar = oSelectedUser.Denumire;
            RefreshInformatiiComanda();
        }

        /// <summary>
        /// While the reservation grid is enabled, Up and Down move its current row and wrap around.
        /// With 5 rows, Up at row 0 goes to row 4 and Down at row 4 goes to row 0. Suppressing the
        /// key keeps it from also acting in the text box.
        /// </summary>
        private void txt_CautaRezervare_KeyDown(object sender, KeyEventArgs e)
        {
            if (extendedDataGridView_Rezervari.Enabled)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        {
                            if (camereRezervariBindingSource.Position <= 0)
                            {
                                camereRezervariBindingSource.Position = camereRezervariBindingSource.Count - 1;
                            }
                            else
                            {
                                camereRezervariBindingSource.Position--;
                            }
                            e.SuppressKeyPress = true;
                        }
                        break;
                    case Keys.Down:
                        {
                            if (camereRezervariBindingSource.Position == camereRezervariBindingSource.Count - 1)
                            {
                                camereRezervariBindingSource.Position = 0;
                            }
                            else
                            {
                                camereRezervariBindingSource.Position++;
                            }
                            e.SuppressKeyPress = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Arrow keys return early so navigating the grid does not re-filter it. Other keys filter
        /// by client name, room name or room code, or remove the filter when the box is empty or
        /// shows the prompt text.
        /// </summary>
        private void txt_CautaRezervare_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return;
            }

            if (extendedDataGridView_Rezervari.Enabled)
            {
                if (txt.Text.Trim() != string.Empty &&
                    txt.Text.Trim() != "Cauta rezervare")
                {

                    // The typed text passes through GetFormatedFilter before being placed between
                    // % wildcards. The result matches rows where any of the three fields contains
                    // it.
                    string valoareCautata = globalShare.GetFormatedFilter(txt.Text);
                    camereRezervariBindingSource.Filter = "denumire_client like '%" + valoareCautata + "%' OR denumire_camera like '%" + valoareCautata + "%' OR Convert(cod_camera,System.String) like '%" + valoareCautata + "%'";
                    // Keeps the caret at the end of the typed text.
                    txt.SelectionStart = txt.Text.Length;
                }
                else
                {
                    // After the filter is removed, the grid returns to the reservation already
                    // attached to the table, if it is found by id.
                    camereRezervariBindingSource.RemoveFilter();
                    int index = camereRezervariBindingSource.Find("id", _masa.Rezervare.ID);
                    if (index > -1)
                    {
                        camereRezervariBindingSource.Position = index;
                    }
                }

                // Changing the width and back makes the grid lay itself out again after filtering,
                // before the scrollbar helper column is updated.
                extendedDataGridView_Rezervari.Width += 1;
                extendedDataGridView_Rezervari.Width -= 1;
                extendedDataGridView_Rezervari.ShowHideScrollBarHelperColumn();
            }
        }

        /// <summary>
        /// Reuses the Enter logic so a click inside an already focused box also clears the prompt
        /// text. Passing null is fine because that handler never reads its event arguments.
        /// </summary>
        private void txt_CautaRezervare_MouseClick(object sender, MouseEventArgs e)
        {
            txt_CautaRezervare_Enter(sender, null);
        }

        /// <summary>
        /// Clears the prompt text and switches to regular black text for input. The prompt is
        /// detected only by its exact text.
        /// </summary>
        private void txt_CautaRezervare_Enter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.SelectAll();
            if (txt.Text == "Cauta rezervare")
            {
                txt.Text = "";
            }
            txt.Font = new Font(txt_CautaRezervare.Font, FontStyle.Regular);
            txt.ForeColor = Color.Black;
        }

        /// <summary>
        /// An empty box gets the prompt back in italic light grey (224,224,224). The KeyUp handler
        /// ignores that text, so it never becomes a filter.
        /// </summary>
        private void txt_CautaRezervare_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            if (txt.Text == string.Empty)
            {
                txt.Text = "Cauta rezervare";
            }
            txt.Font = new Font(txt_CautaRezervare.Font, FontStyle.Italic);
            txt.ForeColor = Color.FromArgb(224, 224, 224);
        }

        /// <summary>
        /// Before payment, links the selected reservation (and its client, if the order has none)
        /// to the current order. It saves those fields, removes the order's saved payments,
        /// switches to a different current reservation if needed, then refreshes totals and returns
        /// to the articles view.
        /// </summary>
        private void vistaButton_AcceptIncasareCont_Click(object sender, EventArgs e)
        {
            // The loop runs backwards because deleting newly added rows removes them from the
            // collection. A forward index would then skip rows.
            for (int i = ds_Tables.incasari.Rows.Count - 1; i > -1; i--)
            {
                ds_Tables.incasari.Rows[i].Delete();
            }

            // The order row is only updated when a real order exists. IdComanda -1 skips this
            // block.
            if (_masa.IdComanda != -1)
            {
                DataRowView drv = comenziBindingSource.Current as DataRowView;
                DataRowView drvRezervare = camereRezervariBindingSource.Current as DataRowView;
                // For table code -2 with reservation row id 0, the method returns here. The local
                // payment rows are already deleted, but the database delete below does not run.
                if (_masa.Cod == -2 && drvRezervare != null && int.Parse(drvRezervare["id"].ToString().Trim()) == 0)
                {
                    return;
                }

                if (drvRezervare != null)
                {
                    drv["id_rezervare"] = drvRezervare["id"];
                    _masa.Rezervare = Rezervare.FromDataRowCamereRezervariFull(drvRezervare.Row);
                }

                // The reservation's client is copied only when the order has no client yet. It is
                // looked up by the reservation's cod_client, and the address passes through LEFT
                // with 100.
                if (_masa.Rezervare.ID != 0)
                {
                    if (_masa.CodClient == string.Empty)
                    {
                        int index = clientiBindingSource.Find("cod", drvRezervare["cod_client"].ToString());
                        if (index >= 0)
                        {
                            DataRowView drvCurrentItem = clientiBindingSource[index] as DataRowView;

                            drv["cod_client"] = drvCurrentItem["cod"].ToString().Trim();
                            drv["denumire_client"] = drvCurrentItem["denumire"].ToString().Trim();
                            drv["cont_client"] = drvCurrentItem["analitic"].ToString().Trim();
                            drv["adresa"] = ControlLibrary2005.Functions.Extensions.LEFT(drvCurrentItem["adresa"].ToString().Trim(), 100);
                            drv["cod_agent"] = drvCurrentItem["cod_agent"].ToString();
                            drv["denumire_agent"] = drvCurrentItem["denumire_agent"].ToString();

                            _masa.CodClient = drvCurrentItem["cod"].ToString().Trim();
                            _masa.DenumireClient = drvCurrentItem["denumire"].ToString().Trim();
                        }
                    }
                }
                // Ends the row edit so the values just set are in place before they are read back
                // as UPDATE parameters.
                drv.EndEdit();

                FbCommand cmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
                cmd.CommandText = "UPDATE comenzi SET cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client,adresa=@adresa,cod_agent=@cod_agent,denumire_agent=@denumire_agent,id_rezervare=@id_rezervare WHERE id=@id";
                cmd.Parameters.Add("@cod_client", FbDbType.VarChar).Value = drv["cod_client"];
                cmd.Parameters.Add("@denumire_client", FbDbType.VarChar).Value = drv["denumire_client"];
                cmd.Parameters.Add("@cont_client", FbDbType.VarChar).Value = drv["cont_client"];
                cmd.Parameters.Add("@adresa", FbDbType.VarChar).Value = drv["adresa"];
                cmd.Parameters.Add("@cod_agent", FbDbType.VarChar).Value = drv["cod_agent"];
                cmd.Parameters.Add("@denumire_agent", FbDbType.VarChar).Value = drv["denumire_agent"];
                cmd.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = drv["id_rezervare"];
                cmd.Parameters.Add("@id", FbDbType.Integer).Value = drv["id"];
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
                CommonFunctions.CloseConnection(cmd.Connection);

                // The database already holds these values, so the local order rows are marked
                // unchanged.
                ds_data.COMENZI.AcceptChanges();
            }

            FbCommand cmd1 = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            // This delete runs even when no order exists, in which case it targets id_comanda -1.
            cmd1.CommandText = "DELETE FROM comenzi_incasari WHERE id_comanda=" + _masa.IdComanda;
            CommonFunctions.OpenConnection(cmd1.Connection);
            cmd1.ExecuteNonQuery();
            CommonFunctions.CloseConnection(cmd1.Connection);

            // When the reservation button on screen differs from the table's reservation, _masa is
            // reset to table code -2 with no order and the current user as waiter. That
            // reservation and its client are taken over, then DeschideMasa opens it.
            if ((btnRezervareCurenta != null) && (btnRezervareCurenta.Rezervare.ID != _masa.Rezervare.ID))
            {
                _masa.Cod = -2;
                _masa.CodLocatie = 0;
                _masa.CodOspatar = int.Parse(globalShare.currentUser.Cod);
                _masa.DenumireOspatar = globalShare.currentUser.Denumire;
                _masa.IdComanda = -1;
                _masa.Rezervare = btnRezervareCurenta.Rezervare;
                _masa.CodClient = btnRezervareCurenta.Rezervare.Client.Cod;
                _masa.DenumireClient = btnRezervareCurenta.Rezervare.Client.Denumire;
                DeschideMasa();
            }

            // Discount, order information and collected sums are refreshed in this order after any
            // reservation change, and then the articles view is shown.
            this.RefreshDiscountClient();
            this.RefreshInformatiiComanda();
            this.CalculeazaSumeIncasate();
            vistaButton_Articole.PerformClick();
        }

        /// <summary>
        /// Cancelling returns to the payment view by clicking vistaButton_Incasare.
        /// </summary>
        private void vistaButton_IncasareInContRenunt_Click(object sender, EventArgs e)
        {
            vistaButton_Incasare.PerformClick();
        }
    }
}
