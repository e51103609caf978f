/*
 * Builds a DataSet holding one table, CASE_SETARI, with eighteen string columns. The constructor
 * adds the table, and the CASE_SETARI property fetches it back by name and casts it. The table
 * class overrides GetRowType and NewRowFromBuilder, so every row the table creates is a
 * CASE_SETARIRow, and TypedTableBase can enumerate the rows as that type.
 */
using System;
using System.Data;

namespace CashRegisters
{
    /// <summary>
    /// Typed dataset of the old register settings file (case.xml, table case_setari), which
    /// BaseCashRegister.LoadOldCashRegisters reads. Every column is text, as ReadXml gives it.
    /// </summary>
    public partial class DS_Data : DataSet
    {
        public DS_Data()
        {
            DataSetName = "DS_Data";
            Tables.Add(new CASE_SETARIDataTable());
        }

        /// <summary>
        /// The lookup relies on the constructor having added the table under exactly this name. If
        /// the table were removed or renamed, Tables[...] would return null, and so would the
        /// property.
        /// </summary>
        public CASE_SETARIDataTable CASE_SETARI { get { return (CASE_SETARIDataTable)Tables["CASE_SETARI"]; } }

        public partial class CASE_SETARIDataTable : TypedTableBase<CASE_SETARIRow>
        {
            public CASE_SETARIDataTable()
            {
                TableName = "CASE_SETARI";
                // The array order sets the column ordinals. Code that reads columns by name does
                // not depend on this order.
                foreach (string column in new[] { "CASA", "COD_MODEL", "CALE", "INDICI_PLATA", "INDICI_TVA", "PORT_NAME", "PORT_SPEED", "NR_CASA", "NR_ZECIMALE", "TEXT",
                    "AFISEAZA_REST", "FOLOSESTE_FUNCTIA_81", "AFISEAZA_OPERATOR", "AFISEAZA_COMANDA", "AFISEAZA_DENUMIREA_COMPLETA", "REZIDENT_MODE", "TIP_DISCOUNT", "ADD_TIMESTAMP" })
                {
                    Columns.Add(column, typeof(string));
                }
            }

            protected override Type GetRowType() { return typeof(CASE_SETARIRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CASE_SETARIRow(builder); }
        }

        public partial class CASE_SETARIRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so code outside this assembly cannot build rows
            /// directly. The table creates them through NewRowFromBuilder.
            /// </summary>
            internal CASE_SETARIRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
