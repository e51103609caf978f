/*
 * Builds the list of invoices to transfer to SAGA and shows it in the exits grid. Unbilled shop
 * orders are first turned into one invoice each, then merged by day, transfer document type,
 * transfer client and sign. Each merged invoice gets article lines summed from its order details.
 * Checked-in, fully paid hotel reservations are then added as invoices of their own, with lines
 * fetched per reservation. Every invoice then gets its payments, summed by payment mode and day.
 * The facturi field, facturiBindingSource and the ds_data and dS_Hotel datasets are shared with
 * the rest of the form, and binding stays suspended while the list is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using BaseLine.Datasets;
using ControlLibrary2015.Collections;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015;

namespace BaseLine.Forms
{
    public partial class Form_Vanzari : ControlLibrary2015.Forms.Form_BaseEx
    {
        /// <summary>
        /// Rebuilds facturi from the current contents of ds_data and dS_Hotel, rebinds the grid and
        /// switches between the transfer panel and the no-data label.
        /// </summary>
        private void ActualizeazaFacturi()
        {
            // The source chosen here also decides, near the end, that these invoices take their
            // payments from COMENZI_INCASARI rather than REZERVARI_INCASARI.
            FacturaSAGA.TipFactura provenientaFactura = globalShare.ProductName == "PubLine"
                ? FacturaSAGA.TipFactura.PubLine
                : FacturaSAGA.TipFactura.Magazin;

            // Detail rows with a blank warehouse get the configured default, except rows whose
            // type is "Nedefinit". When no default warehouse is configured, blank warehouses stay
            // blank and become their own grouping value further down.
            if (ConfigGlobal.cod_gestiune_implicita != string.Empty)
                foreach (DS_Data.COMENZI_DETALIIRow drDetaliu in ds_data.COMENZI_DETALII)
                    if (drDetaliu["COD_GESTIUNE"].ToString().Trim() == string.Empty &&
                        drDetaliu["denumire_tip"].ToString() != "Nedefinit")
                    {
                        drDetaliu.COD_GESTIUNE = ConfigGlobal.cod_gestiune_implicita;
                        drDetaliu.DENUMIRE_GESTIUNE = ConfigGlobal.denumire_gestiune_implicita;
                        drDetaliu.EndEdit();
                    }

            // AcceptChanges returns the edited rows to Unchanged, so the default warehouses
            // written above do not show up as pending modifications in the dataset.
            ds_data.COMENZI_DETALII.AcceptChanges();

            string codClientImplicitTransferCasa =
                ConfigGlobal.clientiModalitatiPlata["implicit"].Cod.Trim();
            string denumireClientImplicitTransferCasa =
                ConfigGlobal.clientiModalitatiPlata["implicit"].Denumire.Trim();
            string analiticClientImplicitTransferCasa =
                ConfigGlobal.clientiModalitatiPlata["implicit"].Analitic.Trim();


            // Counter captured by the lambdas below. Each ToList runs its projection at once, so
            // IDs come out in sequence. It is reset before the merge step, and the hotel invoices
            // continue from the merged count.
            int id = 0;

            // Binding is resumed further down only in the branch that has at least one invoice.
            facturiBindingSource.SuspendBinding();

            facturi = null;

            facturiBindingSource.Clear();

            // An order qualifies when it has no invoice number, a non-zero total and a state other
            // than A or D. Each qualifying order becomes a provisional invoice holding just that
            // order. Its date is the payment date when data_incasare is set, otherwise the order
            // date, cut to the day.
            facturi = new SortableBindingList<FacturaSAGA>(ds_data.COMENZI
                .Where(drComanda => (drComanda.NR_FACTURA == string.Empty) &&
                                    (drComanda.TOTAL != 0m) &&
                                    (drComanda.STARE_COMANDA != StareComanda.A.ToString()) &&
                                    (drComanda.STARE_COMANDA != StareComanda.D.ToString()))
                .Select(drComanda => new FacturaSAGA
                {
                    Articole = new List<ArticolFacturaSAGA>(),
                    Comenzi = new List<DataRow> {drComanda},
                    Use = true,
                    ID = id++,
                    IsProtocol = drComanda.STARE_COMANDA == "P",
                    IsConsum = drComanda.STARE_COMANDA == "C",
                    IsAlteModalitatiIncasare = drComanda.STARE_COMANDA == "M",
                    NrIesire = string.Empty,
                    InfoTransfer = GetInfoTransfer(drComanda.STARE_COMANDA,
                        drComanda["mod_plata"].ToString(), drComanda.COD_CLIENT,
                        drComanda["denumire_client"].ToString(), drComanda.TIP_DOC),
                    Data = drComanda["data_incasare"] != DBNull.Value
                        ? DateTime.Parse(drComanda["data_incasare"].ToString()).Date
                        : drComanda.DATA_COMANDA.Date,
                    ProvenientaFactura = provenientaFactura,
                    SerieFactura = ConfigGlobal.serieFacturi,
                    Valoare = drComanda.VALOARE,
                    Valoare_Tva = drComanda.VALOARE_TVA,
                    Total = drComanda.TOTAL
                }).ToList());

            id = 0;

            // Merges the provisional invoices by date, transfer document type, transfer client
            // code, name and analytic, and by whether the total is negative. Example: three orders
            // on one day for the same transfer client, with totals 50, 30 and -10, give one
            // invoice of 80 and a separate invoice of -10. The protocol, consumption and
            // other-payment flags are copied from the first order in each group. NrBonuri counts
            // the group's orders only when the type is "B".
            facturi = new SortableBindingList<FacturaSAGA>(facturi.GroupBy(
                    factura =>
                        new {factura.Data, factura.InfoTransfer.TipDocumentTransfer, factura.InfoTransfer.ClientTransfer.Cod, factura.InfoTransfer.ClientTransfer.Denumire, factura.InfoTransfer.ClientTransfer.Analitic, Negativ = factura.Total < 0})
                .Select(g => new FacturaSAGA
                {
                    Tip = g.Key.TipDocumentTransfer,
                    Articole = new List<ArticolFacturaSAGA>(),
                    Comenzi = g.SelectMany(f => f.Comenzi).ToList(),
                    IdComenzi = g.SelectMany(f => f.Comenzi).ToList().Select(x => int.Parse(x["id"].ToString())).ToList(),
                    Incasari = new List<Incasare>(),
                    Use = true,
                    ID = id++,
                    IsProtocol = g.First().IsProtocol,
                    IsConsum = g.First().IsConsum,
                    IsAlteModalitatiIncasare = g.First().IsAlteModalitatiIncasare,
                    NrIesire = string.Empty,
                    CodClient = g.Key.Cod,
                    DenumireClient = g.Key.Denumire,
                    ContClient = g.Key.Analitic,
                    Data = g.Key.Data,
                    Scadent = g.Key.Data,
                    Valoare = g.Sum(f => f.Valoare),
                    Valoare_Tva = g.Sum(f => f.Valoare_Tva),
                    Total = g.Sum(f => f.Total),
                    ProvenientaFactura = provenientaFactura,
                    SerieFactura = ConfigGlobal.serieFacturi,
                    NrBonuri = g.Key.TipDocumentTransfer == "B" ? g.SelectMany(f => f.Comenzi).Count() : 0
                }).ToList());

            foreach (FacturaSAGA factura in facturi)
            {
                // This overrides the series set during the merge: an empty Tip keeps the invoice
                // series and any other Tip takes the receipt series.
                factura.SerieFactura = factura.Tip == "" ? ConfigGlobal.serieFacturi : ConfigGlobal.serieBonuri;

                // Rebuilds the invoice's lines from its own orders. Orders are matched by trimmed
                // id text, then paired with detail rows whose ID_COMANDA equals the order ID,
                // provided the order's NR_FACTURA is empty. Cancelled details (ANULAT other than
                // 0) are dropped. Rows are summed when every key field matches, including the sign
                // of the quantity and the Extra key. Extra joins the article code with the code of
                // its complement row, so the same article with different complements stays on
                // separate lines. Example: two details of one article with quantities 2 and 1 and
                // values 20 and 10 become one line with Cantitate 3 and Valoare 30. That line's
                // Pret comes from GetPret(30, 3, first row's PRET). Recipe ingredients are
                // attached only when the summed quantity is non-zero; otherwise ArticoleReteta is
                // an empty list.
                factura.Articole = (from comanda in ds_data.COMENZI
                            join comandaFactura in factura.Comenzi
                                on comanda.ID.ToString().Trim() equals comandaFactura["id"].ToString().Trim()
                            select new {comanda, comandaFactura})
                        .GroupJoin(ds_data.COMENZI_DETALII, a => new {a.comanda.ID, a.comanda.NR_FACTURA},
                            comandaDetalii => new {ID = comandaDetalii.ID_COMANDA, NR_FACTURA = ""},
                            (a, firstJoin) => new {a, firstJoin})
                        .SelectMany(a => a.firstJoin,
                            (a, res) => new {a, res})
                        .Where(a => a.res.ANULAT == 0)
                        .GroupBy(a => new
                            {
                                Data = a.res.COMENZIRow["data_incasare"] != DBNull.Value
                                    ? DateTime.Parse(a.res.COMENZIRow["data_incasare"].ToString()).Date
                                    : a.res.COMENZIRow.DATA_COMANDA.Date,
                                CodClient = a.res.COMENZIRow.COD_CLIENT.Trim(),
                                Tip = a.res.DENUMIRE_TIP.Trim(),
                                CodArticol = a.res.COD_ARTICOL.Trim(),
                                Denumire = a.res.DENUMIRE_ARTICOL.Trim(),
                                ContVenituri = a.res.CONT_VEN.Trim(),
                                ContCheltuieli = a.res.CONT_CHE.Trim(),
                                ContProtocol = ConfigGlobal.cont_protocol.Trim(),
                                Um = a.res.UM.Trim(),
                                Tva = a.res.TVA,
                                CodGestiune = a.res.COD_GESTIUNE.Trim(),
                                DenumireGestiune = a.res.DENUMIRE_GESTIUNE.Trim(),
                                a.res.consumabil,
                                a.res.nestocat,
                                Categorie = a.res.CATEGORIE.Trim(),
                                Negativ = a.res.CANTITATE < 0,
                                Extra = a.res.COD_ARTICOL + ds_data.COMENZI_DETALII.FirstOrDefault(
                                            x => x.ID == a.res.ComplementId)?.COD_ARTICOL
                            },
                            a => a.res)
                        .Select(groupResult => new ArticolFacturaSAGA
                        {
                            IdIesire = factura.ID,
                            ListaArticoleGrup = groupResult.Select(g => (DataRow) g).ToList(),
                            ArticoleReteta = ds_data.ARTICOLE_RETETE
                                .Where(ingredient => ingredient.COD_ARTICOL.Trim() == groupResult.Key.CodArticol &&
                                                     groupResult.Sum(t => t.CANTITATE) != 0)
                                .Select(ingredient => (DataRow) ingredient).ToList(),
                            CodGestiune = groupResult.Key.CodGestiune,
                            DenumireGestiune =
                                groupResult.Key.DenumireGestiune,
                            CodArticol = groupResult.Key.CodArticol,
                            DenumireArticol =
                                groupResult.Key.Denumire,
                            DenumireTip = groupResult.Key.Tip,
                            Um = groupResult.Key.Um,
                            Tva = groupResult.Key.Tva,
                            Cantitate = groupResult.Sum(t => t.CANTITATE),
                            Pret = GetPret(groupResult.Sum(t => t.VALOARE), groupResult.Sum(t => t.CANTITATE),
                                groupResult.First().PRET),
                            Valoare = groupResult.Sum(t => t.VALOARE),
                            Valoare_Tva = groupResult.Sum(t => t.VALOARE_TVA),
                            Total = groupResult.Sum(t => t.TOTAL),
                            ContVenituri = groupResult.Key.ContVenituri,
                            ContCheltuieli = groupResult.Key.ContCheltuieli,
                            ContProtocol = groupResult.Key.ContProtocol,
                            Consumabil = groupResult.Key.consumabil.ParseBoolObject(),
                            Nestocat = groupResult.Key.nestocat.ParseBoolObject(),
                            Factura = factura,
                            Categorie = groupResult.Key.Categorie,
                            ID_Intern = groupResult.Min(g => g.ID),
                            ID_SGR_Intern = groupResult.Min(g => g.id_sgr)
                        }).ToList();
            }

            // A reservation is invoiced only when it has no invoice number, is checked in, has
            // total_neachitat equal to "0" and id_grup equal to "0". These tests compare the
            // values' text form.
            foreach (DataRow rezervareIesiri in dS_Hotel.CAMERE_REZERVARI)
            {
                if ((rezervareIesiri["nr_factura"].ToString() != string.Empty) ||
                    !rezervareIesiri["checked_in"].ParseBoolObject() ||
                    (rezervareIesiri["total_neachitat"].ToString() != "0") ||
                    (rezervareIesiri["id_grup"].ToString() != "0"))
                    continue;

                // Reservations whose total text is "0" would produce an empty invoice and are
                // skipped.
                if (rezervareIesiri["total"].ToString() == "0")
                    continue;

                // The payment date becomes the invoice date and due date. An empty data_incasare
                // makes DateTime.Parse throw here.
                DateTime dataIncasare = DateTime.Parse(rezervareIesiri["data_incasare"].ToString())
                    .Date;

                DateTime dataIntrare = DateTime.Parse(rezervareIesiri["data_sosire"].ToString())
                    .Date;

                DateTime dataIesire = DateTime.Parse(rezervareIesiri["data_plecare"].ToString()).Date;

                // Each eligible reservation yields its own invoice in the Hotel source with the
                // accommodation series, and it is never merged with others.
                FacturaSAGA factura = new FacturaSAGA
                {
                    Articole = new List<ArticolFacturaSAGA>(),
                    IDCazari = new List<int>(),
                    Incasari = new List<Incasare>(),
                    Use = true,
                    ID = id++,
                    IsProtocol = false,
                    NrIesire = string.Empty,
                    CodClient = rezervareIesiri["cod_client"].ToString(),
                    DenumireClient = rezervareIesiri["denumire_client"].ToString(),
                    ContClient = rezervareIesiri["cont_client"].ToString(),
                    Data = dataIncasare,
                    Scadent = dataIncasare,
                    Valoare = decimal.Parse(rezervareIesiri["valoare"].ToString()),
                    Valoare_Tva = decimal.Parse(rezervareIesiri["valoare_tva"].ToString()),
                    Total = decimal.Parse(rezervareIesiri["total"].ToString()),
                    ProvenientaFactura = FacturaSAGA.TipFactura.Hotel,
                    SerieFactura = ConfigCazare.SerieFacturi
                };

                factura.Rezervari.Add(rezervareIesiri);
                // IDCazari is the key list the payment step below uses to find this reservation's
                // payments.
                factura.IDCazari.Add(int.Parse(rezervareIesiri["id"].ToString()));

                DataTable dtArticoleFactura = new DataTable();
                // Merging into an empty table takes both the schema and the rows returned for this
                // reservation. Because grouped reservations were skipped above, the group id
                // passed here is always 0.
                dtArticoleFactura.Merge(
                    globalShare.GetArticoleRezervareFactura(Convert.ToInt32(rezervareIesiri["id"]),
                        Convert.ToInt32(rezervareIesiri["id_grup"])));

                foreach (DataRow articoleFactura in dtArticoleFactura.AsEnumerable())
                {
                    // Lines with zero quantity are left out. All numeric columns below are parsed
                    // from their text form with int.Parse and decimal.Parse.
                    if (decimal.Parse(articoleFactura["cantitate"].ToString()) == decimal.Zero)
                        continue;

                    ArticolFacturaSAGA articol = new ArticolFacturaSAGA();

                    articol.Factura = factura;
                    articol.CodGestiune = articoleFactura["cod_gestiune"].ToString();
                    articol.DenumireGestiune = articoleFactura["denumire_gestiune"].ToString();
                    articol.CodArticol = articoleFactura["cod_articol"].ToString();
                    articol.DenumireArticol = articoleFactura["denumire_articol"].ToString();
                    articol.DenumireTip = articoleFactura["denumire_tip"].ToString();
                    articol.Um = articoleFactura["um"].ToString();
                    articol.Tva = int.Parse(articoleFactura["tva"].ToString());
                    articol.Cantitate = decimal.Parse(articoleFactura["cantitate"].ToString());
                    articol.Pret = decimal.Parse(articoleFactura["pret_unitar"].ToString());
                    articol.Valoare = decimal.Parse(articoleFactura["valoare"].ToString());
                    articol.Valoare_Tva = decimal.Parse(articoleFactura["valoare_tva"].ToString());
                    articol.Total = decimal.Parse(articoleFactura["total"].ToString());
                    articol.ContVenituri = articoleFactura["cont_ven"].ToString();
                    articol.TextSuplimentar = articoleFactura["text_supl"].ToString();
                    factura.Articole.Add(articol);
                }

                // A reservation whose lines all had zero quantity is not added to the list.
                if (factura.Articole.Count != 0)
                    facturi.Add(factura);
            }

            // Shop and PubLine invoices look up payments through IdComenzi, and hotel invoices
            // through IDCazari. Each branch reads only the id list that its own kind of invoice
            // fills. Payments are summed per payment mode and calendar day. Example: cash 20 and
            // cash 30 on one day plus card 50 give two entries, cash 50 and card 50.
            foreach (FacturaSAGA factura in facturi)
                factura.Incasari = (factura.ProvenientaFactura == FacturaSAGA.TipFactura.Magazin ||
                                    factura.ProvenientaFactura == FacturaSAGA.TipFactura.PubLine)
                    ? ds_data.COMENZI_INCASARI.Where(
                            incasare => factura.IdComenzi.Contains(int.Parse(incasare.ID_COMANDA.ToString())))
                        .GroupBy(
                            incasare => new {incasare.MOD_PLATA, incasare.DATA.Date})
                        .Select(g => new Incasare
                        {
                            Incasari = g.Select(a => (DataRow) a).ToList(),
                            ModalitatePlata = g.Key.MOD_PLATA,
                            Valoare = g.Sum(x => x.VALOARE),
                            Data = g.Key.Date
                        })
                        .ToList()
                    : ds_data.REZERVARI_INCASARI.Where(
                            incasare => factura.IDCazari.Contains(int.Parse(incasare.ID_REZERVARE.ToString())))
                        .GroupBy(
                            incasare => new {incasare.MOD_PLATA, incasare.DATA.Date})
                        .Select(g => new Incasare
                        {
                            Incasari = g.Select(a => (DataRow) a).ToList(),
                            ModalitatePlata = g.Key.MOD_PLATA,
                            Valoare = g.Sum(x => x.VALOARE),
                            Data = g.Key.Date
                        })
                        .ToList();


            // With no invoices, the source keeps the state left by the earlier Clear and binding
            // stays suspended.
            if (facturi.Count > 0)
            {
                facturiBindingSource.ResumeBinding();

                // The same assignment is repeated once if the first throws; a second failure
                // propagates. The grid gets a date-ordered copy rather than the sortable list
                // itself (a list: Mono's BindingSource resets the enumerator it is given).
                try
                {
                    facturiBindingSource.DataSource = facturi.OrderBy(f => f.Data).ToList();
                }
                catch
                {
                    facturiBindingSource.DataSource = facturi.OrderBy(f => f.Data).ToList();
                }

                // Passing false tells bound controls that only the values changed and the item
                // schema stayed the same.
                facturiBindingSource.ResetBindings(false);
            }

            ShowIesiriDetalii();

            tabPagePanel_TransferDate.TabText = "Transfer date in SAGA";

            // Because the source was cleared earlier, its count is zero unless the non-empty
            // branch rebound it, so exactly one of the panel and the label is shown.
            panel_MainTransfer.Visible = facturiBindingSource.Count != 0;
            lbl_NoData.Visible = facturiBindingSource.Count == 0;
            extendedDataGridView_Iesiri.ShowHideScrollBarHelperColumn();
            extendedDataGridView_Iesiri.RefreshHeaderAndFooterRowsValues();
            extendedDataGridView_Iesiri.ShowHideScrollBarHelperColumn();
        }


    }
}
