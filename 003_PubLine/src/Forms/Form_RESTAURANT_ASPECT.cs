/*
 * Manages the accommodation side of the restaurant form: the meal-package (P), included-service
 * (S) and hotel-tax (H) detail lines of the current reservation, plus accepting payment and
 * issuing a SAGA invoice for it. Each rebuild first deletes the old lines of its type from the
 * server and from the local ds_Hotel table, then creates fresh lines and passes each one to
 * AdaugaTarifLaRezervare. ActualizeazaValoriRezervare then sums the detail lines on the server and
 * copies the header dates and totals back into btnRezervareCurenta.Rezervare, which every method
 * here reads as the shared current reservation. AcceptIncasareCazare checks the payment rows in
 * ds_Tables.incasari and passes one amount per payment method to IncaseazaCazare.
 * GenereazaFacturaCazare builds a FacturaSAGA from the reservation, or from its whole group,
 * together with those payments. Every database call opens the connection, runs a single statement
 * and closes it again.
 */
using PubLine.Properties;
using PubLine.Datasets;
using PubLine.Classes;
using PubLine.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ControlLibrary2005.Functions;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using BaseLine.Forms;
using FirebirdSql.Data.FirebirdClient;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.IO;
using System.Data;
using ControlLibrary2005.Buttons;
using System.Drawing.Imaging;
using ControlLibrary2005.Forms;
using TipArticolRezervare = PubLine.Classes.TipArticolRezervare;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        #region Cazare

        #region Incasare

        /// <summary>
        /// Rebuilds the meal-package line of one accommodation detail. Any earlier P lines tied to
        /// this detail's ID are removed from the database and from the local table first, so
        /// calling this again replaces the line instead of adding a second one. The quantity is
        /// nights times adults. The unit price with and without VAT comes from the tariff's meal
        /// package.
        /// </summary>
        private void ActualizeazaPacheteMasa(Classes.ArticolRezervare articolRezervare)
        {
            // Only rows of type P that belong to this detail are deleted. Room lines, service
            // lines and tax lines are left as they are.
            FbCommand delete = new FbCommand("", globalShare.GetDataConnectionServer())
            {
                CommandText = "DELETE FROM camere_rezervari_detalii WHERE id_rezervari_detalii=@id_rezervari_detalii AND tip='P'"
            };
            delete.Parameters.AddWithValue("@id_rezervari_detalii", articolRezervare.ID);
            CommonFunctions.OpenConnection(delete.Connection);
            delete.ExecuteNonQuery();
            CommonFunctions.CloseConnection(delete.Connection);

            // The local rows are removed too, so the grid matches the server. Calling
            // AcceptChanges afterwards turns these deletions into final removals, so a later save
            // of this table does not send a second DELETE for the same rows.
            foreach (var row in ds_Hotel.CAMERE_REZERVARI_DETALII.Select("id_rezervari_detalii=" + articolRezervare.ID + " and tip='P'"))
            {
                row.Delete();
                row.EndEdit();
            }
            ds_Hotel.CAMERE_REZERVARI_DETALII.AcceptChanges();

            //Inregistrari pachete masa
            if (articolRezervare.Tarif.PachetMasa.Cod == "NN") return;
            // This point is reached only when the package code is not NN. With NN the old P lines
            // stay deleted and no new package line is written.
            ArticolRezervare articolRezervareNou = new ArticolRezervare();
            articolRezervareNou.ID_RezervariDetalii = articolRezervare.ID;
            articolRezervareNou.Tip = TipArticolRezervare.PachetMasa;
            articolRezervareNou.Camera = articolRezervare.Camera;
            articolRezervareNou.DataRezervare = btnRezervareCurenta.Rezervare.DataRezervare;
            articolRezervareNou.DataSosire = btnRezervareCurenta.Rezervare.DataSosire;
            articolRezervareNou.DataPlecare = btnRezervareCurenta.Rezervare.DataPlecare;
            articolRezervareNou.Tarif.Cod = articolRezervare.Tarif.Cod;
            articolRezervareNou.Tarif.Denumire = articolRezervare.Tarif.PachetMasa.Descriere.LEFT(20);
            articolRezervareNou.Tarif.PachetMasa.Cod = articolRezervare.Tarif.PachetMasa.Cod;
            articolRezervareNou.ArticolSaga.Cod = articolRezervare.Tarif.PachetMasa.ArticolSaga.Cod;
            articolRezervareNou.ArticolSaga.Denumire = articolRezervare.Tarif.PachetMasa.ArticolSaga.Denumire;
            articolRezervareNou.ArticolSaga.CodGestiune = articolRezervare.Tarif.PachetMasa.ArticolSaga.CodGestiune;
            articolRezervareNou.ArticolSaga.DenumireGestiune = articolRezervare.Tarif.PachetMasa.ArticolSaga.DenumireGestiune;
            articolRezervareNou.ArticolSaga.DenumireTip = articolRezervare.Tarif.PachetMasa.ArticolSaga.DenumireTip;
            articolRezervareNou.ArticolSaga.UM = articolRezervare.Tarif.PachetMasa.ArticolSaga.Um;
            articolRezervareNou.ArticolSaga.TVA = articolRezervare.Tarif.PachetMasa.ArticolSaga.Tva;
            // For example, 3 nights and 2 adults give a quantity of 6 package units.
            articolRezervareNou.Cantitate = articolRezervare.NrNoptiCazare * articolRezervare.NrAdulti;
            articolRezervareNou.ArticolSaga.TVA = articolRezervare.Tarif.PachetMasa.ArticolSaga.Tva;
            articolRezervareNou.ArticolSaga.Pret = articolRezervare.Tarif.PachetMasa.Valoare;
            articolRezervareNou.ArticolSaga.PretTva = articolRezervare.Tarif.PachetMasa.Total;
            articolRezervareNou.ArticolSaga.ContVenituri = articolRezervare.Tarif.PachetMasa.ArticolSaga.ContVenituri;
            // Each amount is rounded to 2 decimals, with halves rounded away from zero. For
            // example, Pret 10.00, PretTva 10.90 and quantity 6 give Valoare 60.00, ValoareTva
            // 5.40 and Total 65.40. ValoareTva is the per-unit VAT difference multiplied by the
            // quantity, not Total minus Valoare rounded separately.
            articolRezervareNou.Valoare = Math.Round(articolRezervareNou.ArticolSaga.Pret * articolRezervareNou.Cantitate, 2, MidpointRounding.AwayFromZero);
            articolRezervareNou.ValoareTva = Math.Round((articolRezervareNou.ArticolSaga.PretTva - articolRezervareNou.ArticolSaga.Pret) * articolRezervareNou.Cantitate, 2, MidpointRounding.AwayFromZero);
            articolRezervareNou.Total = Math.Round(articolRezervareNou.ArticolSaga.PretTva * articolRezervareNou.Cantitate, 2, MidpointRounding.AwayFromZero);
            articolRezervareNou.InformatiiSuplimentare = articolRezervare.Tarif.PachetMasa.InformatiiSuplimentare;
            // The new P line is linked to its parent detail through ID_RezervariDetalii, so the
            // next rebuild can find and delete it.
            AdaugaTarifLaRezervare(articolRezervareNou);
        }
        /// <summary>
        /// Rebuilds the included-service lines (type S) of one accommodation detail from the
        /// tarife_servicii rows of its tariff code. Old S lines are cleared on the server and
        /// locally first, just as for meal packages. One line is then added for each service row
        /// found. If the tariff has no service rows, nothing is added.
        /// </summary>
        private void ActualizeazaServiciiTarifPentruArticolRezervare(ArticolRezervare articolRezervare)
        {
            FbCommand delete = new FbCommand("", globalShare.GetDataConnectionServer());
            delete.CommandText = "DELETE FROM camere_rezervari_detalii WHERE id_rezervari_detalii=@id_rezervari_detalii AND tip='S'";
            delete.Parameters.AddWithValue("@id_rezervari_detalii", articolRezervare.ID);
            CommonFunctions.OpenConnection(delete.Connection);
            delete.ExecuteNonQuery();
            CommonFunctions.CloseConnection(delete.Connection);

            // Calling AcceptChanges after Delete drops the rows outright instead of leaving them
            // marked as deleted, so the local table matches the server after the DELETE above.
            foreach (var row in ds_Hotel.CAMERE_REZERVARI_DETALII.Select("id_rezervari_detalii=" + articolRezervare.ID + " and tip='S'"))
            {
                row.Delete();
                row.EndEdit();
            }
            ds_Hotel.CAMERE_REZERVARI_DETALII.AcceptChanges();

            //Inregistrari servicii tarif
            delete = new FbCommand("", globalShare.GetDataConnectionServer());
            DataTable serviciiTarif = new DataTable();
            // Loads every service defined for the tariff. Each row supplies the article, the
            // warehouse, the unit, the VAT rate, the unit prices and the per-stay quantity used
            // below.
            delete.CommandText = "SELECT * from tarife_servicii WHERE cod_tarif=@cod_tarif";
            delete.Parameters.AddWithValue("@cod_tarif", articolRezervare.Tarif.Cod);
            CommonFunctions.OpenConnection(delete.Connection);
            serviciiTarif.Load(delete.ExecuteReader());
            CommonFunctions.CloseConnection(delete.Connection);
            ArticolRezervare articolRezervareNou = new ArticolRezervare();
            foreach (DataRow row in serviciiTarif.Rows)
            {
                articolRezervareNou.ID_RezervariDetalii = articolRezervare.ID;
                articolRezervareNou.Tip = TipArticolRezervare.ServiciiIncluse;
                articolRezervareNou.Camera = articolRezervare.Camera;
                articolRezervareNou.DataRezervare = btnRezervareCurenta.Rezervare.DataRezervare;
                articolRezervareNou.DataSosire = btnRezervareCurenta.Rezervare.DataSosire;
                articolRezervareNou.DataPlecare = btnRezervareCurenta.Rezervare.DataPlecare;
                articolRezervareNou.Tarif.Cod = articolRezervare.Tarif.Cod;
                articolRezervareNou.Tarif.Denumire = row["denumire_articol"].ToString().LEFT(20);
                articolRezervareNou.ArticolSaga.Cod = row["cod_articol"].ToString();
                articolRezervareNou.ArticolSaga.Denumire = row["denumire_articol"].ToString();
                articolRezervareNou.ArticolSaga.CodGestiune = row["cod_gestiune"].ToString();
                articolRezervareNou.ArticolSaga.DenumireGestiune = row["denumire_gestiune"].ToString();
                articolRezervareNou.ArticolSaga.DenumireTip = row["den_tip"].ToString();
                articolRezervareNou.ArticolSaga.UM = row["um"].ToString();
                articolRezervareNou.ArticolSaga.TVA = decimal.Parse(row["tva"].ToString());
                // The service quantity scales with how many times the tariff's own night count
                // fits into the booked nights, and then with the number of adults. For example,
                // cantitate 1, 4 booked nights, a 2-night tariff and 2 adults give 1 × 2 × 2 = 4.
                articolRezervareNou.Cantitate = decimal.Parse(row["cantitate"].ToString()) * (decimal)(articolRezervare.NrNoptiCazare / articolRezervare.Tarif.NrNopti) * articolRezervare.NrAdulti;
                articolRezervareNou.ArticolSaga.Pret = decimal.Parse(row["pret"].ToString());
                articolRezervareNou.ArticolSaga.PretTva = decimal.Parse(row["pret_tva"].ToString());
                articolRezervareNou.ArticolSaga.ContVenituri = row["cont_ven"].ToString();

                // The amounts are rounded to 2 decimals, with halves rounded away from zero, in
                // the same way as for meal packages.
                articolRezervareNou.Valoare = Math.Round(articolRezervareNou.ArticolSaga.Pret * articolRezervareNou.Cantitate, 2, MidpointRounding.AwayFromZero);
                articolRezervareNou.ValoareTva = Math.Round((articolRezervareNou.ArticolSaga.PretTva - articolRezervareNou.ArticolSaga.Pret) * articolRezervareNou.Cantitate, 2, MidpointRounding.AwayFromZero);
                articolRezervareNou.Total = Math.Round(articolRezervareNou.ArticolSaga.PretTva * articolRezervareNou.Cantitate, 2, MidpointRounding.AwayFromZero);

                // Each service row produces its own call to AdaugaTarifLaRezervare, so each
                // service becomes its own line.
                AdaugaTarifLaRezervare(articolRezervareNou);
            }
        }
        /// <summary>
        /// Recalculates the single hotel-tax line of the current reservation. Any existing H line
        /// is removed, the tax of every local detail row is summed, and one new H line is added if
        /// that sum is not zero. Afterwards the reservation totals are refreshed from the server
        /// and the accommodation panel is redrawn.
        /// </summary>
        private void ActualizeazaTaxaHoteliera()
        {
            // Returns at once when the reservation has no detail rows, so nothing is deleted or
            // added.
            if (camereRezervariDetaliiBindingSource.Count == 0) return;

            // Looks for an existing tax line by the first character of TIP. Only when such a line
            // exists locally is the server DELETE issued.
            if (ds_Hotel.CAMERE_REZERVARI_DETALII.Where((DS_Hotel.CAMERE_REZERVARI_DETALIIRow articolCazare) => articolCazare.TIP[0] == 'H').FirstOrDefault() is DS_Hotel.CAMERE_REZERVARI_DETALIIRow taxa)
            {
                // On the server, every H row of the whole reservation is deleted, not only the one
                // found locally.
                FbCommand delete = new FbCommand("", globalShare.GetDataConnectionServer());
                delete.CommandText = "DELETE FROM camere_rezervari_detalii WHERE ID_REZERVARE=@id_rezervare AND tip='H'";
                delete.Parameters.AddWithValue("@id_rezervare", btnRezervareCurenta.Rezervare.ID);
                CommonFunctions.OpenConnection(delete.Connection);
                delete.ExecuteNonQuery();
                CommonFunctions.CloseConnection(delete.Connection);

                // The local tax row is removed and AcceptChanges is called, so the tax line is not
                // counted in the sum below and is not sent to the server again.
                taxa.Delete();
                taxa.EndEdit();
                ds_Hotel.CAMERE_REZERVARI_DETALII.AcceptChanges();
            }

            // When the configured tax percentage is zero, the method stops here. The old tax line
            // is already gone and the reservation totals are not recomputed.
            if (ConfigCazare.ProcentTaxa == 0) return;

            if (camereRezervariDetaliiBindingSource.Count == 0) return;

            // Each local detail row is turned into an ArticolRezervare, and its own TaxaHoteliera
            // value is added to the total, so the tax line is the sum over all current lines.
            decimal valoareTaxare = 0;
            ArticolRezervare articolRezervare = new ArticolRezervare();
            foreach (DS_Hotel.CAMERE_REZERVARI_DETALIIRow rowArticolRezervare in ds_Hotel.CAMERE_REZERVARI_DETALII)
            {
                articolRezervare = ArticolRezervare.FromDataRowDetalii(rowArticolRezervare, btnRezervareCurenta.Rezervare.Camera);
                valoareTaxare += articolRezervare.TaxaHoteliera;
            }
            // A total of zero, for example when no line carries any tax, leaves the reservation
            // without a tax line.
            if (valoareTaxare != 0)
            {
                ArticolRezervare articolRezervareNou = null;
                articolRezervareNou = new ArticolRezervare();

                articolRezervareNou.DataRezervare = btnRezervareCurenta.Rezervare.DataRezervare;
                articolRezervareNou.DataSosire = btnRezervareCurenta.Rezervare.DataSosire;
                // In PrimaNoapte mode the tax line covers only the first night (arrival
                // plus one day), whatever the stay length; otherwise it spans the whole stay.
                articolRezervareNou.DataPlecare = ConfigCazare.ModAplicareTaxa == ConfigCazare.AplicareTaxa.PrimaNoapte ? btnRezervareCurenta.Rezervare.DataSosire.AddDays(1) : btnRezervareCurenta.Rezervare.DataPlecare;
                articolRezervareNou.Tip = TipArticolRezervare.TaxaHoteliera;
                // Tarif.Cod -1 marks this line as not coming from any real tariff.
                articolRezervareNou.Tarif.Cod = -1;
                articolRezervareNou.Tarif.Denumire = "TAXA HOTELIERA";
                articolRezervareNou.ArticolSaga.Cod = ConfigCazare.ArticolTaxa.Cod;
                articolRezervareNou.ArticolSaga.Denumire = ConfigCazare.ArticolTaxa.Denumire;
                articolRezervareNou.ArticolSaga.CodGestiune = ConfigCazare.ArticolTaxa.CodGestiune;
                articolRezervareNou.ArticolSaga.DenumireGestiune = ConfigCazare.ArticolTaxa.DenumireGestiune;
                articolRezervareNou.ArticolSaga.DenumireTip = ConfigCazare.ArticolTaxa.DenumireTip;
                articolRezervareNou.ArticolSaga.UM = ConfigCazare.ArticolTaxa.Um;
                articolRezervareNou.ArticolSaga.TVA = 0;
                // The tax is written as one unit priced at the whole summed amount, with VAT 0.
                // This makes Pret, PretTva, Valoare and Total equal and ValoareTva zero. For
                // example, a summed tax of 12.50 gives one line of quantity 1 at 12.50.
                articolRezervareNou.Cantitate = 1;
                articolRezervareNou.ArticolSaga.Pret = valoareTaxare;
                articolRezervareNou.ArticolSaga.PretTva = valoareTaxare;
                articolRezervareNou.ArticolSaga.ContVenituri = ConfigCazare.ArticolTaxa.ContVenituri;
                articolRezervareNou.Valoare = articolRezervareNou.ArticolSaga.Pret;
                articolRezervareNou.ValoareTva = 0;
                articolRezervareNou.Total = articolRezervareNou.ArticolSaga.Pret;

                AdaugaTarifLaRezervare(articolRezervareNou);
            }
            // This runs after the tax line is added, so the header totals on the server include
            // the new H line.
            ActualizeazaValoriRezervare();
            RefreshInformatiiCazare();
        }
        /// <summary>
        /// Recomputes the reservation header on the server from its detail lines, then reads the
        /// header back into btnRezervareCurenta.Rezervare. This keeps the dates and totals in
        /// memory the same as the database.
        /// </summary>
        private void ActualizeazaValoriRezervare()
        {
            FbCommand command = new FbCommand("", globalShare.GetDataConnectionServer());
            // Meal-package (P) and included-service (S) lines are left out of all three sums, so
            // only room, tax and other line types add to the header. COALESCE turns "no matching
            // lines" into 0 instead of NULL.
            command.CommandText = @"UPDATE CAMERE_REZERVARI cr set cr.VALOARE=(select coalesce(sum(valoare),0) from CAMERE_REZERVARI_DETALII crd where crd.ID_REZERVARE=@id_rezervare and tip!='P' and tip!='S'),
                                                                    cr.VALOARE_TVA=(select coalesce(sum(valoare_tva),0) from CAMERE_REZERVARI_DETALII crd where crd.ID_REZERVARE=@id_rezervare and tip!='P' and tip!='S'),
                                                                    cr.TOTAL=(select coalesce(sum(total),0) from CAMERE_REZERVARI_DETALII crd where crd.ID_REZERVARE=@id_rezervare and tip!='P' and tip!='S') WHERE cr.ID=@id_rezervare";
            command.Parameters.AddWithValue("@id_rezervare", btnRezervareCurenta.Rezervare.ID);
            CommonFunctions.OpenConnection(command.Connection);
            command.ExecuteNonQuery();
            CommonFunctions.CloseConnection(command.Connection);
            // The same command and the same @id_rezervare parameter are reused for the read-back.
            // Only the SQL text changes.
            DataTable auxTable = new DataTable();
            command.CommandText = "SELECT data_sosire,data_plecare,coalesce(valoare,0) as valoare,coalesce(valoare_tva,0) as valoare_tva,coalesce(total,0) as total from camere_rezervari cr WHERE CR.ID=@id_rezervare";
            CommonFunctions.OpenConnection(command.Connection);
            auxTable.Load(command.ExecuteReader());
            CommonFunctions.CloseConnection(command.Connection);
            // Rows[0] expects the reservation row to exist. The dates are read back as well, so
            // any change made on the server is picked up.
            btnRezervareCurenta.Rezervare.DataSosire = DateTime.Parse(auxTable.Rows[0]["data_sosire"].ToString());
            btnRezervareCurenta.Rezervare.DataPlecare = DateTime.Parse(auxTable.Rows[0]["data_plecare"].ToString());
            btnRezervareCurenta.Rezervare.Valoare = decimal.Parse(auxTable.Rows[0]["valoare"].ToString());
            btnRezervareCurenta.Rezervare.Valoare_Tva = decimal.Parse(auxTable.Rows[0]["valoare_tva"].ToString());
            btnRezervareCurenta.Rezervare.Total = decimal.Parse(auxTable.Rows[0]["total"].ToString());
        }

        /// <summary>
        /// Accepts the payment entered for the current reservation. A chain of checks runs first,
        /// and each failed check shows a message and stops without cashing anything. When all
        /// checks pass, the cash, ticket and card amounts are passed to IncaseazaCazare. Then, if
        /// configured, a fiscal receipt is printed, and the panel returns to the accommodation
        /// articles.
        /// </summary>
        private void AcceptIncasareCazare()
        {
            // An ID of -1 marks a reservation that has not been saved yet. Nothing is cashed for
            // it, and no message is shown.
            if (btnRezervareCurenta.Rezervare.ID == -1)
                return;
            if (btnRezervareCurenta.Rezervare.Anulata)
            {
                Form_MessageBox.Show("Rezervarea este anulata!");
                return;
            }
            // With no client chosen, the client button is clicked from code, so the user is taken
            // straight to client selection.
            if (btnRezervareCurenta.Rezervare.Client.Cod == string.Empty)
            {
                Form_MessageBox.Show("Nu puteti face incasarea inainte sa alegeti clientul!");
                vistaButton_ClientCazare.PerformClick();
                return;
            }

            // Cashing needs the whole group to be checked in. The message depends on whether the
            // reservation belongs to a group (IDGrup other than 0) or stands alone.
            if (btnRezervareCurenta.Rezervare.GroupCheckedIn == false)
            {
                if (btnRezervareCurenta.Rezervare.IDGrup == 0)
                    Form_MessageBox.Show("Clientul nu a fost cazat!");
                else
                    Form_MessageBox.Show("Exista rezervari in grup pentru care nu s-a efectuat cazarea!");
                return;
            }

            // label_RestClient shows the remaining balance. A negative value means money is still
            // owed, and its absolute value is shown to the user.
            decimal restClient = decimal.Parse(label_RestClient.Text);
            if (restClient < 0)
            {
                Form_MessageBox.Show("Nu puteti opera incasarea!" + Environment.NewLine + "Mai aveti de incasat " + Math.Abs(restClient).ToString(), globalShare.messageBoxTitle);
                return;
            }

            // The payment rows together must cover TOTALPLATA(). An empty table sums to 0 through
            // DefaultIfEmpty, so no payment at all counts as a partial payment.
            if (ds_Tables.incasari.Select(incasare => incasare.valoare).DefaultIfEmpty(0).Sum() < TOTALPLATA())
            {
                Form_MessageBox.Show("Nu puteti face o incasare partiala!");
                return;
            }

            // Methods that cannot give change (accepta_rest false) may not exceed the amount due.
            // For example, with 100 due, 120 entered on such a method is rejected, while 120 in a
            // method that does give change would pass.
            if (ds_Tables.incasari.Where(incasare => !incasare.accepta_rest).Select(incasare => incasare.valoare).DefaultIfEmpty(0).Sum() > TOTALPLATA())
            {
                Form_MessageBox.Show("Totalul sumelor pentru modalitatile de plata care nu accepta rest este mai mare decat suma de incasat!", SystemIcons.Error);
                return;
            }

            // Only cash, card and ticket payments are extracted here. Rows with any other method
            // do not add to these three amounts.
            decimal valoareIncasariNumerar = 0;
            decimal valoareIncasariCard = 0;
            decimal valoareIncasariTichete = 0;

            foreach (var incasare in ds_Tables.incasari)
            {
                // The cash amount is capped at the amount due, so the change is not cashed. For
                // example, 200 in cash against 150 due records 150. Card and ticket amounts are
                // taken as entered.
                if (incasare["mod_plata"].ToString().Trim() == ModalitatiPlata.NUMERAR.ToString())
                    valoareIncasariNumerar = Math.Min(TOTALPLATA(), decimal.Parse(incasare["valoare"].ToString()));
                else if (incasare["mod_plata"].ToString().Trim() == ModalitatiPlata.CARD.ToString())
                    valoareIncasariCard = decimal.Parse(incasare["valoare"].ToString());
                else if (incasare["mod_plata"].ToString().Trim() == ModalitatiPlata.BONURI.ToString())
                    valoareIncasariTichete = decimal.Parse(incasare["valoare"].ToString());
            }
            // The order of the arguments is cash, tickets, card.
            IncaseazaCazare(valoareIncasariNumerar, valoareIncasariTichete, valoareIncasariCard);
            // A fiscal receipt is printed automatically only when the global setting is on.
            if (ConfigGlobal.print_receipt_after_cashin)
            {
                TiparesteBonFiscal(false);
            }
            ShowRightPanel(panel_ArticoleCazare);
            RefreshInformatiiCazare();
        }
        /// <summary>
        /// Generates a SAGA invoice for the current reservation, or for all reservations of its
        /// group. It checks that the reservation is saved, has no invoice yet and, if not checked
        /// out, has nothing unpaid. Then it fills a FacturaSAGA with the client, the totals, the
        /// articles and, optionally, the payments grouped by method and day, and asks SAGA to
        /// generate it. On success the invoice date and number are stored on the reservation.
        /// </summary>
        private void GenereazaFacturaCazare()
        {
            if (btnRezervareCurenta.Rezervare.ID == -1)
            {
                Form_MessageBox.Show("Rezervarea nu a fost inregistrata!");
                return;
            }

            // HasFactura stops a second invoice for the same reservation.
            if (HasFactura)
            {
                Form_MessageBox.Show("Factura a fost deja generata!");
                return;
            }

            // The unpaid check runs only before checkout. Unpaid accommodation is reported before
            // unpaid restaurant charges, and each blocks the invoice on its own.
            if (btnRezervareCurenta.Rezervare.CheckedOut == false)
            {
                Neachitat neachitat = btnRezervareCurenta.Rezervare.TotalNeachitatRezervare();
                if (neachitat.NeachitatCazare > 0)
                {
                    Form_MessageBox.Show("Clientul mai are de plata " + neachitat.NeachitatCazare.ToString("N2") + " RON din servicii cazare!");
                    return;
                }
                if (neachitat.NeachitatRestaurant > 0)
                {
                    Form_MessageBox.Show("Clientul mai are de plata " + neachitat.NeachitatRestaurant.ToString("N2") + " RON din servicii restaurant!");
                    return;
                }
            }

            // When the client grid has a current row, that client replaces the one on the
            // reservation, so the invoice uses the client selected on screen.
            DataRowView clientRow = clientiBindingSource.Current as DataRowView;

            if (clientRow != null)
                btnRezervareCurenta.Rezervare.Client = new Client() { Cod = clientRow["cod"].ToString(), Denumire = clientRow["denumire"].ToString(), Analitic = clientRow["analitic"].ToString() };

            btnRezervareCurenta.Refresh();

            // The invoice's reservation IDs start with the current reservation.
            FacturaSAGA factura = new FacturaSAGA();
            factura.IDCazari.Add(btnRezervareCurenta.Rezervare.ID);
            // Incasari starts as an empty list. It stays empty unless payment accounts are
            // configured further below.
            factura.Incasari = new List<Incasare>();

            //Se adauga si facturile grupului daca exista
            if (btnRezervareCurenta.Rezervare.IDGrup != 0)
            {
                // Loads every reservation of the group. The Contains check below skips IDs already
                // in the list, including the current one, so each ID appears once.
                FbCommand command = new FbCommand("", globalShare.GetDataConnectionServer());
                command.CommandText = "SELECT cr.id FROM camere_rezervari cr where cr.id_grup=@id_grup";
                command.Parameters.AddWithValue("@id_grup", btnRezervareCurenta.Rezervare.IDGrup);
                DataTable rezervariGrup = new DataTable();
                CommonFunctions.OpenConnection(command.Connection);
                rezervariGrup.Load(command.ExecuteReader());
                CommonFunctions.CloseConnection(command.Connection);

                foreach (DataRow rezrev in rezervariGrup.Rows)
                {
                    if (!factura.IDCazari.Contains(int.Parse(rezrev["id"].ToString())))
                        factura.IDCazari.Add(int.Parse(rezrev["id"].ToString()));
                }

            }
            factura.ID = -1;
            factura.CodClient = btnRezervareCurenta.Rezervare.Client.Cod;
            factura.DenumireClient = btnRezervareCurenta.Rezervare.Client.Denumire;
            factura.ContClient = btnRezervareCurenta.Rezervare.Client.Analitic;
            factura.Data = btnRezervareCurenta.Rezervare.DataIncasare;
            factura.Scadent = btnRezervareCurenta.Rezervare.DataIncasare;
            // A reservation that stands alone uses its own header totals. A group uses
            // TotalRezervare instead.
            if (btnRezervareCurenta.Rezervare.IDGrup == 0)
            {
                factura.Valoare = btnRezervareCurenta.Rezervare.Valoare;
                factura.Valoare_Tva = btnRezervareCurenta.Rezervare.Valoare_Tva;
                factura.Total = btnRezervareCurenta.Rezervare.Total;
            }
            else
            {
                factura.Valoare = btnRezervareCurenta.Rezervare.TotalRezervare.Valoare;
                factura.Valoare_Tva = btnRezervareCurenta.Rezervare.TotalRezervare.ValoareTva;
                factura.Total = btnRezervareCurenta.Rezervare.TotalRezervare.Total;
            }
            factura.IsProtocol = false;
            factura.SerieFactura = ConfigCazare.SerieFacturi;

            // The invoice articles come from GetArticoleRezervareFactura. Each row becomes one
            // ArticolFacturaSAGA linked back to this invoice.
            DataTable articoleFactura = new DataTable();
            articoleFactura.Merge(btnRezervareCurenta.Rezervare.GetArticoleRezervareFactura());
            ArticolFacturaSAGA facturaArticol;
            foreach (DataRow articolRezervare in articoleFactura.AsEnumerable())
            {
                facturaArticol = new ArticolFacturaSAGA();
                facturaArticol.Factura = factura;
                facturaArticol.CodGestiune = articolRezervare["cod_gestiune"].ToString();
                facturaArticol.DenumireGestiune = articolRezervare["denumire_gestiune"].ToString();
                facturaArticol.CodArticol = articolRezervare["cod_articol"].ToString();
                facturaArticol.DenumireArticol = articolRezervare["denumire_articol"].ToString();
                facturaArticol.DenumireTip = articolRezervare["denumire_tip"].ToString();
                facturaArticol.Um = articolRezervare["um"].ToString();
                // The VAT rate is parsed as an int, so the tva column must hold a whole number.
                // int.Parse throws on a value like 9.5.
                facturaArticol.Tva = int.Parse(articolRezervare["tva"].ToString());
                facturaArticol.Cantitate = decimal.Parse(articolRezervare["cantitate"].ToString());
                facturaArticol.Pret = decimal.Parse(articolRezervare["pret_unitar"].ToString());
                facturaArticol.Valoare = decimal.Parse(articolRezervare["valoare"].ToString());
                facturaArticol.Valoare_Tva = decimal.Parse(articolRezervare["valoare_tva"].ToString());
                facturaArticol.Total = decimal.Parse(articolRezervare["total"].ToString());
                facturaArticol.ContVenituri = articolRezervare["cont_ven"].ToString();

                factura.Articole.Add(facturaArticol);
            }

            factura.ProvenientaFactura = FacturaSAGA.TipFactura.Hotel;

            // Payments are attached to the invoice only when at least one cash, card, ticket or
            // other-method collection account is set. Otherwise the invoice is sent without
            // payments.
            if (ConfigGlobal.cont_incasare_numerar != "" ||
                ConfigGlobal.cont_incasare_card != "" ||
                ConfigGlobal.cont_incasare_bonuri != "" ||
                ConfigGlobal.cont_incasare_altemodalitati != "")
            {
                // The payment rows are grouped by method and calendar date, and each group's
                // values are summed. For example, two cash rows on the same day make one Incasare
                // whose Valoare is their total. Enum.Parse throws if mod_plata is not a
                // ModalitatiPlata name.
                if (factura.Tip == "")
                {
                    factura.Incasari = (from incasare in ds_Tables.incasari
                                        group incasare by new { incasare.mod_plata, incasare.data.Date } into g
                                        select new Incasare()
                                        {
                                            Incasari = (from a in g select (DataRow)a).ToList(),
                                            ModalitatePlata = Enum.Parse(typeof(ModalitatiPlata), g.Key.mod_plata).ToString(),
                                            Valoare = g.Sum(x => x.valoare),
                                            Data = g.Key.Date
                                        }
                                 ).ToList();
                }
            }

            // GenereazaFactura returns whether SAGA accepted the invoice. The reservation fields
            // below change only on success.
            if (factura.GenereazaFactura(globalShare.firmaSaga))
            {
                // The invoice date and number are copied onto the reservation, along with whether
                // the firm uses VAT on collection.
                btnRezervareCurenta.Rezervare.DataFactura = factura.Data;
                btnRezervareCurenta.Rezervare.NrFactura = factura.NrIesire;
                btnRezervareCurenta.Rezervare.IsTvaIncasare = globalShare.firmaSaga.IsTvaIncasare;

                toolStripStatusLabel_Info.Text = "Factura a fost generata cu succes!";
                try
                {
                    // Writes the server timestamp, with a 12-hour hh clock, into a text file named
                    // after the product in the parent folder of the SAGA firm path. Any error
                    // while writing is ignored, so it cannot undo a successful invoice.
                    File.WriteAllText(globalShare.firmaSaga.CaleFirmaSaga + @"\..\" + globalShare.ProductName + ".txt", globalShare.GetCurrentTimeStampFirebirdServer().ToString("dd.MM.yyyy hh.mm.ss"));
                }
                catch { }
            }
            else
            {
                // On failure only the status bar reports it, and the reservation is left
                // unchanged.
                toolStripStatusLabel_Info.Text = "A aparut o problema la generarea facturii!";
            }

            // The accommodation view is refreshed whether generation succeeded or not.
            RefreshInformatiiCazare();
        }
        #endregion

        #endregion
    }
}
