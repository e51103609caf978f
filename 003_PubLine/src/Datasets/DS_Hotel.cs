// Typed dataset DS_Hotel: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace PubLine.Datasets
{
    public partial class DS_Hotel : DataSet
    {
        /// <summary>
        /// Builds all seven tables and adds them to Tables. The typed accessors below look each
        /// table up by its TableName, so a constructor's TableName must match the string in its
        /// accessor. If it did not, the lookup would return null and the accessor would hand back
        /// null.
        /// </summary>
        public DS_Hotel()
        {
            DataSetName = "DS_Hotel";
            // This constructor adds only the tables, with no relations or constraints between
            // them, so each table is filled and cleared on its own.
            Tables.Add(new CAMERE_BLOCATEDataTable());
            Tables.Add(new CAMERE_REZERVARIDataTable());
            Tables.Add(new CAMERE_REZERVARI_DETALIIDataTable());
            Tables.Add(new TARIFEDataTable());
            Tables.Add(new CAMERE_TIPURIDataTable());
            Tables.Add(new TARIFE_SERVICIIDataTable());
            Tables.Add(new rezervariDataTable());
        }

        /// <summary>
        /// Each accessor looks the table up by name on every call and casts the result. Note that
        /// "rezervari" is lower case while the other table names are upper case; the strings must
        /// match the TableName set in each table's constructor.
        /// </summary>
        public rezervariDataTable rezervari => (rezervariDataTable)Tables["rezervari"];
        public CAMERE_BLOCATEDataTable CAMERE_BLOCATE => (CAMERE_BLOCATEDataTable)Tables["CAMERE_BLOCATE"];
        public CAMERE_REZERVARIDataTable CAMERE_REZERVARI => (CAMERE_REZERVARIDataTable)Tables["CAMERE_REZERVARI"];
        public CAMERE_REZERVARI_DETALIIDataTable CAMERE_REZERVARI_DETALII => (CAMERE_REZERVARI_DETALIIDataTable)Tables["CAMERE_REZERVARI_DETALII"];
        public TARIFEDataTable TARIFE => (TARIFEDataTable)Tables["TARIFE"];
        public CAMERE_TIPURIDataTable CAMERE_TIPURI => (CAMERE_TIPURIDataTable)Tables["CAMERE_TIPURI"];
        public TARIFE_SERVICIIDataTable TARIFE_SERVICII => (TARIFE_SERVICIIDataTable)Tables["TARIFE_SERVICII"];

        public partial class CAMERE_BLOCATEDataTable : TypedTableBase<CAMERE_BLOCATERow>
        {
            public CAMERE_BLOCATEDataTable()
            {
                // The four columns are read back by the typed properties of CAMERE_BLOCATERow,
                // which use these exact names.
                TableName = "CAMERE_BLOCATE";
                Columns.Add("COD_CAMERA", typeof(int));
                Columns.Add("DATA_I", typeof(System.DateTime));
                Columns.Add("DATA_SF", typeof(System.DateTime));
                Columns.Add("EXPLICATIE", typeof(string));
            }

            public int Count => Rows.Count;
            /// <summary>
            /// The index runs from 0 to Count - 1. An index outside that range throws from
            /// DataRowCollection before the cast is reached.
            /// </summary>
            public CAMERE_BLOCATERow this[int index] => (CAMERE_BLOCATERow)Rows[index];
            /// <summary>
            /// NewRow, Load and data adapters all create rows through this override, which is why
            /// the casts to CAMERE_BLOCATERow in the indexer hold. GetRowType must name the same
            /// class as this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CAMERE_BLOCATERow(builder);
            protected override Type GetRowType() => typeof(CAMERE_BLOCATERow);
        }

        public partial class CAMERE_REZERVARIDataTable : TypedTableBase<CAMERE_REZERVARIRow>
        {
            public CAMERE_REZERVARIDataTable()
            {
                TableName = "CAMERE_REZERVARI";
                // Column order matters: AddCAMERE_REZERVARIRow fills the first 29 columns by
                // position through ItemArray, from ID to DATA_IMPRIMAT.
                Columns.Add("ID", typeof(int));
                Columns.Add("COD_CAMERA", typeof(int));
                Columns.Add("DENUMIRE_CAMERA", typeof(string));
                Columns.Add("COD_OSPATAR", typeof(int));
                Columns.Add("DATA", typeof(System.DateTime));
                Columns.Add("DATA_SOSIRE", typeof(System.DateTime));
                Columns.Add("DATA_PLECARE", typeof(System.DateTime));
                Columns.Add("COD_CLIENT", typeof(string));
                Columns.Add("DENUMIRE_CLIENT", typeof(string));
                Columns.Add("COD_GEST_FO", typeof(string));
                Columns.Add("VALOARE", typeof(decimal));
                Columns.Add("VALOARE_MINIBAR", typeof(decimal));
                Columns.Add("VALOARE_ROOM_SERVICE", typeof(decimal));
                Columns.Add("INF_SUPL", typeof(string));
                Columns.Add("COMISION", typeof(decimal));
                Columns.Add("DATA_ANULAT", typeof(System.DateTime));
                Columns.Add("CHECKED_IN", typeof(short));
                Columns.Add("CHECKED_OUT", typeof(short));
                Columns.Add("B_TIPARIT", typeof(short));
                Columns.Add("NR_FACTURA", typeof(string));
                Columns.Add("COD_SOURCE", typeof(int));
                Columns.Add("COD_CAMPANIE", typeof(int));
                Columns.Add("GROUP_COLUMN", typeof(string));
                Columns.Add("GROUP_NAME", typeof(string));
                Columns.Add("PRET_DUPA_REGULAMENT", typeof(decimal));
                Columns.Add("MEDIA", typeof(string));
                Columns.Add("IMPRIMAT", typeof(bool));
                Columns.Add("COD_USER", typeof(int));
                Columns.Add("DATA_IMPRIMAT", typeof(System.DateTime));
                // CONFIRMATA and USE come after the 29 values that AddCAMERE_REZERVARIRow sets.
                // Rows made by that method leave both at DBNull until they are set.
                Columns.Add("CONFIRMATA", typeof(short));
                // The group list ticks its rows in "use" and keeps the ticked ones with Select("use").
                Columns.Add("USE", typeof(bool));
                // The queries' other columns are added by Load; they take nulls, as the typed columns
                // do, so the screen can add its placeholder row (id 0) beside the loaded ones.
                Columns.CollectionChanged += (s, e) => { if (e.Action == System.ComponentModel.CollectionChangeAction.Add) ((DataColumn)e.Element).AllowDBNull = true; };
            }

            public int Count => Rows.Count;
            public CAMERE_REZERVARIRow this[int index] => (CAMERE_REZERVARIRow)Rows[index];
            /// <summary>
            /// The 29 parameters map one to one onto columns ID through DATA_IMPRIMAT. Because
            /// every numeric and DateTime parameter is a value type, this method always stores a
            /// concrete value in those columns, DATA_ANULAT included. A column that should hold
            /// DBNull must be set to DBNull.Value after the call.
            /// </summary>
            public CAMERE_REZERVARIRow AddCAMERE_REZERVARIRow(int ID, int COD_CAMERA, string DENUMIRE_CAMERA, int COD_OSPATAR, System.DateTime DATA, System.DateTime DATA_SOSIRE, System.DateTime DATA_PLECARE, string COD_CLIENT, string DENUMIRE_CLIENT, string COD_GEST_FO, decimal VALOARE, decimal VALOARE_MINIBAR, decimal VALOARE_ROOM_SERVICE, string INF_SUPL, decimal COMISION, System.DateTime DATA_ANULAT, short CHECKED_IN, short CHECKED_OUT, short B_TIPARIT, string NR_FACTURA, int COD_SOURCE, int COD_CAMPANIE, string GROUP_COLUMN, string GROUP_NAME, decimal PRET_DUPA_REGULAMENT, string MEDIA, bool IMPRIMAT, int COD_USER, System.DateTime DATA_IMPRIMAT)
            {
                // NewRow goes through NewRowFromBuilder, so the result is a CAMERE_REZERVARIRow
                // and the cast holds.
                CAMERE_REZERVARIRow row = (CAMERE_REZERVARIRow)NewRow();
                // The values are set while the row is still detached. A value of the wrong type
                // throws before the row joins the table. An array shorter than the column list
                // leaves the remaining columns, CONFIRMATA, USE and any loaded ones, at DBNull.
                row.ItemArray = new object[] { ID, COD_CAMERA, DENUMIRE_CAMERA, COD_OSPATAR, DATA, DATA_SOSIRE, DATA_PLECARE, COD_CLIENT, DENUMIRE_CLIENT, COD_GEST_FO, VALOARE, VALOARE_MINIBAR, VALOARE_ROOM_SERVICE, INF_SUPL, COMISION, DATA_ANULAT, CHECKED_IN, CHECKED_OUT, B_TIPARIT, NR_FACTURA, COD_SOURCE, COD_CAMPANIE, GROUP_COLUMN, GROUP_NAME, PRET_DUPA_REGULAMENT, MEDIA, IMPRIMAT, COD_USER, DATA_IMPRIMAT };
                // The table has no primary key or unique constraint on ID, so Rows.Add accepts a
                // duplicate ID. The row enters in the Added state.
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CAMERE_REZERVARIRow(builder);
            protected override Type GetRowType() => typeof(CAMERE_REZERVARIRow);
        }

        public partial class CAMERE_REZERVARI_DETALIIDataTable : TypedTableBase<CAMERE_REZERVARI_DETALIIRow>
        {
            /// <summary>
            /// None of these columns sets AllowDBNull to false, so a new row starts with every
            /// value at DBNull.
            /// </summary>
            public CAMERE_REZERVARI_DETALIIDataTable()
            {
                TableName = "CAMERE_REZERVARI_DETALII";
                // The columns of camere_rezervari_detalii, which a reservation's first stay line
                // sets before any line was read (a new reservation of an empty room).
                Columns.Add("ID", typeof(int));
                Columns.Add("ID_REZERVARE", typeof(int));
                Columns.Add("ID_REZERVARI_DETALII", typeof(int));
                Columns.Add("DATA_REZERVARE", typeof(DateTime));
                Columns.Add("DATA_SOSIRE", typeof(DateTime));
                Columns.Add("DATA_PLECARE", typeof(DateTime));
                Columns.Add("NR_ADULTI", typeof(short));
                Columns.Add("NR_COPII", typeof(short));
                Columns.Add("TIP", typeof(string));
                Columns.Add("COD_TARIF", typeof(int));
                // The width of the column in the schema: service and discount lines are cut to it.
                Columns.Add("DENUMIRE_TARIF", typeof(string)).MaxLength = 100;
                Columns.Add("DATA_I", typeof(DateTime));
                Columns.Add("DATA_SF", typeof(DateTime));
                Columns.Add("PRET_CAMERA", typeof(decimal));
                Columns.Add("PRET_PERSOANA", typeof(decimal));
                Columns.Add("PRET_EXTRA_ADULT", typeof(decimal));
                Columns.Add("PRET_COPIL", typeof(decimal));
                Columns.Add("NR_NOPTI", typeof(int));
                Columns.Add("COD_PACHET_MASA", typeof(string));
                Columns.Add("COD_ARTICOL", typeof(string));
                Columns.Add("DENUMIRE_ARTICOL", typeof(string));
                Columns.Add("DENUMIRE_TIP", typeof(string));
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("UM", typeof(string));
                // TVA is an int column while the prices and totals around it are decimal.
                Columns.Add("TVA", typeof(int));
                Columns.Add("PRET", typeof(decimal));
                Columns.Add("PRET_TVA", typeof(decimal));
                Columns.Add("CONT_VEN", typeof(string));
                Columns.Add("CANTITATE", typeof(decimal));
                Columns.Add("VALOARE", typeof(decimal));
                Columns.Add("VALOARE_TVA", typeof(decimal));
                Columns.Add("TOTAL", typeof(decimal));
                Columns.Add("INF_SUPL", typeof(string));
                Columns.Add("TOTAL_TAXA", typeof(decimal));
            }

            public int Count => Rows.Count;
            public CAMERE_REZERVARI_DETALIIRow this[int index] => (CAMERE_REZERVARI_DETALIIRow)Rows[index];
            /// <summary>
            /// Returns the live column, so a caller can read MaxLength (100) from it rather than
            /// repeating the number.
            /// </summary>
            public DataColumn DENUMIRE_TARIFColumn => Columns["DENUMIRE_TARIF"];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CAMERE_REZERVARI_DETALIIRow(builder);
            protected override Type GetRowType() => typeof(CAMERE_REZERVARI_DETALIIRow);
        }

        public partial class TARIFEDataTable : TypedTableBase<TARIFERow>
        {
            /// <summary>
            /// Nineteen columns, in the exact order in which AddTARIFERow passes its 19 values.
            /// </summary>
            public TARIFEDataTable()
            {
                TableName = "TARIFE";
                // COD is the first column and COD_TIP_CAMERA the second. AddTARIFERow relies on
                // this order.
                Columns.Add("COD", typeof(int));
                Columns.Add("COD_TIP_CAMERA", typeof(int));
                Columns.Add("DENUMIRE", typeof(string));
                Columns.Add("ZI", typeof(string));
                Columns.Add("DATA_I", typeof(System.DateTime));
                Columns.Add("DATA_SF", typeof(System.DateTime));
                Columns.Add("PRET_CAMERA", typeof(decimal));
                Columns.Add("PRET_PERSOANA", typeof(decimal));
                Columns.Add("PRET_EXTRA_ADULT", typeof(decimal));
                Columns.Add("PRET_COPIL", typeof(decimal));
                Columns.Add("NR_NOPTI", typeof(int));
                Columns.Add("COD_ARTICOL", typeof(string));
                Columns.Add("DENUMIRE_ARTICOL", typeof(string));
                Columns.Add("COD_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_GESTIUNE", typeof(string));
                Columns.Add("DENUMIRE_TIP", typeof(string));
                Columns.Add("UM", typeof(string));
                Columns.Add("CONT_VEN", typeof(string));
                Columns.Add("COD_PACHET_MASA", typeof(string));
            }

            public int Count => Rows.Count;
            public TARIFERow this[int index] => (TARIFERow)Rows[index];
            /// <summary>
            /// Returns the live DENUMIRE column, for example to bind or sort on it by its
            /// DataColumn.
            /// </summary>
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            /// <summary>
            /// Every parameter maps onto one column by position, and all 19 columns are set. The
            /// numeric and DateTime values are therefore never DBNull after this call.
            /// </summary>
            public TARIFERow AddTARIFERow(int COD, int COD_TIP_CAMERA, string DENUMIRE, string ZI, System.DateTime DATA_I, System.DateTime DATA_SF, decimal PRET_CAMERA, decimal PRET_PERSOANA, decimal PRET_EXTRA_ADULT, decimal PRET_COPIL, int NR_NOPTI, string COD_ARTICOL, string DENUMIRE_ARTICOL, string COD_GESTIUNE, string DENUMIRE_GESTIUNE, string DENUMIRE_TIP, string UM, string CONT_VEN, string COD_PACHET_MASA)
            {
                TARIFERow row = (TARIFERow)NewRow();
                row.ItemArray = new object[] { COD, COD_TIP_CAMERA, DENUMIRE, ZI, DATA_I, DATA_SF, PRET_CAMERA, PRET_PERSOANA, PRET_EXTRA_ADULT, PRET_COPIL, NR_NOPTI, COD_ARTICOL, DENUMIRE_ARTICOL, COD_GESTIUNE, DENUMIRE_GESTIUNE, DENUMIRE_TIP, UM, CONT_VEN, COD_PACHET_MASA };
                // No key is defined on COD, so two rows with the same COD are both kept.
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TARIFERow(builder);
            protected override Type GetRowType() => typeof(TARIFERow);
        }

        public partial class CAMERE_TIPURIDataTable : TypedTableBase<CAMERE_TIPURIRow>
        {
            /// <summary>
            /// Four columns; CAMERE_TIPURIRow exposes none of them as properties, so they are read
            /// through the row indexer by name.
            /// </summary>
            public CAMERE_TIPURIDataTable()
            {
                TableName = "CAMERE_TIPURI";
                // Bound to the room types grid's columns when the form is built, before the rows are read.
                Columns.Add("COD", typeof(int));
                Columns.Add("DENUMIRE", typeof(string));
                // NR_PERSOANE is an int column, so a value read through the indexer unboxes as int
                // and not short.
                Columns.Add("NR_PERSOANE", typeof(int));
                Columns.Add("DESCRIERE", typeof(string));
            }

            public int Count => Rows.Count;
            public CAMERE_TIPURIRow this[int index] => (CAMERE_TIPURIRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CAMERE_TIPURIRow(builder);
            protected override Type GetRowType() => typeof(CAMERE_TIPURIRow);
        }

        public partial class TARIFE_SERVICIIDataTable : TypedTableBase<TARIFE_SERVICIIRow>
        {
            /// <summary>
            /// The table is created with no columns. Its whole schema comes from whatever fills it,
            /// since Load adds the reader's columns. Until it is filled, a column lookup by name
            /// returns null.
            /// </summary>
            public TARIFE_SERVICIIDataTable()
            {
                TableName = "TARIFE_SERVICII";
            }

            public int Count => Rows.Count;
            /// <summary>
            /// Like the other indexers, it casts the row at position index, from 0 to Count - 1.
            /// </summary>
            public TARIFE_SERVICIIRow this[int index] => (TARIFE_SERVICIIRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TARIFE_SERVICIIRow(builder);
            protected override Type GetRowType() => typeof(TARIFE_SERVICIIRow);
        }

        public partial class rezervariDataTable : TypedTableBase<rezervariRow>
        {
            /// <summary>
            /// Five fixed columns come first, then 31 day columns named "1" to "31". For example,
            /// day 7 is column "7" at ordinal 11: ordinals 0 to 4 hold the fixed columns and "1"
            /// sits at ordinal 5.
            /// </summary>
            public rezervariDataTable()
            {
                TableName = "rezervari";
                // cod_camera is a string column here, unlike the int COD_CAMERA of the other
                // tables.
                Columns.Add("cod_camera", typeof(string));
                Columns.Add("tip_camera", typeof(string));
                Columns.Add("an", typeof(int));
                Columns.Add("luna", typeof(int));
                Columns.Add("denumire_luna", typeof(string));
                // All 31 day columns exist for every row whatever the month. Day columns that are
                // never assigned stay DBNull.
                for (int zi = 1; zi <= 31; zi++)
                    Columns.Add(zi.ToString(), typeof(string));
            }

            public int Count => Rows.Count;
            /// <summary>
            /// The row comes back detached and is part of the table only after Rows.Add.
            /// </summary>
            public rezervariRow NewrezervariRow() => (rezervariRow)NewRow();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new rezervariRow(builder);
            protected override Type GetRowType() => typeof(rezervariRow);
        }

        public partial class rezervariRow : DataRow
        {
            /// <summary>
            /// No typed properties are defined, so values are reached by column name, such as
            /// "luna" or "15".
            /// </summary>
            internal rezervariRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class CAMERE_BLOCATERow : DataRow
        {
            /// <summary>
            /// Rows reach this class only through NewRowFromBuilder of CAMERE_BLOCATEDataTable.
            /// </summary>
            internal CAMERE_BLOCATERow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Each getter unboxes the stored value directly. A DBNull value throws
            /// InvalidCastException, so a nullable column should be checked with IsNull first.
            /// </summary>
            public int COD_CAMERA { get => (int)this["COD_CAMERA"]; set => this["COD_CAMERA"] = value; }
            public System.DateTime DATA_I { get => (System.DateTime)this["DATA_I"]; set => this["DATA_I"] = value; }
            public System.DateTime DATA_SF { get => (System.DateTime)this["DATA_SF"]; set => this["DATA_SF"] = value; }
            public string EXPLICATIE { get => (string)this["EXPLICATIE"]; set => this["EXPLICATIE"] = value; }
        }

        public partial class CAMERE_REZERVARIRow : DataRow
        {
            /// <summary>
            /// Only a subset of the columns has a typed property. The others, such as COD_GEST_FO
            /// or USE, are read through the indexer by name.
            /// </summary>
            internal CAMERE_REZERVARIRow(DataRowBuilder builder) : base(builder) { }
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
            public int COD_CAMERA { get => (int)this["COD_CAMERA"]; set => this["COD_CAMERA"] = value; }
            public string DENUMIRE_CAMERA { get => (string)this["DENUMIRE_CAMERA"]; set => this["DENUMIRE_CAMERA"] = value; }
            /// <summary>
            /// Like the other getters, this one throws InvalidCastException on DBNull.
            /// </summary>
            public int COD_OSPATAR { get => (int)this["COD_OSPATAR"]; set => this["COD_OSPATAR"] = value; }
            public System.DateTime DATA { get => (System.DateTime)this["DATA"]; set => this["DATA"] = value; }
            public System.DateTime DATA_SOSIRE { get => (System.DateTime)this["DATA_SOSIRE"]; set => this["DATA_SOSIRE"] = value; }
            public System.DateTime DATA_PLECARE { get => (System.DateTime)this["DATA_PLECARE"]; set => this["DATA_PLECARE"] = value; }
            public string COD_CLIENT { get => (string)this["COD_CLIENT"]; set => this["COD_CLIENT"] = value; }
            public string DENUMIRE_CLIENT { get => (string)this["DENUMIRE_CLIENT"]; set => this["DENUMIRE_CLIENT"] = value; }
            public decimal VALOARE { get => (decimal)this["VALOARE"]; set => this["VALOARE"] = value; }
            public string INF_SUPL { get => (string)this["INF_SUPL"]; set => this["INF_SUPL"] = value; }
            /// <summary>
            /// CHECKED_IN, CHECKED_OUT, B_TIPARIT and CONFIRMATA are stored as short. The value
            /// must be a short, since an int unboxed here would throw.
            /// </summary>
            public short CHECKED_IN { get => (short)this["CHECKED_IN"]; set => this["CHECKED_IN"] = value; }
            public short CHECKED_OUT { get => (short)this["CHECKED_OUT"]; set => this["CHECKED_OUT"] = value; }
            public short B_TIPARIT { get => (short)this["B_TIPARIT"]; set => this["B_TIPARIT"] = value; }
            public string NR_FACTURA { get => (string)this["NR_FACTURA"]; set => this["NR_FACTURA"] = value; }
            /// <summary>
            /// On a row made by AddCAMERE_REZERVARIRow this column is DBNull until it is set, so
            /// this getter throws until then.
            /// </summary>
            public short CONFIRMATA { get => (short)this["CONFIRMATA"]; set => this["CONFIRMATA"] = value; }
        }

        public partial class CAMERE_REZERVARI_DETALIIRow : DataRow
        {
            /// <summary>
            /// Only TIP and DENUMIRE_TARIF are typed. Prices, quantities and totals are reached
            /// through the indexer.
            /// </summary>
            internal CAMERE_REZERVARI_DETALIIRow(DataRowBuilder builder) : base(builder) { }
            public string TIP { get => (string)this["TIP"]; set => this["TIP"] = value; }
            /// <summary>
            /// The setter is bound by the column's MaxLength of 100 and throws on a longer string.
            /// </summary>
            public string DENUMIRE_TARIF { get => (string)this["DENUMIRE_TARIF"]; set => this["DENUMIRE_TARIF"] = value; }
        }

        public partial class TARIFERow : DataRow
        {
            /// <summary>
            /// The price columns and NR_NOPTI have no properties here and are read through the
            /// indexer as decimal and int.
            /// </summary>
            internal TARIFERow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// This getter unboxes COD as int and throws InvalidCastException when the value is
            /// DBNull.
            /// </summary>
            public int COD { get => (int)this["COD"]; set => this["COD"] = value; }
            public int COD_TIP_CAMERA { get => (int)this["COD_TIP_CAMERA"]; set => this["COD_TIP_CAMERA"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
            public System.DateTime DATA_I { get => (System.DateTime)this["DATA_I"]; set => this["DATA_I"] = value; }
            public System.DateTime DATA_SF { get => (System.DateTime)this["DATA_SF"]; set => this["DATA_SF"] = value; }
            public string COD_ARTICOL { get => (string)this["COD_ARTICOL"]; set => this["COD_ARTICOL"] = value; }
            public string DENUMIRE_ARTICOL { get => (string)this["DENUMIRE_ARTICOL"]; set => this["DENUMIRE_ARTICOL"] = value; }
            public string COD_GESTIUNE { get => (string)this["COD_GESTIUNE"]; set => this["COD_GESTIUNE"] = value; }
            public string DENUMIRE_GESTIUNE { get => (string)this["DENUMIRE_GESTIUNE"]; set => this["DENUMIRE_GESTIUNE"] = value; }
            public string DENUMIRE_TIP { get => (string)this["DENUMIRE_TIP"]; set => this["DENUMIRE_TIP"] = value; }
            public string UM { get => (string)this["UM"]; set => this["UM"] = value; }
            public string CONT_VEN { get => (string)this["CONT_VEN"]; set => this["CONT_VEN"] = value; }
            /// <summary>
            /// COD_PACHET_MASA is the last column and the last value that AddTARIFERow passes.
            /// </summary>
            public string COD_PACHET_MASA { get => (string)this["COD_PACHET_MASA"]; set => this["COD_PACHET_MASA"] = value; }
        }

        public partial class CAMERE_TIPURIRow : DataRow
        {
            /// <summary>
            /// Carries no properties, so COD, DENUMIRE, NR_PERSOANE and DESCRIERE are reached by
            /// name.
            /// </summary>
            internal CAMERE_TIPURIRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class TARIFE_SERVICIIRow : DataRow
        {
            /// <summary>
            /// Carries no properties, because its table's columns exist only after the table is
            /// filled.
            /// </summary>
            internal TARIFE_SERVICIIRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
