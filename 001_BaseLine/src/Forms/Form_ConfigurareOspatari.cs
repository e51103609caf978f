/*
 * Manages the user (operator) accounts of the point of sale in one grid-backed editor. Load fills
 * the OSPATARI table from the server and adjusts tabs and role choices to the running product.
 * Moving between rows reloads the rights, stock-location, group and table-access panels for the
 * selected row. The grid control's button events seed defaults on add and restore state on cancel.
 * Row validation gates saving on username uniqueness, required names, password confirmation and,
 * for non-administrators, proof of the old password.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Common;
using System.ComponentModel;
using System.IO;
using System.Drawing.Imaging;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using ControlLibrary2015;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;
using ControlLibrary2015.TabControls.CustomUserControl;
using ControlLibrary2015.UserControls;
using ControlLibrary2015.UserControlsOld;
using BaseLine.Classes;
using BaseLine.Datasets;
using Microsoft.Win32;
using AMSGridViewState = ControlLibrary2015.UserControlsOld.AMSGridViewState;
using ButtonClickEventArgs = ControlLibrary2015.UserControlsOld.ButtonClickEventArgs;

namespace BaseLine.Forms
{
    public partial class Form_ConfigurareOspatari : Form_BaseEx
    {


        private TipUser _tipUser;
        /// <summary>
        /// Points at whichever rights tab the current product keeps, so later code can select it
        /// without checking the product again.
        /// </summary>
        private TabPagePanel tabPageDrepturi;
        private System.Data.DataTable dtAccesMese;
        private bool _supressCheckedChanged;

        private System.ComponentModel.IContainer components;

        public Form_ConfigurareOspatari()
        {
            InitializeComponent();

        }

        private void Form_Ospatari_Load(object sender, EventArgs e)
        {
            // Hooked here rather than in the designer so the checkbox colouring in
            // Bs_Ospatari_BindingComplete runs for every binding refresh after the form is
            // created.
            bs_Ospatari.BindingComplete += Bs_Ospatari_BindingComplete;
            
            tabPageDrepturi = tabPagePanel_DrepturiPubLine;

            // Lookup source for the role combo column: "tip" is the stored value and "denumire"
            // the label shown. If the product name matches neither branch below, the table stays
            // empty and both rights tabs are kept.
            DataTable tableTip = new DataTable();
            tableTip.Columns.Add("tip");
            tableTip.Columns.Add("denumire");
            if (globalShare.ProductName == "MarketLine")
            {
                Text = "Casieri";

                tabPageDrepturi = tabPagePanel_DrepturiMarketLine;
                tabPageDrepturi.TabText = "Drepturi";
                // MarketLine has no table concept, so the table-access tab and the Column1 grid
                // button that raises MeseButtonClick are removed entirely.
                tabControlCustom1.RemoveTabPage(tabPagePanel_DrepturiPubLine);
                tabControlCustom1.RemoveTabPage(tabPagePanel_AccesMese);
                extendedDataGridView_Ospatari.Columns.Remove(Column1);

                tableTip.Rows.Add("Administrator", "ADMIN");
                tableTip.Rows.Add("SefSala", "Sef de tura");
                tableTip.Rows.Add("Ospatar", "Vanzator");
                tableTip.Rows.Add("Custom", "Custom");

            }

            if (globalShare.ProductName == "PubLine")
            {
                tabPageDrepturi = tabPagePanel_DrepturiPubLine;
                tabPageDrepturi.Text = "Drepturi";
                tabControlCustom1.RemoveTabPage(tabPagePanel_DrepturiMarketLine);
                tableTip.Rows.Add("Administrator", "ADMIN");
                tableTip.Rows.Add("SefSala", "Sef de tura");
                tableTip.Rows.Add("Ospatar", "Ospatar");
                tableTip.Rows.Add("Custom", "Custom");

            }
            Column_TipUtilizator.DataSource = tableTip;

            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();
            // Loads every operator row once. The connection is opened just for the read and closed
            // right after, so the form holds no open connection while editing.
            FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer(true));
            fbCmd.CommandText = "SELECT * FROM ospatari";
            Functions.OpenConnection(fbCmd.Connection);
            ds_Data.OSPATARI.Load(fbCmd.ExecuteReader());
            Functions.CloseConnection(fbCmd.Connection);

            CitesteDrepturiMeniu();
            CitesteAccesGestiuni();
            CitesteAccesGrupe();

            

             // Add, edit and delete on this editor follow the logged-in user's own rights on the
             // operators menu entry, not the rights of the row being edited.
             MenuRight dr = globalShare.currentUser.GetDrepturiMeniu("toolStripMenuItem_Ospatari");
             amsControlEx_Operatori.EnableAddButton = dr.PoateAdauga;
             amsControlEx_Operatori.EnableEditButton = dr.PoateModifica;
             amsControlEx_Operatori.EnableDeleteButton = dr.PoateSterge;

            // Administrators may set any password or card code without knowing the old password.
            // The old-password field is hidden, and PasswordChar '\0' shows the card code in clear
            // text.
            if (globalShare.currentUser.Tip == TipUser.Administrator)
            {
                txt_ParolaVeche.Visible = false;
                lbl_ParolaVeche.Visible = false;
                txt_ParolaNoua.ReadOnly = false;
                txt_RepetaParola.ReadOnly = false;
                txt_CardAcces.ReadOnly = false;
                txt_CardAcces.PasswordChar = '\0';
            }
            tabControlCustom1.SelectedTab = tabPageDrepturi;
        }

        private void Bs_Ospatari_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Fires once per bound control. Only checkbox bindings matter here; every other
            // control returns at once.
            CheckBox chk = e.Binding.Control as CheckBox;
            if (chk == null)
                return;

            // An Administrator row shows every rights checkbox as ticked, except
            // chk_IntraDirectInModVanzare, which keeps its own stored value.
            if ((bs_Ospatari.Current as DataRowView)["tip"].ToString() == "Administrator" && chk != chk_IntraDirectInModVanzare)
            {
                chk.Checked = true;
            }
            // Colour tracks the final state, so a cleared right shows in crimson and a granted one
            // in black.
            if (chk.Checked)
                chk.ForeColor = Color.Black;
            else
                chk.ForeColor = Color.Crimson;
        }

        private void Form_Ospatari_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the MDI parent is closing the whole application is shutting down, so reloading
            // rights would be wasted work.
            if (e.CloseReason == CloseReason.MdiFormClosing)
            {
                return;
            }
            // Rights edited here may belong to the logged-in user. Reloading and reapplying them
            // makes menus reflect the saved changes at once.
            globalShare.currentUser.LoadDrepturi();
            globalShare.currentUser.LoadDrepturiMeniu();
            globalShare.currentUser.ApplyMenuRights();
        }

        private void ospatariBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Reloading the side panels mid-edit would overwrite unsaved checkbox changes. The
            // handler therefore acts only in View state and with a real current row; during a data
            // reset the position is -1.
            if (amsControlEx_Operatori.CurrentState != AMSGridViewState.View || bs_Ospatari.Position < 0)
                return;

            // Password fields are per-row input, so they are cleared to keep one user's typed text
            // from carrying over to another.
            txt_ParolaVeche.Text = string.Empty;
            txt_ParolaNoua.Text = string.Empty;
            txt_RepetaParola.Text = string.Empty;

            CitesteDrepturiMeniu();
            CitesteAccesGestiuni();
            CitesteAccesGrupe();
            if (tabControlCustom1.TabContainer.Controls.Contains(tabPagePanel_AccesMese))
                CitesteAccesMese();

            DataRowView DRV = bs_Ospatari.Current as DataRowView;
            txt_CardAcces.Text = DRV["cod_bare"].ToString();
            // Normal is selected first so that it stays chosen when neither start flag is set. The
            // two flag assignments that follow can then move the selection to Restaurant or
            // Delivery.
            radioButton_Normal.Checked = true;
            radioButton_Restaurant.Checked = Functions.ParseBoolObject(DRV["start_restaurant"]);
            radioButton_Livrari.Checked = Functions.ParseBoolObject(DRV["start_livrari"]);

        }

        private void extendedDataGridView_Ospatari_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Column_AlegeCaleImagine.Index)
            {
                // Switches the grid into edit mode before the dialog so that the image assignment
                // becomes part of an edit that Accept or Cancel can close.
                amsControlEx_Operatori.StartEdit();
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    (bs_Ospatari.Current as DataRowView)["imagine"] = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
                    // Refreshes the bound row so the image column is reformatted and shows the new
                    // thumbnail at once.
                    bs_Ospatari.ResetCurrentItem();
                }
            } else if(e.ColumnIndex==Column1.Index)
            {
                // Null check lets the form work when no subscriber handles table access.
                if (MeseButtonClick != null)
                {
                    MeseButtonClick(this, new EventArgs());
                }
            }
        }



        private void extendedDataGridView_Ospatari_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only the image column is reformatted. It holds raw bytes, which are converted
                // here into a 16x16 thumbnail for display.
                if (e.ColumnIndex == Column_Imagine.Index)
                {
                    object val = extendedDataGridView_Ospatari[e.ColumnIndex, e.RowIndex].Value;
                    if (val == null)
                    {
                        e.Value = null;
                    }
                    else
                    {
                        // The thumbnail is drawn at 16x16 whatever the source size, so a 640x480
                        // picture is scaled down to 16x16 with bicubic smoothing.
                        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(16, 16);
                        using (Graphics g = Graphics.FromImage(bmp))
                        using (Image image = Functions.ImageFromByte(val))
                        {
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            if (image != null)
                            {
                                g.DrawImage(image, 0, 0, 16, 16);
                                e.Value = bmp;
                            }
                        }
                        // If decoding gave no image, the bitmap was never handed to the grid and
                        // must be disposed here; when handed over, the grid now holds it.
                        if (!ReferenceEquals(e.Value, bmp))
                            bmp.Dispose();
                    }
                }
            }
            catch
            { }
        }

        private void extendedDataGridView_Ospatari_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete in the image column removes the picture, but only while the row is in Edit
            // state, so a stray key press in View state changes nothing.
            if (extendedDataGridView_Ospatari.CurrentCell.ColumnIndex == Column_Imagine.Index &&
                amsControlEx_Operatori.CurrentState == AMSGridViewState.Edit && e.KeyCode == Keys.Delete)
            {
                DataRowView dr = extendedDataGridView_Ospatari.CurrentRow.DataBoundItem as DataRowView;
                extendedDataGridView_Ospatari.CurrentCell.Value = null;
                // The bound row is cleared as well as the cell so the removal is kept when the
                // edit is accepted, not just shown.
                dr["imagine"] = null;
                extendedDataGridView_Ospatari.EndEdit();
            }
        }

        private void amsControlEx1_GridButtonClick(ButtonClickEventArgs e)
        {
            // Password changes go through row validation while adding or editing, so the separate
            // change-password button is hidden until the edit ends.
            if (e.Type == AMSGridViewState.Adding || e.Type == AMSGridViewState.Edit)
                btn_SchimbaParola.Visible = false;
            
            if (e.Operatie == AMSGridViewOperation.Cancel)
            {
                
                btn_SchimbaParola.Visible = true;
            }

            // The built-in "admin" account keeps its username and role. For other rows, only an
            // Administrator may change the role column. The Edit check comes first so e.Data is
            // read only when that state applies.
            if (e.Type == AMSGridViewState.Edit && e.Data["username"].ToString().ToLower() == "admin")
            {
                extendedDataGridView_Ospatari.Columns["usernameColumn"].ReadOnly = true;
                Column_TipUtilizator.ReadOnly = true;
            }
            else
            {
                extendedDataGridView_Ospatari.Columns["usernameColumn"].ReadOnly = false;
                if (globalShare.currentUser.Tip == TipUser.Administrator)
                    Column_TipUtilizator.ReadOnly = false;
                else
                    Column_TipUtilizator.ReadOnly = true;
            }

            if (e.Operatie == AMSGridViewOperation.Delete)
            {
                // Code "0" identifies the built-in administrator row. Setting e.Cancel stops the
                // grid control from deleting it.
                if (e.Data["cod"].ToString() == "0")
                {                    
                        Form_MessageBox.Show( "Nu puteti sterge administratorul.", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Warning);
                        e.Cancel = true;                    
                }              
            }

            if (e.Operatie == AMSGridViewOperation.Add)
            {
                // The new code comes from the server's next value for ospatari.cod. Empty strings
                // rather than nulls keep the later ToString comparisons in validation from
                // treating fields as missing.
                e.Data["cod"] = globalShare.GetNextValue("cod", "ospatari");
                e.Data["username"] = "";
                e.Data["nume"] = "";
                e.Data["parola"] = "";
                e.Data["cod_bare"] = "";
                e.Data["cnp"] = "";
                e.Data["buletin"] = "";
                e.Data["politie"] = "";
                e.Data["imagine"] = null;
                // New users start as Custom with a basic set of point-of-sale rights (selling,
                // receipts, printing, collecting payment). Cancellations, cash movements and Z
                // reports are off until granted.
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
                e.Data["AUTO_LOGOFF_ON_EXIT_TABLE"] = 0;
                e.Data["POATE_INCASA_PE_PROTOCOL"] = 1;
                e.Data["ISTORIC_MASA"] = 1;
                e.Data["PRINT_RAPORT_INCASARI"] = 1;
                e.Data["DEPASIRE_PLAFON_BF"] = 0;
                e.Data["CHECKIN_ALTA_ZI"] = 0;
                e.Data["DOUBLE_CHECKIN"] = 1;
                e.Data["POATE_VINDE_FRACTIONAT"] = 1;
                e.Data["STORNEAZA_ARTICOL"] = 0;

                // A new user has no menu rights yet, so the rights rows are cleared and the panel
                // redrawn empty instead of showing the previous row's rights.
                ds_Data.OSPATARI_DREPTURI.Clear();
                RefreshDrepturi();

                CitesteAccesGestiuni();
                CitesteAccesMese();
                // Runs after CitesteAccesGestiuni so the freshly read settings are overridden,
                // giving a new user access to every stock location by default.
                foreach(DS_Data.GESTIUNI_SETARIRow r in ds_Data.GESTIUNI_SETARI)
                {
                    r["use"] = true;
                }
                tabControlCustom1.SelectedTab = tabPagePanel_Parola;

                // A new user has no old password, so the field is hidden whatever the current
                // user's role.
                txt_ParolaVeche.Visible = false;
                lbl_ParolaVeche.Visible = false;
            }

            if (e.Operatie == AMSGridViewOperation.Cancel)
            {
                // Discards the pending field values before ResetBindings. The panels are then
                // reread from the restored row, which undoes any checkbox edits.
                e.Data.CancelEdit();
                bs_Ospatari.ResetBindings(false);

                CitesteDrepturiMeniu();
                CitesteAccesGestiuni();
                CitesteAccesGrupe();
                CitesteAccesMese();


                // Restores the non-administrator view that Load changed only for administrators:
                // old password required and card code masked.
                if (globalShare.currentUser.Tip != TipUser.Administrator)
                {
                    txt_ParolaVeche.Visible = true;
                    lbl_ParolaVeche.Visible = true;
                    txt_CardAcces.PasswordChar = '*';
                }

                if (e.Type == AMSGridViewState.Edit)
                {
                    // Puts the card text back to the stored value, since the text box is not bound
                    // and still holds what was typed.
                    txt_CardAcces.Text = e.Data["cod_bare"].ToString();
                }
            }
        }

        private void amsControlEx1_ValidatingRow(ButtonClickEventArgs e)
        {
            if (e.Operatie == AMSGridViewOperation.Accept)
            {
                // Compares trimmed, lower-cased usernames against saved (Unchanged) rows only,
                // skipping the row with the same code. For example, " Ana" clashes with a saved
                // "ana" unless both rows share one code.
                DS_Data.OSPATARIRow otherUser = ds_Data.OSPATARI.Where(ospatar => ospatar.RowState == DataRowState.Unchanged &&
                    ospatar.USERNAME.Trim().ToLower() == e.Data["username"].ToString().Trim().ToLower() && ospatar.COD.ToString() != e.Data["cod"].ToString()).FirstOrDefault();
                if (otherUser != null)
                {
                    e.Cancel = true;
                    Form_MessageBox.Show( "Username-ul nu este unic.", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Warning);
                    return;
                }

                if (e.Data["nume"].ToString() == string.Empty || e.Data["username"].ToString() == string.Empty)
                {
                    e.Cancel = true;
                    Form_MessageBox.Show( "Completati numele utilizatorului.", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Warning);
                    return;
                }

                // Both password boxes empty also counts as a match, so an edit without a password
                // change passes this check.
                if (txt_ParolaNoua.Text != txt_RepetaParola.Text)
                {
                    e.Cancel = true;
                    Form_MessageBox.Show( "Parola noua si parola repetata nu coincid.", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Warning);
                    return;
                }

                if (!Functions.IsNullOrEmpty(txt_ParolaNoua.Text) && txt_ParolaNoua.Text == txt_RepetaParola.Text)
                {
                    // Stored passwords are "#" followed by the AES text of the trimmed,
                    // lower-cased input. A non-administrator editing a row must type an old
                    // password that encodes to the stored value exactly; on Add this check is
                    // skipped.
                    if (e.Type == AMSGridViewState.Edit && globalShare.currentUser.Tip != TipUser.Administrator &&
                        "#" + EncryptionHelper.EncryptStringAES(txt_ParolaVeche.Text.Trim().ToLower(), globalShare.passSecret) != e.Data["parola"].ToString())
                    {
                        Form_MessageBox.Show( "Pentru a modifica parola, trebuie sa introduceti parola veche.", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Warning);
                        e.Cancel = true;
                        return;
                    }

                    // Encodes the confirmation box, which equals the new-password box here, so
                    // typing "Secret " saves the encoding of "secret".
                    e.Data["parola"] = "#" + EncryptionHelper.EncryptStringAES(txt_RepetaParola.Text.Trim().ToLower(), globalShare.passSecret);
                }

                if (!Functions.IsNullOrEmpty(txt_CardAcces.Text) && e.Data["cod_bare"].ToString() != txt_CardAcces.Text.Trim())
                {
                    // The card-code check compares against e.Data["parola"], which already holds
                    // the new value if the password was changed just above. It applies on Add as
                    // well as Edit.
                    if (globalShare.currentUser.Tip != TipUser.Administrator &&
                        "#" + EncryptionHelper.EncryptStringAES(txt_ParolaVeche.Text.Trim().ToLower(), globalShare.passSecret) != e.Data["parola"].ToString())
                    {
                        Form_MessageBox.Show("Pentru a modifica codul de bare asociat cu cardul de acces, trebuie sa introduceti parola veche.", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Warning);
                        e.Cancel = true;
                        return;
                    }

                    e.Data["cod_bare"] = txt_CardAcces.Text.Trim();
                }

                // Last gate: a new row seeded with "" for parola cannot be saved until a password
                // has been entered.
                if (e.Data["parola"].ToString() == string.Empty)
                {                    
                    e.Cancel = true;
                    Form_MessageBox.Show( "Trebuie sa introduceti o parola.", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Warning);
                    return;
                }
            }
        }
        /// <summary>
        /// Raised when the Column1 button of a row is clicked. Subscribers open the table-access
        /// handling, and the column is absent in MarketLine.
        /// </summary>
        public event EventHandler MeseButtonClick;
    }
}
