/*
 * Shows a cash-payment dialog for either a sale or a room reservation. The constructor reads the
 * amount due from the Firebird database, puts it in the amount box and builds a panel of
 * quick-pick tender amounts at or above it. Each change to the amount box, including picking a
 * quick amount, re-reads the total and shows the change as entered minus due. The caller reads
 * DialogResult together with ModalitatePlataSelectata and Suma: OK with "NUMERAR" from the accept
 * button, Yes with another payment method from the other handlers, and "" on cancel.
 */
using BaseLine.Classes;
using BaseLine.UserControls;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form_IncasareNumerar : Form_BaseEx
    {
        /// <summary>
        /// Id of a comenzi row, or of a camere_rezervari row when _isCazare is true; while it is -1
        /// or any value up to 0, the change calculation is skipped.
        /// </summary>
        private int _idVanzare = -1;
        private bool _isCazare;
        /// <summary>
        /// Starts as "NUMERAR" and is overwritten by each button handler before the dialog closes.
        /// </summary>
        public String ModalitatePlataSelectata { get; set; } = "NUMERAR";

        public Form_IncasareNumerar(int idVanzare, bool isCazare)
        {
            InitializeComponent();
            // The tip button is hidden for BarLine and made visible again for PubLine at the end;
            // any other product keeps the designer's setting.
            if (globalShare.Product == PRODUCT.BarLine)
            {
                btn_Bacsis.Visible = false;
            }
            _idVanzare = idVanzare;
            _isCazare = isCazare;
            // Both fields must be set before this assignment, because it fires TextChanged, which
            // already uses _idVanzare to compute the change.
            txt_SumaIncasata.Text = CitesteTotal().ToString("N2");
            CitesteIncasare();
            CalculeazaSumeIncasate();
            CalculeazaSumePosibileIncasare();
            if (globalShare.Product == PRODUCT.PubLine)
            {
                btn_Bacsis.Visible = true;
            }
        }
        /// <summary>
        /// Parses the amount box with the current culture; empty or unparsable text gives 0, which
        /// the accept handler rejects.
        /// </summary>
        public decimal Suma
        {
            get
            {
                decimal suma;
                decimal.TryParse(txt_SumaIncasata.Text, out suma);
                return suma;
            }
        }

        /// <summary>
        /// A reservation in a group gets the summed total of the whole group; otherwise the single
        /// reservation or order total is read. Any exception returns -1, including a missing order
        /// row, whose null scalar fails on ToString.
        /// </summary>
        private decimal CitesteTotal()
        {
            try
            {
                var com = globalShare.GetDataConnectionServer(true, null).CreateCommand();
                com.Parameters.Add("@idVanzare", FbDbType.Decimal).Value = _idVanzare;
                if (_isCazare)
                {
                    com.CommandText = "SELECT COALESCE(id_grup,0) AS id_grup FROM camere_rezervari WHERE id=@idVanzare";
                    ControlLibrary2015.Functions.OpenConnection(com);
                    // COALESCE plus the null fallback make an ungrouped or missing reservation
                    // read as group 0.
                    int idGrup = Int32.Parse((com.ExecuteScalar() ?? "0").ToString());
                    ControlLibrary2015.Functions.CloseConnection(com);
                    if (idGrup == 0)
                    {
                        com.CommandText = "SELECT coalesce(sum(cr.total),0) as total from camere_rezervari cr where cr.id=@idVanzare";
                    }
                    else
                    {
                        // Cleared so that the group query carries only the @idGrup parameter.
                        com.Parameters.Clear();
                        com.Parameters.Add("@idGrup", FbDbType.Decimal).Value = idGrup;
                        com.CommandText = "SELECT coalesce(sum(cr.total),0) as total from camere_rezervari cr where cr.id_grup=@idGrup";
                    }
                }
                else
                {
                    com.CommandText = "SELECT total from comenzi where id=@idVanzare";
                }
                ControlLibrary2015.Functions.OpenConnection(com);
                decimal total = Decimal.Parse(com.ExecuteScalar().ToString());
                ControlLibrary2015.Functions.CloseConnection(com);
                return total;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        void CitesteIncasare()
        {
        }

        void CalculeazaSumeIncasate()
        {
            // Change is the entered amount minus the due total: 50.00 entered on 37.40 due shows
            // 12.60, and underpaying shows a negative value. The total is queried again on each
            // call.
            if (_idVanzare <= 0)
                return;
            decimal suma;
            decimal.TryParse(txt_SumaIncasata.Text, out suma);
            var total = CitesteTotal();
            var restclient = suma - total;
            label_RestClient.Text = string.Format("{0:N2}",restclient);
        }

            /// <summary>
            /// Builds the quick-pick list from the exact total, its ceiling, stepped round-ups
            /// toward a round target, note multiples and the next half unit. For 37.40: the ceiling
            /// is 38 with two digits and a target of (3+1)*10 = 40; the loop sees 8 ≥ 5 and jumps
            /// to 40; notes add 50, 100, 200 and 500; the half step adds 37.5. Sorted, this gives
            /// eight buttons.
            /// </summary>
            void CalculeazaSumePosibileIncasare()
        {
            try
            {
                List<decimal> sumeIncasare = new List<decimal>();
                decimal[] monedePlata = { 0.5m, 1, 5, 10, 50, 100, 200, 500 };
                decimal _sumaEsteCash = CitesteTotal();
                sumeIncasare.Add(_sumaEsteCash);
                decimal sumaCell = Math.Ceiling(_sumaEsteCash);
                int nDigits = Math.Floor(sumaCell).ToString().Length;
                int mDigits; // ultimele m cifre vor fi si ele zero in suma intreaga
                decimal sumaIntreaga;
                decimal sumaCalculata;
                decimal x;
                decimal sumaZecimale;
                // A ceiling that is one leading digit followed by zeros, such as 40 or 300, is its
                // own target; otherwise the leading digit is raised, so 38 gives 40.
                if (sumaCell % (decimal)Math.Pow(10, nDigits - 1) == 0)
                {
                    sumaIntreaga = sumaCell;
                }
                else
                {
                    sumaIntreaga = (int.Parse(sumaCell.ToString().Substring(0, 1)) + 1) * (decimal)Math.Pow(10, nDigits - 1);
                    // From four digits up, the target is the leading thousands plus 500, or plus
                    // 1000 if that is still below the ceiling: 1234 gives 1500 and 1734 gives
                    // 2000.
                    if (nDigits > 3) // 1000 intregi nu inseamna nimic fac sume mai mici
                    {
                        sumaIntreaga = int.Parse(sumaCell.ToString().Substring(0, 1)) * (decimal)Math.Pow(10, nDigits - 1) + 500;
                        if (sumaIntreaga < sumaCell)
                            sumaIntreaga += 500;

                    }
                }
                if (!sumeIncasare.Contains(sumaCell))
                    sumeIncasare.Add(sumaCell);
                mDigits = 1;
                sumaCalculata = sumaCell;
                bool bLoop = true;
                while (bLoop)
                {
                    // The loop walks the digits from the right, with mDigits counting the trailing
                    // positions being rounded. A nonzero digit below 5 rounds up to 5 at that
                    // position (13 becomes 15). A digit of 5 or more moves one position left and
                    // raises that digit. A zero digit only moves left.
                    if (sumaCalculata >= sumaIntreaga)
                        break;
                    x = int.Parse(sumaCalculata.ToString().Substring(nDigits - mDigits, 1));
                    if (x != 0)
                    {
                        if (x < 5) // 0.5 e sumaPosibila mai mica
                        {
                            x = 5;
                            sumaCalculata = decimal.Parse(sumaCalculata.ToString().Substring(0, nDigits - mDigits)) * (decimal)Math.Pow(10, mDigits) + 5 * (decimal)Math.Pow(10, mDigits - 1);
                        }
                        else
                        {
                            mDigits++;
                            // Reaching the leading digit means any further rounding equals the
                            // target, so the target is added and the loop stops.
                            if (mDigits == nDigits) // escape din bucla
                            {
                                sumaCalculata = sumaIntreaga;
                                sumeIncasare.Add(sumaCalculata);
                                break;
                            }
                            else
                            {
                                x = int.Parse(sumaCalculata.ToString().Substring(nDigits - mDigits, 1));
                                sumaCalculata = decimal.Parse(sumaCalculata.ToString().Substring(0, nDigits - mDigits)) * (decimal)Math.Pow(10, mDigits) + (x + 1) * (decimal)Math.Pow(10, mDigits - 1);
                            }

                        }
                    }
                    else
                    {
                        mDigits++;
                    }
                    if (!sumeIncasare.Contains(sumaCalculata))
                        sumeIncasare.Add(sumaCalculata);
                }
                // 0.5 is excluded, so only whole notes from 1 to 500 are used; a multiple is kept
                // if it covers the total and is not yet listed, so 38 with the 50 note gives 50.
                foreach (decimal md in monedePlata.Where(b => b > 0.5m))
                {
                    sumaCalculata = Math.Ceiling(sumaCell / md) * md;
                    if (sumaCalculata >= _sumaEsteCash && !sumeIncasare.Contains(sumaCalculata))
                        sumeIncasare.Add(sumaCalculata);
                }


                // Removes the designer's eight placeholder controls before the computed ones are
                // added.
                flowLayoutPanel_FastCash.Controls.Clear();
                sumaZecimale = _sumaEsteCash % 1;
                // A fraction between 0 and one half adds floor plus 0.5, so 37.40 adds 37.50.
                if (sumaZecimale > 0 && sumaZecimale < 0.5m)
                {
                    sumaCalculata = Math.Floor(_sumaEsteCash) + 0.5m;
                    if (!sumeIncasare.Contains(sumaCalculata))
                        sumeIncasare.Add(sumaCalculata);

                }
                bool _leftSite = true;
                flowLayoutPanel_FastCash.SuspendLayout();
                foreach (decimal sum in sumeIncasare.OrderBy(a => a))
                {
                    UserControl_SumaPosibila userControl_SumaPosibila = new UserControl_SumaPosibila();
                    userControl_SumaPosibila.SumaIntreaga = sum;
                    // The exact total shows itself; whole amounts show with the total's fraction
                    // added, so 40 with 0.40 becomes 40.40. Other fractional amounts, such as
                    // 37.5, leave SumaZecimale unset.
                    if (sum == _sumaEsteCash)
                    {
                        userControl_SumaPosibila.SumaZecimale = sum;
                    }
                    else if (sum % 1 == 0)
                    {
                        userControl_SumaPosibila.SumaZecimale = sum + sumaZecimale;
                    }
                    userControl_SumaPosibila.Click += vsButton_Click;
                    // Alternating margins give the designer's two-column layout, with a 35-pixel
                    // gap right of the left column.
                    if (_leftSite)
                    {
                        userControl_SumaPosibila.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
                        _leftSite = false;
                    }
                    else
                    {
                        _leftSite = true;
                        userControl_SumaPosibila.Margin = new System.Windows.Forms.Padding(1);
                    }
                    flowLayoutPanel_FastCash.Controls.Add(userControl_SumaPosibila);
                    userControl_SumaPosibila.Size = new System.Drawing.Size(242, 60);
                }
                flowLayoutPanel_FastCash.ResumeLayout();
            }
            catch 
            {
                // Any failure leaves the panel empty; a failed total read of -1 ends up here
                // because int.Parse cannot parse the leading "-".
                flowLayoutPanel_FastCash.Controls.Clear();
            }
        }

        private void vsButton_Click(object sender, EventArgs e)
        {
            // This assignment already fires TextChanged, so the change is computed there and once
            // more by the next call.
            txt_SumaIncasata.Text = (sender as UserControl_SumaPosibila).Suma.ToString("N2");
            CalculeazaSumeIncasate();
        }

        private void btn_Altele_Click(object sender, EventArgs e)
        {
            ModalitatePlataSelectata = "";
        }

        private void vistaButton_AcceptIncasareTiparireBon_Click(object sender, EventArgs e)
        {
            // The form's AcceptButton, so Enter triggers it. A zero amount, which includes empty
            // or unparsable text, shows a message and keeps the dialog open.
            if (Suma == 0)
            {
                Form_MessageBox.Show("Introduceti suma incasata.", ESVGImage.INFO);
                return;
            }
            ModalitatePlataSelectata = "NUMERAR";
            DialogResult = DialogResult.OK;
        }

        private void txt_SumaIncasata_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including the one the constructor makes.
            CalculeazaSumeIncasate();
        }

        private void btn_CUIPeBon_Click(object sender, EventArgs e)
        {
            // Paired with the DialogResult.Yes that the designer gives this button.
            ModalitatePlataSelectata = "CUI";
        }

        private void vistaButton_RenuntIncasare_Click(object sender, EventArgs e)
        {
            // The form's CancelButton, so Esc reaches it; the designer gives this button
            // DialogResult.Cancel.
            ModalitatePlataSelectata = "";
        }

        private void vistaButtonModalitatePlata1_Click(object sender, EventArgs e)
        {
            // Shared by the ALTELE and BACSIS buttons: it copies the button's ModalitatePlata,
            // which is "" for ALTELE and "BACSIS" for the tip button.
            ModalitatePlataSelectata = (sender as UserControls.VistaButtonModalitatePlata).ModalitatePlata;
            this.DialogResult = DialogResult.Yes;
        }
    }
}
