/*
 * Handles the reservation side of the restaurant form: it formats the accommodation detail grid,
 * links tourists to the current reservation, sets the confirmation state, switches between the
 * service and tariff panels, and manages reservation groups. The shared state is
 * btnRezervareCurenta.Rezervare, whose ID and IDGrup feed every database write here. Grouping runs
 * in a fixed order. toolStripMenuItem_AdaugaRezervareInGrup_Click loads candidate reservations
 * into ds_Hotel.CAMERE_REZERVARI, and the user marks rows through the grid's CellClick, which
 * toggles "use". vistaButton_AcceptGrup_Click then writes id_grup, and CitesteRezervariGrup
 * rebuilds one button per group member. Each database command opens its connection through
 * CommonFunctions right before executing and closes it afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.CrystalReports;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Classes;
using PubLine.UserControls;
using CustomTabControlLib;
using TipArticolRezervare = PubLine.Classes.TipArticolRezervare;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Releases the Crystal report documents held by the report tab viewers, then empties the
        /// report tab control. Any exception is shown in a message box instead of propagating.
        /// </summary>
        private void ClearReportCache()
        {
#region FIX
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt;
                foreach (CustomTabPage page in customTabControl_Rapoarte.TabPages)
                {
                    // customTabPage_SetariFactura is skipped by name. On every other page only the
                    // first child control is inspected, and only a CrystalReportViewerEx has its
                    // report released.
                    if (page.Name != customTabPage_SetariFactura.Name)
                        if (page.Controls[0] is CrystalReportViewerEx)
                        {
                            rpt = (page.Controls[0] as CrystalReportViewerEx).ReportSource as
                                                                               CrystalDecisions.CrystalReports.Engine.ReportDocument;
                            // The as-cast yields null when ReportSource holds something other than
                            // a ReportDocument, and then nothing is closed for that page.
                            if (rpt != null)
                            {
                                rpt.Close();
                                rpt.Dispose();
                            }
                        }
                }
                // Pages are cleared only after every document has been released. Because this sits
                // inside the try, an exception while releasing leaves all pages in place.
                customTabControl_Rapoarte.TabPages.Clear();
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, SystemIcons.Error);
            }
#endregion
        }

        /// <summary>
        /// Formats cells by the row's "tip" value. T rows show the tariff name plus the stay dates.
        /// S and P rows are italic with quantity and unit. A rows are bold with the article name.
        /// Discount rows keep default formatting. Each branch returns, so a row gets exactly one
        /// treatment.
        /// </summary>
        private void extendedDataGridView_Cazare_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataRowView rowView = extendedDataGridView_Cazare.Rows[e.RowIndex].DataBoundItem as DataRowView;

            if (rowView != null && rowView["tip"].ToString() == "T")
            {
                if (e.ColumnIndex == Column_DENUMIRE_TARIF.Index)
                {
                    // Builds a two-line cell: the trimmed tariff name, then arrival and departure
                    // as "dd.MM.yyyy - dd.MM.yyyy". DateTime.Parse uses the current culture, so
                    // the stored date text must parse in it.
                    e.Value = rowView["denumire_tarif"].ToString().Trim() + Environment.NewLine +
                                     DateTime.Parse(rowView["data_sosire"].ToString()).ToString("dd.MM.yyyy") + " - " +
                                     DateTime.Parse(rowView["data_plecare"].ToString()).ToString("dd.MM.yyyy");
                }
                return;
            }
            if (rowView != null && (rowView["tip"].ToString() == "S" ||
                rowView["tip"].ToString() == "P"))
            {
                // A new Font is built from the grid's default cell font on every formatting call
                // for these rows.
                e.CellStyle.Font = new Font(((DataGridView)extendedDataGridView_Cazare).DefaultCellStyle.Font, FontStyle.Italic);
                if (e.ColumnIndex == Column_DENUMIRE_TARIF.Index)
                {
                    // Example: cantitate 2, um "pcs" and tariff name "Breakfast " render as "2 pcs
                    // x " on the first line and "Breakfast" on the second.
                    e.Value = rowView["cantitate"].ToString() + " " + rowView["um"].ToString() + " x " + Environment.NewLine + rowView["denumire_tarif"].ToString().Trim();
                }
                if (e.ColumnIndex == Column_TotalCazare.Index)
                {
                    // The total column is blanked for S and P rows, so these lines show no amount
                    // of their own.
                    e.Value = "";
                }
                return;
            }
            // A row without a bound DataRowView, or one whose tariff name starts with "DISCOUNT",
            // keeps the grid's default text and style. This test is reached only after the T, S
            // and P cases.
            if (rowView == null || rowView["denumire_tarif"].ToString().StartsWith("DISCOUNT"))
            {
                return;
            }
            // Only tip "A" gets special formatting past this point. Any other tip value falls
            // through unchanged.
            if (rowView["tip"].ToString() == "A")
            {
                e.CellStyle.Font = new Font(((DataGridView)extendedDataGridView_Cazare).DefaultCellStyle.Font, FontStyle.Bold);
                if (e.ColumnIndex == Column_DENUMIRE_TARIF.Index)
                {
                    // Article rows use denumire_articol rather than denumire_tarif for the name
                    // line.
                    e.Value = rowView["cantitate"].ToString() + " " + rowView["um"].ToString() + " x " + Environment.NewLine + rowView["denumire_articol"].ToString().Trim();
                }
                return;
            }

        }

        /// <summary>
        /// Picks row colours in even/odd draw mode. Every row whose tip does not start with 'A' is
        /// blue. A rows whose tariff name starts with "DISCOUNT" are dark orange, and the remaining
        /// A rows are black. The selection fore colour is set to match, so the colour stays visible
        /// on selected rows.
        /// </summary>
        private void extendedDataGridView_Cazare_RequestCustomColor(CustomColorEventArgs e)
        {
            e.DrawMode = DrawingMode.EvenOdd;
            e.DrawColor = extendedDataGridView_Cazare.DrawColor;
            e.CurrentCellSelectionColor = extendedDataGridView_Cazare.SelectionColor;
            e.SelectionColor = extendedDataGridView_Cazare.SelectionColor;

            // Only the first character of tip is compared, so any value beginning with 'A' counts
            // as an article row here.
            if (e.RowView["tip"].ToString()[0] != 'A')
            {
                e.ForeColor = Color.Blue;
                e.SelectionForeColor = Color.Blue;
                return;
            }
            if (e.RowView["denumire_tarif"].ToString().StartsWith("DISCOUNT"))
            {
                e.ForeColor = Color.DarkOrange;
                e.SelectionForeColor = Color.DarkOrange;
                return;
            }
            e.ForeColor = Color.Black;
            e.SelectionForeColor = Color.Black;
        }

        /// <summary>
        /// Handles the add-client column of the client dropdown. It appends the selected client to
        /// the tourists binding source, then inserts a link row into camere_rezervari_clienti for
        /// the current reservation.
        /// </summary>
        private void extendedDataGridView_ClientiCombobox_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Column_AdaugaClientiLaCazare.Index)
            {
                // The client comes from the popup's binding-source Current row, not from
                // e.RowIndex of the clicked cell.
                DataRowView rowView = multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.BS.Current as DataRowView;
                DataRowView newTurist = turistiBindingSource.AddNew() as DataRowView;
                newTurist["cod"] = rowView["cod"];
                newTurist["denumire"] = rowView["denumire"];
                newTurist["cod_fiscal"] = rowView["cod_fiscal"];
                newTurist["reg_com"] = rowView["reg_com"];
                newTurist["analitic"] = rowView["analitic"];
                newTurist["adresa"] = rowView["adresa"];
                try
                {
                    // EndEdit commits the new row to the tourists table. If the commit throws, for
                    // example on a table constraint, the edit is cancelled and no database row is
                    // written.
                    newTurist.EndEdit();
                }
                catch (Exception ex)
                {
                    Form_MessageBox.Show(ex.Message);
                    newTurist.CancelEdit();
                    return;
                }
                FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
                cmd.CommandText = @"INSERT into camere_rezervari_clienti(id,id_rezervare,cod,denumire) VALUES(@id,@id_rezervare,@cod,@denumire)";
                // The new id comes from globalShare.GetNextValue for the id column of
                // camere_rezervari_clienti. It is evaluated before the connection is opened.
                cmd.Parameters.Add("@id",FbDbType.Integer).Value = globalShare.GetNextValue("id","camere_rezervari_clienti");
                cmd.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
                cmd.Parameters.Add("@cod", FbDbType.VarChar).Value = rowView["cod"];
                cmd.Parameters.Add("@denumire", FbDbType.VarChar).Value = rowView["denumire"];
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
                CommonFunctions.CloseConnection(cmd.Connection);
                // After the insert, the popup is closed and the client list returns to its first
                // row.
                multiColumnComboboxEx_ClientiCazare.ClosePopup();
                clientiCazareBindingSource.Position = 0;
            }
        }

        /// <summary>
        /// Removes the current tourist from the current reservation. It deletes the database link
        /// by reservation id and client code, then deletes the local row.
        /// </summary>
        private void extendedDataGridView_ClientiCazare_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Column_StergeTuristCamera.Index)
            {
                DataRowView rowView = turistiBindingSource.Current as DataRowView;
                if (rowView==null)
                {
                    return;
                }
                // Only an explicit No aborts. Any other dialog result goes on to delete.
                if (Form_MessageBox.Show("Sunteti sigur ca doriti sa stergeti turistul " + rowView["denumire"].ToString().Trim() + " din camera?",
                    Form_MessageBox.MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                {
                    return;
                }
                FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
                // The match is on reservation and client code, so every link row for that client
                // on this reservation is deleted.
                cmd.CommandText = @"DELETE from camere_rezervari_clienti WHERE id_rezervare=@id_rezervare AND cod=@cod";
                cmd.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
                cmd.Parameters.Add("@cod", FbDbType.Integer).Value = rowView["cod"];
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
                CommonFunctions.CloseConnection(cmd.Connection); 
                // The local row is deleted only after ExecuteNonQuery returns. If the database
                // call throws, the grid keeps the tourist.
                rowView.Delete();
                turistiBindingSource.EndEdit();
            }
        }
        
        /// <summary>
        /// Enables vistaRadioButton_RA_Articol only when the selected detail line is neither a
        /// discount nor a TaxaHoteliera item and the current user has PoateDiscountAdaos. In every
        /// other case the total option is forced.
        /// </summary>
        private void camereRezervariDetaliiBindingSource_PositionChanged(object sender, EventArgs e)
        {
           
            // Position changes raised while the binding is suspended are ignored, so nothing is
            // read from the list while it is being reloaded.
            if (camereRezervariDetaliiBindingSource.IsBindingSuspended)
            {
                return;
            }
            DataRowView rowView = camereRezervariDetaliiBindingSource.Current as DataRowView;
            if (rowView==null)
            {
                return;
            }
            // The detail row is turned into an ArticolRezervare using the current reservation's
            // room, so its Tarif and Tip can be tested.
            ArticolRezervare ar = ArticolRezervare.FromDataRowDetalii(rowView.Row,btnRezervareCurenta.Rezervare.Camera);
            bool isDiscount = ar.Tarif.Denumire.StartsWith("DISCOUNT");
            bool isTaxaHoteliera = (ar.Tip == TipArticolRezervare.TaxaHoteliera);
            vistaRadioButton_RA_Articol.Enabled = !isDiscount && !isTaxaHoteliera && globalShare.currentUser.PoateDiscountAdaos;
            if (!vistaRadioButton_RA_Articol.Enabled)
            {
                // Checking the total option guarantees that a disabled Articol option is never
                // left as the active choice.
                vistaRadioButton_RA_Total.Checked = true;
            }

        }

        /// <summary>
        /// Treats sender as the chosen item of contextMenuStrip_StareRezervare. It checks only that
        /// item, stores confirmata for the current reservation, and updates the status button
        /// caption and colour.
        /// </summary>
        private void toolStripMenuItem_RezervareNeconfirmata_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem dropdownItem = sender as ToolStripMenuItem;
            // The foreach casts every strip item to ToolStripMenuItem, so the strip must contain
            // only menu items for this loop to run.
            foreach (ToolStripMenuItem item in contextMenuStrip_StareRezervare.Items)
            {
                if (item == dropdownItem)
                {
                    item.Checked = true;
                    item.Image = Properties.Resources.ok;
                    item.ImageScaling = ToolStripItemImageScaling.None;
                    btnRezervareCurenta.Rezervare.Confirmata = true;
                }
                else
                {
                    item.Checked = false;
                    item.Image = null;
                    btnRezervareCurenta.Rezervare.Confirmata = false;
                }
            }
            // The Confirmata assignments made inside the loop are overwritten here. The final
            // value depends only on whether toolStripMenuItem_RezervareConfirmata ended up
            // checked.
            btnRezervareCurenta.Rezervare.Confirmata = toolStripMenuItem_RezervareConfirmata.Checked;
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = @"UPDATE camere_rezervari SET confirmata=@confirmata WHERE id=@id";
            // BoolToInt turns the checked state into the integer stored in the confirmata column.
            cmd.Parameters.Add("@confirmata", FbDbType.Integer).Value = toolStripMenuItem_RezervareConfirmata.Checked.BoolToInt();
            cmd.Parameters.Add("@id", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
            CommonFunctions.OpenConnection(cmd.Connection);
            cmd.ExecuteNonQuery();
            CommonFunctions.CloseConnection(cmd.Connection);
            // The status caption mirrors the chosen item's text in lower case. The colour is
            // Chartreuse for confirmed and Yellow otherwise.
            vistaButton_StareRezervare.Shortcut.Text = dropdownItem.Text.ToLower();
            if (toolStripMenuItem_RezervareConfirmata.Checked)
            {
                vistaButton_StareRezervare.Shortcut.ForeColor = Color.Chartreuse;
            }
            else
            {
                vistaButton_StareRezervare.Shortcut.ForeColor = Color.Yellow;
            }


        }

        /// <summary>
        /// Switches to the services view. It resets both page counters to the first page, clears
        /// arboreGrupe, and redraws groups and gestiuni before showing the shared article panel.
        /// </summary>
        private void vistaRadioButton_ServiciiCazare_Click(object sender, EventArgs e)
        {
            currentPageGrupe = 1;
            currentPageGestiuni = 1;
            arboreGrupe.Clear();
            AfiseazaGrupe();
            AfiseazaGestiuni();
            // The groups tab is selected only if the tab control currently contains it.
            if (customTabControl_GrupeGestiuni.Contains(customTabPage_Grupe))
            {
                customTabControl_GrupeGestiuni.SelectedTab = customTabPage_Grupe;
            }
            flowLayoutPanel_TarifeCazare.Visible = false;
            // panel_MainArticole is shared with other views. It is moved into panel_ArticoleCazare
            // and docked to fill only when it is not already there, so repeated clicks do not
            // reparent it again.
            if (!panel_ArticoleCazare.Controls.Contains(panel_MainArticole))
            {
                panel_MainArticole.Parent.Controls.Remove(panel_MainArticole);
                panel_ArticoleCazare.Controls.Add(panel_MainArticole);
                panel_MainArticole.Dock = DockStyle.Fill;
            }

            panel_MainArticole.BringToFront();
            panel_MainArticole.Visible = true;
        }

        /// <summary>
        /// Shows the accommodation tariffs. The read call runs before the display call, and the
        /// shared article panel is hidden so the tariff panel is the visible one.
        /// </summary>
        private void vistaRadioButton_TarifeCazare_Click(object sender, EventArgs e)
        {
            CitesteTarifeCazare();
            AfiseazaTarifeCazare();
            panel_MainArticole.Visible = false;
            flowLayoutPanel_TarifeCazare.Visible = true;
            // The button panel is brought to front first and the tariff flow panel last, which
            // leaves the flow panel topmost in z-order.
            panel_ButoaneServiciiCazare.BringToFront();
            flowLayoutPanel_TarifeCazare.BringToFront();
        }

        /// <summary>
        /// Toggles the "use" mark of the clicked row in the add-to-group grid. Clicks on the column
        /// header, where RowIndex is -1, are ignored.
        /// </summary>
        private void extendedDataGridView_AdaugaRezervareInGrup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            DataGridView currentDGV = (DataGridView)(sender as ExtendedDataGridView);

            DataRowView rowView = currentDGV.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // The current value is read with ParseBoolObject and negated. Each row starts at 0
            // because the loading query selects "0 as use".
            rowView["use"] = !rowView["use"].ParseBoolObject();
            rowView.EndEdit();
            currentDGV.EndEdit();
            // Invalidating the row makes RequestCustomColor repaint it at once, so a marked row
            // turns crimson immediately.
            currentDGV.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// Prepares the add-to-group panel. It requires a client and a reservation that has not
        /// been paid, then reloads CAMERE_REZERVARI with candidate reservations and shows
        /// panel_AdaugaRezervareInGrup.
        /// </summary>
        private void toolStripMenuItem_AdaugaRezervareInGrup_Click(object sender, EventArgs e)
        {
            // With an empty client code, the user is warned and the client selection is opened
            // through its button's click.
            if (btnRezervareCurenta.Rezervare.Client.Cod == string.Empty)
            {
                Form_MessageBox.Show("Trebuie sa alegeti un client pentru a putea continua!",
                    SystemIcons.Exclamation);
                vistaButton_ClientCazare.PerformClick();
                return;
            }
            if (btnRezervareCurenta.Rezervare.IsRezervareIncasata)
            {
                // A nonzero IDGrup means the reservation already belongs to a group, so the
                // message refers to the group.
                if (btnRezervareCurenta.Rezervare.IDGrup != 0)
                {
                    Form_MessageBox.Show("Grupul a fost incasat!", SystemIcons.Error);
                }
                else
                {
                    Form_MessageBox.Show("Rezervarea a fost incasata!", SystemIcons.Error);
                }
                return;
            }
            // Binding stays suspended while the table is cleared and reloaded, and resumes only
            // after the load completes.
            camereRezervariBindingSource.SuspendBinding();
            ds_Hotel.CAMERE_REZERVARI.Clear();
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // Candidates must be not cancelled, not checked out, departing on or after the server
            // date, ungrouped, and not the current reservation. They must also have an open
            // balance. Example: total 500 with payments of 200 and 300 leaves 0 and is excluded,
            // while a single payment of 200 leaves 300 and is included.
            cmd.CommandText = @"select coalesce(cr.id,-1) as id, coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,-1) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar,ct.cod as cod_tip,ct.denumire as denumire_tip,ct.nr_persoane as nr_persoane,ct.descriere as descriere_tip,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,coalesce(cr.data_rezervare,'01.01.0001') as data_rezervare,coalesce(cr.data_sosire,'01.01.0001') as data_sosire,coalesce(cr.data_plecare,'01.01.0001') as data_plecare,cr.cod_client,iif(cr.denumire_client='','???',cr.denumire_client) as denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.checked_in,0) as checked_in,coalesce(cr.checked_out,0) as checked_out,coalesce(cr.valoare,0) as valoare,coalesce(cr.valoare_tva,0) as valoare_tva,coalesce(cr.total,0) as total,coalesce(cr.nr_factura,'') as nr_factura,coalesce(cr.b_tiparit,0) as b_tiparit,coalesce(cr.anulat,0) as anulat,coalesce(cr.data_anulat,'01.01.0001') as data_anulat,coalesce(cr.confirmata,0,cr.confirmata) as confirmata,coalesce(cr.tvai,0,cr.confirmata) as tvai,coalesce((select first 1 id from comenzi where id_rezervare=cr.id and stare_comanda='D' order by id desc),-1) as id_comanda,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,0 as use,coalesce(cr.data_factura,cr.data_plecare,'01.01.0001') as data_factura,coalesce((select max(data) from rezervari_incasari ri where ri.id_rezervare=cr.id),'01.01.0001') as data_incasare FROM CAMERE_REZERVARI cr left join CAMERE c on c.COD=cr.COD_CAMERA left join camere_tipuri ct on ct.cod=c.cod_tip left join locatii l on l.tip=1 and l.cod=c.cod_locatie left join OSPATARI o on o.cod=cr.cod_ospatar LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod WHERE cr.anulat=0 and cr.checked_out=0 and cr.data_plecare>=@data_plecare and id_grup=0 and cr.id!=@id_rezervare and (cr.total-(SELECT coalesce(sum(valoare),0) from rezervari_incasari cri WHERE cri.ID_REZERVARE=cr.id))>0";
            // Only the date part of the server timestamp is used, so reservations departing today
            // still qualify.
            cmd.Parameters.Add("@data_plecare", FbDbType.TimeStamp).Value = globalShare.GetCurrentTimeStampFirebirdServer(null).Date;
            cmd.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Hotel.CAMERE_REZERVARI.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            camereRezervariBindingSource.ResumeBinding();
            // Removing the filter makes every loaded candidate visible, whatever filter the
            // binding source held before.
            camereRezervariBindingSource.RemoveFilter();
            comenziBindingSource.ResetBindings(false);
            extendedDataGridView_Rezervari.ShowHideScrollBarHelperColumn();
            ShowRightPanel(panel_AdaugaRezervareInGrup);
        }

        /// <summary>
        /// Marked rows are drawn crimson, including when selected. Unmarked rows keep whatever
        /// colours the grid assigns by default.
        /// </summary>
        private void extendedDataGridView_AdaugaRezervareInGrup_RequestCustomColor(CustomColorEventArgs e)
        {
            if (e.RowView["use"].ParseBoolObject())
            {
                e.SelectionForeColor = Color.Crimson;
                e.ForeColor = Color.Crimson;
            }
        }

        /// <summary>
        /// Writes group membership for the marked rows. If the current reservation is not yet
        /// grouped, it becomes the group head with its own ID as the group id. Marked rows without
        /// a client code also take over the current reservation's client code, name and account.
        /// </summary>
        private void vistaButton_AcceptGrup_Click(object sender, EventArgs e)
        {
            // The filter expression "use" selects rows whose boolean column is true. With no
            // marked rows, nothing is written.
            DataRow[] rows = ds_Hotel.CAMERE_REZERVARI.Select("use");
            if (rows.Count() == 0)
            {
                return;
            }
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "UPDATE camere_rezervari set id_grup=@id_grup WHERE id=@id_rezervare";
            cmd.Parameters.Add("@id_grup", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.IDGrup;
            cmd.Parameters.Add("@id_rezervare", FbDbType.Integer);
            // The client parameters are added once and reused for every row. Only the longer
            // UPDATE text refers to them.
            cmd.Parameters.Add("@cod_client", FbDbType.VarChar).Value = btnRezervareCurenta.Rezervare.Client.Cod;
            cmd.Parameters.Add("@denumire_client", FbDbType.VarChar).Value = btnRezervareCurenta.Rezervare.Client.Denumire;
            cmd.Parameters.Add("@cont_client", FbDbType.VarChar).Value = btnRezervareCurenta.Rezervare.Client.Analitic;

            CommonFunctions.OpenConnection(cmd.Connection);
            // Example: ungrouped current reservation 120 gets id_grup 120 written to itself, and
            // IDGrup becomes 120, so the loop below writes 120 to every marked row.
            if (btnRezervareCurenta.Rezervare.IDGrup == 0)
            {
                cmd.Parameters["@id_grup"].Value = btnRezervareCurenta.Rezervare.ID;
                cmd.Parameters["@id_rezervare"].Value = btnRezervareCurenta.Rezervare.ID;
                cmd.ExecuteNonQuery();
                btnRezervareCurenta.Rezervare.IDGrup = btnRezervareCurenta.Rezervare.ID;
            }

            foreach (DataRow row in rows)
            {
                // The same command object is reused. Per row, only the reservation id and the
                // command text change.
                cmd.Parameters["@id_rezervare"].Value = row["id"].ToString();
                if (row["cod_client"].ToString() == string.Empty)
                {
                    cmd.CommandText = "UPDATE camere_rezervari set id_grup=@id_grup,cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client WHERE id=@id_rezervare";
                }
                else
                {
                    cmd.CommandText = "UPDATE camere_rezervari set id_grup=@id_grup WHERE id=@id_rezervare";
                }
                cmd.ExecuteNonQuery();
            }
            CommonFunctions.CloseConnection(cmd.Connection);
            // Returns to the accommodation view through that radio button's click handler after
            // all updates.
            vistaRadioButton_Cazare.PerformClick();
        }

        /// <summary>
        /// Rebuilds the open-reservation buttons for the current group, one button per reservation
        /// with that id_grup, then clicks the current reservation's button. It returns without
        /// changes when the reservation is not grouped.
        /// </summary>
        private void CitesteRezervariGrup()
        {
            if (btnRezervareCurenta.Rezervare.IDGrup == 0)
            {
                return;
            }
            flowLayoutPanel_RezervariDeschise.Controls.Clear();
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // Ordering by abs(id - id_grup) puts the head first, since its id equals the group id
            // and the distance is 0. Example: group 120 with members 118 and 125 gives distances
            // 0, 2 and 5, so the order is 120, 118, 125.
            cmd.CommandText = @"select coalesce(cr.id,-1) as id, coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,-1) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar,ct.cod as cod_tip,ct.denumire as denumire_tip,ct.nr_persoane as nr_persoane,ct.descriere as descriere_tip,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,coalesce(cr.data_rezervare,'01.01.0001') as data_rezervare,coalesce(cr.data_sosire,'01.01.0001') as data_sosire,coalesce(cr.data_plecare,'01.01.0001') as data_plecare,cr.cod_client,iif(cr.denumire_client='','???',cr.denumire_client) as denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.checked_in,0) as checked_in,coalesce(cr.checked_out,0) as checked_out,coalesce(cr.valoare,0) as valoare,coalesce(cr.valoare_tva,0) as valoare_tva,coalesce(cr.total,0) as total,coalesce(cr.nr_factura,'') as nr_factura,coalesce(cr.b_tiparit,0) as b_tiparit,coalesce(cr.anulat,0) as anulat,coalesce(cr.data_anulat,'01.01.0001') as data_anulat,coalesce(cr.confirmata,0,cr.confirmata) as confirmata,coalesce(cr.tvai,0,cr.confirmata) as tvai,coalesce((select first 1 id from comenzi where id_rezervare=cr.id and stare_comanda='D' order by id desc),-1) as id_comanda,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,0 as use,coalesce(cr.data_factura,cr.data_plecare,'01.01.0001') as data_factura,coalesce((select max(data) from rezervari_incasari ri where ri.id_rezervare=cr.id),'01.01.0001') as data_incasare FROM CAMERE_REZERVARI cr left join CAMERE c on C.COD=cr.COD_CAMERA left join camere_tipuri ct on ct.cod=c.cod_tip left join locatii l on l.tip=1 and l.cod=c.cod_locatie left join OSPATARI o on o.cod=cr.cod_ospatar LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod WHERE cr.id_grup!=0 and cr.id_grup=@id_grup order by abs(cr.id-cr.id_grup)";
            cmd.Parameters.Add("@id_grup", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.IDGrup;
            CommonFunctions.OpenConnection(cmd.Connection);
            DataTable dt = new DataTable();
            dt.Load(cmd.ExecuteReader());
            foreach (DataRow row in dt.Rows)
            {
                Rezervare rezervare = Rezervare.FromDataRowCamereRezervari(row);
                AdaugaButonRezervare(rezervare);
            }
            if (btnRezervareCurenta == null)
            {
                // Without a current button, the first button in the panel, which is the group
                // head, becomes current.
                btnRezervareCurenta = (VistaButtonRezervare)flowLayoutPanel_RezervariDeschise.Controls[0];
            }
            btnRezervareCurenta.PerformClick();
        }

        /// <summary>
        /// Shows a hand cursor over cells, where a click toggles the mark, and the default cursor
        /// everywhere else.
        /// </summary>
        private void extendedDataGridView_AdaugaRezervareInGrup_MouseMove(object sender, MouseEventArgs e)
        {
            ExtendedDataGridView dgv = sender as ExtendedDataGridView;
            if (dgv.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.Cell)
            {
                dgv.Cursor = Cursors.Hand;
                return;
            }
            dgv.Cursor = Cursors.Default;
        }

        private void vistaButton_RenuntGrup_Click(object sender, EventArgs e)
        {
            // Leaves the group panel without writing anything. The "use" marks stay in the loaded
            // table until the next reload clears it.
            ShowRightPanel(panel_ArticoleCazare);
        }

        /// <summary>
        /// Takes the current reservation out of its group by writing id_grup 0 after confirmation.
        /// A reservation that has been paid cannot be removed.
        /// </summary>
        private void toolStripMenuItem_EliminaRezervareDinGrup_Click(object sender, EventArgs e)
        {
            if (btnRezervareCurenta.Rezervare.IsRezervareIncasata)
            {
                Form_MessageBox.Show("Grupul a fost incasat!", SystemIcons.Error);
                return;
            }
            if (Form_MessageBox.Show("Suneti sigur/a ca doriti sa eliminati rezervarea selectata din grup?", globalShare.messageBoxTitle,
                Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.No)
            {
                return;
            }
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer()) { CommandText = @"UPDATE camere_rezervari SET id_grup=0 WHERE id=@id_rezervare" };
            cmd.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
            CommonFunctions.OpenConnection(cmd.Connection);
            cmd.ExecuteNonQuery();
            CommonFunctions.CloseConnection(cmd.Connection);
            // The button is removed only when other buttons remain. The first remaining one then
            // becomes current and the view is refreshed. With a single button, only the database
            // row changes.
            if (flowLayoutPanel_RezervariDeschise.Controls.Count > 1)
            {
                flowLayoutPanel_RezervariDeschise.Controls.Remove(btnRezervareCurenta);
                btnRezervareCurenta = flowLayoutPanel_RezervariDeschise.Controls[0] as VistaButtonRezervare;
                vistaRadioButton_Cazare.PerformClick();
            }
        }

        /// <summary>
        /// Dissolves the whole group after confirmation. Every reservation sharing the group id
        /// gets id_grup 0, the in-memory IDGrup is reset, and every other reservation button is
        /// removed.
        /// </summary>
        private void toolStripMenuItem_StergeGrup_Click(object sender, EventArgs e)
        {
            if (btnRezervareCurenta.Rezervare.IsRezervareIncasata)
            {
                Form_MessageBox.Show("Grupul a fost incasat!" + Environment.NewLine + "Nu mai poate fi sters!", SystemIcons.Information);
                return;
            }
            if (Form_MessageBox.Show("Suneti sigur/a ca doriti sa stergeti grupul?", globalShare.messageBoxTitle,
                Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.No)
            {
                return;
            }
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer()) { CommandText = @"UPDATE camere_rezervari SET id_grup=0 WHERE id_grup=@id_grup" };
            cmd.Parameters.Add("@id_grup", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.IDGrup;
            CommonFunctions.OpenConnection(cmd.Connection);
            cmd.ExecuteNonQuery();
            CommonFunctions.CloseConnection(cmd.Connection);
            btnRezervareCurenta.Rezervare.IDGrup = 0;

            // ToList takes a snapshot first, because removing controls from the collection it is
            // enumerating would break the loop.
            foreach (VistaButtonRezervare btnRezervareRemove in flowLayoutPanel_RezervariDeschise.Controls.OfType<VistaButtonRezervare>().ToList())
            {
                // Buttons are compared by reservation ID, so only the current reservation's button
                // stays in the panel.
                if (btnRezervareRemove.Rezervare.ID != btnRezervareCurenta.Rezervare.ID)
                {
                    flowLayoutPanel_RezervariDeschise.Controls.Remove(btnRezervareRemove);
                }
            }
        }
    }
}
