/*
 * A point-of-sale form that works either on one Masa's order or on a lodging Rezervare, each with
 * its own constructor. The Masa constructor opens the order through DeschideMasa and the item
 * lists through CitesteNomenclatoare. The Rezervare constructor builds a Masa of code DIRECT from
 * the reservation, then either opens its order or switches to Cazare mode with lodging rates.
 * _loading stays true until Load, so Resize and the view-mode handler do nothing during
 * construction. CurrentDisplayMode swaps panels, tabs and grids between modes, and VALOARE, TVA
 * and TOTALPLATA compute totals from order rows or from the reservation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Forms;
using CrystalDecisions.Shared;
using PubLine.Classes;
using PubLine.Properties;
using DS_Data = PubLine.Datasets.DS_Data;
using DS_Tables = BaseLine.Datasets.DS_Tables;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        /// <summary>
        /// Culoarea butoanelor cu articole
        /// </summary>
        private Color _baseButtonColor = Color.LightCyan;

        /// <summary>
        /// Culoarea butoanelor - grupe, gestiuni etc
        /// </summary>
        private Color _buttonColor = Color.SteelBlue;

        private PageMargins margins = new PageMargins(0, 0, 0, 0);

        private DataTable dtClienti = new DataTable();

        private int nrMaxGrupePeColoana = 2;

        /// <summary>
        /// Size in pixels of article and group buttons. The Masa constructor adds 16 to
        /// heightArticol when ConfigGlobal.show_gestiune is set (40 becomes 56); the Rezervare
        /// constructor does not.
        /// </summary>
        private int widthArticol = 142, heightArticol = 40,

                     heightGrupa = 35,

                     firstPage = 1;

        /// <summary>
        /// Page counters for the article, group and gestiune button grids, each starting at page 1.
        /// </summary>
        private int currentPageArticole = 1,
                    currentPageGrupe = 1,
                    currentPageGestiuni = 1;

        private bool showSpecificatii = true;

        /// <summary>
        /// Set false only in Form_RESTAURANT_Load. Until then, Form_Restaurant_Resize and
        /// vistaButton_ButtonView_CheckedChanged return at once, so layout events raised by
        /// InitializeComponent and the constructors trigger no redraw.
        /// </summary>
        private bool _loading = true;

        /// <summary>
        /// In list view this is read from the "cod" column of articoleGrupeBindingSource's current
        /// row before CitesteArticoleFirebird runs.
        /// </summary>
        private string codGrupa = string.Empty;
        /// <summary>
        /// The Masa constructor seeds this list with a first entry labelled "Toate grupele"; the
        /// Rezervare constructor leaves it empty.
        /// </summary>
        private List<KeyValuePair<string, string>> arboreGrupe = new List<KeyValuePair<string, string>>();

        private string codGestiune = string.Empty;

        private Dictionary<String, SetariRaport> rapoarte = new Dictionary<string, SetariRaport>();

        private DataTable dtToateGestiunile = new DataTable();

        private DS_Data.CLIENTIDataTable dtClientiCazare = new DS_Data.CLIENTIDataTable();

        private string oldText = "1.000";

        private string oldTextRabat = string.Empty;

        /// <summary>
        /// Typed invoice tables, created empty with the form.
        /// </summary>
        private DS_Tables.facturi_grupuriDataTable dtFacturiGrupuri = new DS_Tables.facturi_grupuriDataTable();
        private DS_Tables.facturiDataTable dtFacturi = new DS_Tables.facturiDataTable();
        private DS_Tables.facturi_detaliiDataTable dtFacturiDetalii = new DS_Tables.facturi_detaliiDataTable();

        /// <summary>
        /// Incarca fereastra principala
        /// </summary>
        /// <param name="masa">Masa pentru care se vor incarca datele</param>
        public Form_RESTAURANT(Masa masa)
            : base()
        {
            // Must run first: every control used below is created here.
            InitializeComponent();
            // A context of its own binds the fields (the client's among them) now: Mono binds them only
            // when the form's context is set, which an MDI child reading its parent's never does.
            BindingContext = new BindingContext();

            // Report tabs from the designer are removed, so the report tab control starts with no
            // pages.
            customTabControl_Rapoarte.TabPages.Clear();

            //resetam butonul de rezervare
            btnRezervareCurenta = null;

            _masa = masa;

            panel_ButoaneComanda.BringToFront();

            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();

            arboreGrupe.Add(new KeyValuePair<string, string>("", "Toate grupele"));


            // Leaves room on each article button for the extra gestiune line (height 40 becomes
            // 56).
            if (ConfigGlobal.show_gestiune)
            {
                heightArticol += 16;
            }
            // Both order-state buttons are hidden only when payment without an order is accepted
            // and the firm/served buttons are not configured to show.
            if (ConfigGlobal.accept_payment_without_order && !ConfigGlobal.afiseaza_comanda_ferma_servita)
            {
                vistaButton_ComandaFerma.Visible = false;
                vistaButton_ComandaServita.Visible = false;
            }
            // The two room-transfer controls are shown only when the hotel module is enabled in
            // settings.
            vistaButton_TransferaPeCamera.Visible = BaseLine.Properties.Settings.Default.EnableHotelModule;
            toolStripMenuItem_TransferComandaPeCamera.Visible = BaseLine.Properties.Settings.Default.EnableHotelModule;
            // SERVICE and MAGAZIE keep the designer layout here. DIRECT shows the extra and
            // lodging button panels, hides the open-orders strip and relabels buttons. Code 0
            // applies the "livrari" labels. Any other code keeps the designer texts, and only
            // DIRECT and 0 hide the Protocol button.
            switch (_masa.Cod)
            {
                case (int)CodMasa.SERVICE:
                case (int)CodMasa.MAGAZIE:
                    //setam mai jos modul de afisare
                    break;
                case (int)CodMasa.DIRECT:
                    //ascundem gruparea comenzilor si afisam tabul cu servicii camera, albastru
                    panel_ButoaneExtra.Visible = true;
                    panel_ButoaneCazare.Visible = true;
                    flowLayoutPanel_ComenziDeschise.Visible = false;

                    vistaButton_IstoricMasa.Text = "Istoric" + Environment.NewLine + "servicii";
                    vistaButton_ComandaServita.Text = "Comanda servita";
                    vistaButton_ServitMic.Text = "Servit";
                    vistaButton_Protocol.Visible = false;
                    break;
                case 0:
                    vistaButton_IstoricMasa.Text = "Istoric livrari";
                    vistaButton_ComandaServita.Text = "Comanda livrata";
                    vistaButton_ServitMic.Text = "Livrat";
                    vistaButton_Protocol.Visible = false;
                    break;
            }



            // The configured integer is cast to ArticoleViewMode; Form_Restaurant_Shown reads it
            // to choose button or list layout.
            _currentArticoleViewMode = (BaseLine.Classes.ArticoleViewMode)ConfigGlobal.sell_view_mode;

            // When a receipt is printed after every cash-in, the plain accept button shows its
            // shortcut and the separate accept-and-print button is hidden.
            if (ConfigGlobal.print_receipt_after_cashin)
            {
                vistaButton_AcceptIncasare.Shortcut.Show = true;
                vistaButton_AcceptIncasareTiparireBon.Visible = false;
            }

            articoleComanda = new List<DS_Data.COMENZI_DETALIIRow>();
            articoleNotaPlata = new List<DS_Data.COMENZI_DETALIIRow>();

            // Subscribing before DeschideMasa lets any state change raised while the order is
            // opened reach _masa_StareComandaChanged.
            _masa.StareComandaChanged += _masa_StareComandaChanged;


            // Here the order is opened before the item lists are read; the Rezervare constructor
            // uses the reverse order.
            DeschideMasa();
            CitesteNomenclatoare();
            casaMarcat = globalShare.CasaMarcat;

            customTabControl_GrupeGestiuni.SelectedTab = customTabPage_Grupe;


            // The setter lays out the Restaurant panels. If btnComandaCurenta is still null at
            // that point, it calls DeschideMasa again and clicks the Articole button.
            CurrentDisplayMode = DisplayModes.Restaurant;
        }

        /// <summary>
        /// Incarca fereastra principala
        /// </summary>
        /// <param name="rezervare">Rezervarea pentru care se vor lua date</param>
        public Form_RESTAURANT(Rezervare rezervare)
            : base()
        {
            InitializeComponent();
            // A fresh binding context, as in the Masa constructor.
            BindingContext = new BindingContext();
            // The lodging-clients grid source starts as an empty CLIENTI table.
            turistiBindingSource.DataSource = dtClientiCazare;
            this.Text = "Cazare";

            customTabControl_Rapoarte.TabPages.Clear();

            // The returned button is what the CurrentDisplayMode setter and the total methods read
            // the reservation from; here it is never null, so the lodging panels are shown.
            btnRezervareCurenta = AdaugaButonRezervare(rezervare);

            // Builds a Masa of code DIRECT at location 0, with the logged-in user as waiter and
            // the reservation's order id and client. Int32.Parse throws FormatException if the
            // user's Cod is not an integer.
            _masa = new Masa();
            _masa.Cod = (int)CodMasa.DIRECT;
            _masa.CodLocatie = 0;
            _masa.CodOspatar = Int32.Parse(globalShare.currentUser.Cod);
            _masa.DenumireOspatar = globalShare.currentUser.Denumire;
            _masa.IdComanda = rezervare.IdComanda;
            _masa.Rezervare = rezervare;
            _masa.CodClient = rezervare.Client.Cod;
            _masa.DenumireClient = rezervare.Client.Denumire;

            vistaButton_IstoricMasa.Text = "Istoric" + Environment.NewLine + "servicii";
            vistaButton_ComandaServita.Text = "Comanda servita";
            vistaButton_ServitMic.Text = "Servit";
            vistaButton_Protocol.Visible = false;

            // The Neconfirmata image is cleared first; the branch below then checks one of the two
            // menu items and gives it the ok image.
            toolStripMenuItem_RezervareNeconfirmata.Image = null;

            // A confirmed reservation shows "confirmata" in Chartreuse on the state button's
            // shortcut; otherwise it shows "neconfirmata" in Yellow.
            if (rezervare.Confirmata)
            {
                vistaButton_StareRezervare.Shortcut.Text = "confirmata";
                vistaButton_StareRezervare.Shortcut.ForeColor = Color.Chartreuse;
                toolStripMenuItem_RezervareConfirmata.Checked = true;
                toolStripMenuItem_RezervareConfirmata.Image = Resources.ok;
                toolStripMenuItem_RezervareConfirmata.ImageScaling = ToolStripItemImageScaling.None;
            }
            else
            {
                vistaButton_StareRezervare.Shortcut.Text = "neconfirmata";
                vistaButton_StareRezervare.Shortcut.ForeColor = Color.Yellow;
                toolStripMenuItem_RezervareNeconfirmata.Checked = true;
                toolStripMenuItem_RezervareNeconfirmata.Image = Resources.ok;
                toolStripMenuItem_RezervareNeconfirmata.ImageScaling = ToolStripItemImageScaling.None;
            }

            _currentArticoleViewMode = (BaseLine.Classes.ArticoleViewMode)ConfigGlobal.sell_view_mode;

            if (ConfigGlobal.print_receipt_after_cashin)
            {
                vistaButton_AcceptIncasare.Shortcut.Show = true;
                vistaButton_AcceptIncasareTiparireBon.Visible = false;
            }

            articoleComanda = new List<DS_Data.COMENZI_DETALIIRow>();
            articoleNotaPlata = new List<DS_Data.COMENZI_DETALIIRow>();

            _masa.StareComandaChanged += _masa_StareComandaChanged;


            casaMarcat = globalShare.CasaMarcat;

            customTabControl_GrupeGestiuni.SelectedTab = customTabPage_Grupe;

            CitesteNomenclatoare();

            // An IdComanda of -1 skips DeschideMasa and sends the form to Cazare mode, which reads
            // and displays lodging rates. Any other id opens the order in Restaurant mode.
            if (_masa.IdComanda != -1)
            {
                DeschideMasa();
                CurrentDisplayMode = DisplayModes.Restaurant;
            }
            else
            {
                CurrentDisplayMode = DisplayModes.Cazare;
                CitesteTarifeCazare();
                AfiseazaTarifeCazare();
            }
        }

        /// <summary>
        /// Evenimentul de Load al formului
        /// </summary>
        private void Form_RESTAURANT_Load(object sender, EventArgs e)
        {
            // The saved group-panel height is floored at 120: a saved 80 gives 120, a saved 300
            // stays 300.
            customTabControl_GrupeGestiuni.Height = Math.Max(BaseLine.Properties.Settings.Default.PanelGrupe_Height, 120);

            // From here on, resize and view-mode events redraw the form.
            _loading = false;
        }

        private void Form_Restaurant_Shown(object sender, EventArgs e)
        {
            // All four button panels are emptied so the layout below rebuilds them from scratch.
            flowLayoutPanel_Grupe.Controls.Clear();
            flowLayoutPanel_Gestiuni.Controls.Clear();
            flowLayoutPanel_Articole.Controls.Clear();
            flowLayoutPanel_Pagini.Controls.Clear();

            multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.AutoGenerateColumns = false;
            multiColumnComboboxEx_TipDocumentTransfer.DataSource = new BindingSource(globalShare.dtTipDocumente, "");
            multiColumnComboboxEx_TipDocumentTransfer.SelectedValue = "NA";

            // Only Restaurant mode in button view computes the grid layout and draws groups and
            // gestiuni now; a null dtArticole passes a null view to CalculeazaDetaliiAfisare.
            if (_currentDisplayMode == DisplayModes.Restaurant)
            {
                if (_currentArticoleViewMode == BaseLine.Classes.ArticoleViewMode.Butoane)
                {
                    CalculeazaDetaliiAfisare(flowLayoutPanel_Articole, dtArticole == null ? null : dtArticole.DefaultView);
                    AfiseazaGrupe();
                    AfiseazaGestiuni();
                    vistaButton_ButtonView.Checked = true;
                }
                else
                {
                    vistaButton_ListView.Checked = true;
                }
            }
            // Remembered so that hiding the virtual keyboard can restore the left panel's width.
            lastWidthPanelMainLeft = panel_MainLeft.Width;

            // The history range runs from midnight of the day before the Firebird server's current
            // date to midnight of that date, one day in all.
            complexDateTime_Istoric.DataInceput = globalShare.GetCurrentTimeStampFirebirdServer().Date.AddDays(-1);
            complexDateTime_Istoric.DataSfarsit = complexDateTime_Istoric.DataInceput.AddDays(1);

            //orice ar fi afisat, cerem focus textbox-ului de cautare
            richTextBox_Cauta.Focus();
        }

        private void Form_Restaurant_Resize(object sender, EventArgs e)
        {
            // Skipped until Load has finished.
            if (_loading)
            {
                return;
            }
            formHasResized = true;

            // The menus tab takes priority. Otherwise, redraw happens only while the article panel
            // is visible and articles are loaded: the full-redraw flag is set, the layout is
            // recomputed, and groups, gestiuni and pages are redrawn. The article buttons are then
            // cleared and drawn again.
            if (customTabControl_GrupeGestiuni.SelectedTab == customTabPage_Meniuri)
            {
                CalculeazaDetaliiAfisare(flowLayoutPanel_Meniuri, ds_data.meniuri.DefaultView);
                AfiseazaPaginiMeniuri();
                AfiseazaMeniuri();
            }
            else if (panel_MainArticole.Visible)
            {
                if (dtArticole == null)
                    return;

                _redrawAllArticles = true;

                CalculeazaDetaliiAfisare(flowLayoutPanel_Articole, dtArticole.DefaultView);
                AfiseazaGrupe();
                AfiseazaGestiuni();
                AfiseazaPaginiArticole();

                flowLayoutPanel_Articole.Controls.Clear();
                AfiseazaArticole();
            }
        }

        /// <summary>
        /// Intampina evenimentul de KeyDown
        /// </summary>
        private void Form_Restaurant_KeyDown(object sender, KeyEventArgs e)
        {
            // Requires Control as the only modifier, so Ctrl+Shift+key combinations fall through.
            // Each shortcut clicks the matching button, and SuppressKeyPress keeps the key from
            // reaching the focused control.
            if (e.Modifiers == System.Windows.Forms.Keys.Control)
            {

                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        vistaButton_LogOff.PerformClick();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Insert:
                        vistaButton_ModificaArticol.PerformClick();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Add:
                        vistaButton_AdaugaCantitate.PerformClick();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Subtract:
                        vistaButton_ScadeCantitate.PerformClick();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.Delete:
                        vistaButton_StergeArticol.PerformClick();
                        e.SuppressKeyPress = true;
                        break;
                    case Keys.G:
                        vistaButton_Factura.PerformClick();
                        e.SuppressKeyPress = true;
                        break;
                    // Ctrl+F6 with the payment panel open accepts the payment and prints the
                    // fiscal receipt; otherwise it starts a quick cash-in of the order.
                    case Keys.F6:
                        if (panel_Incasare.Visible)
                        {
                            vistaButton_AcceptIncasare.PerformClick();
                            TiparesteBonFiscal(false);
                        }
                        else
                        {
                            IncasareRapidaComanda();
                        }
                        e.SuppressKeyPress = true;
                        break;

                }
            }
        }

        /// <summary>
        /// The WM_SYSCOMMAND that an MDI child gets for Ctrl+F6 (SC_NEXTWINDOW) is turned into a
        /// Ctrl+F6 key press here and goes no further. Every other system command (the system menu,
        /// minimize, maximize, the close box, Alt+F4) reaches the base window procedure.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int WM_SYSCOMMAND = 0x0112;
            int SC_NEXTWINDOW = 0xF040;

            // The low four bits of wParam are used by the system, so they are masked off: 0xF042 &
            // 0xFFF0 gives 0xF040, which matches.
            if (m.Msg == WM_SYSCOMMAND && ((int)m.WParam & 0xFFF0) == SC_NEXTWINDOW)
            {
                OnKeyDown(new KeyEventArgs(Keys.F6 | Keys.Control));
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Sincronizeaza articolele cu baza de date Saga
        /// </summary>
        private void vistaButton_SincronizeazaArticole_Click(object sender, EventArgs e)
        {


            // Synchronizes first, then re-reads articles from Firebird, then redraws; the redraw
            // would show stale rows if it ran before the read.
            globalShare.SincronizeazaDateSaga(true, false);
            CitesteArticoleFirebird();
            AfiseazaArticole();
        }

        /// <summary>
        /// Arata ecranul cheiei virtuale
        /// </summary>
        private void vistaButton_Tastatura_Click(object sender, EventArgs e)
        {
            // Toggles the keyboard panel, and its splitter follows the same visibility.
            panel_Keyboard.Visible = !panel_Keyboard.Visible;
            splitter_Keyboard.Visible = panel_Keyboard.Visible;

            if (panel_Keyboard.Visible)
            {
                if (panel_Keyboard.Height < 172)
                {
                    panel_Keyboard.Height = 172;
                }

                // Forms at most 967 pixels wide save the left panel's width, narrow it to 283 and
                // use the top numeric keypad with a 193-pixel keyboard. Wider forms use the side
                // keypad with a 155-pixel keyboard.
                if (Width <= 967)
                {
                    lastWidthPanelMainLeft = panel_MainLeft.Width;
                    panel_MainLeft.Width = 283;
                    panel_Keyboard.Height = 193;
                    panel_NumericKeyboard.Visible = false;
                    panel_NumericKeyboardTop.Visible = true;
                }
                else
                {
                    panel_Keyboard.Height = 155;
                    panel_NumericKeyboard.Visible = true;
                    panel_NumericKeyboardTop.Visible = false;
                }
            }
            else
            {
                // Hiding restores the width saved in Form_Restaurant_Shown or in the narrow branch
                // above.
                panel_MainLeft.Width = lastWidthPanelMainLeft;
            }
        }

        /// <summary>
        /// Deconecteaza ospatarul
        /// </summary>
        private void vistaButton_LogOff_Click(object sender, EventArgs e)
        {
            globalShare.LogOff();
        }

        private void vistaButton_Iesire_Click(object sender, EventArgs e)
        {
            // The group-panel height is saved only while the panel is not docked to fill; settings
            // are saved in every case.
            if (customTabControl_GrupeGestiuni.Dock != DockStyle.Fill)
            {
                BaseLine.Properties.Settings.Default.PanelGrupe_Height = customTabControl_GrupeGestiuni.Height;
            }
            BaseLine.Properties.Settings.Default.Save();

            // Collects rows that are neither sent (COMANDAT 0) nor cancelled, leaving out the
            // DISCOUNT, "DISCOUNT CLIENT…", "DISCOUNT MENIU…" and ADAOS rows.
            articoleComanda = ds_data.COMENZI_DETALII.Where(articol => articol.COMANDAT == 0 && articol.ANULAT == 0
                                    && articol.DENUMIRE_ARTICOL != "DISCOUNT"
                                    && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT")
                                    && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU")
                                    && !articol.DENUMIRE_ARTICOL.Equals("ADAOS")).ToList<DS_Data.COMENZI_DETALIIRow>();


            // If unsent items remain and payment without an order is not allowed, the user
            // chooses: Renunt does nothing, ValideazaFaraTiparire validates, and
            // ValideazaCuTiparire clicks the firm-order button, prints and then validates.
            if (articoleComanda.Count() > 0 && !ConfigGlobal.accept_payment_without_order)
            {
                using (var fValidare = new Form_ValideazaComanda())
                {
                    fValidare.ShowDialog(this);
                    switch (fValidare.DialogResultValideazaComanda)
                    {
                        case DialogResultValideazaComanda.Renunt:
                            /*nu faci nimic*/
                            break;
                        case DialogResultValideazaComanda.ValideazaFaraTiparire:
                            ValideazaComanda(false);

                            break;
                        case DialogResultValideazaComanda.ValideazaCuTiparire:
                            vistaButton_ComandaFerma.PerformClick();
                            TiparesteComanda(null);
                            ValideazaComanda(false);

                            break;
                    }
                }
            }
            else
            {
                // If there are no unsent items, an order in state N whose rows are all cancelled
                // (say 3 rows, all with ANULAT 1) prompts to cancel the whole order.
                if (_masa.StareComanda == StareComanda.N && ds_data.COMENZI_DETALII.Count > 0)
                {
                    if (ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 1).Count() == ds_data.COMENZI_DETALII.Count)
                    {
                        if (Form_MessageBox.Show("Comanda are toate articolele anulate!" + Environment.NewLine + "Doriti sa anulati comanda?", globalShare.ProductName,
                                                             Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.Yes)
                        {
                            AnuleazaComanda();
                        }
                    }
                }
            }

            // After the report cache is cleared, the global mode decides where to go next; only
            // NONE closes this form here.
            ClearReportCache();

            switch (@global._currentMode)
            {
                case PubLine.Classes.Mode.RESTAURANT:
                    @global.StartModRestaurant();
                    break;
                case PubLine.Classes.Mode.LIVRARI:
                    @global.StartModLivrari();
                    break;
                case PubLine.Classes.Mode.CAZARE:
                    @global.StartModCazare();
                    break;
                case PubLine.Classes.Mode.NONE:
                    Close();
                    break;
            }
            // Users set to auto log off leave the session once they exit the table.
            if (globalShare.currentUser.AutoLogOffOnExitTable)
            {
                globalShare.LogOff();
            }
        }

        private void vistaRadioButton_Cazare_Click(object sender, EventArgs e)
        {
            CurrentDisplayMode = DisplayModes.Cazare;
        }

        private void vistaRadioButton_ServiciiCamera_Click(object sender, EventArgs e)
        {
            CurrentDisplayMode = DisplayModes.Restaurant;
        }

        /// <summary>
        /// Shared by both view radio buttons; only the one that becomes checked acts.
        /// </summary>
        private void vistaButton_ButtonView_CheckedChanged(object sender, EventArgs e)
        {
            if (_loading)
            {
                return;
            }
            if ((sender as ControlLibrary2005.RadioButtons.VistaRadioButton).Checked)
            {
                if (sender == vistaButton_ButtonView)
                {
                    _currentArticoleViewMode = BaseLine.Classes.ArticoleViewMode.Butoane;
                    ShowRightPanel(panel_MainArticole);
                    // Groups and gestiuni are drawn only if their panels are empty, so switching
                    // back to button view keeps the existing buttons.
                    if (flowLayoutPanel_Grupe.Controls.Count == 0)
                    {
                        AfiseazaGrupe();
                    }
                    if (flowLayoutPanel_Gestiuni.Controls.Count == 0)
                    {
                        AfiseazaGestiuni();
                    }
                }
                else
                {
                    _currentArticoleViewMode = BaseLine.Classes.ArticoleViewMode.Lista;
                    ShowRightPanel(panel_MainArticole);

                    // List view loads articles only when the ARTICOLE table is empty, using the
                    // group currently selected in articoleGrupeBindingSource.
                    if (ds_data.ARTICOLE.Count == 0)
                    {
                        DataRowView drv = articoleGrupeBindingSource.Current as DataRowView;
                        codGrupa = drv["cod"].ToString().Trim();

                        CitesteArticoleFirebird();
                        AfiseazaArticole();
                    }
                }
            }
        }

        /// <summary>
        /// View mode: cazare sau servicii camera
        /// </summary>
        private DisplayModes CurrentDisplayMode
        {
            get
            {
                return _currentDisplayMode;
            }
            set
            {
                // The field is stored first, so methods called below already see the new mode.
                _currentDisplayMode = value;
                panel_MainArticole.SuspendLayout();
                // With a reservation, articles can be edited only while it is checked in and not
                // checked out (CheckedIn true and CheckedOut false enables the panel, anything
                // else disables it). Without a reservation the panel is always enabled.
                if (btnRezervareCurenta != null)
                {
                    if (btnRezervareCurenta.Rezervare.CheckedOut || !btnRezervareCurenta.Rezervare.CheckedIn)
                    {
                        panel_MainArticole.Enabled = false;
                    }
                    else
                    {
                        panel_MainArticole.Enabled = true;
                    }
                }
                else
                {
                    panel_MainArticole.Enabled = true;
                }
                panel_MainArticole.ResumeLayout();
                panel_TabCazare.Visible = (btnRezervareCurenta != null);
                panel_ButoaneExtra.Visible = (btnRezervareCurenta != null);
                panel_SpecificatiiMic.Visible = false;
                switch (_currentDisplayMode)
                {
                    case DisplayModes.Restaurant:
                        lbl_TipDocumentTransfer.Visible = true;
                        multiColumnComboboxEx_TipDocumentTransfer.Visible = true;
                        flowLayoutPanel_RezervariDeschise.Visible = false;

                        // Restaurant mode removes the room-clients tab and adds the menus tab,
                        // checking first so a tab is never added twice or removed when absent.
                        if (customTabControl_Clienti.TabPages.Contains(customTabPage_ClientiCamera))
                        {
                            customTabControl_Clienti.TabPages.Remove(customTabPage_ClientiCamera);
                        }
                        if (!customTabControl_GrupeGestiuni.TabPages.Contains(customTabPage_Meniuri))
                        {
                            customTabControl_GrupeGestiuni.TabPages.Add(customTabPage_Meniuri);
                        }
                        // Opens the order and shows articles when no order button exists yet.
                        if (btnComandaCurenta == null)
                        {
                            DeschideMasa();
                            vistaButton_Articole_Click(null, new EventArgs());
                        }
                        extendedDataGridView_ArticoleComanda.Visible = true;
                        extendedDataGridView_Cazare.Visible = false;
                        vistaRadioButton_ServiciiCamera.Checked = true;
                        panel_ButoaneCazare.Visible = false;
                        panel_ButoaneComanda.Visible = true;

                        // The open-orders strip is shown only when it has more than one control.
                        if (flowLayoutPanel_ComenziDeschise.Controls.Count > 1)
                        {
                            panel_ButoaneExtra.Visible = true;
                            flowLayoutPanel_ComenziDeschise.Visible = true;
                        }
                        else
                        {
                            flowLayoutPanel_ComenziDeschise.Visible = false;
                        }

                        panel_ButoaneCazareMic.Visible = false;
                        panel_ButoaneComandaMic.Visible = true;

                        RefreshInformatiiComanda();
                        ShowRightPanel(panel_MainArticole);
                        break;
                    // Cazare mode reads btnRezervareCurenta.Rezervare, so it is entered only with
                    // a reservation button set.
                    case DisplayModes.Cazare:
                        lbl_TipDocumentTransfer.Visible = false;
                        multiColumnComboboxEx_TipDocumentTransfer.Visible = false;
                        flowLayoutPanel_RezervariDeschise.Visible = true;

                        if (!customTabControl_Clienti.TabPages.Contains(customTabPage_ClientiCamera))
                        {
                            customTabControl_Clienti.TabPages.Add(customTabPage_ClientiCamera);
                        }
                        if (customTabControl_GrupeGestiuni.TabPages.Contains(customTabPage_Meniuri))
                        {
                            customTabControl_GrupeGestiuni.TabPages.Remove(customTabPage_Meniuri);
                        }

                        extendedDataGridView_ArticoleComanda.Visible = false;
                        extendedDataGridView_Cazare.Visible = true;
                        vistaRadioButton_Cazare.Checked = true;
                        panel_ButoaneComanda.Visible = false;
                        panel_ButoaneCazare.Visible = true;
                        flowLayoutPanel_ComenziDeschise.Visible = false;
                        panel_ButoaneComandaMic.Visible = false;
                        panel_ButoaneCazareMic.Visible = true;
                        // A reservation with IDGrup 0, or any reservation while group reservations
                        // are disabled, opens on its own; otherwise the whole group is read.
                        if (btnRezervareCurenta.Rezervare.IDGrup == 0 || !@global.EnableRezervariGrup)
                        {
                            DeschideRezervare(btnRezervareCurenta.Rezervare);
                        }
                        else
                        {
                            CitesteRezervariGrup();
                        }
                        ShowRightPanel(panel_ArticoleCazare);
                        break;
                    default:
                        break;
                }
            }
        }

        private VistaButtonArticol SelectedArticol
        {
            get
            {
                return _lastArticol;
            }
            // Setting null resets the previous article's Cantitate to 0 and repaints it; a
            // non-null value just replaces the reference.
            set
            {
                if (value == null)
                {
                    if (_lastArticol != null)
                    {
                        _lastArticol.Articol.Cantitate = 0;
                        _lastArticol.Invalidate();
                    }
                }
                _lastArticol = value;
            }
        }

        /// <summary>
        /// Valoarea comenzii
        /// </summary>
        private decimal VALOARE()
        {
            // Restaurant mode sums VALOARE over rows with ANULAT 0; DefaultIfEmpty makes an empty
            // table give 0. Rows of 10 (active) and 5 (cancelled) give 10. Cazare mode reads the
            // reservation's value, and any other mode gives 0.
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    return ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0).Select(articol => articol.VALOARE).DefaultIfEmpty().Sum();
                case DisplayModes.Cazare:
                    return btnRezervareCurenta.Rezervare.Valoare;
            }
            return decimal.Zero;
        }

        /// <summary>
        /// TVA-ul pentru comanda
        /// </summary>
        private decimal TVA()
        {
            // Same rule as VALOARE, but over VALOARE_TVA in Restaurant mode and Valoare_Tva in
            // Cazare mode.
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    return ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0).Select(articol => articol.VALOARE_TVA).DefaultIfEmpty().Sum();
                case DisplayModes.Cazare:
                    return btnRezervareCurenta.Rezervare.Valoare_Tva;
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Valoarea cu tva
        /// </summary>
        private decimal TOTALPLATA()
        {
            // Restaurant mode sums TOTAL over non-cancelled rows. In Cazare mode a reservation
            // with IDGrup 0 returns its own Total; a grouped one returns TotalRezervare.Total.
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    return ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0).Select(articol => articol.TOTAL).DefaultIfEmpty().Sum();
                case DisplayModes.Cazare:
                    if (btnRezervareCurenta.Rezervare.IDGrup == 0)
                        return btnRezervareCurenta.Rezervare.Total;
                    else
                        return btnRezervareCurenta.Rezervare.TotalRezervare.Total;
            }
            return decimal.Zero;
        }
    }
}
