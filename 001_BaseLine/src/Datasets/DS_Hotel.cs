// Typed dataset DS_Hotel: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace BaseLine.Datasets
{
    public partial class DS_Hotel : DataSet
    {
        public DS_Hotel()
        {
            DataSetName = "DS_Hotel";
            Tables.Add(new CAMERE_REZERVARIDataTable());
            Tables.Add(new CAMERE_REZERVARI_DETALIIDataTable());
            // Added only after both tables, because the relation's columns have to belong to
            // tables already in this DataSet. The final false creates no unique or foreign-key
            // constraint, so duplicate booking IDs and detail rows whose ID_REZERVARE has no
            // parent are both accepted, and GetChildRows just matches equal values.
            Relations.Add(new DataRelation("CAMERE_REZERVARI_CAMERE_REZERVARI_DETALII", CAMERE_REZERVARI.Columns["ID"], CAMERE_REZERVARI_DETALII.Columns["ID_REZERVARE"], false));
        }

        public CAMERE_REZERVARIDataTable CAMERE_REZERVARI => (CAMERE_REZERVARIDataTable)Tables["CAMERE_REZERVARI"];
        public CAMERE_REZERVARI_DETALIIDataTable CAMERE_REZERVARI_DETALII => (CAMERE_REZERVARI_DETALIIDataTable)Tables["CAMERE_REZERVARI_DETALII"];

        public partial class CAMERE_REZERVARIDataTable : TypedTableBase<CAMERE_REZERVARIRow>
        {
            public CAMERE_REZERVARIDataTable()
            {
                TableName = "CAMERE_REZERVARI";
                Columns.Add("ID", typeof(int));
                Columns.Add("ANULAT", typeof(short)); // the footer totals of Form_Vanzari filter on it before the first load
                // The default of false is what a new row gets, including rows that Load adds
                // without this column, so casting the tick to bool does not hit DBNull.
                Columns.Add("use", typeof(bool)).DefaultValue = false; // the tick of Form_Vanzari's booking grid
            }

            public int Count => Rows.Count;
            public CAMERE_REZERVARIRow this[int index] => (CAMERE_REZERVARIRow)Rows[index];
            /// <summary>
            /// Same rule as the other typed tables: the row must come from this table's NewRow and
            /// must not be in a table yet.
            /// </summary>
            public void AddCAMERE_REZERVARIRow(CAMERE_REZERVARIRow row) => Rows.Add(row);
            /// <summary>
            /// Makes NewRow and Load build CAMERE_REZERVARIRow objects, so the indexer cast holds
            /// for every row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CAMERE_REZERVARIRow(builder);
            protected override Type GetRowType() => typeof(CAMERE_REZERVARIRow);
        }

        public partial class CAMERE_REZERVARI_DETALIIDataTable : TypedTableBase<CAMERE_REZERVARI_DETALIIRow>
        {
            public CAMERE_REZERVARI_DETALIIDataTable()
            {
                TableName = "CAMERE_REZERVARI_DETALII";
                Columns.Add("ID", typeof(int));
                // The child column of the relation; its int type has to match ID in
                // CAMERE_REZERVARI, since a relation needs both columns to have the same type.
                Columns.Add("ID_REZERVARE", typeof(int));
            }

            public int Count => Rows.Count;
            public CAMERE_REZERVARI_DETALIIRow this[int index] => (CAMERE_REZERVARI_DETALIIRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CAMERE_REZERVARI_DETALIIRow(builder);
            protected override Type GetRowType() => typeof(CAMERE_REZERVARI_DETALIIRow);
        }

        public partial class CAMERE_REZERVARIRow : DataRow
        {
            internal CAMERE_REZERVARIRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An unboxing cast: it throws when ID is DBNull, as it is on a row made by NewRow
            /// before ID is set.
            /// </summary>
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
        }

        public partial class CAMERE_REZERVARI_DETALIIRow : DataRow
        {
            internal CAMERE_REZERVARI_DETALIIRow(DataRowBuilder builder) : base(builder) { }
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
            /// <summary>
            /// Holds the parent booking's ID; with no constraint, a value with no matching booking
            /// is kept as it is.
            /// </summary>
            public int ID_REZERVARE { get => (int)this["ID_REZERVARE"]; set => this["ID_REZERVARE"] = value; }
        }
    }
}
