/*
 * Handles the order screen's button and grid events. Most handlers switch the right-hand area with
 * ShowRightPanel, which hides every other Panel in panel_MainRight and shows one, and then load
 * that panel's data. Cashing in an order in state D, and viewing the table history, need a user
 * right; a user who lacks it can have another user authenticate in a modal dialog instead. The
 * order-lines grid is coloured from row flags, with cancelled lines struck through and the other
 * lines of the selected menu highlighted. The quantity handlers edit the current
 * comenziDetaliiBindingSource row, or every line of its menu instance, through
 * ActualizeazaCantitate and then call RefreshDiscountClient.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.Forms;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;
using ControlLibrary2005.TextBoxes;
using ControlLibrary2005.Datagrids;
using FirebirdSql.Data.FirebirdClient;
using BaseLine.Classes;
using BaseLine.Forms;
using CrystalDecisions.Shared;
using PubLine.Datasets;
using PubLine.Forms;
using PubLine.UserControls;
using BaseLine;
using ControlLibrary2005.RadioButtons;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        #region Events

        private void vistaButton_AnuleazaComanda_Click( object sender, EventArgs e )
        {
            AnuleazaComanda();
        }

        private void vistaButton_RA_Click( object sender, EventArgs e )
        {
            // Flips the splitter and panel_RA together, so pressing the button again closes what
            // it opened.
            splitter_RA.Visible = !splitter_RA.Visible;
            panel_RA.Visible = !panel_RA.Visible;

            // Column_ScrollBar is made visible exactly when the grid's vertical scroll bar is
            // disabled; it is recomputed here after the layout change, as the Resize handler also
            // does.
            Column_ScrollBar.Visible = !extendedDataGridView_ArticoleComanda.VerticalScrollBar.Enabled;

            // Each time the panel opens, the value starts again at "0" and takes the focus, so an
            // earlier entry is not carried over.
            if (panel_RA.Visible)
            {
                txt_Valoare_RA.Text = "0";
                txt_Valoare_RA.Focus();
            }
        }

        private void vistaButton_ComandaFermaToateProdusele_Click( object sender, EventArgs e )
        {
            ClearReportCache();

            // Any exception from AfiseazaComandaFerma is shown to the user in an error message box
            // instead of leaving the handler.
            try
            {
                AfiseazaComandaFerma( false );
            }
            catch( Exception error )
            {
                Form_MessageBox.Show( error.Message, SystemIcons.Error );
            }
        }

        private void vistaButton_ComandaServita_Click( object sender, EventArgs e )
        {
            ServesteComanda();
        }

        private void vistaButton_NotaPlata_Click( object sender, EventArgs e )
        {
            ClearReportCache();
            // Before the payment note is shown, its report settings are reloaded from
            // globalShare.RapoarteSetari and the client list is read, so AfiseazaNotaPlata works
            // with both.
            globalShare.RapoarteSetari[ ReportType.NotaPlata ].LoadSettings();

            CitesteClienti();
            AfiseazaNotaPlata( false );
        }

        private void vistaButton_Incasare_Click( object sender, EventArgs e )
        {
            // An order in state D can be cashed in by a user without PoateIncasaComanda only if
            // another user with that right authenticates in the dialog. Cancelling the dialog, or
            // authenticating a user without the right, leaves the handler, and the dialog is
            // disposed on every path.
            if( _masa.StareComanda == StareComanda.D &&
                !globalShare.currentUser.PoateIncasaComanda )
            {
                Form_Autentificare form_autentificare = new Form_Autentificare( true, "Incasare comanda " + _masa.NrComanda.ToString() );
                if( form_autentificare.ShowDialog( this ) == DialogResult.OK )
                {
                    if( !form_autentificare.SelectedUser.PoateIncasaComanda )
                    {
                        form_autentificare.Dispose();
                        Form_MessageBox.Show( "Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error );
                        return;
                    }
                    else
                    {
                        form_autentificare.Dispose();
                    }
                }
                else
                {
                    form_autentificare.Dispose();
                    return;
                }
            }

            // Unless the configuration accepts payment without an order, IsComandaOk must accept
            // the order's lines before the payment panel opens.
            if( ( !ConfigGlobal.accept_payment_without_order ) && ( !IsComandaOk() ) )
            {
                Form_MessageBox.Show( "Comanda contine articole care nu au fost comandate sau servite!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Error.ToBitmap() );
                return;
            }

            // With print_receipt_after_cashin set, the combined accept-and-print button is hidden
            // and the plain accept button shows its shortcut; without it, both buttons are left as
            // they are.
            if( ConfigGlobal.print_receipt_after_cashin )
            {
                vistaButton_AcceptIncasare.Shortcut.Show = true;
                vistaButton_AcceptIncasareTiparireBon.Visible = false;
            }

            // The payment panel is shown first and then filled in this order: clients, the
            // existing payment through CitesteIncasare, then the totals from
            // CalculeazaSumeIncasate.
            ShowRightPanel( panel_Incasare );
            CitesteClienti();
            CitesteIncasare();
            CalculeazaSumeIncasate();
            panel_Incasare.BringToFront();

            vistaButton_Protocol.Visible = true;
            // The transfer-to-room button follows the EnableHotelModule setting.
            vistaButton_TransferaPeCamera.Visible = BaseLine.Properties.Settings.Default.EnableHotelModule;

            // A Rezervare.ID of 0 is handled as a table without a reservation, and the protocol
            // button is enabled with its own label. With a reservation the same button is
            // relabelled and the heading shows the client's remaining balance from
            // GetSoldClient(null); its Enabled state is not set on that branch.
            if( _masa.Rezervare.ID == 0 )
            {
                vistaButton_Protocol.Visible = true;
                vistaButton_Protocol.Enabled = true;
                vistaButton_Protocol.Text = "Masa de protocol";
                lbl_IncasareText.Text = "Incasare";
            }
            else
            {
                vistaButton_Protocol.Text = "Servicii incluse";
                lbl_IncasareText.Text = "Incasare ( sold ramas in contul clientului: " + GetSoldClient( null ).ToString() + " RON )";
            }
        }

        private void vistaButton_TiparesteBon_Click( object sender, EventArgs e )
        {
            TiparesteBonFiscal( true );
        }

        private void vistaButton_Client_Click( object sender, EventArgs e )
        {
            ShowRightPanel( panel_ClientiMain );
            customTabControl_Clienti.SelectedTab = customTabPage_Client;
            // The address box is shown only for the table whose Cod is 0.
            richTextBox_Adresa.Visible = ( _masa.Cod == 0 );
            panel_ClientiMain.BringToFront();
            CitesteClienti();
        }

        /// <summary>
        /// Makes panelToShow the one visible Panel inside panel_MainRight. When the target is
        /// panel_MainArticole and it sits under another parent, it is first moved into
        /// panel_MainRight and docked to fill it. Controls in panel_MainRight that are not Panels
        /// are not touched.
        /// </summary>
        void ShowRightPanel( Panel panelToShow )
        {
            if( ( panelToShow == panel_MainArticole ) &&
                !( panel_MainRight.Controls.Contains( panel_MainArticole ) ) )
            {
                panel_MainArticole.Parent.Controls.Remove( panel_MainArticole );
                panel_MainRight.Controls.Add( panel_MainArticole );
                panel_MainArticole.Dock = DockStyle.Fill;
            }

            foreach( Panel panel in panel_MainRight.Controls.OfType<Panel>() )
            {
                if( panel != panelToShow )
                {
                    panel.Visible = false;
                }
            }

            panelToShow.Visible = true;
            panelToShow.BringToFront();

            // For the articles panel, _currentArticoleViewMode picks the button view or the list
            // view; a mode other than Butoane or Lista leaves both subpanels as they were.
            if( panelToShow == panel_MainArticole )
            {
                switch( _currentArticoleViewMode )
                {
                    case BaseLine.Classes.ArticoleViewMode.Butoane:
                        panel_ArticoleButtonView.Visible = true;
                        panel_ArticoleListView.Visible = false;
                        break;

                    case BaseLine.Classes.ArticoleViewMode.Lista:
                        panel_ArticoleButtonView.Visible = false;
                        panel_ArticoleListView.Visible = true;
                        break;
                }
            }
            // Under Mono the keys reach no control once the focused one is hidden with its panel:
            // the order screen takes the focus back, so its shortcuts (Ctrl+F6) still reach it.
            if( !ContainsFocus ) Focus();
        }
        
        /// <summary>
        /// Uses the same dialog pattern as payment: cancelling the dialog or a failed rights check
        /// returns before CitesteIstoric, and the dialog is disposed on every path.
        /// </summary>
        private void vistaButton_IstoricMasa_Click( object sender, EventArgs e )
        {
            // The user who authenticates here must also have AccesIstoricMasa.
            if( !globalShare.currentUser.AccesIstoricMasa )
            {
                Form_Autentificare form_autentificare = new Form_Autentificare( true, "Vizualizare istoric" );
                if( form_autentificare.ShowDialog( this ) == DialogResult.OK )
                {
                    if( !form_autentificare.SelectedUser.AccesIstoricMasa )
                    {
                        form_autentificare.Dispose();
                        Form_MessageBox.Show( "Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error );
                        return;
                    }
                    else
                    {
                        form_autentificare.Dispose();
                    }
                }
                else
                {
                    form_autentificare.Dispose();
                    return;
                }
            }
            CitesteIstoric();
        }

        /// <summary>
        /// Loads the orders for the history grid into a new DataTable and binds it. The filter is
        /// the current reservation when btnRezervareCurenta is set, otherwise the table code. Both
        /// paths then append an optional waiter filter, the date range and the ordering with AND,
        /// so the WHERE clause chosen first must stay at the start of the query.
        /// </summary>
        void CitesteIstoric()
        {
            ShowRightPanel( panel_Istoric );

            FbCommand command = new FbCommand( string.Empty, globalShare.GetDataConnectionServer() );

            if( btnRezervareCurenta != null )
            {
                command.CommandText = "SELECT * FROM comenzi WHERE id_rezervare=@id_rezervare";
                command.Parameters.AddWithValue( "@id_rezervare", _masa.Rezervare.ID );
            }
            else
            {
                command.CommandText = "SELECT * FROM comenzi WHERE cod_masa=@cod_masa";
                command.Parameters.AddWithValue( "@cod_masa", _masa.Cod );
            }
            // The date parameters are added before their clause is appended, which works because
            // they are matched by name. The range covers whole days, from midnight of DataInceput
            // to one millisecond before the midnight after DataSfarsit, so an end day D includes
            // orders up to D 23:59:59.999.
            FbParameter paramDataonceput = command.Parameters.Add( "@data_comanda_start", FbDbType.TimeStamp );
            paramDataonceput.Value = complexDateTime_Istoric.DataInceput.Date;
            FbParameter paramDatasfarsit = command.Parameters.Add( "@data_comanda_end", FbDbType.TimeStamp );
            paramDatasfarsit.Value = complexDateTime_Istoric.DataSfarsit.Date.AddDays( 1 ).AddMilliseconds( -1 );

            // A user without AccesIstoricAltiOspatari sees only orders whose cod_ospatar equals
            // the table's CodOspatar.
            if( !globalShare.currentUser.AccesIstoricAltiOspatari )
            {
                command.CommandText += " AND cod_ospatar=@cod_ospatar";
                command.Parameters.AddWithValue( "@cod_ospatar", _masa.CodOspatar );
            }

            command.CommandText += " AND data_comanda between @data_comanda_start and @data_comanda_end";
            command.CommandText += " ORDER BY data_comanda,nr_comanda";

            DataTable dataTable = new DataTable();
            // DataTable.Load reads every row from the reader before the connection is closed.
            CommonFunctions.OpenConnection( command.Connection );
            dataTable.Load( command.ExecuteReader() );
            CommonFunctions.CloseConnection( command.Connection );

            // The designer columns are pointed at nr_comanda and data_comanda and given their
            // headers, format and width; Column_DataPlecare is hidden and the order state column
            // shown.
            extendedDataGridView_Istoric.Columns[ "nRCOMANDADataGridViewTextBoxColumn" ].HeaderText = "Nr. com.";
            extendedDataGridView_Istoric.Columns[ "nRCOMANDADataGridViewTextBoxColumn" ].DataPropertyName = "nr_comanda";

            extendedDataGridView_Istoric.Columns[ "dATACOMANDADataGridViewTextBoxColumn" ].HeaderText = "Data comanda";
            extendedDataGridView_Istoric.Columns[ "dATACOMANDADataGridViewTextBoxColumn" ].DataPropertyName = "data_comanda";
            extendedDataGridView_Istoric.Columns[ "dATACOMANDADataGridViewTextBoxColumn" ].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            extendedDataGridView_Istoric.Columns[ "dATACOMANDADataGridViewTextBoxColumn" ].Width = 110;

            extendedDataGridView_Istoric.Columns[ "Column_DataPlecare" ].Visible = false;
            extendedDataGridView_Istoric.Columns[ "sTARECOMANDADataGridViewTextBoxColumn" ].Visible = true;

            extendedDataGridView_Istoric.DataSource = dataTable;

            // When there is at least one order, the first row's default selection is cleared, and
            // the last row, the newest in date order, is scrolled into view and selected.
            if( dataTable.Rows.Count > 0 )
            {
                extendedDataGridView_Istoric.Rows[ 0 ].Selected = false;
                extendedDataGridView_Istoric.FirstDisplayedScrollingRowIndex = extendedDataGridView_Istoric.Rows.Count - 1;
                extendedDataGridView_Istoric.Rows[ extendedDataGridView_Istoric.Rows.Count - 1 ].Selected = true;
            }

            panel_Istoric.BringToFront();
            extendedDataGridView_Istoric.ShowHideScrollBarHelperColumn();

            vistaButton_DeschideIstoric.Text = "Deschide comanda";
        }

        private void vistaRadioButtonBon_CheckedChanged( object sender, EventArgs e )
        {
            // Shared by the receipt radio buttons: the checked one and its shortcut get light
            // text, and an unchecked one goes back to navy. The sender is cast with as, so the
            // handler expects a VistaRadioButton.
            VistaRadioButton selectedBtn = sender as VistaRadioButton;
            if( selectedBtn.Checked )
            {
                selectedBtn.ForeColor = Color.AliceBlue;
                selectedBtn.Shortcut.ForeColor = Color.AliceBlue;
            }
            else
            {
                selectedBtn.ForeColor = Color.Navy;
                selectedBtn.Shortcut.ForeColor = Color.Navy;
            }
        }

        void vistaRadioButtonComanda_Click( object sender, EventArgs e )
        {
            // Each order button carries its order number in Tag, which is parsed as int to open
            // that order, and the clicked button becomes btnComandaCurenta. If the transfer panel
            // is open, its list of the table's orders is read again.
            btnComandaCurenta = sender as VistaRadioButton;

            DeschideComanda( int.Parse( btnComandaCurenta.Tag.ToString() ) );

            if( panel_TransferaProduse.Visible )
            {
                CitesteComenziMasaTransfer( _masa.Cod.ToString() );
            }
        }

        /// <summary>
        /// Sets the colours of one order line. Other lines of the same menu instance as the
        /// selected line get a light yellow fill. The text colour comes from the first matching
        /// case: zero quantity gray, cancelled salmon, discount or ADAOS line orange, served green,
        /// ordered blue; a line matching none of these keeps the default.
        /// </summary>
        private void extendedDataGridView_ArticoleComanda_RequestCustomColor( CustomColorEventArgs e )
        {
            bool comandat = e.RowView[ "comandat" ].ParseBoolObject();
            bool servit = e.RowView[ "servit" ].ParseBoolObject();
            bool anulat = e.RowView[ "anulat" ].ParseBoolObject();
            // Discount lines are recognised by their trimmed name: exactly DISCOUNT, or starting
            // with DISCOUNT CLIENT or DISCOUNT MENIU.
            bool discountGlobal = e.RowView[ "denumire_articol" ].ToString().Trim() == "DISCOUNT" ||
                                  e.RowView[ "denumire_articol" ].ToString().Trim().StartsWith( "DISCOUNT CLIENT" ) ||
                                  e.RowView[ "denumire_articol" ].ToString().Trim().StartsWith( "DISCOUNT MENIU" );
            bool Adaos = e.RowView[ "denumire_articol" ].ToString().Trim() == "ADAOS";

            e.DrawMode = DrawingMode.FULL;

            DataRowView comandaSelectata;
            // While the transfer grid has the focus, its binding source supplies the selected line
            // and its colours are the base; otherwise the main grid supplies both.
            if( extendedDataGridView_ArticoleComandaTransfer.Focused )
            {
                comandaSelectata = comenziDetaliiTransfer_BindingSource.Current as DataRowView;
                e.DrawColor = extendedDataGridView_ArticoleComandaTransfer.DrawColor;
                e.CurrentCellSelectionColor = extendedDataGridView_ArticoleComandaTransfer.SelectionColor;
            }
            else
            {
                comandaSelectata = comenziDetaliiBindingSource.Current as DataRowView;
                e.DrawColor = extendedDataGridView_ArticoleComanda.DrawColor;
                e.CurrentCellSelectionColor = extendedDataGridView_ArticoleComanda.SelectionColor;
            }
            if( comandaSelectata != null )
            {
                //mark all articles from selected menu
                string idMeniu = e.RowView[ "id_meniu" ].ToString().Trim();
                string idMeniuSelectat = comandaSelectata[ "id_meniu" ].ToString().Trim();
                string idGrupMeniu = e.RowView[ "id_grup_meniu" ].ToString().Trim();
                string idGrupMeniuSelectat = comandaSelectata[ "id_grup_meniu" ].ToString().Trim();

                // An id_meniu of "-1" marks a line outside any menu, so such lines are never
                // highlighted, and the selected line itself is excluded by id so it keeps the
                // selection colours.
                if( idMeniu != "-1" &&
                    e.RowView[ "id" ].ToString().Trim() != comandaSelectata[ "id" ].ToString().Trim() &&
                    idMeniu == idMeniuSelectat &&
                    idGrupMeniu == idGrupMeniuSelectat )
                {
                    e.DrawColor = new SelectionColor( Color.FromArgb( 255, 255, 128 ), Color.FromArgb( 255, 255, 128 ) );
                    e.SelectionColor = e.DrawColor;
                    e.CurrentCellSelectionColor = e.DrawColor;
                }
            }

            //draw special rows
            if( decimal.Parse( e.RowView[ "cantitate" ].ToString() ) == decimal.Zero )
            {
                e.ForeColor = Color.Gray;
                e.SelectionForeColor = Color.DarkGray;
            }
            else if( anulat )
            {
                e.ForeColor = Color.Salmon;
                e.SelectionForeColor = Color.Salmon;
            }
            else if( discountGlobal || Adaos )
            {
                e.ForeColor = Color.DarkOrange;
                e.SelectionForeColor = Color.DarkOrange;
            }
            else
            {
                if( servit )
                {
                    e.ForeColor = Color.ForestGreen;
                    e.SelectionForeColor = Color.ForestGreen;
                }
                else
                {
                    if( comandat )
                    {
                        e.ForeColor = Color.Blue;
                        e.SelectionForeColor = Color.Blue;
                    }
                }
            }
        }

        private void extendedDataGridView_ArticoleComanda_Resize( object sender, EventArgs e )
        {
            // Keeps the current line in view after a resize by making it the first displayed row,
            // then recomputes the helper column. Any exception here is swallowed, and the previous
            // scroll position stays.
            if( extendedDataGridView_ArticoleComanda.CurrentRow == null )
            {
                return;
            }

            try
            {
                extendedDataGridView_ArticoleComanda.FirstDisplayedScrollingRowIndex = extendedDataGridView_ArticoleComanda.CurrentRow.Index;

                Column_ScrollBar.Visible = !extendedDataGridView_ArticoleComanda.VerticalScrollBar.Enabled;
            }
            catch
            {
            }
        }

        private void extendedDataGridView_ArticoleComanda_KeyDown( object sender, KeyEventArgs e )
        {
            // Passes key presses from the grid to the form's OnKeyDown, so the form's keyboard
            // shortcuts keep working while the grid has the focus.
            this.OnKeyDown( e );
        }

        private void extendedDataGridView_ArticoleComanda_RowPostPaint( object sender, DataGridViewRowPostPaintEventArgs e )
        {
            // Draws a 1-pixel red line across the vertical middle of each cancelled line, over the
            // painted row; a row without a DataRowView item is skipped.
            DataRowView articolRow = extendedDataGridView_ArticoleComanda.Rows[ e.RowIndex ].DataBoundItem as DataRowView;
            if( articolRow == null )
                return;

            if( articolRow[ "anulat" ].ParseBoolObject() )
            {
                e.Graphics.DrawLine( new Pen( Color.Red, 1 ),
                                     new Point( e.RowBounds.Left, e.RowBounds.Top + e.RowBounds.Height / 2 ),
                                     new Point( e.RowBounds.Right, e.RowBounds.Top + e.RowBounds.Height / 2 ) );
            }
        }

        private void vistaButton_ModificaArticol_Click( object sender, EventArgs e )
        {
            // Edits the current line in Form_ModificaArticol. A line that belongs to a menu is
            // refused with a message.
            DataRowView drvArticol = comenziDetaliiBindingSource.Current as DataRowView;

            if( drvArticol == null )
                return;

            Articol articol = Articol.FromDataRow( drvArticol.Row, true );
            if( articol.IdMeniu != -1 )
            {
                Form_MessageBox.Show( "Acest articol face parte dintr-un meniu!" + Environment.NewLine + "Nu poate fi modificat!", SystemIcons.Information );
                return;
            }

            // For a line with an article code, the NESTOCAT and PRODUS flags are copied from the
            // first matching ARTICOLE row; when there is no match, the values from FromDataRow
            // stay.
            if( articol.Cod != string.Empty )
            {
                PubLine.Datasets.DS_Data.ARTICOLERow rowArticol = ds_data.ARTICOLE.Where( articolN => articolN.COD == articol.Cod ).FirstOrDefault();
                if( rowArticol != null )
                {
                    articol.Nestocat = rowArticol.NESTOCAT.ParseBoolObject();
                    articol.Produs = rowArticol.PRODUS.ParseBoolObject();
                }
            }

            Form_ModificaArticol form = new Form_ModificaArticol( articol );
            // Once the row is marked n_tiparit, only administrators may still change
            // its quantity.
            if( drvArticol[ "n_tiparit" ].ParseBoolObject() )
            {
                if( globalShare.currentUser.Tip != TipUser.Administrator )
                {
                    form.txt_Cantitate.Enabled = false;
                }
            }
            // The price field can be edited only by a user with the ModificaPret right.
            form.txt_PretTva.Enabled = globalShare.currentUser.ModificaPret;
            DialogResult result = form.ShowDialog( this );

            // All values are read from the dialog before it is disposed, whatever the result. They
            // are applied only when the user confirmed with OK, and the client discount is then
            // recomputed.
            int tva = form.TVA;
            decimal pretTva = form.PretTVA;
            decimal cantitate = form.Cantitate;
            string denumireArticol = form.DenumireArticol;
            string um = form.UM;
            string contVenituri = form.ContVenituri;
            string categorie = form.Categorie;
            string codGestiune = form.DrvGestiune[ "cod_gestiune" ].ToString();
            string denumireGestiune = form.DrvGestiune[ "denumire_gestiune" ].ToString();
            form.Dispose();

            if( result == DialogResult.OK )
            {
                ActualizeazaCantitate( drvArticol.Row,
                                       tva,
                                       pretTva,
                                       cantitate, denumireArticol,
                                       um,
                                       codGestiune,
                                       denumireGestiune,
                                       contVenituri,
                                       categorie );
                RefreshDiscountClient();
            }
        }

        private void vistaButton_AdaugaCantitate_Click( object sender, EventArgs e )
        {
            // Adds one unit to a plain line, or one whole menu to every line of the selected
            // line's menu instance.
            DataRowView drvArticol = comenziDetaliiBindingSource.Current as DataRowView;

            if( drvArticol == null )
            {
                return;
            }

            if( drvArticol[ "id_meniu" ].ToString() != "-1" )
            {
                // e meniu
                var produseMeniu = ds_data.COMENZI_DETALII.Where( produs => produs.ID_MENIU.ToString() == drvArticol[ "id_meniu" ].ToString().Trim() &&
                                                                            produs.ID_GRUP_MENIU.ToString() == drvArticol[ "id_grup_meniu" ].ToString() &&
                                                                            produs.CANTITATE > decimal.Zero );
                // Each matched menu line grows by its share of one menu, cantitate / nr_meniuri,
                // and its nr_meniuri goes up by one. For example, a line with quantity 4 in 2
                // menus becomes 4 + 4 / 2 = 6 with nr_meniuri 3. Lines with quantity 0 do not pass
                // the filter and stay unchanged.
                decimal cantitate = decimal.Zero;
                int nrMeniuri = 0;

                foreach( DataRow produsDataRow in produseMeniu )
                {
                    nrMeniuri = int.Parse( produsDataRow[ "nr_meniuri" ].ToString() );
                    cantitate = decimal.Parse( produsDataRow[ "cantitate" ].ToString() ) + decimal.Parse( produsDataRow[ "cantitate" ].ToString() ) / nrMeniuri;
                    // nr_meniuri is written to the row before ActualizeazaCantitate is called for
                    // it.
                    produsDataRow[ "nr_meniuri" ] = nrMeniuri + 1;


                    ActualizeazaCantitate( produsDataRow,
                                           int.Parse( produsDataRow[ "tva" ].ToString() ),
                                           decimal.Parse( produsDataRow[ "pret_tva" ].ToString() ),
                                           cantitate,
                                           produsDataRow[ "denumire_articol" ].ToString(),
                                           produsDataRow[ "um" ].ToString(),
                                           produsDataRow[ "cod_gestiune" ].ToString(),
                                           produsDataRow[ "denumire_gestiune" ].ToString(),
                                           produsDataRow[ "cont_ven" ].ToString(),
                                           produsDataRow[ "categorie" ].ToString() );
                }

                // After the menu lines change, RefreshDiscountMeniu is called for that menu
                // instance with decimal.MinusOne, before the client discount is refreshed below.
                RefreshDiscountMeniu( drvArticol[ "id_meniu" ].ToString().Trim(),
                                      drvArticol[ "id_grup_meniu" ].ToString().Trim(),
                                      decimal.MinusOne );
            }
            else
            {
                // e produs normal
                ActualizeazaCantitate( drvArticol.Row,
                                       int.Parse( drvArticol[ "tva" ].ToString() ),
                                       decimal.Parse( drvArticol[ "pret_tva" ].ToString() ),
                                       decimal.Parse( drvArticol[ "cantitate" ].ToString() ) + decimal.One,
                                       drvArticol[ "denumire_articol" ].ToString(),
                                       drvArticol[ "um" ].ToString(),
                                       drvArticol[ "cod_gestiune" ].ToString(),
                                       drvArticol[ "denumire_gestiune" ].ToString(),
                                       drvArticol[ "cont_ven" ].ToString(),
                                       drvArticol[ "categorie" ].ToString() );
            }

            RefreshDiscountClient();
        }

        private void vistaButton_ScadeCantitate_Click( object sender, EventArgs e )
        {
            // Mirrors the add handler: it removes one unit from a plain line or one whole menu
            // from a menu instance.
            DataRowView drvArticol = comenziDetaliiBindingSource.Current as DataRowView;

            if( drvArticol == null )
            {
                return;
            }

            if( drvArticol[ "id_meniu" ].ToString() != "-1" )
            {
                // e meniu
                var produseMeniu = ds_data.COMENZI_DETALII.Where( produs => produs.ID_MENIU.ToString() == drvArticol[ "id_meniu" ].ToString().Trim() &&
                                                                            produs.ID_GRUP_MENIU.ToString() == drvArticol[ "id_grup_meniu" ].ToString() &&
                                                                            produs.CANTITATE > decimal.Zero );
                decimal cantitate = decimal.Zero;
                // The menu count is read from the selected line; at one menu or fewer nothing
                // changes, so this button never takes a menu instance below one menu.
                int nrMeniuri = int.Parse( drvArticol[ "nr_meniuri" ].ToString() );

                if( nrMeniuri <= 1 )
                {
                    return;
                }

                foreach( DataRow produsDataRow in produseMeniu )
                {
                    nrMeniuri = int.Parse( produsDataRow[ "nr_meniuri" ].ToString() );
                    // Each matched menu line loses its share of one menu. For example, quantity 6
                    // in 3 menus becomes 6 - 6 / 3 = 4 with nr_meniuri 2.
                    cantitate = decimal.Parse( produsDataRow[ "cantitate" ].ToString() ) - decimal.Parse( produsDataRow[ "cantitate" ].ToString() ) / nrMeniuri;
                    produsDataRow[ "nr_meniuri" ] = nrMeniuri - 1;

                    ActualizeazaCantitate( produsDataRow,
                                           int.Parse( produsDataRow[ "tva" ].ToString() ),
                                           decimal.Parse( produsDataRow[ "pret_tva" ].ToString() ),
                                           cantitate,
                                           produsDataRow[ "denumire_articol" ].ToString(),
                                           produsDataRow[ "um" ].ToString(),
                                           produsDataRow[ "cod_gestiune" ].ToString(),
                                           produsDataRow[ "denumire_gestiune" ].ToString(),
                                           produsDataRow[ "cont_ven" ].ToString(),
                                           produsDataRow[ "categorie" ].ToString() );
                }

                RefreshDiscountMeniu( drvArticol[ "id_meniu" ].ToString().Trim(),
                                      drvArticol[ "id_grup_meniu" ].ToString().Trim(),
                                      decimal.MinusOne );
            }
            else
            {
                // e produs normal
                ActualizeazaCantitate( drvArticol.Row,
                                       int.Parse( drvArticol[ "tva" ].ToString() ),
                                       decimal.Parse( drvArticol[ "pret_tva" ].ToString() ),
                                       decimal.Parse( drvArticol[ "cantitate" ].ToString() ) - decimal.One,
                                       drvArticol[ "denumire_articol" ].ToString(),
                                       drvArticol[ "um" ].ToString(),
                                       drvArticol[ "cod_gestiune" ].ToString(),
                                       drvArticol[ "denumire_gestiune" ].ToString(),
                                       drvArticol[ "cont_ven" ].ToString(),
                                       drvArticol[ "categorie" ].ToString() );
            }

            // The client discount is recomputed after either branch, as in the add handler.
            RefreshDiscountClient();
        }

        #endregion
    }
}
