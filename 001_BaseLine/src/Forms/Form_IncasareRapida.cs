/*
 * Shows a sale total and lets the user pick how it is paid, storing the chosen method name in
 * ModalitatePlataSelectata and closing with DialogResult.Yes. A negative total switches the form
 * to stornare mode: it hides the extra buttons, adds one button per enabled payment method besides
 * NUMERAR and CARD, and makes each choice pass a rights check in Btn_Click before the form closes.
 */
using BaseLine.Classes;
using BaseLine.UserControls;
using CashRegisters.Classes.Case;
using ControlLibrary2015.Buttons;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form_IncasareRapida : ControlLibrary2015.Forms.Form_BaseEx
    {
        private decimal _total;

        public Form_IncasareRapida(decimal total, string cui)
        {
            this.InitializeComponent();

            this._total = total;
            this.btn_CUIPeBon.TextCustom.Text = cui;
            this.lbl_Total.Text = total.ToString("N2") + " lei";

            if (globalShare.Product == PRODUCT.Basic)
            {
                this.btn_Bacsis.Visible = false;
            }

            // Clearing DialogResult stops these buttons from closing the form on their own, so
            // Btn_Click can still refuse the choice when the rights check fails.
            if (total < 0)
            {
                this.btn_Numerar.DialogResult = DialogResult.None;
                this.btn_Card.DialogResult = DialogResult.None;

                this.btn_Altele.Visible = false;
                this.btn_Bacsis.Visible = false;

                VistaButtonModalitatePlata _buton;
                foreach (ModalitatePlata modalitatePlata in globalShare.CasaMarcat.BindingListModalitatiPlata.Where((ModalitatePlata m) => { return m.Use; }))
                {
                    // NUMERAR and CARD already have fixed buttons, so they are skipped; the
                    // comparison ignores case and surrounding spaces.
                    if (modalitatePlata.Denumire.Trim().ToUpper() == "NUMERAR")
                    {
                        continue;
                    }

                    if (modalitatePlata.Denumire.Trim().ToUpper() == "CARD")
                    {
                        continue;
                    }

                    _buton = new VistaButtonModalitatePlata();
                    _buton.Size = this.btn_Numerar.Size;
                    _buton.Margin = new Padding(10);
                    _buton.Font = this.btn_Numerar.Font;
                    _buton.Text = modalitatePlata.Denumire.Trim().ToUpper();
                    _buton.ModalitatePlata = modalitatePlata.Denumire.Trim().ToUpper();

                    _buton.Click += new EventHandler(this.Btn_Click);

                    this.flowLayoutPanel_ModalitatiIncasare.Controls.Add(_buton);
                }

                this.Text = "Stornare";
                this.lbl_Total.ForeColor = Color.Crimson;
                this.lbl_Stornare.Visible = true;
                // Widens the form by one scroll bar when the added buttons overflow the panel.
                if (this.flowLayoutPanel_ModalitatiIncasare.VerticalScroll.Visible)
                {
                    this.Width += SystemInformation.VerticalScrollBarWidth;
                }

                this.btn_CUIPeBon.Visible = false;
            }

            // Runs in both modes and overrides any earlier visibility; First needs a method named
            // exactly NUMERAR (or CARD below), otherwise it throws.
            this.btn_Numerar.Visible = globalShare.CasaMarcat.BindingListModalitatiPlata.Where(p => p.Denumire == "NUMERAR").First().Use;
            this.btn_Card.Visible = globalShare.CasaMarcat.BindingListModalitatiPlata.Where(p => p.Denumire == "CARD").First().Use;
        }

        public string ModalitatePlataSelectata
        {
            get;
            set;
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            if (this._total < 0)
            {
                // When the right is refused, the method returns with no selection and the form
                // stays open.
                if (globalShare.currentUser.RequestRight(EActionRights.PoateStornaArticol, "Stornare articole " + Environment.NewLine + "Total: " + _total.ToString("N2")) == false)
                {
                    return;
                }
            }

            this.ModalitatePlataSelectata = (sender as VistaButtonModalitatePlata).ModalitatePlata;

            this.DialogResult = DialogResult.Yes;
        }

        private void btn_CUIPeBon_Click(object sender, EventArgs e)
        {
            // The form closes because the designer sets DialogResult.Yes on this button.
            ModalitatePlataSelectata = "CUI";
        }
    }
}
