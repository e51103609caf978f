/*
 * Models a stock item that is filled from a row in one of two column layouts, can be changed in a
 * modal edit dialog, and raises StocChanged on every write to Stoc. FromDataRow picks the column
 * layout by its flag. For order-detail rows it also runs one query on the articole table to get
 * the three kind flags that IsServiciu combines. QueryUserForData copies the dialog's values back
 * only on OK. The source row is kept in Row, so other code can rebuild the item from the same
 * data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseLine.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Functions;

namespace BaseLine.Classes
{
    public class Articol
    {
        /// <summary>
        /// Leaves every text field empty rather than null and marks the menu link as absent with
        /// -1, -1 and 0. ContVenituri, ContCheltuieli and Specificatii stay null, and prices,
        /// quantity, Tva and the three kind flags keep their defaults of zero and false. Setting
        /// Stoc here already goes through the setter, but no handler can be attached yet.
        /// </summary>
        public Articol(string cod, string denumire)
        {
            this.Cod = cod;
            this.Denumire = denumire;
            this.Stoc = 0;

            this.CodGestiune = string.Empty;
            this.DenumireGestiune = string.Empty;
            this.CodGrupa = string.Empty;
            this.DenumireGrupa = string.Empty;
            this.DenumireTip = string.Empty;
            this.Um = string.Empty;

            IdMeniu = -1;
            IdGrupMeniu = -1;
            NrMeniuri = 0;
            Categorie = string.Empty;
        }


        #region Proprietati

        public string Cod
        {
            get;
            set;
        }

        public string Denumire
        {
            get;
            set;
        }

        public string CodGestiune
        {
            get;
            set;
        }

        public string DenumireGestiune
        {
            get;
            set;
        }

        public string CodGrupa
        {
            get;
            set;
        }

        public string DenumireGrupa
        {
            get;
            set;
        }

        public string DenumireTip
        {
            get;
            set;
        }

        public string Um
        {
            get;
            set;
        }

        public decimal Tva
        {
            get;
            set;
        }

        private decimal _stoc;
        /// <summary>
        /// Every assignment raises StocChanged, even when the new value equals the old one. The
        /// event fires after _stoc is stored, so handlers read the new value.
        /// </summary>
        public decimal Stoc
        {
            get
            {
                return _stoc;
            }
            set
            {
                _stoc = value;
                OnStocChanged(this, new EventArgs());
            }
        }

        public int IdMeniu
        {
            get;
            set;
        }

        public int IdGrupMeniu
        {
            get;
            set;
        }

        public int NrMeniuri
        {
            get;
            set;
        }

        /// <summary>
        /// Passes the given item as sender; the null check means raising with no subscribers does
        /// nothing.
        /// </summary>
        protected virtual void OnStocChanged(Articol articol, System.EventArgs eventArgs)
        {
            if (StocChanged != null)
                StocChanged(articol, eventArgs);
        }

        public event EventHandler StocChanged;

        #endregion

        #region Proprietati de Comanda

        public decimal Cantitate
        {
            get;
            set;
        }

        public decimal Pret
        {
            get;
            set;
        }

        public decimal Pret_TVA
        {
            get;
            set;
        }

        public string ContVenituri
        {
            get;
            set;
        }

        public string ContCheltuieli
        {
            get;
            set;
        }

        public string Specificatii
        {
            get;
            set;
        }
        #endregion


        public bool Aprovizionabil
        {
            get;
            set;
        }

        public bool Produs
        {
            get;
            set;
        }
        public bool Nestocat
        {
            get;
            set;
        }

        public string Categorie
        {
            get;
            set;
        }

        /// <summary>
        /// True only for an item that is neither supplied nor produced and is not kept in stock,
        /// e.g. false, false, true gives true; any supplied or produced item gives false.
        /// </summary>
        public bool IsServiciu
        {
            get
            {
                return (!Aprovizionabil && !Produs && Nestocat);
            }
        }

        public DataRow Row
        {
            get;
            set;
        }

        #region Metode Statice
        /// <summary>
        /// Returns null for a null row. True expects order-detail columns such as cod_articol and
        /// denumire_tip, and starts Stoc at 0. False expects cod, den_tip, stoc, cod_grupa and the
        /// kind flags in the row itself. Both layouts must carry categorie, and a missing required
        /// column or text that does not parse throws.
        /// </summary>
        public static Articol FromDataRow(DataRow dataRow, bool fromComenziDetalii)
        {
            if (dataRow == null)
                return null;

            Articol a;
            if (fromComenziDetalii)
            {
                a = new Articol(dataRow["cod_articol"].ToString().Trim(), dataRow["denumire_articol"].ToString().Trim());
                a.Row = dataRow;
                a.CodGestiune = dataRow["cod_gestiune"].ToString().Trim();
                a.DenumireGestiune = dataRow["denumire_gestiune"].ToString().Trim();
                a.DenumireTip = dataRow["denumire_tip"].ToString().Trim();
                a.Um = dataRow["um"].ToString().Trim();
                // tva must hold a whole number: int.Parse accepts 19 but throws on 19.00, while
                // the decimal columns below take fractions.
                a.Tva = int.Parse(dataRow["tva"].ToString().Trim());
                a.Stoc = 0;
                a.Cantitate = decimal.Parse(dataRow["cantitate"].ToString().Trim());
                a.Pret = decimal.Parse(dataRow["pret"].ToString().Trim());
                a.Pret_TVA = decimal.Parse(dataRow["pret_tva"].ToString().Trim());
                a.ContVenituri = dataRow["cont_ven"].ToString().Trim();

                // cont_che and specificatii are optional in this layout; when absent,
                // ContCheltuieli and Specificatii stay null.
                if (dataRow.Table.Columns.Contains("cont_che"))
                {
                    a.ContCheltuieli = dataRow["cont_che"].ToString().Trim();
                }
                a.CodGrupa = "";

                // This branch reads the kind flags from the database by item code and warehouse
                // code rather than from the row. No matching row leaves all three false, which
                // makes IsServiciu false.
                FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
                fbCommand.CommandText = "SELECT aprovizionabil,produs,nestocat from articole where cod=@cod and cod_gestiune=@cod_gestiune";
                fbCommand.Parameters.AddWithValue("@cod", a.Cod);
                fbCommand.Parameters.AddWithValue("@cod_gestiune", a.CodGestiune);
                DataTable dataTable = new DataTable();
                CommonFunctions.OpenConnection(fbCommand.Connection);
                dataTable.Load(fbCommand.ExecuteReader());
                CommonFunctions.CloseConnection(fbCommand.Connection);
                if (dataTable.Rows.Count > 0)
                {
                    a.Aprovizionabil = dataTable.Rows[0]["aprovizionabil"].ParseBoolObject();
                    a.Produs = dataTable.Rows[0]["produs"].ParseBoolObject();
                    a.Nestocat = dataTable.Rows[0]["nestocat"].ParseBoolObject();

                }
                else
                {
                    a.Aprovizionabil = false;
                    a.Produs = false;
                    a.Nestocat = false;

                }
                

                if (dataRow.Table.Columns.Contains("specificatii"))
                {
                    a.Specificatii = dataRow["specificatii"].ToString().Trim();
                }
                // In the Develop product the menu columns are not read and the constructor's
                // absent values are kept; otherwise id_meniu, id_grup_meniu and nr_meniuri must be
                // present and hold integers.
                if (globalShare.Product == PRODUCT.Develop)
                {
                    a.IdMeniu = -1;
                    a.IdGrupMeniu = -1;
                    a.NrMeniuri = 0;
                }
                else
                {
                    a.IdMeniu = int.Parse(dataRow["id_meniu"].ToString());
                    a.IdGrupMeniu = int.Parse(dataRow["id_grup_meniu"].ToString());
                    a.NrMeniuri = int.Parse(dataRow["nr_meniuri"].ToString());
                }
            }
            else
            {
                // Here the stock, cost account, group code and kind flags all come from the row,
                // so stoc, cont_che, cod_grupa, aprovizionabil, produs and nestocat are required
                // columns.
                a = new Articol(dataRow["cod"].ToString().Trim(), dataRow["denumire"].ToString().Trim());
                a.Row = dataRow;
                a.CodGestiune = dataRow["cod_gestiune"].ToString().Trim();
                a.DenumireGestiune = dataRow["denumire_gestiune"].ToString().Trim();
                a.DenumireTip = dataRow["den_tip"].ToString().Trim();
                a.Um = dataRow["um"].ToString().Trim();
                a.Tva = int.Parse(dataRow["tva"].ToString().Trim());
                a.Stoc = decimal.Parse(dataRow["stoc"].ToString().Trim());
                a.Cantitate = decimal.Parse(dataRow["cantitate"].ToString().Trim());
                a.Pret = decimal.Parse(dataRow["pret"].ToString().Trim());
                a.Pret_TVA = decimal.Parse(dataRow["pret_tva"].ToString().Trim());
                a.ContVenituri = dataRow["cont_ven"].ToString().Trim();
                a.ContCheltuieli = dataRow["cont_che"].ToString().Trim();
                a.CodGrupa = dataRow["cod_grupa"].ToString().Trim();
                a.Aprovizionabil = dataRow["aprovizionabil"].ParseBoolObject();
                a.Produs = dataRow["produs"].ParseBoolObject();
                a.Nestocat = dataRow["nestocat"].ParseBoolObject();
            }

            // Unlike the other text fields, categorie is stored without Trim.
            a.Categorie = dataRow["categorie"].ToString();

            return a;
        }

        /// <summary>
        /// Copies the dialog's values back when it is accepted; a cancelled dialog leaves the
        /// item's fields as they were.
        /// </summary>
        public DialogResult QueryUserForData()
        {            
            // Shows the edit dialog modally over the main form, passing this item to it.
            Form_ModificaArticol formModificaArticol = new Form_ModificaArticol(this);
            DialogResult dialogResult = formModificaArticol.ShowDialog(globalShare.MainForm);
            if (dialogResult == DialogResult.OK)
            {
                this.CodGestiune = formModificaArticol.DrvGestiune["cod_gestiune"].ToString();
                // An empty warehouse code also clears the warehouse name, so a removed warehouse
                // leaves no stale name behind.
                if (this.CodGestiune == string.Empty)
                    this.DenumireGestiune = string.Empty;
                else this.DenumireGestiune = formModificaArticol.DrvGestiune["denumire_gestiune"].ToString();

                this.Um = formModificaArticol.UM;
                this.Cantitate = formModificaArticol.Cantitate;
                // The dialog's TVA is a whole number.
                this.Tva = formModificaArticol.TVA;
                this.Pret = formModificaArticol.Pret;
                this.Pret_TVA = formModificaArticol.PretTVA;            
            }
            // The dialog is disposed on both outcomes, after its values have been read.
            formModificaArticol.Dispose();
            return dialogResult;
        }

        #endregion
    }
}
