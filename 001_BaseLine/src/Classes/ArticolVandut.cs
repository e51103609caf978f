/*
 * Models one sold line item and fills it from database rows in one of two layouts: an order-detail
 * row, where the factory also queries the articole table for the stock-kind flags, or an article
 * catalog row, which carries those flags itself. FromRezervareDataRow handles reservation rows in
 * the same way as order-detail rows. Once an item is built, GetPret sets its prices,
 * PoateVindeFractionat checks whether a fractional quantity is allowed, and GetAmbalajSGR finds or
 * builds the matching SGR packaging item. QueryUserForData copies the user's edits back from a
 * modal form. Every assignment to Stoc raises StocChanged.
 */
using System;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using System.Data;
using ControlLibrary2015.Barcodes;

namespace BaseLine.Classes
{
    public class ArticolVandut
    {
        #region Constructors

        /// <summary>
        /// Only the code and name are set here. All other properties keep their initializers: -1
        /// for ids, empty strings, Nestocat true.
        /// </summary>
        public ArticolVandut(string cod, string denumire)
        {
            Cod = cod;
            Denumire = denumire;
        }

        #endregion


        ///////////////////////////////////////////////


        #region Public Properties

        public int ID { get; set; } = -1;
        public string CodGestiune { get; set; } = "";
        public string DenumireGestiune { get; set; } = "";
        public string CodGrupa { get; set; } = "";
        public string DenumireGrupa { get; set; } = "";
        public string DenumireTip { get; set; } = "";
        public string Um { get; set; } = "";
        /// <summary>
        /// -1 means the item belongs to no menu or menu group, which is what FromDataRow sets for
        /// the Retail product.
        /// </summary>
        public int IdMeniu { get; set; } = -1;
        public int IdGrupMeniu { get; set; } = -1;
        public int IDComandaAvans { get; set; } = -1;
        public string ContVenituri { get; set; } = "";
        public string ContCheltuieli { get; set; } = "";
        public string Specificatii { get; set; } = "";
        /// <summary>
        /// The default is true while Aprovizionabil and Produs default to false, so a freshly
        /// constructed item counts as IsServiciu until its flags are loaded.
        /// </summary>
        public bool Nestocat { get; set; } = true;
        public string Categorie { get; set; } = "";
        /// <summary>
        /// When ID_SGR is not -1, it is the id of a row in the same table as Row, and GetAmbalajSGR
        /// looks for its packaging row there.
        /// </summary>
        public int ID_Leg { get; set; } = -1;
        public int ID_SGR { get; set; } = -1;

        /// <summary>
        /// The null default never survives, because the constructor always assigns Cod and
        /// Denumire.
        /// </summary>
        public string Cod { get; set; } = null;
        public string Denumire { get; set; } = null;
        public decimal Tva { get; set; }

        private decimal _stoc;
        public decimal Stoc
        {
            get
            {
                return _stoc;
            }
            // The event fires on every assignment, even when the value is the same.
            set
            {
                _stoc = value;
                OnStocChanged(this, new EventArgs());
            }
        }


        public int NrMeniuri { get; set; }
        public DateTime DataAdaugare { get; set; }

        public event EventHandler StocChanged;
        /// <summary>
        /// The item itself is passed as the sender to the handlers.
        /// </summary>
        protected virtual void OnStocChanged(ArticolVandut articol, EventArgs eventArgs)
        {
            StocChanged?.Invoke(articol, eventArgs);
        }

        public decimal Cantitate { get; set; }
        public decimal Pret { get; set; }
        public decimal Pret_TVA { get; set; }
        public decimal Total { get; set; }
        public bool Aprovizionabil { get; set; }

        public bool Produs { get; set; }
        /// <summary>
        /// True only for a non-supplied, non-produced, non-stocked item. When the articole lookup
        /// finds no row, all three flags are false, so the item is not a service.
        /// </summary>
        public bool IsServiciu
        {
            get
            {
                return !Aprovizionabil && !Produs && Nestocat;
            }
        }

        /// <summary>
        /// Holds the source row. GetAmbalajSGR scans Row.Table for the linked packaging row, so Row
        /// must be set whenever ID_SGR is not -1.
        /// </summary>
        public DataRow Row { get; set; }
        public decimal Valoare { get; set; }
        public decimal Valoare_TVA { get; set; }

        public bool IsAmbalajSGR { get; set; }
        public string Cod_SGR { get; set; }
        /// <summary>
        /// Set by FromDataRow and read by GetAmbalajSGR to decide whether Cod_SGR must be re-read
        /// from articole.
        /// </summary>
        private bool IsFromComenziDetalii { get; set; }

        #endregion

        #region Public Methods


        /// <summary>
        /// Returns null for a null row. Otherwise it reads the order-detail layout when
        /// fromComenziDetalii is true and the catalog layout when it is false. A DBNull column
        /// becomes an empty string, so each int, decimal or date Parse call then throws
        /// FormatException.
        /// </summary>
        public static ArticolVandut FromDataRow(DataRow dataRow, bool fromComenziDetalii)
        {
            if (dataRow == null) return null;

            ArticolVandut articolVandut;
            if (fromComenziDetalii)
            {

                // Order-detail layout: columns are prefixed with articol, and the row also carries
                // id, valoare, total and data_adaugare.
                articolVandut = new ArticolVandut(dataRow["cod_articol"].ToString().Trim(), dataRow["denumire_articol"].ToString().Trim());
                articolVandut.Row = dataRow;
                articolVandut.ID = int.Parse(dataRow["id"].ToString());
                articolVandut.CodGestiune = dataRow["cod_gestiune"].ToString().Trim();
                articolVandut.DenumireGestiune = dataRow["denumire_gestiune"].ToString().Trim();
                articolVandut.DenumireTip = dataRow["denumire_tip"].ToString().Trim();
                articolVandut.Um = dataRow["um"].ToString().Trim();
                // VAT is parsed as a whole number before it is stored in the decimal property.
                articolVandut.Tva = int.Parse(dataRow["tva"].ToString().Trim());
                // Stock is set to 0 because an order-detail row carries no stock column.
                articolVandut.Stoc = 0;
                articolVandut.Cantitate = decimal.Parse(dataRow["cantitate"].ToString().Trim());
                articolVandut.Pret = decimal.Parse(dataRow["pret"].ToString().Trim());
                articolVandut.Pret_TVA = decimal.Parse(dataRow["pret_tva"].ToString().Trim());
                articolVandut.Valoare = decimal.Parse(dataRow["valoare"].ToString().Trim());
                articolVandut.Total = decimal.Parse(dataRow["total"].ToString().Trim());
                // DateTime.Parse uses the current culture to read the stored date text.
                articolVandut.DataAdaugare = DateTime.Parse(dataRow["data_adaugare"].ToString());
                articolVandut.ContVenituri = dataRow["cont_ven"].ToString().Trim();
                // cont_che is optional in this layout, so ContCheltuieli stays empty when the
                // column is absent.
                if (dataRow.Table.Columns.Contains("cont_che"))
                {
                    articolVandut.ContCheltuieli = dataRow["cont_che"].ToString().Trim();
                }
                articolVandut.CodGrupa = "";

                // The order-detail row lacks the stock-kind flags, so they are read from articole
                // by code and gestiune. The connection is opened and closed only around the read.
                FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer(true));
                fbCommand.CommandText = "SELECT aprovizionabil,produs,nestocat from articole where cod=@cod and cod_gestiune=@cod_gestiune";
                fbCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = articolVandut.Cod;
                fbCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articolVandut.CodGestiune;
                DataTable dt = new DataTable();
                ControlLibrary2015.Functions.OpenConnection(fbCommand.Connection);
                dt.Load(fbCommand.ExecuteReader());
                ControlLibrary2015.Functions.CloseConnection(fbCommand.Connection);
                // If the article is not found, all three flags are cleared, which makes both
                // IsServiciu and the stocked checks false.
                if (dt.Rows.Count != 0)
                {
                    articolVandut.Aprovizionabil = ControlLibrary2015.Functions.ParseBoolObject(dt.Rows[0]["aprovizionabil"]);
                    articolVandut.Produs = ControlLibrary2015.Functions.ParseBoolObject(dt.Rows[0]["produs"]);
                    articolVandut.Nestocat = ControlLibrary2015.Functions.ParseBoolObject(dt.Rows[0]["nestocat"]);
                }
                else
                {
                    articolVandut.Aprovizionabil = false;
                    articolVandut.Produs = false;
                    articolVandut.Nestocat = false;
                }
                if (dataRow.Table.Columns.Contains("specificatii")) articolVandut.Specificatii = dataRow["specificatii"].ToString().Trim();

                // Rows read for the Retail product have no menu columns, so the menu fields get
                // neutral values. For any other product, the three menu columns must be present.
                if (globalShare.Product == PRODUCT.Retail)
                {
                    articolVandut.IdMeniu = -1;
                    articolVandut.IdGrupMeniu = -1;
                    articolVandut.NrMeniuri = 0;
                }
                else
                {
                    articolVandut.IdMeniu = int.Parse(dataRow["id_meniu"].ToString());
                    articolVandut.IdGrupMeniu = int.Parse(dataRow["id_grup_meniu"].ToString());
                    articolVandut.NrMeniuri = int.Parse(dataRow["nr_meniuri"].ToString());
                }
                // The links to the packaging and related rows come only from this layout. The
                // catalog branch sets both links to -1.
                articolVandut.ID_Leg = int.Parse(dataRow["id_leg"].ToString());
                articolVandut.ID_SGR = int.Parse(dataRow["id_sgr"].ToString());
            }
            else
            {
                // Catalog layout: it uses den_tip instead of denumire_tip and takes stock, group
                // and flags directly from the row. Cod_SGR is copied untrimmed, and GetAmbalajSGR
                // trims it later.
                articolVandut = new ArticolVandut(dataRow["cod"].ToString().Trim(), dataRow["denumire"].ToString().Trim());
                articolVandut.Row = dataRow;
                articolVandut.CodGestiune = dataRow["cod_gestiune"].ToString().Trim();
                articolVandut.DenumireGestiune = dataRow["denumire_gestiune"].ToString().Trim();
                articolVandut.DenumireTip = dataRow["den_tip"].ToString().Trim();
                articolVandut.Um = dataRow["um"].ToString().Trim();
                articolVandut.Tva = int.Parse(dataRow["tva"].ToString().Trim());
                articolVandut.Stoc = decimal.Parse(dataRow["stoc"].ToString().Trim());
                articolVandut.Cantitate = decimal.Parse(dataRow["cantitate"].ToString().Trim());
                articolVandut.Pret = decimal.Parse(dataRow["pret"].ToString().Trim());
                articolVandut.Pret_TVA = decimal.Parse(dataRow["pret_tva"].ToString().Trim());
                articolVandut.ContVenituri = dataRow["cont_ven"].ToString().Trim();
                articolVandut.ContCheltuieli = dataRow["cont_che"].ToString().Trim();
                articolVandut.CodGrupa = dataRow["cod_grupa"].ToString().Trim();
                articolVandut.Aprovizionabil = ControlLibrary2015.Functions.ParseBoolObject(dataRow["aprovizionabil"]);
                articolVandut.Produs = ControlLibrary2015.Functions.ParseBoolObject(dataRow["produs"]);
                articolVandut.Nestocat = ControlLibrary2015.Functions.ParseBoolObject(dataRow["nestocat"]);
                articolVandut.ID_Leg = -1;
                articolVandut.ID_SGR = -1;
                articolVandut.Cod_SGR = dataRow["cod_sgr"].ToString();
            }
            // Both layouts must contain a categorie column.
            articolVandut.Categorie = dataRow["categorie"].ToString();
            // Records which layout was used, so that GetAmbalajSGR knows whether Cod_SGR was
            // loaded.
            articolVandut.IsFromComenziDetalii = fromComenziDetalii;
            return articolVandut;
        }
        /// <summary>
        /// Works like the order-detail branch of FromDataRow, with some differences. It always
        /// reads the menu columns whatever the product is. It does not read valoare, total,
        /// data_adaugare, the accounts or the link ids. IsFromComenziDetalii stays false.
        /// </summary>
        public static ArticolVandut FromRezervareDataRow(DataRow dataRow)
        {
            if (dataRow == null) return null;

            ArticolVandut articolVandut = new ArticolVandut(dataRow["cod_articol"].ToString().Trim(), dataRow["denumire_articol"].ToString().Trim());
            articolVandut.Row = dataRow;
            articolVandut.CodGestiune = dataRow["cod_gestiune"].ToString().Trim();
            articolVandut.DenumireGestiune = dataRow["denumire_gestiune"].ToString().Trim();
            articolVandut.DenumireTip = dataRow["denumire_tip"].ToString().Trim();
            articolVandut.Um = dataRow["um"].ToString().Trim();
            articolVandut.Tva = int.Parse(dataRow["tva"].ToString().Trim());
            articolVandut.Stoc = 0;
            articolVandut.Cantitate = decimal.Parse(dataRow["cantitate"].ToString().Trim());
            articolVandut.Pret = decimal.Parse(dataRow["pret"].ToString().Trim());
            articolVandut.Pret_TVA = decimal.Parse(dataRow["pret_tva"].ToString().Trim());
            articolVandut.CodGrupa = "";


            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer(true));
            fbCommand.CommandText = "SELECT aprovizionabil,produs,nestocat from articole where cod=@cod and cod_gestiune=@cod_gestiune";
            fbCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = articolVandut.Cod;
            fbCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articolVandut.CodGestiune;
            DataTable dt = new DataTable();
            ControlLibrary2015.Functions.OpenConnection(fbCommand.Connection);
            dt.Load(fbCommand.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(fbCommand.Connection);
            if (dt.Rows.Count != 0)
            {
                articolVandut.Aprovizionabil = ControlLibrary2015.Functions.ParseBoolObject(dt.Rows[0]["aprovizionabil"]);
                articolVandut.Produs = ControlLibrary2015.Functions.ParseBoolObject(dt.Rows[0]["produs"]);
                articolVandut.Nestocat = ControlLibrary2015.Functions.ParseBoolObject(dt.Rows[0]["nestocat"]);
            }
            else
            {
                articolVandut.Aprovizionabil = false;
                articolVandut.Produs = false;
                articolVandut.Nestocat = false;
            }
            if (dataRow.Table.Columns.Contains("specificatii")) articolVandut.Specificatii = dataRow["specificatii"].ToString().Trim();

            articolVandut.IdMeniu = int.Parse(dataRow["id_meniu"].ToString());
            articolVandut.IdGrupMeniu = int.Parse(dataRow["id_grup_meniu"].ToString());
            articolVandut.NrMeniuri = int.Parse(dataRow["nr_meniuri"].ToString());
            articolVandut.ID = int.Parse(dataRow["id"].ToString());

            articolVandut.Categorie = dataRow["categorie"].ToString();
            return articolVandut;
        }

        /// <summary>
        /// Shows the edit form as a modal dialog owned by the main form. The form's values are
        /// copied back whichever way the dialog closed, so the caller must check the returned
        /// result. The form is disposed afterwards.
        /// </summary>
        public DialogResult QueryUserForData()
        {

            BaseLine.Forms.Form_ModificaArticol frmEditati = new BaseLine.Forms.Form_ModificaArticol(this, "");
            DialogResult dialogResult = frmEditati.ShowDialog(globalShare.MainForm);
            CodGestiune = frmEditati.DrvGestiune["cod_gestiune"].ToString();
            // An empty gestiune code also clears the name, instead of reading the name column from
            // the selected row.
            if (CodGestiune == string.Empty)
                DenumireGestiune = string.Empty;
            else
                DenumireGestiune = frmEditati.DrvGestiune["denumire_gestiune"].ToString();
            Um = frmEditati.UM;
            Cantitate = frmEditati.Cantitate;
            Tva = frmEditati.TVA;
            Pret = frmEditati.Pret;
            Pret_TVA = frmEditati.PretTVA;

            frmEditati.Dispose();
            return dialogResult;
        }

        /// <summary>
        /// Price priority: a client-specific price first, then a client-group price, then the
        /// catalog price with the client's discount applied. Any query error, and any price lookup
        /// that finds nothing, leaves the current prices untouched.
        /// </summary>
        public void GetPret(Client client)
        {
            // Packaging items keep the fixed price set by GetAmbalajSGR.
            if (Cod == "") return;
            if (IsAmbalajSGR) return;

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer(true));
            DataTable dt;
            decimal result;

            if (client != null && client.Cod != "")
            {
                // Sorting tip ascending puts 'Client' before 'Grupa', so FIRST 1 prefers the
                // client's own price over the group price. The group condition is added only when
                // the client has a group.
                cmd.CommandText = "SELECT FIRST 1 pret FROM art_clg a WHERE (a.cod_art=@cod_articol AND a.tip='Client' AND a.cod=@cod_client)"
                    + (client.CodGrupa != "" ? " OR (a.cod_art=@cod_articol AND a.tip='Grupa' AND a.cod=@cod_grupa)" : "")
                    + "ORDER BY a.tip ASC";
                cmd.Parameters.Add("@cod_articol", FbDbType.VarChar).Value = Cod.Trim();
                cmd.Parameters.Add("@cod_client", FbDbType.VarChar).Value = client.Cod.Trim();
                cmd.Parameters.Add("@cod_grupa", FbDbType.VarChar).Value = client.CodGrupa.Trim();
                object pretClient = null;
                try
                {
                    ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
                    pretClient = cmd.ExecuteScalar();
                    ControlLibrary2015.Functions.CloseConnection(cmd.Connection);
                }
                catch
                {
                    return;
                }
                // ExecuteScalar gives null when no row matches, and then the code falls through to
                // the catalog price. A client or group price returns early, so the discount is not
                // applied to it. Example: Pret 10 with Tva 19 gives 10 × 1.19 = 11.90.
                if (pretClient != null)
                {
                    Pret = Convert.ToDecimal(pretClient);
                    Pret_TVA = Math.Round(Pret * (1 + (Tva / 100)), 2, MidpointRounding.AwayFromZero);
                    return;
                }
            }

            // Catalog fallback. This step is also taken when there is no client or the client has
            // no code.
            cmd.CommandText = "SELECT first 1 pret,pret_tva from articole where cod=@cod";
            cmd.Parameters.Add("@cod", FbDbType.VarChar).Value = Cod;
            dt = new DataTable();
            try
            {
                ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
                dt.Load(cmd.ExecuteReader());
                ControlLibrary2015.Functions.CloseConnection(cmd.Connection);
            }
            catch (Exception)
            {
                return;
            }
            if (dt.Rows.Count == 0)
                return;

            result = decimal.Parse(dt.Rows[0]["pret"].ToString());
            // A zero catalog price keeps the prices the item already had.
            if (result != 0)
            {
                Pret = result;
                Pret_TVA = decimal.Parse(dt.Rows[0]["pret_tva"].ToString());
            }

            // The discount is taken off the gross price, and the net price is then derived from it
            // to 4 decimals. Example: Pret_TVA 11.90 with a discount of 10 gives 10.71, then Pret
            // = 10.71 / 1.19 = 9.0000.
            if (client != null && client.Cod != "" && client.Discount > 0)
            {
                Pret_TVA = Math.Round(Pret_TVA * (100 - client.Discount) / 100, 2, MidpointRounding.AwayFromZero);
                Pret = Math.Round(Pret_TVA / (1 + (Tva / 100)), 4, MidpointRounding.AwayFromZero);
            }
        }


        /// <summary>
        /// Returns true at once for an item with no code, a packaging item, or a whole quantity.
        /// For example, 2.5 % 1 = 0.5, so 2.5 goes on to the unit check.
        /// </summary>
        public bool PoateVindeFractionat()
        {
            if (Cod.Trim() == string.Empty) return true;
            if (IsAmbalajSGR) return true;
            if (Cantitate % 1 == 0) return true;

            // Finds the unit by cod_ro, ignoring case, and maps it to "divisible" (indivizib
            // false). DefaultIfEmpty(true) treats an unknown unit as divisible. Only the first
            // matching row counts.
            if (DATABASES.FREETAB.GetUM().AsEnumerable().Where(drUM => drUM["cod_ro"].ToString().ToLower() == Um.ToLower())
                .Select(drUM => ControlLibrary2015.Functions.ParseBoolObject(drUM["indivizib"]) == false)
                .DefaultIfEmpty(true).FirstOrDefault() == false)
            {
                // For an indivisible unit, the user must confirm, and the current user must then
                // hold the PoateVindeFractionat right.
                if (ControlLibrary2015.Forms.Form_MessageBox.Show("Acest articol nu este cantaribil." + Environment.NewLine + "Doriti sa continuati?", "Vanzare fractionata.",
                        ControlLibrary2015.Forms.Form_MessageBox.MessageBoxButtons.YesNo,
                        ControlLibrary2015.Forms.ESVGImage.Blue_Question) == DialogResult.No)
                    return false;
                else
                    return globalShare.currentUser.RequestRight(EActionRights.PoateVindeFractionat, "Vanzare fractionata.");
            }
            else
                return true;
        }

        /// <summary>
        /// Returns null when this item is itself packaging. It first reuses a linked packaging row
        /// that is still present and not cancelled in comenzi_detalii. Otherwise it builds a new
        /// item from the catalog article named by Cod_SGR, or returns null if there is none.
        /// </summary>
        public ArticolVandut GetAmbalajSGR()
        {
            if (IsAmbalajSGR) return null;
            ArticolVandut sgr = null;

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer(true));

            if (ID_SGR != -1)
            {
                // Every row is scanned, so if several rows have the same id, the last match wins.
                // The matching row must have the order-detail layout because it goes through
                // FromDataRow with true.
                foreach (DataRow drSGR in Row.Table.Rows)
                {
                    if (drSGR["id"].ToString() == ID_SGR.ToString())
                    {
                        sgr = FromDataRow(drSGR, true);
                        sgr.IsAmbalajSGR = true;
                    }
                }

                // The linked row is reused only while comenzi_detalii still holds it with
                // anulat=0. It then takes this item's gestiune.
                if (sgr != null)
                {
                    //articol vandut
                    cmd.CommandText = "SELECT * FROM comenzi_detalii where id=@id_sgr and anulat=0";
                    cmd.Parameters.Add("@id_sgr", FbDbType.Integer).Value = ID_SGR;
                    DataTable dtComenziDetalii = new DataTable();
                    ControlLibrary2015.Functions.LoadUsingDataAdapter(dtComenziDetalii, cmd);
                    if (dtComenziDetalii.Rows.Count > 0)
                    {
                        sgr.CodGestiune = CodGestiune;
                        sgr.DenumireGestiune = DenumireGestiune;
                        return sgr;
                    }

                    //articol nou vandut
                    sgr = null;
                }
            }

            //articol available
            if (IsFromComenziDetalii)
            {
                // The parameters are cleared because @id_sgr may still be attached from the
                // earlier query. Order-detail items did not load Cod_SGR, so it is read here, with
                // a missing value becoming an empty string.
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT cod_sgr FROM articole WHERE cod=@cod";
                cmd.Parameters.Add("@cod", FbDbType.VarChar).Value = Cod;
                ControlLibrary2015.Functions.OpenConnection(cmd);
                Cod_SGR = ControlLibrary2015.Functions.GetFirstNonNullValue(cmd.ExecuteScalar(), "").ToString().Trim();
                ControlLibrary2015.Functions.CloseConnection(cmd);
            }
            // Without a packaging code there is nothing to build, and sgr is null at this point.
            if (ControlLibrary2015.Functions.IsNullOrEmpty(Cod_SGR)) return sgr;

            cmd.CommandText = @"SELECT FIRST 1 * FROM articole
                                    WHERE cod=@cod_sgr";
            cmd.Parameters.Add("@cod_sgr", FbDbType.VarChar).Value = Cod_SGR.Trim();

            DataTable dt = new DataTable();
            ControlLibrary2015.Functions.LoadUsingDataAdapter(dt, cmd);
            if (dt.Rows.Count == 0) return sgr;

            // The new packaging item has quantity 1, VAT 0 and a fixed price, value and total of
            // 0.5. It inherits this item's gestiune, and its other fields come from the articole
            // row.
            sgr = new ArticolVandut(dt.Rows[0]["cod"].ToString().Trim(), dt.Rows[0]["denumire"].ToString().Trim());
            sgr.IsAmbalajSGR = true;
            sgr.Row = dt.Rows[0];
            sgr.CodGestiune = CodGestiune;
            sgr.DenumireGestiune = DenumireGestiune;
            sgr.DenumireTip = sgr.Row["den_tip"].ToString().Trim();
            sgr.Um = sgr.Row["um"].ToString().Trim();
            sgr.Tva = 0;
            sgr.Stoc = decimal.Parse(sgr.Row["stoc"].ToString().Trim());
            sgr.Cantitate = 1;
            sgr.Pret = 0.5m;
            sgr.Pret_TVA = 0.5m;
            sgr.Valoare = 0.5m;
            sgr.Total = 0.5m;
            sgr.ContVenituri = sgr.Row["cont_ven"].ToString().Trim();
            sgr.ContCheltuieli = sgr.Row["cont_che"].ToString().Trim();
            sgr.CodGrupa = sgr.Row["cod_grupa"].ToString().Trim();
            sgr.Aprovizionabil = ControlLibrary2015.Functions.ParseBoolObject(sgr.Row["aprovizionabil"]);
            sgr.Produs = ControlLibrary2015.Functions.ParseBoolObject(sgr.Row["produs"]);
            sgr.Nestocat = ControlLibrary2015.Functions.ParseBoolObject(sgr.Row["nestocat"]);
            sgr.ID_Leg = -1;
            sgr.ID_SGR = -1;
            sgr.Cod_SGR = sgr.Row["cod_sgr"].ToString();
            return sgr;

        }
        #endregion
    }
}
