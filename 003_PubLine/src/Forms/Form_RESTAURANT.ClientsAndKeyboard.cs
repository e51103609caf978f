/*
 * Handles the client, history, on-screen keyboard and transfer parts of the restaurant form,
 * working on the shared binding sources and the ds_data and ds_Transfer datasets. Accepting a
 * client writes it into the current order row or the current reservation, depending on
 * _currentDisplayMode, and persists it with a direct Firebird UPDATE. The search box filters
 * bsClienti and moves through it with the arrow keys; the Enter handler must first point bsClienti
 * and dataGridClienti at the client grid. Keyboard buttons send synthetic key presses, and the
 * latched Shift, Ctrl and Alt flags are released after each ordinary key. Transfer buttons move
 * quantities between the two datasets through TransferaArticol, splitting menus proportionally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using PubLine.Properties;
using PubLine.Datasets;
using ControlLibrary2005.Functions;
using CashRegisters.Classes;
using System.Drawing.Printing;
using System.Runtime.Serialization.Json;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ControlLibrary2005.Datagrids;
using PubLine.Classes;
using ControlLibrary2005.UserControls;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.RadioButtons;
using System.Data.Common;
using System.Transactions;
using PubLine.UserControls;
using Client = BaseLine.Classes.Client;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT
    {
        #region Clienti
        /// <summary>
        /// Attaches the client that is current in clientiBindingSource to the table's order or to
        /// the current reservation, then writes it to the database and returns to the item panel.
        /// With no current client row it does nothing.
        /// </summary>
        private void vistaButton_AcceptFactura_Click(object sender, EventArgs e)
        {
            // se pot schimba datele fiscale ale clientului asociat comenzii curente
            DataRowView drvClient = clientiBindingSource.Current as DataRowView;
            if (drvClient == null)
                return;

            // verificam daca clientul este in Black List
            if (drvClient["is_black_listed"].ParseBoolObject())
            {
                // Answering No stops here, before the order or the reservation is touched. The
                // message ends with the inf_supl_blacklist text of the client.
                if (Form_MessageBox.Show("Atentie!" + Environment.NewLine +
                                     "Acest client este introdus in lista neagra!" + Environment.NewLine +
                                     "Sunteti sigur(a) ca doriti sa continuati?" + Environment.NewLine + drvClient["inf_supl_blacklist"].ToString(), "Black list!",
                        Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Warning) == DialogResult.No)
                    return;
            }

            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    // An IdComanda of -1 means the table has no order yet. DeschideComandaNoua is
                    // expected to open one and set IdComanda, and the new id is kept in the Tag of
                    // btnComandaCurenta. The id is tested again below rather than in an else
                    // branch. If it is still -1, the save is skipped, but the discount and panel
                    // refreshes still run.
                    if (_masa.IdComanda == -1)
                    {
                        DeschideComandaNoua(null);
                        btnComandaCurenta.Tag = _masa.IdComanda;
                    }

                    if (_masa.IdComanda != -1)
                    {
                        // Se salveaza clientul in comanda.
                        DataRowView drvComanda = comenziBindingSource.Current as DataRowView;
                        // The document type comes from the transfer combobox and is saved together
                        // with the client fields.
                        drvComanda["tip_doc"] = multiColumnComboboxEx_TipDocumentTransfer.SelectedValue;

                        if (drvClient != null)
                        {
                            drvComanda["cod_client"] = drvClient["cod"].ToString().Trim();
                            drvComanda["denumire_client"] = drvClient["denumire"].ToString().Trim();
                            drvComanda["cont_client"] = drvClient["analitic"].ToString().Trim();
                            // Only the address is cut, to its first 100 characters. The other
                            // client fields are copied after trimming, except the two agent
                            // fields, which are not trimmed.
                            drvComanda["adresa"] = drvClient["adresa"].ToString().Trim().LEFT(100);
                            drvComanda["cod_agent"] = drvClient["cod_agent"].ToString();
                            drvComanda["denumire_agent"] = drvClient["denumire_agent"].ToString();

                            // _masa keeps the client code. The search box's KeyUp handler uses it
                            // to return to this client after the filter is cleared.
                            _masa.CodClient = drvClient["cod"].ToString().Trim();
                            _masa.DenumireClient = drvClient["denumire"].ToString().Trim();
                        }

                        // Commits the edit to the DataRow, so the parameters below read the new
                        // values. The row stays modified until AcceptChanges.
                        drvComanda.EndEdit();

                        // The UPDATE takes its values back from the order row, so the database
                        // ends up matching the in-memory row. The connection is opened only for
                        // this statement.
                        FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("", globalShare.GetDataConnectionServer());
                        cmd.CommandText = "UPDATE comenzi SET cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client,adresa=@adresa,cod_agent=@cod_agent,denumire_agent=@denumire_agent,tip_doc=@tip_doc WHERE id=@id";
                        cmd.Parameters.Add("@cod_client", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = drvComanda["cod_client"];
                        cmd.Parameters.Add("@denumire_client", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = drvComanda["denumire_client"];
                        cmd.Parameters.Add("@cont_client", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = drvComanda["cont_client"];
                        cmd.Parameters.Add("@adresa", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = drvComanda["adresa"];
                        cmd.Parameters.Add("@cod_agent", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = drvComanda["cod_agent"];
                        cmd.Parameters.Add("@denumire_agent", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = drvComanda["denumire_agent"];
                        cmd.Parameters.Add("@id", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = drvComanda["id"];
                        cmd.Parameters.Add("@tip_doc", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = drvComanda["tip_doc"];

                        cmd.Connection.OpenConnection();
                        // If this statement throws, the handler is left with the row edited but
                        // not accepted.
                        cmd.ExecuteNonQuery();
                        cmd.Connection.CloseConnection();

                        // AcceptChanges applies to the whole COMENZI table, not only this row. It
                        // marks the values just written as unchanged.
                        ds_data.COMENZI.AcceptChanges();
                    }

                    // Recomputes the client discount for the order, then shows the item panel and
                    // refreshes the order details.
                    RefreshDiscountClient();
                    ShowRightPanel(panel_MainArticole);
                    RefreshInformatiiComanda();
                    break;
                case DisplayModes.Cazare:
                    // After check-in, a client row with an empty code cannot replace the
                    // reservation's client. The test runs before any assignment, so the
                    // reservation keeps its previous client.
                    if (btnRezervareCurenta.Rezervare.CheckedIn && (drvClient["cod"].ToString() == string.Empty))
                    {
                        Form_MessageBox.Show("A fost facut CHECK-IN. Nu puteti sterge clientul asociat rezervarii!", SystemIcons.Exclamation);
                        return;
                    }

                    // A new Client object replaces the reservation's client. Only the code, name
                    // and analytic account are carried over.
                    if (drvClient != null)
                    {
                        // se seteaza clientul rezervarii
                        btnRezervareCurenta.Rezervare.Client = new Client()
                        {
                            Cod = drvClient["cod"].ToString(),
                            Denumire = drvClient["denumire"].ToString(),
                            Analitic = drvClient["analitic"].ToString(),
                        };
                    }

                    // The button is redrawn even for a reservation that is not yet saved, with ID
                    // -1. Only saved reservations get the UPDATE on camere_rezervari, after which
                    // the button is redrawn again.
                    btnRezervareCurenta.Refresh();
                    if (btnRezervareCurenta.Rezervare.ID != -1)
                    {
                        FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("", globalShare.GetDataConnectionServer());
                        cmd.CommandText = "UPDATE camere_rezervari SET cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client WHERE id=@id";
                        cmd.Parameters.Add("@cod_client", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = btnRezervareCurenta.Rezervare.Client.Cod;
                        cmd.Parameters.Add("@denumire_client", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = btnRezervareCurenta.Rezervare.Client.Denumire;
                        cmd.Parameters.Add("@cont_client", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = btnRezervareCurenta.Rezervare.Client.Analitic;
                        cmd.Parameters.Add("@id", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;

                        cmd.Connection.OpenConnection();
                        cmd.ExecuteNonQuery();
                        cmd.Connection.CloseConnection();
                        btnRezervareCurenta.Refresh();
                    }

                    ShowRightPanel(panel_ArticoleCazare);
                    RefreshInformatiiCazare();
                    break;
            }
        }

        /// <summary>
        /// Leaves the client selection without saving and returns to the item panel of the current
        /// mode. Any other mode leaves the panels as they are.
        /// </summary>
        private void vistaButton_RenuntFactura_Click(object sender, EventArgs e)
        {
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    ShowRightPanel(panel_MainArticole);
                    break;
                case DisplayModes.Cazare:
                    ShowRightPanel(panel_ArticoleCazare);
                    break;
            }
        }

        /// <summary>
        /// Arrow keys move through the filtered clients and wrap around. With 5 rows, Up at
        /// position 0 goes to 4 and Down at 4 goes to 0. SuppressKeyPress keeps the caret from
        /// moving in the text box. Return accepts only when the filter leaves exactly one client.
        /// </summary>
        private void txt_CautaClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridClienti.Enabled == false)
                return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    bsClienti.Position = bsClienti.Position <= 0 ? bsClienti.Count - 1 : bsClienti.Position - 1;
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Return:
                    if (bsClienti.Count == 1)
                    {
                        vistaButton_ClientAccept.PerformClick();
                    }
                    break;
                case Keys.Down:
                    bsClienti.Position = bsClienti.Position == bsClienti.Count - 1 ? 0 : bsClienti.Position + 1;
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void txt_CautaClient_KeyUp(object sender, KeyEventArgs e)
        {
                TextBox textbox = sender as TextBox;
                // Arrow keys are ignored here, so moving through the list with KeyDown does not
                // re-apply the filter or reset the position.
                switch (e.KeyCode)
                {
                    case Keys.Right:
                    case Keys.Left:
                    case Keys.Down:
                    case Keys.Up:
                        return;
                }

                if (dataGridClienti.Enabled)
            {
                // "Cauta client" is the placeholder text written by the Leave handler. It is
                // treated like an empty box.
                if ((textbox.Text.Trim() != string.Empty) && (textbox.Text.Trim() != "Cauta client"))
                {
                    // The search text goes through globalShare.GetFormatedFilter and then into a
                    // DataView filter. Typing 123 shows the rows where denumire, analitic,
                    // cod_fiscal, cod or telefon contain 123, or where cb_card, converted to a
                    // string, equals exactly 123.
                    string sFilter = globalShare.GetFormatedFilter(textbox.Text.Trim());
                    bsClienti.Filter =
                        @"denumire like '%" + sFilter +
                        @"%' OR analitic like '%" + sFilter +
                        @"%' OR cod_fiscal like '%" + sFilter +
                        @"%' OR cod like '%" + sFilter +
                        @"%' OR telefon like '%" + sFilter +
                        @"%' OR Convert( cb_card, 'System.String') = '" + sFilter + @"'";
                    // Keeps the caret at the end of the text after the list is refiltered.
                    textbox.SelectionStart = textbox.Text.Length;
                }
                else
                {
                    // With the box empty, all clients are shown again and the current table's
                    // client is reselected. Find returns -1 when the code is absent, and then the
                    // position is left as it is.
                    bsClienti.RemoveFilter();
                    int index = bsClienti.Find("cod", _masa.CodClient);
                    if (index > -1)
                        bsClienti.Position = index;
                }

                // Changing the width and restoring it forces the grid to lay itself out again
                // after the filter changes. The scrollbar helper column is then updated.
                dataGridClienti.Width++;
                dataGridClienti.Width--;
                dataGridClienti.ShowHideScrollBarHelperColumn();
            }
        }

        /// <summary>
        /// Points the shared bsClienti and dataGridClienti fields at the client binding source and
        /// grid when the client tab is selected. KeyDown and KeyUp work on these fields, so this
        /// must run before the user types. It also clears the placeholder and switches to regular
        /// black text.
        /// </summary>
        private void txt_CautaClient_Enter(object sender, EventArgs e)
        {
            var textbox = sender as TextBox;
            if (customTabControl_Clienti.SelectedTab == customTabPage_Client)
            {
                bsClienti = clientiBindingSource;
                dataGridClienti = extendedDataGridView_Clienti;
            }

            // Selecting everything first means the next keystroke replaces an existing search
            // instead of appending to it.
            textbox.SelectAll();
            if (textbox.Text == "Cauta client")
            {
                textbox.Text = "";
            }
            textbox.Font = new Font(textbox.Font, FontStyle.Regular);
            textbox.ForeColor = Color.Black;
        }

        private void txt_CautaClient_MouseClick(object sender, MouseEventArgs e)
        {
            // A mouse click reuses the Enter handler. The null event args are not read there.
            txt_CautaClient_Enter(sender, null);
        }

        /// <summary>
        /// An empty box gets the placeholder back, in light grey italics. The Enter and KeyUp
        /// handlers match this exact text, so the literal must stay the same in all three handlers.
        /// </summary>
        private void txt_CautaClient_Leave(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;
            if (textbox.Text == string.Empty)
            {
                textbox.Text = "Cauta client";
            }
            textbox.Font = new Font(textbox.Font, FontStyle.Italic);
            textbox.ForeColor = Color.FromArgb(224, 224, 224);
        }

        /// <summary>
        /// When panel_AMSClient is hidden, pending edits are dropped: the binding source's current
        /// edit is cancelled, then every change in the CLIENTI table is rejected.
        /// </summary>
        private void panel_Client_VisibleChanged(object sender, EventArgs e)
        {
            // resetez formularul clientului
            if (panel_AMSClient.Visible == false)
            {
                clientiBindingSource.CancelEdit();
                ds_data.CLIENTI.RejectChanges();
            }
        }

        /// <summary>
        /// Saves the client being edited. The agent name is taken from the combobox text. Text
        /// fields are trimmed and cut to the MaxLength of their dataset column, so they fit the
        /// column.
        /// </summary>
        private void vistaButton_SalvezClient_Click(object sender, EventArgs e)
        {
            DataRowView drvClient = clientiBindingSource.Current as DataRowView;
            drvClient["denumire_agent"] = multiColumnComboboxEx1.Text.Trim();
            drvClient["adresa"] = drvClient["adresa"].ToString().Trim().LEFT(ds_data.CLIENTI.ADRESAColumn.MaxLength);
            drvClient["denumire"] = drvClient["denumire"].ToString().Trim().LEFT(ds_data.CLIENTI.DENUMIREColumn.MaxLength);
            drvClient["delegat"] = drvClient["delegat"].ToString().Trim().LEFT(ds_data.CLIENTI.DELEGATColumn.MaxLength);
            drvClient["bi_serie"] = drvClient["bi_serie"].ToString().Trim().LEFT(ds_data.CLIENTI.BI_SERIEColumn.MaxLength);
            drvClient["bi_numar"] = drvClient["bi_numar"].ToString().Trim().LEFT(ds_data.CLIENTI.BI_NUMARColumn.MaxLength);
            drvClient["bi_pol"] = drvClient["bi_pol"].ToString().Trim().LEFT(ds_data.CLIENTI.BI_POLColumn.MaxLength);
            drvClient["masina"] = drvClient["masina"].ToString().Trim().LEFT(ds_data.CLIENTI.MASINAColumn.MaxLength);
            // An empty or DBNull card value, whose ToString is empty, is stored as 0.
            drvClient["cb_card"] = string.IsNullOrEmpty(drvClient["cb_card"].ToString()) ? 0 : drvClient["cb_card"];

            // When Client.UpdateClient returns false, the panel stays open and the edits stay
            // pending. Only a successful update commits and accepts the row.
            if (Client.UpdateClient(drvClient.Row) == false)
                return;

            clientiBindingSource.EndEdit();
            ds_data.CLIENTI.AcceptChanges();
            ShowRightPanel(panel_ClientiMain);
        }

        private void vistaButton_RenuntClient_Click(object sender, EventArgs e)
        {
            // Rejects every pending change in CLIENTI, not only the current row, and returns to
            // the client list.
            ds_data.CLIENTI.RejectChanges();
            ShowRightPanel(panel_ClientiMain);
        }

        /// <summary>
        /// Looks up the fiscal code with globalShare.GetInfoTert. On error it shows the returned
        /// text and leaves the row untouched.
        /// </summary>
        private void linkLabel_CodFiscal_Click(object sender, EventArgs e)
        {
            InfoTert tert = globalShare.GetInfoTert(txt_CodFiscal.Text.Trim());
            if (tert.IsError)
            {
                Form_MessageBox.Show(tert.Text, SystemIcons.Error);
                return;
            }
            DataRowView drvClient = clientiBindingSource.Current as DataRowView;
            drvClient["cod_fiscal"] = tert.CodFiscal;
            // The name is cut to 64 characters. EndEdit commits the fields to the row only. They
            // reach the database through the save button.
            drvClient["denumire"] = tert.Denumire.LEFT(64);
            drvClient["reg_com"] = tert.RegComert;
            drvClient["adresa"] = tert.Adresa;
            drvClient["judet"] = tert.Judet;
            drvClient.EndEdit();
        }
        #endregion

        #region Istoric
        /// <summary>
        /// Paints history rows pink when stare_comanda is "I" and b_tiparit is false. Any exception
        /// while reading the row is swallowed, and the row keeps its default drawing.
        /// </summary>
        private void extendedDataGridView_Istoric_RequestCustomColor(CustomColorEventArgs e)
        {
            try
            {
                var stare = e.RowView["stare_comanda"].ToString();
                if (e.RowView["b_tiparit"].ParseBoolObject() == false && stare == "I")
                {
                    e.DrawMode = DrawingMode.Color;
                    e.SelectionColor = new SelectionColor(Color.Pink, Color.Pink);
                    e.CurrentCellSelectionColor = e.SelectionColor;
                    e.DrawColor = new SelectionColor(Color.MistyRose, Color.MistyRose);
                }
            }
            catch {}
        }

        private void complexDateTime_Istoric_ValueChanged(ValueChangedEventArgs e)
        {
            // Every change of the date control reloads the history list through CitesteIstoric.
            CitesteIstoric();
        }

        /// <summary>
        /// Opens the first selected history row as an order or a reservation, depending on the
        /// display mode. An empty grid does nothing.
        /// </summary>
        private void vistaButton_DeschideIstoric_Click(object sender, EventArgs e)
        {
            if (extendedDataGridView_Istoric.Rows.Count == 0)
                return;

            DataRowView row = extendedDataGridView_Istoric.SelectedRows[0].DataBoundItem as DataRowView;
            if (_currentDisplayMode == DisplayModes.Restaurant)
            {
                // Each control in the panel is cast to VistaRadioButton. If a button with this
                // order id already exists, clicking it selects the order and the method stops.
                foreach (VistaRadioButton obj in flowLayoutPanel_ComenziDeschise.Controls)
                {
                    if (obj.Tag.ToString() == row["id"].ToString())
                    {
                        obj.PerformClick();
                        return;
                    }
                }
                panel_ButoaneExtra.Visible = true;
                flowLayoutPanel_RezervariDeschise.Visible = false;
                flowLayoutPanel_ComenziDeschise.Visible = true;
                splitter_ComenziDeschise.Visible = true;
                // The new button is added with state D. Date and total go through strings, so they
                // are parsed with the current culture. The last control is then clicked, which
                // relies on AdaugaButonComanda appending the new button.
                AdaugaButonComanda(flowLayoutPanel_ComenziDeschise, row["id"].ToString(), DateTime.Parse(row["data_comanda"].ToString()), row["nr_comanda"].ToString(), decimal.Parse(row["total"].ToString()), StareComanda.D);
                (flowLayoutPanel_ComenziDeschise.Controls[flowLayoutPanel_ComenziDeschise.Controls.Count - 1] as VistaRadioButton).PerformClick();
            }
            else
            {
                // In Cazare mode a reservation button with the same ID is reused. Otherwise a
                // Rezervare is built from the history row, and the button that
                // AdaugaButonRezervare returns is clicked.
                foreach (VistaButtonRezervare obj in flowLayoutPanel_RezervariDeschise.Controls)
                {
                    if (obj.Rezervare.ID == int.Parse(row["ID"].ToString()))
                    {
                        obj.PerformClick();
                        return;
                    }
                }
                panel_ButoaneExtra.Visible = true;
                flowLayoutPanel_ComenziDeschise.Visible = false;
                flowLayoutPanel_RezervariDeschise.Visible = true;
                splitter_ComenziDeschise.Visible = true;
                AdaugaButonRezervare(PubLine.Classes.Rezervare.FromDataRowCamereRezervariFull(row.Row)).PerformClick();
            }
        }

        /// <summary>
        /// Sends a key down and key up for the virtual key mapped from the button's lowercased
        /// text. Latched modifiers are then released, so Shift, Ctrl or Alt apply to one key only.
        /// Clicking Shift and then "a" holds Shift, presses A once, then lifts Shift.
        /// </summary>
        private void vistaButtonKeyboard_Click(object sender, EventArgs e)
        {
            VistaButton buton = sender as VistaButton;

            // Activates this form's window, so the synthetic keystrokes reach its focused control.
            WindowsApiFunctions.SetActiveWindow((long)(Handle));
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys[buton.Text.ToLower()], 0, 0, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys[buton.Text.ToLower()], 0, WindowsApi_KeybdEvents.VK_KEYUP, 0);
            ReleaseAlt();
            ReleaseControl();
            ReleaseShift();
        }

        /// <summary>
        /// Sends Tab in the same way. The three modifiers are released in a different order, but
        /// all three are released.
        /// </summary>
        private void vistaButton_Tab_Click(object sender, EventArgs e)
        {
            WindowsApiFunctions.SetActiveWindow((long)(Handle));
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["tab"], 0, 0, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["tab"], 0, WindowsApi_KeybdEvents.VK_KEYUP, 0);
            ReleaseShift();
            ReleaseAlt();
            ReleaseControl();
        }

        /// <summary>
        /// Flips the tracked capsON flag and sends an extended press and release of the caps key,
        /// with a fixed scan code argument. It then updates the letter captions to match.
        /// </summary>
        private void vistaButton_CapsLock_Click(object sender, EventArgs e)
        {
            capsON = !capsON;
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["caps"], 0x45, WindowsApi_KeybdEvents.KEYEVENTF_EXTENDEDKEY | 0, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["caps"], 0x45, WindowsApi_KeybdEvents.KEYEVENTF_EXTENDEDKEY | WindowsApi_KeybdEvents.KEYEVENTF_KEYUP, 0);
            SetCapsKeyVisuals();
            ReleaseShift();
            ReleaseAlt();
            ReleaseControl();
        }

        /// <summary>
        /// The first click only sends key down, so Shift stays held until the next ordinary key or
        /// a second click. Green marks the latched state. Ctrl and Alt follow the same pattern.
        /// </summary>
        private void vistaButton_Shift_Click(object sender, EventArgs e)
        {
            shiftON = !shiftON;
            if (shiftON)
            {
                WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["shift"], 0, 0, 0);
                vistaButton_Shift.ForeColor = Color.Lime;
            }
            else
            {
                ReleaseShift();
            }
        }

        private void vistaButton_Ctrl_Click(object sender, EventArgs e)
        {
            ctrlON = !ctrlON;
            if (ctrlON)
            {
                WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["ctrl"], 0, 0, 0);
                vistaButton_Ctrl.ForeColor = Color.Lime;
            }
            else
            {
                ReleaseControl();
            }
        }

        private void vistaButton_Alt_Click(object sender, EventArgs e)
        {
            altON = !altON;
            if (altON)
            {
                WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["alt"], 0, 0, 0);
                vistaButton_Alt.ForeColor = Color.Lime;
            }
            else
            {
                ReleaseAlt();
            }
        }

        /// <summary>
        /// Backspace and divide follow the same pattern as the letter keys: activate, press,
        /// release, then clear the modifiers.
        /// </summary>
        private void vistaButton_BackSpace_Click(object sender, EventArgs e)
        {
            WindowsApiFunctions.SetActiveWindow((long)(Handle));
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["back"], 0, 0, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["back"], 0, WindowsApi_KeybdEvents.VK_KEYUP, 0);
            ReleaseAlt();
            ReleaseControl();
            ReleaseShift();
        }

        private void vistaButton_Divide_Click(object sender, EventArgs e)
        {
            WindowsApiFunctions.SetActiveWindow((long)(Handle));
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["divide"], 0, 0, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["divide"], 0, WindowsApi_KeybdEvents.VK_KEYUP, 0);
            ReleaseShift();
            ReleaseAlt();
            ReleaseControl();
        }

        /// <summary>
        /// Letter buttons are the direct children of panel_Keyboard whose names start with
        /// "vistaButton_Letter". Only their captions change. The key handler lowercases the text
        /// before the lookup, so caption case never changes which key is sent.
        /// </summary>
        private void SetCapsKeyVisuals()
        {
            var buttons = panel_Keyboard.Controls.OfType<VistaButton>().Where(button => button.Name.StartsWith("vistaButton_Letter"));
            if (capsON)
            {
                vistaButton_CapsLock.ForeColor = Color.Lime;
                foreach (var button in buttons)
                {
                    var c = (Control)button;
                    c.Text = c.Text.ToUpper();
                }
            }
            else
            {
                // An inactive Caps Lock is shown in black, while released modifiers are shown in
                // white.
                vistaButton_CapsLock.ForeColor = Color.Black;
                foreach (var button in buttons)
                {
                    var c = (Control)button;
                    c.Text = c.Text.ToLower();
                }
            }
        }

        /// <summary>
        /// The key up is sent even when Shift was not latched. The release methods clear the flag
        /// and restore the white colour.
        /// </summary>
        private void ReleaseShift()
        {
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["shift"], 0, WindowsApi_KeybdEvents.VK_KEYUP, 0);
            shiftON = false;
            vistaButton_Shift.ForeColor = Color.White;
        }

        private void ReleaseControl()
        {
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["ctrl"], 0, WindowsApi_KeybdEvents.VK_KEYUP, 0);
            ctrlON = false;
            vistaButton_Ctrl.ForeColor = Color.White;
        }

        private void ReleaseAlt()
        {
            vistaButton_Alt.ForeColor = Color.White;
            altON = false;
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["alt"], 0, WindowsApi_KeybdEvents.VK_KEYUP, 0);
        }
        #endregion

        #region Transfer

        /// <summary>
        /// Sets which panels are enabled, based on the visible transfer panel. The product transfer
        /// check comes first. When neither transfer panel is visible, the normal command panels are
        /// enabled again.
        /// </summary>
        private void RefreshTransferInterface()
        {
            if (panel_TransferaProduse.Visible)
            {
                DataRowView drvArticolSelectat = comenziDetaliiBindingSource.Current as DataRowView;
                if (drvArticolSelectat != null)
                {
                    // The selected item's quantity is shown with three decimals, so 2 becomes
                    // 2.000 in the current culture. The transfer buttons parse this text back.
                    txt_CantitateTransfer.Text = decimal.Parse(drvArticolSelectat["cantitate"].ToString()).ToString("N3");
                }
                flowLayoutPanel_ComenziTransfer.Enabled = true;
                panel_ButoaneExtra.Enabled = false;
                panel_ButoanePrincipale.Enabled = false;
                panel_ButoaneComandaMic.Enabled = false;
                panel_SpecificatiiDetalii.Enabled = false;
                panel_RA.Enabled = false;
            }
            else if (panel_TransferaComanda.Visible)
            {
                flowLayoutPanel_Locatii.Enabled = true;
                panel_ButoaneExtra.Enabled = false;
                panel_ButoanePrincipale.Enabled = false;
                panel_ButoaneComandaMic.Enabled = false;
                panel_SpecificatiiDetalii.Enabled = false;
                panel_RA.Enabled = false;
            }
            else
            {
                flowLayoutPanel_ComenziDeschise.Enabled = true;
                panel_ButoaneExtra.Enabled = true;
                panel_ButoanePrincipale.Enabled = true;
                panel_ButoaneComandaMic.Enabled = true;
                panel_SpecificatiiDetalii.Enabled = true;
                panel_RA.Enabled = true;
            }
        }

        /// <summary>
        /// Moves the quantity typed in txt_CantitateTransfer from the order in ds_data into
        /// ds_Transfer. An id_meniu of "-1" marks a single item, and any other value marks a menu.
        /// </summary>
        private void vistaButton_AddToTransfer_Click(object sender, EventArgs e)
        {
            var drvArticolComanda = comenziDetaliiBindingSource.Current as DataRowView;
            if (drvArticolComanda == null)
            {
                return;
            }
            var sIdMeniu = drvArticolComanda["id_meniu"].ToString();

            // Text that is not a number throws here, before anything is moved.
            var dCantitateTransf = decimal.Parse(txt_CantitateTransfer.Text);
            int nrmeniuri = 0;
            if (sIdMeniu != "-1")
            {
                // Menus move only in whole portions. A request of 1.5 leaves 0.5 after the integer
                // part is removed, so it is rejected.
                if (dCantitateTransf - (int)dCantitateTransf > 0)
                {
                    Form_MessageBox.Show("Pentru meniuri puteti transfera numai portii intregi!", SystemIcons.Error);
                    return;
                }
                // Every row of the menu, in id order, moves its share for the requested portions,
                // rounded to 3 decimals away from zero. A row with cantitate 3 and nr_meniuri 2
                // moves 1.5 for one portion. A row with cantitate 1 and nr_meniuri 3 moves 0.667
                // for two portions. An nr_meniuri of 0 counts as 1.
                var items = ds_data.COMENZI_DETALII.Where(row => { return row["id_meniu"].ToString() == sIdMeniu; }).OrderBy(row => { return row.id; });
                foreach (var item in items)
                {
                    nrmeniuri = int.Parse(item["nr_meniuri"].ToString());
                    TransferaArticol(item, ds_data, ds_Transfer, Math.Round(decimal.Parse(item["cantitate"].ToString()) / (nrmeniuri == 0 ? 1 : nrmeniuri) * dCantitateTransf, 3, MidpointRounding.AwayFromZero), (int)dCantitateTransf);
                }
            }
            else
            {
                // A single item moves exactly the requested quantity and keeps its own nr_meniuri.
                TransferaArticol(drvArticolComanda.Row, ds_data, ds_Transfer, dCantitateTransf, int.Parse(drvArticolComanda["nr_meniuri"].ToString()));
            }

            // blocheaza panoul cu usile deschise cat timp exista articole pentru transfer
            if (ds_Transfer.COMENZI_DETALII.Rows.Count > 0)
            {
                flowLayoutPanel_ComenziDeschise.Enabled = false;
            }

            // Recomputes the client discount after the order's quantities change.
            RefreshDiscountClient();
        }

        /// <summary>
        /// Mirrors adding: quantities move from ds_Transfer back to ds_data, with the same
        /// whole-portion rule and the same proportional split for menus.
        /// </summary>
        private void vistaButton_RemoveFromTransfer_Click(object sender, EventArgs e)
        {
            var drvArticolComandaTransfer = comenziDetaliiTransfer_BindingSource.Current as DataRowView;
            if (drvArticolComandaTransfer == null)
            {
                return;
            }
            // The open-orders panel is disabled before validation. It stays disabled even when the
            // request is rejected.
            flowLayoutPanel_ComenziDeschise.Enabled = false;
            string sIdMeniu = drvArticolComandaTransfer["id_meniu"].ToString();
            decimal dCantitateTransf = decimal.Parse(txt_CantitateTransfer.Text);
            int nrmeniuri = 0;

            if (sIdMeniu != "-1")
            {
                if (dCantitateTransf - (int)dCantitateTransf > 0)
                {
                    Form_MessageBox.Show("Pentru meniuri puteti transfera numai portii intregi!", SystemIcons.Error);
                    return;
                }
                var items = ds_Transfer.COMENZI_DETALII.Where(row => { return row["id_meniu"].ToString() == sIdMeniu; }).OrderBy(row => { return row.id; });
                foreach (var item in items)
                {
                    nrmeniuri = int.Parse(item["nr_meniuri"].ToString());
                    TransferaArticol(item, ds_Transfer, ds_data, Math.Round(decimal.Parse(item["cantitate"].ToString()) / (nrmeniuri == 0 ? 1 : nrmeniuri) * dCantitateTransf, 3, MidpointRounding.AwayFromZero), (int)dCantitateTransf);
                }
            }
            else
            {
                TransferaArticol(drvArticolComandaTransfer.Row, ds_Transfer, ds_data, dCantitateTransf, int.Parse(drvArticolComandaTransfer["nr_meniuri"].ToString()));
            }

            // Recomputes the discount after the returned quantities are added back to the order.
            RefreshDiscountClient();
        }
        #endregion


    }
}
