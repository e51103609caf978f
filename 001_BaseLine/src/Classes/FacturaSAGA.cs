/*
 * Posts an outgoing document, either an invoice with its payments or a protocol/consumption
 * write-off, into the accounting database reached through FirmaSAGA. It then writes the new
 * document number and IDs back to the order or reservation database from globalShare. The
 * constructors fill the header from an order row and can also build FacturaSAGAArticol lines from
 * an article table, counting only rows that are not cancelled. GenereazaFactura is the entry
 * point: it opens one transaction, takes an ID and a number, inserts the iesiri header and the
 * ies_det lines, and calls TransferaIncasari on that same transaction before it commits. The IsFb
 * flag picks named or positional parameters and IsSagaPS picks the column set. Most failures
 * inside a transaction roll back, close the connection, show a message box and return false.
 */
using BaseLine.Forms;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace BaseLine.Classes
{
    /// <summary>
    /// One outgoing document. The header fields are set by a constructor or by the caller. Articole
    /// holds the lines to post, and Comenzi or IDCazari name the source records that receive the
    /// resulting number. ID and NrIesire are overwritten when the document is posted.
    /// </summary>
    public class FacturaSAGA
    {
        /// <summary>
        /// Origin of the document. The constructors choose only Restaurant or Magazin. Hotel has to
        /// be set by the caller, and it makes the write-back update camere_rezervari by IDCazari
        /// instead of comenzi by Comenzi.
        /// </summary>
        public enum TipFactura
        {
            Restaurant,
            Magazin,
            Hotel
        }

        /// <summary>
        /// Public backing list for Articole. Code that reads it directly can see null, while
        /// reading through the Articole property creates an empty list first.
        /// </summary>
        public List<FacturaSAGAArticol> _articole;

        /// <summary>
        /// The value "NA" means no type has been set by hand. Any other value, even "", takes
        /// priority in Tip over IsConsum, IsAlteModalitatiIncasare and the account check.
        /// </summary>
        private string _tip = "NA";

        /// <summary>
        /// Empty header with ID -1 and blank strings, so the string checks in Tip and
        /// GenereazaFactura do not hit null. Incasari and IdComenzi stay null, so Incasari must be
        /// assigned before GenereazaFactura reaches the payment loops.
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
            // Restaurant when the running product is named "PubLine", otherwise Magazin. Both lead
            // to the same comenzi write-back branch in GenereazaFactura.
            ProvenientaFactura = globalShare.ProductName == "PubLine" ? TipFactura.Restaurant : TipFactura.Magazin;
        }

        /// <summary>
        /// Header taken straight from one order row, including its stored totals. No article lines
        /// are loaded, so GenereazaFactura would insert a header with no ies_det rows unless the
        /// caller fills Articole.
        /// </summary>
        public FacturaSAGA(DataRow drComanda)
        {
            Comenzi = new List<DataRow> { drComanda };
            IDCazari = new List<int>();
            Rezervari = new List<DataRow>();
            Use = false;
            ID = -1;
            // A non-blank invoice number taken from the row makes GenereazaFactura skip the whole
            // insert path and return true.
            NrIesire = drComanda["nr_factura"].ToString().Trim();
            CodClient = drComanda["cod_client"].ToString().Trim();
            DenumireClient = drComanda["denumire_client"].ToString().LEFT(48);
            ContClient = drComanda["cont_client"].ToString().Trim();
            // Both the document date and the due date come from data_incasare with the time
            // dropped. A DBNull value turns into "" and makes DateTime.Parse throw
            // FormatException.
            Data = DateTime.Parse(drComanda["data_incasare"].ToString()).Date;
            Scadent = DateTime.Parse(drComanda["data_incasare"].ToString()).Date;
            // Amounts go through ToString and decimal.Parse, so they are read with the current
            // culture's number format.
            Valoare = decimal.Parse(drComanda["valoare"].ToString());
            Valoare_Tva = decimal.Parse(drComanda["valoare_tva"].ToString());
            Total = decimal.Parse(drComanda["total"].ToString());
            CodAgent = "";
            DenumireAgent = "";
            ProvenientaFactura = globalShare.ProductName == "PubLine" ? TipFactura.Restaurant : TipFactura.Magazin;
        }

        /// <summary>
        /// Like the single-row constructor, but the three totals are recomputed from the article
        /// table instead of read from the order row.
        /// </summary>
        public FacturaSAGA(DataRow drComanda, DataTable articole)
        {
            Comenzi = new List<DataRow> { drComanda };
            IDCazari = new List<int>();
            Rezervari = new List<DataRow>();
            Articole = new List<FacturaSAGAArticol>();
            Use = false;
            ID = -1;
            NrIesire = drComanda["nr_factura"].ToString().Trim();
            CodClient = drComanda["cod_client"].ToString().Trim();
            DenumireClient = drComanda["denumire_client"].ToString().LEFT(48);
            ContClient = drComanda["cont_client"].ToString().Trim();
            Data = DateTime.Parse(drComanda["data_incasare"].ToString()).Date;
            Scadent = DateTime.Parse(drComanda["data_incasare"].ToString()).Date;
            // Each total sums only rows whose ANULAT flag parses as false, and DefaultIfEmpty(0)
            // yields 0 for an empty table. For example, valoare 10, 5 (cancelled) and 7 gives
            // Valoare 17.
            Valoare = articole.AsEnumerable().Where(articol => !articol["ANULAT"].ParseBoolObject()).Select(articol => decimal.Parse(articol["valoare"].ToString())).DefaultIfEmpty(0).Sum();
            Valoare_Tva = articole.AsEnumerable().Where(articol => !articol["ANULAT"].ParseBoolObject()).Select(articol => decimal.Parse(articol["valoare_tva"].ToString())).DefaultIfEmpty(0).Sum();
            Total = articole.AsEnumerable().Where(articol => !articol["ANULAT"].ParseBoolObject()).Select(articol => decimal.Parse(articol["total"].ToString())).DefaultIfEmpty(0).Sum();
            CodAgent = "";
            DenumireAgent = "";
            ProvenientaFactura = globalShare.ProductName == "PubLine" ? TipFactura.Restaurant : TipFactura.Magazin;

            // Uses the same cancelled-row filter as the sums above, so the lines posted to ies_det
            // add up to the header totals. DataRow column lookup ignores case, so "anulat" and
            // "ANULAT" name the same column.
            foreach (DataRow dr in articole.Rows)
            {
                if (!dr["anulat"].ParseBoolObject())
                    Articole.Add(new FacturaSAGAArticol(this, dr));
            }
        }

        /// <summary>
        /// Creates the list on first read, so loops such as those in GenereazaFactura and
        /// TransferaIncasari never see null through this property.
        /// </summary>
        public List<FacturaSAGAArticol> Articole
        {
            get
            {
                if (_articole == null)
                    _articole = new List<FacturaSAGAArticol>();

                return _articole;
            }
            set
            {
                _articole = value;
            }
        }

        /// <summary>
        /// Order rows behind this document. When it is posted, their nr_factura and client fields
        /// are changed in memory, and the matching comenzi rows are updated by their id column.
        /// </summary>
        public List<DataRow> Comenzi { get; set; }

        public List<int> IdComenzi { get; set; }

        /// <summary>
        /// Payments posted by TransferaIncasari and then written back to comenzi_incasari or
        /// rezervari_incasari. It is not initialised here, so it must be set before posting.
        /// </summary>
        public List<Incasare> Incasari { get; set; }

        public List<DataRow> Rezervari { get; set; }

        /// <summary>
        /// Reservation ids updated in camere_rezervari when ProvenientaFactura is Hotel.
        /// </summary>
        public List<int> IDCazari { get; set; }

        public bool Use { get; set; }

        /// <summary>
        /// -1 until GenereazaFactura fills it with the new id_iesire. That value is also used as
        /// id_factura in note_facturi and as id_iesire in the write-back.
        /// </summary>
        public int ID { get; set; }

        public TipFactura ProvenientaFactura { get; set; }

        /// <summary>
        /// Document type letter, checked in a fixed order: a protocol gives "P", then a hand-set
        /// value, consumption gives "C", other payment methods give "", a client account starting
        /// with "5" gives "B", and anything else gives "". TransferaIncasari posts payments only
        /// when this is "".
        /// </summary>
        public string Tip
        {
            get
            {
                if (IsProtocol)
                    return "P";
                if (_tip != "NA")//am setat manual tipul
                    return _tip;
                if (IsConsum)
                    return "C";
                if (IsAlteModalitatiIncasare)
                    return "";
                // Example: ContClient "5xyz" with no flags set and no manual type gives "B". This
                // turns off tvai and fills nr_bonuri in the header insert.
                if (ContClient.StartsWith("5"))
                    return "B";
                else return "";
            }
            set
            {
                _tip = value;
            }
        }
        /// <summary>
        /// Fixed operation code written to tip_o in the IsSagaPS header insert. TransferaIncasari
        /// writes the same literal on its own.
        /// </summary>
        public string TipOperatie
        {
            get
            {
                return "007";
            }
        }
        /// <summary>
        /// IsProtocol and IsConsum both send GenereazaFactura to GenereazaProtocol. IsProtocol also
        /// changes Tip to "P" and sets the expense account in GenereazaConsum.
        /// </summary>
        public bool IsProtocol { get; set; }
        public bool IsConsum { get; set; }
        public bool IsAlteModalitatiIncasare { get; set; }
        public string NrIesire { get; set; }
        public string CodClient { get; set; }
        public string DenumireClient { get; set; }
        public string ContClient { get; set; }
        public string CodAgent { get; set; }
        public string DenumireAgent { get; set; }
        public DateTime Data { get; set; }
        public DateTime Scadent { get; set; }
        public decimal Valoare { get; set; }
        public decimal Valoare_Tva { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// Written to the header only when Tip is "B". Other types write 0.
        /// </summary>
        public int NrBonuri { get; set; }
        /// <summary>
        /// Series passed to GetNrIesire. It stays null unless the caller sets it.
        /// </summary>
        public string SerieFactura { get; set; }

        /// <summary>
        /// Returns an empty string whatever its arguments are.
        /// </summary>
        public string GetTipDocument(string stare_comanda, string analitic_client)
        {
            return "";
        }

        /// <summary>
        /// Returns true either after a full post or when nothing had to be done. Nothing is posted
        /// unless the client code is set and the invoice number is still blank. The return value is
        /// false after a handled error.
        /// </summary>
        public bool GenereazaFactura(FirmaSAGA firmaSaga)
        {
            if (IsProtocol || IsConsum) return GenereazaProtocol(firmaSaga);
            if (IsConsum) return GenereazaConsum(firmaSaga);
            // An existing NrIesire marks the document as already invoiced, so a second call does
            // not post it again.
            if (CodClient != string.Empty && NrIesire.Trim() == string.Empty)
            {
                // One connection and transaction cover the ID, the number, the header, every line
                // and the payment notes, so a failure at any step can roll all of them back
                // together.
                DbCommand cmd = firmaSaga.GetDataBaseConnection().CreateCommand();
                cmd.Connection.OpenConnection();
                cmd.Transaction = cmd.Connection.BeginTransaction();
                bool isPS = firmaSaga.IsSagaPS;
                //preluam nr. document pentru cel care foloseste Saga
                try
                {
                    // Taken inside the same transaction so the new ID is released if anything
                    // later rolls back. The same ID is later written as id_iesire on every ies_det
                    // row.
                    ID = firmaSaga.GetNextID(back_End: false, connection: cmd.Connection, transaction: cmd.Transaction);//Preluam un nr. de ID si din baza de date
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();
                    cmd.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la preluarea ID factura!");
                    return false;
                }

                try
                {
                    // Numbering depends on Tip, so any manual type or flag must be set before this
                    // call.
                    NrIesire = firmaSaga.GetNrIesire(Tip, back_End: false, connection: cmd.Connection, transaction: cmd.Transaction, serie: SerieFactura);
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();
                    cmd.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la preluarea Nr. iesire!");
                    return false;
                }

                // Header values for the iesiri insert. They are added in the same order as the
                // column list, because the positional "?" variants bind parameters by position.
                DbTypesCustom.AddParameter(cmd, "@id_iesire", EDbCustomTypes.Numeric).Value = ID;
                DbTypesCustom.AddParameter(cmd, "@nr_iesire", EDbCustomTypes.VarChar).Value = NrIesire;
                DbTypesCustom.AddParameter(cmd, "@cod", EDbCustomTypes.VarChar).Value = CodClient;
                DbTypesCustom.AddParameter(cmd, "@denumire", EDbCustomTypes.VarChar).Value = DenumireClient;
                DbTypesCustom.AddParameter(cmd, "@data", EDbCustomTypes.Date).Value = Data;
                DbTypesCustom.AddParameter(cmd, "@scadent", EDbCustomTypes.Date).Value = Scadent;
                DbTypesCustom.AddParameter(cmd, "@baza_tva", EDbCustomTypes.Double).Value = Valoare;
                DbTypesCustom.AddParameter(cmd, "@tva", EDbCustomTypes.Double).Value = Valoare_Tva;
                DbTypesCustom.AddParameter(cmd, "@total", EDbCustomTypes.Double).Value = Total;
                DbTypesCustom.AddParameter(cmd, "@validat", EDbCustomTypes.Char).Value = "";
                DbTypesCustom.AddParameter(cmd, "@neachitat", EDbCustomTypes.Double).Value = 0;
                DbTypesCustom.AddParameter(cmd, "@adaos", EDbCustomTypes.Double).Value = 0;
                DbTypesCustom.AddParameter(cmd, "@cont_cli", EDbCustomTypes.VarChar).Value = ContClient;
                DbTypesCustom.AddParameter(cmd, "@agent", EDbCustomTypes.VarChar).Value = CodAgent;
                DbTypesCustom.AddParameter(cmd, "@den_agent", EDbCustomTypes.VarChar).Value = DenumireAgent;
                DbTypesCustom.AddParameter(cmd, "@tip", EDbCustomTypes.VarChar).Value = Tip;
                DbTypesCustom.AddParameter(cmd, "@accize", EDbCustomTypes.Double).Value = 0;
                DbTypesCustom.AddParameter(cmd, "@cont_d_a", EDbCustomTypes.VarChar).Value = "";
                DbTypesCustom.AddParameter(cmd, "@cont_c_a", EDbCustomTypes.VarChar).Value = "";
                DbTypesCustom.AddParameter(cmd, "@tiparit", EDbCustomTypes.Numeric).Value = 0;
                DbTypesCustom.AddParameter(cmd, "@curs_ref", EDbCustomTypes.Numeric).Value = 0;
                DbTypesCustom.AddParameter(cmd, "@data_doc", EDbCustomTypes.Date).Value = Data;
                // tvai is 1 only when the document is not a "B" type and the firm uses VAT on
                // collection. Otherwise it is 0.
                DbTypesCustom.AddParameter(cmd, "@tvai", EDbCustomTypes.SmallInt).Value = Tip != "B" ? firmaSaga.IsTvaIncasare ? 1 : 0 : 0;
                DbTypesCustom.AddParameter(cmd, "@nr_bonuri", EDbCustomTypes.Integer).Value = Tip != "B" ? 0 : NrBonuri;//completez numarul de bonuri doar pentru bonuri
                //Nu pot genera note de contabilitate cu data < 01.01.2013 pt. ca nu exista plan de conturi pentru 2012
                DateTime currentTime = globalShare.GetCurrentTimeStampFirebirdServer(null);
                // The check compares the Firebird server's current time, not the document Data,
                // and it overrides the @tvai value set just above.
                if (currentTime.Date < new DateTime(2013, 1, 1))
                    cmd.Parameters["@tvai"].Value = 0;

                // The IsSagaPS schema takes an extra tip_o column, and the other schema takes
                // comanda instead. Each parameter is added last so that it lines up with its
                // column in the positional form.
                if (isPS)
                {
                    DbTypesCustom.AddParameter(cmd, "@tip_o", EDbCustomTypes.VarChar).Value = TipOperatie;
                    // When IsFb is at least 1 the statement uses named @ parameters. Otherwise it
                    // uses positional placeholders, so the order in which parameters were added
                    // decides the binding.
                    if (firmaSaga.IsFb >= 1)
                        cmd.CommandText = "INSERT INTO iesiri(id_iesire,nr_iesire,cod,denumire,data,scadent,baza_tva,tva,total,validat,neachitat,"
                                          + "adaos,cont_cli,agent,den_agent,tip,accize,cont_d_a,cont_c_a,tiparit,curs_ref,data_doc,"
                                          + "tvai,nr_bonuri,tip_o,inf_suplm) "
                                          + "VALUES(@id_iesire,@nr_iesire,@cod,@denumire,@data,@scadent,@baza_tva,@tva,@total,@validat,"
                                          + "@neachitat,@adaos,@cont_cli,@agent,@den_agent,@tip,@accize,@cont_d_a,@cont_c_a,@tiparit,"
                                          + "@curs_ref,@data_doc,@tvai,@nr_bonuri,@tip_o,'-')";
                    else
                        cmd.CommandText = "INSERT INTO iesiri(id_iesire,nr_iesire,cod,denumire,data,scadent,baza_tva,tva,total,validat,"
                                          + "neachitat,adaos,cont_cli,agent,den_agent,tip,accize,cont_d_a,cont_c_a,tiparit,curs_ref,"
                                          + "data_doc,tvai,nr_bonuri,tip_o,inf_suplm,d_lock) VALUES(?,?,?,?,?,?,?,?,?,?,"
                                          + "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'-',{})";
                }
                else
                {
                    DbTypesCustom.AddParameter(cmd, "@comanda", EDbCustomTypes.VarChar).Value = "";
                    if (firmaSaga.IsFb >= 1)
                        cmd.CommandText = "INSERT INTO iesiri(id_iesire,nr_iesire,cod,denumire,data,scadent,baza_tva,tva,total,validat,"
                                          + "neachitat,adaos,cont_cli,agent,den_agent,tip,accize,cont_d_a,cont_c_a,"
                                          + "tiparit,curs_ref,data_doc,tvai,nr_bonuri,comanda,inf_suplm) VALUES(@id_iesire,@nr_iesire,"
                                          + "@cod,@denumire,@data,@scadent,@baza_tva,@tva,@total,@validat,@neachitat,@adaos,@cont_cli,"
                                          + "@agent,@den_agent,@tip,@accize,@cont_d_a,@cont_c_a,@tiparit,@curs_ref,@data_doc,@tvai,"
                                          + "@nr_bonuri,@comanda,'-')";
                    else
                        cmd.CommandText = "INSERT INTO iesiri(id_iesire,nr_iesire,cod,denumire,data,scadent,baza_tva,tva,total,validat,"
                                            + "neachitat,adaos,cont_cli,agent,den_agent,tip,accize,cont_d_a,cont_c_a,"
                                            + "tiparit,curs_ref,data_doc,tvai,nr_bonuri,comanda,inf_suplm,d_lock) VALUES(?,?,"
                                            + "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'-',{})";
                }
                try
                {
                    // Header insert. A failure here rolls back the ID and number taken above.
                    cmd.ExecuteNonQuery();//generam factura
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();
                    cmd.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la generarea facturii!");
                    return false;
                }

                //generam articolele facturii
                cmd.Parameters.Clear();
                // Line parameters are declared once with sizes and reused for every article. Only
                // their values change inside the loop.
                DbTypesCustom.AddParameter(cmd, "@id_u", EDbCustomTypes.Numeric, 10, 0);
                DbTypesCustom.AddParameter(cmd, "@id_iesire", EDbCustomTypes.Numeric, 10, 0);
                DbTypesCustom.AddParameter(cmd, "@gestiune", EDbCustomTypes.VarChar, 4);
                DbTypesCustom.AddParameter(cmd, "@den_gest", EDbCustomTypes.VarChar, 24);
                DbTypesCustom.AddParameter(cmd, "@cod", EDbCustomTypes.VarChar, 16);
                DbTypesCustom.AddParameter(cmd, "@denumire", EDbCustomTypes.VarChar, 60);
                DbTypesCustom.AddParameter(cmd, "@den_tip", EDbCustomTypes.VarChar, 36);
                DbTypesCustom.AddParameter(cmd, "@um", EDbCustomTypes.VarChar, 5);
                DbTypesCustom.AddParameter(cmd, "@tva_art", EDbCustomTypes.Numeric, 2, 0);
                DbTypesCustom.AddParameter(cmd, "@cantitate", EDbCustomTypes.Numeric, 14, 3);
                DbTypesCustom.AddParameter(cmd, "@pret_unitar", EDbCustomTypes.Numeric, 16, 4);
                DbTypesCustom.AddParameter(cmd, "@valoare", EDbCustomTypes.Numeric, 15, 2);
                // These defaults are set again on every article in the loop below.
                DbTypesCustom.AddParameter(cmd, "@tva_ded", EDbCustomTypes.Numeric, 15, 2).Value = 0;
                DbTypesCustom.AddParameter(cmd, "@total", EDbCustomTypes.Numeric, 15, 2);
                DbTypesCustom.AddParameter(cmd, "@adaos", EDbCustomTypes.Numeric, 15, 2).Value = 0;
                DbTypesCustom.AddParameter(cmd, "@cont", EDbCustomTypes.VarChar, 20);
                DbTypesCustom.AddParameter(cmd, "@text_supl", EDbCustomTypes.VarChar, 240);
                DbTypesCustom.AddParameter(cmd, "@discount", EDbCustomTypes.Numeric, 10, 5).Value = 0;
                DbTypesCustom.AddParameter(cmd, "@plan", EDbCustomTypes.VarChar, 1).Value = "";
                DbTypesCustom.AddParameter(cmd, "@capitol", EDbCustomTypes.VarChar, 1).Value = "";
                DbTypesCustom.AddParameter(cmd, "@articol", EDbCustomTypes.VarChar, 1).Value = "";
                DbTypesCustom.AddParameter(cmd, "@categorie", EDbCustomTypes.VarChar, 16).Value = "";
                DbTypesCustom.AddParameter(cmd, "@sector", EDbCustomTypes.VarChar, 1).Value = "";
                DbTypesCustom.AddParameter(cmd, "@tip_o", EDbCustomTypes.VarChar, 3).Value = "";
                DbTypesCustom.AddParameter(cmd, "@is_marfa", EDbCustomTypes.SmallInt).Value = 1;
                DbTypesCustom.AddParameter(cmd, "@nr_storno", EDbCustomTypes.VarChar, 10).Value = "";

                // Same choice as for the header: IsSagaPS adds tip_o and is_marfa, the other
                // schema writes nr_storno, and IsFb chooses named or positional binding.
                if (isPS)
                {
                    if (firmaSaga.IsFb >= 1)
                        cmd.CommandText = "INSERT INTO ies_det(id_u,id_iesire,gestiune,den_gest,cod,denumire,den_tip,um,tva_art,cantitate,"
                                          + "pret_unitar,valoare,tva_ded,total,adaos,cont,text_supl,discount,\"plan\",capitol,articol,"
                                          + "categorie,tip_o,is_marfa,sector,sursa) VALUES(@id_u,@id_iesire,"
                                          + "@gestiune,@den_gest,@cod,@denumire,@den_tip,@um,@tva_art,@cantitate,@pret_unitar,@valoare,"
                                          + "@tva_ded,@total,@adaos,@cont,@text_supl,@discount,@plan,@capitol,@articol,@categorie,@tip_o,"
                                          + "@is_marfa,@sector,'')";
                    else
                        cmd.CommandText = "INSERT INTO ies_det(id_u,id_iesire,gestiune,den_gest,cod,denumire,den_tip,um,tva_art,cantitate,"
                                          + "pret_unitar,valoare,tva_ded,total,adaos,cont,text_supl,discount,plan,capitol,articol,"
                                          + "categorie,sector,tip_o,is_marfa,sursa) VALUES(?,?,?,?,?,?,?,?,?,?,"
                                          + "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'')";
                }
                else
                {
                    if (firmaSaga.IsFb >= 1)
                        cmd.CommandText = "INSERT INTO ies_det(id_u,id_iesire,gestiune,den_gest,cod,denumire,den_tip,um,tva_art,cantitate,"
                                          + "pret_unitar,valoare,tva_ded,total,adaos,cont,text_supl,discount,\"plan\",capitol,articol,categorie,"
                                          + "sector,nr_storno,sursa) VALUES(@id_u,@id_iesire,"
                                          + "@gestiune,@den_gest,@cod,@denumire,@den_tip,@um,@tva_art,@cantitate,@pret_unitar,"
                                          + "@valoare,@tva_ded,@total,@adaos,@cont,@text_supl,@discount,@plan,@capitol,@articol,@categorie,@sector,"
                                          + "@nr_storno,'')";
                    else
                        cmd.CommandText = "INSERT INTO ies_det(id_u,id_iesire,gestiune,den_gest,cod,denumire,den_tip,um,tva_art,cantitate,"
                                          + "pret_unitar,valoare,tva_ded,total,adaos,cont,text_supl,discount,plan,capitol,articol,categorie,"
                                          + "sector,nr_storno,sursa) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'')";
                }

                // One ies_det row per article. When Articole is empty, the header is committed
                // without lines.
                foreach (FacturaSAGAArticol articol in Articole)
                {
                    try
                    {
                        // Each line gets its own id_u from the same transaction, so the IDs taken
                        // for lines are released too if a later line fails.
                        cmd.Parameters["@id_u"].Value = firmaSaga.GetNextID(false, cmd.Connection, cmd.Transaction);
                    }
                    catch (Exception ex)
                    {
                        cmd.Transaction.Rollback();
                        cmd.Connection.CloseConnection();
                        Form_MessageBox.Show(ex.Message, "Eroare la preluarea id_u din iesiri detalii!");
                        return false;
                    }

                    // Links the line to the header inserted above through the shared ID.
                    cmd.Parameters["@id_iesire"].Value = ID;
                    cmd.Parameters["@gestiune"].Value = articol.CodGestiune;
                    cmd.Parameters["@den_gest"].Value = articol.DenumireGestiune;
                    cmd.Parameters["@cod"].Value = articol.CodArticol;
                    cmd.Parameters["@denumire"].Value = articol.DenumireArticol;
                    cmd.Parameters["@den_tip"].Value = articol.DenumireTip;
                    cmd.Parameters["@um"].Value = articol.Um;
                    cmd.Parameters["@tva_art"].Value = articol.Tva;
                    cmd.Parameters["@cantitate"].Value = articol.Cantitate;
                    cmd.Parameters["@pret_unitar"].Value = articol.Pret;
                    cmd.Parameters["@valoare"].Value = articol.Valoare;
                    cmd.Parameters["@tva_ded"].Value = articol.Valoare_Tva;
                    cmd.Parameters["@total"].Value = articol.Total;
                    // Constant fields are reset on every pass so that no value is carried over
                    // from an earlier article.
                    cmd.Parameters["@adaos"].Value = 0;
                    cmd.Parameters["@cont"].Value = articol.ContVenituri;
                    // Null or empty text is written as "" rather than as a null value.
                    cmd.Parameters["@text_supl"].Value = string.IsNullOrEmpty(articol.TextSuplimentar) ? "" : articol.TextSuplimentar;
                    cmd.Parameters["@discount"].Value = 0;
                    cmd.Parameters["@plan"].Value = "";
                    cmd.Parameters["@capitol"].Value = "";
                    cmd.Parameters["@articol"].Value = "";
                    // Lines with no category are written with sector "P". Lines that have a
                    // category get an empty sector.
                    cmd.Parameters["@categorie"].Value = string.IsNullOrEmpty(articol.Categorie) ? "" : articol.Categorie;
                    cmd.Parameters["@sector"].Value = string.IsNullOrEmpty(articol.Categorie) ? "P" : "";
                    try
                    {
                        // Prepare and execute run on every article. Any error rolls back the
                        // header and all earlier lines.
                        cmd.Prepare();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        cmd.Transaction.Rollback();
                        cmd.Connection.CloseConnection();
                        Form_MessageBox.Show(ex.Message, "Eroare la adaugarea datelor in iesiri detalii!");
                        return false;
                    }
                }

                // Payments are posted on the open transaction and not committed there, so they
                // commit or roll back together with the invoice.
                if (!TransferaIncasari(firmaSaga, cmd.Transaction))
                    return false;

                try
                {
                    // The single commit for ID, number, header, lines and payment notes.
                    cmd.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();
                    cmd.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la generarea facturii!");
                    return false;
                }

                // The accounting connection is closed before the write-back, which runs after the
                // commit and outside any transaction.
                cmd.Connection.CloseConnection();

                //actualizam si baza de date a comenzilor
                FirebirdSql.Data.FirebirdClient.FbCommand cmdOracle = globalShare.GetDataConnectionServer().CreateCommand();
                // Second command on the same server connection, used for payment rows.
                FirebirdSql.Data.FirebirdClient.FbCommand cmdPaymentsOracle = cmdOracle.Connection.CreateCommand();
                // Restaurant and Magazin update comenzi and comenzi_incasari, and Hotel updates
                // camere_rezervari and rezervari_incasari.
                switch (ProvenientaFactura)
                {
                    case TipFactura.Restaurant:
                    case TipFactura.Magazin:
                        cmdOracle.CommandText = "UPDATE comenzi SET nr_factura=@nr_factura,cod_client=@cod_client,denumire_client=@denumire_client,"
                                                + "cont_client=@cont_client,tvai=@tvai,data_factura=@data_factura,tip_doc=@tip_doc,id_iesire=@id_iesire WHERE id=@id";
                        cmdOracle.Parameters.Add("@nr_factura", FbDbType.VarChar);
                        cmdOracle.Parameters.Add("@cod_client", FbDbType.VarChar);
                        cmdOracle.Parameters.Add("@denumire_client", FbDbType.VarChar);
                        cmdOracle.Parameters.Add("@cont_client", FbDbType.VarChar);
                        cmdOracle.Parameters.Add("@tvai", FbDbType.SmallInt);
                        cmdOracle.Parameters.Add("@data_factura", FbDbType.TimeStamp);
                        // tip_doc is set once, outside the loop, because Tip is the same for every
                        // order row.
                        cmdOracle.Parameters.Add("@tip_doc", FbDbType.VarChar).Value = Tip;
                        cmdOracle.Parameters.Add("@id_iesire", FbDbType.Integer);
                        cmdOracle.Parameters.Add("@id", FbDbType.Integer);

                        cmdPaymentsOracle.CommandText = "UPDATE comenzi_incasari SET id_nota=@id_nota,ndp=@ndp WHERE id=@id";
                        cmdPaymentsOracle.Parameters.Add("@id_nota", FbDbType.Integer);
                        cmdPaymentsOracle.Parameters.Add("@ndp", FbDbType.VarChar);
                        cmdPaymentsOracle.Parameters.Add("@id", FbDbType.Integer);
                        // Each order row is updated in memory and then in the database with the
                        // same values, so the caller's DataTable matches what was stored.
                        foreach (DataRow dr in Comenzi)
                        {
                            dr["nr_factura"] = NrIesire;
                            dr["cod_client"] = CodClient;
                            dr["denumire_client"] = DenumireClient;
                            dr["cont_client"] = ContClient;
                            // Stores the firm's VAT-on-collection setting, not the tvai value
                            // computed for the header.
                            dr["tvai"] = firmaSaga.IsTvaIncasare;//conform datelor specificate la setarile pt salvarea facturilor
                            dr.EndEdit();
                            cmdOracle.Parameters["@nr_factura"].Value = NrIesire;
                            cmdOracle.Parameters["@cod_client"].Value = CodClient;
                            cmdOracle.Parameters["@denumire_client"].Value = DenumireClient;
                            cmdOracle.Parameters["@cont_client"].Value = ContClient;
                            cmdOracle.Parameters["@tvai"].Value = firmaSaga.IsTvaIncasare;
                            cmdOracle.Parameters["@data_factura"].Value = Data;
                            cmdOracle.Parameters["@id_iesire"].Value = ID;
                            // The row's id is parsed to int, so a null or non-numeric id throws
                            // here, after the accounting commit.
                            cmdOracle.Parameters["@id"].Value = int.Parse(dr["id"].ToString());
                            // The connection is opened and closed for each row and there is no
                            // transaction, so rows updated before an error stay updated.
                            cmdOracle.Connection.OpenConnection();
                            cmdOracle.ExecuteNonQuery();
                            cmdOracle.Connection.CloseConnection();

                            cmdPaymentsOracle.Connection.OpenConnection();
                            // All payments are written again for every order row, with the same
                            // note ID and number each time.
                            foreach (Incasare inc in Incasari)
                            {
                                // Payments with no account were not posted, so their rows are left
                                // as they are.
                                if (inc.ContSaga == "")
                                    continue;
                                foreach (DataRow inc_id in inc.Incasari)
                                {
                                    // IDNota and NDP were stored on the Incasare by
                                    // TransferaIncasari during the post.
                                    cmdPaymentsOracle.Parameters["@id_nota"].Value = inc.IDNota;
                                    cmdPaymentsOracle.Parameters["@ndp"].Value = inc.NDP;
                                    cmdPaymentsOracle.Parameters["@id"].Value = inc_id["id"];
                                    cmdPaymentsOracle.ExecuteNonQuery();
                                }
                            }
                            cmdPaymentsOracle.Connection.CloseConnection();
                        }
                        break;
                    // Hotel documents are keyed by the reservation ids in IDCazari, not by the
                    // rows in Comenzi, and no in-memory rows are changed.
                    case TipFactura.Hotel:
                        cmdOracle.CommandText = "UPDATE camere_rezervari SET cod_client=@cod_client,denumire_client=@denumire_client,"
                                                + "cont_client=@cont_client,nr_factura=@nr_factura,data_factura=@data_factura,tvai=@tvai,id_iesire=@id_iesire WHERE id=@id";
                        cmdOracle.Parameters.Add("@cod_client", FbDbType.VarChar);
                        cmdOracle.Parameters.Add("@denumire_client", FbDbType.VarChar);
                        cmdOracle.Parameters.Add("@cont_client", FbDbType.VarChar);
                        cmdOracle.Parameters.Add("@nr_factura", FbDbType.VarChar);
                        cmdOracle.Parameters.Add("@data_factura", FbDbType.TimeStamp);
                        cmdOracle.Parameters.Add("@tvai", FbDbType.SmallInt);
                        cmdOracle.Parameters.Add("@id_iesire", FbDbType.Integer);
                        cmdOracle.Parameters.Add("@id", FbDbType.Integer);

                        cmdPaymentsOracle.CommandText = "UPDATE rezervari_incasari SET id_nota=@id_nota,ndp=@ndp WHERE id=@id";
                        cmdPaymentsOracle.Parameters.Add("@id_nota", FbDbType.Integer);
                        cmdPaymentsOracle.Parameters.Add("@ndp", FbDbType.VarChar);
                        cmdPaymentsOracle.Parameters.Add("@id", FbDbType.Integer);
                        // One update of the reservation per id, followed by the same payment
                        // write-back as for orders.
                        foreach (int idCazare in IDCazari)
                        {
                            cmdOracle.Parameters["@cod_client"].Value = CodClient;
                            cmdOracle.Parameters["@denumire_client"].Value = DenumireClient;
                            cmdOracle.Parameters["@cont_client"].Value = ContClient;
                            cmdOracle.Parameters["@nr_factura"].Value = NrIesire;
                            cmdOracle.Parameters["@data_factura"].Value = Data;
                            cmdOracle.Parameters["@tvai"].Value = firmaSaga.IsTvaIncasare;//conform datelor specificate la setarile pt salvarea facturilor
                            cmdOracle.Parameters["@id_iesire"].Value = ID;
                            cmdOracle.Parameters["@id"].Value = idCazare;
                            cmdOracle.Connection.OpenConnection();
                            cmdOracle.ExecuteNonQuery();
                            cmdOracle.Connection.CloseConnection();

                            cmdPaymentsOracle.Connection.OpenConnection();
                            foreach (Incasare inc in Incasari)
                            {
                                if (inc.ContSaga == "")
                                    continue;
                                foreach (DataRow inc_id in inc.Incasari)
                                {
                                    cmdPaymentsOracle.Parameters["@id_nota"].Value = inc.IDNota;
                                    cmdPaymentsOracle.Parameters["@ndp"].Value = inc.NDP;
                                    cmdPaymentsOracle.Parameters["@id"].Value = inc_id["id"];
                                    cmdPaymentsOracle.ExecuteNonQuery();
                                }
                            }
                            cmdPaymentsOracle.Connection.CloseConnection();
                        }
                        break;
                }
            }
            // Also reached when CodClient is empty or NrIesire is already set, in which case
            // nothing was written.
            return true;
        }

        /// <summary>
        /// Posts one registru entry per payment, plus a VAT-on-collection entry when that applies,
        /// and links each one to the invoice in note_facturi. With a transaction passed in, it
        /// joins that transaction and leaves the commit to the caller. Without one, it opens and
        /// commits its own.
        /// </summary>
        private bool TransferaIncasari(FirmaSAGA firmaSaga, DbTransaction dbTransaction = null)
        {
            // Only documents whose Tip is "" have their payments posted here. Types such as "B",
            // "P" and "C" return true without writing anything.
            if (Tip != "") return true;//pentru bonuri, protocol sau consum nu se transfera incasarile
            DbCommand cmd;
            // Reusing the caller's connection lets the inserts run in the caller's transaction.
            if (dbTransaction != null)
                cmd = dbTransaction.Connection.CreateCommand();
            else
                cmd = firmaSaga.GetDataBaseConnection().CreateCommand();

            // Parameters are added in registru column order so that the positional variants bind
            // correctly. The IsSagaPS schema replaces cont_d/cont_c with ip and has no tip, plan,
            // capitol, articol, sector or sursa.
            DbTypesCustom.AddParameter(cmd, "@id_nota", EDbCustomTypes.Numeric, 10, 0);
            DbTypesCustom.AddParameter(cmd, "@validat", EDbCustomTypes.Char);
            if (!firmaSaga.IsSagaPS)
            {
                DbTypesCustom.AddParameter(cmd, "@cont_d", EDbCustomTypes.VarChar);
                DbTypesCustom.AddParameter(cmd, "@cont_c", EDbCustomTypes.VarChar);
            }
            else
            {
                DbTypesCustom.AddParameter(cmd, "@ip", EDbCustomTypes.VarChar).Value = "IF";
            }
            DbTypesCustom.AddParameter(cmd, "@suma", EDbCustomTypes.Numeric, 15, 2);
            DbTypesCustom.AddParameter(cmd, "@cod_valuta", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@curs", EDbCustomTypes.Numeric, 15, 4);
            DbTypesCustom.AddParameter(cmd, "@suma_val", EDbCustomTypes.Numeric, 14, 2);
            DbTypesCustom.AddParameter(cmd, "@explicatie", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(cmd, "@id_cont_d", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@id_cont_c", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@categorie", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmd, "@ndp", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@fel_d", EDbCustomTypes.VarChar).Value = "Banca";
            if (!firmaSaga.IsSagaPS)
            {
                DbTypesCustom.AddParameter(cmd, "@tip", EDbCustomTypes.Char).Value = "A";
                DbTypesCustom.AddParameter(cmd, "@cod", EDbCustomTypes.VarChar);
                DbTypesCustom.AddParameter(cmd, "@plan", EDbCustomTypes.Char).Value = "";
                DbTypesCustom.AddParameter(cmd, "@capitol", EDbCustomTypes.Char).Value = "";
                DbTypesCustom.AddParameter(cmd, "@articol", EDbCustomTypes.Char).Value = "";
                DbTypesCustom.AddParameter(cmd, "@tva", EDbCustomTypes.Numeric, 15, 2);
                DbTypesCustom.AddParameter(cmd, "@sector", EDbCustomTypes.Char);
                DbTypesCustom.AddParameter(cmd, "@sursa", EDbCustomTypes.VarChar);
            }
            else
            {
                DbTypesCustom.AddParameter(cmd, "@tip_o", EDbCustomTypes.VarChar);
                DbTypesCustom.AddParameter(cmd, "@cod", EDbCustomTypes.VarChar);
                DbTypesCustom.AddParameter(cmd, "@tva", EDbCustomTypes.Numeric, 15, 2);
            }

            // Command that links a note to the invoice. It shares the connection and, further
            // down, the transaction of the registru command.
            DbCommand cmdNote = cmd.Connection.CreateCommand();
            // These parameter names have no "@" prefix, and they are looked up by the same names
            // further down.
            DbTypesCustom.AddParameter(cmdNote, "id_nota", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdNote, "id_factura", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdNote, "data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(cmdNote, "suma", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdNote, "is_storn", EDbCustomTypes.SmallInt);
            DbTypesCustom.AddParameter(cmdNote, "tvainc", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdNote, "tva_p", EDbCustomTypes.Numeric);
            // The asoc column exists only in the IsSagaPS note_facturi table and is always written
            // as false.
            if (firmaSaga.IsSagaPS)
                DbTypesCustom.AddParameter(cmdNote, "asoc", EDbCustomTypes.Boolean).Value = false;
            // IsFb picks named or positional binding for both commands, and IsSagaPS picks their
            // column sets.
            if (firmaSaga.IsFb >= 1)
            {
                if (firmaSaga.IsSagaPS)
                {
                    cmd.CommandText = "INSERT INTO registru(id_nota, validat, ip, suma, cod_valuta, curs, suma_val, explicatie, data, id_cont_d, "
                                      + "id_cont_c, categorie, ndp, fel_d, tip_o, cod, tva) VALUES(@id_nota, @validat, @ip, @suma, @cod_valuta, "
                                      + "@curs, @suma_val, @explicatie, @data, @id_cont_d, @id_cont_c, @categorie, @ndp, @fel_d, @tip_o, @cod, @tva)";
                    cmdNote.CommandText = "INSERT INTO note_facturi(id_nota,id_factura,data,suma,is_storn,tvainc,tva_p,asoc) "
                                          + "VALUES(@id_nota,@id_factura,@data,@suma,@is_storn,@tvainc,@tva_p,@asoc)";
                }
                else
                {
                    cmd.CommandText = "INSERT INTO registru(id_nota, validat, cont_d, cont_c, suma, cod_valuta, curs, "
                                       + "suma_val, explicatie, data, id_cont_d, id_cont_c, categorie, ndp, fel_d, tip, cod, "
                                       + "\"plan\", capitol, articol,tva,sector,sursa) VALUES(@id_nota, @validat, @cont_d, @cont_c, @suma, "
                                       + "@cod_valuta, @curs, @suma_val, @explicatie, @data, @id_cont_d, @id_cont_c, @categorie, @ndp, "
                                       + "@fel_d, @tip, @cod, @plan, @capitol, @articol,@tva,@sector,@sursa)";
                    cmdNote.CommandText = "INSERT INTO note_facturi(id_nota,id_factura,data,suma,is_storn,tvainc,tva_p) "
                                          + "VALUES(@id_nota,@id_factura,@data,@suma,@is_storn,@tvainc,@tva_p)";
                }
            }
            else
            {
                if (firmaSaga.IsSagaPS)
                {
                    cmd.CommandText = "INSERT INTO registru(id_nota, validat, ip, suma, cod_valuta, curs, suma_val, explicatie, data, id_cont_d, "
                                      + "id_cont_c, categorie, ndp, fel_d, tip_o, cod, tva) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmdNote.CommandText = "INSERT INTO note_facturi(id_nota,id_factura,data,suma,is_storn,tvainc,tva_p,asoc) "
                                          + "VALUES(?, ?, ?, ?, ?, ?, ?, ?)";
                }
                else
                {
                    cmd.CommandText = "INSERT INTO registru(id_nota, validat, cont_d, cont_c, suma, cod_valuta, curs, "
                                       + "suma_val, explicatie, data, id_cont_d, id_cont_c, categorie, ndp, fel_d, tip, cod, "
                                       + "plan, capitol, articol,tva,sector,sursa) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, "
                                       + "?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmdNote.CommandText = "INSERT INTO note_facturi(id_nota,id_factura,data,suma,is_storn,tvainc,tva_p) "
                                          + "VALUES(?, ?, ?, ?, ?, ?, ?)";
                }
            }
            cmd.Connection.OpenConnection();
            // With no transaction passed in, a new one is started here and committed at the end of
            // the method.
            cmd.Transaction = dbTransaction == null ? cmd.Connection.BeginTransaction() : dbTransaction;
            cmdNote.Transaction = cmd.Transaction;
            // contIncasare and fel_d are kept across payments. When an account matches none of the
            // prefixes below, fel_d still holds the previous payment's value, or "" for the first
            // payment.
            string contIncasare = "", fel_d = "";
            int id = 0;
            // FirstOrDefault returns the first prefix in array order that the account starts with,
            // or null when none matches, and null selects no case below.
            string[] tipuri_conturi = new string[] { "5121", "5311", "5125" };
            decimal procent;
            // Each payment becomes its own note. Payments whose method is not listed, or whose
            // configured account is empty, are skipped, and their IDNota and NDP are left
            // unchanged.
            foreach (Incasare inc in Incasari)
            {
                switch (inc.ModalitatePlata)
                {
                    case ModalitatiPlata.NUMERAR:
                        contIncasare = ConfigGlobal.cont_incasare_numerar;
                        break;
                    case ModalitatiPlata.CARD:
                    case ModalitatiPlata.CEC:
                        contIncasare = ConfigGlobal.cont_incasare_card;
                        break;
                    case ModalitatiPlata.BONURI:
                        contIncasare = ConfigGlobal.cont_incasare_bonuri;
                        break;
                    case ModalitatiPlata.ALTE_MODALITATI:
                        contIncasare = ConfigGlobal.cont_incasare_altemodalitati;
                        break;
                    default:
                        // Any other payment method is not posted.
                        continue;
                }
                if (contIncasare == "") continue;
                switch (tipuri_conturi.FirstOrDefault(s => contIncasare.StartsWith(s)))
                {
                    case "5311"://casa
                        fel_d = "Casa";
                        break;
                    case "5121"://banca
                        fel_d = "Banca";
                        break;
                    case "5125":
                        fel_d = "Diverse";
                        break;
                }
                // Taken outside any try, so a failure to get the ID propagates without the
                // rollback that the handlers below perform.
                id = firmaSaga.GetNextID(back_End: false, connection: cmd.Connection, transaction: cmd.Transaction);
                cmd.Parameters["@id_nota"].Value = id;
                cmd.Parameters["@validat"].Value = "I";
                if (!firmaSaga.IsSagaPS)
                {
                    cmd.Parameters["@cont_d"].Value = contIncasare;
                    // Debit goes to the payment account and credit to the client account, and
                    // these are repeated in id_cont_d and id_cont_c.
                    cmd.Parameters["@cont_c"].Value = ContClient;
                }
                cmd.Parameters["@suma"].Value = inc.Valoare;
                cmd.Parameters["@cod_valuta"].Value = "";
                cmd.Parameters["@curs"].Value = 0;
                cmd.Parameters["@suma_val"].Value = 0;
                // The description is the invoice number followed by the client name, cut with
                // LEFT(70) and trimmed.
                cmd.Parameters["@explicatie"].Value = (NrIesire + " " + DenumireClient).LEFT(70).Trim();
                cmd.Parameters["@data"].Value = inc.Data;
                cmd.Parameters["@id_cont_d"].Value = contIncasare;
                cmd.Parameters["@id_cont_c"].Value = ContClient;
                cmd.Parameters["@categorie"].Value = "";
                // ndp holds the invoice number, which is later written back to the payment rows.
                cmd.Parameters["@ndp"].Value = NrIesire;
                cmd.Parameters["@fel_d"].Value = fel_d;
                // The share of the invoice that this payment covers, as a percentage. For example,
                // Total 200 and a payment of 50 give 25, and with Valoare_Tva 38 the VAT below is
                // 25 × 38 / 100 = 9.50. A Total of zero makes this division throw.
                procent = inc.Valoare * 100 / Total;
                if (!firmaSaga.IsSagaPS)
                {
                    cmd.Parameters["@tip"].Value = "A";
                    cmd.Parameters["@cod"].Value = CodClient;
                    cmd.Parameters["@plan"].Value = "";
                    cmd.Parameters["@capitol"].Value = "";
                    cmd.Parameters["@articol"].Value = "";
                    // Rounded to 2 decimals with midpoints going away from zero, so 9.505 becomes
                    // 9.51.
                    cmd.Parameters["@tva"].Value = Math.Round(procent * Valoare_Tva / 100, 2, MidpointRounding.AwayFromZero);
                    cmd.Parameters["@sector"].Value = "";
                    cmd.Parameters["@sursa"].Value = "";
                }
                else
                {
                    cmd.Parameters["@tip_o"].Value = "007";
                    cmd.Parameters["@cod"].Value = CodClient;
                    cmd.Parameters["@tva"].Value = Math.Round(procent * Valoare_Tva / 100, 2, MidpointRounding.AwayFromZero);
                }
                try
                {
                    // A failure rolls back the transaction, even when it belongs to the caller.
                    // GenereazaFactura then returns false without touching the transaction again.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();
                    cmd.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la transferul incasarilor!");
                    return false;
                }

                //generez nota de TVA incasare
                if (firmaSaga.IsTvaIncasare && Valoare_Tva != 0)
                {
                    // The VAT line reuses the id_nota of the payment line just inserted, so both
                    // rows form one note.
                    cmd.Parameters["@id_nota"].Value = id;
                    cmd.Parameters["@validat"].Value = "I";
                    if (!firmaSaga.IsSagaPS)
                    {
                        // The VAT line moves the VAT share between two fixed accounts, and its own
                        // @tva is 0 because the amount is carried in @suma.
                        cmd.Parameters["@cont_d"].Value = "4428.TI";
                        cmd.Parameters["@cont_c"].Value = "4427";
                    }
                    // Same share of VAT as the payment line. For example, 25% of 38 gives 9.50.
                    cmd.Parameters["@suma"].Value = Math.Round(procent * Valoare_Tva / 100, 2, MidpointRounding.AwayFromZero);
                    cmd.Parameters["@cod_valuta"].Value = "";
                    cmd.Parameters["@curs"].Value = 0;
                    cmd.Parameters["@suma_val"].Value = 0;
                    cmd.Parameters["@explicatie"].Value = ("TVA colectata la incasare " + DenumireClient).LEFT(70).Trim();
                    cmd.Parameters["@data"].Value = inc.Data;
                    cmd.Parameters["@id_cont_d"].Value = "4428.TI";
                    cmd.Parameters["@id_cont_c"].Value = "4427";
                    cmd.Parameters["@categorie"].Value = "";
                    cmd.Parameters["@ndp"].Value = NrIesire;
                    cmd.Parameters["@fel_d"].Value = "TVA - incasare";
                    if (!firmaSaga.IsSagaPS)
                    {
                        cmd.Parameters["@tip"].Value = "A";
                        cmd.Parameters["@cod"].Value = CodClient;
                        cmd.Parameters["@plan"].Value = "";
                        cmd.Parameters["@capitol"].Value = "";
                        cmd.Parameters["@articol"].Value = "";
                        cmd.Parameters["@tva"].Value = 0;
                        cmd.Parameters["@sector"].Value = "";
                        cmd.Parameters["@sursa"].Value = "";
                    }
                    else
                    {
                        cmd.Parameters["@tip_o"].Value = "007";
                        cmd.Parameters["@cod"].Value = CodClient;
                    }
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        cmd.Transaction.Rollback();
                        cmd.Connection.CloseConnection();
                        Form_MessageBox.Show(ex.Message, "Eroare la transferul tva la incasare!");
                        return false;
                    }
                }

                //legam nota in factura
                cmdNote.Parameters["id_nota"].Value = id;
                // Links the note to the header through ID, which must already be set by
                // GenereazaFactura.
                cmdNote.Parameters["id_factura"].Value = ID;
                cmdNote.Parameters["data"].Value = inc.Data;
                cmdNote.Parameters["suma"].Value = inc.Valoare;
                cmdNote.Parameters["is_storn"].Value = 0;
                // tvainc repeats the VAT share only when the firm uses VAT on collection, and is 0
                // otherwise.
                cmdNote.Parameters["tvainc"].Value = !firmaSaga.IsTvaIncasare ? 0 : (Math.Round(procent * Valoare_Tva / 100, 2, MidpointRounding.AwayFromZero));
                // The VAT rate of the first article whose rate is not zero, or 0 when there is
                // none or VAT on collection is off. For example, lines at 0, 19 and 9 give 19.
                cmdNote.Parameters["tva_p"].Value = !firmaSaga.IsTvaIncasare ? 0 : Articole.Where(x => x.Tva != 0).DefaultIfEmpty(new FacturaSAGAArticol { Tva = 0 }).FirstOrDefault().Tva;
                try
                {
                    cmdNote.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    cmdNote.Transaction.Rollback();
                    cmdNote.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la transferul incasarilor!");
                    return false;
                }

                // Stored so that GenereazaFactura can write the note ID and number to the matching
                // payment rows after the commit.
                inc.IDNota = id;
                inc.NDP = NrIesire;
            }

            // A caller's transaction is left open for the caller to commit and close.
            if (dbTransaction != null) return true;
            cmd.Transaction.Commit();
            cmd.Connection.CloseConnection();
            return true;
        }

        /// <summary>
        /// Writes consumable articles as one bonuri document per stock location, with one bon_det
        /// row per article of that location. Other articles go to special, one document number per
        /// article. The order rows are then marked in the order database.
        /// </summary>
        private bool GenereazaConsum(FirmaSAGA firmaSaga)
        {
            // Returns false when the consumption flag is not set.
            if (!IsConsum) return false;
            // Bonuri headers use this connection and transaction. The transaction is committed
            // inside the loop below.
            DbCommand cmdSaga = firmaSaga.GetDataBaseConnection().CreateCommand();
            cmdSaga.Connection.OpenConnection();
            cmdSaga.Transaction = cmdSaga.Connection.BeginTransaction();
            DbTypesCustom.AddParameter(cmdSaga, "@id", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(cmdSaga, "@nr", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(cmdSaga, "@gestiune", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@den_gest", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@den_sal", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@cod_sal", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@explicatie", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@valoare", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdSaga, "@validat", EDbCustomTypes.Char);
            DbTypesCustom.AddParameter(cmdSaga, "@is_oi", EDbCustomTypes.SmallInt);
            DbTypesCustom.AddParameter(cmdSaga, "@comanda", EDbCustomTypes.VarChar);
            if (firmaSaga.IsFb >= 1)
                cmdSaga.CommandText = "INSERT INTO bonuri(id,nr,data,gestiune,den_gest,den_sal,cod_sal,explicatie,valoare,"
                                      + "validat,is_oi,comanda) VALUES(@id,@nr,@data,@gestiune,@den_gest,@den_sal,@cod_sal,"
                                      + "@explicatie,@valoare,@validat,@is_oi,@comanda)";
            else
                cmdSaga.CommandText = "INSERT INTO bonuri(id,nr,data,gestiune,den_gest,den_sal,cod_sal,explicatie,valoare,"
                                      + "validat,is_oi,comanda) VALUES(?,?,?,?,?,?,?,?,?,?,?,?)";

            // Runs in the header command's transaction, so each bon and its lines are written
            // together.
            DbCommand cmdSagaDetaliiBon = firmaSaga.GetDataBaseConnection().CreateCommand();
            cmdSagaDetaliiBon.Transaction = cmdSaga.Transaction;
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@id", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@id_u", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@gestiune", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@den_gest", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@cod", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@denumire", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@um", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@den_tip", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@cantitate", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@pret", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@valoare", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@is_prod", EDbCustomTypes.SmallInt);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@comanda", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@plan", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@capitol", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@articol", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@categorie", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSagaDetaliiBon, "@validat", EDbCustomTypes.Char);
            if (firmaSaga.IsFb >= 1)
                cmdSagaDetaliiBon.CommandText = "INSERT INTO bon_det(id,id_u,data,gestiune,den_gest,cod,denumire,um,den_tip,cantitate,"
                                                + "pret,valoare,is_prod,comanda,\"plan\",capitol,articol,categorie,validat) VALUES(@id,"
                                                + "@id_u,@data,@gestiune,@den_gest,@cod,@denumire,@um,@den_tip,@cantitate,@pret,@valoare,"
                                                + "@is_prod,@comanda,@plan,@capitol,@articol,@categorie,@validat)";
            else
                cmdSagaDetaliiBon.CommandText = "INSERT INTO bon_det(id,id_u,data,gestiune,den_gest,cod,denumire,um,den_tip,cantitate,"
                                                + "pret,valoare,is_prod,comanda,plan,capitol,articol,categorie,validat) VALUES(?,?,"
                                                + "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

            // id and bon keep the last header's ID and number, which the detail rows and the
            // marked order lines use.
            string id = "";
            string bon = "";
            // Consumable articles grouped by the pair of location code and location name, so each
            // pair gets one bon.
            foreach (var gestiune in Articole.Where(articol => articol.Consumabil)//luam articolele consumabile
                                             .GroupBy(articol => new { CodGestiune = articol.CodGestiune, DenumireGestiune = articol.DenumireGestiune })
                                             .Select(g => g))
            {
                //generam bonul
                try
                {
                    // A fresh ID and bonuri number are taken inside the transaction for each
                    // group.
                    int ID = firmaSaga.GetNextID(back_End: false, connection: cmdSaga.Connection, transaction: cmdSaga.Transaction);
                    id = ID.ToString();
                    // The "bonuri" operation picks the numbering series used for these documents.
                    bon = firmaSaga.GetNextNr_Protocol_Consum(back_End: false, connection: cmdSaga.Connection, transaction: cmdSaga.Transaction, operatie: "bonuri");
                    cmdSaga.Parameters["@id"].Value = id;
                    cmdSaga.Parameters["@nr"].Value = bon;
                    cmdSaga.Parameters["@data"].Value = Data.Date;
                    cmdSaga.Parameters["@gestiune"].Value = gestiune.Key.CodGestiune;
                    cmdSaga.Parameters["@den_gest"].Value = gestiune.Key.DenumireGestiune;
                    cmdSaga.Parameters["@den_sal"].Value = "";
                    cmdSaga.Parameters["@cod_sal"].Value = "";
                    cmdSaga.Parameters["@explicatie"].Value = "consum PubLine";
                    // Header value is the sum of consumable article values in this location. For
                    // example, 12.50 and 7.50 give 20.00.
                    cmdSaga.Parameters["@valoare"].Value = Articole.Where(a => a.Consumabil && a.CodGestiune == gestiune.Key.CodGestiune)
                                                                    .DefaultIfEmpty(new FacturaSAGAArticol { Valoare = 0 }).Sum(a => a.Valoare);
                    cmdSaga.Parameters["@validat"].Value = "";
                    cmdSaga.Parameters["@is_oi"].Value = 0;
                    cmdSaga.Parameters["@comanda"].Value = "";
                    cmdSaga.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    cmdSaga.Transaction.Rollback();
                    cmdSaga.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la preluarea numarului de bon de consum!");
                    return false;
                }

                // Selects articles by location code only, so it takes every article whose
                // CodGestiune matches the group key.
                foreach (FacturaSAGAArticol articol in Articole.Where(a => a.CodGestiune == gestiune.Key.CodGestiune))
                {
                    //generam detalii bon
                    cmdSagaDetaliiBon.Parameters["@id"].Value = id;
                    // Each detail row gets its own id_u. This loop has no try block, so an error
                    // here propagates to the caller.
                    cmdSagaDetaliiBon.Parameters["@id_u"].Value = firmaSaga.GetNextID(false, cmdSagaDetaliiBon.Connection, cmdSagaDetaliiBon.Transaction);
                    cmdSagaDetaliiBon.Parameters["@data"].Value = Data.Date;
                    cmdSagaDetaliiBon.Parameters["@gestiune"].Value = gestiune.Key.CodGestiune;
                    cmdSagaDetaliiBon.Parameters["@den_gest"].Value = gestiune.Key.DenumireGestiune;
                    cmdSagaDetaliiBon.Parameters["@cod"].Value = articol.CodArticol;
                    cmdSagaDetaliiBon.Parameters["@denumire"].Value = articol.DenumireArticol;
                    cmdSagaDetaliiBon.Parameters["@um"].Value = articol.Um;
                    cmdSagaDetaliiBon.Parameters["@den_tip"].Value = articol.DenumireTip;
                    cmdSagaDetaliiBon.Parameters["@cantitate"].Value = articol.Cantitate;
                    cmdSagaDetaliiBon.Parameters["@pret"].Value = articol.Pret;
                    cmdSagaDetaliiBon.Parameters["@valoare"].Value = articol.Valoare;
                    cmdSagaDetaliiBon.Parameters["@is_prod"].Value = 0;
                    cmdSagaDetaliiBon.Parameters["@comanda"].Value = "";
                    cmdSagaDetaliiBon.Parameters["@plan"].Value = "";
                    cmdSagaDetaliiBon.Parameters["@capitol"].Value = "";
                    cmdSagaDetaliiBon.Parameters["@articol"].Value = "";
                    cmdSagaDetaliiBon.Parameters["@categorie"].Value = "";
                    cmdSagaDetaliiBon.Parameters["@validat"].Value = "";
                    cmdSagaDetaliiBon.ExecuteNonQuery();

                    // Order lines behind this article are tagged in memory with the bon number and
                    // are saved to comenzi_detalii at the end of the method.
                    foreach (DataRow dr in articol.ListaArticoleGrup)
                    {
                        dr["tip_descarcare"] = "bon_consum";
                        dr["nr_descarcare"] = bon;
                        dr.EndEdit();
                    }
                }
                try
                {
                    cmdSaga.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    cmdSaga.Transaction.Rollback();
                    cmdSaga.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la generarea consumului!");
                    return false;
                }
            }
            cmdSaga.Connection.CloseConnection();

            //generam protocoale pentru articolele neconsumabile
            cmdSaga.Connection.OpenConnection();
            // A second transaction for the special rows, with parameters rebuilt in special's
            // column order for positional binding.
            cmdSaga.Transaction = cmdSaga.Connection.BeginTransaction();
            cmdSaga.Parameters.Clear();
            DbTypesCustom.AddParameter(cmdSaga, "@id", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(cmdSaga, "@nr", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@data", EDbCustomTypes.Date);
            DbTypesCustom.AddParameter(cmdSaga, "@gestiune", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@den_gest", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@den_tip", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@cod", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@denumire", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@um", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@operatie", EDbCustomTypes.VarChar).Value = "Descarcare cantitate";
            DbTypesCustom.AddParameter(cmdSaga, "@cantitate", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmdSaga, "@pret", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(cmdSaga, "@valoare", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(cmdSaga, "@validat", EDbCustomTypes.Char).Value = "";
            DbTypesCustom.AddParameter(cmdSaga, "@plan", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmdSaga, "@capitol", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmdSaga, "@articol", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmdSaga, "@categorie", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmdSaga, "@cont", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmdSaga, "@explicatie", EDbCustomTypes.VarChar).Value = "import PubLine";
            if (firmaSaga.IsFb >= 1)
                cmdSaga.CommandText = "INSERT INTO special(id,nr,data,gestiune,den_gest,den_tip,cod,denumire,um,operatie,cantitate,"
                                      + "pret,valoare,validat,\"plan\",capitol,articol,categorie,cont,explicatie) VALUES(@id,@nr,@data,"
                                      + "@gestiune,@den_gest,@den_tip,@cod,@denumire,@um,@operatie,@cantitate,@pret,@valoare,@validat,"
                                      + "@plan,@capitol,@articol,@categorie,@cont,@explicatie)";
            else
                cmdSaga.CommandText = "INSERT INTO special(id,nr,data,gestiune,den_gest,den_tip,cod,denumire,um,operatie,cantitate,"
                                      + "pret,valoare,validat,plan,capitol,articol,categorie,cont,explicatie) VALUES(?,?,?,"
                                      + "?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

            // 1 unless the article has a recipe, in which case GetBrut supplies the divisor.
            decimal brut = 1;
            foreach (FacturaSAGAArticol articol in Articole.Where(a => !a.Consumabil))
            {
                string protocol;
                //preluam nr. protocol
                try
                {
                    // Each article gets its own number from the "special" series, even when its
                    // recipe expands into several rows.
                    protocol = firmaSaga.GetNextNr_Protocol_Consum(back_End: false, connection: cmdSaga.Connection, transaction: cmdSaga.Transaction,
                                                                    operatie: "special");
                }
                catch (Exception ex)
                {
                    cmdSaga.Transaction.Rollback();
                    cmdSaga.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la preluarea numarului de document pentru ecranul 'Operatii speciale'!");
                    return false;
                }
                // An article with a recipe is written as one row per recipe component. An article
                // without one is written as a single row.
                if (articol.ArticoleReteta.Count != 0)
                {
                    // Read through a separate server connection, outside this transaction.
                    brut = GetBrut(articol);
                    foreach (DataRow row in articol.ArticoleReteta)
                    {
                        cmdSaga.Parameters["@id"].Value = firmaSaga.GetNextID(false, cmdSaga.Connection, cmdSaga.Transaction);
                        cmdSaga.Parameters["@nr"].Value = protocol;
                        cmdSaga.Parameters["@data"].Value = Data.Date;
                        cmdSaga.Parameters["@gestiune"].Value = row["cod_gestiune"];
                        cmdSaga.Parameters["@den_gest"].Value = row["denumire_gestiune"];
                        cmdSaga.Parameters["@den_tip"].Value = row["den_tip"];
                        cmdSaga.Parameters["@cod"].Value = row["operatie"];
                        cmdSaga.Parameters["@denumire"].Value = row["denumire"];
                        cmdSaga.Parameters["@um"].Value = row["um"];
                        // Component quantity scaled by the article quantity and divided by brut,
                        // then rounded to 2 decimals. For example, 2 × 0.150 / 1 gives 0.30.
                        cmdSaga.Parameters["@cantitate"].Value = Math.Round(articol.Cantitate * decimal.Parse(row["cantitate"].ToString()) / brut, 2);
                        // Recipe rows use the protocol account when IsProtocol is set, and the
                        // expense account otherwise.
                        cmdSaga.Parameters["@cont"].Value = IsProtocol ? articol.ContProtocol : articol.ContCheltuieli;
                        try
                        {
                            cmdSaga.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            cmdSaga.Transaction.Rollback();
                            cmdSaga.Connection.CloseConnection();
                            Form_MessageBox.Show(ex.Message, "Eroare la generarea documentului in ecranul 'Operatii speciale'!");
                            return false;
                        }
                    }
                }
                else
                {
                    // Without a recipe the article itself is written, at its own quantity, with
                    // the expense account.
                    cmdSaga.Parameters["@id"].Value = firmaSaga.GetNextID(false, cmdSaga.Connection, cmdSaga.Transaction);
                    cmdSaga.Parameters["@nr"].Value = protocol;
                    cmdSaga.Parameters["@data"].Value = Data.Date;
                    cmdSaga.Parameters["@gestiune"].Value = articol.CodGestiune;
                    cmdSaga.Parameters["@den_gest"].Value = articol.DenumireGestiune;
                    cmdSaga.Parameters["@den_tip"].Value = articol.DenumireTip;
                    cmdSaga.Parameters["@cod"].Value = articol.CodArticol;
                    cmdSaga.Parameters["@denumire"].Value = articol.DenumireArticol;
                    cmdSaga.Parameters["@um"].Value = articol.Um;
                    cmdSaga.Parameters["@cantitate"].Value = articol.Cantitate;
                    cmdSaga.Parameters["@cont"].Value = articol.ContCheltuieli;
                    try
                    {
                        cmdSaga.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        cmdSaga.Transaction.Rollback();
                        cmdSaga.Connection.CloseConnection();
                        Form_MessageBox.Show(ex.Message, "Eroare la generarea documentului in ecranul 'Operatii speciale'!");
                        return false;
                    }
                }
                // Order lines behind this article are tagged with the special document number for
                // the update at the end.
                foreach (DataRow dr in articol.ListaArticoleGrup)
                {
                    dr["tip_descarcare"] = "operatii_speciale";
                    dr["nr_descarcare"] = protocol;
                    dr.EndEdit();
                }
            }
            try
            {
                cmdSaga.Transaction.Commit();
            }
            catch (Exception ex)
            {
                cmdSaga.Transaction.Rollback();
                cmdSaga.Connection.CloseConnection();
                Form_MessageBox.Show(ex.Message, "Eroare la generarea documentului in ecranul 'Operatii speciale'!");
                return false;
            }
            cmdSaga.Connection.CloseConnection();

            //actualizam in baza de date a comenzilor
            FirebirdSql.Data.FirebirdClient.FbCommand cmdPubLine = new FbCommand();
            // The write-back goes to the order database on the server connection from globalShare.
            cmdPubLine.Connection = globalShare.GetDataConnectionServer();
            cmdPubLine.CommandText = "UPDATE comenzi SET nr_factura=@nr_factura WHERE id=@id";
            cmdPubLine.Parameters.Add("@nr_factura", FbDbType.VarChar);
            cmdPubLine.Parameters.Add("@id", FbDbType.Integer);
            try
            {
                cmdPubLine.Connection.OpenConnection();
                cmdPubLine.Transaction = cmdPubLine.Connection.BeginTransaction();
                foreach (DataRow dr in Comenzi)
                {
                    // Orders are marked "Protocol" or "Consum" in place of an invoice number.
                    dr["nr_factura"] = IsProtocol ? "Protocol" : "Consum";
                    cmdPubLine.Parameters["@nr_factura"].Value = dr["nr_factura"];
                    cmdPubLine.Parameters["@id"].Value = int.Parse(dr["id"].ToString());
                    cmdPubLine.ExecuteNonQuery();
                }

                cmdPubLine.Parameters.Clear();
                // The same command is reused for order lines, with the tags set in memory above.
                cmdPubLine.CommandText = "UPDATE comenzi_detalii SET tip_descarcare=@tip_descarcare,nr_descarcare=@nr_descarcare WHERE id=@id";
                cmdPubLine.Parameters.Add("@tip_descarcare", FbDbType.VarChar);
                cmdPubLine.Parameters.Add("@nr_descarcare", FbDbType.VarChar);
                cmdPubLine.Parameters.Add("@id", FbDbType.Integer);
                foreach (FacturaSAGAArticol articol in Articole)
                {
                    foreach (DataRow dr in articol.ListaArticoleGrup)
                    {
                        // Values come from the in-memory tags set during posting. DBNull becomes
                        // "" through ToString.
                        cmdPubLine.Parameters["@tip_descarcare"].Value = dr["tip_descarcare"].ToString();
                        cmdPubLine.Parameters["@nr_descarcare"].Value = dr["nr_descarcare"].ToString();
                        cmdPubLine.Parameters["@id"].Value = dr["id"];
                        cmdPubLine.ExecuteNonQuery();
                    }
                }
                cmdPubLine.Transaction.Commit();
            }
            catch
            {
                // Write-back errors are rolled back and then ignored, so the method still returns
                // true after the accounting commit.
                if (cmdPubLine.Transaction != null)
                    cmdPubLine.Transaction.Rollback();
            }
            finally
            {
                cmdPubLine.Connection.CloseConnection();
            }
            return true;
        }

        /// <summary>
        /// Writes each article with a positive quantity to special, under its own document number,
        /// with sector 'P'. It then marks the orders and their lines with "Protocol".
        /// GenereazaFactura uses it for both protocol and consumption documents.
        /// </summary>
        private bool GenereazaProtocol(FirmaSAGA firmaSaga)
        {
            // Returns false when neither the protocol flag nor the consumption flag is set.
            if (!IsProtocol && !IsConsum) return false;
            DbCommand cmd = firmaSaga.GetDataBaseConnection().CreateCommand();
            cmd.Connection.OpenConnection();
            cmd.Transaction = cmd.Connection.BeginTransaction();
            DbTypesCustom.AddParameter(cmd, "@id", EDbCustomTypes.Int32);
            DbTypesCustom.AddParameter(cmd, "@nr", EDbCustomTypes.VarChar);
            // Data is set once when the parameter is created, because it is the same for every
            // row.
            DbTypesCustom.AddParameter(cmd, "@data", EDbCustomTypes.Date).Value = Data.Date;
            DbTypesCustom.AddParameter(cmd, "@gestiune", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@den_gest", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@den_tip", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@cod", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@denumire", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@um", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@operatie", EDbCustomTypes.VarChar).Value = "Descarcare cantitate";
            DbTypesCustom.AddParameter(cmd, "@cantitate", EDbCustomTypes.Numeric);
            DbTypesCustom.AddParameter(cmd, "@pret", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(cmd, "@valoare", EDbCustomTypes.Numeric).Value = 0;
            DbTypesCustom.AddParameter(cmd, "@validat", EDbCustomTypes.Char).Value = "";
            DbTypesCustom.AddParameter(cmd, "@plan", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmd, "@capitol", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmd, "@articol", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmd, "@categorie", EDbCustomTypes.VarChar).Value = "";
            DbTypesCustom.AddParameter(cmd, "@cont", EDbCustomTypes.VarChar);
            DbTypesCustom.AddParameter(cmd, "@explicatie", EDbCustomTypes.VarChar).Value = "import PubLine";
            // Unlike in GenereazaConsum, sector is written as the literal 'P' and sursa as empty.
            if (firmaSaga.IsFb >= 1)
                cmd.CommandText = "INSERT INTO special(id,nr,data,gestiune,den_gest,den_tip,cod,denumire,um,operatie,cantitate,pret,"
                                  + "valoare,validat,\"plan\",capitol,articol,categorie,cont,explicatie,sector,sursa) "
                                  + "VALUES(@id,@nr,@data,@gestiune,@den_gest,@den_tip,@cod,@denumire,@um,@operatie,@cantitate,@pret,"
                                  + "@valoare,@validat,@plan,@capitol,@articol,@categorie,@cont,@explicatie,'P','')";
            else
                cmd.CommandText = "INSERT INTO special(id,nr,data,gestiune,den_gest,den_tip,cod,denumire,um,operatie,"
                                  + "cantitate,pret,valoare,validat,plan,capitol,articol,categorie,cont,explicatie,sector,"
                                  + "sursa) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,'P','')";

            // Starts at 1 and is replaced by GetBrut for each article that has a recipe.
            decimal brut = 1;
            foreach (FacturaSAGAArticol articol in Articole)
            {
                // Articles with zero or negative quantity are skipped, get no number and keep
                // their order lines untagged.
                if (articol.Cantitate <= 0) continue;
                string protocol;
                //preluam nr. protocol
                try
                {
                    // One number per article, taken inside the transaction so a rollback releases
                    // it.
                    protocol = firmaSaga.GetNextNr_Protocol_Consum(back_End: false, connection: cmd.Connection, transaction: cmd.Transaction,
                                                                    operatie: "special");
                }
                catch (Exception ex)
                {
                    cmd.Transaction.Rollback();
                    cmd.Connection.CloseConnection();
                    Form_MessageBox.Show(ex.Message, "Eroare la preluarea numarului de protocol!");
                    return false;
                }
                // An article with a recipe gives one row per component. An article without one
                // gives one row of its own.
                if (articol.ArticoleReteta.Count != 0)
                {
                    brut = GetBrut(articol);
                    foreach (DataRow row in articol.ArticoleReteta)
                    {
                        cmd.Parameters["@id"].Value = firmaSaga.GetNextID(false, cmd.Connection, cmd.Transaction);
                        cmd.Parameters["@nr"].Value = protocol;
                        // These column names differ from those in GenereazaConsum only in letter
                        // case, which DataRow lookups ignore.
                        cmd.Parameters["@gestiune"].Value = row["Cod_Gestiune"];
                        cmd.Parameters["@den_gest"].Value = row["Denumire_Gestiune"];
                        cmd.Parameters["@den_tip"].Value = row["den_tip"];
                        cmd.Parameters["@cod"].Value = row["operatie"];
                        cmd.Parameters["@denumire"].Value = row["denumire"];
                        cmd.Parameters["@um"].Value = row["um"];
                        // Same scaling as in GenereazaConsum but rounded to 3 decimals. For
                        // example, 3 × 0.125 / 0.8 gives 0.469.
                        cmd.Parameters["@cantitate"].Value = Math.Round(articol.Cantitate * decimal.Parse(row["cantitate"].ToString()) / brut, 3);
                        // Recipe rows always use the protocol account here, and the single-row
                        // path below uses the expense account.
                        cmd.Parameters["@cont"].Value = articol.ContProtocol;
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            cmd.Transaction.Rollback();
                            cmd.Connection.CloseConnection();
                            Form_MessageBox.Show(ex.Message, "Eroare la generarea protocolului!");
                            return false;
                        }
                    }
                }
                else
                {
                    cmd.Parameters["@id"].Value = firmaSaga.GetNextID(false, cmd.Connection, cmd.Transaction);
                    cmd.Parameters["@nr"].Value = protocol;
                    cmd.Parameters["@gestiune"].Value = articol.CodGestiune;
                    cmd.Parameters["@den_gest"].Value = articol.DenumireGestiune;
                    cmd.Parameters["@den_tip"].Value = articol.DenumireTip;
                    cmd.Parameters["@cod"].Value = articol.CodArticol;
                    cmd.Parameters["@denumire"].Value = articol.DenumireArticol;
                    cmd.Parameters["@um"].Value = articol.Um;
                    cmd.Parameters["@cantitate"].Value = articol.Cantitate;
                    // An article without a recipe is written at its own quantity to the expense
                    // account.
                    cmd.Parameters["@cont"].Value = articol.ContCheltuieli;
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        cmd.Transaction.Rollback();
                        cmd.Connection.CloseConnection();
                        Form_MessageBox.Show(ex.Message, "Eroare la generarea protocolului!");
                        return false;
                    }
                }
                // Order lines behind this article are tagged with the protocol number for the
                // comenzi_detalii update.
                foreach (DataRow dr in articol.ListaArticoleGrup)
                {
                    dr["tip_descarcare"] = "operatii_speciale";
                    dr["nr_descarcare"] = protocol;
                    dr.EndEdit();
                }
            }
            try
            {
                cmd.Transaction.Commit();
            }
            catch (Exception ex)
            {
                cmd.Transaction.Rollback();
                cmd.Connection.CloseConnection();
                Form_MessageBox.Show(ex.Message, "Eroare la generarea protocolului!");
                return false;
            }

            // The accounting work is committed before the order database is touched.
            cmd.Connection.CloseConnection();

            //actualizam in baza de date a comenzilor
            FirebirdSql.Data.FirebirdClient.FbCommand cmdSelect = new FbCommand();
            cmdSelect.Connection = globalShare.GetDataConnectionServer();
            // Orders get "Protocol" and the document date instead of an invoice number.
            cmdSelect.CommandText = "UPDATE comenzi SET nr_factura=@nr_factura,data_factura=@data_factura WHERE id=@id";
            cmdSelect.Parameters.Add("@nr_factura", FbDbType.VarChar);
            cmdSelect.Parameters.Add("@data_factura", FbDbType.Date);
            cmdSelect.Parameters.Add("@id", FbDbType.Integer);
            // Set to "Protocol" even when the call came from the consumption path.
            NrIesire = "Protocol";
            try
            {
                cmdSelect.Connection.OpenConnection();
                cmdSelect.Transaction = cmdSelect.Connection.BeginTransaction();
                // Each order row is changed in memory and then in comenzi, inside one server
                // transaction.
                foreach (DataRow dr in Comenzi)
                {
                    dr["nr_factura"] = "Protocol";
                    dr.EndEdit();
                    cmdSelect.Parameters["@nr_factura"].Value = dr["nr_factura"];
                    cmdSelect.Parameters["@data_factura"].Value = Data;
                    cmdSelect.Parameters["@id"].Value = int.Parse(dr["id"].ToString());
                    cmdSelect.ExecuteNonQuery();
                }

                cmdSelect.Parameters.Clear();
                // The command is reused to save the order-line tags set during posting.
                cmdSelect.CommandText = "UPDATE comenzi_detalii SET tip_descarcare=@tip_descarcare, nr_descarcare=@nr_descarcare WHERE id=@id";
                cmdSelect.Parameters.Add("@tip_descarcare", FbDbType.VarChar);
                cmdSelect.Parameters.Add("@nr_descarcare", FbDbType.VarChar);
                cmdSelect.Parameters.Add("@id", FbDbType.Integer);
                foreach (FacturaSAGAArticol articol in Articole)
                {
                    foreach (DataRow dr in articol.ListaArticoleGrup)
                    {
                        cmdSelect.Parameters["@tip_descarcare"].Value = dr["tip_descarcare"].ToString();
                        cmdSelect.Parameters["@nr_descarcare"].Value = dr["nr_descarcare"].ToString();
                        cmdSelect.Parameters["@id"].Value = dr["id"];
                        cmdSelect.ExecuteNonQuery();
                    }
                }
                cmdSelect.Transaction.Commit();
            }
            catch
            {
                // Errors are rolled back and ignored, so the method returns true once the protocol
                // rows are committed.
                if (cmdSelect.Transaction != null)
                    cmdSelect.Transaction.Rollback();
            }
            finally
            {
                cmdSelect.Connection.CloseConnection();
            }
            return true;
        }

        /// <summary>
        /// Returns the divisor for recipe quantities: the brut value of the article at its
        /// location, with 1 in place of null or zero.
        /// </summary>
        private decimal GetBrut(FacturaSAGAArticol articol)
        {
            try
            {
                decimal brut = 1;
                // Uses its own command on the server connection from globalShare, outside any
                // accounting transaction.
                FirebirdSql.Data.FirebirdClient.FbCommand cmdSelect = new FbCommand("", globalShare.GetDataConnectionServer());
                // coalesce turns a null brut into 1.000.
                cmdSelect.CommandText = "SELECT coalesce(brut,1.000) as brut from articole where cod=@cod and cod_gestiune=@cod_gestiune";
                cmdSelect.Parameters.Add("@cod", FbDbType.VarChar).Value = articol.CodArticol;
                cmdSelect.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articol.CodGestiune;
                cmdSelect.Connection.OpenConnection();
                // When no article row matches, ExecuteScalar gives null, ToString throws, and the
                // catch below returns 1.
                brut = decimal.Parse(cmdSelect.ExecuteScalar().ToString());
                cmdSelect.Connection.CloseConnection();
                // A stored 0 is replaced by 1 so that the callers never divide by zero.
                return brut == 0 ? 1 : brut;
            }
            catch (Exception)
            {
                // Any error, including a missing article, falls back to 1 and leaves recipe
                // quantities unscaled.
                return 1;
            }
        }
    }
}
