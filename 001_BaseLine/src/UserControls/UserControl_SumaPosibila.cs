/*
 * Shows one or two amount buttons. Clicking either one stores the amount parsed from that button's
 * text in Suma, then raises the control's own Click. SumaIntreaga must be set before SumaZecimale,
 * because that setter compares the two to lay out the buttons. For example, (4, 4.90) shows "4.00"
 * at width 120 beside "4.90", while (5, 5) shows a single button 202 wide.
 */
using System;
using System.Windows.Forms;

namespace BaseLine.UserControls
{
    public partial class UserControl_SumaPosibila : UserControl
    {
        #region CTOR
        public UserControl_SumaPosibila()
            : this(0, 0)
        {
        }

        public UserControl_SumaPosibila(decimal sumaIntreaga, decimal sumaZecimale)
        {
            InitializeComponent();

            SumaIntreaga = sumaIntreaga;
            SumaZecimale = sumaZecimale;
        }
        #endregion

        private decimal _sumaIntreaga;
        public decimal SumaIntreaga
        {
            get => _sumaIntreaga;
            set
            {
                _sumaIntreaga = value;
                // N2 uses the current culture. For example, 1234.5 becomes "1,234.50" in en-US,
                // and the Parse in the click handler reads it back with the same culture.
                this.btn_SumaIntreaga.Text = _sumaIntreaga.ToString("N2");
            }
        }

        private decimal _sumaZecimale;
        public decimal SumaZecimale
        {
            get => _sumaZecimale;
            set
            {
                _sumaZecimale = value;

                if (_sumaIntreaga != _sumaZecimale)
                {
                    this.btn_SumaZecimale.Text = _sumaZecimale.ToString("N2");
                    this.btn_SumaIntreaga.Width = 120;
                    this.btn_SumaZecimale.Visible = true;
                }
                else
                {
                    this.btn_SumaIntreaga.Width = 202;
                    this.btn_SumaZecimale.Visible = false;
                }
            }
        }

        public decimal Suma { get; private set; }

        private void btn_SumaIntreaga_Click(object sender, EventArgs e)
        {
            // Both buttons share this handler, so the sender decides which amount is taken.
            Suma = decimal.Parse((sender as ControlLibrary2015.Buttons.VistaButton).Text);
            OnClick(new EventArgs());
        }
    }
}
