/*
 * Builds a sales document from local orders, reservations and receipts and writes it into the
 * external database reached through a FirmaSAGA object, then stamps the outcome back onto local
 * Firebird server rows. GenereazaFactura is the entry point: protocol and consumption documents go
 * to GenereazaProtocol, while ordinary invoices take an ID and number, a header in iesiri, lines
 * in ies_det, line-to-line id_sgr links and receipts via TransferaIncasari inside one transaction,
 * before local order, reservation and receipt rows are updated. Tip, IsTvaIncasareFactura and
 * GetBrut supply values to these writes. Each writer picks named or positional SQL by
 * firmaSaga.IsFb and column sets by IsSagaPS.
 */
#region

using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace BaseLine.Classes.SAGA
{
    /// <summary>
    /// Holds the header totals, client and agent data, the lines in Articole, the source rows
    /// (Comenzi, IDCazari) and the receipts (Incasari) that the generation methods read and then
    /// update. ID and NrIesire start empty and are filled during generation. Once NrIesire holds a
    /// value, GenereazaFactura treats the invoice as already written and returns without touching
    /// either database, so the same object can be passed again without creating a duplicate header.
    /// </summary>
    public class FacturaSAGA
    {
        #region Fields

        /// <summary>
        /// Public backing field of Articole, so code that writes it directly bypasses the getter;
        /// null is a valid value here and turns into a new empty list on the next read of Articole.
        /// </summary>
        public List<ArticolFacturaSAGA> _articole;
        /// <summary>
        /// "NA" marks that nothing was assigned through the Tip setter; the getter never returns
        /// this marker and falls back to an empty string instead.
        /// </summary>
        private string _tip = "NA";

        #endregion

        #region Enums

        /// <summary>
        /// Chooses which local tables GenereazaFactura updates after the external commit:
        /// Restaurant and Magazin both update comenzi and comenzi_incasari, while Hotel updates
        /// camere_rezervari and rezervari_incasari. Protocol and consumption documents ignore it.
        /// </summary>
        public enum TipFactura
        {
            Restaurant,
            Magazin,
            Hotel,
            // The names the sales screen uses for restaurant invoices (neither store nor hotel).
            PubLine = Restaurant,
            /// <summary>
            /// Because both aliases carry the value of Restaurant, a switch case on Restaurant also
            /// matches them, and converting any of the three values to text may produce any of
            /// these names.
            /// </summary>
            Alta = Restaurant,
        }

        #endregion

        #region Properties

        /// <summary>
        /// Lazily creates the list on first read, so callers can add lines without checking for
        /// null; assigning null is allowed and the next read replaces it with a fresh empty list.
        /// </summary>
        public List<ArticolFacturaSAGA> Articole
        {
            get
            {
                if (_articole == null)
                    _articole = new List<ArticolFacturaSAGA>();
                return _articole;
            }
            set { _articole = value; }
        }

        /// <summary>
        /// Order rows from the local comenzi table; the invoice and protocol paths write the
        /// invoice number and client data back both into these in-memory rows and, keyed by their
        /// id column, into the database.
        /// </summary>
        public List<DataRow> Comenzi { get; set; }
        public List<int> IdComenzi { get; set; } //id-urile din tabela comenzi
        /// <summary>
        /// Receipts turned into registru entries by TransferaIncasari and later stamped locally
        /// with IDNota and NDP. No constructor creates this list, so it must be assigned before
        /// invoicing, otherwise the loops over it throw NullReferenceException.
        /// </summary>
        public List<Incasare> Incasari { get; set; }
        public List<DataRow> Rezervari { get; set; }
        /// <summary>
        /// Reservation ids whose camere_rezervari rows receive the invoice number, client data and
        /// id_iesire when ProvenientaFactura is Hotel.
        /// </summary>
        public List<int> IDCazari { get; set; }
        public bool Use { get; set; }
        /// <summary>
        /// -1 until GenereazaFactura draws an id from firmaSaga.GetNextID; that value becomes
        /// id_iesire of the header and every line, id_factura in note_facturi, and id_iesire in the
        /// local rows.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Set by the constructors from globalShare.ProductName and may be reassigned before
        /// invoicing to route the local write-back to the hotel tables.
        /// </summary>
        public TipFactura ProvenientaFactura { get; set; }

        /// <summary>
        /// Resolves the document type letter in a fixed order: protocol gives "P", consumption "C",
        /// other payment methods an empty string, a client account starting with "5" gives "B",
        /// then the value stored by the setter, and finally an empty string. Example: with "T"
        /// stored and ContClient "4111" the result is "T", but with ContClient "5311" it is "B"
        /// although "T" was stored.
        /// </summary>
        public string Tip
        {
            get
            {
                if (IsProtocol) return "P";
                if (IsConsum) return "C";
                if (IsAlteModalitatiIncasare) return "";

                // ContClient must not be null here; the constructors initialise it to an empty
                // string, which does not start with "5" and falls through to the stored value.
                if (ContClient.StartsWith("5"))
                {
                    return "B";
                }

                if (_tip != "NA") return _tip;

                return "";
            }
            // The stored value only surfaces when none of the flag and account rules in the getter
            // apply.
            set { _tip = value; }
        }

        /// <summary>
        /// A fixed operation code written to tip_o of the iesiri header in the IsSagaPS layout;
        /// TransferaIncasari writes the same literal into registru.tip_o rather than reading this
        /// property.
        /// </summary>
        public string TipOperatie
        {
            get
            {
                return "007";
            }
        }

        /// <summary>
        /// IsProtocol and IsConsum take precedence over every other rule in Tip and send
        /// GenereazaFactura to the special-operation path instead of the invoice path.
        /// </summary>
        public bool IsProtocol { get; set; }
        public bool IsConsum { get; set; }
        /// <summary>
        /// When true, Tip returns an empty string, which also makes IsTvaIncasareFactura fall back
        /// to the company setting.
        /// </summary>
        public bool IsAlteModalitatiIncasare { get; set; }
        /// <summary>
        /// Invoice number; empty means not written yet, and GenereazaFactura returns true early
        /// without writing when it is already filled.
        /// </summary>
        public string NrIesire { get; set; }
        public string CodClient { get; set; }
        public string DenumireClient { get; set; }
        /// <summary>
        /// Client account; its first character steers Tip and whether receipts are transferred, and
        /// it is written as cont_c and id_cont_c of every receipt entry.
        /// </summary>
        public string ContClient { get; set; }
        public string CodAgent { get; set; }
        public string DenumireAgent { get; set; }
        /// <summary>
        /// Invoice date; it is passed to GetNrIesire when the number is drawn, written as data and
        /// data_doc of the header, and dates every special and consumption row as Data.Date.
        /// </summary>
        public DateTime Data { get; set; }
        public DateTime Scadent { get; set; }
        /// <summary>
        /// Net amount stored as baza_tva; Valoare_Tva and Total go to tva and total, and
        /// TransferaIncasari uses Total and Valoare_Tva to split the VAT share of each receipt.
        /// </summary>
        public decimal Valoare { get; set; }
        public decimal Valoare_Tva { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Written to nr_bonuri only when Tip resolves to "B"; all other types store 0.
        /// </summary>
        public int NrBonuri { get; set; }
        /// <summary>
        /// Passed to firmaSaga.GetNrIesire together with Tip and Data when the invoice number is
        /// drawn; no constructor sets it, so it stays null unless assigned.
        /// </summary>
        public string SerieFactura { get; set; }
        /// <summary>
        /// Only ToString reads it; the setter is internal, and ToString throws
        /// NullReferenceException while it is still null.
        /// </summary>
        public InfoTransfer InfoTransfer { get; internal set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates an empty document: empty strings, zero totals, both dates at the current local
        /// time and the origin chosen from the product name. Incasari and IdComenzi stay null, and
        /// Articole is created on first read.
        /// </summary>
        public FacturaSAGA()
        {
            Comenzi = new List<DataRow>();
            IDCazari = new List<int>();
            Rezervari = new List<DataRow>();
            Use = false;
            ID = -1;
            NrIesire = "";
            CodClient = "";
            DenumireClient = "";
            ContClient = "";
            Data = DateTime.Now;
            Scadent = DateTime.Now;
            Valoare = 0;
            Valoare_Tva = 0;
            Total = 0;
            CodAgent = "";
            DenumireAgent = "";
            // Every other product name maps to Magazin, so Hotel is never chosen by a constructor
            // and has to be assigned explicitly.
            ProvenientaFactura = globalShare.ProductName == "PubLine" ? TipFactura.Restaurant : TipFactura.Magazin;
        }

        /// <summary>
        /// Builds the header from a single comenzi row and keeps that row in Comenzi for the later
        /// write-back. The totals come straight from the row's valoare, valoare_tva and total
        /// columns, and no lines are added to Articole.
        /// </summary>
        public FacturaSAGA(DataRow drComanda)
        {
            Comenzi = new List<DataRow>();
            Comenzi.Add(drComanda);
            IDCazari = new List<int>();
            Rezervari = new List<DataRow>();
            Use = false;
            ID = -1;
            // A row with a non-empty nr_factura already counts as invoiced, so GenereazaFactura
            // returns true for it without writing anything.
            NrIesire = drComanda["nr_factura"].ToString().Trim();
            CodClient = drComanda["cod_client"].ToString().Trim();
            DenumireClient = drComanda["denumire_client"].ToString().LEFT(48);
            ContClient = drComanda["cont_client"].ToString().Trim();
            // Both dates take only the date part of data_incasare; DateTime.Parse follows the
            // current culture, so the text must match it or FormatException is thrown before the
            // object is usable.
            Data = DateTime.Parse(drComanda["data_incasare"].ToString()).Date;
            Scadent = DateTime.Parse(drComanda["data_incasare"].ToString()).Date;
            // decimal.Parse also follows the current culture; a DBNull value turns into an empty
            // string and throws FormatException.
            Valoare = decimal.Parse(drComanda["valoare"].ToString());
            Valoare_Tva = decimal.Parse(drComanda["valoare_tva"].ToString());
            Total = decimal.Parse(drComanda["total"].ToString());
            CodAgent = "";
            DenumireAgent = "";
            ProvenientaFactura = globalShare.ProductName == "PubLine" ? TipFactura.Restaurant : TipFactura.Magazin;
        }

        /// <summary>
        /// Same header as the single-row constructor, but the totals are recomputed from the
        /// article rows instead of taken from the order row, and each non-cancelled article row
        /// becomes an ArticolFacturaSAGA line bound to this invoice.
        /// </summary>
        public FacturaSAGA(DataRow drComanda, DataTable articole)
        {
            Comenzi = new List<DataRow>();
            Comenzi.Add(drComanda);
            IDCazari = new List<int>();
            Rezervari = new List<DataRow>();
            Articole = new List<ArticolFacturaSAGA>();
            Use = false;
            ID = -1;
            NrIesire = drComanda["nr_factura"].ToString().Trim();
            CodClient = drComanda["cod_client"].ToString().Trim();
            DenumireClient = drComanda["denumire_client"].ToString().LEFT(48);
            ContClient = drComanda["cont_client"].ToString().Trim();
            Data = DateTime.Parse(drComanda["data_incasare"].ToString()).Date;
            Scadent = DateTime.Parse(drComanda["data_incasare"].ToString()).Date;
            // Sums only rows whose ANULAT flag parses as false. Example: rows with valoare 10 and
            // 5, the second cancelled, give Valoare 10; a table with no rows gives 0 through
            // DefaultIfEmpty.
            Valoare = articole.AsEnumerable().Where(articol => !Functions.ParseBoolObject(articol["ANULAT"])).Select(articol => decimal.Parse(articol["valoare"].ToString())).DefaultIfEmpty(0).Sum();
            // The VAT and total sums apply the same filter, so Valoare, Valoare_Tva and Total all
            // describe the same non-cancelled rows that become lines below.
            Valoare_Tva = articole.AsEnumerable().Where(articol => !Functions.ParseBoolObject(articol["ANULAT"])).Select(articol => decimal.Parse(articol["valoare_tva"].ToString())).DefaultIfEmpty(0).Sum();
            Total = articole.AsEnumerable().Where(articol => !Functions.ParseBoolObject(articol["ANULAT"])).Select(articol => decimal.Parse(articol["total"].ToString())).DefaultIfEmpty(0).Sum();
            CodAgent = "";
            DenumireAgent = "";
            ProvenientaFactura = globalShare.ProductName == "PubLine" ? TipFactura.Restaurant : TipFactura.Magazin;

            // The loop reads the column as "anulat"; DataRow name lookup falls back to
            // case-insensitive matching when no exact match exists, so this is the same ANULAT
            // column the sums use.
            foreach (DataRow articol in articole.Rows)
            {
                if (!Functions.ParseBoolObject(articol["anulat"]))
                {
                    // Passing this lets each line refer back to its invoice; lines are added in
                    // table order, which is the order ies_det rows are written and their id_u
                    // values drawn.
                    Articole.Add(new ArticolFacturaSAGA(this, articol));
                }
            }
        }

        #endregion

        #region Methods


        /// <summary>
        /// Decides whether the invoice uses VAT on collection: types "B" and "C" never do, type "T"
        /// always does, and every other type follows the company flag passed in. Example: Tip ""
        /// with a company flag of true gives true, while Tip "B" gives false whatever the flag. Tip
        /// is recomputed on each read, so the answer follows the current flags and ContClient.
        /// </summary>
        private bool IsTvaIncasareFactura(bool isTvaIncasareFirmaSaga)
        {
            if (Tip == "B" || Tip == "C")
                return false;
            if (Tip == "T")
                return true;

            return isTvaIncasareFirmaSaga;
        }

        /// <summary>
        /// Both arguments are ignored and the result is always an empty string.
        /// </summary>
        public string GetTipDocument(string stare_comanda, string analitic_client)
        {
            return "";
        }

        /// <summary>
        /// Metoda de generare factura
        /// </summary>
        /// <returns>True, daca va avea succes, false, daca va esua in generarea facturii</returns>
        public bool GenereazaFactura(FirmaSAGA firmaSaga)
        {
            // Protocol and consumption documents leave the invoice path here and go to
            // GenereazaProtocol, which writes special-operation rows and stamps local orders, so
            // every check below concerns ordinary invoices only.
            if (IsProtocol || IsConsum)
                return GenereazaProtocol(firmaSaga);
            if (IsConsum)
                return GenereazaConsum(firmaSaga);


            // An invoice needs a client code; without one nothing is written and the caller
            // receives false without any message.
            if (CodClient == string.Empty)
                return false;

            // An existing number means the invoice was already written, so the call succeeds
            // without opening a connection or touching any row.
            if (NrIesire.Trim() != string.Empty)
            {
                return true;
            }

            // The null-conditional yields null when no connection object is returned, and that
            // case fails quietly before any transaction exists.
            DbCommand commandSaga = firmaSaga.GetDataBaseConnection()?.CreateCommand();
            if (commandSaga == null)
                return false;
            // Every external write below, including the receipt transfer, shares the transaction
            // started next, so a failure in any of these steps rolls back the header, lines, links
            // and receipts together.
            Functions.OpenConnection(commandSaga.Connection);

            commandSaga.Transaction = commandSaga.Connection.BeginTransaction();

            // IsSagaPS picks between two column layouts for iesiri, ies_det and registru; the
            // parameter list and SQL text of each layout must change together.
            bool useExtended = firmaSaga.IsSagaPS;

            #region Preluare de numere pentru nr_iesire, id_iesire

            try
            {
                // The invoice id is drawn on the same connection and transaction as the inserts
                // that use it. On failure the transaction is rolled back and the connection closed
                // before the error is shown, and nothing has been inserted yet.
                ID = firmaSaga.GetNextID(false, commandSaga.Connection, commandSaga.Transaction);
            }
            catch (Exception ex)
            {
                commandSaga.Transaction.Rollback();
                Functions.CloseConnection(commandSaga);

                // Invoke runs the message box on the main form's thread, because generation may
                // run on another thread; it blocks until the modal box is closed, so false is
                // returned only afterwards.
                globalShare.MainForm.Invoke(new Action(() =>
                    Form_MessageBox.Show("Eroare la preluarea ID factura." + Environment.NewLine +
                                         "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                         Environment.NewLine + ex.Message)));
                return false;
            }

            try
            {
                // The number depends on Tip, Data and SerieFactura, so those values must be final
                // before this call; the header written later uses exactly this number.
                NrIesire = firmaSaga.GetNrIesire(Tip, false, commandSaga.Connection, commandSaga.Transaction, this.Data, SerieFactura);
            }
            catch (Exception ex)
            {
                commandSaga.Transaction.Rollback();
                Functions.CloseConnection(commandSaga);

                globalShare.MainForm.Invoke(new Action(() =>
                    Form_MessageBox.Show("Eroare la preluarea Nr. iesire." + Environment.NewLine +
                                         "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                         Environment.NewLine + ex.Message)));
                return false;
            }

            #endregion

            #region -> Modalitate incasare
            // Builds the free-text note stored in inf_suplm: when
            // ConfigGlobal.include_metoda_incasare is on, the lower-cased payment methods are
            // listed. Example: receipts paid Numerar and Card give "Factura a fost incasata prin
            // numerar, card"; with the option off or no receipts the note is "-".
            List<string> progrInfoSuplim = new List<string>();
            string plata;

            if (ConfigGlobal.include_metoda_incasare)
            {
                // Incasari is read here only when the option is on; if it is on and Incasari is
                // null, Select throws ArgumentNullException before any insert.
                var s = string.Join(", ", Incasari.Select(incasare => incasare.ModalitatePlata.ToString().ToLower()).ToList());
                if (s != "") progrInfoSuplim.Add("Factura a fost incasata prin " + s);
            }

            // progrInfoSuplim holds at most one entry, so the newline join yields that single
            // sentence or an empty string.
            plata = string.Join(Environment.NewLine, progrInfoSuplim);

            // An empty note is replaced by "-" before LEFT(100) is applied to the result.
            plata = (plata == "" ? "-" : plata).LEFT(100);

            #endregion

            #region Incarcare iesiri
            // Parameters are added in the exact column order of the INSERT; the positional
            // variants below bind by this order alone, so a new column needs its AddParameter call
            // placed at the matching position in every layout.
            DbTypesCustom.AddParameter(commandSaga, "@id_iesire", EDbCustomTypes.Numeric).Value = ID;
            DbTypesCustom.AddParameter(commandSaga, "@nr_iesire", EDbCustomTypes.VarChar).Value = NrIesire;
            DbTypesCustom.AddParameter(commandSaga, "@cod", EDbCustomTypes.VarChar).Value = CodClient;
            DbTypesCustom.AddParameter(commandSaga, "@denumire", EDbCustomTypes.VarChar).Value = DenumireClient;
            DbTypesCustom.AddParameter(commandSaga, "@data", EDbCustomTypes.Date).Value = Data;
            DbTypesCustom.AddParameter(commandSaga, "@scadent", EDbCustomTypes.Date).Value = Scadent;
            DbTypesCustom.AddParameter(commandSaga, "@baza_tva", EDbCustomTypes.Double).Value = Valoare;
            DbTypesCustom.AddParameter(commandSaga, "@tva", EDbCustomTypes.Double).Value = Valoare_Tva;
            DbTypesCustom.AddParameter(commandSaga, "@total", EDbCustomTypes.Double).Value = Total;
            // validat, neachitat and adaos are fixed to a blank or zero for every header written
            // here.
            DbTypesCustom.AddParameter(commandSaga, "@validat", EDbCustomTypes.Char).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@neachitat", EDbCustomTypes.Double).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@adaos", EDbCustomTypes.Double).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@cont_cli", EDbCustomTypes.VarChar).Value = ContClient;
            DbTypesCustom.AddParameter(commandSaga, "@agent", EDbCustomTypes.VarChar).Value = CodAgent;
            DbTypesCustom.AddParameter(commandSaga, "@den_agent", EDbCustomTypes.VarChar).Value = DenumireAgent;
            DbTypesCustom.AddParameter(commandSaga, "@tip", EDbCustomTypes.VarChar).Value = Tip;
            DbTypesCustom.AddParameter(commandSaga, "@accize", EDbCustomTypes.Double).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@cont_d_a", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@cont_c_a", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@tiparit", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@curs_ref", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@data_doc", EDbCustomTypes.Date).Value = Data;
            // tvai is the 0/1 form of IsTvaIncasareFactura for the company flag; it may be cleared
            // just below depending on the server date.
            DbTypesCustom.AddParameter(commandSaga, "@tvai", EDbCustomTypes.SmallInt).Value = IsTvaIncasareFactura(firmaSaga.IsTvaIncasare).BoolToInt();
            // Only type "B" documents carry NrBonuri. Example: NrBonuri 12 with ContClient "5311"
            // stores 12, while the same count with ContClient "4111" and no stored type stores 0.
            DbTypesCustom.AddParameter(commandSaga, "@nr_bonuri", EDbCustomTypes.Integer).Value = Tip == "B" ? NrBonuri : 0;
            

            // The date comes from the local Firebird server rather than the workstation clock;
            // when it falls before the fixed cutoff, tvai is forced to 0 whatever the company flag
            // says.
            DateTime serverDate = globalShare.GetCurrentTimeStampFirebirdServer();
            if (serverDate.Date < new DateTime(2013, 1, 1))
            {
                commandSaga.Parameters["@tvai"].Value = 0;
            }

            // The extended layout appends tip_o and inf_suplm after the 24 shared parameters; the
            // other layout appends comanda, inf_suplm and is_ef instead, each in its column
            // position.
            if (useExtended)
            {
                DbTypesCustom.AddParameter(commandSaga, "@tip_o", EDbCustomTypes.VarChar).Value = TipOperatie;
                DbTypesCustom.AddParameter(commandSaga, "@inf_suplm", EDbCustomTypes.VarChar).Value = plata;
                // IsFb of 1 or more selects named @ parameters; below 1 the same columns are bound
                // positionally through ? markers.
                if (firmaSaga.IsFb >= 1)
                {
                    // id_adrliv, recipisa and id_solicit are filled with literals (0 and two empty
                    // strings), so they need no parameters and do not disturb the order.
                    commandSaga.CommandText = "INSERT INTO iesiri(" +
                                             "id_iesire," +
                                             "nr_iesire," +
                                             "cod," +
                                             "denumire," +
                                             "data," +
                                             "scadent," +
                                             "baza_tva," +
                                             "tva," +
                                             "total," +
                                             "validat," +
                                             "neachitat," +
                                             "adaos," +
                                             "cont_cli," +
                                             "agent," +
                                             "den_agent," +
                                             "tip," +
                                             "accize," +
                                             "cont_d_a," +
                                             "cont_c_a," +
                                             "tiparit," +
                                             "curs_ref," +
                                             "data_doc," +
                                             "tvai," +
                                             "nr_bonuri," +
                                             "tip_o," +
                                             "inf_suplm," +
                                             "id_adrliv," +
                                             "recipisa," +
                                             "id_solicit" +
                                             ") VALUES(" +
                                             "@id_iesire," +
                                             "@nr_iesire," +
                                             "@cod," +
                                             "@denumire," +
                                             "@data," +
                                             "@scadent," +
                                             "@baza_tva," +
                                             "@tva," +
                                             "@total," +
                                             "@validat," +
                                             "@neachitat," +
                                             "@adaos," +
                                             "@cont_cli," +
                                             "@agent," +
                                             "@den_agent," +
                                             "@tip," +
                                             "@accize," +
                                             "@cont_d_a," +
                                             "@cont_c_a," +
                                             "@tiparit," +
                                             "@curs_ref," +
                                             "@data_doc," +
                                             "@tvai," +
                                             "@nr_bonuri," +
                                             "@tip_o," +
                                             "@inf_suplm," +
                                             "0,'','')";
                }
                else
                {
                    // Positional form: the 26 markers bind, in order, the 24 shared parameters
                    // followed by tip_o and inf_suplm; the text after them fills the remaining
                    // columns without parameters.
                    commandSaga.CommandText = "INSERT INTO iesiri(" +
                                             "id_iesire," +
                                             "nr_iesire," +
                                             "cod," +
                                             "denumire," +
                                             "data," +
                                             "scadent," +
                                             "baza_tva," +
                                             "tva," +
                                             "total," +
                                             "validat," +
                                             "neachitat," +
                                             "adaos," +
                                             "cont_cli," +
                                             "agent," +
                                             "den_agent," +
                                             "tip," +
                                             "accize," +
                                             "cont_d_a," +
                                             "cont_c_a," +
                                             "tiparit," +
                                             "curs_ref," +
                                             "data_doc," +
                                             "tvai," +
                                             "nr_bonuri," +
                                             "tip_o," +
                                             "inf_suplm," +
                                             "d_lock," +
                                             "id_adrliv," +
                                             "recipisa," +
                                             "id_solicit" +
                                             ") VALUES(" +
                                             "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,{},0,'','')";
                }
            }
            else
            {
                // comanda is written blank and is_ef as 0 for every header in this layout.
                DbTypesCustom.AddParameter(commandSaga, "@comanda", EDbCustomTypes.VarChar).Value = "";
                DbTypesCustom.AddParameter(commandSaga, "@inf_suplm", EDbCustomTypes.VarChar).Value = plata;
                DbTypesCustom.AddParameter(commandSaga, "@is_ef", EDbCustomTypes.SmallInt).Value = 0;

                if (firmaSaga.IsFb >= 1)
                {
                    // is_ef sits between recipisa and id_solicit in the column list, which is why
                    // its parameter appears among the literals at the end of VALUES.
                    commandSaga.CommandText = "INSERT INTO iesiri(" +
                                             "id_iesire," +
                                             "nr_iesire," +
                                             "cod," +
                                             "denumire," +
                                             "data," +
                                             "scadent," +
                                             "baza_tva," +
                                             "tva," +
                                             "total," +
                                             "validat," +
                                             "neachitat," +
                                             "adaos," +
                                             "cont_cli," +
                                             "agent," +
                                             "den_agent," +
                                             "tip," +
                                             "accize," +
                                             "cont_d_a," +
                                             "cont_c_a," +
                                             "tiparit," +
                                             "curs_ref," +
                                             "data_doc," +
                                             "tvai," +
                                             "nr_bonuri," +
                                             "comanda," +
                                             "inf_suplm," +
                                             "id_adrliv," +
                                             "recipisa," +
                                             "is_ef," +
                                             "id_solicit" +
                                             ") VALUES(" +
                                             "@id_iesire," +
                                             "@nr_iesire," +
                                             "@cod," +
                                             "@denumire," +
                                             "@data," +
                                             "@scadent," +
                                             "@baza_tva," +
                                             "@tva," +
                                             "@total," +
                                             "@validat," +
                                             "@neachitat," +
                                             "@adaos," +
                                             "@cont_cli," +
                                             "@agent," +
                                             "@den_agent," +
                                             "@tip," +
                                             "@accize," +
                                             "@cont_d_a," +
                                             "@cont_c_a," +
                                             "@tiparit," +
                                             "@curs_ref," +
                                             "@data_doc," +
                                             "@tvai," +
                                             "@nr_bonuri," +
                                             "@comanda," +
                                             "@inf_suplm," +
                                             "0,'',@is_ef,'')";
                }
                else
                {
                    // Here 27 markers are bound: the first 26 to the shared parameters plus
                    // comanda and inf_suplm, and the last one, placed after the literals, to
                    // is_ef, the 27th parameter added.
                    commandSaga.CommandText = "INSERT INTO iesiri(" +
                                             "id_iesire," +
                                             "nr_iesire," +
                                             "cod," +
                                             "denumire," +
                                             "data," +
                                             "scadent," +
                                             "baza_tva," +
                                             "tva," +
                                             "total," +
                                             "validat," +
                                             "neachitat," +
                                             "adaos," +
                                             "cont_cli," +
                                             "agent," +
                                             "den_agent," +
                                             "tip," +
                                             "accize," +
                                             "cont_d_a," +
                                             "cont_c_a," +
                                             "tiparit," +
                                             "curs_ref," +
                                             "data_doc," +
                                             "tvai," +
                                             "nr_bonuri," +
                                             "comanda," +
                                             "inf_suplm," +
                                             "d_lock," +
                                             "id_adrliv," +
                                             "recipisa," +
                                             "is_ef," +
                                             "id_solicit" +
                                             ") VALUES(" +
                                             "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,{},0,'',?,'')";
                }
            }

            try
            {
                // The header is inserted before any line, and every ies_det row below carries this
                // same id_iesire.
                commandSaga.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // On failure the whole transaction is rolled back, so no partial header remains,
                // the connection is closed and false is returned.
                commandSaga.Transaction.Rollback();
                Functions.CloseConnection(commandSaga.Connection);
                if (globalShare.MainForm.InvokeRequired)
                    globalShare.MainForm.Invoke(new Action(() =>
                        Form_MessageBox.Show("Eroare la generarea facturii." + Environment.NewLine +
                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                             Environment.NewLine + ex.Message)));
                return false;
            }
            #endregion

            #region Incarcare iesiri detalii
            // The command is reused for the lines: clearing drops the header parameters so the
            // detail parameters can be added in ies_det column order.
            commandSaga.Parameters.Clear();
            // Sizes and scales are declared once here; the loop below only changes values. Fields
            // marked as unused keep their empty values for every line.
            DbTypesCustom.AddParameter(commandSaga, "@id_u", EDbCustomTypes.Numeric, 10, 0);
            DbTypesCustom.AddParameter(commandSaga, "@id_iesire", EDbCustomTypes.Numeric, 10, 0);
            DbTypesCustom.AddParameter(commandSaga, "@gestiune", EDbCustomTypes.VarChar, 4);
            DbTypesCustom.AddParameter(commandSaga, "@den_gest", EDbCustomTypes.VarChar, 24);
            DbTypesCustom.AddParameter(commandSaga, "@cod", EDbCustomTypes.VarChar, 16);
            DbTypesCustom.AddParameter(commandSaga, "@denumire", EDbCustomTypes.VarChar, 60);
            DbTypesCustom.AddParameter(commandSaga, "@den_tip", EDbCustomTypes.VarChar, 36);
            DbTypesCustom.AddParameter(commandSaga, "@um", EDbCustomTypes.VarChar, 5);
            DbTypesCustom.AddParameter(commandSaga, "@tva_art", EDbCustomTypes.Numeric, 2, 0);
            DbTypesCustom.AddParameter(commandSaga, "@cantitate", EDbCustomTypes.Numeric, 14, 3);
            DbTypesCustom.AddParameter(commandSaga, "@pret_unitar", EDbCustomTypes.Numeric, 16, 4);
            DbTypesCustom.AddParameter(commandSaga, "@valoare", EDbCustomTypes.Numeric, 15, 2);
            // tva_ded is declared with 0, but the loop overwrites it with each line's Valoare_Tva.
            DbTypesCustom.AddParameter(commandSaga, "@tva_ded", EDbCustomTypes.Numeric, 15, 2).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@total", EDbCustomTypes.Numeric, 15, 2);
            DbTypesCustom.AddParameter(commandSaga, "@adaos", EDbCustomTypes.Numeric, 15, 2).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@cont", EDbCustomTypes.VarChar, 20);
            DbTypesCustom.AddParameter(commandSaga, "@text_supl", EDbCustomTypes.VarChar, 240);
            DbTypesCustom.AddParameter(commandSaga, "@discount", EDbCustomTypes.Numeric, 10, 5).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@plan", EDbCustomTypes.VarChar, 1).Value = ""; //nu se foloseste
            DbTypesCustom.AddParameter(commandSaga, "@capitol", EDbCustomTypes.VarChar, 1).Value = ""; //nu se foloseste
            DbTypesCustom.AddParameter(commandSaga, "@articol", EDbCustomTypes.VarChar, 1).Value = ""; //nu se foloseste
            DbTypesCustom.AddParameter(commandSaga, "@categorie", EDbCustomTypes.VarChar, 16).Value = ""; //nu se foloseste
            DbTypesCustom.AddParameter(commandSaga, "@sector", EDbCustomTypes.VarChar).Value = ""; //nu se foloseste
            DbTypesCustom.AddParameter(commandSaga, "@sursa", EDbCustomTypes.VarChar).Value = ""; //nu se foloseste

            // The extended ies_det layout ends with tip_o and id_sgr; the other ends with
            // nr_storno, cod_taxa and id_sgr. id_sgr starts at 0 and is set afterwards by the
            // UPDATE pass, once every line has its id_u.
            if (useExtended)
            {
                DbTypesCustom.AddParameter(commandSaga, "@tip_o", EDbCustomTypes.VarChar).Value = "";
                DbTypesCustom.AddParameter(commandSaga, "@id_sgr", EDbCustomTypes.Numeric).Value = 0;
                // plan is quoted because PLAN is a reserved word in Firebird SQL; the remaining
                // columns follow the parameter order added above.
                commandSaga.CommandText = "INSERT INTO ies_det(" +
                                       "id_u," +
                                       "id_iesire," +
                                       "gestiune," +
                                       "den_gest," +
                                       "cod," +
                                       "denumire," +
                                       "den_tip," +
                                       "um," +
                                       "tva_art," +
                                       "cantitate," +
                                       "pret_unitar," +
                                       "valoare," +
                                       "tva_ded," +
                                       "total," +
                                       "adaos," +
                                       "cont," +
                                       "text_supl," +
                                       "discount," +
                                       "\"plan\"," +
                                       "capitol," +
                                       "articol," +
                                       "categorie," +
                                       "sector," +
                                       "sursa," +
                                       "tip_o," +
                                       "id_sgr) " +
                                       "VALUES(" +
                                       "@id_u," +
                                       "@id_iesire," +
                                       "@gestiune," +
                                       "@den_gest," +
                                       "@cod," +
                                       "@denumire," +
                                       "@den_tip," +
                                       "@um," +
                                       "@tva_art," +
                                       "@cantitate," +
                                       "@pret_unitar," +
                                       "@valoare," +
                                       "@tva_ded," +
                                       "@total," +
                                       "@adaos," +
                                       "@cont," +
                                       "@text_supl," +
                                       "@discount," +
                                       "@plan," +
                                       "@capitol," +
                                       "@articol," +
                                       "@categorie," +
                                       "@sector," +
                                       "@sursa," +
                                       "@tip_o," +
                                       "@id_sgr)";
            }
            else
            {
                DbTypesCustom.AddParameter(commandSaga, "@nr_storno", EDbCustomTypes.VarChar, 10).Value = "";
                DbTypesCustom.AddParameter(commandSaga, "@cod_taxa", EDbCustomTypes.VarChar).Value = "";
                DbTypesCustom.AddParameter(commandSaga, "@id_sgr", EDbCustomTypes.Numeric).Value = 0;
                commandSaga.CommandText = "INSERT INTO ies_det(" +
                                       "id_u," +
                                       "id_iesire," +
                                       "gestiune," +
                                       "den_gest," +
                                       "cod," +
                                       "denumire," +
                                       "den_tip," +
                                       "um," +
                                       "tva_art," +
                                       "cantitate," +
                                       "pret_unitar," +
                                       "valoare," +
                                       "tva_ded," +
                                       "total," +
                                       "adaos," +
                                       "cont," +
                                       "text_supl," +
                                       "discount," +
                                       "\"plan\"," +
                                       "capitol," +
                                       "articol," +
                                       "categorie," +
                                       "sector," +
                                       "sursa," +
                                       "nr_storno," +
                                       "cod_taxa," +
                                       "id_sgr) " +
                                       "VALUES(" +
                                       "@id_u," +
                                       "@id_iesire," +
                                       "@gestiune," +
                                       "@den_gest," +
                                       "@cod," +
                                       "@denumire," +
                                       "@den_tip," +
                                       "@um," +
                                       "@tva_art," +
                                       "@cantitate," +
                                       "@pret_unitar," +
                                       "@valoare," +
                                       "@tva_ded," +
                                       "@total," +
                                       "@adaos," +
                                       "@cont," +
                                       "@text_supl," +
                                       "@discount," +
                                       "@plan," +
                                       "@capitol," +
                                       "@articol," +
                                       "@categorie," +
                                       "@sector," +
                                       "@sursa," +
                                       "@nr_storno," +
                                       "@cod_taxa," +
                                       "@id_sgr)";
            }


            //inlocuire parametrii cu ? pentru Saga 5
            if (firmaSaga.IsFb < 1)
            {
                // Positional binding cannot use @names, so every parameter name in the SQL is
                // replaced by ?, leaving the match to the order of Parameters.
                List<string> parameters = new List<string>();
                foreach (DbParameter parameter in commandSaga.Parameters)
                {
                    parameters.Add(parameter.ParameterName);
                }

                // Longest names go first so a short name never replaces the start of a longer one.
                // Example: replacing @cod before @cod_taxa would leave ?_taxa in the SQL; sorting
                // by length replaces @cod_taxa first and @cod afterwards.
                foreach (string sServerParameter in parameters.OrderByDescending(a => a.Length))
                {
                    commandSaga.CommandText = commandSaga.CommandText.Replace(sServerParameter, "?");
                }
            }


            // Each line gets its own id_u from GetNextID, also stored on the article so the later
            // id_sgr pass can find the row it was written to; a failure rolls back the header and
            // any earlier lines.
            for (int i = 0; i < Articole.Count; i++)
            {
                try
                {
                    int id_u = firmaSaga.GetNextID(false, commandSaga.Connection, commandSaga.Transaction);
                    commandSaga.Parameters["@id_u"].Value = id_u;
                    Articole[i].ID_U = id_u;
                }
                catch (Exception ex)
                {
                    commandSaga.Transaction.Rollback();
                    Functions.CloseConnection(commandSaga);
                    globalShare.MainForm.Invoke(new Action(() =>
                        Form_MessageBox.Show("Eroare la preluarea id_u din iesiri detalii." + Environment.NewLine +
                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                             Environment.NewLine + ex.Message)));
                    return false;
                }

                // Every line carries the header id drawn at the start, tying it to the iesiri row
                // inserted above.
                commandSaga.Parameters["@id_iesire"].Value = ID;
                commandSaga.Parameters["@gestiune"].Value = Articole[i].CodGestiune;
                commandSaga.Parameters["@den_gest"].Value = Articole[i].DenumireGestiune;
                // Only the article code is trimmed; names and the other texts are written as the
                // article holds them.
                commandSaga.Parameters["@cod"].Value = Articole[i].CodArticol.Trim();
                commandSaga.Parameters["@denumire"].Value = Articole[i].DenumireArticol;
                commandSaga.Parameters["@den_tip"].Value = Articole[i].DenumireTip;
                commandSaga.Parameters["@um"].Value = Articole[i].Um;
                commandSaga.Parameters["@tva_art"].Value = Articole[i].Tva;
                commandSaga.Parameters["@cantitate"].Value = Articole[i].Cantitate;
                commandSaga.Parameters["@pret_unitar"].Value = Articole[i].Pret;
                commandSaga.Parameters["@valoare"].Value = Articole[i].Valoare;
                // tva_ded receives the line's VAT amount, replacing the 0 it was declared with.
                commandSaga.Parameters["@tva_ded"].Value = Articole[i].Valoare_Tva;
                commandSaga.Parameters["@total"].Value = Articole[i].Total;
                commandSaga.Parameters["@adaos"].Value = 0;

                // Account choice order: a Nedefinit line named bacsis in any letter case goes to
                // ConfigGlobal.ContBacsis; any other Nedefinit line with negative quantity goes to
                // ConfigGlobal.ContDiscount; everything else uses the article's ContVenituri.
                // Example: a Nedefinit line named Reducere with quantity -1 gets ContDiscount,
                // while a positive Nedefinit line uses ContVenituri.
                if (Articole[i].DenumireTip == "Nedefinit" &&
                    Articole[i].DenumireArticol.ToLower() == "bacsis")
                {
                    commandSaga.Parameters["@cont"].Value = ConfigGlobal.ContBacsis;
                }
                else if (Articole[i].Cantitate < 0 && Articole[i].DenumireTip == "Nedefinit")
                {
                    commandSaga.Parameters["@cont"].Value = ConfigGlobal.ContDiscount;
                }
                else
                {
                    commandSaga.Parameters["@cont"].Value = Articole[i].ContVenituri;
                }

                // Null or empty supplementary text is written as an empty string instead of a null
                // value.
                commandSaga.Parameters["@text_supl"].Value = Articole[i].TextSuplimentar.IsNullOrEmpty()
                    ? ""
                    : Articole[i].TextSuplimentar;

                commandSaga.Parameters["@discount"].Value = 0;
                commandSaga.Parameters["@plan"].Value = "";
                commandSaga.Parameters["@capitol"].Value = "";
                commandSaga.Parameters["@articol"].Value = "";
                // Lines without a category get sector "P"; lines with a category keep it and get
                // an empty sector. Example: Categorie "" gives categorie "" and sector "P".
                commandSaga.Parameters["@categorie"].Value = Articole[i].Categorie.IsNullOrEmpty()
                    ? ""
                    : Articole[i].Categorie;
                commandSaga.Parameters["@sector"].Value = Articole[i].Categorie.IsNullOrEmpty() ? "P" : "";

                try
                {
                    // A failed line rolls back the header and every earlier line with it before
                    // false is returned.
                    commandSaga.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    commandSaga.Transaction.Rollback();
                    Functions.CloseConnection(commandSaga.Connection);
                    globalShare.MainForm.Invoke(new Action(() =>
                        Form_MessageBox.Show("Eroare la adaugarea datelor in iesiri detalii." + Environment.NewLine +
                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                             Environment.NewLine + ex.Message)));
                    return false;
                }
            }

            // A second pass links lines once all have ids: the command is reset to a two-parameter
            // UPDATE on ies_det.
            commandSaga.Parameters.Clear();
            commandSaga.CommandText = "UPDATE ies_det SET id_sgr=@id_sgr WHERE id_u=@id_u";
            // The parameters are added in the order their names appear in the SQL, id_sgr then
            // id_u, which the positional conversion just below relies on.
            DbTypesCustom.AddParameter(commandSaga, "@id_sgr", EDbCustomTypes.Numeric, 10);
            DbTypesCustom.AddParameter(commandSaga, "@id_u", EDbCustomTypes.Numeric, 10);

            //inlocuire parametrii cu ? pentru Saga 5
            if (firmaSaga.IsFb < 1)
            {
                List<string> parameters = new List<string>();
                foreach (DbParameter parameter in commandSaga.Parameters)
                {
                    parameters.Add(parameter.ParameterName);
                }

                foreach (string sServerParameter in parameters.OrderByDescending(a => a.Length))
                {
                    commandSaga.CommandText = commandSaga.CommandText.Replace(sServerParameter, "?");
                }
            }


            // For each line pointing to another through ID_SGR_Intern, the target is found by
            // ID_Intern and its id_u is stored in id_sgr. Example: line A with ID_Intern 7 and
            // line B with ID_SGR_Intern 7 set B's row to id_sgr = A.ID_U; a pointer with no
            // matching line is skipped without error.
            foreach (ArticolFacturaSAGA articolCuAmbalaj in Articole.Where(a => a.ID_SGR_Intern > 0))
            {
                try
                {
                    ArticolFacturaSAGA articolAmbalaj =
                        Articole.FirstOrDefault(a => a.ID_Intern == articolCuAmbalaj.ID_SGR_Intern);
                    if (articolAmbalaj != null)
                    {
                        commandSaga.Parameters["@id_sgr"].Value = articolAmbalaj.ID_U;
                        commandSaga.Parameters["@id_u"].Value = articolCuAmbalaj.ID_U;
                        commandSaga.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    commandSaga.Transaction.Rollback();
                    Functions.CloseConnection(commandSaga);
                    globalShare.MainForm.Invoke(new Action(() =>
                        Form_MessageBox.Show("Eroare la adaugarea datelor in iesiri detalii." + Environment.NewLine +
                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                             Environment.NewLine + ex.Message)));
                    return false;
                }
            }

            #endregion

            #region Transfer incasari
            // Receipts are written only for accounts not starting with "5"; TransferaIncasari
            // repeats this check and also skips a blank account. It joins the open transaction,
            // and a failure inside rolls that transaction back before false comes back here.
            if (!ContClient.StartsWith("5"))
            {
                if (!TransferaIncasari(firmaSaga, commandSaga.Transaction))
                    return false;
            }
            #endregion

            try
            {
                // Commit makes header, lines, links and receipts visible together; only after this
                // are the local rows updated.
                commandSaga.Transaction.Commit();
            }
            catch (Exception ex)
            {
                commandSaga.Transaction.Rollback();
                Functions.CloseConnection(commandSaga);
                globalShare.MainForm.Invoke(new Action(() =>
                    Form_MessageBox.Show("Eroare la generarea facturii." + Environment.NewLine +
                                         "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                         Environment.NewLine + ex.Message)));

                return false;
            }

            Functions.CloseConnection(commandSaga);

            #region Actualizare comenzi PubLine si incasari PubLine

            // The local updates use a separate server connection and run after the external
            // commit, outside its transaction.
            FbCommand commandUpdateComenzi = globalShare.GetDataConnectionServer().CreateCommand();
            // The receipt command shares the connection of the order command, so opening or
            // closing one affects the other.
            FbCommand commandUpdateIncasari = commandUpdateComenzi.Connection.CreateCommand();

            // The first switch only prepares SQL text and parameters; the second switch runs them.
            // Restaurant and its aliases share the Magazin case.
            switch (ProvenientaFactura)
            {
                case TipFactura.Restaurant:
                case TipFactura.Magazin:
                    commandUpdateComenzi.CommandText = "UPDATE comenzi SET nr_factura=@nr_factura,cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client,tvai=@tvai,data_factura=@data_factura,tip_doc=@tip_doc,id_iesire=@id_iesire WHERE id=@id";
                    commandUpdateComenzi.Parameters.Add("@nr_factura", FbDbType.VarChar);
                    commandUpdateComenzi.Parameters.Add("@cod_client", FbDbType.VarChar);
                    commandUpdateComenzi.Parameters.Add("@denumire_client", FbDbType.VarChar);
                    commandUpdateComenzi.Parameters.Add("@cont_client", FbDbType.VarChar);
                    commandUpdateComenzi.Parameters.Add("@tvai", FbDbType.SmallInt);
                    commandUpdateComenzi.Parameters.Add("@data_factura", FbDbType.TimeStamp);
                    // tip_doc is fixed once from Tip; the other parameters are filled per row
                    // inside the loop.
                    commandUpdateComenzi.Parameters.Add("@tip_doc", FbDbType.Char).Value = Tip;
                    commandUpdateComenzi.Parameters.Add("@id_iesire", FbDbType.Integer);
                    commandUpdateComenzi.Parameters.Add("@id", FbDbType.Integer);

                    // IDNota and NDP, set by TransferaIncasari on each transferred receipt, are
                    // written back to every source receipt row by its id.
                    commandUpdateIncasari.CommandText = "UPDATE comenzi_incasari SET id_nota=@id_nota,ndp=@ndp WHERE id=@id";
                    commandUpdateIncasari.Parameters.Add("@id_nota", FbDbType.Integer);
                    commandUpdateIncasari.Parameters.Add("@ndp", FbDbType.VarChar);
                    commandUpdateIncasari.Parameters.Add("@id", FbDbType.Integer);

                    break;
                case TipFactura.Hotel:
                    commandUpdateComenzi.CommandText = "UPDATE camere_rezervari SET cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client,nr_factura=@nr_factura,data_factura=@data_factura,tvai=@tvai,id_iesire=@id_iesire WHERE id=@id";
                    commandUpdateComenzi.Parameters.Add("@cod_client", FbDbType.VarChar);
                    commandUpdateComenzi.Parameters.Add("@denumire_client", FbDbType.VarChar);
                    commandUpdateComenzi.Parameters.Add("@cont_client", FbDbType.VarChar);
                    commandUpdateComenzi.Parameters.Add("@nr_factura", FbDbType.VarChar);
                    commandUpdateComenzi.Parameters.Add("@data_factura", FbDbType.TimeStamp);
                    commandUpdateComenzi.Parameters.Add("@tvai", FbDbType.SmallInt);
                    commandUpdateComenzi.Parameters.Add("@id_iesire", FbDbType.Integer);
                    commandUpdateComenzi.Parameters.Add("@id", FbDbType.Integer);

                    // Hotel receipts receive the same id_nota and ndp pair, but in
                    // rezervari_incasari.
                    commandUpdateIncasari.CommandText = "UPDATE rezervari_incasari SET id_nota=@id_nota,ndp=@ndp WHERE id=@id";
                    commandUpdateIncasari.Parameters.Add("@id_nota", FbDbType.Integer);
                    commandUpdateIncasari.Parameters.Add("@ndp", FbDbType.VarChar);
                    commandUpdateIncasari.Parameters.Add("@id", FbDbType.Integer);
                    break;
            }

            switch (ProvenientaFactura)
            {
                case TipFactura.Restaurant:
                case TipFactura.Magazin:
                    // The order updates run in their own local transaction; the receipt updates
                    // that follow run without one.
                    Functions.OpenConnection(commandUpdateComenzi);
                    commandUpdateComenzi.Transaction = commandUpdateComenzi.Connection.BeginTransaction();
                    // Each in-memory row is edited and EndEdit is called so bound views show the
                    // new invoice data, and the same values are written to comenzi by the row's
                    // id.
                    foreach (DataRow dr in Comenzi)
                    {
                        dr["nr_factura"] = NrIesire;
                        dr["cod_client"] = CodClient;
                        dr["denumire_client"] = DenumireClient;
                        dr["cont_client"] = ContClient;
                        dr["tvai"] = IsTvaIncasareFactura(firmaSaga.IsTvaIncasare).BoolToInt();

                        dr.EndEdit();

                        commandUpdateComenzi.Parameters["@nr_factura"].Value = NrIesire;
                        commandUpdateComenzi.Parameters["@cod_client"].Value = CodClient;
                        commandUpdateComenzi.Parameters["@denumire_client"].Value = DenumireClient;
                        commandUpdateComenzi.Parameters["@cont_client"].Value = ContClient;
                        commandUpdateComenzi.Parameters["@tvai"].Value = IsTvaIncasareFactura(firmaSaga.IsTvaIncasare).BoolToInt();
                        commandUpdateComenzi.Parameters["@data_factura"].Value = Data;
                        commandUpdateComenzi.Parameters["@id_iesire"].Value = ID;
                        // The id is parsed from its text form; a DBNull id throws FormatException
                        // and stops the loop before the commit.
                        commandUpdateComenzi.Parameters["@id"].Value = int.Parse(dr["id"].ToString());
                        commandUpdateComenzi.ExecuteNonQuery();
                    }

                    commandUpdateComenzi.Transaction.Commit();

                    Functions.CloseConnection(commandUpdateComenzi);
                    Functions.OpenConnection(commandUpdateIncasari);

                    // Receipts with an empty ContSaga are skipped; the others write the same
                    // IDNota and NDP to each source row listed in incasare.Incasari.
                    foreach (Incasare incasare in Incasari)
                    {
                        if (incasare.ContSaga == string.Empty) continue;
                        foreach (DataRow dr in incasare.Incasari)
                        {
                            commandUpdateIncasari.Parameters["@id_nota"].Value = incasare.IDNota;
                            commandUpdateIncasari.Parameters["@ndp"].Value = incasare.NDP;
                            commandUpdateIncasari.Parameters["@id"].Value = dr["id"];
                            commandUpdateIncasari.ExecuteNonQuery();
                        }
                    }

                    Functions.CloseConnection(commandUpdateIncasari.Connection);

                    break;
                case TipFactura.Hotel:
                    // Each reservation update opens and closes the connection around its own
                    // statement, with no transaction, so reservations updated earlier stay updated
                    // if a later one throws.
                    foreach (int idComanda in IDCazari)
                    {
                        commandUpdateComenzi.Parameters["@cod_client"].Value = CodClient;
                        commandUpdateComenzi.Parameters["@denumire_client"].Value = DenumireClient;
                        commandUpdateComenzi.Parameters["@cont_client"].Value = ContClient;
                        commandUpdateComenzi.Parameters["@nr_factura"].Value = NrIesire;
                        commandUpdateComenzi.Parameters["@data_factura"].Value = Data;
                        commandUpdateComenzi.Parameters["@tvai"].Value =
                            IsTvaIncasareFactura(firmaSaga.IsTvaIncasare);
                        commandUpdateComenzi.Parameters["@id_iesire"].Value = ID;
                        commandUpdateComenzi.Parameters["@id"].Value = idComanda;
                        Functions.OpenConnection(commandUpdateComenzi);
                        commandUpdateComenzi.ExecuteNonQuery();
                        Functions.CloseConnection(commandUpdateComenzi);
                    }

                    // Hotel receipts are stamped in the same way as order receipts, only into
                    // rezervari_incasari.
                    Functions.OpenConnection(commandUpdateIncasari);
                    foreach (Incasare incasare in Incasari)
                    {
                        if (incasare.ContSaga == string.Empty) continue;

                        foreach (DataRow dr in incasare.Incasari)
                        {
                            commandUpdateIncasari.Parameters["@id_nota"].Value = incasare.IDNota;
                            commandUpdateIncasari.Parameters["@ndp"].Value = incasare.NDP;
                            commandUpdateIncasari.Parameters["@id"].Value = dr["id"];
                            commandUpdateIncasari.ExecuteNonQuery();
                        }
                    }

                    Functions.CloseConnection(commandUpdateIncasari);

                    break;
            }
            #endregion


            // true means the external document was committed and the local rows were updated.
            return true;
        }

        /// <summary>
        /// Writes each receipt as a registru entry against the client account, optionally a second
        /// entry for VAT on collection, and a note_facturi row linking the entry to invoice ID.
        /// With a transaction passed in it joins that transaction and leaves the commit to the
        /// caller; without one it opens its own connection and transaction and commits at the end.
        /// On success each transferred receipt carries IDNota and NDP.
        /// </summary>
        public bool TransferaIncasari(FirmaSAGA firmaSaga, DbTransaction dbTransaction = null)
        {
            // Accounts starting with "5" and blank accounts have nothing to transfer, and the call
            // counts as a success.
            if (ContClient.StartsWith("5") || ContClient.Trim() == "") return true;

            DbCommand commandSaga;
            // Joining the caller's transaction requires a command on that transaction's
            // connection, so the command is created from it.
            if (dbTransaction != null)
            {
                commandSaga = dbTransaction.Connection.CreateCommand();
            }
            else
            {

                // Without a caller transaction a connection from firmaSaga is used; it is opened
                // and given its own transaction further down.
                commandSaga = firmaSaga.GetDataBaseConnection().CreateCommand();
            }
            // As with the invoice insert, parameters are added in registru column order because
            // the positional SQL binds by that order. The layout without IsSagaPS carries cont_d
            // and cont_c; the IsSagaPS layout carries ip instead, fixed to "IF".
            DbTypesCustom.AddParameter(commandSaga, "@id_nota", EDbCustomTypes.Numeric, 10, 0);
            DbTypesCustom.AddParameter(commandSaga, "@validat", EDbCustomTypes.Char);

            if (!firmaSaga.IsSagaPS)
            {
                DbTypesCustom.AddParameter(commandSaga, "@cont_d", EDbCustomTypes.VarChar);
                DbTypesCustom.AddParameter(commandSaga, "@cont_c", EDbCustomTypes.VarChar);
            }
            else
            {
                DbTypesCustom.AddParameter(commandSaga, "@ip", EDbCustomTypes.VarChar).Value = "IF";
            }
            DbTypesCustom.AddParameter(commandSaga, "@suma", EDbCustomTypes.Numeric, 15, 2);
            DbTypesCustom.AddParameter(commandSaga, "@cod_valuta", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@curs", EDbCustomTypes.Numeric, 15, 4);
            DbTypesCustom.AddParameter(commandSaga, "@suma_val", EDbCustomTypes.Numeric, 14, 2);
            DbTypesCustom.AddParameter(commandSaga, "@explicatie", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(commandSaga, "@id_cont_d", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@id_cont_c", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@categorie", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@ndp", EDbCustomTypes.VarChar);
            // fel_d starts as "Banca" but is overwritten for each receipt from the prefix of its
            // payment account.
            DbTypesCustom.AddParameter(commandSaga, "@fel_d", EDbCustomTypes.VarChar).Value = "Banca";

            if (!firmaSaga.IsSagaPS)
            {
                DbTypesCustom.AddParameter(commandSaga, "@tip", EDbCustomTypes.Char).Value = "A";
                DbTypesCustom.AddParameter(commandSaga, "@cod", EDbCustomTypes.VarChar);
                DbTypesCustom.AddParameter(commandSaga, "@plan", EDbCustomTypes.Char).Value = "";
                DbTypesCustom.AddParameter(commandSaga, "@capitol", EDbCustomTypes.Char).Value = "";
                DbTypesCustom.AddParameter(commandSaga, "@articol", EDbCustomTypes.Char).Value = "";
                DbTypesCustom.AddParameter(commandSaga, "@tva", EDbCustomTypes.Numeric, 15, 2);
                DbTypesCustom.AddParameter(commandSaga, "@sector", EDbCustomTypes.Char);
                DbTypesCustom.AddParameter(commandSaga, "@sursa", EDbCustomTypes.VarChar);
            }
            else
            {
                DbTypesCustom.AddParameter(commandSaga, "@tip_o", EDbCustomTypes.VarChar);
                DbTypesCustom.AddParameter(commandSaga, "@cod", EDbCustomTypes.VarChar);
                DbTypesCustom.AddParameter(commandSaga, "@tva", EDbCustomTypes.Numeric, 15, 2);
            }

            // The link command shares the connection, and below the transaction, of the registru
            // command. Its parameters are named without @ and are looked up later by those bare
            // names.
            DbCommand commandSagaTva = commandSaga.Connection.CreateCommand();
            DbTypesCustom.AddParameter(commandSagaTva, "id_nota", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSagaTva, "id_factura", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSagaTva, "data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(commandSagaTva, "suma", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSagaTva, "is_storn", EDbCustomTypes.SmallInt);
            DbTypesCustom.AddParameter(commandSagaTva, "tvainc", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSagaTva, "tva_p", EDbCustomTypes.Numeric);
            if (firmaSaga.IsSagaPS)
            {
                // asoc is added only for the IsSagaPS layout and stays false.
                DbTypesCustom.AddParameter(commandSagaTva, "asoc", EDbCustomTypes.Boolean).Value = false;
            }

            // Four SQL variants: IsFb chooses named or positional binding and IsSagaPS the column
            // set. The positional texts must keep as many markers as parameters added above, 17
            // for IsSagaPS and 23 otherwise.
            if (firmaSaga.IsFb >= 1)
            {
                if (firmaSaga.IsSagaPS)
                {
                    commandSaga.CommandText = "INSERT INTO registru("
                                           + "id_nota, "
                                           + "validat, "
                                           + "ip, "
                                           + "suma, "
                                           + "cod_valuta, "
                                           + "curs, "
                                           + "suma_val, "
                                           + "explicatie, "
                                           + "data, "
                                           + "id_cont_d, "
                                           + "id_cont_c, "
                                           + "categorie, "
                                           + "ndp, "
                                           + "fel_d, "
                                           + "tip_o, "
                                           + "cod, "
                                           + "tva) "
                                           + "VALUES"
                                           + "(@id_nota, "
                                           + "@validat, "
                                           + "@ip, "
                                           + "@suma, "
                                           + "@cod_valuta, "
                                           + "@curs, "
                                           + "@suma_val, "
                                           + "@explicatie, "
                                           + "@data, "
                                           + "@id_cont_d, "
                                           + "@id_cont_c, "
                                           + "@categorie, "
                                           + "@ndp, "
                                           + "@fel_d, "
                                           + "@tip_o, "
                                           + "@cod, "
                                           + "@tva)";

                    commandSagaTva.CommandText = "INSERT INTO note_facturi("
                                               + "id_nota,"
                                               + "id_factura,"
                                               + "data,"
                                               + "suma,"
                                               + "is_storn,"
                                               + "tvainc,"
                                               + "tva_p) "
                                               + "VALUES ("
                                               + "@id_nota,"
                                               + "@id_factura,"
                                               + "@data,"
                                               + "@suma,"
                                               + "@is_storn,"
                                               + "@tvainc,"
                                               + "@tva_p)";
                }
                else
                {
                    // The four tax columns at the end receive empty string literals rather than
                    // parameters.
                    commandSaga.CommandText = "INSERT INTO registru("
                                           + "id_nota, "
                                           + "validat, "
                                           + "cont_d, "
                                           + "cont_c, "
                                           + "suma, "
                                           + "cod_valuta, "
                                           + "curs, "
                                           + "suma_val, "
                                           + "explicatie, "
                                           + "data, "
                                           + "id_cont_d, "
                                           + "id_cont_c, "
                                           + "categorie, "
                                           + "ndp, "
                                           + "fel_d, "
                                           + "tip, "
                                           + "cod, "
                                           + "\"plan\","
                                           + "capitol,"
                                           + "articol,"
                                           + "tva,"
                                           + "sector,"
                                           + "sursa,"
                                           + "tip_taxa_d,"
                                           + "cod_taxa_d,"
                                           + "tip_taxa_c,"
                                           + "cod_taxa_c) "
                                           + "VALUES"
                                           + "(@id_nota, "
                                           + "@validat, "
                                           + "@cont_d, "
                                           + "@cont_c, "
                                           + "@suma, "
                                           + "@cod_valuta, "
                                           + "@curs, "
                                           + "@suma_val, "
                                           + "@explicatie, "
                                           + "@data, "
                                           + "@id_cont_d, "
                                           + "@id_cont_c, "
                                           + "@categorie, "
                                           + "@ndp, "
                                           + "@fel_d, "
                                           + "@tip, "
                                           + "@cod, "
                                           + "@plan,"
                                           + "@capitol,"
                                           + "@articol,"
                                           + "@tva,"
                                           + "@sector,"
                                           + "@sursa,'','','','')";
                    commandSagaTva.CommandText = "INSERT INTO note_facturi(id_nota,id_factura,data,suma,is_storn,tvainc,tva_p) VALUES(@id_nota,@id_factura,@data,@suma,@is_storn,@tvainc,@tva_p)";
                }

            }
            else
            {
                if (firmaSaga.IsSagaPS)
                {
                    commandSaga.CommandText = "INSERT INTO registru("
                                           + "id_nota, "
                                           + "validat, "
                                           + "ip, "
                                           + "suma, "
                                           + "cod_valuta, "
                                           + "curs, "
                                           + "suma_val, "
                                           + "explicatie, "
                                           + "data, "
                                           + "id_cont_d, "
                                           + "id_cont_c, "
                                           + "categorie, "
                                           + "ndp, "
                                           + "fel_d, "
                                           + "tip_o, "
                                           + "cod, "
                                           + "tva) "
                                           + "VALUES"
                                           + "(?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?)";
                    commandSagaTva.CommandText = "INSERT INTO note_facturi(id_nota,id_factura,data,suma,is_storn,tvainc,tva_p) VALUES(?, ?, ?, ?, ?, ?, ?)";
                }
                else
                {

                    commandSaga.CommandText = "INSERT INTO registru("
                                           + "id_nota, "
                                           + "validat, "
                                           + "cont_d, "
                                           + "cont_c, "
                                           + "suma, "
                                           + "cod_valuta, "
                                           + "curs, "
                                           + "suma_val, "
                                           + "explicatie, "
                                           + "data, "
                                           + "id_cont_d, "
                                           + "id_cont_c, "
                                           + "categorie, "
                                           + "ndp, "
                                           + "fel_d, "
                                           + "tip, "
                                           + "cod, "
                                           + "plan,"
                                           + "capitol,"
                                           + "articol,"
                                           + "tva,"
                                           + "sector,"
                                           + "sursa,"
                                           + "tip_taxa_d,"
                                           + "cod_taxa_d,"
                                           + "tip_taxa_c,"
                                           + "cod_taxa_c) "
                                           + "VALUES"
                                           + "(?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?, "
                                           + "?,'','','','')";

                    commandSagaTva.CommandText = "INSERT INTO note_facturi(id_nota,id_factura,data,suma,is_storn,tvainc,tva_p) VALUES(?, ?, ?, ?, ?, ?, ?)";
                }
             }

            // With a caller transaction the connection is already open; OpenConnection is called
            // in both cases.
            Functions.OpenConnection(commandSaga.Connection);

            // Only a transaction created here is committed at the end; a caller's transaction is
            // left open for the caller to commit.
            commandSaga.Transaction = dbTransaction != null ? dbTransaction : commandSaga.Connection.BeginTransaction();
            // The link command joins the same transaction, so its rows commit or roll back
            // together with the registru entries.
            commandSagaTva.Transaction = commandSaga.Transaction;

            string contIncasare = "";
            string felIncasare = "";
            int idNota = 0;
            // Prefixes matched against the payment account to choose fel_d: 5311 gives Casa, 5121
            // Banca and 5125 Diverse.
            string[] conturi = new string[] { "5121", "5311", "5125" };

            decimal? percent;
            // Receipts are processed in list order, and each transferred receipt writes its own
            // entries under a new idNota.
            foreach (Incasare incasare in Incasari)
            {
                switch (incasare.ModalitatePlata.Trim().ToUpperInvariant())
                {
                    // PROTOCOL and SERVICII_INCLUSE, compared after trimming and upper-casing,
                    // fall through to break and produce no entries, so such receipts keep their
                    // IDNota and NDP.
                    case "PROTOCOL":

                    case "SERVICII_INCLUSE":
                        break;
                    default:
                        {

                            // cont incasare
                            contIncasare = globalShare.CasaMarcat.BindingListModalitatiPlata
                                .Where(modalitatePlata =>
                                    modalitatePlata.Denumire.Trim().ToLower().Equals(
                                        incasare.ModalitatePlata.Trim().ToLower()))
                                .Select(modalitatePlata => modalitatePlata.ContTransfer)
                                .DefaultIfEmpty("")
                                .First();

                            // The receipt's payment method is matched, trimmed and
                            // case-insensitively, against the cash-register payment list to get
                            // its ContTransfer; with no match the account is empty and the receipt
                            // is skipped without error. Example: method " Card " matches a list
                            // entry named "card".
                            if (!contIncasare.IsNullOrEmpty())
                            {
                                // FirstOrDefault returns the first prefix the account starts with,
                                // or null, which matches none of the cases. Example: "5311.01"
                                // gives Casa.
                                string codAccont = conturi.FirstOrDefault(s => contIncasare.StartsWith(s));
                                switch (codAccont)
                                {
                                    case "5311":
                                        felIncasare = "Casa";
                                        break;
                                    case "5121":
                                        felIncasare = "Banca";
                                        break;
                                    case "5125":
                                        felIncasare = "Diverse";
                                        break;
                                }


                                // Each receipt draws a new id inside the current transaction; the
                                // same idNota is reused for its VAT entry and its note_facturi
                                // link.
                                idNota = firmaSaga.GetNextID(false, commandSaga.Connection, commandSaga.Transaction);

                                commandSaga.Parameters["@id_nota"].Value = idNota;
                                commandSaga.Parameters["@validat"].Value = "I";

                                if (!firmaSaga.IsSagaPS)
                                {
                                    // cont_d takes the payment account and cont_c the client
                                    // account; id_cont_d and id_cont_c below repeat the same pair
                                    // in both layouts.
                                    commandSaga.Parameters["@cont_d"].Value = contIncasare;
                                    commandSaga.Parameters["@cont_c"].Value = ContClient;
                                }
                                // suma is the whole receipt amount; no currency applies, so
                                // cod_valuta, curs and suma_val are blank or zero.
                                commandSaga.Parameters["@suma"].Value = incasare.Valoare;
                                commandSaga.Parameters["@cod_valuta"].Value = "";
                                commandSaga.Parameters["@curs"].Value = 0;
                                commandSaga.Parameters["@suma_val"].Value = 0;
                                // The explanation joins invoice number and client name, then
                                // LEFT(70) and Trim are applied.
                                commandSaga.Parameters["@explicatie"].Value =
                                    (NrIesire + " " + DenumireClient).LEFT(70).Trim();
                                commandSaga.Parameters["@data"].Value = incasare.Data;
                                commandSaga.Parameters["@id_cont_d"].Value = contIncasare;
                                commandSaga.Parameters["@id_cont_c"].Value = ContClient;
                                commandSaga.Parameters["@categorie"].Value = "";
                                commandSaga.Parameters["@ndp"].Value = NrIesire;
                                commandSaga.Parameters["@fel_d"].Value = felIncasare;

                                if (!firmaSaga.IsSagaPS)
                                {
                                    // percent is the receipt's share of the invoice total, and the
                                    // entry's tva is that share of Valoare_Tva rounded to 2 places
                                    // away from zero. Example: Total 200, receipt 50 and
                                    // Valoare_Tva 38 give percent 25 and tva 9.50. Total is the
                                    // divisor, so a zero Total throws DivideByZeroException.
                                    percent = incasare.Valoare * 100 / Total;
                                    commandSaga.Parameters["@tip"].Value = "A";
                                    commandSaga.Parameters["@cod"].Value = CodClient;
                                    commandSaga.Parameters["@plan"].Value = "";
                                    commandSaga.Parameters["@capitol"].Value = "";
                                    commandSaga.Parameters["@articol"].Value = "";
                                    commandSaga.Parameters["@tva"].Value =
                                        Math.Round((decimal)percent * Valoare_Tva / 100, 2,
                                            MidpointRounding.AwayFromZero);
                                    commandSaga.Parameters["@sector"].Value = "";
                                    commandSaga.Parameters["@sursa"].Value = "";
                                }
                                else
                                {
                                    commandSaga.Parameters["@tip_o"].Value = "007";
                                    commandSaga.Parameters["@cod"].Value = CodClient;
                                    // The IsSagaPS layout computes the same share; percent is
                                    // assigned in both branches because the VAT entry and the
                                    // note_facturi row below reuse it.
                                    percent = incasare.Valoare * 100 / Total;
                                    commandSaga.Parameters["@tva"].Value =
                                        Math.Round((decimal)percent * Valoare_Tva / 100, 2,
                                            MidpointRounding.AwayFromZero);
                                }

                                try
                                {
                                    commandSaga.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    commandSaga.Transaction.Rollback();
                                    Functions.CloseConnection(commandSaga);
                                    globalShare.MainForm.Invoke(new Action(() =>
                                        Form_MessageBox.Show("Eroare la transferul incasarilor." +
                                                             Environment.NewLine +
                                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                                             Environment.NewLine + ex.Message)));
                                    return false;
                                }

                                // A second entry under the same idNota books the VAT share between
                                // the two fixed accounts, only when the invoice uses VAT on
                                // collection and has non-zero VAT.
                                if (IsTvaIncasareFactura(firmaSaga.IsTvaIncasare) && Valoare_Tva != 0)
                                {
                                    commandSaga.Parameters["@id_nota"].Value = idNota;
                                    commandSaga.Parameters["@validat"].Value = "I";

                                    if (!firmaSaga.IsSagaPS)
                                    {
                                        commandSaga.Parameters["@cont_d"].Value = "4428.TI";
                                        commandSaga.Parameters["@cont_c"].Value = "4427";
                                    }

                                    // The amount is the same rounded share written as tva on the
                                    // receipt entry, 9.50 in the example above, while this entry's
                                    // own tva field is 0.
                                    commandSaga.Parameters["@suma"].Value =
                                        Math.Round((decimal)percent * Valoare_Tva / 100, 2,
                                            MidpointRounding.AwayFromZero);
                                    commandSaga.Parameters["@cod_valuta"].Value = "";
                                    commandSaga.Parameters["@curs"].Value = 0;
                                    commandSaga.Parameters["@suma_val"].Value = 0;
                                    commandSaga.Parameters["@explicatie"].Value =
                                        ("TVA colectata la incasare " + DenumireClient).LEFT(70).Trim();
                                    commandSaga.Parameters["@data"].Value = incasare.Data;
                                    commandSaga.Parameters["@id_cont_d"].Value = "4428.TI";
                                    commandSaga.Parameters["@id_cont_c"].Value = "4427";
                                    commandSaga.Parameters["@categorie"].Value = "";
                                    commandSaga.Parameters["@ndp"].Value = NrIesire;
                                    commandSaga.Parameters["@fel_d"].Value = "TVA - incasare";

                                    if (!firmaSaga.IsSagaPS)
                                    {
                                        commandSaga.Parameters["@tip"].Value = "A";
                                        commandSaga.Parameters["@cod"].Value = CodClient;
                                        commandSaga.Parameters["@plan"].Value = "";
                                        commandSaga.Parameters["@capitol"].Value = "";
                                        commandSaga.Parameters["@articol"].Value = "";
                                        commandSaga.Parameters["@tva"].Value = 0;
                                        commandSaga.Parameters["@sector"].Value = "";
                                        commandSaga.Parameters["@sursa"].Value = "";
                                    }
                                    else
                                    {
                                        commandSaga.Parameters["@tip_o"].Value = "007";
                                        commandSaga.Parameters["@cod"].Value = CodClient;
                                    }

                                    try
                                    {
                                        commandSaga.ExecuteNonQuery();
                                    }
                                    catch (Exception ex)
                                    {
                                        commandSaga.Transaction.Rollback();
                                        Functions.CloseConnection(commandSaga);
                                        globalShare.MainForm.Invoke(new Action(() =>
                                            Form_MessageBox.Show(
                                                "Eroare la transferul tva la incasare." + Environment.NewLine +
                                                "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                                Environment.NewLine + ex.Message)));
                                        return false;
                                    }
                                }

                                // The note_facturi row links idNota to invoice ID with the full
                                // receipt amount; tvainc is the rounded VAT share, or 0 when the
                                // invoice does not use VAT on collection.
                                commandSagaTva.Parameters["id_nota"].Value = idNota;
                                commandSagaTva.Parameters["id_factura"].Value = ID;
                                commandSagaTva.Parameters["data"].Value = incasare.Data;
                                commandSagaTva.Parameters["suma"].Value = incasare.Valoare;
                                commandSagaTva.Parameters["is_storn"].Value = 0;
                                commandSagaTva.Parameters["tvainc"].Value =
                                    !IsTvaIncasareFactura(firmaSaga.IsTvaIncasare)
                                        ? 0
                                        : Math.Round((decimal)percent * Valoare_Tva / 100, 2,
                                            MidpointRounding.AwayFromZero);
                                // tva_p is the Tva of the first line with a non-zero rate, or 0
                                // when no such line exists or the invoice does not use VAT on
                                // collection. Example: lines with rates 0, 19 and 9 give 19.
                                commandSagaTva.Parameters["tva_p"].Value = !IsTvaIncasareFactura(firmaSaga.IsTvaIncasare)
                                    ? 0
                                    : Articole.Where(x => x.Tva != 0).DefaultIfEmpty(new ArticolFacturaSAGA() { Tva = 0 })
                                        .FirstOrDefault().Tva;

                                try
                                {
                                    commandSagaTva.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    // This rollback covers the whole shared transaction, including
                                    // the caller's invoice rows when one was passed in.
                                    commandSagaTva.Transaction.Rollback();
                                    Functions.CloseConnection(commandSagaTva);
                                    globalShare.MainForm.Invoke(new Action(() =>
                                        Form_MessageBox.Show("Eroare la transferul incasarilor." +
                                                             Environment.NewLine +
                                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                                             Environment.NewLine + ex.Message)));
                                    return false;
                                }

                                // These values are what GenereazaFactura later writes to the local
                                // receipt rows; receipts skipped above keep whatever values they
                                // had.
                                incasare.IDNota = idNota;
                                incasare.NDP = NrIesire;
                            }

                            break;
                        }
                }
            }

            // With a caller transaction nothing is committed or closed here.
            if (dbTransaction != null)
                return true;

            commandSaga.Transaction.Commit();

            Functions.CloseConnection(commandSaga);


            return true;
        }

        /// <summary>
        /// Writes consumption documents in two stages, each in its own transaction on the firmaSaga
        /// database: bonuri headers with bon_det lines for consumable lines grouped by CodGestiune
        /// and DenumireGestiune, then special rows for the other lines, expanded through their
        /// recipe when one exists. Afterwards the local comenzi rows are marked and each source
        /// detail row is updated with the document kind and number it went to.
        /// </summary>
        private bool GenereazaConsum(FirmaSAGA firmaSaga)
        {
            // Only documents flagged IsConsum are accepted; any other call returns false without
            // writing.
            if (!IsConsum)
                return false;

            DbCommand commandSaga = firmaSaga.GetDataBaseConnection().CreateCommand();
            Functions.OpenConnection(commandSaga.Connection);

            // The transaction opened here covers the bonuri stage.
            commandSaga.Transaction = commandSaga.Connection.BeginTransaction();

            #region Bon consum

            // Parameter order follows the bonuri column order so the positional variant binds
            // correctly.
            DbTypesCustom.AddParameter(commandSaga, "@id", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(commandSaga, "@nr", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(commandSaga, "@gestiune", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@den_gest", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@den_sal", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@cod_sal", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@explicatie", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@valoare", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSaga, "@validat", EDbCustomTypes.Char);
            DbTypesCustom.AddParameter(commandSaga, "@is_oi", EDbCustomTypes.SmallInt);
            DbTypesCustom.AddParameter(commandSaga, "@comanda", EDbCustomTypes.VarChar);

            if (firmaSaga.IsFb >= 1)
            {
                commandSaga.CommandText = "INSERT INTO bonuri("
                                         + "id,"
                                         + "nr,"
                                         + "data,"
                                         + "gestiune,"
                                         + "den_gest,"
                                         + "den_sal,"
                                         + "cod_sal,"
                                         + "explicatie,"
                                         + "valoare,"
                                         + "validat,"
                                         + "is_oi,"
                                         + "comanda) "
                                         + "VALUES("
                                         + "@id,"
                                         + "@nr,"
                                         + "@data,"
                                         + "@gestiune,"
                                         + "@den_gest,"
                                         + "@den_sal,"
                                         + "@cod_sal,"
                                         + "@explicatie,"
                                         + "@valoare,"
                                         + "@validat,"
                                         + "@is_oi,"
                                         + "@comanda)";
            }
            else
            {
                commandSaga.CommandText = "INSERT INTO bonuri("
                                         + "id,"
                                         + "nr,"
                                         + "data,"
                                         + "gestiune,"
                                         + "den_gest,"
                                         + "den_sal,"
                                         + "cod_sal,"
                                         + "explicatie,"
                                         + "valoare,"
                                         + "validat,"
                                         + "is_oi,"
                                         + "comanda) "
                                         + "VALUES("
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?)";
            }

            // The line command is created from firmaSaga.GetDataBaseConnection and takes over the
            // header command's transaction.
            DbCommand commandSagaBonuri = firmaSaga.GetDataBaseConnection().CreateCommand();
            commandSagaBonuri.Transaction = commandSaga.Transaction;

            DbTypesCustom.AddParameter(commandSagaBonuri, "@id", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@id_u", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@gestiune", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@den_gest", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@cod", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@denumire", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@um", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@den_tip", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@cantitate", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@pret", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@valoare", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@is_prod", EDbCustomTypes.SmallInt);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@comanda", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@plan", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@capitol", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@articol", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@categorie", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSagaBonuri, "@validat", EDbCustomTypes.Char);


            if (firmaSaga.IsFb >= 1)
            {
                commandSagaBonuri.CommandText = "INSERT INTO bon_det("
                                              + "id,"
                                              + "id_u,"
                                              + "data,"
                                              + "gestiune,"
                                              + "den_gest,"
                                              + "cod,"
                                              + "denumire,"
                                              + "um,"
                                              + "den_tip,"
                                              + "cantitate,"
                                              + "pret,"
                                              + "valoare,"
                                              + "is_prod,"
                                              + "comanda,"
                                              + "\"plan\","
                                              + "capitol,"
                                              + "articol,"
                                              + "categorie,"
                                              + "validat) "
                                              + "VALUES("
                                              + "@id,"
                                              + "@id_u,"
                                              + "@data,"
                                              + "@gestiune,"
                                              + "@den_gest,"
                                              + "@cod,"
                                              + "@denumire,"
                                              + "@um,"
                                              + "@den_tip,"
                                              + "@cantitate,"
                                              + "@pret,"
                                              + "@valoare,"
                                              + "@is_prod,"
                                              + "@comanda,"
                                              + "@plan,"
                                              + "@capitol,"
                                              + "@articol,"
                                              + "@categorie,"
                                              + "@validat)";
            }
            else
            {
                commandSagaBonuri.CommandText = "INSERT INTO bon_det("
                                              + "id,"
                                              + "id_u,"
                                              + "data,"
                                              + "gestiune,"
                                              + "den_gest,"
                                              + "cod,"
                                              + "denumire,"
                                              + "um,"
                                              + "den_tip,"
                                              + "cantitate,"
                                              + "pret,"
                                              + "valoare,"
                                              + "is_prod,"
                                              + "comanda,"
                                              + "plan,"
                                              + "capitol,"
                                              + "articol,"
                                              + "categorie,"
                                              + "validat) "
                                              + "VALUES("
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?,"
                                              + "?)";
            }

            string idBon = string.Empty;
            string nrBon = string.Empty;
            decimal cantitateObiect;

            // Consumable lines are grouped by CodGestiune and DenumireGestiune, and each group
            // becomes one bonuri header. Example: three consumable lines in two such groups
            // produce two headers.
            foreach (var gestiune in from articol in Articole where articol.Consumabil group articol by new { articol.CodGestiune, articol.DenumireGestiune })
            {
                try
                {
                    // Both the header id and its number come from firmaSaga inside the open
                    // transaction; the id is converted to text before binding to its Int32
                    // parameter.
                    idBon = firmaSaga.GetNextID(false, commandSaga.Connection, commandSaga.Transaction).ToString();
                    nrBon = firmaSaga.GetNextNr_Protocol_Consum(false, commandSaga.Connection, commandSaga.Transaction, "bonuri");
                    commandSaga.Parameters["@id"].Value = idBon;
                    commandSaga.Parameters["@nr"].Value = nrBon;
                    commandSaga.Parameters["@data"].Value = Data.Date;
                    commandSaga.Parameters["@gestiune"].Value = gestiune.Key.CodGestiune;
                    commandSaga.Parameters["@den_gest"].Value = gestiune.Key.DenumireGestiune;
                    commandSaga.Parameters["@den_sal"].Value = "";
                    commandSaga.Parameters["@cod_sal"].Value = "";
                    commandSaga.Parameters["@explicatie"].Value = "consum PubLine";
                    // The header value is the sum of Valoare over consumable lines with this
                    // CodGestiune; an empty set gives 0.
                    commandSaga.Parameters["@valoare"].Value = Articole.Where(a => a.Consumabil && a.CodGestiune == gestiune.Key.CodGestiune).Select(a => a.Valoare).DefaultIfEmpty(0).Sum();
                    commandSaga.Parameters["@validat"].Value = "";
                    commandSaga.Parameters["@is_oi"].Value = 0;
                    commandSaga.Parameters["@comanda"].Value = "";
                    commandSaga.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    commandSaga.Transaction.Rollback();
                    Functions.CloseConnection(commandSaga.Connection);
                    globalShare.MainForm.Invoke(new Action(() =>
                        Form_MessageBox.Show("Eroare la preluarea numarului de bon de consum." + Environment.NewLine +
                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                             Environment.NewLine + ex.Message)));

                    return false;
                }

                // Detail rows are selected by CodGestiune; each gets a fresh id_u and the header
                // id of its group.
                foreach (ArticolFacturaSAGA articol in Articole.Where(a => a.CodGestiune == gestiune.Key.CodGestiune))
                {
                    commandSagaBonuri.Parameters["@id"].Value = idBon;
                    commandSagaBonuri.Parameters["@id_u"].Value = firmaSaga.GetNextID(false, commandSagaBonuri.Connection, commandSagaBonuri.Transaction);
                    commandSagaBonuri.Parameters["@data"].Value = Data.Date;
                    commandSagaBonuri.Parameters["@gestiune"].Value = gestiune.Key.CodGestiune;
                    commandSagaBonuri.Parameters["@den_gest"].Value = gestiune.Key.DenumireGestiune;
                    commandSagaBonuri.Parameters["@cod"].Value = articol.CodArticol;
                    commandSagaBonuri.Parameters["@denumire"].Value = articol.DenumireArticol;
                    commandSagaBonuri.Parameters["@um"].Value = articol.Um;
                    commandSagaBonuri.Parameters["@den_tip"].Value = articol.DenumireTip;
                    commandSagaBonuri.Parameters["@cantitate"].Value = articol.Cantitate;
                    commandSagaBonuri.Parameters["@pret"].Value = articol.Pret;
                    commandSagaBonuri.Parameters["@valoare"].Value = articol.Valoare;
                    commandSagaBonuri.Parameters["@is_prod"].Value = 0;
                    commandSagaBonuri.Parameters["@comanda"].Value = "";
                    commandSagaBonuri.Parameters["@plan"].Value = "";
                    commandSagaBonuri.Parameters["@capitol"].Value = "";
                    commandSagaBonuri.Parameters["@articol"].Value = "";
                    commandSagaBonuri.Parameters["@categorie"].Value = "";
                    commandSagaBonuri.Parameters["@validat"].Value = "";
                    commandSagaBonuri.ExecuteNonQuery();

                    // The local detail rows behind this line are stamped in memory with the bon
                    // type and number; they reach the database only in the final update block.
                    foreach (DataRow articolDetaliatPubLine in articol.ListaArticoleGrup)
                    {
                        articolDetaliatPubLine["tip_descarcare"] = "bon_consum";
                        articolDetaliatPubLine["nr_descarcare"] = nrBon;
                        articolDetaliatPubLine.EndEdit();
                    }
                }

                try
                {
                    // Commits once per group, right after that group's header and lines.
                    commandSaga.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    commandSaga.Transaction.Rollback();
                    Functions.CloseConnection(commandSaga.Connection);
                    globalShare.MainForm.Invoke(new Action(() =>
                        Form_MessageBox.Show("Eroare la generarea consumului." + Environment.NewLine +
                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                             Environment.NewLine + ex.Message)));

                    return false;
                }
            }

            // The first stage ends here; the special-operation stage reopens the connection and
            // starts a new transaction.
            Functions.CloseConnection(commandSaga.Connection);
            #endregion

            #region Special
            Functions.OpenConnection(commandSaga.Connection);
            commandSaga.Transaction = commandSaga.Connection.BeginTransaction();

            // Clearing and re-adding the parameters lets the same command serve the special table
            // in its column order; price, value, validation and the plan fields are fixed for
            // every row.
            commandSaga.Parameters.Clear();
            DbTypesCustom.AddParameter(commandSaga, "@id", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(commandSaga, "@nr", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(commandSaga, "@gestiune", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@den_gest", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@den_tip", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@cod", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@denumire", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@um", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@operatie", EDbCustomTypes.VarChar).Value = "Descarcare cantitate";
            DbTypesCustom.AddParameter(commandSaga, "@cantitate", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSaga, "@pret", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@valoare", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@validat", EDbCustomTypes.Char).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@plan", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@capitol", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@articol", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@categorie", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@cont", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@explicatie", EDbCustomTypes.VarChar).Value = "import PubLine";
            if (firmaSaga.IsFb >= 1)
            {
                commandSaga.CommandText = "INSERT INTO special("
                                         + "id,"
                                         + "nr,"
                                         + "data,"
                                         + "gestiune,"
                                         + "den_gest,"
                                         + "den_tip,"
                                         + "cod,"
                                         + "denumire,"
                                         + "um,"
                                         + "operatie,"
                                         + "cantitate,"
                                         + "pret,"
                                         + "valoare,"
                                         + "validat,"
                                         + "\"plan\","
                                         + "capitol,"
                                         + "articol,"
                                         + "categorie,"
                                         + "cont,"
                                         + "explicatie) "
                                         + "VALUES("
                                         + "@id,"
                                         + "@nr,"
                                         + "@data,"
                                         + "@gestiune,"
                                         + "@den_gest,"
                                         + "@den_tip,"
                                         + "@cod,"
                                         + "@denumire,"
                                         + "@um,"
                                         + "@operatie,"
                                         + "@cantitate,"
                                         + "@pret,"
                                         + "@valoare,"
                                         + "@validat,"
                                         + "@plan,"
                                         + "@capitol,"
                                         + "@articol,"
                                         + "@categorie,"
                                         + "@cont,"
                                         + "@explicatie)";
            }
            else
            {
                commandSaga.CommandText = "INSERT INTO special("
                                         + "id,"
                                         + "nr,"
                                         + "data,"
                                         + "gestiune,"
                                         + "den_gest,"
                                         + "den_tip,"
                                         + "cod,"
                                         + "denumire,"
                                         + "um,"
                                         + "operatie,"
                                         + "cantitate,"
                                         + "pret,"
                                         + "valoare,"
                                         + "validat,"
                                         + "plan,"
                                         + "capitol,"
                                         + "articol,"
                                         + "categorie,"
                                         + "cont,"
                                         + "explicatie) "
                                         + "VALUES("
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?)";
            }

            // cantitateObiect is the divisor for recipe quantities; it is read only right after
            // GetBrut sets it for the current line.
            cantitateObiect = 1;
            // Lines not marked Consumabil each get their own document number from
            // GetNextNr_Protocol_Consum for the special table.
            foreach (ArticolFacturaSAGA articol in Articole.Where(a => !a.Consumabil))
            {
                string nrSpecial;
                try
                {
                    nrSpecial = firmaSaga.GetNextNr_Protocol_Consum(false, commandSaga.Connection, commandSaga.Transaction, "special");
                }
                catch (Exception ex)
                {
                    commandSaga.Transaction.Rollback();
                    Functions.CloseConnection(commandSaga.Connection);
                    Form_MessageBox.Show("Eroare la preluarea numarului de document pentru ecranul 'Operatii speciale'." + Environment.NewLine + "Asigurati-va ca aveti instalata ultima versiune a programului Saga." + Environment.NewLine + ex.Message);
                    return false;
                }

                // Lines with recipe rows are written as one special row per ingredient; lines
                // without recipe rows are written as themselves.
                if (articol.ArticoleReteta.Count != 0)
                {
                    cantitateObiect = GetBrut(articol);
                    foreach (DataRow drArticolReteta in articol.ArticoleReteta)
                    {
                        commandSaga.Parameters["@id"].Value = firmaSaga.GetNextID(false, commandSaga.Connection, commandSaga.Transaction);
                        commandSaga.Parameters["@nr"].Value = nrSpecial;
                        commandSaga.Parameters["@data"].Value = Data.Date;
                        commandSaga.Parameters["@gestiune"].Value = drArticolReteta["cod_gestiune"];
                        commandSaga.Parameters["@den_gest"].Value = drArticolReteta["denumire_gestiune"];
                        commandSaga.Parameters["@den_tip"].Value = drArticolReteta["den_tip"];
                        commandSaga.Parameters["@cod"].Value = drArticolReteta["operatie"];
                        commandSaga.Parameters["@denumire"].Value = drArticolReteta["denumire"];
                        commandSaga.Parameters["@um"].Value = drArticolReteta["um"];
                        // Ingredient quantity is line quantity times recipe quantity divided by
                        // the gross yield, rounded to 2 places with Math.Round's default to-even
                        // rule. Example: 3 × 0.150 / 2 = 0.225, which rounds to 0.22.
                        commandSaga.Parameters["@cantitate"].Value = Math.Round(articol.Cantitate * decimal.Parse(drArticolReteta["cantitate"].ToString()) / cantitateObiect, 2);
                        // The account is ContProtocol for protocol documents and ContCheltuieli
                        // otherwise; the branch without a recipe uses ContCheltuieli.
                        commandSaga.Parameters["@cont"].Value = IsProtocol ? articol.ContProtocol : articol.ContCheltuieli;

                        try
                        {
                            commandSaga.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            commandSaga.Transaction.Rollback();
                            Functions.CloseConnection(commandSaga.Connection);
                            globalShare.MainForm.Invoke(new Action(() =>
                            Form_MessageBox.Show("Eroare la generarea documentului in ecranul 'Operatii speciale'." + Environment.NewLine +
                                                 "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                                 Environment.NewLine + ex.Message)));
                            return false;
                        }
                    }
                }
                else
                {
                    commandSaga.Parameters["@id"].Value = firmaSaga.GetNextID(false, commandSaga.Connection, commandSaga.Transaction);
                    commandSaga.Parameters["@nr"].Value = nrSpecial;
                    commandSaga.Parameters["@data"].Value = Data.Date;
                    commandSaga.Parameters["@gestiune"].Value = articol.CodGestiune;
                    commandSaga.Parameters["@den_gest"].Value = articol.DenumireGestiune;
                    commandSaga.Parameters["@den_tip"].Value = articol.DenumireTip;
                    commandSaga.Parameters["@cod"].Value = articol.CodArticol;
                    commandSaga.Parameters["@denumire"].Value = articol.DenumireArticol;
                    commandSaga.Parameters["@um"].Value = articol.Um;
                    commandSaga.Parameters["@cantitate"].Value = articol.Cantitate;
                    commandSaga.Parameters["@cont"].Value = articol.ContCheltuieli;
                    try
                    {
                        commandSaga.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        commandSaga.Transaction.Rollback();
                        Functions.CloseConnection(commandSaga.Connection);
                        globalShare.MainForm.Invoke(new Action(() =>
                            Form_MessageBox.Show("Eroare la generarea documentului in ecranul 'Operatii speciale'." + Environment.NewLine +
                                                 "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                                 Environment.NewLine + ex.Message)));
                        return false;
                    }
                }

                // The stamp records which special document each source row went to; it is written
                // to comenzi_detalii in the final block.
                foreach (DataRow articolDetaliatPubLine in articol.ListaArticoleGrup)
                {
                    articolDetaliatPubLine["tip_descarcare"] = "operatii_speciale";
                    articolDetaliatPubLine["nr_descarcare"] = nrSpecial;
                    articolDetaliatPubLine.EndEdit();
                }
            }

            try
            {
                commandSaga.Transaction.Commit();
            }
            catch (Exception ex)
            {
                commandSaga.Transaction.Rollback();
                Functions.CloseConnection(commandSaga.Connection);
                globalShare.MainForm.Invoke(new Action(() =>
                    Form_MessageBox.Show("Eroare la generarea documentului in ecranul 'Operatii speciale'." + Environment.NewLine +
                                         "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                         Environment.NewLine + ex.Message)));
                return false;
            }

            Functions.CloseConnection(commandSaga.Connection);
            #endregion



            #region Actualizare comenzi si comenzi_detalii
            // Local stamping runs in its own Firebird transaction on the server connection, after
            // both external stages have committed.
            FbCommand commandUpdateComenzi = new FbCommand();
            commandUpdateComenzi.Connection = globalShare.GetDataConnectionServer();
            commandUpdateComenzi.CommandText = "UPDATE comenzi SET nr_factura=@nr_factura WHERE id=@id";
            commandUpdateComenzi.Parameters.Add("@nr_factura", FbDbType.VarChar);
            commandUpdateComenzi.Parameters.Add("@id", FbDbType.Integer);
            try
            {
                Functions.OpenConnection(commandUpdateComenzi.Connection);
                commandUpdateComenzi.Transaction = commandUpdateComenzi.Connection.BeginTransaction();
                foreach (DataRow dr in Comenzi)
                {
                    // Orders get the literal "Protocol" or "Consum" as their number instead of an
                    // invoice number.
                    dr["nr_factura"] = IsProtocol ? "Protocol" : "Consum";
                    commandUpdateComenzi.Parameters["@nr_factura"].Value = dr["nr_factura"];
                    commandUpdateComenzi.Parameters["@id"].Value = int.Parse(dr["id"].ToString());
                    commandUpdateComenzi.ExecuteNonQuery();
                }

                commandUpdateComenzi.Parameters.Clear();
                commandUpdateComenzi.CommandText = "UPDATE comenzi_detalii SET tip_descarcare=@tip_descarcare,nr_descarcare=@nr_descarcare WHERE id=@id";
                commandUpdateComenzi.Parameters.Add("@tip_descarcare", FbDbType.VarChar);
                commandUpdateComenzi.Parameters.Add("@nr_descarcare", FbDbType.VarChar);
                commandUpdateComenzi.Parameters.Add("@id", FbDbType.Integer);


                // Each source detail row is updated from the tip_descarcare and nr_descarcare
                // values stamped on it earlier in this method.
                foreach (ArticolFacturaSAGA facturaSaga in Articole)
                {
                    foreach (DataRow detaliuArticolComanda in facturaSaga.ListaArticoleGrup)
                    {
                        commandUpdateComenzi.Parameters["@tip_descarcare"].Value = detaliuArticolComanda["tip_descarcare"].ToString();
                        commandUpdateComenzi.Parameters["@nr_descarcare"].Value = detaliuArticolComanda["nr_descarcare"].ToString();
                        commandUpdateComenzi.Parameters["@id"].Value = detaliuArticolComanda["id"];
                        commandUpdateComenzi.ExecuteNonQuery();
                    }
                }

                commandUpdateComenzi.Transaction.Commit();
            }
            catch
            {
                // A failure rolls back only the local updates, since the external documents are
                // already committed; finally closes the connection in every case.
                commandUpdateComenzi.Transaction?.Rollback();
                return false;
            }
            finally
            {
                Functions.CloseConnection(commandUpdateComenzi.Connection);
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Writes one special-operation document per line with positive quantity for protocol and
        /// consumption documents, inside one transaction on the firmaSaga database, then marks the
        /// local orders and updates their detail rows. Unlike the invoice path it writes no
        /// receipts and draws no invoice number.
        /// </summary>
        private bool GenereazaProtocol(FirmaSAGA firmaSaga)
        {
            // Returns false unless at least one of the two flags is set.
            if (!IsProtocol && !IsConsum)
                return false;

            DbCommand commandSaga = firmaSaga.GetDataBaseConnection().CreateCommand();

            Functions.OpenConnection(commandSaga.Connection);
            commandSaga.Transaction = commandSaga.Connection.BeginTransaction();

            #region add parameters

            DbTypesCustom.AddParameter(commandSaga, "@id", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(commandSaga, "@nr", EDbCustomTypes.VarChar);
            // The date is set once here because every row of the document shares Data.Date.
            DbTypesCustom.AddParameter(commandSaga, "@data", EDbCustomTypes.Date).Value = Data.Date;
            DbTypesCustom.AddParameter(commandSaga, "@gestiune", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@den_gest", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@den_tip", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@cod", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@denumire", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@um", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@operatie", EDbCustomTypes.VarChar).Value = "Descarcare cantitate";
            DbTypesCustom.AddParameter(commandSaga, "@cantitate", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(commandSaga, "@pret", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@valoare", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(commandSaga, "@validat", EDbCustomTypes.Char).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@plan", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@capitol", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@articol", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@categorie", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(commandSaga, "@cont", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(commandSaga, "@explicatie", EDbCustomTypes.VarChar).Value = "import PubLine";

            if (firmaSaga.IsFb >= 1)
            {
                // sector and sursa are literals: every row gets sector 'P' and an empty sursa.
                commandSaga.CommandText = "INSERT INTO special("
                                         + "id,"
                                         + "nr,"
                                         + "data,"
                                         + "gestiune,"
                                         + "den_gest,"
                                         + "den_tip,"
                                         + "cod,"
                                         + "denumire,"
                                         + "um,"
                                         + "operatie,"
                                         + "cantitate,"
                                         + "pret,"
                                         + "valoare,"
                                         + "validat,"
                                         + "\"plan\","
                                         + "capitol,"
                                         + "articol,"
                                         + "categorie,"
                                         + "cont,"
                                         + "explicatie,"
                                         + "sector,"
                                         + "sursa) "
                                         + "VALUES("
                                         + "@id,"
                                         + "@nr,"
                                         + "@data,"
                                         + "@gestiune,"
                                         + "@den_gest,"
                                         + "@den_tip,"
                                         + "@cod,"
                                         + "@denumire,"
                                         + "@um,"
                                         + "@operatie,"
                                         + "@cantitate,"
                                         + "@pret,"
                                         + "@valoare,"
                                         + "@validat,"
                                         + "@plan,"
                                         + "@capitol,"
                                         + "@articol,"
                                         + "@categorie,"
                                         + "@cont,"
                                         + "@explicatie,"
                                         + "'P',"
                                         + "'')";
            }
            else
            {
                commandSaga.CommandText = "INSERT INTO special("
                                         + "id,"
                                         + "nr,"
                                         + "data,"
                                         + "gestiune,"
                                         + "den_gest,"
                                         + "den_tip,"
                                         + "cod,"
                                         + "denumire,"
                                         + "um,"
                                         + "operatie,"
                                         + "cantitate,"
                                         + "pret,"
                                         + "valoare,"
                                         + "validat,"
                                         + "plan,"
                                         + "capitol,"
                                         + "articol,"
                                         + "categorie,"
                                         + "cont,"
                                         + "explicatie,"
                                         + "sector,"
                                         + "sursa) "
                                         + "VALUES("
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "?,"
                                         + "'P',"
                                         + "'')";
            }

            #endregion

            decimal cantitateObiect = 1;
            foreach (ArticolFacturaSAGA articol in Articole)
            {
                // Zero and negative quantities are skipped entirely, so their source rows are not
                // stamped either.
                if (articol.Cantitate <= 0)
                    continue;
                string nrProtocol;
                try
                {
                    // Each line gets its own document number, so a protocol with several lines
                    // yields several special documents.
                    nrProtocol = firmaSaga.GetNextNr_Protocol_Consum(false, commandSaga.Connection,
                        commandSaga.Transaction, "special");
                }
                catch (Exception ex)
                {
                    commandSaga.Transaction.Rollback();
                    Functions.CloseConnection(commandSaga.Connection);
                    Form_MessageBox.Show("Eroare la preluarea numarului de protocol." + Environment.NewLine +
                                         "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                         Environment.NewLine + ex.Message);
                    return false;
                }

                // Unstocked items are written off through their recipe, whatever it contains; with
                // an empty recipe nothing is written, but the source rows are still stamped.
                if (articol.Nestocat)
                {
                    // GetBrut is queried even for an empty recipe; it returns 1 on any error.
                    cantitateObiect = GetBrut(articol);
                    foreach (DataRow drArticolReteta in articol.ArticoleReteta)
                    {
                        commandSaga.Parameters["@id"].Value =
                            firmaSaga.GetNextID(false, commandSaga.Connection, commandSaga.Transaction);
                        commandSaga.Parameters["@nr"].Value = nrProtocol;
                        commandSaga.Parameters["@gestiune"].Value = drArticolReteta["Cod_Gestiune"];
                        commandSaga.Parameters["@den_gest"].Value = drArticolReteta["Denumire_Gestiune"];
                        commandSaga.Parameters["@den_tip"].Value = drArticolReteta["den_tip"];
                        commandSaga.Parameters["@cod"].Value = drArticolReteta["operatie"];
                        commandSaga.Parameters["@denumire"].Value = drArticolReteta["denumire"];
                        commandSaga.Parameters["@um"].Value = drArticolReteta["um"];
                        // Same formula as the consumption path, but rounded to 3 places. Example:
                        // 3 × 0.150 / 2 = 0.225 stays 0.225.
                        commandSaga.Parameters["@cantitate"].Value = Math.Round(articol.Cantitate * decimal.Parse(drArticolReteta["cantitate"].ToString()) / cantitateObiect, 3);
                        // Consumption documents write an empty account; only protocol documents
                        // use ContProtocol.
                        commandSaga.Parameters["@cont"].Value = IsProtocol ? articol.ContProtocol : "";

                        try
                        {
                            commandSaga.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            commandSaga.Transaction.Rollback();
                            Functions.CloseConnection(commandSaga.Connection);
                            Form_MessageBox.Show("Eroare la generarea protocolului." + Environment.NewLine +
                                                 "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                                 Environment.NewLine + ex.Message);
                            return false;
                        }
                    }
                }
                else
                {
                    commandSaga.Parameters["@id"].Value =
                        firmaSaga.GetNextID(false, commandSaga.Connection, commandSaga.Transaction);
                    commandSaga.Parameters["@nr"].Value = nrProtocol;
                    commandSaga.Parameters["@gestiune"].Value = articol.CodGestiune;
                    commandSaga.Parameters["@den_gest"].Value = articol.DenumireGestiune;
                    commandSaga.Parameters["@den_tip"].Value = articol.DenumireTip;
                    // The code is trimmed here, while the recipe branch writes the recipe row's
                    // operatie column as the code.
                    commandSaga.Parameters["@cod"].Value = articol.CodArticol.Trim();
                    commandSaga.Parameters["@denumire"].Value = articol.DenumireArticol;
                    commandSaga.Parameters["@um"].Value = articol.Um;
                    commandSaga.Parameters["@cantitate"].Value = articol.Cantitate;
                    commandSaga.Parameters["@cont"].Value = IsProtocol ? articol.ContProtocol : "";
                    try
                    {
                        commandSaga.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        commandSaga.Transaction.Rollback();
                        Functions.CloseConnection(commandSaga.Connection);
                        Form_MessageBox.Show("Eroare la generarea protocolului." + Environment.NewLine +
                                             "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                             Environment.NewLine + ex.Message);
                        return false;
                    }
                }

                foreach (DataRow articolDetaliatPubLine in articol.ListaArticoleGrup)
                {
                    articolDetaliatPubLine["tip_descarcare"] = "operatii_speciale";
                    articolDetaliatPubLine["nr_descarcare"] = nrProtocol;
                    articolDetaliatPubLine.EndEdit();
                }
            }

            try
            {
                commandSaga.Transaction.Commit();
            }
            catch (Exception ex)
            {
                commandSaga.Transaction.Rollback();
                Functions.CloseConnection(commandSaga.Connection);
                globalShare.MainForm.Invoke(new Action(() =>
                    Form_MessageBox.Show("Eroare la generarea protocolului." + Environment.NewLine +
                                         "Asigurati-va ca aveti instalata ultima versiune a programului Saga." +
                                         Environment.NewLine + ex.Message)));
                return false;
            }

            Functions.CloseConnection(commandSaga.Connection);

            #region Actualizare comenzi si comenzi_detalii
            FbCommand commandUpdateComenzi = new FbCommand();
            commandUpdateComenzi.Connection = globalShare.GetDataConnectionServer();
            commandUpdateComenzi.CommandText = "UPDATE comenzi SET nr_factura=@nr_factura,data_factura=@data_factura WHERE id=@id";
            commandUpdateComenzi.Parameters.Add("@nr_factura", FbDbType.VarChar);
            commandUpdateComenzi.Parameters.Add("@data_factura", FbDbType.Date);
            commandUpdateComenzi.Parameters.Add("@id", FbDbType.Integer);
            // NrIesire takes the same label that is written to the orders below.
            NrIesire = IsProtocol ? "Protocol" : "Consum";
            try
            {
                Functions.OpenConnection(commandUpdateComenzi.Connection);
                commandUpdateComenzi.Transaction = commandUpdateComenzi.Connection.BeginTransaction();
                foreach (DataRow dr in Comenzi)
                {
                    dr["nr_factura"] = IsProtocol ? "Protocol" : "Consum";
                    dr.EndEdit();
                    commandUpdateComenzi.Parameters["@nr_factura"].Value = dr["nr_factura"];
                    // data_factura receives Data here; the consumption path updates only
                    // nr_factura.
                    commandUpdateComenzi.Parameters["@data_factura"].Value = Data;
                    commandUpdateComenzi.Parameters["@id"].Value = int.Parse(dr["id"].ToString());
                    commandUpdateComenzi.ExecuteNonQuery();
                }

                commandUpdateComenzi.Parameters.Clear();
                commandUpdateComenzi.CommandText = "UPDATE comenzi_detalii SET tip_descarcare=@tip_descarcare, nr_descarcare=@nr_descarcare WHERE id=@id";
                commandUpdateComenzi.Parameters.Add("@tip_descarcare", FbDbType.VarChar);
                commandUpdateComenzi.Parameters.Add("@nr_descarcare", FbDbType.VarChar);
                commandUpdateComenzi.Parameters.Add("@id", FbDbType.Integer);


                foreach (ArticolFacturaSAGA facturaSaga in Articole)
                {
                    foreach (DataRow detaliuArticolComanda in facturaSaga.ListaArticoleGrup)
                    {
                        commandUpdateComenzi.Parameters["@tip_descarcare"].Value = detaliuArticolComanda["tip_descarcare"].ToString();
                        commandUpdateComenzi.Parameters["@nr_descarcare"].Value = detaliuArticolComanda["nr_descarcare"].ToString();
                        commandUpdateComenzi.Parameters["@id"].Value = detaliuArticolComanda["id"];
                        commandUpdateComenzi.ExecuteNonQuery();
                    }
                }

                commandUpdateComenzi.Transaction.Commit();
            }
            catch
            {
                // A local failure returns false although the special documents are already
                // committed externally; finally closes the connection either way.
                commandUpdateComenzi.Transaction?.Rollback();
                return false;
            }
            finally
            {
                Functions.CloseConnection(commandUpdateComenzi.Connection);
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Reads the gross yield of the line's article from the local articole table by code and
        /// CodGestiune, as the divisor for recipe quantities. NULL becomes 1 in SQL, 0 becomes 1
        /// here, and any error returns 1. Example: brut 0.5 doubles each ingredient quantity.
        /// </summary>
        private decimal GetBrut(ArticolFacturaSAGA articol)
        {
            try
            {
                decimal brut = 1;
                FbCommand commandSELECT = new FbCommand("", globalShare.GetDataConnectionServer());
                commandSELECT.CommandText = "SELECT coalesce(brut,1.000) as brut from articole where cod=@cod and cod_gestiune=@cod_gestiune";
                commandSELECT.Parameters.Add("@cod", FbDbType.VarChar).Value = articol.CodArticol;
                commandSELECT.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articol.CodGestiune;
                Functions.OpenConnection(commandSELECT.Connection);
                // With no matching row ExecuteScalar returns null, ToString throws and the catch
                // yields 1; the text is parsed with the current culture.
                brut = decimal.Parse(commandSELECT.ExecuteScalar().ToString());
                Functions.CloseConnection(commandSELECT.Connection);
                return brut == 0 ? 1 : brut;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>
        /// Describes the transfer data rather than the invoice fields; InfoTransfer and its
        /// ClientTransfer must be set, or this throws NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return "Tip: " + InfoTransfer.TipDocumentTransfer + "; " + InfoTransfer.ClientTransfer.Cod + ";" +
                   InfoTransfer.ClientTransfer.Denumire + ";" + InfoTransfer.ClientTransfer.Analitic;
        }

        #endregion

        private void InsMMOD()
        {
        }
    }

}
