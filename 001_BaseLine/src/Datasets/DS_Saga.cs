// Typed dataset DS_Saga: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace BaseLine.Datasets
{
    public partial class DS_Saga : DataSet
    {
        /// <summary>
        /// Builds the whole schema once per instance. Each table constructor sets its TableName and
        /// columns, and the table is then added under that name, which is how the typed accessors
        /// below find it. No relations, keys or constraints are declared, so each table is filled
        /// and read on its own.
        /// </summary>
        public DS_Saga()
        {
            // DataSetName only names the set, for example as the root element if it is written to
            // XML. It has no effect on how tables are looked up.
            DataSetName = "DS_Saga";
            // Adding a second table with a name already in the collection throws
            // DuplicateNameException. The TableName set in each table constructor must therefore
            // stay unique within this set.
            Tables.Add(new art_anteDataTable());
            Tables.Add(new clientiDataTable());
            Tables.Add(new furnizoriDataTable());
            Tables.Add(new gestiuniDataTable());
            Tables.Add(new vanzatorDataTable());
            Tables.Add(new art_grpDataTable());
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call and casts the result. If the
        /// string here and the constructor's TableName ever differ, the lookup returns null and the
        /// accessor yields null instead of throwing.
        /// </summary>
        public art_anteDataTable art_ante => (art_anteDataTable)Tables["art_ante"];
        public clientiDataTable clienti => (clientiDataTable)Tables["clienti"];
        public furnizoriDataTable furnizori => (furnizoriDataTable)Tables["furnizori"];
        public gestiuniDataTable gestiuni => (gestiuniDataTable)Tables["gestiuni"];
        public vanzatorDataTable vanzator => (vanzatorDataTable)Tables["vanzator"];
        public art_grpDataTable art_grp => (art_grpDataTable)Tables["art_grp"];

        public partial class art_anteDataTable : TypedTableBase<art_anteRow>
        {
            /// <summary>
            /// DataTable.Load matches reader fields to these columns by name. The SQL column
            /// aliases must therefore equal these names for values to land in the typed columns.
            /// </summary>
            public art_anteDataTable()
            {
                TableName = "art_ante";
                Columns.Add("cod_art", typeof(string));
                Columns.Add("operatie", typeof(string));
                Columns.Add("denumire", typeof(string));
                Columns.Add("den_tip", typeof(string));
                Columns.Add("um", typeof(string));
                // cantitate is the only numeric column here. Its typed getter unboxes directly, so
                // a NULL quantity makes the getter throw InvalidCastException.
                Columns.Add("cantitate", typeof(decimal));
                Columns.Add("gestiune", typeof(string));
                Columns.Add("den_gest", typeof(string));
            }

            public int Count => Rows.Count;
            /// <summary>
            /// The cast always succeeds because NewRowFromBuilder makes every row of this table an
            /// art_anteRow. An index outside 0 to Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public art_anteRow this[int index] => (art_anteRow)Rows[index];
            /// <summary>
            /// NewRow and the loading code create rows through this override, so every row in the
            /// table is the typed class. Without it, the casts in the indexer would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new art_anteRow(builder);
            /// <summary>
            /// Reports the typed row class to the DataTable base, so arrays of rows it builds have
            /// the right element type.
            /// </summary>
            protected override Type GetRowType() => typeof(art_anteRow);
        }

        public partial class clientiDataTable : TypedTableBase<clientiRow>
        {
            /// <summary>
            /// Declares twenty-one columns: discount and cb_card are decimal and the rest are
            /// strings. The order matters only to code that reads or writes rows by position.
            /// </summary>
            public clientiDataTable()
            {
                TableName = "clienti";
                Columns.Add("cod", typeof(string));
                Columns.Add("denumire", typeof(string));
                Columns.Add("cod_fiscal", typeof(string));
                Columns.Add("reg_com", typeof(string));
                Columns.Add("analitic", typeof(string));
                Columns.Add("banca", typeof(string));
                Columns.Add("cont_banca", typeof(string));
                Columns.Add("judet", typeof(string));
                Columns.Add("adresa", typeof(string));
                Columns.Add("tara", typeof(string));
                Columns.Add("tel", typeof(string));
                Columns.Add("email", typeof(string));
                // discount is decimal, and its getter unboxes directly. A NULL discount from the
                // database therefore throws when read, unlike the string members of the same row.
                Columns.Add("discount", typeof(decimal));
                Columns.Add("delegat", typeof(string));
                Columns.Add("bi_serie", typeof(string));
                Columns.Add("bi_numar", typeof(string));
                Columns.Add("bi_pol", typeof(string));
                Columns.Add("masina", typeof(string));
                Columns.Add("cb_card", typeof(decimal));
                Columns.Add("grupa", typeof(string));
                Columns.Add("localitate", typeof(string));
            }

            public int Count => Rows.Count;
            public clientiRow this[int index] => (clientiRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new clientiRow(builder);
            protected override Type GetRowType() => typeof(clientiRow);
        }

        public partial class furnizoriDataTable : TypedTableBase<furnizoriRow>
        {
            /// <summary>
            /// Declares string, int, short and DateTime columns. Each typed getter in furnizoriRow
            /// unboxes to exactly the type declared here, so the two lists must change together.
            /// </summary>
            public furnizoriDataTable()
            {
                TableName = "furnizori";
                Columns.Add("cod", typeof(string));
                Columns.Add("denumire", typeof(string));
                Columns.Add("cod_fiscal", typeof(string));
                Columns.Add("analitic", typeof(string));
                Columns.Add("zs", typeof(int));
                Columns.Add("judet", typeof(string));
                Columns.Add("adresa", typeof(string));
                Columns.Add("banca", typeof(string));
                Columns.Add("cont_banca", typeof(string));
                Columns.Add("filiala", typeof(string));
                Columns.Add("grupa", typeof(string));
                Columns.Add("tip_tert", typeof(string));
                Columns.Add("tara", typeof(string));
                Columns.Add("tel", typeof(string));
                Columns.Add("email", typeof(string));
                // is_tva is declared short, so the value kept in the row is a boxed short. The
                // (short) unboxing in furnizoriRow works only because the types agree; changing
                // either side alone makes every read throw InvalidCastException.
                Columns.Add("is_tva", typeof(short));
                Columns.Add("agent", typeof(string));
                Columns.Add("den_agent", typeof(string));
                Columns.Add("inf_supl", typeof(string));
                Columns.Add("tip_imp", typeof(string));
                // data_tvai and data_v_tva are read through non-nullable DateTime getters. A
                // supplier row whose date is NULL throws InvalidCastException as soon as that
                // getter runs.
                Columns.Add("data_tvai", typeof(System.DateTime));
                Columns.Add("data_v_tva", typeof(System.DateTime));
            }

            public int Count => Rows.Count;
            public furnizoriRow this[int index] => (furnizoriRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new furnizoriRow(builder);
            protected override Type GetRowType() => typeof(furnizoriRow);
        }

        public partial class gestiuniDataTable : TypedTableBase<gestiuniRow>
        {
            public gestiuniDataTable()
            {
                TableName = "gestiuni";
                Columns.Add("cod", typeof(string));
                Columns.Add("denumire", typeof(string));
            }

            public int Count => Rows.Count;
            public gestiuniRow this[int index] => (gestiuniRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new gestiuniRow(builder);
            protected override Type GetRowType() => typeof(gestiuniRow);
        }

        public partial class vanzatorDataTable : TypedTableBase<vanzatorRow>
        {
            /// <summary>
            /// No columns are declared, so vanzatorRow has no typed members. Whatever columns the
            /// filling query brings can only be read by name through the DataRow indexer.
            /// </summary>
            public vanzatorDataTable()
            {
                TableName = "vanzator";
            }

            public int Count => Rows.Count;
            public vanzatorRow this[int index] => (vanzatorRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new vanzatorRow(builder);
            protected override Type GetRowType() => typeof(vanzatorRow);
        }

        public partial class art_grpDataTable : TypedTableBase<art_grpRow>
        {
            /// <summary>
            /// Like vanzator, this table declares no columns. Its values are reachable only as
            /// row["name"] on the rows.
            /// </summary>
            public art_grpDataTable()
            {
                TableName = "art_grp";
            }

            public int Count => Rows.Count;
            public art_grpRow this[int index] => (art_grpRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new art_grpRow(builder);
            protected override Type GetRowType() => typeof(art_grpRow);
        }

        public partial class art_anteRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows are created by the table through
            /// NewRowFromBuilder rather than by callers directly.
            /// </summary>
            internal art_anteRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Every art_anteRow getter uses a direct cast, which throws InvalidCastException when
            /// the field holds DBNull. Callers must know the field is filled, or check
            /// IsNull("cod_art") first.
            /// </summary>
            public string cod_art { get => (string)this["cod_art"]; set => this["cod_art"] = value; }
            public string operatie { get => (string)this["operatie"]; set => this["operatie"] = value; }
            public string denumire { get => (string)this["denumire"]; set => this["denumire"] = value; }
            public string den_tip { get => (string)this["den_tip"]; set => this["den_tip"] = value; }
            public string um { get => (string)this["um"]; set => this["um"] = value; }
            public decimal cantitate { get => (decimal)this["cantitate"]; set => this["cantitate"] = value; }
            public string gestiune { get => (string)this["gestiune"]; set => this["gestiune"] = value; }
            public string den_gest { get => (string)this["den_gest"]; set => this["den_gest"] = value; }
        }

        public partial class clientiRow : DataRow
        {
            /// <summary>
            /// Only the table's NewRowFromBuilder creates these rows. The builder ties each row to
            /// its clienti table.
            /// </summary>
            internal clientiRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The string getters use as string, so a DBNull field comes back as null instead of
            /// throwing. Callers therefore have to null-check text such as cod before using it.
            /// </summary>
            public string cod { get => this["cod"] as string; set => this["cod"] = value; }
            public string denumire { get => this["denumire"] as string; set => this["denumire"] = value; }
            public string cod_fiscal { get => this["cod_fiscal"] as string; set => this["cod_fiscal"] = value; }
            public string reg_com { get => this["reg_com"] as string; set => this["reg_com"] = value; }
            public string analitic { get => this["analitic"] as string; set => this["analitic"] = value; }
            public string banca { get => this["banca"] as string; set => this["banca"] = value; }
            public string cont_banca { get => this["cont_banca"] as string; set => this["cont_banca"] = value; }
            public string judet { get => this["judet"] as string; set => this["judet"] = value; }
            public string adresa { get => this["adresa"] as string; set => this["adresa"] = value; }
            public string tara { get => this["tara"] as string; set => this["tara"] = value; }
            public string tel { get => this["tel"] as string; set => this["tel"] = value; }
            public string email { get => this["email"] as string; set => this["email"] = value; }
            /// <summary>
            /// Unlike the neighbouring string members, discount is unboxed directly. It throws on
            /// NULL even though an empty text field in the same row reads as null.
            /// </summary>
            public decimal discount { get => (decimal)this["discount"]; set => this["discount"] = value; }
            public string delegat { get => this["delegat"] as string; set => this["delegat"] = value; }
            public string bi_serie { get => this["bi_serie"] as string; set => this["bi_serie"] = value; }
            public string bi_numar { get => this["bi_numar"] as string; set => this["bi_numar"] = value; }
            public string bi_pol { get => this["bi_pol"] as string; set => this["bi_pol"] = value; }
            public string masina { get => this["masina"] as string; set => this["masina"] = value; }
            /// <summary>
            /// cb_card behaves like discount: the decimal unbox throws InvalidCastException when
            /// the column is NULL.
            /// </summary>
            public decimal cb_card { get => (decimal)this["cb_card"]; set => this["cb_card"] = value; }
            public string grupa { get => this["grupa"] as string; set => this["grupa"] = value; }
            public string localitate { get => this["localitate"] as string; set => this["localitate"] = value; }
        }

        public partial class furnizoriRow : DataRow
        {
            /// <summary>
            /// furnizoriRow casts every member directly, strings included. Reading any NULL field
            /// throws, which differs from clientiRow, where string members return null.
            /// </summary>
            internal furnizoriRow(DataRowBuilder builder) : base(builder) { }
            public string cod { get => (string)this["cod"]; set => this["cod"] = value; }
            public string denumire { get => (string)this["denumire"]; set => this["denumire"] = value; }
            public string cod_fiscal { get => (string)this["cod_fiscal"]; set => this["cod_fiscal"] = value; }
            public string analitic { get => (string)this["analitic"]; set => this["analitic"] = value; }
            /// <summary>
            /// zs unboxes to int, matching the int column declared in furnizoriDataTable. Both must
            /// keep the same type.
            /// </summary>
            public int zs { get => (int)this["zs"]; set => this["zs"] = value; }
            public string judet { get => (string)this["judet"]; set => this["judet"] = value; }
            public string adresa { get => (string)this["adresa"]; set => this["adresa"] = value; }
            public string banca { get => (string)this["banca"]; set => this["banca"] = value; }
            public string cont_banca { get => (string)this["cont_banca"]; set => this["cont_banca"] = value; }
            public string filiala { get => (string)this["filiala"]; set => this["filiala"] = value; }
            public string grupa { get => (string)this["grupa"]; set => this["grupa"] = value; }
            public string tip_tert { get => (string)this["tip_tert"]; set => this["tip_tert"] = value; }
            public string tara { get => (string)this["tara"]; set => this["tara"] = value; }
            public string tel { get => (string)this["tel"]; set => this["tel"] = value; }
            public string email { get => (string)this["email"]; set => this["email"] = value; }
            public short is_tva { get => (short)this["is_tva"]; set => this["is_tva"] = value; }
            public string agent { get => (string)this["agent"]; set => this["agent"] = value; }
            public string den_agent { get => (string)this["den_agent"]; set => this["den_agent"] = value; }
            public string inf_supl { get => (string)this["inf_supl"]; set => this["inf_supl"] = value; }
            public string tip_imp { get => (string)this["tip_imp"]; set => this["tip_imp"] = value; }
            public System.DateTime data_tvai { get => (System.DateTime)this["data_tvai"]; set => this["data_tvai"] = value; }
            public System.DateTime data_v_tva { get => (System.DateTime)this["data_v_tva"]; set => this["data_v_tva"] = value; }
        }

        public partial class gestiuniRow : DataRow
        {
            /// <summary>
            /// gestiuniRow has two string members with direct casts. A NULL cod or denumire throws
            /// on read.
            /// </summary>
            internal gestiuniRow(DataRowBuilder builder) : base(builder) { }
            public string cod { get => (string)this["cod"]; set => this["cod"] = value; }
            public string denumire { get => (string)this["denumire"]; set => this["denumire"] = value; }
        }

        public partial class vanzatorRow : DataRow
        {
            /// <summary>
            /// The constructor only passes the builder to DataRow. The row carries whatever columns
            /// the loaded table has, with no typed members.
            /// </summary>
            internal vanzatorRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class art_grpRow : DataRow
        {
            /// <summary>
            /// The constructor only hands the builder to the base. Values are read by column name
            /// through the DataRow indexer.
            /// </summary>
            internal art_grpRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
