// Typed dataset DS_Data: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace PubLine.Datasets
{
    public partial class DS_Data : DataSet
    {
        /// <summary>
        /// Each table's constructor declares its columns, so a new DS_Data holds empty tables with
        /// their schema in place. The relation must be added last, because DataRelation requires
        /// both of its tables to already belong to this DataSet.
        /// </summary>
        public DS_Data()
        {
            // DataSetName is the name the DataSet uses, for example as the root element when it is
            // written as XML.
            DataSetName = "DS_Data";
            Tables.Add(new MESEDataTable());
            Tables.Add(new MESE_REZERVARIDataTable());
            Tables.Add(new ARTICOLEDataTable());
            Tables.Add(new GESTIUNI_SETARIDataTable());
            Tables.Add(new meniuriDataTable());
            Tables.Add(new LOCATIIDataTable());
            Tables.Add(new CLIENTIDataTable());
            Tables.Add(new CLIENTI_BLACK_LISTDataTable());
            Tables.Add(new OSPATARIDataTable());
            Tables.Add(new AGENTIDataTable());
            Tables.Add(new meniuri_detaliiDataTable());
            Tables.Add(new COMENZI_DETALIIDataTable());
            Tables.Add(new COMENZIDataTable());
            Tables.Add(new ARTICOLE_RETETEDataTable());
            Tables.Add(new ARTICOLE_GRUPEDataTable());
            Tables.Add(new FACTURE_CENTRALIZATORDataTable());
            Tables.Add(new JUDETEDataTable());
            Tables.Add(new NATIONALITATIDataTable());
            Tables.Add(new SPECIFICATIIDataTable());
            // Passing false for createConstraints adds neither a UniqueConstraint on COMENZI.ID
            // nor a ForeignKeyConstraint. Details can therefore be loaded before their order, or
            // point to an order that was never loaded, without an exception. GetChildRows and
            // GetParentRow still pair rows by equal values, and the two columns must share a type
            // (both int) or the constructor throws.
            Relations.Add(new DataRelation("COMENZI_COMENZI_DETALII", COMENZI.Columns["ID"], COMENZI_DETALII.Columns["ID_COMANDA"], false));
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call, so the string must match the
        /// TableName set in that table's constructor. A name that matches no table yields null, and
        /// the cast passes the null on to the caller.
        /// </summary>
        public MESEDataTable MESE => (MESEDataTable)Tables["MESE"];
        public MESE_REZERVARIDataTable MESE_REZERVARI => (MESE_REZERVARIDataTable)Tables["MESE_REZERVARI"];
        public ARTICOLEDataTable ARTICOLE => (ARTICOLEDataTable)Tables["ARTICOLE"];
        public GESTIUNI_SETARIDataTable GESTIUNI_SETARI => (GESTIUNI_SETARIDataTable)Tables["GESTIUNI_SETARI"];
        public meniuriDataTable meniuri => (meniuriDataTable)Tables["meniuri"];
        public LOCATIIDataTable LOCATII => (LOCATIIDataTable)Tables["LOCATII"];
        public CLIENTIDataTable CLIENTI => (CLIENTIDataTable)Tables["CLIENTI"];
        public CLIENTI_BLACK_LISTDataTable CLIENTI_BLACK_LIST => (CLIENTI_BLACK_LISTDataTable)Tables["CLIENTI_BLACK_LIST"];
        public OSPATARIDataTable OSPATARI => (OSPATARIDataTable)Tables["OSPATARI"];
        public AGENTIDataTable AGENTI => (AGENTIDataTable)Tables["AGENTI"];
        public meniuri_detaliiDataTable meniuri_detalii => (meniuri_detaliiDataTable)Tables["meniuri_detalii"];
        public COMENZI_DETALIIDataTable COMENZI_DETALII => (COMENZI_DETALIIDataTable)Tables["COMENZI_DETALII"];
        public COMENZIDataTable COMENZI => (COMENZIDataTable)Tables["COMENZI"];
        public ARTICOLE_RETETEDataTable ARTICOLE_RETETE => (ARTICOLE_RETETEDataTable)Tables["ARTICOLE_RETETE"];
        public ARTICOLE_GRUPEDataTable ARTICOLE_GRUPE => (ARTICOLE_GRUPEDataTable)Tables["ARTICOLE_GRUPE"];
        public FACTURE_CENTRALIZATORDataTable FACTURE_CENTRALIZATOR => (FACTURE_CENTRALIZATORDataTable)Tables["FACTURE_CENTRALIZATOR"];
        public JUDETEDataTable JUDETE => (JUDETEDataTable)Tables["JUDETE"];
        public NATIONALITATIDataTable NATIONALITATI => (NATIONALITATIDataTable)Tables["NATIONALITATI"];
        public SPECIFICATIIDataTable SPECIFICATII => (SPECIFICATIIDataTable)Tables["SPECIFICATII"];

        public partial class MESEDataTable : TypedTableBase<MESERow>
        {
            /// <summary>
            /// AddMESERow fills columns by position, so these columns must stay in the order of
            /// that method's parameters.
            /// </summary>
            public MESEDataTable()
            {
                TableName = "MESE";
                Columns.Add("COD", typeof(int));
                // Declared as short, and MESERow.NR_SCAUNE unboxes to short; unboxing only
                // succeeds for the exact stored type, so the column type and the property type
                // must change together.
                Columns.Add("NR_SCAUNE", typeof(short));
                Columns.Add("COD_LOCATIE", typeof(int));
                Columns.Add("DENUMIRE", typeof(string));
                Columns.Add("X", typeof(int));
                Columns.Add("Y", typeof(int));
                Columns.Add("WIDTH", typeof(int));
                Columns.Add("HEIGHT", typeof(int));
                // FONT has no typed property on MESERow and is read by column name.
                Columns.Add("FONT", typeof(string));
                Columns.Add("BASECOLOR_MASALIBERA", typeof(string));
                Columns.Add("BUTTONCOLOR_MASALIBERA", typeof(string));
                Columns.Add("BORDERCOLOR_MASALIBERA", typeof(string));
                Columns.Add("SHOW_RESERVATIONBUTTON", typeof(bool));
            }

            /// <summary>
            /// Counts every row in Rows, including rows whose state is Deleted.
            /// </summary>
            public int Count => Rows.Count;
            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a MESERow.
            /// </summary>
            public MESERow this[int index] => (MESERow)Rows[index];
            /// <summary>
            /// Looks the column up by name on every call.
            /// </summary>
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            public MESERow AddMESERow(int COD, short NR_SCAUNE, int COD_LOCATIE, string DENUMIRE, int X, int Y, int WIDTH, int HEIGHT, string FONT, string BASECOLOR_MASALIBERA, string BUTTONCOLOR_MASALIBERA, string BORDERCOLOR_MASALIBERA, bool SHOW_RESERVATIONBUTTON)
            {
                MESERow row = (MESERow)NewRow();
                // ItemArray assigns values to columns by position, so the first value goes to COD
                // and the last to SHOW_RESERVATIONBUTTON.
                row.ItemArray = new object[] { COD, NR_SCAUNE, COD_LOCATIE, DENUMIRE, X, Y, WIDTH, HEIGHT, FONT, BASECOLOR_MASALIBERA, BUTTONCOLOR_MASALIBERA, BORDERCOLOR_MASALIBERA, SHOW_RESERVATIONBUTTON };
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Appends a row whose columns are all DBNull and puts it in the table at once. The
            /// typed getters of MESERow cast with (int) or (string), so they throw
            /// InvalidCastException on that row until each value is set.
            /// </summary>
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// DataTable calls this for NewRow and for every loaded row, which is what makes the
            /// typed row casts in this class work.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MESERow(builder);
            /// <summary>
            /// Tells DataTable which row type this table creates, for example when it builds arrays
            /// of rows.
            /// </summary>
            protected override Type GetRowType() => typeof(MESERow);
        }

        public partial class MESE_REZERVARIDataTable : TypedTableBase<MESE_REZERVARIRow>
        {
            /// <summary>
            /// Has no AddRow; rows come from AddMESE_REZERVARIRow or from loading.
            /// </summary>
            public MESE_REZERVARIDataTable()
            {
                TableName = "MESE_REZERVARI";
                Columns.Add("ID", typeof(int));
                Columns.Add("COD_MASA", typeof(int));
                // DATA_I and DATA_SF are typed as DateTime, and their typed getters throw on a
                // null value.
                Columns.Add("DATA_I", typeof(System.DateTime));
                Columns.Add("DATA_SF", typeof(System.DateTime));
                Columns.Add("DENUMIRE_CLIENT", typeof(string));
                Columns.Add("EXPLICATII", typeof(string));
            }

            public int Count => Rows.Count;
            public MESE_REZERVARIRow this[int index] => (MESE_REZERVARIRow)Rows[index];
            public MESE_REZERVARIRow AddMESE_REZERVARIRow(int ID, int COD_MASA, System.DateTime DATA_I, System.DateTime DATA_SF, string DENUMIRE_CLIENT, string EXPLICATII)
            {
                MESE_REZERVARIRow row = (MESE_REZERVARIRow)NewRow();
                row.ItemArray = new object[] { ID, COD_MASA, DATA_I, DATA_SF, DENUMIRE_CLIENT, EXPLICATII };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MESE_REZERVARIRow(builder);
            protected override Type GetRowType() => typeof(MESE_REZERVARIRow);
        }

        public partial class ARTICOLEDataTable : TypedTableBase<ARTICOLERow>
        {
            /// <summary>
            /// Declares 25 columns, while AddARTICOLERow sets only the first 23 of them.
            /// </summary>
            public ARTICOLEDataTable()
            {
                TableName = "ARTICOLE";
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
                Columns.Add("UM", typeof(string));
                Columns.Add("TVA", typeof(decimal));
                Columns.Add("TIP", typeof(string));
                Columns.Add("DEN_TIP", typeof(string));
                Columns.Add("PRET", typeof(decimal));
                Columns.Add("PRET_TVA", typeof(decimal));
                Columns.Add("STOC", typeof(decimal));
                Columns.Add("STOC_TMP", typeof(decimal));
                Columns.Add("CANTITATE", typeof(decimal));
                // COD_BARE is decimal here, not a string.
                Columns.Add("COD_BARE", typeof(decimal));
                Columns.Add("COD_GRUPA", typeof(string));
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("CONT_CHE", typeof(string));
                Columns.Add("CONT_VEN", typeof(string));
                Columns.Add("APROVIZIONABIL", typeof(short));
                Columns.Add("PRODUS", typeof(short));
                Columns.Add("NESTOCAT", typeof(short));
                Columns.Add("BRUT", typeof(decimal));
                Columns.Add("CONSUMABIL", typeof(short));
                Columns.Add("COD_PLU", typeof(decimal));
                Columns.Add("COD_SGR", typeof(string));
                // IMAGINE holds raw bytes and has no typed property on ARTICOLERow.
                Columns.Add("IMAGINE", typeof(byte[]));
            }

            public int Count => Rows.Count;
            public ARTICOLERow this[int index] => (ARTICOLERow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            /// <summary>
            /// Takes no values for COD_SGR or IMAGINE, so those two columns stay DBNull on rows
            /// added here.
            /// </summary>
            public ARTICOLERow AddARTICOLERow(string COD, string DENUMIRE, string UM, decimal TVA, string TIP, string DEN_TIP, decimal PRET, decimal PRET_TVA, decimal STOC, decimal STOC_TMP, decimal CANTITATE, decimal COD_BARE, string COD_GRUPA, string COD_GESTIUNE, string DENUMIRE_GESTIUNE, string CONT_CHE, string CONT_VEN, short APROVIZIONABIL, short PRODUS, short NESTOCAT, decimal BRUT, short CONSUMABIL, decimal COD_PLU)
            {
                ARTICOLERow row = (ARTICOLERow)NewRow();
                // The 23 values fill the columns in declaration order from COD to COD_PLU.
                row.ItemArray = new object[] { COD, DENUMIRE, UM, TVA, TIP, DEN_TIP, PRET, PRET_TVA, STOC, STOC_TMP, CANTITATE, COD_BARE, COD_GRUPA, COD_GESTIUNE, DENUMIRE_GESTIUNE, CONT_CHE, CONT_VEN, APROVIZIONABIL, PRODUS, NESTOCAT, BRUT, CONSUMABIL, COD_PLU };
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Same as MESE's AddRow: the appended row is all DBNull until the caller sets its
            /// values.
            /// </summary>
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ARTICOLERow(builder);
            protected override Type GetRowType() => typeof(ARTICOLERow);
        }

        public partial class GESTIUNI_SETARIDataTable : TypedTableBase<GESTIUNI_SETARIRow>
        {
            /// <summary>
            /// The typed row exposes all five columns.
            /// </summary>
            public GESTIUNI_SETARIDataTable()
            {
                TableName = "GESTIUNI_SETARI";
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("IMPRIMANTA", typeof(string));
                // BLOCAT is a short, and GESTIUNI_SETARIRow.BLOCAT unboxes to short.
                Columns.Add("BLOCAT", typeof(short));
                Columns.Add("CATEGORIE", typeof(string));
            }

            public int Count => Rows.Count;
            public GESTIUNI_SETARIRow this[int index] => (GESTIUNI_SETARIRow)Rows[index];
            /// <summary>
            /// The five values fill the columns in declaration order.
            /// </summary>
            public GESTIUNI_SETARIRow AddGESTIUNI_SETARIRow(string COD_GESTIUNE, string DENUMIRE_GESTIUNE, string IMPRIMANTA, short BLOCAT, string CATEGORIE)
            {
                GESTIUNI_SETARIRow row = (GESTIUNI_SETARIRow)NewRow();
                row.ItemArray = new object[] { COD_GESTIUNE, DENUMIRE_GESTIUNE, IMPRIMANTA, BLOCAT, CATEGORIE };
                Rows.Add(row);
                return row;
            }
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GESTIUNI_SETARIRow(builder);
            protected override Type GetRowType() => typeof(GESTIUNI_SETARIRow);
        }

        public partial class meniuriDataTable : TypedTableBase<meniuriRow>
        {
            /// <summary>
            /// Has no add method, and its row type has no typed properties, so the columns are read
            /// by name.
            /// </summary>
            public meniuriDataTable()
            {
                TableName = "meniuri";
                // Bound to the grid's columns when the form is built, before the rows are read.
                Columns.Add("id", typeof(int));
                Columns.Add("denumire", typeof(string));
                Columns.Add("discount", typeof(decimal));
                Columns.Add("pret_tva", typeof(decimal));
            }

            public int Count => Rows.Count;
            public meniuriRow this[int index] => (meniuriRow)Rows[index];
            /// <summary>
            /// Creates meniuriRow instances, which add nothing to DataRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new meniuriRow(builder);
            protected override Type GetRowType() => typeof(meniuriRow);
        }

        public partial class LOCATIIDataTable : TypedTableBase<LOCATIIRow>
        {
            /// <summary>
            /// The columns are filled by AddLOCATIIRow in the same order as they are declared.
            /// </summary>
            public LOCATIIDataTable()
            {
                TableName = "LOCATII";
                Columns.Add("COD", typeof(int));
                Columns.Add("NUME", typeof(string));
                Columns.Add("IMAGINE", typeof(byte[]));
                // TIP is a short. Rezervare's SQL joins locatii only on rows with tip=1.
                Columns.Add("TIP", typeof(short));
            }

            public int Count => Rows.Count;
            public LOCATIIRow this[int index] => (LOCATIIRow)Rows[index];
            /// <summary>
            /// The four values fill the columns in declaration order.
            /// </summary>
            public LOCATIIRow AddLOCATIIRow(int COD, string NUME, byte[] IMAGINE, short TIP)
            {
                LOCATIIRow row = (LOCATIIRow)NewRow();
                row.ItemArray = new object[] { COD, NUME, IMAGINE, TIP };
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Scans every row in order, because the table has no primary key, and returns the
            /// first match or null. Equals compares the boxed values, so it matches only while COD
            /// is stored as int. Reading row["COD"] on a row in the Deleted state throws, so the
            /// scan expects no such rows.
            /// </summary>
            public LOCATIIRow FindByCOD(int COD) => System.Linq.Enumerable.FirstOrDefault(this, row => Equals(row["COD"], COD));
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LOCATIIRow(builder);
            protected override Type GetRowType() => typeof(LOCATIIRow);
        }

        public partial class CLIENTIDataTable : TypedTableBase<CLIENTIRow>
        {
            /// <summary>
            /// Declares 24 columns, while AddCLIENTIRow fills 22 of them.
            /// </summary>
            public CLIENTIDataTable()
            {
                TableName = "CLIENTI";
                Columns.Add("COD", typeof(string));
                // A MaxLength makes any assignment of a longer string throw ArgumentException,
                // including one made through AddCLIENTIRow.
                Columns.Add("DENUMIRE", typeof(string)).MaxLength = 120;
                Columns.Add("COD_FISCAL", typeof(string));
                Columns.Add("REG_COM", typeof(string));
                Columns.Add("ANALITIC", typeof(string));
                Columns.Add("COD_AGENT", typeof(string));
                Columns.Add("DENUMIRE_AGENT", typeof(string));
                Columns.Add("BANCA", typeof(string));
                Columns.Add("CONT_BANCA", typeof(string));
                Columns.Add("JUDET", typeof(string));
                // ADRESA accepts up to 200 characters.
                Columns.Add("ADRESA", typeof(string)).MaxLength = 200;
                Columns.Add("TELEFON", typeof(string));
                Columns.Add("DISCOUNT", typeof(decimal));
                Columns.Add("DELEGAT", typeof(string)).MaxLength = 60;
                // BI_SERIE, BI_NUMAR and BI_POL each carry their own length limit.
                Columns.Add("BI_SERIE", typeof(string)).MaxLength = 10;
                Columns.Add("BI_NUMAR", typeof(string)).MaxLength = 20;
                Columns.Add("BI_POL", typeof(string)).MaxLength = 40;
                Columns.Add("MASINA", typeof(string)).MaxLength = 20;
                Columns.Add("TARA", typeof(string));
                // IS_BLACK_LISTED is bool here, while Rezervare reads the equivalent flag from an
                // integer column.
                Columns.Add("IS_BLACK_LISTED", typeof(bool));
                Columns.Add("INF_SUPL_BLACKLIST", typeof(string));
                Columns.Add("CB_CARD", typeof(decimal));
                // GRUPA and LOCALITATE come after the columns that AddCLIENTIRow fills, so they
                // stay DBNull on rows added through that method.
                Columns.Add("GRUPA", typeof(string));
                Columns.Add("LOCALITATE", typeof(string));
            }

            public int Count => Rows.Count;
            public CLIENTIRow this[int index] => (CLIENTIRow)Rows[index];
            /// <summary>
            /// These accessors cover exactly the columns given a MaxLength above, so a caller can
            /// read each limit from the returned DataColumn.
            /// </summary>
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            public DataColumn ADRESAColumn => Columns["ADRESA"];
            public DataColumn DELEGATColumn => Columns["DELEGAT"];
            public DataColumn BI_SERIEColumn => Columns["BI_SERIE"];
            public DataColumn BI_NUMARColumn => Columns["BI_NUMAR"];
            public DataColumn BI_POLColumn => Columns["BI_POL"];
            public DataColumn MASINAColumn => Columns["MASINA"];
            /// <summary>
            /// The 22 values fill the columns in declaration order from COD to CB_CARD.
            /// </summary>
            public CLIENTIRow AddCLIENTIRow(string COD, string DENUMIRE, string COD_FISCAL, string REG_COM, string ANALITIC, string COD_AGENT, string DENUMIRE_AGENT, string BANCA, string CONT_BANCA, string JUDET, string ADRESA, string TELEFON, decimal DISCOUNT, string DELEGAT, string BI_SERIE, string BI_NUMAR, string BI_POL, string MASINA, string TARA, bool IS_BLACK_LISTED, string INF_SUPL_BLACKLIST, decimal CB_CARD)
            {
                CLIENTIRow row = (CLIENTIRow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE, COD_FISCAL, REG_COM, ANALITIC, COD_AGENT, DENUMIRE_AGENT, BANCA, CONT_BANCA, JUDET, ADRESA, TELEFON, DISCOUNT, DELEGAT, BI_SERIE, BI_NUMAR, BI_POL, MASINA, TARA, IS_BLACK_LISTED, INF_SUPL_BLACKLIST, CB_CARD };
                Rows.Add(row);
                return row;
            }
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CLIENTIRow(builder);
            protected override Type GetRowType() => typeof(CLIENTIRow);
        }

        public partial class CLIENTI_BLACK_LISTDataTable : TypedTableBase<CLIENTI_BLACK_LISTRow>
        {
            /// <summary>
            /// Has no add method, and its row type has no typed properties.
            /// </summary>
            public CLIENTI_BLACK_LISTDataTable()
            {
                TableName = "CLIENTI_BLACK_LIST";
                // Bound to the grid's columns when the form is built, before the rows are read.
                Columns.Add("COD", typeof(string));
                Columns.Add("INF_SUPL", typeof(string));
            }

            public int Count => Rows.Count;
            public CLIENTI_BLACK_LISTRow this[int index] => (CLIENTI_BLACK_LISTRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CLIENTI_BLACK_LISTRow(builder);
            protected override Type GetRowType() => typeof(CLIENTI_BLACK_LISTRow);
        }

        public partial class OSPATARIDataTable : TypedTableBase<OSPATARIRow>
        {
            /// <summary>
            /// OSPATARIRow gives typed access only to COD, USERNAME and NUME; the use column is
            /// read by name.
            /// </summary>
            public OSPATARIDataTable()
            {
                TableName = "OSPATARI";
                Columns.Add("COD", typeof(int));
                Columns.Add("USERNAME", typeof(string));
                Columns.Add("NUME", typeof(string));
                // The tick of the waiters' grid for a table (Form_MeseOspatari), bound before the rows are read.
                Columns.Add("use", typeof(int));
            }

            public int Count => Rows.Count;
            public OSPATARIRow this[int index] => (OSPATARIRow)Rows[index];
            /// <summary>
            /// Appends an all-DBNull row at once, so a grid bound to the table shows the row before
            /// its values are filled.
            /// </summary>
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OSPATARIRow(builder);
            protected override Type GetRowType() => typeof(OSPATARIRow);
        }

        public partial class AGENTIDataTable : TypedTableBase<AGENTIRow>
        {
            /// <summary>
            /// The columns are filled by AddAGENTIRow in the same order as they are declared.
            /// </summary>
            public AGENTIDataTable()
            {
                TableName = "AGENTI";
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
                Columns.Add("TELEFON", typeof(string));
                Columns.Add("BI_SERIE", typeof(string));
                Columns.Add("BI_NUMAR", typeof(string));
                Columns.Add("BI_POL", typeof(string));
                Columns.Add("MASINA", typeof(string));
            }

            public int Count => Rows.Count;
            public AGENTIRow this[int index] => (AGENTIRow)Rows[index];
            /// <summary>
            /// No MaxLength is set on these AGENTI columns, so their MaxLength reads -1, meaning no
            /// limit.
            /// </summary>
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            public DataColumn BI_SERIEColumn => Columns["BI_SERIE"];
            public DataColumn BI_NUMARColumn => Columns["BI_NUMAR"];
            public DataColumn BI_POLColumn => Columns["BI_POL"];
            public DataColumn MASINAColumn => Columns["MASINA"];
            /// <summary>
            /// The seven values fill the columns in declaration order.
            /// </summary>
            public AGENTIRow AddAGENTIRow(string COD, string DENUMIRE, string TELEFON, string BI_SERIE, string BI_NUMAR, string BI_POL, string MASINA)
            {
                AGENTIRow row = (AGENTIRow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE, TELEFON, BI_SERIE, BI_NUMAR, BI_POL, MASINA };
                Rows.Add(row);
                return row;
            }
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AGENTIRow(builder);
            protected override Type GetRowType() => typeof(AGENTIRow);
        }

        public partial class meniuri_detaliiDataTable : TypedTableBase<meniuri_detaliiRow>
        {
            /// <summary>
            /// Column names are lowercase here, and meniuri_detaliiRow uses the same lowercase
            /// names, so the two must stay spelled alike.
            /// </summary>
            public meniuri_detaliiDataTable()
            {
                TableName = "meniuri_detalii";
                Columns.Add("id_meniu", typeof(int));
                Columns.Add("cod_articol", typeof(string));
                Columns.Add("denumire_articol", typeof(string));
                Columns.Add("denumire_tip", typeof(string));
                Columns.Add("cod_gestiune", typeof(string));
                Columns.Add("denumire_gestiune", typeof(string));
                Columns.Add("um", typeof(string));
                // tva, cantitate, pret and pret_tva are decimal, and the row's typed getters unbox
                // them as decimal.
                Columns.Add("tva", typeof(decimal));
                Columns.Add("cantitate", typeof(decimal));
                Columns.Add("pret", typeof(decimal));
                Columns.Add("pret_tva", typeof(decimal));
                Columns.Add("cont_ven", typeof(string));
                Columns.Add("cont_che", typeof(string));
            }

            /// <summary>
            /// Has no add method, so rows come only from loading.
            /// </summary>
            public int Count => Rows.Count;
            public meniuri_detaliiRow this[int index] => (meniuri_detaliiRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new meniuri_detaliiRow(builder);
            protected override Type GetRowType() => typeof(meniuri_detaliiRow);
        }

        public partial class COMENZI_DETALIIDataTable : TypedTableBase<COMENZI_DETALIIRow>
        {
            /// <summary>
            /// Each order line carries its own prices, amounts and accounts, and ID_COMANDA links
            /// it to its COMENZI row through the relation.
            /// </summary>
            public COMENZI_DETALIIDataTable()
            {
                TableName = "COMENZI_DETALII";
                Columns.Add("ID", typeof(int));
                Columns.Add("ID_COMANDA", typeof(int));
                Columns.Add("ID_MENIU", typeof(int));
                // ID_GRUP_MENIU is a short while ID_MENIU is an int, and each typed getter unboxes
                // to its own type.
                Columns.Add("ID_GRUP_MENIU", typeof(short));
                Columns.Add("COD_ARTICOL", typeof(string));
                Columns.Add("DENUMIRE_ARTICOL", typeof(string));
                Columns.Add("DENUMIRE_TIP", typeof(string));
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("UM", typeof(string));
                Columns.Add("TVA", typeof(decimal));
                Columns.Add("CANTITATE", typeof(decimal));
                Columns.Add("PRET", typeof(decimal));
                Columns.Add("PRET_TVA", typeof(decimal));
                Columns.Add("VALOARE", typeof(decimal));
                Columns.Add("VALOARE_TVA", typeof(decimal));
                Columns.Add("TOTAL", typeof(decimal));
                // NR_MENIURI is decimal, not an integer.
                Columns.Add("NR_MENIURI", typeof(decimal));
                // ANULAT, COMANDAT and SERVIT are shorts, and their typed getters return short.
                Columns.Add("ANULAT", typeof(short));
                Columns.Add("COMANDAT", typeof(short));
                Columns.Add("SERVIT", typeof(short));
                Columns.Add("SPECIFICATII", typeof(string));
                Columns.Add("CONT_VEN", typeof(string));
                Columns.Add("CONT_CHE", typeof(string));
                // DATA_COMANDA and DATA_SERVIRE have typed getters that throw while the value is
                // null. DATA_ANULARE, DATA_ADAUGARE, PREPARAT, DATA_PREPARAT and CATEGORIE have no
                // typed property.
                Columns.Add("DATA_COMANDA", typeof(System.DateTime));
                Columns.Add("DATA_SERVIRE", typeof(System.DateTime));
                Columns.Add("DATA_ANULARE", typeof(System.DateTime));
                Columns.Add("N_TIPARIT", typeof(short));
                Columns.Add("DATA_ADAUGARE", typeof(System.DateTime));
                Columns.Add("PREPARAT", typeof(short));
                Columns.Add("DATA_PREPARAT", typeof(System.DateTime));
                Columns.Add("CATEGORIE", typeof(string));
                // A line added on the screen has no packaging line, as the table's default says.
                Columns.Add("ID_SGR", typeof(int)).DefaultValue = -1;
            }

            public int Count => Rows.Count;
            public COMENZI_DETALIIRow this[int index] => (COMENZI_DETALIIRow)Rows[index];
            /// <summary>
            /// Creates a row without adding it to the table, so the caller must call Rows.Add. Its
            /// ID_SGR is already -1 from the column default.
            /// </summary>
            public COMENZI_DETALIIRow NewCOMENZI_DETALIIRow() => (COMENZI_DETALIIRow)NewRow();
            /// <summary>
            /// Same linear scan as LOCATII.FindByCOD: returns the first row whose ID equals the
            /// argument, or null.
            /// </summary>
            public COMENZI_DETALIIRow FindByID(int ID) => System.Linq.Enumerable.FirstOrDefault(this, row => Equals(row["ID"], ID));
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new COMENZI_DETALIIRow(builder);
            protected override Type GetRowType() => typeof(COMENZI_DETALIIRow);
        }

        public partial class COMENZIDataTable : TypedTableBase<COMENZIRow>
        {
            /// <summary>
            /// The typed row exposes only ID, so the other columns are read by name.
            /// </summary>
            public COMENZIDataTable()
            {
                TableName = "COMENZI";
                Columns.Add("ID", typeof(int));
                // ID_REZERVARE ties an order to a room reservation; Rezervare counts the orders in
                // state 'D' by this column.
                Columns.Add("ID_REZERVARE", typeof(int));
                Columns.Add("NR_COMANDA", typeof(int));
                Columns.Add("NR_FACTURA", typeof(string));
                Columns.Add("DATA_COMANDA", typeof(System.DateTime));
                Columns.Add("VALOARE", typeof(decimal));
                Columns.Add("VALOARE_TVA", typeof(decimal));
                Columns.Add("TOTAL", typeof(decimal));
                Columns.Add("COD_OSPATAR", typeof(int));
                Columns.Add("COD_MASA", typeof(int));
                Columns.Add("B_TIPARIT", typeof(short));
                // STARE_COMANDA is a string state code; Rezervare's queries treat 'D' as an open
                // order.
                Columns.Add("STARE_COMANDA", typeof(string));
                Columns.Add("COD_CLIENT", typeof(string));
                Columns.Add("DENUMIRE_CLIENT", typeof(string));
                Columns.Add("CONT_CLIENT", typeof(string));
                Columns.Add("COD_LOCATIE", typeof(int));
                Columns.Add("DENUMIRE_LOCATIE", typeof(string));
                Columns.Add("TVAI", typeof(short));
                Columns.Add("TIP_DOC", typeof(string));
                Columns.Add("ADRESA", typeof(string));
                Columns.Add("COD_AGENT", typeof(string));
                Columns.Add("DENUMIRE_AGENT", typeof(string));
                Columns.Add("PRELUATA", typeof(short));
                Columns.Add("DATA_INCASARE", typeof(System.DateTime));
            }

            public int Count => Rows.Count;
            public COMENZIRow this[int index] => (COMENZIRow)Rows[index];
            /// <summary>
            /// Creates a row without adding it, so the caller must call Rows.Add.
            /// </summary>
            public COMENZIRow NewCOMENZIRow() => (COMENZIRow)NewRow();
            /// <summary>
            /// Returns the first row whose ID matches, or null, by scanning every row.
            /// </summary>
            public COMENZIRow FindByID(int ID) => System.Linq.Enumerable.FirstOrDefault(this, row => Equals(row["ID"], ID));
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new COMENZIRow(builder);
            protected override Type GetRowType() => typeof(COMENZIRow);
        }

        public partial class ARTICOLE_RETETEDataTable : TypedTableBase<ARTICOLE_RETETERow>
        {
            /// <summary>
            /// Declares no columns; DataTable.Load creates the columns from the reader's schema
            /// when the table has none.
            /// </summary>
            public ARTICOLE_RETETEDataTable()
            {
                TableName = "ARTICOLE_RETETE";
            }

            public int Count => Rows.Count;
            public ARTICOLE_RETETERow this[int index] => (ARTICOLE_RETETERow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ARTICOLE_RETETERow(builder);
            protected override Type GetRowType() => typeof(ARTICOLE_RETETERow);
        }

        public partial class ARTICOLE_GRUPEDataTable : TypedTableBase<ARTICOLE_GRUPERow>
        {
            public ARTICOLE_GRUPEDataTable()
            {
                // The typed row exposes every column except PRIORITATE.
                TableName = "ARTICOLE_GRUPE";
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
                // The lowercase nr_articole must match ARTICOLE_GRUPERow.nr_articole exactly.
                Columns.Add("nr_articole", typeof(int));
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("PRIORITATE", typeof(int));
            }

            public int Count => Rows.Count;
            public ARTICOLE_GRUPERow this[int index] => (ARTICOLE_GRUPERow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            /// <summary>
            /// The six values fill the columns in declaration order.
            /// </summary>
            public ARTICOLE_GRUPERow AddARTICOLE_GRUPERow(string COD, string DENUMIRE, int nr_articole, string COD_GESTIUNE, string DENUMIRE_GESTIUNE, int PRIORITATE)
            {
                ARTICOLE_GRUPERow row = (ARTICOLE_GRUPERow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE, nr_articole, COD_GESTIUNE, DENUMIRE_GESTIUNE, PRIORITATE };
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Appends an all-DBNull row at once; the typed getters throw on it until its values
            /// are set.
            /// </summary>
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ARTICOLE_GRUPERow(builder);
            protected override Type GetRowType() => typeof(ARTICOLE_GRUPERow);
        }

        public partial class FACTURE_CENTRALIZATORDataTable : TypedTableBase<FACTURE_CENTRALIZATORRow>
        {
            public FACTURE_CENTRALIZATORDataTable()
            {
                // Declares no columns, so loading defines them, and its row type has no typed
                // properties.
                TableName = "FACTURE_CENTRALIZATOR";
            }

            public int Count => Rows.Count;
            public FACTURE_CENTRALIZATORRow this[int index] => (FACTURE_CENTRALIZATORRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new FACTURE_CENTRALIZATORRow(builder);
            protected override Type GetRowType() => typeof(FACTURE_CENTRALIZATORRow);
        }

        public partial class JUDETEDataTable : TypedTableBase<JUDETERow>
        {
            /// <summary>
            /// Two string columns; AddJUDETERow fills them in order.
            /// </summary>
            public JUDETEDataTable()
            {
                TableName = "JUDETE";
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
            /// <summary>
            /// Same shape as JUDETE: a code and a name.
            /// </summary>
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

        public partial class SPECIFICATIIDataTable : TypedTableBase<SPECIFICATIIRow>
        {
            /// <summary>
            /// ID and DENUMIRE come from the database, and the bool use column holds the selection
            /// state.
            /// </summary>
            public SPECIFICATIIDataTable()
            {
                TableName = "SPECIFICATII";
                // Bound to the grid's columns when the form is built, before the rows are read.
                Columns.Add("ID", typeof(int));
                Columns.Add("DENUMIRE", typeof(string));
                // This use column is bool, whereas the use column of OSPATARI is int.
                Columns.Add("use", typeof(bool));
            }

            public int Count => Rows.Count;
            public SPECIFICATIIRow this[int index] => (SPECIFICATIIRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SPECIFICATIIRow(builder);
            protected override Type GetRowType() => typeof(SPECIFICATIIRow);
        }

        public partial class MESERow : DataRow
        {
            /// <summary>
            /// The internal constructor means rows are created only through the table's
            /// NewRowFromBuilder.
            /// </summary>
            internal MESERow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Each getter casts the stored value directly, so it throws InvalidCastException when
            /// the value is DBNull, and each setter writes straight into the row.
            /// </summary>
            public int COD { get => (int)this["COD"]; set => this["COD"] = value; }
            /// <summary>
            /// Unboxes to short to match the short column.
            /// </summary>
            public short NR_SCAUNE { get => (short)this["NR_SCAUNE"]; set => this["NR_SCAUNE"] = value; }
            public int COD_LOCATIE { get => (int)this["COD_LOCATIE"]; set => this["COD_LOCATIE"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            public int X { get => (int)this["X"]; set => this["X"] = value; }
            public int Y { get => (int)this["Y"]; set => this["Y"] = value; }
            public int WIDTH { get => (int)this["WIDTH"]; set => this["WIDTH"] = value; }
            public int HEIGHT { get => (int)this["HEIGHT"]; set => this["HEIGHT"] = value; }
            public string BASECOLOR_MASALIBERA { get => (string)this["BASECOLOR_MASALIBERA"]; set => this["BASECOLOR_MASALIBERA"] = value; }
            public string BUTTONCOLOR_MASALIBERA { get => (string)this["BUTTONCOLOR_MASALIBERA"]; set => this["BUTTONCOLOR_MASALIBERA"] = value; }
            public string BORDERCOLOR_MASALIBERA { get => (string)this["BORDERCOLOR_MASALIBERA"]; set => this["BORDERCOLOR_MASALIBERA"] = value; }
            /// <summary>
            /// Throws if SHOW_RESERVATIONBUTTON is DBNull.
            /// </summary>
            public bool SHOW_RESERVATIONBUTTON { get => (bool)this["SHOW_RESERVATIONBUTTON"]; set => this["SHOW_RESERVATIONBUTTON"] = value; }
        }

        public partial class MESE_REZERVARIRow : DataRow
        {
            /// <summary>
            /// All six columns are exposed, and each one throws when its value is DBNull.
            /// </summary>
            internal MESE_REZERVARIRow(DataRowBuilder builder) : base(builder) { }
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
            public int COD_MASA { get => (int)this["COD_MASA"]; set => this["COD_MASA"] = value; }
            public System.DateTime DATA_I { get => (System.DateTime)this["DATA_I"]; set => this["DATA_I"] = value; }
            public System.DateTime DATA_SF { get => (System.DateTime)this["DATA_SF"]; set => this["DATA_SF"] = value; }
            public string DENUMIRE_CLIENT { get => (string)this["DENUMIRE_CLIENT"]; set => this["DENUMIRE_CLIENT"] = value; }
            public string EXPLICATII { get => (string)this["EXPLICATII"]; set => this["EXPLICATII"] = value; }
        }

        public partial class ARTICOLERow : DataRow
        {
            /// <summary>
            /// Exposes only some columns; STOC, STOC_TMP, COD_BARE, BRUT, COD_PLU, IMAGINE and the
            /// others without a property here are read by name.
            /// </summary>
            internal ARTICOLERow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            public string UM { get => (string)this["UM"]; set => this["UM"] = value; }
            public decimal TVA { get => (decimal)this["TVA"]; set => this["TVA"] = value; }
            public string TIP { get => (string)this["TIP"]; set => this["TIP"] = value; }
            public string DEN_TIP { get => (string)this["DEN_TIP"]; set => this["DEN_TIP"] = value; }
            public decimal PRET { get => (decimal)this["PRET"]; set => this["PRET"] = value; }
            public decimal PRET_TVA { get => (decimal)this["PRET_TVA"]; set => this["PRET_TVA"] = value; }
            public decimal CANTITATE { get => (decimal)this["CANTITATE"]; set => this["CANTITATE"] = value; }
            public string COD_GRUPA { get => (string)this["COD_GRUPA"]; set => this["COD_GRUPA"] = value; }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
            public string CONT_CHE { get => (string)this["CONT_CHE"]; set => this["CONT_CHE"] = value; }
            public string CONT_VEN { get => (string)this["CONT_VEN"]; set => this["CONT_VEN"] = value; }
            /// <summary>
            /// PRODUS and NESTOCAT are unboxed as short, as declared in the table.
            /// </summary>
            public short PRODUS { get => (short)this["PRODUS"]; set => this["PRODUS"] = value; }
            public short NESTOCAT { get => (short)this["NESTOCAT"]; set => this["NESTOCAT"] = value; }
        }

        public partial class GESTIUNI_SETARIRow : DataRow
        {
            /// <summary>
            /// All five columns of GESTIUNI_SETARI are exposed.
            /// </summary>
            internal GESTIUNI_SETARIRow(DataRowBuilder builder) : base(builder) { }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
            public string IMPRIMANTA { get => (string)this["IMPRIMANTA"]; set => this["IMPRIMANTA"] = value; }
            public short BLOCAT { get => (short)this["BLOCAT"]; set => this["BLOCAT"] = value; }
            public string CATEGORIE { get => (string)this["CATEGORIE"]; set => this["CATEGORIE"] = value; }
        }

        public partial class meniuriRow : DataRow
        {
            /// <summary>
            /// Adds no typed members, so every meniuri column is read by name.
            /// </summary>
            internal meniuriRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LOCATIIRow : DataRow
        {
            /// <summary>
            /// Four typed properties, one for each column of LOCATII.
            /// </summary>
            internal LOCATIIRow(DataRowBuilder builder) : base(builder) { }
            public int COD { get => (int)this["COD"]; set => this["COD"] = value; }
            public string NUME { get => (string)this["NUME"]; set => this["NUME"] = value; }
            /// <summary>
            /// Returns the stored byte array and throws when IMAGINE is DBNull.
            /// </summary>
            public byte[] IMAGINE { get => (byte[])this["IMAGINE"]; set => this["IMAGINE"] = value; }
            public short TIP { get => (short)this["TIP"]; set => this["TIP"] = value; }
        }

        public partial class CLIENTIRow : DataRow
        {
            /// <summary>
            /// Exposes only part of CLIENTI; the BI_* columns, DELEGAT, MASINA, IS_BLACK_LISTED and
            /// the others are read by name.
            /// </summary>
            internal CLIENTIRow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            public string COD_FISCAL { get => (string)this["COD_FISCAL"]; set => this["COD_FISCAL"] = value; }
            public string ANALITIC { get => (string)this["ANALITIC"]; set => this["ANALITIC"] = value; }
            public string COD_AGENT { get => (string)this["COD_AGENT"]; set => this["COD_AGENT"] = value; }
            public string DENUMIRE_AGENT { get => (string)this["DENUMIRE_AGENT"]; set => this["DENUMIRE_AGENT"] = value; }
            public string ADRESA { get => (string)this["ADRESA"]; set => this["ADRESA"] = value; }
            public string TELEFON { get => (string)this["TELEFON"]; set => this["TELEFON"] = value; }
            /// <summary>
            /// DISCOUNT and CB_CARD unbox as decimal and throw while the value is null.
            /// </summary>
            public decimal DISCOUNT { get => (decimal)this["DISCOUNT"]; set => this["DISCOUNT"] = value; }
            public string TARA { get => (string)this["TARA"]; set => this["TARA"] = value; }
            public decimal CB_CARD { get => (decimal)this["CB_CARD"]; set => this["CB_CARD"] = value; }
        }

        public partial class CLIENTI_BLACK_LISTRow : DataRow
        {
            /// <summary>
            /// Adds no typed members.
            /// </summary>
            internal CLIENTI_BLACK_LISTRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class OSPATARIRow : DataRow
        {
            /// <summary>
            /// The int use column has no typed property.
            /// </summary>
            internal OSPATARIRow(DataRowBuilder builder) : base(builder) { }
            public int COD { get => (int)this["COD"]; set => this["COD"] = value; }
            public string USERNAME { get => (string)this["USERNAME"]; set => this["USERNAME"] = value; }
            public string NUME { get => (string)this["NUME"]; set => this["NUME"] = value; }
        }

        public partial class AGENTIRow : DataRow
        {
            internal AGENTIRow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            public string TELEFON { get => (string)this["TELEFON"]; set => this["TELEFON"] = value; }
        }

        public partial class meniuri_detaliiRow : DataRow
        {
            /// <summary>
            /// The property names repeat the lowercase column names exactly; each getter throws on
            /// DBNull.
            /// </summary>
            internal meniuri_detaliiRow(DataRowBuilder builder) : base(builder) { }
            public int id_meniu { get => (int)this["id_meniu"]; set => this["id_meniu"] = value; }
            public string cod_articol { get => (string)this["cod_articol"]; set => this["cod_articol"] = value; }
            public string denumire_articol { get => (string)this["denumire_articol"]; set => this["denumire_articol"] = value; }
            public string denumire_tip { get => (string)this["denumire_tip"]; set => this["denumire_tip"] = value; }
            public string cod_gestiune { get => (string)this["cod_gestiune"]; set => this["cod_gestiune"] = value; }
            public string denumire_gestiune { get => (string)this["denumire_gestiune"]; set => this["denumire_gestiune"] = value; }
            public string um { get => (string)this["um"]; set => this["um"] = value; }
            public decimal tva { get => (decimal)this["tva"]; set => this["tva"] = value; }
            public decimal cantitate { get => (decimal)this["cantitate"]; set => this["cantitate"] = value; }
            public decimal pret { get => (decimal)this["pret"]; set => this["pret"] = value; }
            public decimal pret_tva { get => (decimal)this["pret_tva"]; set => this["pret_tva"] = value; }
            public string cont_ven { get => (string)this["cont_ven"]; set => this["cont_ven"] = value; }
            public string cont_che { get => (string)this["cont_che"]; set => this["cont_che"] = value; }
        }

        public partial class COMENZI_DETALIIRow : DataRow
        {
            /// <summary>
            /// Covers most of COMENZI_DETALII except the newer columns, such as ID_SGR, PREPARAT
            /// and CATEGORIE.
            /// </summary>
            internal COMENZI_DETALIIRow(DataRowBuilder builder) : base(builder) { }
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
            public int ID_COMANDA { get => (int)this["ID_COMANDA"]; set => this["ID_COMANDA"] = value; }
            public int ID_MENIU { get => (int)this["ID_MENIU"]; set => this["ID_MENIU"] = value; }
            public short ID_GRUP_MENIU { get => (short)this["ID_GRUP_MENIU"]; set => this["ID_GRUP_MENIU"] = value; }
            public string COD_ARTICOL { get => (string)this["COD_ARTICOL"]; set => this["COD_ARTICOL"] = value; }
            public string DENUMIRE_ARTICOL { get => (string)this["DENUMIRE_ARTICOL"]; set => this["DENUMIRE_ARTICOL"] = value; }
            public string DENUMIRE_TIP { get => (string)this["DENUMIRE_TIP"]; set => this["DENUMIRE_TIP"] = value; }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
            public string UM { get => (string)this["UM"]; set => this["UM"] = value; }
            public decimal TVA { get => (decimal)this["TVA"]; set => this["TVA"] = value; }
            public decimal CANTITATE { get => (decimal)this["CANTITATE"]; set => this["CANTITATE"] = value; }
            public decimal PRET { get => (decimal)this["PRET"]; set => this["PRET"] = value; }
            public decimal PRET_TVA { get => (decimal)this["PRET_TVA"]; set => this["PRET_TVA"] = value; }
            public decimal VALOARE { get => (decimal)this["VALOARE"]; set => this["VALOARE"] = value; }
            public decimal VALOARE_TVA { get => (decimal)this["VALOARE_TVA"]; set => this["VALOARE_TVA"] = value; }
            public decimal TOTAL { get => (decimal)this["TOTAL"]; set => this["TOTAL"] = value; }
            public decimal NR_MENIURI { get => (decimal)this["NR_MENIURI"]; set => this["NR_MENIURI"] = value; }
            public short ANULAT { get => (short)this["ANULAT"]; set => this["ANULAT"] = value; }
            public short COMANDAT { get => (short)this["COMANDAT"]; set => this["COMANDAT"] = value; }
            public short SERVIT { get => (short)this["SERVIT"]; set => this["SERVIT"] = value; }
            public string SPECIFICATII { get => (string)this["SPECIFICATII"]; set => this["SPECIFICATII"] = value; }
            public string CONT_VEN { get => (string)this["CONT_VEN"]; set => this["CONT_VEN"] = value; }
            public string CONT_CHE { get => (string)this["CONT_CHE"]; set => this["CONT_CHE"] = value; }
            public System.DateTime DATA_COMANDA { get => (System.DateTime)this["DATA_COMANDA"]; set => this["DATA_COMANDA"] = value; }
            public System.DateTime DATA_SERVIRE { get => (System.DateTime)this["DATA_SERVIRE"]; set => this["DATA_SERVIRE"] = value; }
            public short N_TIPARIT { get => (short)this["N_TIPARIT"]; set => this["N_TIPARIT"] = value; }
            /// <summary>
            /// id reads and writes the same ID column as the ID property.
            /// </summary>
            public int id { get => (int)this["ID"]; set => this["ID"] = value; }
            /// <summary>
            /// cantitate reads and writes the same CANTITATE column as CANTITATE, so a change
            /// through either name is seen by both.
            /// </summary>
            public decimal cantitate { get => (decimal)this["CANTITATE"]; set => this["CANTITATE"] = value; }
        }

        public partial class COMENZIRow : DataRow
        {
            /// <summary>
            /// Exposes only ID, which is also the parent column of the COMENZI_COMENZI_DETALII
            /// relation.
            /// </summary>
            internal COMENZIRow(DataRowBuilder builder) : base(builder) { }
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
        }

        public partial class ARTICOLE_RETETERow : DataRow
        {
            /// <summary>
            /// Adds no typed members, because the table's columns come only from loading.
            /// </summary>
            internal ARTICOLE_RETETERow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class ARTICOLE_GRUPERow : DataRow
        {
            /// <summary>
            /// PRIORITATE has no typed property and is read by name.
            /// </summary>
            internal ARTICOLE_GRUPERow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            /// <summary>
            /// Unboxes nr_articole as int and throws when it is null.
            /// </summary>
            public int nr_articole { get => (int)this["nr_articole"]; set => this["nr_articole"] = value; }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
        }

        public partial class FACTURE_CENTRALIZATORRow : DataRow
        {
            /// <summary>
            /// Adds no typed members, because the table's columns come only from loading.
            /// </summary>
            internal FACTURE_CENTRALIZATORRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class JUDETERow : DataRow
        {
            /// <summary>
            /// Typed access to both JUDETE columns.
            /// </summary>
            internal JUDETERow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
        }

        public partial class NATIONALITATIRow : DataRow
        {
            /// <summary>
            /// Typed access to both NATIONALITATI columns.
            /// </summary>
            internal NATIONALITATIRow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
        }

        public partial class SPECIFICATIIRow : DataRow
        {
            /// <summary>
            /// Adds no typed members, so ID, DENUMIRE and use are read by name.
            /// </summary>
            internal SPECIFICATIIRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
