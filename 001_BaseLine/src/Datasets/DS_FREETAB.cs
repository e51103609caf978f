// Typed dataset DS_FREETAB: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace BaseLine.Datasets
{
    public partial class DS_FREETAB : DataSet
    {
        /// <summary>
        /// Registers the four tables; the typed properties below find them by name, so each table's
        /// constructor must set the same TableName or the property returns null and the first use
        /// of it throws.
        /// </summary>
        public DS_FREETAB()
        {
            DataSetName = "DS_FREETAB";
            Tables.Add(new JUDETEDataTable());
            Tables.Add(new NATIONALITATIDataTable());
            Tables.Add(new LOCALITATIDataTable());
            Tables.Add(new UMDataTable());
        }

        /// <summary>
        /// A cast of the lookup: a missing table gives null instead of an exception here.
        /// </summary>
        public JUDETEDataTable JUDETE => (JUDETEDataTable)Tables["JUDETE"];
        public NATIONALITATIDataTable NATIONALITATI => (NATIONALITATIDataTable)Tables["NATIONALITATI"];
        public LOCALITATIDataTable LOCALITATI => (LOCALITATIDataTable)Tables["LOCALITATI"];
        public UMDataTable UM => (UMDataTable)Tables["UM"];

        public partial class JUDETEDataTable : TypedTableBase<JUDETERow>
        {
            public JUDETEDataTable()
            {
                TableName = "JUDETE";
                // Column order matters: AddJUDETERow fills the row through ItemArray by position,
                // so COD must stay first and DENUMIRE second.
                Columns.Add("COD", typeof(string));
                Columns.Add("DENUMIRE", typeof(string));
            }

            public int Count => Rows.Count;
            public JUDETERow this[int index] => (JUDETERow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            /// <summary>
            /// Builds a detached typed row through NewRow, sets both values in column order, then
            /// attaches it; adding a COD and a DENUMIRE of "X" gives one more row, and Count goes
            /// up by one.
            /// </summary>
            public JUDETERow AddJUDETERow(string COD, string DENUMIRE)
            {
                JUDETERow row = (JUDETERow)NewRow();
                row.ItemArray = new object[] { COD, DENUMIRE };
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Makes NewRow and DataTable.Load create JUDETERow objects, which is what lets the
            /// indexer cast every row; without it that cast throws InvalidCastException.
            /// </summary>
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
            /// <summary>
            /// The row must come from this table's NewRow; a row that already belongs to a table,
            /// or that was made by another table, makes Rows.Add throw ArgumentException.
            /// </summary>
            public void AddNATIONALITATIRow(NATIONALITATIRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NATIONALITATIRow(builder);
            protected override Type GetRowType() => typeof(NATIONALITATIRow);
        }

        public partial class LOCALITATIDataTable : TypedTableBase<LOCALITATIRow>
        {
            public LOCALITATIDataTable()
            {
                TableName = "LOCALITATI";
                Columns.Add("COD_JUDET", typeof(string));
                Columns.Add("DENUMIRE_JUDET", typeof(string));
                // Positional like JUDETE: AddLOCALITATIRow relies on the order COD_JUDET,
                // DENUMIRE_JUDET, DENUMIRE.
                Columns.Add("DENUMIRE", typeof(string));
            }

            public int Count => Rows.Count;
            public LOCALITATIRow this[int index] => (LOCALITATIRow)Rows[index];
            public DataColumn DENUMIREColumn => Columns["DENUMIRE"];
            /// <summary>
            /// Arguments map to columns by position only, so swapping the two county values would
            /// store them in the wrong columns without any error.
            /// </summary>
            public LOCALITATIRow AddLOCALITATIRow(string COD_JUDET, string DENUMIRE_JUDET, string DENUMIRE)
            {
                LOCALITATIRow row = (LOCALITATIRow)NewRow();
                row.ItemArray = new object[] { COD_JUDET, DENUMIRE_JUDET, DENUMIRE };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LOCALITATIRow(builder);
            protected override Type GetRowType() => typeof(LOCALITATIRow);
        }

        public partial class UMDataTable : TypedTableBase<UMRow>
        {
            public UMDataTable()
            {
                // Declares no columns, so the table takes its columns from the data it is loaded
                // with; DataTable.Load adds any missing columns from the reader's schema.
                TableName = "UM";
            }

            public int Count => Rows.Count;
            public UMRow this[int index] => (UMRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UMRow(builder);
            protected override Type GetRowType() => typeof(UMRow);
        }

        public partial class JUDETERow : DataRow
        {
            internal JUDETERow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A direct cast: a DBNull in the cell throws InvalidCastException instead of returning
            /// null, so nullable data has to be checked through the row indexer first.
            /// </summary>
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
        }

        public partial class NATIONALITATIRow : DataRow
        {
            internal NATIONALITATIRow(DataRowBuilder builder) : base(builder) { }
            public string COD { get => (string)this["COD"]; set => this["COD"] = value; }
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
        }

        public partial class LOCALITATIRow : DataRow
        {
            internal LOCALITATIRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Only DENUMIRE is typed here; the two county columns are read and written through the
            /// row indexer by column name.
            /// </summary>
            public string DENUMIRE { get => (string)this["DENUMIRE"]; set => this["DENUMIRE"] = value; }
        }

        public partial class UMRow : DataRow
        {
            /// <summary>
            /// No typed members; callers read whatever columns Load created through the indexer.
            /// </summary>
            internal UMRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
