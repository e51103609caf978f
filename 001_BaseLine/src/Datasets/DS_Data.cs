// Typed dataset DS_Data: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace BaseLine.Datasets
{
    public partial class DS_Data : DataSet
    {
        /// <summary>
        /// Each table's constructor defines its columns, so every table has its schema, still
        /// empty, as soon as the dataset exists; the typed properties below then find the tables by
        /// TableName.
        /// </summary>
        public DS_Data()
        {
            // The DataSet name is used as the root element name when the set is written or read as
            // XML.
            DataSetName = "DS_Data";
            // The order of these adds sets the order of Tables, not how tables are found, since
            // lookups are by name. Two tables with the same TableName would throw here.
            Tables.Add(new RAPOARTE_SETARIDataTable());
            Tables.Add(new OSPATARI_DREPTURIDataTable());
            Tables.Add(new ARTICOLE_GRUPEDataTable());
            Tables.Add(new GESTIUNI_SETARIDataTable());
            Tables.Add(new TICHETEDataTable());
            Tables.Add(new OSPATARIDataTable());
            Tables.Add(new CLI_GRDataTable());
            Tables.Add(new CLIENTIDataTable());
            Tables.Add(new COMENZI_DETALIIDataTable());
            Tables.Add(new ARTICOLEDataTable());
            Tables.Add(new ARTICOLE_RETETEDataTable());
            Tables.Add(new JUDETEDataTable());
            Tables.Add(new NATIONALITATIDataTable());
            Tables.Add(new COMENZIDataTable());
            Tables.Add(new COMENZI_INCASARIDataTable());
            Tables.Add(new REZERVARI_INCASARIDataTable());
            // The relation is added after both tables exist because it takes their columns, and
            // both columns are int, which a DataRelation requires. The final false creates no
            // unique or foreign-key constraint, so COMENZI.ID may repeat and a detail row whose
            // ID_COMANDA matches no order loads without error; such a row simply has no parent.
            Relations.Add(new DataRelation("COMENZI_COMENZI_DETALII", COMENZI.Columns["ID"], COMENZI_DETALII.Columns["ID_COMANDA"], false));
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call and casts it. A table removed
        /// from Tables gives null, while a plain DataTable put under the same name would fail the
        /// cast.
        /// </summary>
        public RAPOARTE_SETARIDataTable RAPOARTE_SETARI => (RAPOARTE_SETARIDataTable)Tables["RAPOARTE_SETARI"];
        public OSPATARI_DREPTURIDataTable OSPATARI_DREPTURI => (OSPATARI_DREPTURIDataTable)Tables["OSPATARI_DREPTURI"];
        public ARTICOLE_GRUPEDataTable ARTICOLE_GRUPE => (ARTICOLE_GRUPEDataTable)Tables["ARTICOLE_GRUPE"];
        public GESTIUNI_SETARIDataTable GESTIUNI_SETARI => (GESTIUNI_SETARIDataTable)Tables["GESTIUNI_SETARI"];
        public TICHETEDataTable TICHETE => (TICHETEDataTable)Tables["TICHETE"];
        public OSPATARIDataTable OSPATARI => (OSPATARIDataTable)Tables["OSPATARI"];
        public CLI_GRDataTable CLI_GR => (CLI_GRDataTable)Tables["CLI_GR"];
        public CLIENTIDataTable CLIENTI => (CLIENTIDataTable)Tables["CLIENTI"];
        public COMENZI_DETALIIDataTable COMENZI_DETALII => (COMENZI_DETALIIDataTable)Tables["COMENZI_DETALII"];
        public ARTICOLEDataTable ARTICOLE => (ARTICOLEDataTable)Tables["ARTICOLE"];
        public ARTICOLE_RETETEDataTable ARTICOLE_RETETE => (ARTICOLE_RETETEDataTable)Tables["ARTICOLE_RETETE"];
        public JUDETEDataTable JUDETE => (JUDETEDataTable)Tables["JUDETE"];
        public NATIONALITATIDataTable NATIONALITATI => (NATIONALITATIDataTable)Tables["NATIONALITATI"];
        public COMENZIDataTable COMENZI => (COMENZIDataTable)Tables["COMENZI"];
        public COMENZI_INCASARIDataTable COMENZI_INCASARI => (COMENZI_INCASARIDataTable)Tables["COMENZI_INCASARI"];
        public REZERVARI_INCASARIDataTable REZERVARI_INCASARI => (REZERVARI_INCASARIDataTable)Tables["REZERVARI_INCASARI"];

        public partial class RAPOARTE_SETARIDataTable : TypedTableBase<RAPOARTE_SETARIRow>
        {
            public RAPOARTE_SETARIDataTable()
            {
                // The column types come from the conditional below: IMAGE is byte[], a name found
                // whole in the space-padded list is int, and every other name is string. For
                // example, X becomes " X ", which is in the list, so it is int; TEXT_ALIGN becomes
                // " TEXT_ALIGN ", which is not, so it is string. Padding both the list and the
                // name stops a short name from matching inside a longer one, and TYPE and
                // SECTION_TYPE end up as strings.
                TableName = "RAPOARTE_SETARI";
                // The columns of rapoarte_setari in their order (the designer adds rows by position), so an
                // unread table is searched by TYPE and SECTION_TYPE like a read one.
                foreach (string column in new[] { "ID", "REPORT_TYPE", "REPORT_NAME", "FIELD_NAME", "FIELD_INFO", "TEXT", "TEXT_ALIGN", "TEXT_FONT", "HEIGHT", "WIDTH", "IMAGE", "X", "Y",
                                                  "TYPE", "SUPRESS", "NUMAR_ZECIMALE", "FIELD_KIND", "DATASOURCE_NAME", "DATASOURCE", "SECTION_NAME", "SECTION_TYPE", "SECTION_ORDER", "CUSTOM_FORMAT" })
                    Columns.Add(column, column == "IMAGE" ? typeof(byte[]) : " ID HEIGHT WIDTH X Y SUPRESS NUMAR_ZECIMALE SECTION_ORDER ".Contains(" " + column + " ") ? typeof(int) : typeof(string));
            }

            /// <summary>
            /// Count is this table's row count, and the indexer casts Rows[index] to the typed row;
            /// an index past the end throws IndexOutOfRangeException from the row collection.
            /// </summary>
            public int Count => Rows.Count;
            public RAPOARTE_SETARIRow this[int index] => (RAPOARTE_SETARIRow)Rows[index];
            /// <summary>
            /// Every row the table creates, whether from NewRow, Load or a data adapter fill, comes
            /// from this factory, which is why the casts in the indexer and in the Add methods hold
            /// for this table's rows.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RAPOARTE_SETARIRow(builder);
            /// <summary>
            /// GetRowType reports the row class to DataTable, which uses it to make arrays of rows,
            /// so Select on this table returns typed rows. The same four members repeat in every
            /// table below.
            /// </summary>
            protected override Type GetRowType() => typeof(RAPOARTE_SETARIRow);
        }

        public partial class OSPATARI_DREPTURIDataTable : TypedTableBase<OSPATARI_DREPTURIRow>
        {
            public OSPATARI_DREPTURIDataTable()
            {
                // ACCES, ADAUGA, MODIFICA and STERGE are shorts, one set per MENIU, and the typed
                // getters cast straight to short.
                TableName = "OSPATARI_DREPTURI";
                Columns.Add("MENIU", typeof(string));
                Columns.Add("ACCES", typeof(short));
                Columns.Add("ADAUGA", typeof(short));
                Columns.Add("MODIFICA", typeof(short));
                Columns.Add("STERGE", typeof(short));
            }

            public int Count => Rows.Count;
            public OSPATARI_DREPTURIRow this[int index] => (OSPATARI_DREPTURIRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OSPATARI_DREPTURIRow(builder);
            protected override Type GetRowType() => typeof(OSPATARI_DREPTURIRow);
        }

        public partial class ARTICOLE_GRUPEDataTable : TypedTableBase<ARTICOLE_GRUPERow>
        {
            public ARTICOLE_GRUPEDataTable()
            {
                TableName = "ARTICOLE_GRUPE";
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
                // Column lookups by name ignore case when only one column matches, so
                // this["NR_ARTICOLE"] finds nr_articole.
                Columns.Add("nr_articole", typeof(int));
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("prioritate", typeof(string));
                Columns.Add("imagine", typeof(byte[]));
                // With COD as the primary key, the column refuses nulls and duplicates.
                // DataTable.Load updates the row with the same COD instead of adding a second one,
                // and Rows.Find(cod) works only because of this key.
                PrimaryKey = new[] { Columns["COD"] };
            }

            public int Count => Rows.Count;
            public ARTICOLE_GRUPERow this[int index] => (ARTICOLE_GRUPERow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            /// <summary>
            /// Values go into ItemArray by position, so the parameter order must stay the
            /// constructor's column order: COD goes to index 0 and imagine to index 6. Each value
            /// is converted to its column's type, and a value that cannot be converted throws
            /// before the row is added.
            /// </summary>
            public ARTICOLE_GRUPERow AddARTICOLE_GRUPERow(string COD, string DENUMIRE, int nr_articole, string COD_GESTIUNE, string DENUMIRE_GESTIUNE, string prioritate, byte[] imagine)
            {
                // NewRow makes a detached row of this table's typed class with the column
                // defaults; it belongs to no collection until Rows.Add.
                ARTICOLE_GRUPERow row = (ARTICOLE_GRUPERow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE, nr_articole, COD_GESTIUNE, DENUMIRE_GESTIUNE, prioritate, imagine };
                // The key check runs here, so a COD already present throws ConstraintException and
                // the row stays out of the table.
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ARTICOLE_GRUPERow(builder);
            protected override Type GetRowType() => typeof(ARTICOLE_GRUPERow);
        }

        public partial class GESTIUNI_SETARIDataTable : TypedTableBase<GESTIUNI_SETARIRow>
        {
            public GESTIUNI_SETARIDataTable()
            {
                TableName = "GESTIUNI_SETARI";
                // Unlike ARTICOLE_GRUPE, this table has no key, so rows with the same COD_GESTIUNE
                // may coexist and a lookup must scan the rows.
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("IMPRIMANTA", typeof(string));
                Columns.Add("CATEGORIE", typeof(string));
            }

            public int Count => Rows.Count;
            public GESTIUNI_SETARIRow this[int index] => (GESTIUNI_SETARIRow)Rows[index];
            public GESTIUNI_SETARIRow AddGESTIUNI_SETARIRow(string COD_GESTIUNE, string DENUMIRE_GESTIUNE, string IMPRIMANTA, string CATEGORIE)
            {
                GESTIUNI_SETARIRow row = (GESTIUNI_SETARIRow)NewRow();
                // The four strings fill the columns by position, in the order the constructor
                // created them.
                row.ItemArray = new object[] { COD_GESTIUNE, DENUMIRE_GESTIUNE, IMPRIMANTA, CATEGORIE };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GESTIUNI_SETARIRow(builder);
            protected override Type GetRowType() => typeof(GESTIUNI_SETARIRow);
        }

        public partial class TICHETEDataTable : TypedTableBase<TICHETERow>
        {
            public TICHETEDataTable()
            {
                TableName = "TICHETE";
                // Bound to the grid's columns when the form is built, before the rows are read.
                Columns.Add("ID", typeof(int));
                Columns.Add("DENUMIRE", typeof(string));
                // TICHETERow adds no typed members, so code reads ID, DENUMIRE and VALOARE through
                // the row's name indexer.
                Columns.Add("VALOARE", typeof(decimal));
            }

            public int Count => Rows.Count;
            public TICHETERow this[int index] => (TICHETERow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TICHETERow(builder);
            protected override Type GetRowType() => typeof(TICHETERow);
        }

        public partial class OSPATARIDataTable : TypedTableBase<OSPATARIRow>
        {
            public OSPATARIDataTable()
            {
                TableName = "OSPATARI";
                // COD is int here, unlike the string COD of the other tables, and the typed
                // OSPATARIRow.COD casts to int.
                Columns.Add("COD", typeof(int));
                Columns.Add("USERNAME", typeof(string));
                Columns.Add("NUME", typeof(string));
                Columns.Add("COD_BARE", typeof(string));
                // Bound to the grid's columns when the form is built, before the rows are read.
                Columns.Add("TIP", typeof(string));
                Columns.Add("CNP", typeof(string));
                Columns.Add("BULETIN", typeof(string));
                Columns.Add("POLITIE", typeof(string));
                // These right flags are shorts. Apart from ALTE_MODALITATI_PLATA they have no
                // default, so a row from NewRow holds DBNull in them until each one is set.
                Columns.Add("CASH_IN", typeof(short));
                Columns.Add("CASH_OUT", typeof(short));
                Columns.Add("RAPORT_Z", typeof(short));
                // The schema's default: the new operator's row has it for the check box bound to it.
                Columns.Add("ALTE_MODALITATI_PLATA", typeof(short)).DefaultValue = (short)0;
                Columns.Add("DEPASIRE_PLAFON_BF", typeof(short));
                Columns.Add("PRINT_RAPORT_INCASARI", typeof(short));
                Columns.Add("ISTORIC_MASA", typeof(short));
                Columns.Add("ACCES_TOTAL_MESE", typeof(short));
                Columns.Add("POATE_INCASA_PE_PROTOCOL", typeof(short));
                Columns.Add("MODIFICA_PRET", typeof(short));
                Columns.Add("AUTO_LOGOFF_ON_EXIT_TABLE", typeof(short));
                Columns.Add("ISTORIC_FULL", typeof(short));
                Columns.Add("POATE_INCASA_COMANDA", typeof(short));
                Columns.Add("DISCOUNT_ADAOS", typeof(short));
                Columns.Add("PRINT_NOTA_PLATA", typeof(short));
                Columns.Add("ANULEAZA_ARTICOL", typeof(short));
                Columns.Add("PRINT_COMANDA_FERMA2", typeof(short));
                Columns.Add("ANULEAZA_COMANDA", typeof(short));
                Columns.Add("STORNEAZA_ARTICOL", typeof(short));
                Columns.Add("VINDE_ARTICOL", typeof(short));
                Columns.Add("BON_FISCAL", typeof(short));
                Columns.Add("ACCES_MESE", typeof(short));
                Columns.Add("GENEREAZA_FACTURA", typeof(short));
                Columns.Add("END_RESTAURANT", typeof(short));
                Columns.Add("BON_FISCAL2", typeof(short));
                Columns.Add("ANULEAZA_COMANDA_INCASATA", typeof(short));
                Columns.Add("TRANSFERA_PRODUSE", typeof(short));
                Columns.Add("TRANSFERA_COMANDA", typeof(short));
                Columns.Add("END_PROGRAM", typeof(short));
                Columns.Add("POATE_VINDE_FRACTIONAT", typeof(short));
                Columns.Add("START_RESTAURANT", typeof(short));
                Columns.Add("DOUBLE_CHECKIN", typeof(short));
                Columns.Add("CHECKIN_ALTA_ZI", typeof(short));
            }

            public int Count => Rows.Count;
            public OSPATARIRow this[int index] => (OSPATARIRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OSPATARIRow(builder);
            protected override Type GetRowType() => typeof(OSPATARIRow);
        }

        public partial class CLI_GRDataTable : TypedTableBase<CLI_GRRow>
        {
            public CLI_GRDataTable()
            {
                TableName = "CLI_GR";
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
            }

            public int Count => Rows.Count;
            public CLI_GRRow this[int index] => (CLI_GRRow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            public CLI_GRRow AddCLI_GRRow(string COD, string DENUMIRE)
            {
                CLI_GRRow row = (CLI_GRRow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CLI_GRRow(builder);
            protected override Type GetRowType() => typeof(CLI_GRRow);
        }

        public partial class CLIENTIDataTable : TypedTableBase<CLIENTIRow>
        {
            public CLIENTIDataTable()
            {
                TableName = "CLIENTI";
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
                Columns.Add("COD_FISCAL", typeof(string));
                Columns.Add("REG_COM", typeof(string));
                Columns.Add("ANALITIC", typeof(string));
                Columns.Add("ZS", typeof(int));
                Columns.Add("DISCOUNT", typeof(decimal));
                Columns.Add("ADRESA", typeof(string));
                Columns.Add("JUDET", typeof(string));
                Columns.Add("BANCA", typeof(string));
                Columns.Add("CONT_BANCA", typeof(string));
                Columns.Add("FILIALA", typeof(string));
                Columns.Add("DELEGAT", typeof(string));
                Columns.Add("BI_SERIE", typeof(string));
                Columns.Add("BI_NUMAR", typeof(string));
                Columns.Add("BI_POL", typeof(string));
                Columns.Add("MASINA", typeof(string));
                Columns.Add("INF_SUPL", typeof(string));
                Columns.Add("COD_AGENT", typeof(string));
                Columns.Add("DENUMIRE_AGENT", typeof(string));
                Columns.Add("GRUPA", typeof(string));
                Columns.Add("TARA", typeof(string));
                Columns.Add("TELEFON", typeof(string));
                Columns.Add("EMAIL", typeof(string));
                Columns.Add("IS_TVA", typeof(short));
                Columns.Add("BLOCAT", typeof(short));
                // DATA_V_TVA is a date column; AddCLIENTIRow takes it as a non-nullable DateTime,
                // so that method cannot leave it empty.
                Columns.Add("DATA_V_TVA", typeof(System.DateTime));
                Columns.Add("CB_CARD", typeof(decimal));
                Columns.Add("TIP_TERT", typeof(string));
                // The flag types are mixed: IS_TVA and BLOCAT are short, while IS_BLACK_LISTED is
                // bool.
                Columns.Add("IS_BLACK_LISTED", typeof(bool));
                Columns.Add("INF_SUPL_BLACKLIST", typeof(string));
                Columns.Add("LOCALITATE", typeof(string));
            }

            public int Count => Rows.Count;
            public CLIENTIRow this[int index] => (CLIENTIRow)Rows[index];
            /// <summary>
            /// These accessors return the named column object on each call, for code that needs the
            /// DataColumn rather than a row value.
            /// </summary>
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            public DataColumn ADRESAColumn => Columns["ADRESA"];
            public DataColumn DELEGATColumn => Columns["DELEGAT"];
            public DataColumn BI_SERIEColumn => Columns["BI_SERIE"];
            public DataColumn BI_NUMARColumn => Columns["BI_NUMAR"];
            public DataColumn BI_POLColumn => Columns["BI_POL"];
            public DataColumn MASINAColumn => Columns["MASINA"];
            public DataColumn EMAILColumn => Columns["EMAIL"];
            /// <summary>
            /// All 32 values go in by position, in the constructor's column order from COD to
            /// LOCALITATE. Swapping two string parameters would still compile and would fill the
            /// wrong columns.
            /// </summary>
            public CLIENTIRow AddCLIENTIRow(string COD, string DENUMIRE, string COD_FISCAL, string REG_COM, string ANALITIC, int ZS, decimal DISCOUNT, string ADRESA, string JUDET, string BANCA, string CONT_BANCA, string FILIALA, string DELEGAT, string BI_SERIE, string BI_NUMAR, string BI_POL, string MASINA, string INF_SUPL, string COD_AGENT, string DENUMIRE_AGENT, string GRUPA, string TARA, string TELEFON, string EMAIL, short IS_TVA, short BLOCAT, System.DateTime DATA_V_TVA, decimal CB_CARD, string TIP_TERT, bool IS_BLACK_LISTED, string INF_SUPL_BLACKLIST, string LOCALITATE)
            {
                CLIENTIRow row = (CLIENTIRow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE, COD_FISCAL, REG_COM, ANALITIC, ZS, DISCOUNT, ADRESA, JUDET, BANCA, CONT_BANCA, FILIALA, DELEGAT, BI_SERIE, BI_NUMAR, BI_POL, MASINA, INF_SUPL, COD_AGENT, DENUMIRE_AGENT, GRUPA, TARA, TELEFON, EMAIL, IS_TVA, BLOCAT, DATA_V_TVA, CB_CARD, TIP_TERT, IS_BLACK_LISTED, INF_SUPL_BLACKLIST, LOCALITATE };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CLIENTIRow(builder);
            protected override Type GetRowType() => typeof(CLIENTIRow);
        }

        public partial class COMENZI_DETALIIDataTable : TypedTableBase<COMENZI_DETALIIRow>
        {
            public COMENZI_DETALIIDataTable()
            {
                TableName = "COMENZI_DETALII";
                // In the order in which Form_ConfigurareRapoarte fills its preview rows (Rows.Add is positional).
                Columns.Add("ID", typeof(int));
                // ID_COMANDA is the child side of COMENZI_COMENZI_DETALII and must stay int to
                // match COMENZI.ID.
                Columns.Add("ID_COMANDA", typeof(int));
                Columns.Add("TIP_DESCARCARE", typeof(string));
                Columns.Add("NR_DESCARCARE", typeof(string));
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("COD_ARTICOL", typeof(string));
                Columns.Add("DENUMIRE_ARTICOL", typeof(string));
                Columns.Add("DENUMIRE_TIP", typeof(string));
                Columns.Add("UM", typeof(string));
                Columns.Add("TVA", typeof(int));
                Columns.Add("CANTITATE", typeof(decimal));
                Columns.Add("PRET", typeof(decimal));
                Columns.Add("PRET_TVA", typeof(decimal));
                Columns.Add("VALOARE", typeof(decimal));
                Columns.Add("VALOARE_TVA", typeof(decimal));
                Columns.Add("TOTAL", typeof(decimal));
                Columns.Add("CONT_VEN", typeof(string));
                Columns.Add("CONT_CHE", typeof(string));
                Columns.Add("DATA_ADAUGARE", typeof(DateTime));
                // COMANDAT, PREPARAT, SERVIT and ANULAT are short flags, each followed by a
                // DateTime column; only ANULAT has a typed member in the row class.
                Columns.Add("COMANDAT", typeof(short));
                Columns.Add("DATA_COMANDA", typeof(DateTime));
                Columns.Add("PREPARAT", typeof(short));
                Columns.Add("DATA_PREPARAT", typeof(DateTime));
                Columns.Add("SERVIT", typeof(short));
                Columns.Add("DATA_SERVIRE", typeof(DateTime));
                Columns.Add("ANULAT", typeof(short));
                Columns.Add("DATA_ANULARE", typeof(DateTime));
                Columns.Add("SPECIFICATII", typeof(string));
                Columns.Add("N_TIPARIT", typeof(short));
                Columns.Add("ID_MENIU", typeof(int));
                Columns.Add("ID_GRUP_MENIU", typeof(short));
                Columns.Add("NR_MENIURI", typeof(short));
                Columns.Add("CATEGORIE", typeof(string));
            }

            public int Count => Rows.Count;
            public COMENZI_DETALIIRow this[int index] => (COMENZI_DETALIIRow)Rows[index];
            /// <summary>
            /// Returns a detached typed row with no values set. The caller fills it and adds it
            /// with Rows.Add, and until then it is in neither the table nor its relation.
            /// </summary>
            public COMENZI_DETALIIRow NewCOMENZI_DETALIIRow() => (COMENZI_DETALIIRow)NewRow();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new COMENZI_DETALIIRow(builder);
            protected override Type GetRowType() => typeof(COMENZI_DETALIIRow);
        }

        public partial class ARTICOLEDataTable : TypedTableBase<ARTICOLERow>
        {
            public ARTICOLEDataTable()
            {
                TableName = "ARTICOLE";
                // USE is filled only when a query selects it; with no default, it is DBNull on new
                // rows and on rows loaded without it.
                Columns.Add("USE", typeof(bool));
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
                Columns.Add("UM", typeof(string));
                Columns.Add("TVA", typeof(int));
                Columns.Add("TIP", typeof(string));
                Columns.Add("DEN_TIP", typeof(string));
                Columns.Add("PRET", typeof(decimal));
                Columns.Add("PRET_TVA", typeof(decimal));
                Columns.Add("STOC", typeof(decimal));
                Columns.Add("STOC_MIN", typeof(decimal));
                Columns.Add("COD_BARE", typeof(decimal));
                Columns.Add("COD_PLU", typeof(decimal));
                Columns.Add("COD_GRUPA", typeof(string));
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("CONT_VEN", typeof(string));
                Columns.Add("CONT_CHE", typeof(string));
                Columns.Add("APROVIZIONABIL", typeof(short));
                Columns.Add("PRODUS", typeof(short));
                Columns.Add("NESTOCAT", typeof(short));
                Columns.Add("CONSUMABIL", typeof(short));
                Columns.Add("CATEGORIE", typeof(string));
                // PRIORITATE is int here but text in ARTICOLE_GRUPE, so sorting by it compares
                // numbers here and strings there: 10 sorts after 9 here but before it there.
                Columns.Add("PRIORITATE", typeof(int));
                Columns.Add("IMAGINE", typeof(byte[]));
            }

            public int Count => Rows.Count;
            public ARTICOLERow this[int index] => (ARTICOLERow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            /// <summary>
            /// Takes the 25 values in column order, USE first and IMAGINE last, and fills them by
            /// position like the other Add methods.
            /// </summary>
            public ARTICOLERow AddARTICOLERow(bool USE, string COD, string DENUMIRE, string UM, int TVA, string TIP, string DEN_TIP, decimal PRET, decimal PRET_TVA, decimal STOC, decimal STOC_MIN, decimal COD_BARE, decimal COD_PLU, string COD_GRUPA, string COD_GESTIUNE, string DENUMIRE_GESTIUNE, string CONT_VEN, string CONT_CHE, short APROVIZIONABIL, short PRODUS, short NESTOCAT, short CONSUMABIL, string CATEGORIE, int PRIORITATE, byte[] IMAGINE)
            {
                ARTICOLERow row = (ARTICOLERow)NewRow();
                row.ItemArray = new object[] { USE, COD, DENUMIRE, UM, TVA, TIP, DEN_TIP, PRET, PRET_TVA, STOC, STOC_MIN, COD_BARE, COD_PLU, COD_GRUPA, COD_GESTIUNE, DENUMIRE_GESTIUNE, CONT_VEN, CONT_CHE, APROVIZIONABIL, PRODUS, NESTOCAT, CONSUMABIL, CATEGORIE, PRIORITATE, IMAGINE };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ARTICOLERow(builder);
            protected override Type GetRowType() => typeof(ARTICOLERow);
        }

        public partial class ARTICOLE_RETETEDataTable : TypedTableBase<ARTICOLE_RETETERow>
        {
            public ARTICOLE_RETETEDataTable()
            {
                TableName = "ARTICOLE_RETETE";
                // Holds only COD_ARTICOL; DataTable.Load adds any other column a query returns
                // when the rows are read.
                Columns.Add("COD_ARTICOL", typeof(string));
            }

            public int Count => Rows.Count;
            public ARTICOLE_RETETERow this[int index] => (ARTICOLE_RETETERow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ARTICOLE_RETETERow(builder);
            protected override Type GetRowType() => typeof(ARTICOLE_RETETERow);
        }

        public partial class JUDETEDataTable : TypedTableBase<JUDETERow>
        {
            public JUDETEDataTable()
            {
                TableName = "JUDETE";
                // Has the same two-column shape as CLI_GR and NATIONALITATI, with no key, so the
                // same COD may appear twice.
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
            }

            public int Count => Rows.Count;
            public JUDETERow this[int index] => (JUDETERow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            public JUDETERow AddJUDETERow(string COD, string DENUMIRE)
            {
                JUDETERow row = (JUDETERow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new JUDETERow(builder);
            protected override Type GetRowType() => typeof(JUDETERow);
        }

        public partial class NATIONALITATIDataTable : TypedTableBase<NATIONALITATIRow>
        {
            public NATIONALITATIDataTable()
            {
                TableName = "NATIONALITATI";
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
            }

            public int Count => Rows.Count;
            public NATIONALITATIRow this[int index] => (NATIONALITATIRow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            public NATIONALITATIRow AddNATIONALITATIRow(string COD, string DENUMIRE)
            {
                NATIONALITATIRow row = (NATIONALITATIRow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NATIONALITATIRow(builder);
            protected override Type GetRowType() => typeof(NATIONALITATIRow);
        }

        public partial class COMENZIDataTable : TypedTableBase<COMENZIRow>
        {
            public COMENZIDataTable()
            {
                TableName = "COMENZI";
                // ID is the parent column of COMENZI_COMENZI_DETALII; with no key here and none
                // from the relation, nothing stops two rows from sharing an ID.
                Columns.Add("ID", typeof(int));
                Columns.Add("NR_FACTURA", typeof(string));
                Columns.Add("TOTAL", typeof(decimal));
                Columns.Add("STARE_COMANDA", typeof(string));
                Columns.Add("COD_CLIENT", typeof(string));
                Columns.Add("TIP_DOC", typeof(string));
                Columns.Add("DATA_COMANDA", typeof(System.DateTime));
                Columns.Add("VALOARE", typeof(decimal));
                Columns.Add("VALOARE_TVA", typeof(decimal));
                // With DefaultValue false, new rows and rows loaded by a query that has no use
                // column start unticked rather than DBNull.
                Columns.Add("use", typeof(bool)).DefaultValue = false; // the tick of Form_Vanzari's order grid
            }

            public int Count => Rows.Count;
            public COMENZIRow this[int index] => (COMENZIRow)Rows[index];
            /// <summary>
            /// Returns a detached row that becomes a parent of detail rows only after Rows.Add.
            /// </summary>
            public COMENZIRow NewCOMENZIRow() => (COMENZIRow)NewRow();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new COMENZIRow(builder);
            protected override Type GetRowType() => typeof(COMENZIRow);
        }

        public partial class COMENZI_INCASARIDataTable : TypedTableBase<COMENZI_INCASARIRow>
        {
            public COMENZI_INCASARIDataTable()
            {
                TableName = "COMENZI_INCASARI";
                // Has the same four columns as REZERVARI_INCASARI except the first, ID_COMANDA
                // instead of ID_REZERVARE. No relation links it to COMENZI, so its rows reach an
                // order only by comparing ID_COMANDA.
                Columns.Add("ID_COMANDA", typeof(int));
                Columns.Add("MOD_PLATA", typeof(string));
                Columns.Add("DATA", typeof(System.DateTime));
                Columns.Add("VALOARE", typeof(decimal));
            }

            public int Count => Rows.Count;
            public COMENZI_INCASARIRow this[int index] => (COMENZI_INCASARIRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new COMENZI_INCASARIRow(builder);
            protected override Type GetRowType() => typeof(COMENZI_INCASARIRow);
        }

        public partial class REZERVARI_INCASARIDataTable : TypedTableBase<REZERVARI_INCASARIRow>
        {
            public REZERVARI_INCASARIDataTable()
            {
                TableName = "REZERVARI_INCASARI";
                Columns.Add("ID_REZERVARE", typeof(int));
                Columns.Add("MOD_PLATA", typeof(string));
                Columns.Add("DATA", typeof(System.DateTime));
                Columns.Add("VALOARE", typeof(decimal));
            }

            public int Count => Rows.Count;
            public REZERVARI_INCASARIRow this[int index] => (REZERVARI_INCASARIRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new REZERVARI_INCASARIRow(builder);
            protected override Type GetRowType() => typeof(REZERVARI_INCASARIRow);
        }

        public partial class RAPOARTE_SETARIRow : DataRow
        {
            /// <summary>
            /// The constructors are internal, so rows are made only through a table's NewRow or
            /// Load, which call NewRowFromBuilder. This row class adds no typed members, so its
            /// cells are read by column name.
            /// </summary>
            internal RAPOARTE_SETARIRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class OSPATARI_DREPTURIRow : DataRow
        {
            internal OSPATARI_DREPTURIRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Every typed getter casts the cell directly, so reading a NULL cell throws
            /// InvalidCastException; the setters write the cell under the same name.
            /// </summary>
            public string MENIU { get => (string)this["MENIU"]; set => this["MENIU"] = value; }
            public short ACCES { get => (short)this["ACCES"]; set => this["ACCES"] = value; }
            public short ADAUGA { get => (short)this["ADAUGA"]; set => this["ADAUGA"] = value; }
            public short MODIFICA { get => (short)this["MODIFICA"]; set => this["MODIFICA"] = value; }
            public short STERGE { get => (short)this["STERGE"]; set => this["STERGE"] = value; }
        }

        public partial class ARTICOLE_GRUPERow : DataRow
        {
            internal ARTICOLE_GRUPERow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            public int nr_articole { get => (int)this["nr_articole"]; set => this["nr_articole"] = value; }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
            public string prioritate { get => (string)this["prioritate"]; set => this["prioritate"] = value; }
            /// <summary>
            /// A NULL imagine cell makes this getter throw, so test IsNull("imagine") before
            /// reading it.
            /// </summary>
            public byte[] imagine { get => (byte[])this["imagine"]; set => this["imagine"] = value; }
        }

        public partial class GESTIUNI_SETARIRow : DataRow
        {
            internal GESTIUNI_SETARIRow(DataRowBuilder builder) : base(builder) { }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
            public string IMPRIMANTA { get => (string)this["IMPRIMANTA"]; set => this["IMPRIMANTA"] = value; }
            public string CATEGORIE { get => (string)this["CATEGORIE"]; set => this["CATEGORIE"] = value; }
        }

        public partial class TICHETERow : DataRow
        {
            internal TICHETERow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class OSPATARIRow : DataRow
        {
            internal OSPATARIRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Only COD, USERNAME and NUME have typed members; the right flags are read by column
            /// name.
            /// </summary>
            public int COD { get => (int)this["COD"]; set => this["COD"] = value; }
            public string USERNAME { get => (string)this["USERNAME"]; set => this["USERNAME"] = value; }
            public string NUME { get => (string)this["NUME"]; set => this["NUME"] = value; }
        }

        public partial class CLI_GRRow : DataRow
        {
            internal CLI_GRRow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
        }

        public partial class CLIENTIRow : DataRow
        {
            internal CLIENTIRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Typed members exist for only some of the columns: COD_FISCAL has one, while REG_COM,
            /// ZS and IS_TVA are read by name.
            /// </summary>
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            public string COD_FISCAL { get => (string)this["COD_FISCAL"]; set => this["COD_FISCAL"] = value; }
            public string ANALITIC { get => (string)this["ANALITIC"]; set => this["ANALITIC"] = value; }
            public decimal DISCOUNT { get => (decimal)this["DISCOUNT"]; set => this["DISCOUNT"] = value; }
            public string ADRESA { get => (string)this["ADRESA"]; set => this["ADRESA"] = value; }
            public string INF_SUPL { get => (string)this["INF_SUPL"]; set => this["INF_SUPL"] = value; }
            public string COD_AGENT { get => (string)this["COD_AGENT"]; set => this["COD_AGENT"] = value; }
            public string DENUMIRE_AGENT { get => (string)this["DENUMIRE_AGENT"]; set => this["DENUMIRE_AGENT"] = value; }
            public string TARA { get => (string)this["TARA"]; set => this["TARA"] = value; }
            public string TELEFON { get => (string)this["TELEFON"]; set => this["TELEFON"] = value; }
            public string EMAIL { get => (string)this["EMAIL"]; set => this["EMAIL"] = value; }
            public short BLOCAT { get => (short)this["BLOCAT"]; set => this["BLOCAT"] = value; }
            public decimal CB_CARD { get => (decimal)this["CB_CARD"]; set => this["CB_CARD"] = value; }
        }

        public partial class COMENZI_DETALIIRow : DataRow
        {
            internal COMENZI_DETALIIRow(DataRowBuilder builder) : base(builder) { }
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
            public int ID_COMANDA { get => (int)this["ID_COMANDA"]; set => this["ID_COMANDA"] = value; }
            public short ANULAT { get => (short)this["ANULAT"]; set => this["ANULAT"] = value; }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
            public string COD_ARTICOL { get => (string)this["COD_ARTICOL"]; set => this["COD_ARTICOL"] = value; }
            public string DENUMIRE_ARTICOL { get => (string)this["DENUMIRE_ARTICOL"]; set => this["DENUMIRE_ARTICOL"] = value; }
            public string DENUMIRE_TIP { get => (string)this["DENUMIRE_TIP"]; set => this["DENUMIRE_TIP"] = value; }
            public string UM { get => (string)this["UM"]; set => this["UM"] = value; }
            public int TVA { get => (int)this["TVA"]; set => this["TVA"] = value; }
            public decimal CANTITATE { get => (decimal)this["CANTITATE"]; set => this["CANTITATE"] = value; }
            public decimal PRET { get => (decimal)this["PRET"]; set => this["PRET"] = value; }
            /// <summary>
            /// VALOARE, VALOARE_TVA and TOTAL are separate stored columns; the row computes none of
            /// them from CANTITATE and PRET.
            /// </summary>
            public decimal VALOARE { get => (decimal)this["VALOARE"]; set => this["VALOARE"] = value; }
            public decimal VALOARE_TVA { get => (decimal)this["VALOARE_TVA"]; set => this["VALOARE_TVA"] = value; }
            public decimal TOTAL { get => (decimal)this["TOTAL"]; set => this["TOTAL"] = value; }
            public string CONT_VEN { get => (string)this["CONT_VEN"]; set => this["CONT_VEN"] = value; }
            public string CONT_CHE { get => (string)this["CONT_CHE"]; set => this["CONT_CHE"] = value; }
            public string CATEGORIE { get => (string)this["CATEGORIE"]; set => this["CATEGORIE"] = value; }
            /// <summary>
            /// ID_SGR is not among the constructor's columns; it exists only when the rows come
            /// from a query that returns it, because DataTable.Load adds such columns. On a table
            /// built here alone, the getter throws ArgumentException for the missing column, and a
            /// NULL value throws InvalidCastException.
            /// </summary>
            public int id_sgr { get => (int)this["ID_SGR"]; set => this["ID_SGR"] = value; }
            // The flags that the sales query adds from ARTICOLE.
            public object consumabil => this["consumabil"];
            /// <summary>
            /// Both return the raw cell as object, so NULL comes back as DBNull instead of
            /// throwing; only a missing column throws.
            /// </summary>
            public object nestocat => this["nestocat"];
            /// <summary>The order line this one goes with: its SGR packaging line.</summary>
            public int ComplementId => id_sgr;
            /// <summary>
            /// Follows the COMENZI_COMENZI_DETALII relation from ID_COMANDA to COMENZI.ID, and
            /// returns null when no order row with that ID is in the dataset, for example when only
            /// details were loaded.
            /// </summary>
            public COMENZIRow COMENZIRow => (COMENZIRow)GetParentRow("COMENZI_COMENZI_DETALII");
        }

        public partial class ARTICOLERow : DataRow
        {
            internal ARTICOLERow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            public string UM { get => (string)this["UM"]; set => this["UM"] = value; }
            public int TVA { get => (int)this["TVA"]; set => this["TVA"] = value; }
            public string TIP { get => (string)this["TIP"]; set => this["TIP"] = value; }
            public string DEN_TIP { get => (string)this["DEN_TIP"]; set => this["DEN_TIP"] = value; }
            public decimal PRET { get => (decimal)this["PRET"]; set => this["PRET"] = value; }
            public decimal PRET_TVA { get => (decimal)this["PRET_TVA"]; set => this["PRET_TVA"] = value; }
            public string COD_GRUPA { get => (string)this["COD_GRUPA"]; set => this["COD_GRUPA"] = value; }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
            public string CONT_VEN { get => (string)this["CONT_VEN"]; set => this["CONT_VEN"] = value; }
            public string CONT_CHE { get => (string)this["CONT_CHE"]; set => this["CONT_CHE"] = value; }
            public short PRODUS { get => (short)this["PRODUS"]; set => this["PRODUS"] = value; }
            public short NESTOCAT { get => (short)this["NESTOCAT"]; set => this["NESTOCAT"] = value; }
            public string CATEGORIE { get => (string)this["CATEGORIE"]; set => this["CATEGORIE"] = value; }
            public byte[] IMAGINE { get => (byte[])this["IMAGINE"]; set => this["IMAGINE"] = value; }
        }

        public partial class ARTICOLE_RETETERow : DataRow
        {
            internal ARTICOLE_RETETERow(DataRowBuilder builder) : base(builder) { }
            public string COD_ARTICOL { get => (string)this["COD_ARTICOL"]; set => this["COD_ARTICOL"] = value; }
        }

        public partial class JUDETERow : DataRow
        {
            internal JUDETERow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
        }

        public partial class NATIONALITATIRow : DataRow
        {
            internal NATIONALITATIRow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
        }

        public partial class COMENZIRow : DataRow
        {
            internal COMENZIRow(DataRowBuilder builder) : base(builder) { }
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
            public string NR_FACTURA { get => (string)this["NR_FACTURA"]; set => this["NR_FACTURA"] = value; }
            public decimal TOTAL { get => (decimal)this["TOTAL"]; set => this["TOTAL"] = value; }
            public string STARE_COMANDA { get => (string)this["STARE_COMANDA"]; set => this["STARE_COMANDA"] = value; }
            public string COD_CLIENT { get => (string)this["COD_CLIENT"]; set => this["COD_CLIENT"] = value; }
            public string TIP_DOC { get => (string)this["TIP_DOC"]; set => this["TIP_DOC"] = value; }
            /// <summary>
            /// DATA_COMANDA casts to DateTime, so an order with no date throws on read; the use
            /// tick has no typed member.
            /// </summary>
            public System.DateTime DATA_COMANDA { get => (System.DateTime)this["DATA_COMANDA"]; set => this["DATA_COMANDA"] = value; }
            public decimal VALOARE { get => (decimal)this["VALOARE"]; set => this["VALOARE"] = value; }
            public decimal VALOARE_TVA { get => (decimal)this["VALOARE_TVA"]; set => this["VALOARE_TVA"] = value; }
        }

        public partial class COMENZI_INCASARIRow : DataRow
        {
            internal COMENZI_INCASARIRow(DataRowBuilder builder) : base(builder) { }
            public int ID_COMANDA { get => (int)this["ID_COMANDA"]; set => this["ID_COMANDA"] = value; }
            /// <summary>
            /// MOD_PLATA is plain text, and nothing in this table ties it to the ModalitatiPlata
            /// names.
            /// </summary>
            public string MOD_PLATA { get => (string)this["MOD_PLATA"]; set => this["MOD_PLATA"] = value; }
            public System.DateTime DATA { get => (System.DateTime)this["DATA"]; set => this["DATA"] = value; }
            public decimal VALOARE { get => (decimal)this["VALOARE"]; set => this["VALOARE"] = value; }
        }

        public partial class REZERVARI_INCASARIRow : DataRow
        {
            internal REZERVARI_INCASARIRow(DataRowBuilder builder) : base(builder) { }
            public int ID_REZERVARE { get => (int)this["ID_REZERVARE"]; set => this["ID_REZERVARE"] = value; }
            public string MOD_PLATA { get => (string)this["MOD_PLATA"]; set => this["MOD_PLATA"] = value; }
            public System.DateTime DATA { get => (System.DateTime)this["DATA"]; set => this["DATA"] = value; }
            public decimal VALOARE { get => (decimal)this["VALOARE"]; set => this["VALOARE"] = value; }
        }
    }
}
