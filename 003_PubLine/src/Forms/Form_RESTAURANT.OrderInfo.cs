/*
 * Refreshes the restaurant order screen for the table in _masa: header labels, the order total by
 * order state, the invoice number from the current order row, and the enabled state of the article
 * buttons for the selected order line. RefreshInformatiiComanda and SetButtonStates read _masa,
 * globalShare.currentUser and the binding sources' current rows. IsComandaOk scans every
 * COMENZI_DETALII row to decide whether the order can be treated as complete.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2005.Functions;

namespace PubLine.Forms
{
    /// <summary>
    /// Formularul de operare a REST-ului
    /// </summary>
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Refresheaza informatiile comenzii curente
        /// </summary>
        private void RefreshInformatiiComanda()
        {
            DataRowView drv = null;
            // When the table's waiter code differs from the logged-in user, the label shows the
            // current user followed by the opener's trimmed name, passed through LEFT with 30 and
            // closed with ")"; otherwise it shows the waiter's name.
            if (_masa.CodOspatar.ToString() != globalShare.currentUser.Cod)
                label_Ospatar.Text = globalShare.currentUser.Denumire +
                    ControlLibrary2005.Functions.Extensions.LEFT("(desch. de " + _masa.DenumireOspatar.Trim(), 30) + ")";
            else
                label_Ospatar.Text = _masa.DenumireOspatar;

            // Home delivery shows only a fixed text and the order date, with no room or table.
            if (_masa.Cod == (int)globalShare.Masa.LivrareLaDomiciliu)
            {
                label_Informatii.Text = "Livrare la domiciliu | " +
                    _masa.DataComanda.ToString("dd.MM.yyyy");
            }
            else if (_masa.Cod == (int)globalShare.Masa.RezervareRestaurant)
            {
                // The room's name is used, or "Camera " plus its code when the name is empty; the
                // order number is added only when NrComanda is not -1. Example: empty name, code
                // 12, NrComanda 5 gives "Camera 12 | Comanda 5 | " followed by the date in
                // dd.MM.yyyy.
                label_Informatii.Text =
                    (btnRezervareCurenta.Rezervare.Camera.Denumire == string.Empty ?
                        "Camera " + btnRezervareCurenta.Rezervare.Camera.Cod : btnRezervareCurenta.Rezervare.Camera.Denumire) +
                     (_masa.NrComanda != -1 ? " | Comanda " + _masa.NrComanda : "") +
                     " | " + _masa.DataComanda.ToString("dd.MM.yyyy");
            }
            else if (btnRezervareCurenta != null)
                label_Informatii.Text =
                    (btnRezervareCurenta.Rezervare.Camera.Denumire == string.Empty ?
                        "Camera " + btnRezervareCurenta.Rezervare.Camera.Cod : btnRezervareCurenta.Rezervare.Camera.Denumire) +
                     (_masa.NrComanda != -1 ? " | Comanda " + _masa.NrComanda : "") +
                     " | Masa " + _masa.Denumire + " | " + _masa.DataComanda.ToString("dd.MM.yyyy");
            else
                label_Informatii.Text = _masa.DenumireLocatie + " | " + _masa.Denumire + " | " + _masa.DataComanda.ToString("dd.MM.yyyy");

            label_Client.Text = _masa.DenumireClient.Trim();
            
            switch (_masa.StareComanda)
            {
                case StareComanda.N:
                    label_TotalPlata.Text = "";
                    break;
                // Only state D also puts the order number and total on the current-order button
                // and its shortcut.
                case StareComanda.D:
                    label_TotalPlata.Text = TOTALPLATA().ToString("N2");
                    btnComandaCurenta.Text = "Comanda " + _masa.NrComanda.ToString().Trim();
                    btnComandaCurenta.Shortcut.Text = TOTALPLATA().ToString("N2").Trim()+" ";
                    break;

                case StareComanda.A:
                    label_TotalPlata.Text = TOTALPLATA().ToString("N2") + " (Anulat)";
                    break;
                case StareComanda.P:
                    label_TotalPlata.Text = TOTALPLATA().ToString("N2") + " (Protocol)";
                    break;
                case StareComanda.I:
                    label_TotalPlata.Text = TOTALPLATA().ToString("N2") + " (Incasat)";
                    break;
                case StareComanda.C:
                    label_TotalPlata.Text = TOTALPLATA().ToString("N2") + " (Serv. incluse)";
                    break;

            }
            // This total is written for every state, including N, unlike label_TotalPlata.
            label_TotalDePlata.Text = TOTALPLATA().ToString("N2");

            //Refresheaza numarul facturii
            drv = comenziBindingSource.Current as DataRowView;
            // With no current order row, the invoice box is cleared rather than keeping the
            // previous order's number.
            if (drv == null)
            {
                this.txt_NrFactura.Text = "";
                
            }
            else
            {
                this.txt_NrFactura.Text = drv["nr_factura"].ToString();
            }

            // Changing the width by one and restoring it raises the grid's resize handling without
            // leaving a visible size change.
            extendedDataGridView_ArticoleComanda.Width += 1;
            extendedDataGridView_ArticoleComanda.Width -= 1;
        }

        #region Control enabled status
        /// <summary>
        /// Activeaza/inactiveaza butoanele din Bon
        /// Controalele se opresc cind comanda e definitiva
        /// </summary>
        private void SetButtonStates()
        {
            // Without a selected order line, the method returns early and every control keeps its
            // previous state.
            DataRowView drv = comenziDetaliiBindingSource.Current as DataRowView;
            if (drv == null)
                return;

            // This is true for every state except D, so any other state disables the editing
            // controls below.
            bool is_comanda_definitiva = _masa.StareComanda != StareComanda.D;
            string articol = drv["denumire_articol"].ToString().Trim();
            bool comandat = drv["comandat"].ParseBoolObject();
            bool servit = drv["servit"].ParseBoolObject();
            bool anulat = drv["anulat"].ParseBoolObject();
            // DISCOUNT and ADAOS match the whole name, while DISCOUNT CLIENT and DISCOUNT MENIU
            // match by prefix.
            bool is_discount = articol == "DISCOUNT" || articol.StartsWith("DISCOUNT CLIENT") || articol.StartsWith("DISCOUNT MENIU") || articol == "ADAOS";

            extendedDataGridView_Clienti.Enabled = !HasFactura;
            txt_CautaClient.ReadOnly = HasFactura;
            vistaButton_ClientAccept.Enabled = !HasFactura;

            vistaRadioButton_RA_Articol.Enabled = !anulat && !is_discount && 
                !is_comanda_definitiva && globalShare.currentUser.PoateDiscountAdaos;
            vistaButton_ModificaArticol.Enabled = !anulat && !is_discount && !is_comanda_definitiva;
            vistaButton_AdaugaCantitate.Enabled = !anulat && !servit && !is_discount && !is_comanda_definitiva;
            vistaButton_ScadeCantitate.Enabled = !anulat && !servit && !is_discount && !is_comanda_definitiva;
            // Deleting is allowed only for lines not yet ordered; ordered lines are handled
            // through the cancel button instead.
            vistaButton_StergeArticol.Enabled = !comandat && (!servit || is_discount) && !is_comanda_definitiva;
            vistaButton_AnuleazaArticolMic.Enabled = comandat && !anulat && (!servit || is_discount) && !is_comanda_definitiva && 
                globalShare.currentUser.PoateAnulaArticol;
            vistaButton_ServitMic.Enabled = !anulat && !is_discount && !is_comanda_definitiva && comandat;

            txt_SpecificatiiMic.ReadOnly = anulat || servit || is_discount || is_comanda_definitiva;
            txt_SpecificatiiMic.Invalidate();
            flowLayoutPanel_Specificatii.Enabled = !anulat && !servit && !is_discount && !is_comanda_definitiva;
            vistaButton_AcceptSpecificatii.Enabled = !anulat && !servit && !is_discount && !is_comanda_definitiva;
            vistaButton_RenuntSpecificatii.Enabled = !anulat && !servit && !is_discount && !is_comanda_definitiva;

            // When per-article discount is unavailable, the total option is checked while the
            // state is D and unchecked otherwise.
            if (!vistaRadioButton_RA_Articol.Enabled)
                vistaRadioButton_RA_Total.Checked = !is_comanda_definitiva;
        }

        #endregion

        #region methods - control
        /// <summary>
        /// Verifica daca toate articolele comandate si servite sau anulate
        /// </summary>
        /// <returns></returns>
        private bool IsComandaOk()
        {
            foreach (PubLine.Datasets.DS_Data.COMENZI_DETALIIRow row in ds_data.COMENZI_DETALII)
            {
                // Lines with a zero total and cancelled lines are skipped. Example: COMANDAT 1,
                // SERVIT 0, ANULAT 0, TOTAL 10 makes the method return false.
                if ((row.COMANDAT == 0 || row.SERVIT == 0) && row.ANULAT == 0 && row.TOTAL != 0)//Daca nu s-a servit si nu e anulat
                    return false;
            }

            // An empty detail table also returns true.
            return true;
        }
        #endregion
    }
}
