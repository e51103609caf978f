/*
 * Paints a Tarif's details over the library's VistaButton. Assigning the Tarif property moves the
 * PropertyChanged subscription to the new object and rebuilds the cached date and night strings.
 * The handler rebuilds them again after each change. OnPaint then draws the name, meal plan, date
 * range and price on fixed rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ControlLibrary2005.Functions;

namespace PubLine.UserControls
{
    public class VistaButtonTarif : ControlLibrary2005.Buttons.VistaButton
    {
        PubLine.Classes.Tarif _tarif = null;
        Font _fontInfo = new Font("Arial", 8.25f, FontStyle.Bold);
        /// <summary>
        /// Cached text built by _tarif_PropertyChanged and read by OnPaint, so painting does no
        /// date formatting.
        /// </summary>
        string _displayDate = string.Empty;
        string _displayNight = string.Empty;
        public VistaButtonTarif()
            : base()
        {
            InitializeComponent();
            this.Text = string.Empty;
            // With Cod 0, OnPaint prints only the name and the crimson note, so the still-empty
            // date and night strings are never drawn for this default.
            _tarif = new PubLine.Classes.Tarif()
            {
                Cod = 0,
                Denumire = "Tarif manual",
                DataInceput = DateTime.Now,
                DataSfarsit = DateTime.Now.AddDays(10),
                PachetMasa = new BaseLine.Classes.MealPlan()
                {
                    Cod = "NN",
                    Descriere = "Fara masa",
                    Total = 0
                },
                PretCamera = 120
            };
        }
        public PubLine.Classes.Tarif Tarif 
        {
 	        get{return _tarif;}
            set 
            {
                // Detach from the old tariff so its later changes no longer rebuild this button's
                // text.
                if (_tarif != null)
                {
                    _tarif.PropertyChanged -= _tarif_PropertyChanged;
                }
                _tarif = value;
                if (_tarif != null)
                {
                    _tarif.PropertyChanged += _tarif_PropertyChanged;
                    // An empty property name runs the rebuild at once, so the strings match the
                    // new tariff before the next paint.
                    _tarif_PropertyChanged(this, new PropertyChangedEventArgs(""));
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if(Tarif == null)
            {
                return;
            }
            e.Graphics.DrawString(Tarif.Denumire, _fontInfo, new SolidBrush(this.ForeColor), new Rectangle(5, 5, this.Width - 17, 15));
            // Cod 0 stops after the note, skipping the meal plan, date and price rows.
            if(Tarif.Cod == 0)
            {
                e.Graphics.DrawString("Regimul de masa si preturile se aleg in momentul cazarii!", new Font(_fontInfo, FontStyle.Italic), Brushes.Crimson, new Rectangle(5, 25, this.Width - 17, this.Height - 15));
                return;
            }
            e.Graphics.DrawString(Tarif.PachetMasa.Descriere, _fontInfo, Brushes.DimGray, new Rectangle(5, 19, this.Width - 17, 15));
            e.Graphics.DrawString(_displayDate, _fontInfo, Brushes.DimGray, new Rectangle(5, 33, this.Width - 17, 15));
            // A nonzero room price takes precedence and the per-person price is shown only
            // otherwise; PretCamera 120 with NrNopti 2 gives 120 formatted N2 followed by " RON /
            // CAMERA / 2 nopti".
            if (Tarif.PretCamera != 0)
            {
                e.Graphics.DrawString((Tarif.PretCamera.ToString("N2") + " RON / CAMERA / " + _displayNight).LEFT(this.Width - 17), _fontInfo, Brushes.DimGray, new Rectangle(5, 47, this.Width - 17, 15));
                return;
            }
            e.Graphics.DrawString((Tarif.PretPersoana.ToString("N2") + " RON / PERS. / " + _displayNight).LEFT(this.Width - 17), _fontInfo, Brushes.DimGray, new Rectangle(5, 47, this.Width - 17, 15));
        }
        private void _tarif_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _displayDate = string.Empty;
            // A start or end at DateTime.MinValue or MaxValue is left blank while the dash stays,
            // so an open end shows as the start date followed by " - ".
            if (_tarif.DataInceput != DateTime.MinValue && _tarif.DataInceput.Date != DateTime.MaxValue.Date)
            {
                _displayDate = _tarif.DataInceput.ToString("dd.MM.yyyy");
            }
            _displayDate += " - ";
            if (_tarif.DataSfarsit.Date != DateTime.MinValue && _tarif.DataSfarsit.Date != DateTime.MaxValue.Date)
            {
                _displayDate += _tarif.DataSfarsit.ToString("dd.MM.yyyy");
            }
            _displayNight = "noapte";
            // NrNopti 3 gives "3 nopti"; 1 or less keeps the singular "noapte".
            if (Tarif.NrNopti > 1)
            {
                _displayNight = "" + Tarif.NrNopti + " nopti";
            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VistaButtonTarif
            // 
            this.BaseColor = System.Drawing.Color.LightYellow;
            this.BorderColor = System.Drawing.Color.DarkKhaki;
            this.ButtonColor = System.Drawing.Color.LemonChiffon;
            this.CornerRadius = 8;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.Black;
            this.HighlightColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "VistaButtonTarif";
            this.Padding = new System.Windows.Forms.Padding(2, 2, 16, 0);
            this.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Shortcut.Text = null;
            this.Size = new System.Drawing.Size(194, 64);
            this.Text = "";
            this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.TextGlow.OutLinePenWidth = 3F;
            this.Click += new System.EventHandler(this.VistaButtonRezervare_Click);
            this.Leave += new System.EventHandler(this.VistaButtonRezervare_Leave);
            this.Enter += new System.EventHandler(this.VistaButtonRezervare_Enter);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Text is hidden from the designer, editor and binding because the drawn content comes
        /// from the tariff; reading it returns the base text.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
        }
        private void vistaButton_ReservationStatus_Click(object sender, EventArgs e)
        {
        }
        private void VistaButtonRezervare_Enter(object sender, EventArgs e)
        {
        }
        private void VistaButtonRezervare_Leave(object sender, EventArgs e)
        {
        }
        private void VistaButtonRezervare_Click(object sender, EventArgs e)
        {
        }
    }
}
