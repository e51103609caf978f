// Typed dataset DS_Tables: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace BaseLine.Datasets
{
    public partial class DS_Tables : DataSet
    {
        /// <summary>
        /// Builds five independent tables. No relations are declared, so any link between
        /// facturi_detalii.id_comanda, facturi_grupuri.id_comanda and the facturi rows is kept only
        /// by the code that fills and reads them.
        /// </summary>
        public DS_Tables()
        {
            DataSetName = "DS_Tables";
            // The order of these Add calls sets each table's index in the collection. The
            // accessors below look tables up by name, so reordering affects only index-based
            // access.
            Tables.Add(new facturi_detaliiDataTable());
            Tables.Add(new facturi_grupuriDataTable());
            Tables.Add(new facturiDataTable());
            Tables.Add(new monetarDataTable());
            Tables.Add(new incasariDataTable());
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call. A mismatch with the
        /// constructor's TableName yields null instead of an exception.
        /// </summary>
        public facturi_detaliiDataTable facturi_detalii => (facturi_detaliiDataTable)Tables["facturi_detalii"];
        public facturi_grupuriDataTable facturi_grupuri => (facturi_grupuriDataTable)Tables["facturi_grupuri"];
        public facturiDataTable facturi => (facturiDataTable)Tables["facturi"];
        public monetarDataTable monetar => (monetarDataTable)Tables["monetar"];
        public incasariDataTable incasari => (incasariDataTable)Tables["incasari"];

        public partial class facturi_detaliiDataTable : TypedTableBase<facturi_detaliiRow>
        {
            /// <summary>
            /// This column order is a contract with Addfacturi_detaliiRow, which fills rows through
            /// ItemArray by position. Inserting, removing or reordering a column here shifts every
            /// later argument into the wrong column.
            /// </summary>
            public facturi_detaliiDataTable()
            {
                TableName = "facturi_detalii";
                Columns.Add("id", typeof(int));
                Columns.Add("id_comanda", typeof(int));
                Columns.Add("cod_articol", typeof(string));
                Columns.Add("denumire_articol", typeof(string));
                Columns.Add("denumire_tip", typeof(string));
                Columns.Add("cod_gestiune", typeof(string));
                Columns.Add("denumire_gestiune", typeof(string));
                // tva is an int column while the money columns are decimal. The row getter unboxes
                // tva to int, so both declarations must stay int.
                Columns.Add("tva", typeof(int));
                Columns.Add("um", typeof(string));
                Columns.Add("cantitate", typeof(decimal));
                Columns.Add("pret_unitar", typeof(decimal));
                Columns.Add("pret_tva", typeof(decimal));
                Columns.Add("valoare", typeof(decimal));
                Columns.Add("valoare_tva", typeof(decimal));
                Columns.Add("total", typeof(decimal));
                Columns.Add("text_supl", typeof(string));
                Columns.Add("cont_ven", typeof(string));
            }

            public int Count => Rows.Count;
            public facturi_detaliiRow this[int index] => (facturi_detaliiRow)Rows[index];
            /// <summary>
            /// Creates, fills and attaches a detail line in one call, and returns the attached row.
            /// The parameter pret is written to pret_unitar because values are placed by position,
            /// not by name.
            /// </summary>
            public facturi_detaliiRow Addfacturi_detaliiRow(int id, int id_comanda, string cod_articol, string denumire_articol, string denumire_tip, string cod_gestiune, string denumire_gestiune, int tva, string um, decimal cantitate, decimal pret, decimal pret_tva, decimal valoare, decimal valoare_tva, decimal total, string text_supl, string cont_ven)
            {
                // NewRow goes through NewRowFromBuilder, so this cast cannot fail. The row stays
                // detached until Rows.Add.
                facturi_detaliiRow row = (facturi_detaliiRow)NewRow();
                // For example, Addfacturi_detaliiRow(1, 10, ...) writes 1 to id and 10 to
                // id_comanda, then each further argument to the next column in constructor order.
                // Every value is converted to its column's type; a value that cannot be converted
                // throws.
                row.ItemArray = new object[] { id, id_comanda, cod_articol, denumire_articol, denumire_tip, cod_gestiune, denumire_gestiune, tva, um, cantitate, pret, pret_tva, valoare, valoare_tva, total, text_supl, cont_ven };
                // Attaching marks the row as Added. No primary key is declared, so two rows with
                // the same id are accepted as separate rows.
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new facturi_detaliiRow(builder);
            protected override Type GetRowType() => typeof(facturi_detaliiRow);
        }

        public partial class facturi_grupuriDataTable : TypedTableBase<facturi_grupuriRow>
        {
            /// <summary>
            /// Holds only id and id_comanda. With no key or unique constraint, duplicate pairs are
            /// stored as they come.
            /// </summary>
            public facturi_grupuriDataTable()
            {
                TableName = "facturi_grupuri";
                Columns.Add("id", typeof(int));
                Columns.Add("id_comanda", typeof(int));
            }

            public int Count => Rows.Count;
            public facturi_grupuriRow this[int index] => (facturi_grupuriRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new facturi_grupuriRow(builder);
            protected override Type GetRowType() => typeof(facturi_grupuriRow);
        }

        public partial class facturiDataTable : TypedTableBase<facturiRow>
        {
            /// <summary>
            /// AddfacturiRow depends on this exact order of ten columns, because ItemArray assigns
            /// its values by position.
            /// </summary>
            public facturiDataTable()
            {
                TableName = "facturi";
                Columns.Add("id", typeof(int));
                Columns.Add("nr_factura", typeof(string));
                Columns.Add("cod_client", typeof(string));
                Columns.Add("denumire_client", typeof(string));
                Columns.Add("data_factura", typeof(System.DateTime));
                Columns.Add("data_scadenta", typeof(System.DateTime));
                Columns.Add("valoare", typeof(decimal));
                Columns.Add("valoare_tva", typeof(decimal));
                Columns.Add("total", typeof(decimal));
                // tvai is a short column, and facturiRow.tvai unboxes it to short. AddfacturiRow
                // also takes a short, so all three places must keep the same type.
                Columns.Add("tvai", typeof(short));
            }

            public int Count => Rows.Count;
            public facturiRow this[int index] => (facturiRow)Rows[index];
            /// <summary>
            /// Follows the same pattern as Addfacturi_detaliiRow: create a typed row, fill it
            /// positionally, attach it, then return it.
            /// </summary>
            public facturiRow AddfacturiRow(int id, string nr_factura, string cod_client, string denumire_client, System.DateTime data_factura, System.DateTime data_scadenta, decimal valoare, decimal valoare_tva, decimal total, short tvai)
            {
                facturiRow row = (facturiRow)NewRow();
                row.ItemArray = new object[] { id, nr_factura, cod_client, denumire_client, data_factura, data_scadenta, valoare, valoare_tva, total, tvai };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new facturiRow(builder);
            protected override Type GetRowType() => typeof(facturiRow);
        }

        public partial class monetarDataTable : TypedTableBase<monetarRow>
        {
            /// <summary>
            /// AddmonetarRow fills these columns by position. The column order moneda, descriere,
            /// numar, suma, isLocked must match its argument order.
            /// </summary>
            public monetarDataTable()
            {
                TableName = "monetar";
                Columns.Add("moneda", typeof(decimal));
                Columns.Add("descriere", typeof(string));
                Columns.Add("numar", typeof(int));
                Columns.Add("suma", typeof(decimal));
                // isLocked is bool. monetarRow.isLocked unboxes directly, so a row left NULL in
                // this column throws when read.
                Columns.Add("isLocked", typeof(bool));
            }

            public int Count => Rows.Count;
            public monetarRow this[int index] => (monetarRow)Rows[index];
            /// <summary>
            /// The first parameter is named valoare but lands in the moneda column, because
            /// placement is positional. Likewise numar and suma go to the third and fourth columns.
            /// </summary>
            public monetarRow AddmonetarRow(decimal valoare, string descriere, int numar, decimal suma, bool isLocked)
            {
                monetarRow row = (monetarRow)NewRow();
                row.ItemArray = new object[] { valoare, descriere, numar, suma, isLocked };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new monetarRow(builder);
            protected override Type GetRowType() => typeof(monetarRow);
        }

        public partial class incasariDataTable : TypedTableBase<incasariRow>
        {
            /// <summary>
            /// Declares three columns: a string mod_plata, a decimal valoare and a DateTime data.
            /// </summary>
            public incasariDataTable()
            {
                TableName = "incasari";
                Columns.Add("mod_plata", typeof(string));
                Columns.Add("valoare", typeof(decimal));
                Columns.Add("data", typeof(System.DateTime));
            }

            public int Count => Rows.Count;
            public incasariRow this[int index] => (incasariRow)Rows[index];
            /// <summary>
            /// Unlike the other Add methods, this one takes a ready row. The row should be created
            /// with this table's NewRow and filled first. Passing a row that belongs to another
            /// table, or adding the same row twice, makes Rows.Add throw ArgumentException.
            /// </summary>
            public void AddincasariRow(incasariRow row) => Rows.Add(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new incasariRow(builder);
            protected override Type GetRowType() => typeof(incasariRow);
        }

        public partial class facturi_detaliiRow : DataRow
        {
            /// <summary>
            /// Every facturi_detaliiRow member casts directly, so a NULL in any column throws on
            /// read, text_supl and cont_ven included.
            /// </summary>
            internal facturi_detaliiRow(DataRowBuilder builder) : base(builder) { }
            public int id { get => (int)this["id"]; set => this["id"] = value; }
            public int id_comanda { get => (int)this["id_comanda"]; set => this["id_comanda"] = value; }
            public string cod_articol { get => (string)this["cod_articol"]; set => this["cod_articol"] = value; }
            public string denumire_articol { get => (string)this["denumire_articol"]; set => this["denumire_articol"] = value; }
            public string denumire_tip { get => (string)this["denumire_tip"]; set => this["denumire_tip"] = value; }
            public string cod_gestiune { get => (string)this["cod_gestiune"]; set => this["cod_gestiune"] = value; }
            public string denumire_gestiune { get => (string)this["denumire_gestiune"]; set => this["denumire_gestiune"] = value; }
            public int tva { get => (int)this["tva"]; set => this["tva"] = value; }
            public string um { get => (string)this["um"]; set => this["um"] = value; }
            public decimal cantitate { get => (decimal)this["cantitate"]; set => this["cantitate"] = value; }
            public decimal pret_unitar { get => (decimal)this["pret_unitar"]; set => this["pret_unitar"] = value; }
            public decimal pret_tva { get => (decimal)this["pret_tva"]; set => this["pret_tva"] = value; }
            public decimal valoare { get => (decimal)this["valoare"]; set => this["valoare"] = value; }
            public decimal valoare_tva { get => (decimal)this["valoare_tva"]; set => this["valoare_tva"] = value; }
            public decimal total { get => (decimal)this["total"]; set => this["total"] = value; }
            public string text_supl { get => (string)this["text_supl"]; set => this["text_supl"] = value; }
            public string cont_ven { get => (string)this["cont_ven"]; set => this["cont_ven"] = value; }
        }

        public partial class facturi_grupuriRow : DataRow
        {
            internal facturi_grupuriRow(DataRowBuilder builder) : base(builder) { }
            public int id { get => (int)this["id"]; set => this["id"] = value; }
            public int id_comanda { get => (int)this["id_comanda"]; set => this["id_comanda"] = value; }
        }

        public partial class facturiRow : DataRow
        {
            /// <summary>
            /// facturiRow members unbox directly, so a NULL date, amount or tvai throws
            /// InvalidCastException on read.
            /// </summary>
            internal facturiRow(DataRowBuilder builder) : base(builder) { }
            public int id { get => (int)this["id"]; set => this["id"] = value; }
            public string nr_factura { get => (string)this["nr_factura"]; set => this["nr_factura"] = value; }
            public string cod_client { get => (string)this["cod_client"]; set => this["cod_client"] = value; }
            public string denumire_client { get => (string)this["denumire_client"]; set => this["denumire_client"] = value; }
            public System.DateTime data_factura { get => (System.DateTime)this["data_factura"]; set => this["data_factura"] = value; }
            public decimal valoare { get => (decimal)this["valoare"]; set => this["valoare"] = value; }
            public decimal valoare_tva { get => (decimal)this["valoare_tva"]; set => this["valoare_tva"] = value; }
            public decimal total { get => (decimal)this["total"]; set => this["total"] = value; }
            public short tvai { get => (short)this["tvai"]; set => this["tvai"] = value; }
        }

        public partial class monetarRow : DataRow
        {
            /// <summary>
            /// moneda and suma are decimal and isLocked is bool. All three unbox directly and throw
            /// if the stored value is NULL.
            /// </summary>
            internal monetarRow(DataRowBuilder builder) : base(builder) { }
            public decimal moneda { get => (decimal)this["moneda"]; set => this["moneda"] = value; }
            public string descriere { get => (string)this["descriere"]; set => this["descriere"] = value; }
            public decimal suma { get => (decimal)this["suma"]; set => this["suma"] = value; }
            public bool isLocked { get => (bool)this["isLocked"]; set => this["isLocked"] = value; }
        }

        public partial class incasariRow : DataRow
        {
            /// <summary>
            /// incasariRow getters unbox directly. A NULL data or valoare throws
            /// InvalidCastException, and a NULL mod_plata throws as well, because of the direct
            /// string cast.
            /// </summary>
            internal incasariRow(DataRowBuilder builder) : base(builder) { }
            public string mod_plata { get => (string)this["mod_plata"]; set => this["mod_plata"] = value; }
            public decimal valoare { get => (decimal)this["valoare"]; set => this["valoare"] = value; }
            public System.DateTime data { get => (System.DateTime)this["data"]; set => this["data"] = value; }
        }
    }
}
