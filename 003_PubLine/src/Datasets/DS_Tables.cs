// Typed dataset DS_Tables: the tables, columns and typed members that the code uses; the tables are
// filled by the code's own SQL (DataTable.Load, Functions.LoadUsingDataAdapter).
using System;
using System.Data;

namespace PubLine.Datasets
{
    public partial class DS_Tables : DataSet
    {
        /// <summary>
        /// Builds all eight tables up front, so every typed accessor below finds its table. Each
        /// accessor looks its table up by the TableName set in that table's constructor, and the
        /// two strings must stay equal.
        /// </summary>
        public DS_Tables()
        {
            DataSetName = "DS_Tables";
            Tables.Add(new mese_incluseDataTable());
            Tables.Add(new livrariDataTable());
            Tables.Add(new incasariDataTable());
            Tables.Add(new modalitati_plataDataTable());
            Tables.Add(new situatie_incasari_detaliataDataTable());
            Tables.Add(new situatie_comenziDataTable());
            Tables.Add(new zileDataTable());
            Tables.Add(new tax_modesDataTable());
        }

        /// <summary>
        /// Looks the table up by name on every call rather than caching it. If no table has that
        /// name, the indexer yields null and the cast passes null through, so the failure shows up
        /// later as a null reference at the caller.
        /// </summary>
        public mese_incluseDataTable mese_incluse => (mese_incluseDataTable)Tables["mese_incluse"];
        public livrariDataTable livrari => (livrariDataTable)Tables["livrari"];
        public incasariDataTable incasari => (incasariDataTable)Tables["incasari"];
        public modalitati_plataDataTable modalitati_plata => (modalitati_plataDataTable)Tables["modalitati_plata"];
        public situatie_incasari_detaliataDataTable situatie_incasari_detaliata => (situatie_incasari_detaliataDataTable)Tables["situatie_incasari_detaliata"];
        public situatie_comenziDataTable situatie_comenzi => (situatie_comenziDataTable)Tables["situatie_comenzi"];
        public zileDataTable zile => (zileDataTable)Tables["zile"];
        public tax_modesDataTable tax_modes => (tax_modesDataTable)Tables["tax_modes"];

        public partial class mese_incluseDataTable : TypedTableBase<mese_incluseRow>
        {
            /// <summary>
            /// The order of these columns is the order Addmese_incluseRow relies on, because it
            /// fills ItemArray by position. Inserting or reordering a column here means changing
            /// that method's object array in the same way.
            /// </summary>
            public mese_incluseDataTable()
            {
                TableName = "mese_incluse";
                Columns.Add("data", typeof(System.DateTime));
                Columns.Add("id", typeof(int));
                Columns.Add("pozitie", typeof(int));
                Columns.Add("masa", typeof(string));
                Columns.Add("cod_camera", typeof(string));
                Columns.Add("denumire_camera", typeof(string));
                Columns.Add("cod_client", typeof(string));
                Columns.Add("denumire_client", typeof(string));
                Columns.Add("data_sosire", typeof(System.DateTime));
                Columns.Add("data_plecare", typeof(System.DateTime));
                Columns.Add("nr_adulti", typeof(short));
                Columns.Add("nr_copii", typeof(short));
                Columns.Add("inf_supl", typeof(string));
            }

            /// <summary>
            /// Counts every row in the collection, including rows marked Deleted that have not yet
            /// been accepted. Reading fields through the typed indexer on such a row throws.
            /// </summary>
            public int Count => Rows.Count;
            public mese_incluseRow this[int index] => (mese_incluseRow)Rows[index];
            /// <summary>
            /// The table has no primary key, so adding the same id twice creates two rows. A value
            /// whose type cannot be converted to its column's type makes the ItemArray assignment
            /// throw before anything is added.
            /// </summary>
            public mese_incluseRow Addmese_incluseRow(System.DateTime data, int id, int pozitie, string masa, string cod_camera, string denumire_camera, string cod_client, string denumire_client, System.DateTime data_sosire, System.DateTime data_plecare, short nr_adulti, short nr_copii, string inf_supl)
            {
                // NewRow goes through the NewRowFromBuilder override below, which is why this cast
                // to mese_incluseRow always succeeds. The row is detached until Rows.Add, so a
                // throw while filling it leaves the table unchanged.
                mese_incluseRow row = (mese_incluseRow)NewRow();
                row.ItemArray = new object[] { data, id, pozitie, masa, cod_camera, denumire_camera, cod_client, denumire_client, data_sosire, data_plecare, nr_adulti, nr_copii, inf_supl };
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Every row this table creates, whether from NewRow or from a DataTable.Load fill,
            /// comes through here. Without this override the rows would be plain DataRow objects,
            /// and the casts in the indexer and Add method would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new mese_incluseRow(builder);
            /// <summary>
            /// Tells DataTable which type to use when it builds row arrays, such as the results of
            /// Select, so those arrays hold mese_incluseRow elements.
            /// </summary>
            protected override Type GetRowType() => typeof(mese_incluseRow);
        }

        public partial class livrariDataTable : TypedTableBase<livrariRow>
        {
            public livrariDataTable()
            {
                // This table has no Add method, so its rows arrive only from a fill.
                TableName = "livrari";
                // The columns the deliveries grid binds by name (the reader's names come in upper case).
                Columns.Add("id", typeof(int));
                Columns.Add("nr_comanda", typeof(int));
                Columns.Add("data", typeof(System.DateTime));
                Columns.Add("stare", typeof(string));
                Columns.Add("cod_ospatar", typeof(int));
                Columns.Add("cod_client", typeof(string));
                Columns.Add("denumire_client", typeof(string));
                Columns.Add("adresa", typeof(string));
                Columns.Add("cod_agent", typeof(string));
                Columns.Add("denumire_agent", typeof(string));
                Columns.Add("stare_comanda", typeof(string));
            }

            public int Count => Rows.Count;
            public livrariRow this[int index] => (livrariRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new livrariRow(builder);
            protected override Type GetRowType() => typeof(livrariRow);
        }

        public partial class incasariDataTable : TypedTableBase<incasariRow>
        {
            /// <summary>
            /// The ten columns here line up one for one, in order, with the parameters of
            /// AddincasariRow.
            /// </summary>
            public incasariDataTable()
            {
                TableName = "incasari";
                Columns.Add("id", typeof(int));
                Columns.Add("id_doc", typeof(int));
                Columns.Add("data", typeof(System.DateTime));
                Columns.Add("cod_ospatar", typeof(int));
                Columns.Add("cod_unitate", typeof(int));
                Columns.Add("mod_plata", typeof(string));
                Columns.Add("valoare", typeof(decimal));
                Columns.Add("explicatie", typeof(string));
                Columns.Add("incasat", typeof(decimal));
                Columns.Add("accepta_rest", typeof(bool));
            }

            public int Count => Rows.Count;
            public incasariRow this[int index] => (incasariRow)Rows[index];
            /// <summary>
            /// Packs the arguments in column order. For example, passing (1, 5, today, 3, 2, "X",
            /// 10m, "", 10m, true) puts 10m in both valoare and incasat. No key is defined, so the
            /// id is not checked for duplicates.
            /// </summary>
            public incasariRow AddincasariRow(int id, int id_doc, System.DateTime data, int cod_ospatar, int cod_unitate, string mod_plata, decimal valoare, string explicatie, decimal incasat, bool accepta_rest)
            {
                incasariRow row = (incasariRow)NewRow();
                row.ItemArray = new object[] { id, id_doc, data, cod_ospatar, cod_unitate, mod_plata, valoare, explicatie, incasat, accepta_rest };
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new incasariRow(builder);
            protected override Type GetRowType() => typeof(incasariRow);
        }

        public partial class modalitati_plataDataTable : TypedTableBase<modalitati_plataRow>
        {
            /// <summary>
            /// Defines no columns, so the table's shape is whatever the filling query supplies.
            /// Code that reads this table by column name depends on that query.
            /// </summary>
            public modalitati_plataDataTable()
            {
                TableName = "modalitati_plata";
            }

            public int Count => Rows.Count;
            public modalitati_plataRow this[int index] => (modalitati_plataRow)Rows[index];
            /// <summary>
            /// Adds a row right away, in the Added state, with every column left at its default
            /// (DBNull unless a DefaultValue is set). It returns an untyped DataRow because this
            /// table declares no typed fields, so callers set values by column name after the call.
            /// Calling it before the table has columns gives a row with no fields.
            /// </summary>
            public DataRow AddRow()
            {
                DataRow row = NewRow();
                Rows.Add(row);
                return row;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new modalitati_plataRow(builder);
            protected override Type GetRowType() => typeof(modalitati_plataRow);
        }

        public partial class situatie_incasari_detaliataDataTable : TypedTableBase<situatie_incasari_detaliataRow>
        {
            public situatie_incasari_detaliataDataTable()
            {
                TableName = "situatie_incasari_detaliata";
                // The columns of IncarcaSituatieIncasari, which the grid's footer filters read before the first load.
                Columns.Add("locatie", typeof(string));
                // These columns are typed before any data arrives. Loaded values must therefore
                // convert to int, DateTime or decimal as declared, or the fill throws.
                Columns.Add("nr_document", typeof(int));
                Columns.Add("denumire_unitate", typeof(string));
                Columns.Add("data_document", typeof(DateTime));
                Columns.Add("nume_ospatar", typeof(string));
                Columns.Add("data_incasare", typeof(DateTime));
                Columns.Add("mod_plata", typeof(string));
                Columns.Add("valoare", typeof(decimal));
                Columns.Add("denumire_client", typeof(string));
            }

            public int Count => Rows.Count;
            public situatie_incasari_detaliataRow this[int index] => (situatie_incasari_detaliataRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new situatie_incasari_detaliataRow(builder);
            protected override Type GetRowType() => typeof(situatie_incasari_detaliataRow);
        }

        public partial class situatie_comenziDataTable : TypedTableBase<situatie_comenziRow>
        {
            public situatie_comenziDataTable()
            {
                TableName = "situatie_comenzi";
                Columns.Add("id_comanda", typeof(int));
                // Bound to the grid's columns when the form is built, before the rows are read.
                Columns.Add("data_comanda", typeof(DateTime));
                // Each loop adds its names in array order. The final column order is id_comanda,
                // data_comanda, then the int group, the string group and the decimal group. Fills
                // that match columns by name do not depend on this order.
                foreach (string name in new[] { "nr_comanda", "cod_masa", "cod_ospatar", "cod_locatie", "tva" })
                    Columns.Add(name, typeof(int));
                foreach (string name in new[] { "nr_factura", "denumire_locatie", "cod_client", "denumire_client", "cod_gestiune", "denumire_gestiune", "denumire_tip", "cod_articol", "denumire_articol", "um" })
                    Columns.Add(name, typeof(string));
                // All payment and amount columns are decimal, so sums over them in the grid keep
                // exact decimal arithmetic.
                foreach (string name in new[] { "cantitate", "pret", "valoare", "valoare_tva", "total", "numerar", "bonuri", "card", "cec", "protocol", "servicii_incluse" })
                    Columns.Add(name, typeof(decimal));
            }

            public int Count => Rows.Count;
            public situatie_comenziRow this[int index] => (situatie_comenziRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new situatie_comenziRow(builder);
            protected override Type GetRowType() => typeof(situatie_comenziRow);
        }

        public partial class zileDataTable : TypedTableBase<zileRow>
        {
            public zileDataTable()
            {
                TableName = "zile";
                // The single string column is the only field this table holds.
                Columns.Add("zi", typeof(string));
            }

            public int Count => Rows.Count;
            public zileRow this[int index] => (zileRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new zileRow(builder);
            protected override Type GetRowType() => typeof(zileRow);
        }

        public partial class tax_modesDataTable : TypedTableBase<tax_modesRow>
        {
            public tax_modesDataTable()
            {
                // Like modalitati_plata, this table declares no columns and takes its shape from
                // the fill.
                TableName = "tax_modes";
            }

            public int Count => Rows.Count;
            public tax_modesRow this[int index] => (tax_modesRow)Rows[index];
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tax_modesRow(builder);
            protected override Type GetRowType() => typeof(tax_modesRow);
        }

        public partial class mese_incluseRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so the table's NewRowFromBuilder is the only path that
            /// creates these rows.
            /// </summary>
            internal mese_incluseRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Each getter unboxes straight to the column's type. A database NULL stored as DBNull
            /// makes the cast throw InvalidCastException, so check IsNull("data") first on any
            /// column a query may leave empty.
            /// </summary>
            public System.DateTime data { get => (System.DateTime)this["data"]; set => this["data"] = value; }
            public int id { get => (int)this["id"]; set => this["id"] = value; }
            public string cod_camera { get => (string)this["cod_camera"]; set => this["cod_camera"] = value; }
            public string denumire_camera { get => (string)this["denumire_camera"]; set => this["denumire_camera"] = value; }
            public string cod_client { get => (string)this["cod_client"]; set => this["cod_client"] = value; }
            public string denumire_client { get => (string)this["denumire_client"]; set => this["denumire_client"] = value; }
            public System.DateTime data_sosire { get => (System.DateTime)this["data_sosire"]; set => this["data_sosire"] = value; }
            public System.DateTime data_plecare { get => (System.DateTime)this["data_plecare"]; set => this["data_plecare"] = value; }
            /// <summary>
            /// Unboxing needs the exact boxed type. This works only because the nr_adulti column is
            /// declared as short, so changing the column to int would break this getter.
            /// </summary>
            public short nr_adulti { get => (short)this["nr_adulti"]; set => this["nr_adulti"] = value; }
            public short nr_copii { get => (short)this["nr_copii"]; set => this["nr_copii"] = value; }
            /// <summary>
            /// For a row whose inf_supl came back NULL, (string)DBNull throws rather than returning
            /// null. Callers must test the column before reading the property.
            /// </summary>
            public string inf_supl { get => (string)this["inf_supl"]; set => this["inf_supl"] = value; }
        }

        public partial class livrariRow : DataRow
        {
            /// <summary>
            /// Declares no typed properties, so fields are read and written by column name through
            /// the DataRow indexer.
            /// </summary>
            internal livrariRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class incasariRow : DataRow
        {
            internal incasariRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Same unboxing rule as above. id, cod_ospatar and the rest throw on DBNull, and they
            /// need the boxed value to be exactly the declared column type.
            /// </summary>
            public int id { get => (int)this["id"]; set => this["id"] = value; }
            public System.DateTime data { get => (System.DateTime)this["data"]; set => this["data"] = value; }
            public int cod_ospatar { get => (int)this["cod_ospatar"]; set => this["cod_ospatar"] = value; }
            public string mod_plata { get => (string)this["mod_plata"]; set => this["mod_plata"] = value; }
            /// <summary>
            /// valoare and incasat are separate decimals. Setting one never changes the other, so
            /// any relation between them is kept by the code that writes them.
            /// </summary>
            public decimal valoare { get => (decimal)this["valoare"]; set => this["valoare"] = value; }
            public decimal incasat { get => (decimal)this["incasat"]; set => this["incasat"] = value; }
            /// <summary>
            /// Unboxes to bool, so a NULL accepta_rest throws instead of reading as false.
            /// </summary>
            public bool accepta_rest { get => (bool)this["accepta_rest"]; set => this["accepta_rest"] = value; }
        }

        public partial class modalitati_plataRow : DataRow
        {
            internal modalitati_plataRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class situatie_incasari_detaliataRow : DataRow
        {
            internal situatie_incasari_detaliataRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class situatie_comenziRow : DataRow
        {
            internal situatie_comenziRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// This is the one typed field on this row. Every other column of situatie_comenzi is
            /// reached by name, and a NULL id_comanda throws here on read.
            /// </summary>
            public int id_comanda { get => (int)this["id_comanda"]; set => this["id_comanda"] = value; }
        }

        public partial class zileRow : DataRow
        {
            internal zileRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class tax_modesRow : DataRow
        {
            internal tax_modesRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
