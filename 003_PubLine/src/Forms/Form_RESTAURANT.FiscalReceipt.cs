/*
 * Prints the fiscal receipt for the current restaurant order or accommodation reservation,
 * generates a SAGA invoice for a restaurant order, and handles a few buttons of the restaurant
 * screen. TiparesteBonFiscal checks the order or reservation state and its payments, checks print
 * or reprint rights, builds an article table, and hands it with the payment split to
 * globalShare.CasaMarcat; only after a successful print is the row marked printed in memory and in
 * Firebird. GenereazaFacturaComanda copies the selected client onto the current order row, builds
 * payments grouped by method and day, and saves the client fields only when the invoice is
 * generated. The methods share the form's state: _currentDisplayMode, _masa, the binding sources,
 * ds_data and ds_Tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Media;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Functions;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.RadioButtons;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using BaseLine.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;


using PubLine.Datasets;
using CashRegisters.Classes.Case;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// confirmaTiparire is only consulted on a first print; a reprint always asks its own
        /// yes/no question instead.
        /// </summary>
        private void TiparesteBonFiscal(bool confirmaTiparire)
        {
            // Decides both the first-print or reprint path and, later, whether the card amount is
            // sent to the bank terminal.
            bool bonFiscalTiparit = false;
            // Stays null in Cazare mode; it is only dereferenced in the Restaurant branch after a
            // successful print.
            DataRowView currentComanda = null;
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    // An order without detail lines has nothing to print, so the method leaves
                    // without a message.
                    if (comenziDetaliiBindingSource.Count == 0)
                        return;
                    // An order in state D is passed to IncasareRapidaComanda instead of being
                    // printed here.
                    if (_masa.StareComanda == StareComanda.D)
                    {
                        IncasareRapidaComanda();
                        return;
                    }
                    else if (_masa.StareComanda == StareComanda.P)
                    {
                        // Orders in state P or M are refused with a message; an order in
                        // EmisaFactura state is left silently.
                        Form_MessageBox.Show("Comanda a fost incasata prin protocol!" + Environment.NewLine + " Nu poate fi tiparit bonul fiscal!", SystemIcons.Error);
                        return;
                    }
                    else if (_masa.StareComanda == StareComanda.M)
                    {
                        Form_MessageBox.Show("Comanda a fost incasata prin alte modalitati de plata!" + Environment.NewLine + " Nu poate fi tiparit bonul fiscal!", SystemIcons.Error);
                        return;
                    }
                    else if (_masa.StareComanda == StareComanda.EmisaFactura)
                    {
                        return;
                    }
                    // Sums valoare over every payment row; printing is refused while the total due
                    // exceeds it, e.g. a total of 100 against payments of 60 and 30 (90) is
                    // refused, while 100 or more passes.
                    decimal incasari = ds_Tables.incasari.Sum(a => a.valoare);
                    if (TOTALPLATA() > incasari)
                    {
                        Form_MessageBox.Show("Incasati comanda inainte de tiparirea bonului fiscal!", SystemIcons.Error);
                        return;
                    }
                    currentComanda = (DataRowView)comenziBindingSource.Current;
                    // The stored b_tiparit flag of the current order selects the reprint path
                    // below.
                    bonFiscalTiparit = currentComanda["b_tiparit"].ParseBoolObject();
                    break;
                case DisplayModes.Cazare:
                    // An ID of -1 means no reservation is open.
                    if (btnRezervareCurenta.Rezervare.ID == -1)
                    {
                        Form_MessageBox.Show("Rezervarea nu este deschisa!");
                        return;
                    }
                    if (!btnRezervareCurenta.Rezervare.IsRezervareIncasata)
                    {
                        // IDGrup 0 picks the single-reservation message; any other value picks the
                        // group message.
                        if (btnRezervareCurenta.Rezervare.IDGrup == 0)
                            Form_MessageBox.Show("Rezervarea nu a fost incasata." + Environment.NewLine + "Incasati contravalorea rezervarii inainte de tiparirea bonului fiscal!", SystemIcons.Error);
                        else
                            Form_MessageBox.Show("Grupul nu a fost incasat." + Environment.NewLine + " Incasati contravalorea rezervarilor asociate grupului inainte de tiparirea bonului fiscal!", SystemIcons.Error);
                        return;
                    }
                    bonFiscalTiparit = btnRezervareCurenta.Rezervare.BonTiparit;
                    break;
                default:
                    return;
            }
            if (bonFiscalTiparit)
            {
                if (Form_MessageBox.Show("Bonul fiscal a fost deja tiparit!" + Environment.NewLine + "Doriti sa-l retipariti?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.No)
                    return;
                // Without the reprint right, another user must log in through Form_Autentificare
                // and that user's right is checked; cancelling the login or lacking the right
                // stops the print.
                if (!globalShare.currentUser.PoateReTipariBonFiscal)
                {
                    var f3 = new Form_Autentificare(true, "RE-Tiparire bon");
                    if (f3.ShowDialog(this) == DialogResult.OK)
                    {
                        if (!f3.SelectedUser.PoateReTipariBonFiscal)
                        {
                            f3.Dispose();
                            Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error);
                            return;
                        }
                        f3.Dispose();
                    }
                    else
                    {
                        f3.Dispose();
                        return;
                    }
                }
            }
            else
            {
                // Same authorization pattern as the reprint path, but checking the first-print
                // right.
                if (!globalShare.currentUser.PoateTipariBonFiscal)
                {
                    var f2 = new Form_Autentificare(true, "Tiparire bon fiscal!");
                    if (f2.ShowDialog(this) == DialogResult.OK)
                    {
                        if (!f2.SelectedUser.PoateTipariBonFiscal)
                        {
                            f2.Dispose();
                            Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error);
                            return;
                        }
                    }
                    else
                        return;
                }
                // The extra confirmation is asked only after the rights check has passed.
                if (confirmaTiparire)
                {
                    if (Form_MessageBox.Show("Sunteti sigur ca doriti sa tipariti bonul fiscal?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.No)
                        return;
                }
            }
            // Only the first payment row of each method is read, and a missing method gives 0;
            // cash takes the incasat column while bonuri, card and cec take valoare.
            decimal numerar = ds_Tables.incasari.Where(plata => plata.mod_plata == CashRegisters.Classes.Case.ModalitatiPlata.NUMERAR.ToString()).Select(plata => plata.incasat).DefaultIfEmpty(0).FirstOrDefault();
            decimal bonuri = ds_Tables.incasari.Where(plata => plata.mod_plata == CashRegisters.Classes.Case.ModalitatiPlata.BONURI.ToString()).Select(plata => plata.valoare).DefaultIfEmpty(0).FirstOrDefault();
            decimal carduri = ds_Tables.incasari.Where(plata => plata.mod_plata == CashRegisters.Classes.Case.ModalitatiPlata.CARD.ToString()).Select(plata => plata.valoare).DefaultIfEmpty(0).FirstOrDefault();
            decimal cec = ds_Tables.incasari.Where(plata => plata.mod_plata == CashRegisters.Classes.Case.ModalitatiPlata.CEC.ToString()).Select(plata => plata.valoare).DefaultIfEmpty(0).FirstOrDefault();
            // Nothing is sent unless a register has been chosen and its Cale is configured.
            var casaMarcat = globalShare.CasaMarcat;
            if (casaMarcat == null)
            {
                Form_MessageBox.Show("Nu ati ales casa de marcat!", SystemIcons.Error);
                return;
            }
            if (casaMarcat.Cale == string.Empty)
            {
                Form_MessageBox.Show("Bonul fiscal nu a fost tiparit!" + Environment.NewLine + "Configurati casa de marcat din ecranul 'Administrare/Configurare program', pagina 'Casa de marcat'!", SystemIcons.Error);
                return;
            }
            // These columns are the layout LoadArticole receives; the Cazare rows below fill all
            // of them except specificatii.
            var dt = new DataTable();
            dt.Columns.Add("cod_articol", typeof(string));
            dt.Columns.Add("denumire_articol", typeof(string));
            dt.Columns.Add("um", typeof(string));
            dt.Columns.Add("tva", typeof(Int32));
            dt.Columns.Add("cantitate", typeof(decimal));
            dt.Columns.Add("pret", typeof(decimal));
            dt.Columns.Add("pret_tva", typeof(decimal));
            dt.Columns.Add("valoare", typeof(decimal));
            dt.Columns.Add("valoare_tva", typeof(decimal));
            dt.Columns.Add("total", typeof(decimal));
            dt.Columns.Add("anulat", typeof(Int32));
            dt.Columns.Add("specificatii", typeof(string));

            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    // With cumuleaza_articole_bon, non-cancelled lines with a nonzero total that
                    // match on type, code, name, unit, VAT and both prices merge into one row with
                    // summed amounts, e.g. lines of quantity 1 and 2 with totals 10 and 20 become
                    // one row of quantity 3 and total 30.
                    if (ConfigGlobal.cumuleaza_articole_bon)
                    {
                        foreach (var a in ds_data.COMENZI_DETALII.Where(articol => articol.TOTAL != 0 && articol.ANULAT == 0).GroupBy(articol => new { articol.DENUMIRE_TIP, articol.COD_ARTICOL, articol.DENUMIRE_ARTICOL, articol.UM, articol.TVA, articol.PRET, articol.PRET_TVA, articol.ANULAT }).Select(groupResult => groupResult).ToList())
                        {
                            //pastrez doar datele ce ne intereseaza am eleminat timpul_adaugare (nu ne trebuie)
                            dt.Rows.Add(a.Key.COD_ARTICOL, a.Key.DENUMIRE_ARTICOL, a.Key.UM, a.Key.TVA, a.Sum(p => p.CANTITATE), a.Key.PRET, a.Key.PRET_TVA, a.Sum(p => p.VALOARE), a.Sum(p => p.VALOARE_TVA), a.Sum(p => p.TOTAL), a.Key.ANULAT, "");
                        }
                    }
                    else
                        dt = ds_data.COMENZI_DETALII.Where(p => p.TOTAL != 0).CopyToDataTable();
                    break;
                case DisplayModes.Cazare:
                    // Reservation articles map pret_unitar into pret, and anulat is always 0.
                    foreach (DataRow a in btnRezervareCurenta.Rezervare.GetArticoleRezervareFactura().AsEnumerable())
                    {
                        dt.Rows.Add(a["cod_articol"], a["denumire_articol"], a["um"], a["tva"], a["cantitate"], a["pret_unitar"], a["pret_tva"], a["valoare"], a["valoare_tva"], a["total"], 0);
                    }
                    break;
                default:
                    return;
            }

            //atribuie articolele alese casei de marcat
            globalShare.LoadArticole(casaMarcat, dt);

            // Keys are the payment method names so they can be matched against Denumire in the
            // register's own list.
            var sume = new Dictionary<string, decimal> { { CashRegisters.Classes.Case.ModalitatiPlata.NUMERAR, numerar }, { CashRegisters.Classes.Case.ModalitatiPlata.BONURI, bonuri }, { CashRegisters.Classes.Case.ModalitatiPlata.CARD, carduri }, { CashRegisters.Classes.Case.ModalitatiPlata.CEC, cec } };
            // Only methods with a nonzero amount reach the register, e.g. cash 50 and card 0 sends
            // just the cash line.
            casaMarcat.Incasari = casaMarcat.BindingListModalitatiPlata.Where(plata => sume.ContainsKey(plata.Denumire) && sume[plata.Denumire] != 0)
                .Select(plata => new CashRegisters.Classes.IncasareCasaMarcat { MetodaIncasare = plata, Suma = sume[plata.Denumire] }).ToList();
            // The operator is always the logged-in user, even when another user authorized the
            // print above.
            casaMarcat.Operator = globalShare.currentUser.GetNume();
            // The customer's tax code goes on the receipt only for text-based registers. The
            // previous customer is cleared first so one without a tax code
            // does not inherit the last one.
            if (casaMarcat.UseText)
            {
                // CitesteClienti is called before clientiBindingSource.Current is read for the
                // customer's cod_fiscal.
                CitesteClienti();
                casaMarcat.Client = null;
                DataRowView dr = (DataRowView)clientiBindingSource.Current;
                string cui = dr["cod_fiscal"].ToString().Trim();
                if (cui != string.Empty)
                {
                    casaMarcat.Client = new CashRegisters.Classes.ClientCasaMarcat() { CodFiscal = cui, Denumire = dr["denumire"].ToString() };
                }
            }
            // On the first print the card part goes to the bank terminal (when the register's
            // settings ask for it); a card the terminal or the cashier refuses prints no receipt.
            if (!bonFiscalTiparit && casaMarcat.InternalDriver != null && casaMarcat.InternalDriver.TrimiteSumaCardLaPos(carduri) == CashRegisters.Classes.Drivere.POSResponse.Failure)
                return;
            //tiparire bon fiscal
            var rezultatBon = casaMarcat.TiparesteBon();
            // After a failed print the message is shown and the printed flag is not set, so the
            // next attempt is treated as a first print again.
            if (!rezultatBon.Success)
                Form_MessageBox.Show(rezultatBon.Message, SystemIcons.Error);
            if (rezultatBon.Success)
            {
                // The flag is written both in memory and in the database so a later call takes the
                // reprint path.
                var cmd = new FbCommand("", globalShare.GetDataConnectionServer());
                switch (_currentDisplayMode)
                {
                    case DisplayModes.Restaurant:
                        // The in-memory row is updated and committed with EndEdit before the
                        // database update, and SetButtonStates then refreshes the buttons.
                        currentComanda["b_tiparit"] = true;
                        currentComanda.EndEdit();
                        cmd.CommandText = "UPDATE comenzi SET b_tiparit=1 WHERE id=@id";
                        cmd.Parameters.Add("@id", FbDbType.Integer).Value = currentComanda["id"];
                        CommonFunctions.OpenConnection(cmd.Connection);
                        cmd.ExecuteNonQuery();
                        CommonFunctions.CloseConnection(cmd.Connection);
                        SetButtonStates();
                        break;
                    case DisplayModes.Cazare:
                        // For reservations the database is updated first, then the Rezervare
                        // object's BonTiparit.
                        cmd.CommandText = "UPDATE camere_rezervari SET b_tiparit=1 WHERE id=@id";
                        cmd.Parameters.Add("@id", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
                        CommonFunctions.OpenConnection(cmd.Connection);
                        cmd.ExecuteNonQuery();
                        CommonFunctions.CloseConnection(cmd.Connection);
                        btnRezervareCurenta.Rezervare.BonTiparit = true;
                        break;
                }
                // With leave_table_after_fiscalreceipt set, a successful print also triggers the
                // exit button.
                if (ConfigGlobal.leave_table_after_fiscalreceipt)
                {
                    vistaButton_Iesire.PerformClick();
                }
            }
        }
        /// <summary>
        /// Builds the invoice from ds_data.COMENZI.Rows[0] and all of COMENZI_DETALII, after
        /// copying the current client onto the order row.
        /// </summary>
        private void GenereazaFacturaComanda()
        {
            if (comenziBindingSource.Count == 0)
            {
                Form_MessageBox.Show("Comanda nu contine inregistrari!");
                return;
            }
            DataRowView comanda = (DataRowView)comenziBindingSource.Current;
            // HasFactura prevents generating a second invoice for the same order.
            if (HasFactura)
            {
                Form_MessageBox.Show("Factura a fost deja generata!");
                return;
            }

            // Lines that are not yet ordered (COMANDAT 0), not cancelled and with nonzero
            // quantity, leaving out DISCOUNT, DISCOUNT CLIENT, DISCOUNT MENIU and ADAOS lines.
            var nefacturabile = ds_data.COMENZI_DETALII.Where(articol => articol.COMANDAT == 0 && articol.ANULAT == 0 && articol.CANTITATE != 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT" && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT") && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU") && articol.DENUMIRE_ARTICOL != "ADAOS");
            // For table code 0 any such line blocks the invoice; for other tables the order must
            // not be in state D.
            if (_masa.Cod == 0)
            {
                if (nefacturabile.Count() != 0)
                {
                    Form_MessageBox.Show("Pentru a genera factura trebuie sa faceti o comanda ferma!");
                    return;
                }
            }
            else if (_masa.StareComanda == StareComanda.D)
            {
                Form_MessageBox.Show("Pentru a genera factura trebuie sa inchideti comanda!");
                return;
            }
            DataRowView dr = (DataRowView)clientiBindingSource.Current;
            // Without a current client the method returns before the order row is touched.
            if (dr == null)
                return;
            comanda["cod_client"] = dr["cod"].ToString().Trim();
            comanda["denumire_client"] = dr["denumire"].ToString().Trim();
            comanda["cont_client"] = dr["analitic"].ToString().Trim();
            // LEFT keeps at most 100 characters of the address.
            comanda["adresa"] = dr["adresa"].ToString().Trim().LEFT(100);
            comanda["tip_doc"] = multiColumnComboboxEx_TipDocumentTransfer.SelectedValue;
            // EndEdit commits the client fields to the COMENZI row before FacturaSAGA reads it.
            comanda.EndEdit();
            FacturaSAGA f = new FacturaSAGA(ds_data.COMENZI.Rows[0], ds_data.COMENZI_DETALII);
            f.SerieFactura = f.Tip == "" ? ConfigGlobal.serieFacturi : ConfigGlobal.serieBonuri;
            f.Tip = comanda["tip_doc"].ToString();
            //daca nu se gasesc valorile in config nu exporta incasarile (ex.: Info))
            f.Incasari = new List<Incasare>();
            // Payments are exported only when at least one payment account is configured and the
            // document type is empty; otherwise the list stays empty.
            if (ConfigGlobal.cont_incasare_numerar != "" || ConfigGlobal.cont_incasare_card != "" || ConfigGlobal.cont_incasare_bonuri != "" || ConfigGlobal.cont_incasare_altemodalitati != "")
            {
                if (f.Tip == "")//la Aviz nu exporta incasarile
                {
                    // Payments are grouped by method and calendar day, e.g. two cash payments of
                    // 30 and 20 on the same day give one entry of 50 holding both rows; mod_plata
                    // must name a member of BaseLine.Classes.ModalitatiPlata, or Enum.Parse
                    // throws.
                    f.Incasari = ds_Tables.incasari
                        .GroupBy(incasare => new { ModalitatePlata = incasare.mod_plata, incasare.data.Date })
                        .Select(g => new Incasare()
                        {
                            Incasari = g.Select(a => (DataRow)a).ToList(),
                            ModalitatePlata = Enum.Parse(typeof(BaseLine.Classes.ModalitatiPlata), g.Key.ModalitatePlata).ToString(),
                            Valoare = g.Sum(x => x.valoare),
                            Data = g.Key.Date
                        })
                        .ToList();
                }
            }
            // The client fields reach the database only when GenereazaFactura reports success.
            if (f.GenereazaFactura(globalShare.firmaSaga))
            {
                FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
                cmd.CommandText = "UPDATE comenzi SET cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client,adresa=@adresa WHERE id=@id";
                cmd.Parameters.Add("@cod_client", FbDbType.VarChar).Value = comanda["cod_client"];
                cmd.Parameters.Add("@denumire_client", FbDbType.VarChar).Value = comanda["denumire_client"];
                cmd.Parameters.Add("@cont_client", FbDbType.VarChar).Value = comanda["cont_client"];
                cmd.Parameters.Add("@adresa", FbDbType.VarChar).Value = comanda["adresa"];
                cmd.Parameters.Add("@id", FbDbType.Integer).Value = comanda["id"];
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
                CommonFunctions.CloseConnection(cmd.Connection);
                // AcceptChanges marks the saved client fields as unchanged in the dataset.
                ds_data.COMENZI.AcceptChanges();
                globalShare.ActualizareStocTMP(comanda["id"].ToString());

                toolStripStatusLabel_Info.Text = "Factura s-a generat cu succes!";
                try
                {
                    // Writes the current time to a text file named after the product, one folder
                    // above the SAGA company path; any write error is ignored.
                    System.IO.File.WriteAllText(globalShare.firmaSaga.CaleFirmaSaga + "\\..\\" + globalShare.ProductName + ".txt", DateTime.Now.ToString("dd.MM.yyyy hh.mm.ss"));
                }
                catch { }
            }
            else
            {
                toolStripStatusLabel_Info.Text = "A aparut o problema la generarea facturii!";
            }
            // The order information is refreshed whether or not the invoice succeeded.
            RefreshInformatiiComanda();
        }
        /// <summary>
        /// Resets paging to the first page of groups and stores and clears arboreGrupe before
        /// redrawing both.
        /// </summary>
        private void vistaButton_Articole_Click(object sender, EventArgs e)
        {
            currentPageGrupe = 1; currentPageGestiuni = 1;
            arboreGrupe.Clear();
            AfiseazaGrupe();
            AfiseazaGestiuni();
            // The groups tab is selected only if it is still part of the tab control.
            if (customTabControl_GrupeGestiuni.Contains(this.customTabPage_Grupe))
            {
                customTabControl_GrupeGestiuni.SelectedTab = this.customTabPage_Grupe;
            }
        }
        private void vistaButton_ComandaNoua_Click(object sender, EventArgs e)
        {
            // Ten or more open orders on a real table only raise a warning; the new order is still
            // created.
            if (_masa.Cod != 0 && flowLayoutPanel_ComenziDeschise.Controls.Count >= 10)
                Form_MessageBox.Show("Aveti mai mult de 10 comenzi deschise simultan pe aceasta masa!", "Atentie!", Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning);
            // A single button whose order is not in state D is cleared before a new order is
            // started.
            if (flowLayoutPanel_ComenziDeschise.Controls.Count == 1 && _masa.StareComanda != StareComanda.D)
                flowLayoutPanel_ComenziDeschise.Controls.Clear();
            // The tag "-1" marks an unsaved new order; an existing one is selected instead of
            // adding a second.
            foreach (VistaRadioButton item in flowLayoutPanel_ComenziDeschise.Controls.OfType<VistaRadioButton>())
            {
                if (item.Tag.ToString() == "-1")
                {
                    item.PerformClick();
                    return;
                }
            }
            // Otherwise the form is reset and a "-1" button is added with a zero total in state D.
            ResetComanda();
            AdaugaButonComanda(flowLayoutPanel_ComenziDeschise, "-1", DateTime.Now, "", 0.00M, StareComanda.D);
            // The panels listing open orders become visible only once more than one button exists.
            if (flowLayoutPanel_ComenziDeschise.Controls.Count > 1)
            {
                panel_ButoaneExtra.Visible = true;
                flowLayoutPanel_ComenziDeschise.Visible = true;
                splitter_ComenziDeschise.Visible = true;
            }
        }
        private void vistaButton_OperatiiSpeciale_Click(object sender, EventArgs e)
        {
            // A second click on the button closes the menu instead of reopening it.
            if (contextMenuStrip_OperatiiSpecialeMasa.Visible)
            {
                contextMenuStrip_OperatiiSpecialeMasa.Hide();
                return;
            }
            // The menu opens directly below the button.
            contextMenuStrip_OperatiiSpecialeMasa.Show(vistaButton_OperatiiSpeciale, 0, vistaButton_OperatiiSpeciale.Height);
        }
        private void toolStripMenuItem_TransferaProduse_Click(object sender, EventArgs e)
        {
            // Set before the panel is shown so the later order choice is handled as a product
            // transfer.
            _transferType = TransferType.Produse;

            //afiseaza masa
            if (_masa.Cod == -2)
                lbl_TransferProduse.Text = "Alegeti comanda pe care transferati produsele";
            else
                lbl_TransferProduse.Text = _masa.Denumire + " - alegeti comanda pe care transferati produsele";
            ShowRightPanel(panel_TransferaProduse);
            RefreshTransferInterface();
            // Loads the orders of the same table as possible transfer targets.
            CitesteComenziMasaTransfer(_masa.Cod.ToString());
        }
    }
}
