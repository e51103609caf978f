/*
 * A radio button that carries one order's data (IDs, location, table, number, date, state, total)
 * and restyles itself each time its checked state flips. When checked it grows to 200x60 with
 * white text and a location, table and order caption. When unchecked it shrinks to 100x60 with
 * black text showing only NrComanda. In both states an order dated before or after today whose
 * StareComanda is still N is painted Orchid; otherwise it takes the default checkbox look.
 */
using ControlLibrary2015;
using ControlLibrary2015.RadioButtons;
using System;

namespace BaseLine.UserControls
{
    public class VistaButtonBon : VistaRadioButton
    {

        /// <summary>
        /// IDComanda
        /// </summary>
        public int IDComanda { get; set; } = 0;

        /// <summary>
        /// IDLocatie
        /// </summary>
        public string IDLocatie { get; set; } = "";

        /// <summary>
        /// NumeLocatie
        /// </summary>
        public string NumeLocatie { get; set; } = "";

        /// <summary>
        /// CodMasa
        /// </summary>
        public string CodMasa { get; set; } = "";

        /// <summary>
        /// NumeMasa
        /// </summary>
        public string NumeMasa { get; set; } = "";

        /// <summary>
        /// NrComanda
        /// </summary>
        public string NrComanda { get; set; }

        /// <summary>
        /// DataComanda
        /// </summary>
        public DateTime DataComanda { get; set; }

        /// <summary>
        /// StareComanda
        /// </summary>
        public Classes.StareComanda StareComanda { get; set; } = Classes.StareComanda.N;

        /// <summary>
        /// Total
        /// </summary>
        public decimal Total { get; set; } = 0;

        /// <summary>
        /// OnCheckedChanged
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCheckedChanged(EventArgs e)
        {
            // The base handler runs first, and the restyling below follows it.
            base.OnCheckedChanged(e);

            if (this.Checked)
            {
                this.Size = new System.Drawing.Size(200, 60);
                this.Padding = new System.Windows.Forms.Padding(2, 2, 2, 0);
                this.Font = new System.Drawing.Font(this.Font.FontFamily, 8F, System.Drawing.FontStyle.Regular);
                this.ForeColor = System.Drawing.Color.White;



                // An empty order number gives an empty caption, so a button without an order shows
                // no text.
                if (NrComanda == "") { this.Text = ""; }
                else
                {
                    // Example: NumeLocatie "Terasa", NumeMasa "Masa 3", IDComanda 0, NrComanda "
                    // 12 " gives "Terasa / Masa 3", a new line, then "Comanda 12". An empty
                    // location drops the "Terasa / " prefix. A negative IDComanda drops the
                    // "Comanda" line.
                    this.Text = (Functions.IsNullOrEmpty(NumeLocatie) == true ? "" : $"{NumeLocatie} / ") + $"{NumeMasa}{Environment.NewLine}" + ((IDComanda >= 0) ? $"Comanda {NrComanda.ToString().Trim()}" : "");
                }

                this.TextCustom.Font = new System.Drawing.Font(this.Font.FontFamily, 20F, System.Drawing.FontStyle.Bold);
                this.TextCustom.ForeColor = System.Drawing.Color.White;

                // Only the date part is compared, so an N-state order from any earlier or later
                // day is marked. In this checked branch only ButtonColor is changed, and
                // CheckColor keeps its previous value.
                if (DataComanda.Date != DateTime.Now.Date && StareComanda == Classes.StareComanda.N)
                {
                    this.LookAndFeel.ButtonColor = System.Drawing.Color.Orchid;
                }
                else
                {
                    this.LookAndFeel.ButtonColor = DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.ButtonColor;
                    this.LookAndFeel.CheckColor = DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.CheckColor;
                }


            }
            else
            {
                // The unchecked layout uses a narrower size and a larger top padding.
                this.Size = new System.Drawing.Size(100, 60);
                this.Padding = new System.Windows.Forms.Padding(2, 15, 5, 5);
                this.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold);
                this.ForeColor = System.Drawing.Color.Black;

                // The compact caption is just the order number, with no location or table.
                this.Text = NrComanda.ToString();

                this.TextCustom.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular);
                this.TextCustom.ForeColor = System.Drawing.Color.Black;

                // Same date and state test as the checked branch, but here both ButtonColor and
                // CheckColor are set to Orchid.
                if (DataComanda.Date != DateTime.Now.Date && StareComanda == Classes.StareComanda.N)
                {
                    this.LookAndFeel.ButtonColor = System.Drawing.Color.Orchid;
                    this.LookAndFeel.CheckColor = System.Drawing.Color.Orchid;
                }
                else
                {
                    this.LookAndFeel.ButtonColor = DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.ButtonColor;
                    this.LookAndFeel.CheckColor = DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.CheckColor;
                }
            }
        }
    }
}
