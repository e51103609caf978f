/*
 * Holds the logged-in user's identity and permissions and applies them to the program. Action
 * rights live in a lazily built dictionary keyed by EActionRights; LoadDrepturi fills it and the
 * identity fields from one ospatari row, and LoadDrepturiMeniu fills a per-menu table from
 * ospatari_drepturi. ApplyMenuRights then enables or disables main-menu items from that table,
 * while RequestRight guards single operations, falling back to a login dialog so that another user
 * can authorize them. LoadDrepturi should run before LoadDrepturiMeniu, since it may change Tip,
 * which decides whether any menu rows are read at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing;
using BaseLine.Datasets;
using BaseLine.Forms;
using Form_MessageBox = BaseLine.Forms.Form_MessageBox;
using System.Windows.Forms;
using BaseLine.Classes.Drepturi;

namespace BaseLine.Classes
{
    public partial class User
    {
        private string _cod;
        private string _userName;
        private string _denumire;
        private TipUser _tip;

        /// <summary>
        /// Backing store for ActionRights; setting it to null makes the next read rebuild the
        /// default dictionary.
        /// </summary>
        private Dictionary<EActionRights, bool> _actionRights;
        public Dictionary<EActionRights, bool> ActionRights
        {
            get
            {
                // Built on first read: StartRestaurant and StartLivrari start as false and every
                // other EActionRights value as true, so a freshly built dictionary has a key for
                // each enum value and indexer reads do not miss.
                if (_actionRights == null)
                {
                    _actionRights = new Dictionary<EActionRights,bool>();
                    _actionRights.Add(EActionRights.StartRestaurant, false);
                    _actionRights.Add(EActionRights.StartLivrari, false);
                    // Skips the two keys added above, because Add would throw on a duplicate key.
                    foreach (EActionRights action_rights in System.Enum.GetValues(typeof(EActionRights)).Cast<EActionRights>())
                    {
                        if (!_actionRights.ContainsKey(action_rights))
                        {
                            _actionRights.Add(action_rights, true);
                        }
                    }
                }
                return _actionRights;
            }
        }

        /// <summary>
        /// Starts as a user who is not connected. On top of the defaults, EndProgram is granted and
        /// price change, cash in, cash out, Z report and product or order transfer are denied. For
        /// example, a new non-administrator can end the program but cannot change a price.
        /// </summary>
        public User(TipUser tip)
        {
            _cod = null;
            _tip = tip;
            _userName = "Neconectat";
            _denumire = "Neconectat";
            ActionRights[EActionRights.EndProgram] = true;
            ActionRights[EActionRights.ModificaPret] = false;
            ActionRights[EActionRights.PoateIntroduceSume] = false;
            ActionRights[EActionRights.PoateScoateSume] = false;
            ActionRights[EActionRights.PoateTipariRaportZ] = false;
            ActionRights[EActionRights.PoateTransferaProduse] = false;
            ActionRights[EActionRights.PoateTransferaComanda] = false;
            // For an administrator the settings above are discarded: clearing _actionRights makes
            // the next read rebuild the plain defaults. RequestRight does not consult the
            // dictionary for this type.
            if (tip == TipUser.Administrator)
            {
                _userName = "admin";
                _denumire = "Administrator";
                _actionRights = null;
            }
        }

        public string Cod
        {
            get { return _cod; }
            set { _cod = value; }
        }
        public string UserName
        {
            get { return _userName; }
            set { _userName = value;}
        }
        public string Denumire
        {
            get { return _denumire; }
            set { _denumire = value; }
        }
        public string Buletin { get; set; }
        public string Politie { get; set; }
        public string CNP { get; set; }
        public Image Imagine { get; set; }
        public TipUser Tip
        {
            get { return _tip; }
            set { _tip = value; }
        }
        
        public bool AutoLogOffOnExitTable { get; set; }

        /// <summary>
        /// Per-menu rights rows for this user. The table is empty until LoadDrepturiMeniu runs, and
        /// that method leaves it empty for an administrator.
        /// </summary>
        private DS_Data.OSPATARI_DREPTURIDataTable drepturi_meniu = new DS_Data.OSPATARI_DREPTURIDataTable();
        /// <summary>
        /// Uses the first row whose MENIU equals the name, converting each flag with
        /// Functions.ParseBoolObject. With no matching row the result keeps MenuRight's defaults,
        /// so every flag is true and the menu is fully allowed.
        /// </summary>
        public MenuRight GetDrepturiMeniu(string numeMeniu)
        {
            MenuRight meniuRight = new MenuRight();
            var drept_meniu = drepturi_meniu.Where(drept => drept.MENIU == numeMeniu).FirstOrDefault();
            if (drept_meniu != null)
            {
                meniuRight.AreAcces = Functions.ParseBoolObject(drept_meniu.ACCES);
                meniuRight.PoateAdauga = Functions.ParseBoolObject(drept_meniu.ADAUGA);
                meniuRight.PoateModifica = Functions.ParseBoolObject(drept_meniu.MODIFICA);
                meniuRight.PoateSterge = Functions.ParseBoolObject(drept_meniu.STERGE);
            }

            return meniuRight;
        }

        /// <summary>
        /// Same lookup keyed by the item's Name, so a stored row must use the control name of the
        /// menu item.
        /// </summary>
        public MenuRight GetDrepturiMeniu(BaseLine.Classes.Drepturi.ToolStripMenuItemEx meniu)
        {
            MenuRight meniuRight = new MenuRight();
            var drept_meniu = drepturi_meniu.Where(drept => drept.MENIU == meniu.Name).FirstOrDefault();
            if (drept_meniu != null)
            {
                meniuRight.AreAcces = Functions.ParseBoolObject(drept_meniu.ACCES);
                meniuRight.PoateAdauga = Functions.ParseBoolObject(drept_meniu.ADAUGA);
                meniuRight.PoateModifica = Functions.ParseBoolObject(drept_meniu.MODIFICA);
                meniuRight.PoateSterge = Functions.ParseBoolObject(drept_meniu.STERGE);
            }

            return meniuRight;
        }

        /// <summary>
        /// Only an empty Denumire falls back to UserName; a null Denumire is returned as it is.
        /// </summary>
        public string GetNume()
        {
            if (Denumire != string.Empty)
            {
                return Denumire;
            }
            else
            {
                return UserName;
            }
        }

        /// <summary>
        /// Starts the recursive walk at the main form's menu strip. For a non-administrator,
        /// LoadDrepturiMeniu must have run first, otherwise the empty table leaves every item
        /// enabled.
        /// </summary>
        public void ApplyMenuRights()
        {
            ApplyMenuRights(globalShare.MainForm.MainMenuStrip.Items);
        }

        /// <summary>
        /// Depth-first walk over the items. An administrator gets every item enabled; for anyone
        /// else an item is enabled only if its row grants ACCES, and items without a row stay
        /// enabled. Drop-down items recurse into their children even when the parent was just
        /// disabled.
        /// </summary>
        private void ApplyMenuRights(ToolStripItemCollection itemsCollection)
        {
                        
            foreach (ToolStripItem item in itemsCollection)
            {
                MenuRight meniuRight;
                if (this.Tip == TipUser.Administrator)
                {
                    item.Enabled = true;
                }
                else
                {
                    meniuRight = GetDrepturiMeniu(item.Name);
                    item.Enabled = meniuRight.AreAcces;
                }



                if (item is ToolStripDropDownItem)
                {
                    ApplyMenuRights(((ToolStripDropDownItem)item).DropDownItems);
                }
            }
        }

        /// <summary>
        /// Reads the user's ospatari row by Cod and copies the name and identity fields. No row
        /// throws before any field is touched, so earlier values stay.
        /// </summary>
        public void LoadDrepturi()
        {
            FbCommand sqlc = new FbCommand("", globalShare.GetDataConnectionServer());
            sqlc.CommandText = "SELECT * FROM ospatari WHERE cod=@cod";
            sqlc.Parameters.AddWithValue("@cod", this.Cod);
            Functions.OpenConnection(sqlc.Connection);
            DataTable dt = new DataTable();
            dt.Load(sqlc.ExecuteReader());
            Functions.CloseConnection(sqlc.Connection);

            if (dt.Rows.Count == 0)
            {
                throw new Exception("Nu s-au putut incarca drepturile");
            }

            Denumire = dt.Rows[0]["NUME"].ToString();
            CNP = dt.Rows[0]["cnp"].ToString();
            Buletin = dt.Rows[0]["buletin"].ToString();
            Politie = dt.Rows[0]["politie"].ToString();


            // An administrator keeps its type, gets the rebuilt default rights and has
            // AutoLogOffOnExitTable turned off; the TIP and right columns are not read for this
            // type.
            if (Tip == TipUser.Administrator)
            {
                _actionRights = null;
                AutoLogOffOnExitTable = false;
            }
            else
            {
                // Tip is taken from the TIP column text by Enum.Parse, which throws if the text
                // matches no TipUser name or number. LoadDrepturiMeniu and ApplyMenuRights then
                // act on this new type.
                this.Tip = (TipUser)Enum.Parse(typeof(TipUser), dt.Rows[0]["TIP"].ToString());
                // Each column overwrites the matching dictionary entry through the indexer; rights
                // with no column here keep the value they already had.
                ActionRights[EActionRights.StartRestaurant] = Functions.ParseBoolObject(dt.Rows[0]["START_RESTAURANT"]);
                ActionRights[EActionRights.StartLivrari] = Functions.ParseBoolObject(dt.Rows[0]["START_LIVRARI"]);
                ActionRights[EActionRights.EndRestaurant] = Functions.ParseBoolObject(dt.Rows[0]["END_RESTAURANT"]);
                ActionRights[EActionRights.EndProgram] = Functions.ParseBoolObject(dt.Rows[0]["END_PROGRAM"]);
                ActionRights[EActionRights.AccesToateMesele] = Functions.ParseBoolObject(dt.Rows[0]["ACCES_TOTAL_MESE"]);
                ActionRights[EActionRights.AccesMeseDeschise] = Functions.ParseBoolObject(dt.Rows[0]["ACCES_MESE"]);
                ActionRights[EActionRights.PoateVindeArticol] = Functions.ParseBoolObject(dt.Rows[0]["VINDE_ARTICOL"]);
                ActionRights[EActionRights.PoateStornaArticol] = Functions.ParseBoolObject(dt.Rows[0]["STORNEAZA_ARTICOL"]);
                ActionRights[EActionRights.PoateAnulaArticol] = Functions.ParseBoolObject(dt.Rows[0]["ANULEAZA_ARTICOL"]);
                ActionRights[EActionRights.PoateAnulaComanda] = Functions.ParseBoolObject(dt.Rows[0]["ANULEAZA_COMANDA"]);
                ActionRights[EActionRights.PoateReTipariComanda] = Functions.ParseBoolObject(dt.Rows[0]["print_COMANDA_ferma2"]);
                ActionRights[EActionRights.PoateAnulaComandaIncasata] = Functions.ParseBoolObject(dt.Rows[0]["ANULEAZA_COMANDA_INCASATA"]);
                ActionRights[EActionRights.PoateDiscountAdaos] = Functions.ParseBoolObject(dt.Rows[0]["DISCOUNT_ADAOS"]);
                ActionRights[EActionRights.PoateTipariBonFiscal] = Functions.ParseBoolObject(dt.Rows[0]["BON_FISCAL"]);
                ActionRights[EActionRights.PoateReTipariBonFiscal] = Functions.ParseBoolObject(dt.Rows[0]["BON_FISCAL2"]);
                ActionRights[EActionRights.PoateGeneraFactura] = Functions.ParseBoolObject(dt.Rows[0]["GENEREAZA_FACTURA"]);
                ActionRights[EActionRights.AccesIstoricMasa] = Functions.ParseBoolObject(dt.Rows[0]["ISTORIC_MASA"]);
                ActionRights[EActionRights.AccesIstoricAltiOspatari] = Functions.ParseBoolObject(dt.Rows[0]["ISTORIC_FULL"]);
                ActionRights[EActionRights.ModificaPret] = Functions.ParseBoolObject(dt.Rows[0]["MODIFICA_PRET"]);
                ActionRights[EActionRights.PoateIntroduceSume] = Functions.ParseBoolObject(dt.Rows[0]["CASH_IN"]);
                ActionRights[EActionRights.PoateScoateSume] = Functions.ParseBoolObject(dt.Rows[0]["CASH_OUT"]);
                ActionRights[EActionRights.PoateTipariRaportZ] = Functions.ParseBoolObject(dt.Rows[0]["RAPORT_Z"]);
                ActionRights[EActionRights.PoateTransferaProduse] = Functions.ParseBoolObject(dt.Rows[0]["TRANSFERA_PRODUSE"]);
                ActionRights[EActionRights.PoateTransferaComanda] = Functions.ParseBoolObject(dt.Rows[0]["TRANSFERA_COMANDA"]);
                ActionRights[EActionRights.PoateTipariNotaPlata] = Functions.ParseBoolObject(dt.Rows[0]["PRINT_NOTA_PLATA"]);
                ActionRights[EActionRights.PoateTipariRaportIncasari] = Functions.ParseBoolObject(dt.Rows[0]["PRINT_RAPORT_INCASARI"]);
                ActionRights[EActionRights.PoateIncasaComanda] = Functions.ParseBoolObject(dt.Rows[0]["POATE_INCASA_COMANDA"]);
                ActionRights[EActionRights.PoateIncasaPeProtocol] = Functions.ParseBoolObject(dt.Rows[0]["POATE_INCASA_PE_PROTOCOL"]);
                ActionRights[EActionRights.PoateIncasaPrinAlteMetodeDePlata] = Functions.ParseBoolObject(dt.Rows[0]["ALTE_MODALITATI_PLATA"]);
                ActionRights[EActionRights.PoateDepasiPlafonBf] = Functions.ParseBoolObject(dt.Rows[0]["DEPASIRE_PLAFON_BF"]);
                ActionRights[EActionRights.PoateFaceCheckInInAltaZi] = Functions.ParseBoolObject(dt.Rows[0]["CHECKIN_ALTA_ZI"]);
                ActionRights[EActionRights.PoateDublaORezervareExistenta] = Functions.ParseBoolObject(dt.Rows[0]["DOUBLE_CHECKIN"]);
                ActionRights[EActionRights.PoateVindeFractionat] = Functions.ParseBoolObject(dt.Rows[0]["POATE_VINDE_FRACTIONAT"]);
                AutoLogOffOnExitTable = Functions.ParseBoolObject(dt.Rows[0]["AUTO_LOGOFF_ON_EXIT_TABLE"]);
            }
        }

        /// <summary>
        /// Clearing first means that a reload replaces the old rows, and that an administrator ends
        /// with an empty table, which GetDrepturiMeniu treats as full access.
        /// </summary>
        public void LoadDrepturiMeniu()
        {
            drepturi_meniu.Clear();
            if (this.Tip == TipUser.Administrator)
            {
                return;
            }
            FbCommand sqlc = new FbCommand("", globalShare.GetDataConnectionServer());
            sqlc.CommandText = "SELECT * FROM ospatari_drepturi WHERE cod_ospatar=@cod";
            sqlc.Parameters.AddWithValue("@cod", this.Cod);
            Functions.OpenConnection(sqlc.Connection);
            drepturi_meniu.Load(sqlc.ExecuteReader());
            Functions.CloseConnection(sqlc.Connection);
        }
        
        /// <summary>
        /// Deletes the payments of a sale in comenzi or, when isCazare is true, of a room
        /// reservation in camere_rezervari, and returns true only if the deletion ran. The user
        /// must confirm and must hold PoateAnulaComandaIncasata or have another user authorize it,
        /// and the deletion is refused while an invoice is linked through id_iesire.
        /// </summary>
        public bool AnuleazaIncasare(int idVanzare, int nrDocVanzare, DateTime dataVanzare, decimal valoareVanzare, bool isCazare = false, bool isAvans = false)
        {
            string mesaj = "Aceasta operatie va sterge incasarea efectuata.";
            // isAvans only changes the wording of the confirmation message.
            if (isAvans)
            {
                mesaj = "Aceasta operatie va sterge avansul inregistrat.";
            }
            mesaj += Environment.NewLine + "Doriti sa continuati?";

            if (Form_MessageBox.Show(mesaj, "Stergere incasare.", Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Warning, Color.Crimson) == DialogResult.No)
            {
                return false;
            }

            // The authorization text names the document. For a sale, nrDocVanzare 15 gives
            // "Vanzare nr.  15 / " followed by the formatted date; for a reservation, nrDocVanzare
            // is shown as the room and idVanzare as the reservation. The value gets two decimals,
            // so 120.5 shows as 120.50 RON in a culture that uses a decimal point.
            if (!RequestRight(EActionRights.PoateAnulaComandaIncasata, "Sterge incasare" + Environment.NewLine +
                (!isCazare ? "Vanzare nr.  " + nrDocVanzare.ToString() + " / " + dataVanzare.ToString("dd.MM.yyyy HH:mm") : "Camera " + nrDocVanzare.ToString() + ", rezervare " + idVanzare.ToString() + " / " + dataVanzare.ToString("dd.MM.yyyy HH:mm")) +
                Environment.NewLine +
                "Total: " + valoareVanzare.ToString("N2") + " RON"))
            {
                return false;
            }

            try
            {
                FbCommand sqlc = globalShare.GetDataConnectionServer().CreateCommand();
                // The one @id_vanzare parameter serves every command below; only CommandText
                // changes between them.
                sqlc.Parameters.Add("@id_vanzare", FbDbType.Integer).Value = idVanzare;
                if (isCazare)
                {
                    //verificam daca avem generata factura
                    sqlc.CommandText = "SELECT coalesce(id_iesire,-1) as id_iesire FROM camere_rezervari WHERE id=@id_vanzare";
                    Functions.OpenConnection(sqlc);
                    // coalesce turns a null invoice id into -1, and when no row exists
                    // ExecuteScalar returns null, which also becomes -1; only an id above zero
                    // blocks the deletion.
                    int id_iesire = int.Parse((sqlc.ExecuteScalar() ?? "-1").ToString());
                    Functions.CloseConnection(sqlc);
                    // The check comes before any delete, so nothing is removed while an invoice
                    // exists.
                    if (id_iesire > 0)
                    {
                        Form_MessageBox.Show("Pentru a sterge incasarea trebuie sa stergeti in prealabil factura generata.", ESVGImage.Error, null);
                        return false;
                    }

                    sqlc.CommandText = "DELETE FROM rezervari_incasari WHERE id_rezervare=@id_vanzare";
                    Functions.OpenConnection(sqlc);
                    sqlc.ExecuteNonQuery();
                    Functions.CloseConnection(sqlc);

                    // Once the payments are gone, b_tiparit on the reservation is set back to 0.
                    sqlc.CommandText = "UPDATE camere_rezervari set b_tiparit=0 WHERE id=@id_vanzare";
                    Functions.OpenConnection(sqlc);
                    sqlc.ExecuteNonQuery();
                    Functions.CloseConnection(sqlc);
                }
                else
                {
                    //verificam daca avem generata factura
                    sqlc.CommandText = "SELECT coalesce(id_iesire,-1) as id_iesire FROM comenzi WHERE id=@id_vanzare";
                    Functions.OpenConnection(sqlc);
                    int id_iesire = int.Parse((sqlc.ExecuteScalar() ?? "-1").ToString());
                    Functions.CloseConnection(sqlc);
                    if (id_iesire > 0)
                    {
                        Form_MessageBox.Show("Pentru a sterge incasarea trebuie sa stergeti in prealabil factura generata.", ESVGImage.Error, null);
                        return false;
                    }

                    sqlc.CommandText = "DELETE FROM comenzi_incasari WHERE id_comanda=@id_vanzare";
                    Functions.OpenConnection(sqlc);
                    sqlc.ExecuteNonQuery();
                    Functions.CloseConnection(sqlc);

                    // Once its payments are deleted, the order is put back to state 'D' with
                    // b_tiparit 0.
                    sqlc.CommandText = "UPDATE comenzi set stare_comanda='D', b_tiparit=0 WHERE id=@id_vanzare";
                    Functions.OpenConnection(sqlc);
                    sqlc.ExecuteNonQuery();
                    Functions.CloseConnection(sqlc);
                }
            }
            catch (Exception ex)
            {
                // Any error raised inside the try is shown to the user and reported as false.
                Form_MessageBox.Show(ex.Message, "Stergere incasare.", Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes the application only when RequestRight grants EndProgram, either to this user or
        /// to one who logs in through the dialog.
        /// </summary>
        public void ExitApplication()
        {
            if (!RequestRight(EActionRights.EndProgram, "Nu aveti drepturi suficiente pentru a inchide aplicatia."))
            {
                return;
            }

            Application.Exit();
        }

        /// <summary>
        /// Returns true at once for an administrator, or when this user's dictionary grants the
        /// right. Otherwise a modal Form_Autentificare shows the message and lets another user log
        /// in. The result is true only if that dialog returns OK and the selected user's own
        /// ActionRights grant the same right. The grant covers this call only; this user's rights
        /// stay unchanged.
        /// </summary>
        public bool RequestRight(EActionRights actionRight, string message)
        {
            if (this.Tip == TipUser.Administrator || ActionRights[actionRight])
            {
                return true;
            }
            else
            {
                Form_Autentificare fAutentificare = new Form_Autentificare(true, message);
                if (fAutentificare.ShowDialog(globalShare.MainForm) == DialogResult.OK)
                {
                    // A logged-in user without the right gets an error message, and the dialog is
                    // disposed before false is returned.
                    if (!fAutentificare.SelectedUser.ActionRights[actionRight])
                    {
                        fAutentificare.Dispose();
                        Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie.", ESVGImage.Error, null);

                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Rights for one menu. All four flags start true, so a menu with no stored row is fully
    /// allowed.
    /// </summary>
    public class MenuRight
    {
        public MenuRight()
        {
            AreAcces = true;
            PoateAdauga = true;
            PoateModifica = true;
            PoateSterge = true;
        }

        public bool AreAcces { get; set; }
        public bool PoateAdauga { get; set; }
        public bool PoateModifica { get; set; }
        public bool PoateSterge { get; set; }
    }


}
