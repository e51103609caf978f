/*
 * Manages the operator/user records of the `ospatari` table. Load picks a rights tab and captions
 * based on `globalShare.ProductName`, rebuilds the tab strip, fills `ds_Data.OSPATARI` from
 * Firebird, reads the rights and access data, and gates the add, edit and delete buttons by the
 * signed-in user's rights. Each move to another row in browse mode clears the password fields,
 * re-reads rights and access for that row, and resets the start-mode and role controls. The grid's
 * button callbacks fill defaults on insert, refuse deleting the record with `cod` 0, and re-read
 * everything on cancel. The validating callback enforces a unique username, a name and a password
 * before an update. Closing the form reloads and reapplies the signed-in user's own rights.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Datasets;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using ControlLibrary2005.GroupBoxes;
using ControlLibrary2005.RadioButtons;
using ControlLibrary2005.TextBoxes;
using ControlLibrary2005.TreeViews;
using ControlLibrary2005.UserControls;
using FirebirdSql.Data.FirebirdClient;
using CustomTabControlLib;

#endregion

namespace BaseLine.Forms
{
    public partial class Form_Ospatari : Form
    {
        /// <summary>
        /// Only builds the designer controls; data loading and tab setup wait for the Load event.
        /// </summary>
        public Form_Ospatari()
        {
            InitializeComponent();
        }

        private TipUser _tipUser;
        /// <summary>
        /// Rights tab chosen for the running product. Load shows it first, selects it, and starts
        /// it at the PubLine page so any other product name still gets a rights page.
        /// </summary>
        private CustomTabPage tabPageDrepturi;
        private DataTable dtAccesMese;

        private IContainer components;
        private ExtendedDataGridView extendedDataGridView_Ospatari;
        private AMSControlEx amsControlEx_Operatori;
        private DS_Data ds_Data;
        private OpenFileDialog openFileDialog1;
        private TreeViewEx treeView1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private VistaRadioButton vistaRadioButton_Administrator;
        private VistaRadioButton vistaRadioButton_SefSala;
        private VistaRadioButton vistaRadioButton_Ospatar;
        private VistaRadioButton vistaRadioButton_Custom;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private ImageList imageList1;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CustomTabControl customTabControl1;
        private CustomTabPage customTabPage_DrepturiPubLine;
        private CustomTabPage customTabPage_AccesMeniu;
        private CustomTabPage customTabPage_Parola;
        private Label label1;
        private TextBoxEx txt_ParolaVeche;
        private Label label2;
        private TextBoxEx txt_ParolaNoua;
        private Label label3;
        private TextBoxEx txt_RepetaParola;
        private Label label4;
        private HelpProvider helpProvider;
        private CheckBox checkBox12;
        private CustomTabPage customTabPage_DrepturiMarketLine;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox19;
        private CheckBox checkBox20;
        private CheckBox checkBox21;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        /// <summary>
        /// Position changes on this source drive the per-row refresh in
        /// `ospatariBindingSource_PositionChanged`, and its `Current` row is where image bytes are
        /// written.
        /// </summary>
        public BindingSource ospatariBindingSource;
        private Label label5;
        private RadioButton radioButton_Livrari;
        private RadioButton radioButton_Restaurant;
        private RadioButton radioButton_Normal;
        private CheckBox checkBox1;
        private CheckBox checkBox18;
        private CheckBox checkBox26;
        private CheckBox checkBox25;
        private CheckBox checkBox27;
        private CheckBox checkBox28;
        private CheckBox checkBox29;
        private CheckBox checkBox30;
        private CustomTabPage customTabPage_AccesGestiuni;
        private ExtendedDataGridView extendedDataGridView_AccesGestiuni;
        private BindingSource gestiuniSetariBindingSource;
        private CheckBox checkBox31;
        private CheckBox checkBox32;
        private Label lbl_BottomRestaurant;
        private CheckBox checkBox34;
        private CheckBox checkBox33;
        private Label label10;
        private Label label9;
        private CheckBox checkBox35;
        private CheckBox checkBox36;
        private CheckBox checkBox37;
        private CheckBox checkBox38;
        private CheckBox checkBox39;
        private CheckBox checkBox40;
        private CheckBox checkBox41;
        private CheckBox checkBox42;
        private Label label6;
        private Label label12;
        private Label label14;
        private Label label17;
        private Label label15;
        private Label label16;
        private CheckBox checkBox43;
        private CheckBox checkBox45;
        private CheckBox checkBox44;
        private CustomTabPage customTabPage_AccesMese;
        private ExtendedDataGridView extendedDataGridView_AccesMese;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn DENUMIRE;
        private DataGridViewTextBoxColumn denumire_LOCATIE;
        private DataGridViewTextBoxColumn NR_SCAUNE;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private CheckBox checkBox46;
        private CheckBox checkBox47;
        private CheckBox checkBox48;
        private CollapsibleGroupBox collapsibleGroupBox_General;
        private CollapsibleGroupBox collapsibleGroupBox_ModulHotel;
        private CollapsibleGroupBox collapsibleGroupBox_OperatiiCasaMarcat;
        private CollapsibleGroupBox collapsibleGroupBox_ModulRestaurant;
        private CheckBox checkBox49;
        private CheckBox checkBox50;
        private CheckBox checkBox51;
        private CheckBox chk_CheckAllGestiuni;
        private CustomTabPage customTabPage_AccesGrupe;
        private DataGridViewCheckBoxColumn Column_UseGestiune;
        private DataGridViewTextBoxColumn cODGESTIUNEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dENUMIREGESTIUNEDataGridViewTextBoxColumn;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private BindingSource articoleGrupeBindingSource;
        private DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn usernameColumn;
        private DataGridViewTextBoxColumn nUMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cODBAREDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn Column1;
        private DataGridViewImageColumn Column_Imagine;
        private DataGridViewTextBoxColumn CNP;
        private DataGridViewTextBoxColumn bULETINDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pOLITIEDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn Column_AlegeCaleImagine;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private TreeView treeView_AccesGrupe;
        private Label label7;
        private TextBoxEx txt_CardAcces;
        private CheckBox checkBox52;
        private CheckBox checkBox53;
        private CheckBox checkBox54;

        /// <summary>
        /// Steps run in a fixed order: product-specific captions, rebuilding the tabs, help
        /// namespace, loading the `OSPATARI` rows, the three `Citeste...` reads, button rights, and
        /// finally admin-only field unlocking.
        /// </summary>
        private void Form_Ospatari_Load(object sender, EventArgs e)
        {
            tabPageDrepturi = customTabPage_DrepturiPubLine;
            //sef sala, ospatar sau custom pentru Restaurant sau vanzator,magaziner sau comercial pentru MarketLine
            if (globalShare.ProductName == "MarketLine")
            {
                Text = "Casieri";
                tabPageDrepturi = customTabPage_DrepturiMarketLine;
                customTabPage_DrepturiMarketLine.Text = "Drepturi";
                // MarketLine drops `Column1`, the button column whose clicks raise
                // `MeseButtonClick`, so that event is not offered there.
                extendedDataGridView_Ospatari.Columns.Remove(Column1);
                vistaRadioButton_SefSala.Text = "Sef de tura";
                vistaRadioButton_Ospatar.Text = "Vanzator";
            }


            if (globalShare.ProductName == "PubLine")
            {
                tabPageDrepturi = customTabPage_DrepturiPubLine;
                customTabPage_DrepturiPubLine.Text = "Drepturi";
                customTabControl1.TabPages.Remove(customTabPage_DrepturiMarketLine);
                vistaRadioButton_SefSala.Text = "Sef de tura";
                vistaRadioButton_Ospatar.Text = "Ospatar";
            }




            // The designer tab order is discarded. Only pages added below appear, in this order:
            // rights, password, menu access, tables (PubLine only), stores, groups.
            customTabControl1.TabPages.Clear();

            customTabControl1.TabPages.Add(tabPageDrepturi);


            customTabControl1.TabPages.Add(customTabPage_Parola);
            customTabControl1.TabPages.Add(customTabPage_AccesMeniu);
            if (globalShare.ProductName == "PubLine")
            {
                // The tables-access page exists only for PubLine. The position handler checks
                // `TabPages.Contains` before calling `CitesteAccesMese`.
                customTabControl1.TabPages.Add(customTabPage_AccesMese);
            }
            customTabControl1.TabPages.Add(customTabPage_AccesGestiuni);
            customTabControl1.TabPages.Add(customTabPage_AccesGrupe);

            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();

            // All rows of `ospatari` are read with one reader into the typed table. The connection
            // is opened just for this query and closed right after.
            var comanda = new FbCommand("", globalShare.GetDataConnectionServer());
            comanda.CommandText = "SELECT * FROM ospatari";
            comanda.Connection.OpenConnection();
            ds_Data.OSPATARI.Load(comanda.ExecuteReader());
            comanda.Connection.CloseConnection();

            CitesteDrepturiMeniu();
            CitesteAccesGestiuni();
            CitesteAccesGrupe();
            // The rights stored for the menu key `toolStripMenuItem_Ospatari` decide which of the
            // add, edit and delete buttons the signed-in user can use on this grid.
            var drept = globalShare.currentUser.GetDrepturi("toolStripMenuItem_Ospatari");
            amsControlEx_Operatori.EnableAddButton = drept.PoateAdauga;
            amsControlEx_Operatori.EnableEditButton = drept.PoateModifica;
            amsControlEx_Operatori.EnableDeleteButton = drept.PoateSterge;

            //daca utilizatorul curent e ADMINISTRATOR, atunci poate schimba parola fara parola veche
            if (globalShare.currentUser.Tip == TipUser.Administrator)
            {
                // An administrator sets passwords without knowing the old one, so the old-password
                // box is locked and the new, repeat and card boxes are open. Assigning `new
                // char()` gives `'\0'`, which turns off masking so the card value shows in clear.
                txt_ParolaVeche.ReadOnly = true;
                txt_ParolaNoua.ReadOnly = false;
                txt_RepetaParola.ReadOnly = false;
                txt_CardAcces.ReadOnly = false;
                txt_CardAcces.PasswordChar = new char();
            }

            // Selects the rights tab, since the rebuilt strip may otherwise show another page
            // first.
            customTabControl1.SelectedTab = tabPageDrepturi;
        }

        /// <summary>
        /// When the MDI parent is closing, nothing is reloaded. Otherwise the signed-in user's
        /// rights and menu rights are reloaded and applied to the menus after editing here.
        /// </summary>
        private void Form_Ospatari_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.MdiFormClosing)
                return;
            globalShare.currentUser.LoadDrepturi();
            globalShare.currentUser.LoadDrepturiMeniu();
            globalShare.currentUser.ApplyMenuRights();
        }


        private void ospatariBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Runs only while browsing, so moving the position during edit or insert does not
            // overwrite the pending fields and rights shown for the row being edited.
            if (amsControlEx_Operatori.CurrentState != AMSGridViewState.BrowseGrid)
                return;

            //clear passwords
            txt_ParolaVeche.Text = string.Empty;
            txt_ParolaNoua.Text = string.Empty;
            txt_RepetaParola.Text = string.Empty;

            // Non-administrators must type the old password first, so the new, repeat and card
            // boxes are locked. An administrator keeps the state set in Load.
            if (globalShare.currentUser.Tip != TipUser.Administrator)
            {
                txt_ParolaVeche.ReadOnly = false;
                txt_ParolaNoua.ReadOnly = true;
                txt_RepetaParola.ReadOnly = true;
                txt_CardAcces.ReadOnly = true;
            }

            // Rights, store access, group access and, on PubLine, table access are re-read for the
            // row that just became current.
            CitesteDrepturiMeniu();
            CitesteAccesGestiuni();
            CitesteAccesGrupe();
            if (customTabControl1.TabPages.Contains(customTabPage_AccesMese))
                CitesteAccesMese();

            var row = ospatariBindingSource.Current as DataRowView;
            // Normal is checked first as the fallback. The two stored flags then set Restaurant
            // and Livrari, so when both flags are false Normal stays checked.
            radioButton_Normal.Checked = true;
            radioButton_Restaurant.Checked = ((object) row["start_restaurant"]).ParseBoolObject();
            radioButton_Livrari.Checked = ((object) row["start_livrari"]).ParseBoolObject();


            // The comparison is case-insensitive, so a username of "Admin" also matches. All four
            // role buttons are disabled, so that account's role cannot be changed here. For other
            // rows they are enabled only when the signed-in user is an administrator; otherwise
            // their enabled state is left as it was.
            if (row["username"].ToString().ToLower() == "admin")
            {
                vistaRadioButton_Administrator.Enabled = false;
                vistaRadioButton_SefSala.Enabled = false;
                vistaRadioButton_Ospatar.Enabled = false;
                vistaRadioButton_Custom.Enabled = false;
            }
            else
            {
                if (globalShare.currentUser.Tip == TipUser.Administrator)
                {
                    vistaRadioButton_Administrator.Enabled = true;
                    vistaRadioButton_SefSala.Enabled = true;
                    vistaRadioButton_Ospatar.Enabled = true;
                    vistaRadioButton_Custom.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A click in the image-chooser column first puts the grid into edit. If a file is picked,
        /// its full bytes go into `imagine`, and `ResetCurrentItem` refreshes the bound cells so
        /// the thumbnail redraws. Closing the dialog without a file leaves the grid in edit mode.
        /// </summary>
        private void extendedDataGridView_Ospatari_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Column_AlegeCaleImagine.Index)
            {
                amsControlEx_Operatori.StartEdit();
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ((DataRowView) ospatariBindingSource.Current)["imagine"] = File.ReadAllBytes(openFileDialog1.FileName);
                    ospatariBindingSource.ResetCurrentItem();
                }
            }
            else
            {
                // A click in `Column1` is passed to the host through `MeseButtonClick`, and only
                // if something has subscribed.
                if (e.ColumnIndex == Column1.Index)
                    if (MeseButtonClick != null)
                    {
                        MeseButtonClick(this, new EventArgs());
                    }
            }
        }

        /// <summary>
        /// Turns the stored image bytes into a 16×16 thumbnail drawn with bicubic scaling. When
        /// `CommonFunctions.ImageFromByte` returns null, the scratch bitmap is disposed and
        /// `e.Value` keeps its original value. Any exception is caught so the rest of the grid
        /// keeps painting.
        /// </summary>
        private void extendedDataGridView_Ospatari_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == Column_Imagine.Index)
                {
                    var imageByte = extendedDataGridView_Ospatari[e.ColumnIndex, e.RowIndex].Value;

                    if (imageByte == null)
                        e.Value = null;
                    else
                    {
                        // A new bitmap is created on every formatting call. The decoded source
                        // image is disposed right after it is drawn; the thumbnail itself is
                        // handed to the grid as the cell value.
                        var tmpImage = new Bitmap(16, 16);
                        using (var g = Graphics.FromImage(tmpImage))
                        {
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            var image = CommonFunctions.ImageFromByte(imageByte);
                            if (image != null)
                            {
                                using (image)
                                    g.DrawImage(image, 0, 0, 16, 16);
                                e.Value = tmpImage;
                            }
                            else
                                tmpImage.Dispose();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// In edit mode, the Delete key on the image column clears both the cell and the row's
        /// `imagine` field, then ends the cell edit so the cleared value is committed.
        /// </summary>
        private void extendedDataGridView_Ospatari_KeyDown(object sender, KeyEventArgs e)
        {
            if ((extendedDataGridView_Ospatari.CurrentCell.ColumnIndex == Column_Imagine.Index) &&
                (amsControlEx_Operatori.CurrentState == AMSGridViewState.EditGrid))
            {
                if (e.KeyCode == Keys.Delete)
                {
                    var row = extendedDataGridView_Ospatari.CurrentRow.DataBoundItem as DataRowView;
                    extendedDataGridView_Ospatari.CurrentCell.Value = null;
                    row["imagine"] = null;
                    extendedDataGridView_Ospatari.EndEdit();
                }
            }
        }

        /// <summary>
        /// Called for every grid button operation. Editing the row whose username is "admin" makes
        /// the username column read-only; any other operation or row makes it writable again.
        /// </summary>
        private void amsControlEx1_GridButtonClick(ButtonClickEventArgs e)
        {
            if (e.Type == AMSGridViewState.EditGrid && e.Data["username"].ToString().ToLower() == "admin")
            {
                extendedDataGridView_Ospatari.Columns["usernameColumn"].ReadOnly = true;
            }
            else
            {
                extendedDataGridView_Ospatari.Columns["usernameColumn"].ReadOnly = false;
            }

            // The record with `cod` "0" is treated as the administrator. Deleting it shows an
            // error and sets `e.Cancel`, so the delete does not go ahead.
            if (e.Operatie == AMSGridViewOperation.Delete && e.Data["cod"].ToString().ToLower() == "0")
            {
                Form_MessageBox.Show("Nu puteti sterge administratorul!", globalShare.messageBoxTitle,
                                     Form_MessageBox.MessageBoxButtons.Accept, SystemIcons.Error.ToBitmap());
                e.Cancel = true;
            }

            // A new operator gets the next `cod` from `globalShare.GetNextValue` for `ospatari`,
            // empty text fields, no image and role `TipUser.Custom`. Each permission flag defaults
            // to 1 (granted) or 0 (denied), for example `VINDE_ARTICOL` = 1 and `RAPORT_Z` = 0.
            if (e.Operatie == AMSGridViewOperation.Insert)
            {
                e.Data["cod"] = globalShare.GetNextValue("cod", "ospatari");
                e.Data["username"] = "";
                e.Data["nume"] = "";
                e.Data["parola"] = "";
                e.Data["cod_bare"] = "";
                e.Data["cnp"] = "";
                e.Data["buletin"] = "";
                e.Data["politie"] = "";
                e.Data["imagine"] = null;
                e.Data["tip"] = TipUser.Custom;
                e.Data["START_RESTAURANT"] = 1;
                e.Data["END_RESTAURANT"] = 0;
                e.Data["END_PROGRAM"] = 0;
                e.Data["ACCES_TOTAL_MESE"] = 0;
                e.Data["ACCES_MESE"] = 0;
                e.Data["VINDE_ARTICOL"] = 1;
                e.Data["ANULEAZA_ARTICOL"] = 0;
                e.Data["ANULEAZA_COMANDA"] = 0;
                e.Data["DISCOUNT_ADAOS"] = 1;
                e.Data["BON_FISCAL"] = 1;
                e.Data["BON_FISCAL2"] = 1;
                e.Data["GENEREAZA_FACTURA"] = 1;
                e.Data["ISTORIC_FULL"] = 1;
                e.Data["START_LIVRARI"] = 0;
                e.Data["MODIFICA_PRET"] = 0;
                e.Data["CASH_IN"] = 0;
                e.Data["CASH_OUT"] = 0;
                e.Data["RAPORT_Z"] = 0;
                e.Data["ANULEAZA_COMANDA_INCASATA"] = 0;
                e.Data["TRANSFERA_PRODUSE"] = 0;
                e.Data["TRANSFERA_COMANDA"] = 0;
                e.Data["PRINT_COMANDA_FERMA2"] = 1;
                e.Data["PRINT_NOTA_PLATA"] = 1;
                e.Data["POATE_INCASA_COMANDA"] = 1;
                e.Data["ISTORIC_MASA"] = 1;
                e.Data["PRINT_RAPORT_INCASARI"] = 1;
                e.Data["DEPASIRE_PLAFON_BF"] = 0;
                e.Data["CHECKIN_ALTA_ZI"] = 0;

                // Rights rows from the previous selection are cleared before `RefreshDrepturi`.
                // Because `CitesteAccesGestiuni` runs before the loop, the loop overrides what was
                // loaded and grants the new user every store in `GESTIUNI_SETARI`.
                ds_Data.OSPATARI_DREPTURI.Clear();
                RefreshDrepturi();
                CitesteAccesGestiuni();
                CitesteAccesMese();

                foreach (var item in ds_Data.GESTIUNI_SETARI)
                {
                    item["use"] = true;
                }

                // A new user has no old password yet, so the password tab is shown with only the
                // new and repeat boxes writable.
                customTabControl1.SelectedTab = customTabPage_Parola;
                txt_ParolaVeche.ReadOnly = true;
                txt_ParolaNoua.ReadOnly = false;
                txt_RepetaParola.ReadOnly = false;
            }
            if (e.Operatie == AMSGridViewOperation.Cancel)
            {
                // `CancelEdit` drops the pending changes of the row, and `ResetBindings(false)`
                // refreshes the bound values without rebuilding the schema. The four reads then
                // restore the rights and access views to the stored state of the row.
                e.Data.CancelEdit();
                ospatariBindingSource.ResetBindings(false);
                CitesteDrepturiMeniu();
                CitesteAccesGestiuni();
                CitesteAccesGrupe();
                CitesteAccesMese();
            }
        }

        /// <summary>
        /// Applies only to updates. The checks run in order (unique username, then name and
        /// username present, then password), and the first failure cancels the save and returns, so
        /// only one message is shown.
        /// </summary>
        private void amsControlEx1_ValidatingRow(ButtonClickEventArgs e)
        {
            //verifica unicitate username
            if (e.Operatie == AMSGridViewOperation.Update)
            {
                // The comparison is trimmed and lowercase, so " Ion" and "ion" clash. Only rows in
                // the `Unchanged` state with a different `cod` are compared, so added or modified
                // rows are not checked against each other.
                if (ds_Data.OSPATARI.Where(
                    ospatar =>
                    ospatar.RowState == DataRowState.Unchanged &&
                    ospatar.USERNAME.Trim().ToLower() == e.Data["username"].ToString().Trim().ToLower() &&
                    ospatar.COD.ToString() != e.Data["cod"].ToString())
                    .FirstOrDefault() != null)
                {
                    e.Cancel = true;
                    Form_MessageBox.Show("Username-ul nu este unic!", globalShare.messageBoxTitle,
                                         Form_MessageBox.MessageBoxButtons.Accept, SystemIcons.Error.ToBitmap());
                    return;
                }

                // A username that is empty but not already used passes the uniqueness check above
                // and is rejected here.
                if (e.Data["nume"].ToString() == string.Empty || e.Data["username"].ToString() == string.Empty)
                {
                    e.Cancel = true;
                    Form_MessageBox.Show("Completati numele utilizatorului!", globalShare.messageBoxTitle,
                                         Form_MessageBox.MessageBoxButtons.Accept, SystemIcons.Error.ToBitmap());
                    return;
                }

                // Only an empty string is rejected; any non-empty password is accepted.
                if (e.Data["parola"].ToString() == string.Empty)
                {
                    e.Cancel = true;
                    Form_MessageBox.Show("Trebuie sa introduceti o parola!", globalShare.messageBoxTitle,
                                         Form_MessageBox.MessageBoxButtons.Accept, SystemIcons.Error.ToBitmap());
                    return;
                }
            }
        }

        /// <summary>
        /// Raised by clicks in `Column1` of the operators grid. The host form subscribes to handle
        /// it.
        /// </summary>
        public event EventHandler MeseButtonClick;
    }
}
