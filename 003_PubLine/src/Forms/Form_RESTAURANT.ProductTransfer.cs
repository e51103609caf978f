/*
 * Moves quantities of order lines from the current restaurant order into a transfer order held in
 * a second dataset, and handles the buttons that pick the transfer order or another table.
 * TransferaArticol checks a source row and finds or creates the matching row in the transfer
 * dataset. It then shifts quantity and menu count across and recomputes value, VAT and total on
 * both rows. Finally it re-selects the row in both grids and refreshes the transfer total shown on
 * the transfer button. Discount and markup rows keep quantity -1 and have their price split by
 * menu count instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2005.Forms;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using BaseLine;
using BaseLine.Forms;
using BaseLine.Classes;
using PubLine.Classes;
using PubLine.Datasets;
using System.Drawing;
using ControlLibrary2005.RadioButtons;
using System.Data;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.TextBoxes;
namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
       

        /// <summary>
        /// Moves up to cantitatePropusaTransfer units and up to nrMeniuri menus of
        /// drArticolComandaInitiala into dsComandaTransfer, and returns true only when both rows
        /// were updated. Both DataRows are changed in place and EndEdit is called on each.
        /// </summary>
        private bool TransferaArticol(DataRow drArticolComandaInitiala, DS_Data dsComandaInitiala, DS_Data dsComandaTransfer, decimal cantitatePropusaTransfer, int nrMeniuri)
        {
            // Binding on the transfer grid's source is resumed first, so the row changes made
            // below reach that grid.
            comenziDetaliiTransfer_BindingSource.ResumeBinding();
            int idComandaTransferCurenta = int.Parse(btnComandaTransfer.Tag.ToString());
            decimal cantitateInitiala = decimal.Parse(drArticolComandaInitiala["cantitate"].ToString());
            int nrMeniuriArticolInitial = int.Parse(drArticolComandaInitiala["nr_meniuri"].ToString());
            decimal cantitateTransferata = 0.0M;
            int nrMeniuriTransferate = 0;
            // The menu count moved never exceeds what the original row holds; for example, asking
            // for 5 menus from a row with 3 moves 3.
            nrMeniuriTransferate = Math.Min(nrMeniuri, nrMeniuriArticolInitial);
            decimal pretFaraTvaArticol = decimal.Parse(drArticolComandaInitiala["pret"].ToString());
            decimal pretCuTvaArticol = decimal.Parse(drArticolComandaInitiala["pret_tva"].ToString());
            // The price share for the menus moved is the row price divided per menu and scaled by
            // the menus moved. A zero menu count divides by 1, and the result is rounded half away
            // from zero to 2 decimals. For example, pret 30.00 with 3 menus and 1 moved gives
            // 10.00. Only discount and markup rows use these shares.
            decimal pretFaraTvaArticolTransferat = Math.Round((pretFaraTvaArticol / (decimal)(nrMeniuriArticolInitial == 0 ? 1 : nrMeniuriArticolInitial)) * (decimal)nrMeniuriTransferate, 2, MidpointRounding.AwayFromZero);
            decimal pretCuTvaArticolTransferat = Math.Round((pretCuTvaArticol / (decimal)(nrMeniuriArticolInitial == 0 ? 1 : nrMeniuriArticolInitial)) * (decimal)nrMeniuriTransferate, 2, MidpointRounding.AwayFromZero);
            // These checks run before any row is touched, so a false return here leaves both
            // datasets unchanged. A zero proposed quantity, an empty original row, or a proposed
            // amount larger in magnitude than the original all reject the move.
            if (cantitatePropusaTransfer == 0)
                return false;
            if (cantitateInitiala == 0)
                return false;
            if (Math.Abs(cantitatePropusaTransfer) > Math.Abs(cantitateInitiala))
                return false;
            // Items move only while the table's order is in state D; otherwise the user is told
            // the order is closed.
            if (_masa.StareComanda != BaseLine.Classes.StareComanda.D)
            {
                Form_MessageBox.Show("Comanda curenta este inchisa!");
                return false;
            }
            // Discount and markup rows are recognised by name: exactly DISCOUNT or ADAOS, or a
            // name starting with DISCOUNT CLIENT or DISCOUNT MENIU. These rows keep quantity -1
            // throughout and are split by price rather than by quantity.
            bool isRA = (drArticolComandaInitiala["denumire_articol"].ToString() == "DISCOUNT") || (drArticolComandaInitiala["denumire_articol"].ToString().StartsWith("DISCOUNT CLIENT")) || (drArticolComandaInitiala["denumire_articol"].ToString().StartsWith("DISCOUNT MENIU")) || (drArticolComandaInitiala["denumire_articol"].ToString() == "ADAOS");

            // Cancelled rows are refused with an error message.
            if (drArticolComandaInitiala["anulat"].ParseBoolObject())
            {
                Form_MessageBox.Show("Nu puteti transfera produse anulate!", SystemIcons.Error);
                return false;
            }

            try
            {
                // Looks for a target row to merge into. It takes the row with the same id, or a
                // row that matches on all of the following: article, stock location, menu and menu
                // group; blank specifications on both sides, where a DBNull value on the target
                // rules it out; equal VAT-inclusive price, unless this is a discount or markup
                // row; and equal ordered, served and cancelled flags. Only the first match is
                // used.
                DataRow drArticolTransfer = dsComandaTransfer.COMENZI_DETALII.Where(articolComandaTransfer => ((articolComandaTransfer["ID"].ToString() == drArticolComandaInitiala["id"].ToString()) ||
                    ((articolComandaTransfer.COD_ARTICOL == drArticolComandaInitiala["cod_articol"].ToString()) &&
                     (articolComandaTransfer.COD_GESTIUNE == drArticolComandaInitiala["cod_gestiune"].ToString()) &&
                     (articolComandaTransfer.ID_MENIU.ToString() == drArticolComandaInitiala["id_meniu"].ToString()) &&
                     (articolComandaTransfer.ID_GRUP_MENIU.ToString() == drArticolComandaInitiala["id_grup_meniu"].ToString()) &&
                     (articolComandaTransfer["SPECIFICATII"] != DBNull.Value && articolComandaTransfer.SPECIFICATII.Trim() == string.Empty && drArticolComandaInitiala["specificatii"].ToString().Trim() == string.Empty) &&
                     (isRA || articolComandaTransfer.PRET_TVA == decimal.Parse(drArticolComandaInitiala["pret_tva"].ToString())) &&
                     (articolComandaTransfer.COMANDAT.ParseBoolObject() == drArticolComandaInitiala["comandat"].ParseBoolObject()) &&
                     (articolComandaTransfer.SERVIT.ParseBoolObject() == drArticolComandaInitiala["servit"].ParseBoolObject()) &&
                     (articolComandaTransfer.ANULAT.ParseBoolObject() == drArticolComandaInitiala["anulat"].ParseBoolObject())))).FirstOrDefault();
                if (drArticolTransfer == null)
                {
                    // The proposed magnitude was already checked against the original, so this is
                    // the proposed magnitude carrying the original's sign. For example, original
                    // -3 and proposed 2 give -2, while original 4 and proposed -1 give 1.
                    cantitateTransferata = isRA ? -1 : Math.Sign(cantitateInitiala) * Math.Min(Math.Abs(cantitateInitiala), Math.Abs(cantitatePropusaTransfer));
                    drArticolTransfer = dsComandaTransfer.COMENZI_DETALII.NewCOMENZI_DETALIIRow();
                    // The new row keeps the original row's id, which the grid selection below uses
                    // to find it in both grids; its order id is set to -1.
                    drArticolTransfer["id"] = drArticolComandaInitiala["id"];
                    drArticolTransfer["id_comanda"] = "-1";
                    drArticolTransfer["cantitate"] = isRA ? -1 : cantitateTransferata;
                    // A discount or markup row takes only its per-menu price share. Any other row
                    // keeps the full unit price, because for those rows the quantity is what gets
                    // split.
                    if (isRA)
                    {
                        drArticolTransfer["pret"] = pretFaraTvaArticolTransferat;
                        drArticolTransfer["pret_tva"] = pretCuTvaArticolTransferat;
                    }
                    else
                    {
                        drArticolTransfer["pret"] = drArticolComandaInitiala["pret"].ToString();
                        drArticolTransfer["pret_tva"] = drArticolComandaInitiala["pret_tva"].ToString();
                    }
                    drArticolTransfer["data_adaugare"] = drArticolComandaInitiala["data_adaugare"];
                    drArticolTransfer["comandat"] = drArticolComandaInitiala["comandat"];
                    drArticolTransfer["data_comanda"] = drArticolComandaInitiala["data_comanda"];
                    drArticolTransfer["preparat"] = drArticolComandaInitiala["preparat"];
                    drArticolTransfer["data_preparat"] = drArticolComandaInitiala["data_preparat"];
                    drArticolTransfer["servit"] = drArticolComandaInitiala["servit"];
                    drArticolTransfer["data_servire"] = drArticolComandaInitiala["data_servire"];
                    drArticolTransfer["anulat"] = drArticolComandaInitiala["anulat"];
                    drArticolTransfer["data_anulare"] = drArticolComandaInitiala["data_anulare"];
                    drArticolTransfer["specificatii"] = drArticolComandaInitiala["specificatii"];
                    drArticolTransfer["n_tiparit"] = drArticolComandaInitiala["n_tiparit"];
                    drArticolTransfer["cod_gestiune"] = drArticolComandaInitiala["cod_gestiune"];
                    drArticolTransfer["denumire_gestiune"] = drArticolComandaInitiala["denumire_gestiune"];
                    drArticolTransfer["cod_articol"] = drArticolComandaInitiala["cod_articol"];
                    drArticolTransfer["denumire_articol"] = drArticolComandaInitiala["denumire_articol"];
                    drArticolTransfer["denumire_tip"] = drArticolComandaInitiala["denumire_tip"];
                    drArticolTransfer["um"] = drArticolComandaInitiala["um"];
                    drArticolTransfer["tva"] = drArticolComandaInitiala["tva"];
                    drArticolTransfer["cont_ven"] = drArticolComandaInitiala["cont_ven"];
                    drArticolTransfer["cont_che"] = drArticolComandaInitiala["cont_che"];
                    drArticolTransfer["id_meniu"] = drArticolComandaInitiala["id_meniu"];
                    drArticolTransfer["id_grup_meniu"] = drArticolComandaInitiala["id_grup_meniu"];
                    // The new row counts only the menus moved, not the original row's total.
                    drArticolTransfer["nr_meniuri"] = nrMeniuriTransferate;
                    dsComandaTransfer.COMENZI_DETALII.Rows.Add(drArticolTransfer);

                }
                else
                {
                    // Merging adds the moved quantity and menus onto what the target row already
                    // holds. For discount and markup rows the quantity stays -1 and the price
                    // shares accumulate instead.
                    cantitateTransferata = isRA ? -1 : Math.Sign(cantitateInitiala) * Math.Min(Math.Abs(cantitateInitiala), Math.Abs(cantitatePropusaTransfer));
                    drArticolTransfer["cantitate"] = isRA ? -1 : cantitateTransferata + decimal.Parse(drArticolTransfer["cantitate"].ToString());
                    drArticolTransfer["nr_meniuri"] = int.Parse(drArticolTransfer["nr_meniuri"].ToString()) + nrMeniuriTransferate;

                    if (isRA)
                    {
                        drArticolTransfer["pret"] = decimal.Parse(drArticolTransfer["pret"].ToString()) + pretFaraTvaArticolTransferat;
                        drArticolTransfer["pret_tva"] = decimal.Parse(drArticolTransfer["pret_tva"].ToString()) + pretCuTvaArticolTransferat;
                    }
                }

                decimal pretFaraTva = decimal.Parse(drArticolTransfer["pret"].ToString());
                decimal pretCuTva = decimal.Parse(drArticolTransfer["pret_tva"].ToString());
                // Value, VAT and total are recomputed from the target's prices times its full
                // quantity, each rounded to 2 decimals half away from zero. For example, pret
                // 10.00, pret_tva 11.90 and quantity 2 give 20.00, 3.80 and 23.80.
                drArticolTransfer["valoare"] = Math.Round(pretFaraTva * decimal.Parse(drArticolTransfer["cantitate"].ToString()), 2, MidpointRounding.AwayFromZero);
                drArticolTransfer["valoare_tva"] = Math.Round((pretCuTva - pretFaraTva) * decimal.Parse(drArticolTransfer["cantitate"].ToString()), 2, MidpointRounding.AwayFromZero);
                drArticolTransfer["total"] = Math.Round(pretCuTva * decimal.Parse(drArticolTransfer["cantitate"].ToString()), 2, MidpointRounding.AwayFromZero);
                drArticolTransfer.EndEdit();
                // The original row loses the menus moved and, for ordinary rows, the quantity
                // moved. A row moved in full stays in its table with quantity 0 and menu count 0
                // rather than being removed.
                drArticolComandaInitiala["nr_meniuri"] = int.Parse(drArticolComandaInitiala["nr_meniuri"].ToString()) - nrMeniuriTransferate;
                drArticolComandaInitiala["cantitate"] = isRA ? -1.0M : cantitateInitiala - cantitateTransferata;
                // Discount and markup rows keep quantity -1, so their price drops by the share
                // moved, while valoare and total have the share added, since they are the price
                // with its sign flipped. For example, pret 30.00 and valoare -30.00 with a share
                // of 10.00 become 20.00 and -20.00. valoare_tva is then rebuilt as minus the new
                // VAT difference.
                if (isRA)
                {
                    drArticolComandaInitiala["pret"] = decimal.Parse(drArticolComandaInitiala["pret"].ToString()) - pretFaraTvaArticolTransferat;
                    drArticolComandaInitiala["pret_tva"] = decimal.Parse(drArticolComandaInitiala["pret_tva"].ToString()) - pretCuTvaArticolTransferat;
                    drArticolComandaInitiala["valoare"] = decimal.Parse(drArticolComandaInitiala["valoare"].ToString()) + pretFaraTvaArticolTransferat;
                    drArticolComandaInitiala["valoare_tva"] = decimal.MinusOne * Math.Round(decimal.Parse(drArticolComandaInitiala["pret_tva"].ToString()) - decimal.Parse(drArticolComandaInitiala["pret"].ToString()), 2, MidpointRounding.AwayFromZero);
                    drArticolComandaInitiala["total"] = decimal.Parse(drArticolComandaInitiala["total"].ToString()) + pretCuTvaArticolTransferat;
                }
                else
                {
                    // Ordinary rows are recomputed from the unit prices read at the start and the
                    // remaining quantity, with the same rounding as the target row.
                    drArticolComandaInitiala["valoare"] = Math.Round(pretFaraTvaArticol * (cantitateInitiala - cantitateTransferata), 2, MidpointRounding.AwayFromZero);
                    drArticolComandaInitiala["valoare_tva"] = Math.Round((pretCuTvaArticol - pretFaraTvaArticol) * (cantitateInitiala - cantitateTransferata), 2, MidpointRounding.AwayFromZero);
                    drArticolComandaInitiala["total"] = Math.Round(pretCuTvaArticol * (cantitateInitiala - cantitateTransferata), 2, MidpointRounding.AwayFromZero);
                }
                drArticolComandaInitiala.EndEdit();

                int positionBindingSource = 0;
                // Selects the moved row in each grid when its id is found there; a missing id
                // leaves that grid's position unchanged.
                if ((positionBindingSource = comenziDetaliiTransfer_BindingSource.Find("id", drArticolTransfer["id"])) >= 0)
                {
                    comenziDetaliiTransfer_BindingSource.Position = positionBindingSource;
                }

                if ((positionBindingSource = comenziDetaliiBindingSource.Find("id", drArticolTransfer["id"])) >= 0)
                {
                    comenziDetaliiBindingSource.Position = positionBindingSource;
                }

                // The transfer button shows the sum of totals of the non-cancelled rows in
                // ds_Transfer, formatted with two decimals; an empty table shows zero.
                btnComandaTransfer.Shortcut.Text = ds_Transfer.COMENZI_DETALII.Where(articol => articol.ANULAT == 0).Select(articol => articol.TOTAL).DefaultIfEmpty(0).Sum().ToString("N2");
                RefreshInformatiiComanda();
                extendedDataGridView_ArticoleComanda.ShowHideScrollBarHelperColumn();
                extendedDataGridView_ArticoleComandaTransfer.ShowHideScrollBarHelperColumn();
                return true;
            }
            catch (Exception exception)
            {
                // On an error the message is shown and false is returned; any edits made before
                // the failure are not rolled back.
                Form_MessageBox.Show(exception.Message,SystemIcons.Error);
            }
            return false;
        }

        /// <summary>
        /// Makes the clicked radio button the transfer target. It then calls DeschideComanda with
        /// the order id in the current order button's Tag and DeschideComandaTransfer with the id
        /// in the clicked button's Tag, in that order. A sender that is not a VistaRadioButton
        /// becomes null, and the Tag read then throws.
        /// </summary>
        void vistaRadioButtonComandaTransfer_Click(object sender, EventArgs e)
        {
            btnComandaTransfer = sender as VistaRadioButton;
            DeschideComanda(int.Parse(btnComandaCurenta.Tag.ToString()));
            DeschideComandaTransfer(int.Parse(btnComandaTransfer.Tag.ToString()));
        }
        
        /// <summary>
        /// Switches the right panel to choosing another table for an order transfer. Only the order
        /// transfer accept and cancel buttons are shown and the reservation ones are hidden. The
        /// interface is refreshed before the locations are listed.
        /// </summary>
        void vistaButton_AlegeAltaMasaTransfer_Click(object sender, EventArgs e)
        {
            lbl_TransferText.Text = "Alegeti masa pe care doriti sa faceti transferul";
            ShowRightPanel(panel_TransferaComanda);
            vistaButton_AcceptTransferComanda.Visible = true;
            vistaButton_RenuntTransferComanda.Visible = true;
            vistaButton_AcceptTransferRezervare.Visible = false;
            vistaButton_RenuntTransferRezervare.Visible = false;
            RefreshTransferInterface();
            AfiseazaLocatiiTransferComanda();
        }
    }
}
