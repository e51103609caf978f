/*
 * A modal dialog that, once shown, runs a caller-supplied worker on a background task, passing it
 * the form, the amount and the cancellation source, and stores the returned POSResponse. A
 * continuation on the UI synchronization context then closes the dialog: OK on Success, and Cancel
 * with a message on Failure or on an exception. On Undefined it switches to manual validation,
 * which shows an error text and Validate/Invalidate buttons. Both buttons cancel the token source
 * and close the dialog, and Invalidate also sets Failure. The caller reads POSResponse after
 * ShowDialog returns.
 */
using ControlLibrary2015.Forms;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CashRegisters.Classes.Drivere;
using CashRegisters.Properties;

namespace CashRegisters.Forms
{
    public partial class Form_TrimiteSumaLaCard : Form
    {
        private Task task;
        private decimal _sumaCard = 0M;
        /// <summary>
        /// Called once from the Shown handler, on a thread-pool thread.
        /// </summary>
        private Func<Form_TrimiteSumaLaCard, decimal, CancellationTokenSource, POSResponse> Worker { get; set; }
        private CancellationTokenSource cancelationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Stays Undefined until the worker returns or Invalidate sets Failure; the Validate button
        /// does not change it.
        /// </summary>
        public POSResponse POSResponse { get; set; } = POSResponse.Undefined;

        public Form_TrimiteSumaLaCard(decimal suma, Func<Form_TrimiteSumaLaCard, decimal, CancellationTokenSource, POSResponse> worker)
        {
            InitializeComponent();
            _sumaCard = suma;
            Worker = worker;
            // N2 uses the current culture, so 100.5 shows as "Suma: 100.50 RON" with that
            // culture's separators.
            lbl_Suma.Text = "Suma: " + suma.ToString("N2") + " RON";
        }

        private void vistaButton_ValideazaManual_Click(object sender, EventArgs e)
        {
            vistaButton_ValideazaManual.Visible = false;
            lbl_Error.Visible = true;
            vistaButton_Valideaza.Enabled = true;
            vistaButton_Invalideaza.Enabled = true;
            vistaButton_Valideaza.Visible = true;
            vistaButton_Invalideaza.Visible = true;
            // The designer client height is 256, which is too short for the Validate/Invalidate
            // buttons at y 259 with height 60, so the form grows to show them.
            Height = 350;
        }

        private void Form_TrimiteSumaLaCard_Shown(object sender, EventArgs e)
        {
            // With no worker nothing runs, and the dialog waits for the user to take the manual
            // validation path.
            if (Worker == null)
                return;

            // POSResponse is assigned on the worker thread; the continuation reads it only after
            // the task has finished.
            task = Task.Factory.StartNew(() => POSResponse = Worker(this, _sumaCard, cancelationTokenSource))
                .ContinueWith((t) =>
                {
                    // Returns early if a button has already decided the outcome (the token is
                    // cancelled) or the form is closed or hidden, so a late result never overrides
                    // the user's choice.
                    if (cancelationTokenSource.IsCancellationRequested || IsDisposed || !Visible) return;
                    if (t.Exception != null)
                    {
                        MessageBoxEx.Show(t.Exception.Message, SystemIcons.Error);
                        DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        switch (POSResponse)
                        {
                            case POSResponse.Undefined:
                                // An Undefined result opens the manual validation layout, just as
                                // a click on that button would.
                                vistaButton_ValideazaManual.PerformClick();
                                break;
                            case POSResponse.Failure:
                                MessageBoxEx.Show("Plata cu cardul nu a fost acceptata.", SystemIcons.Error);
                                DialogResult = DialogResult.Cancel;
                                break;
                            case POSResponse.Success:
                                DialogResult = DialogResult.OK;
                                break;
                        }
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());

        }

        private void vistaButton_Invalideaza_Click(object sender, EventArgs e)
        {
            POSResponse = POSResponse.Failure;
            // Cancelling signals the worker, and it also makes the continuation return early if it
            // runs after this.
            cancelationTokenSource.Cancel();
            DialogResult = DialogResult.Cancel;
        }

        private void vistaButton_Valideaza_Click(object sender, EventArgs e)
        {
            cancelationTokenSource.Cancel();
            DialogResult = DialogResult.OK;
        }
    }
}
