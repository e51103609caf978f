/*
 * A radio-style button that shows one Masa object, with its name as the text and, painted below
 * it, the waiter list, the order state and the matching times. Three small buttons in the
 * top-right corner open a reservations popup, a modal form keyed by the Masa code, and a
 * properties popup. All of them read the single _masa instance held here, and the Masa setter
 * refreshes the caption and the reservation glow from it. Both popups are built lazily on first
 * use, so the reservations popup keeps the Cod and Denumire that were current when it was first
 * clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2005.Functions;
using PubLine.Classes;
using PopupControl;
using PubLine.Properties;

namespace PubLine.UserControls
{
    public class VistaButtonMasa : ControlLibrary2005.RadioButtons.VistaRadioButton
    {
        #region Variables
            /// <summary>
            /// The default instance lets painting and the pass-through properties work before any
            /// Masa is assigned.
            /// </summary>
            Masa _masa = new Masa() { DataComanda = new DateTime(2011, 09, 20) };
            public ControlLibrary2005.Buttons.VistaButton vistaButton_Proprietati;
            public ControlLibrary2005.Buttons.VistaButton vistaButton_Rezervari;
            public ControlLibrary2005.Buttons.VistaButton vistaButton_Users;
            /// <summary>
            /// Smaller font used only for the status lines drawn in OnPaint; the caption uses
            /// this.Font.
            /// </summary>
            Font _fontInfo  = new Font("Arial", 8.25F, FontStyle.Bold);
            private string _descriere = string.Empty;
        #endregion

        #region Contructor
            /// <summary>
            /// InitializeComponent runs after these assignments, so its ButtonColor, TextAlign and
            /// Font values are the ones that remain.
            /// </summary>
            public VistaButtonMasa()
            {
                this.BaseColor = Color.PaleGreen;
                this.ButtonColor = Color.LimeGreen;
                this.ForeColor = Color.Black;
                this.AutoSize = false;
                this.CornerRadius = 8;
                this.TextAlign = ContentAlignment.TopCenter;
                this.Size = new Size(150, 60);
                this.Padding = new Padding(4);
                this.Margin = new Padding(10);
                this.Font = new Font("Arial", 8.25F, FontStyle.Bold);
                this.FontChanged +=new EventHandler(VistaButtonMasa_FontChanged);
                InitializeComponent();
            }

            void VistaButtonMasa_FontChanged(object sender, EventArgs e)
            {
            }
        #endregion

        #region Designer
            /// <summary>
            /// Builds three 26x26 corner buttons anchored top-right. Rezervari and Proprietati
            /// share the point (122,2), but Proprietati starts hidden, and Users at (95,2) is
            /// hidden too. Because Controls.Add puts later controls lower in z-order, Users sits on
            /// top and Rezervari at the bottom.
            /// </summary>
            private void InitializeComponent()
            {
                this.vistaButton_Rezervari = new ControlLibrary2005.Buttons.VistaButton();
                this.vistaButton_Proprietati = new ControlLibrary2005.Buttons.VistaButton();
                this.vistaButton_Users = new ControlLibrary2005.Buttons.VistaButton();
                this.SuspendLayout();
                // 
                // vistaButton_Rezervari
                // 
                this.vistaButton_Rezervari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.vistaButton_Rezervari.BackColor = System.Drawing.Color.Transparent;
                this.vistaButton_Rezervari.BaseColor = System.Drawing.Color.WhiteSmoke;
                this.vistaButton_Rezervari.BorderColor = System.Drawing.Color.SteelBlue;
                this.vistaButton_Rezervari.ButtonColor = System.Drawing.Color.DeepSkyBlue;
                this.vistaButton_Rezervari.CornerRadius = 8;
                this.vistaButton_Rezervari.DialogResult = System.Windows.Forms.DialogResult.None;
                this.vistaButton_Rezervari.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.vistaButton_Rezervari.HighlightColor = System.Drawing.Color.WhiteSmoke;
                this.vistaButton_Rezervari.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.vistaButton_Rezervari.ImageSize = new System.Drawing.Size(16, 16);
                this.vistaButton_Rezervari.Location = new System.Drawing.Point(122, 2);
                this.vistaButton_Rezervari.Name = "vistaButton_Rezervari";
                this.vistaButton_Rezervari.PreventFocus = true;
                this.vistaButton_Rezervari.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
                this.vistaButton_Rezervari.Shortcut.Text = null;
                this.vistaButton_Rezervari.Size = new System.Drawing.Size(26, 26);
                this.vistaButton_Rezervari.TabIndex = 4;
                this.vistaButton_Rezervari.TabStop = false;
                this.vistaButton_Rezervari.Text = "R";
                this.vistaButton_Rezervari.TextGlow.OutLineColor = System.Drawing.Color.DarkOrange;
                this.vistaButton_Rezervari.TextGlow.OutLinePenWidth = 3F;
                this.vistaButton_Rezervari.TextGlow.UseTextGlow = true;
                this.vistaButton_Rezervari.Click += new System.EventHandler(this.vistaButton_Rezervari_Click);
                // 
                // vistaButton_Proprietati
                // 
                this.vistaButton_Proprietati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.vistaButton_Proprietati.BackColor = System.Drawing.Color.Transparent;
                this.vistaButton_Proprietati.BaseColor = System.Drawing.Color.WhiteSmoke;
                this.vistaButton_Proprietati.BorderColor = System.Drawing.Color.SteelBlue;
                this.vistaButton_Proprietati.ButtonColor = System.Drawing.Color.DeepSkyBlue;
                this.vistaButton_Proprietati.CornerRadius = 8;
                this.vistaButton_Proprietati.DialogResult = System.Windows.Forms.DialogResult.None;
                this.vistaButton_Proprietati.HighlightColor = System.Drawing.Color.WhiteSmoke;
                this.vistaButton_Proprietati.Image = global::PubLine.Properties.Resources.options;
                this.vistaButton_Proprietati.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.vistaButton_Proprietati.ImageSize = new System.Drawing.Size(18, 18);
                this.vistaButton_Proprietati.Location = new System.Drawing.Point(122, 2);
                this.vistaButton_Proprietati.Name = "vistaButton_Proprietati";
                this.vistaButton_Proprietati.PreventFocus = true;
                this.vistaButton_Proprietati.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
                this.vistaButton_Proprietati.Shortcut.Text = null;
                this.vistaButton_Proprietati.Size = new System.Drawing.Size(26, 26);
                this.vistaButton_Proprietati.TabIndex = 6;
                this.vistaButton_Proprietati.TabStop = false;
                this.vistaButton_Proprietati.Text = null;
                this.vistaButton_Proprietati.TextGlow.OutLinePenWidth = 3F;
                this.vistaButton_Proprietati.Visible = false;
                this.vistaButton_Proprietati.Click += new System.EventHandler(this.vistaButton_Proprietati_Click);
                this.vistaButton_Proprietati.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.vistaButton_Proprietati_PreviewKeyDown);
                // 
                // vistaButton_Users
                // 
                this.vistaButton_Users.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.vistaButton_Users.BackColor = System.Drawing.Color.Transparent;
                this.vistaButton_Users.BaseColor = System.Drawing.Color.WhiteSmoke;
                this.vistaButton_Users.BorderColor = System.Drawing.Color.SteelBlue;
                this.vistaButton_Users.ButtonColor = System.Drawing.Color.Violet;
                this.vistaButton_Users.CornerRadius = 8;
                this.vistaButton_Users.DialogResult = System.Windows.Forms.DialogResult.None;
                this.vistaButton_Users.HighlightColor = System.Drawing.Color.WhiteSmoke;
                this.vistaButton_Users.Image = global::PubLine.Properties.Resources.user_edit;
                this.vistaButton_Users.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.vistaButton_Users.ImageSize = new System.Drawing.Size(18, 18);
                this.vistaButton_Users.Location = new System.Drawing.Point(95, 2);
                this.vistaButton_Users.Name = "vistaButton_Users";
                this.vistaButton_Users.PreventFocus = true;
                this.vistaButton_Users.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
                this.vistaButton_Users.Shortcut.Text = null;
                this.vistaButton_Users.Size = new System.Drawing.Size(26, 26);
                this.vistaButton_Users.TabIndex = 7;
                this.vistaButton_Users.TabStop = false;
                this.vistaButton_Users.Text = null;
                this.vistaButton_Users.TextGlow.OutLinePenWidth = 3F;
                this.vistaButton_Users.Visible = false;
                this.vistaButton_Users.Click += new System.EventHandler(this.vistaButton_Users_Click);
                // 
                // VistaButtonMasa
                // 
                this.BaseColor = System.Drawing.Color.PaleGreen;
                this.ButtonColor = System.Drawing.Color.LightGreen;
                this.Controls.Add(this.vistaButton_Users);
                this.Controls.Add(this.vistaButton_Proprietati);
                this.Controls.Add(this.vistaButton_Rezervari);
                this.Cursor = System.Windows.Forms.Cursors.Hand;
                this.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.HighlightColor = System.Drawing.Color.WhiteSmoke;
                this.Margin = new System.Windows.Forms.Padding(10);
                this.Name = "VistaButtonMasa";
                this.Padding = new System.Windows.Forms.Padding(4);
                this.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
                this.Shortcut.Text = null;
                this.Size = new System.Drawing.Size(150, 60);
                this.Text = "Masa 2";
                this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                this.TextGlow.OutLineColor = System.Drawing.Color.Green;
                this.TextGlow.OutLinePenWidth = 3F;
                this.TextGlow.UseTextGlow = true;
                this.ResumeLayout(false);

            }
        #endregion

        #region Methods
            /// <summary>
            /// Paints status text under the caption, using white text when the button is checked
            /// and a state colour otherwise.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                // The Masa getter swaps a null field for a new Masa, so this test passes and the
                // later direct uses of _masa see the same object.
                if (this.Masa != null)
                {
                    SizeF _sz = e.Graphics.MeasureString(Masa.Denumire, this.Font);
                    // Status lines start below the measured caption height. If the name measures
                    // 14 px and Padding.Top is 4, _top is 18, so the lines land at y 21, 34 and
                    // 46.
                    float _top = this.Padding.Top + _sz.Height;
                    // An IdComanda of -1 means no order is drawn. "Libera" appears unless Cod is
                    // also -1, and nothing else is painted in either case.
                    if (Masa.IdComanda == -1)
                    {
                        if (Masa.Cod != -1)
                            e.Graphics.DrawString("Libera", _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.DarkGreen, 5F, _top + 3F);
                        return;
                    }
                    e.Graphics.DrawString(_masa.ListaUsernameOspatari.Trim().LEFT(18), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.DimGray, 5F, _top + 3F);
                    // StareMasa is matched as exact flag combinations, so any combination not
                    // listed here paints only the waiter line.
                    switch (_masa.StareMasa)
                    {
                        case StareMasa.Libera:
                            e.Graphics.DrawString("Libera  " + Masa.DataComanda.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.DarkGreen, 5F, _top + 16F);
                            break;
                        case StareMasa.Ocupata:
                            e.Graphics.DrawString("Ocupata              " + Masa.DataComanda.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.IndianRed, 5F, _top + 16F);
                            break;
                        case StareMasa.ComandaInAsteptare:
                            e.Graphics.DrawString("In asteptare         " + Masa.DataAsteptare.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.IndianRed, 5F, _top + 16F);
                            break;
                        case StareMasa.ComandaFerma:
                            e.Graphics.DrawString("Comanda ferma  " + Masa.DataComandaFerma.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.SteelBlue, 5F, _top + 16F);
                            break;
                        case StareMasa.ComandaInAsteptare | StareMasa.ComandaFerma:
                            e.Graphics.DrawString("Comanda ferma  " + Masa.DataComandaFerma.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.SteelBlue, 5F, _top + 16F);
                            e.Graphics.DrawString("In asteptare         " + Masa.DataAsteptare.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.IndianRed, 5F, _top + 28F);
                            break;
                        case StareMasa.ComandaServita:
                        case StareMasa.ComandaServita | StareMasa.ComandaFerma:
                            e.Graphics.DrawString("Comanda servita  " + Masa.DataComandaServita.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.SeaGreen, 5F, _top + 16F);
                            // A second firm-order line is added only when the firm time is later
                            // than the served time.
                            if (Masa.DataComandaFerma > Masa.DataComandaServita)
                                e.Graphics.DrawString("Comanda ferma    " + Masa.DataComandaFerma.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.SteelBlue, 5F, _top + 28F);
                            break;
                        case StareMasa.ComandaInAsteptare | StareMasa.ComandaServita:
                            e.Graphics.DrawString("Comanda servita  " + Masa.DataComandaServita.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.SeaGreen, 5F, _top + 16F);
                            e.Graphics.DrawString("In asteptare           " + Masa.DataAsteptare.ToString("HH:mm:ss"), _fontInfo, this.Checked ? Brushes.WhiteSmoke : Brushes.IndianRed, 5F, _top + 28F);
                            break;
                    }
                }
            }
        #endregion

        #region Declaration
            /// <summary>
            /// Overrides the Dispose method
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // Check to see if the Popup exists and close it
                if (popupRezervari != null)
                    popupRezervari.Close();
                // Call the base control's Dispose method
                base.Dispose(disposing);
            }

            #region Masa
                [RefreshProperties(RefreshProperties.All), Browsable(true),
                DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
                public Masa Masa
                {
                    // Never returns null, because a missing instance is replaced with a fresh
                    // Masa.
                    get
                    {
                        if (_masa == null)
                            _masa = new Masa();
                        return _masa;
                    }
                    set
                    {
                        _masa = value;
                        if (_masa == null)
                            this.Text = string.Empty;
                        else
                        {
                            // An empty Denumire falls back to the code; for example, Cod 5 gives
                            // the caption "Masa 5".
                            this.Text = _masa.Denumire == string.Empty ? "Masa " + _masa.Cod : _masa.Denumire;
                            // The reservation button glows red while a reservation time is still
                            // ahead and orange otherwise.
                            if (_masa.OraRezervare > DateTime.Now)
                                vistaButton_Rezervari.TextGlow.OutLineColor = Color.Red;
                            else
                                vistaButton_Rezervari.TextGlow.OutLineColor = Color.Orange;
                        }


                        
                    }

                }

                /// <summary>
                /// Keeps the model's Location in step with the control's position whenever this
                /// property is used to move it.
                /// </summary>
                public Point Location
                {
                    get
                    {
                        return base.Location;
                    }
                    set
                    {
                        base.Location = value;
                        this.Masa.Location = value;
                    }
                }

                public DateTime Masa_DataComandaFerma
                {
                    get { return _masa.DataComandaFerma; }
                    set { _masa.DataComandaFerma = value; }
                }

                /// <summary>
                /// Unlike the other pass-through properties, this one invalidates the control so
                /// OnPaint redraws the status lines.
                /// </summary>
                public StareMasa Masa_StareMasa
                {
                    get { return _masa.StareMasa; }
                    set
                    {
                        _masa.StareMasa = value;
                        this.Invalidate();
                    }
                }

                public int Masa_IdComanda
                {
                    get { return _masa.IdComanda; }
                    set { _masa.IdComanda = value; }
                }
            #endregion

            public DataTable DatatableLocatii { get; set; }
            public DataRow Row { get; set; }
        #endregion

        #region Events
         
            #region Rezervari
                /// <summary>
                /// popupRezervari and ucRezervari are created together on the first click and
                /// reused afterwards; opened tracks whether the popup is showing.
                /// </summary>
                PopupControl.Popup popupRezervari;
                PubLine.Classes.UserControl_Rezervari ucRezervari;
                bool opened = false;
                private void vistaButton_Rezervari_Click(object sender, EventArgs e)
                {
                    // The user control receives the Cod and Denumire current at this first click
                    // only.
                    if (popupRezervari == null)
                    {
                        ucRezervari = new UserControl_Rezervari(this.Masa.Cod, this.Masa.Denumire);
                        popupRezervari = new Popup(ucRezervari);
                        // AutoClose is off, so the popup stays open until this button is clicked
                        // again or it is closed in code.
                        popupRezervari.AutoClose = false;
                        popupRezervari.ShowingAnimation = PopupAnimations.TopToBottom | PopupAnimations.Slide;
                        popupRezervari.Closing += new ToolStripDropDownClosingEventHandler(popupRezervari_Closing);
                    }
                    if (opened)
                    {
                        popupRezervari.Close();
                        opened = false;
                    }
                    else
                    {
                        popupRezervari.Show(this.vistaButton_Rezervari);
                        // The reservation list is reloaded after each Show, so reopening shows
                        // fresh data.
                        ucRezervari.RefreshRezervationList();
                        opened = true;
                    }

                }

                private void popupRezervari_Closing(object sender, ToolStripDropDownClosingEventArgs e)
                {
                    // Picks the first row in table order (not the earliest one) that is later
                    // today and has a non-blank client name. DefaultIfEmpty supplies MinValue and
                    // an empty name, so the result is never null.
                    var _rezervare = ucRezervari.ds_Data.MESE_REZERVARI.Where(rezervare => rezervare.DATA_I.Date == DateTime.Now.Date && rezervare.DATA_I.TimeOfDay > DateTime.Now.TimeOfDay && rezervare["DENUMIRE_CLIENT"] != DBNull.Value && rezervare["DENUMIRE_CLIENT"].ToString().Trim() != string.Empty)
                                                .Select(rezervare => new { data_i = rezervare.DATA_I, denumire_client = rezervare.DENUMIRE_CLIENT }).DefaultIfEmpty(new { data_i = DateTime.MinValue, denumire_client = "" }).FirstOrDefault();

                    Masa.OraRezervare = _rezervare.data_i;
                    Masa.DenumireClientRezervare = _rezervare.denumire_client;
                    // With the MinValue default, OraRezervare is in the past and the glow turns
                    // orange, the same as in the Masa setter.
                    if (_masa.OraRezervare > DateTime.Now)
                        vistaButton_Rezervari.TextGlow.OutLineColor = Color.Red;
                    else
                        vistaButton_Rezervari.TextGlow.OutLineColor = Color.Orange;
                    // Resetting the flag here keeps the toggle correct however the popup was
                    // closed.
                    opened = false;
                }
            #endregion

            #region Detalii
                    private void vistaButton_Users_Click(object sender, EventArgs e)
                    {
                        // Opens a modal form for this table's code and disposes it once the dialog
                        // returns.
                        PubLine.Forms.Form_MeseOspatari mo = new PubLine.Forms.Form_MeseOspatari(this.Masa.Cod.ToString());
                        mo.ShowDialog();
                        mo.Dispose();
                    }

                    private void vistaButton_Proprietati_Click(object sender, EventArgs e)
                    {
                        // Goes through the ShowPopup setter, which also closes the popup if it is
                        // already visible.
                        ShowPopup = true;
                    }

                    private void vistaButton_Proprietati_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
                    {
                        // Forwards the corner button's key previews to this control's own handler.
                        base.OnPreviewKeyDown(e);
                    }
            #endregion

            #region Popup
                private bool _showPopup;
                ProprietatiMasa _proprietatiMasa;
                PopupControl.Popup popup;

                /// <summary>
                /// Gets and Sets whether the Popup is visible or not.
                /// </summary>
                public bool ShowPopup
                {
                    get { return _showPopup; }
                    // Popup.Visible is read first so the getter creates _proprietatiMasa and popup
                    // before either is used. When the popup is visible, it is closed whatever
                    // value was assigned.
                    set
                    {
                        // Store the value to the field
                        _showPopup = value;

                        // Check if the Popup is already visible, and close it
                        if (Popup.Visible) { popup.Close(); }
                        else
                        {
                            // Check to see if the Popup should be shown
                            if (_showPopup)
                            {
                                // Display the Popup under the button
                                _proprietatiMasa.DtLocatii = this.DatatableLocatii;
                                // The locations table is passed in and the panel refreshed before
                                // each Show, so later changes to DatatableLocatii are picked up.
                                _proprietatiMasa.RefreshDisplay();
                                popup.Show(this.vistaButton_Proprietati);
                                // The height is set to the sum of the visible child Panels. For
                                // example, visible panels of 40 and 60 px give a 100 px popup, and
                                // hidden panels add nothing.
                                int _height = 0;
                                foreach (var item in _proprietatiMasa.Controls.OfType<Panel>())
                                {
                                    if (item.Visible)
                                        _height += item.Height;
                                }
                                _proprietatiMasa.Height = _height;
                                popup.Height = _height;
                            }
                            else
                                popup.Close();
                        }
                    }
                }

                /// <summary>
                /// Gets the Popup which is shown.
                /// </summary>
                public Popup Popup
                {
                    // Creation depends on _proprietatiMasa being null, so the panel and popup are
                    // built once and shared by later calls.
                    get
                    {
                        // Check to see if the Popup exists
                        if (_proprietatiMasa == null)
                        {
                            // Create a new instance of the table properties panel
                            _proprietatiMasa = new ProprietatiMasa(this);
                            // Create the Popup
                            popup = new Popup(_proprietatiMasa);
                            popup.Resizable = false;
                            // Setup the popup
                            popup.AutoClose = true;
                            // With AutoClose on, clicking elsewhere closes the popup, and
                            // FocusOnOpen off leaves keyboard focus where it was.
                            popup.FocusOnOpen = false;
                            popup.ShowingAnimation = PopupAnimations.TopToBottom | PopupAnimations.Slide;
                        }
                        // Return the popup
                        return popup;
                    }
                }
            #endregion
        #endregion
    }
}
