/*
 * Loads, shows, edits and saves one user's menu rights, and builds the article-group tree.
 * CitesteDrepturiMeniu reads the current user's rows from ospatari_drepturi into
 * ds_Data.OSPATARI_DREPTURI and calls RefreshDrepturi. RefreshDrepturi reads the user type into
 * _tipUser, picks the matching radio button and rebuilds treeView1 by walking the main form's menu
 * strip with AddNodes. AddNodes starts from the saved rows and then overrides them by user type.
 * SalveazaDrepturiMeniu walks the finished tree and inserts one row per named node. The
 * radio-button handlers write preset permission columns into the current user row and rebuild the
 * tree with RefreshDrepturi.
 */
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Classes.Drepturi;
using BaseLine.Datasets;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.RadioButtons;
using ControlLibrary2005.TextBoxes;
using ControlLibrary2005.TreeViews;
using ControlLibrary2005.UserControls;
using System;

namespace BaseLine.Forms
{
    public partial class Form_Ospatari : Form
    {
        #region Private members

        /// <summary>
        /// Group codes are dotted paths. A code with no dot is a root and goes straight into
        /// treeView_AccesGrupe, so tn is not used for roots and can be null. Any other code goes
        /// under tn. Recursion stops when a group has no direct children.
        /// </summary>
        private void AddNodesGrupe(TreeNode tn, DataRow[] dtSubGrupe)
        {
            TreeNode tnSubNode;
            foreach (DataRow drGrupa in dtSubGrupe)
            {
                tnSubNode = new TreeNode(drGrupa["denumire"].ToString().Trim());
                tnSubNode.Tag = drGrupa["cod"].ToString().Trim();
                // Groups whose "use" flag is false are still listed, but shown in red.
                tnSubNode.Checked = drGrupa["use"].ParseBoolObject();
                if (!tnSubNode.Checked)
                    tnSubNode.ForeColor = Color.Red;

                if (!drGrupa["cod"].ToString().Contains("."))
                    treeView_AccesGrupe.Nodes.Add(tnSubNode);
                else
                    tn.Nodes.Add(tnSubNode);

                // Direct children are codes that start with the parent code plus "." and have no
                // further dot. For parent "1": "1.2" matches, while "1.2.3" and "12" do not.
                var drGrupe = ds_Data.ARTICOLE_GRUPE.Where(delegate (DS_Data.ARTICOLE_GRUPERow grupa)
                    {
                        var cod = drGrupa["cod"].ToString().Trim();
                        return grupa.COD.StartsWith(cod + ".") && !grupa.COD.Substring(cod.Length + 1).Contains(".");
                    }
                ).ToArray<DataRow>();

                AddNodesGrupe(tnSubNode, drGrupe);
            }
        }

        /// <summary>
        /// Needs ospatariBindingSource.Current to be a DataRowView. The as-cast would give null and
        /// the indexer would then throw.
        /// </summary>
        private void CitesteDrepturiMeniu()
        {
            // Cleared first so that rows from the previously selected user cannot be found by
            // AddNodes, which takes the first row matching a menu name.
            ds_Data.OSPATARI_DREPTURI.Clear();

            var codOspatar = (ospatariBindingSource.Current as DataRowView)["cod"].ToString();

            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            fbCommand.CommandText = "SELECT * FROM ospatari_drepturi WHERE cod_ospatar=@cod_ospatar";
            fbCommand.Parameters.AddWithValue("@cod_ospatar", codOspatar);
            CommonFunctions.OpenConnection(fbCommand.Connection);
            ds_Data.OSPATARI_DREPTURI.Load(fbCommand.ExecuteReader());
            CommonFunctions.CloseConnection(fbCommand.Connection);

            RefreshDrepturi();
        }

        private void RefreshDrepturi()
        {
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            // The handler is detached while the tree is rebuilt and attached again at the end.
            // This way treeView1_BeforeCheck only reacts to checks made by the user.
            treeView1.BeforeCheck -= treeView1_BeforeCheck;
            // The "tip" column must hold a TipUser name; any other text makes Enum.Parse throw.
            _tipUser = (TipUser)Enum.Parse(typeof(TipUser), (ospatariBindingSource.Current as DataRowView)["tip"].ToString());
            switch (_tipUser)
            {
                case TipUser.Administrator:
                    vistaRadioButton_Administrator.Checked = true;
                    break;

                case TipUser.SefSala:
                    vistaRadioButton_SefSala.Checked = true;
                    break;

                case TipUser.Ospatar:
                    vistaRadioButton_Ospatar.Checked = true;
                    break;

                case TipUser.Custom:
                    vistaRadioButton_Custom.Checked = true;
                    break;
            }

            // Only the Custom type gets editable controls on the rights tab. The other types get
            // rights fixed by AddNodes.
            foreach (Control item in tabPageDrepturi.Controls)
            {
                item.Enabled = _tipUser == TipUser.Custom;
            }

            // The tree mirrors the main form's menu strip; a null parent means top level.
            AddNodes(null, globalShare.MainForm.MainMenuStrip.Items);

            treeView1.ExpandAll();
            // Scrolls to the top. This assumes at least one top-level menu item passed the filters
            // in AddNodes.
            treeView1.TopNode = treeView1.Nodes[0];
            treeView1.EndUpdate();
            treeView1.BeforeCheck += treeView1_BeforeCheck;
        }

        private void AddNodes(TreeNodeEx tn, ToolStripItemCollection tiCollection)
        {
            TreeNodeEx tnSubNode;
            foreach (ToolStripItem toolStripItem in tiCollection)
            {
                // A skipped item is skipped with its whole submenu, because the recursive call at
                // the end of the loop is never reached for it.
                if ((toolStripItem is ToolStripSeparator) 
                    || (toolStripItem.Text == string.Empty) 
                    || !(toolStripItem is ICustomMenu)) 
                    continue;

                // The overrides below change the object returned by Clone, not the menu item's
                // Rights.
                var rights = ((ICustomMenu)toolStripItem).Rights.Clone();

                if (!rights.Show) 
                    continue;

                tnSubNode = new TreeNodeEx(toolStripItem.Text);
                tnSubNode.Name = toolStripItem.Name;
                // Rights are matched by menu item name. If several rows share a name the first one
                // wins. With no row, DefaultIfEmpty supplies a new Drept(), so drOsp is never
                // null.
                var drOsp = ds_Data.OSPATARI_DREPTURI
                    .Where(drept => drept.MENIU == tnSubNode.Name)
                    .Select(drept => new Drept()
                    {
                        AreAcces = drept.ACCES.ParseBoolObject(),
                        PoateAdauga = drept.ADAUGA.ParseBoolObject(),
                        PoateModifica = drept.MODIFICA.ParseBoolObject(),
                        PoateSterge = drept.STERGE.ParseBoolObject()
                    })
                    .DefaultIfEmpty(new Drept())
                    .FirstOrDefault();

                // Every type except Custom sets ShowAcces to false, which greys the node and makes
                // treeView1_BeforeCheck cancel any check. Administrator gets every right. SefSala
                // gets every right except on the four listed menus. Custom keeps the saved values.
                switch (_tipUser)
                {
                    case TipUser.Administrator:
                        rights.ShowAcces = false;
                        drOsp.AreAcces = true;
                        drOsp.PoateAdauga = true;
                        drOsp.PoateModifica = true;
                        drOsp.PoateSterge = true;
                        break;

                    case TipUser.SefSala:
                        rights.ShowAcces = false;
                        if (tnSubNode.Name == "toolStripMenuItem_Ospatari"
                            || tnSubNode.Name == "toolStripMenuItem_ConfigurareProgram"
                            || tnSubNode.Name == "toolStripMenuItem_ConfigurareRapoarte"
                            || tnSubNode.Name == "toolStripMenuItem_SalvareRestaurare")
                        {
                            drOsp.AreAcces = false;
                            drOsp.PoateAdauga = false;
                            drOsp.PoateModifica = false;
                            drOsp.PoateSterge = false;
                        }
                        else
                        {
                            drOsp.AreAcces = true;
                            drOsp.PoateAdauga = true;
                            drOsp.PoateModifica = true;
                            drOsp.PoateSterge = true;
                        }
                        break;

                    case TipUser.Ospatar:
                        rights.ShowAcces = false;
                        rights.ShowAMS = false;

                        // For Ospatar only the access flag is forced. The add, modify and delete
                        // values keep their saved state, but ShowAMS is false, so no sub-nodes
                        // show them and SalveazaDrepturiMeniu writes 0 for them.
                        if (tnSubNode.Name == "toolStripMenuItem_Operatii"
                            || tnSubNode.Name == "toolStripMenuItem_ModRestaurant"
                            || tnSubNode.Name == "toolStripMenuItem_Ajutor"
                            || tnSubNode.Name == "toolStripMenuItem_ManualDeUtilizare"
                            || tnSubNode.Name == "toolStripMenuItem_AsistentaRemote"
                            || tnSubNode.Name == "toolStripMenuItem_Despre")
                        {
                            drOsp.AreAcces = true;
                        }
                        else
                        {
                            drOsp.AreAcces = false;
                        }
                        break;

                    case TipUser.Custom:
                        break;
                }

                tnSubNode.Checked = drOsp.AreAcces;
                tnSubNode.Rights.ShowAcces = rights.ShowAcces;
                tnSubNode.Rights.ShowAMS = rights.ShowAMS;
                if (!tnSubNode.Rights.ShowAcces)
                {
                    tnSubNode.ForeColor = SystemColors.ControlDark;
                }

                // Top-level menus never get add, modify and delete sub-nodes; only items with an
                // owner do.
                if (toolStripItem.OwnerItem == null)
                {
                    treeView1.Nodes.Add(tnSubNode);
                }
                else
                {
                    // These three nodes have no Name, and their order matters.
                    // SalveazaDrepturiMeniu reads them as Nodes[0], Nodes[1] and Nodes[2]. They
                    // are added before the recursive call below, so they stay at indices 0 to 2
                    // even when the item has its own submenu.
                    if (rights.ShowAMS)
                    {
                        var tnAdaugaSubNode = new TreeNodeEx("Poate adauga");
                        tnAdaugaSubNode.Rights.ShowAcces = rights.ShowAcces;
                        tnAdaugaSubNode.Checked = drOsp.PoateAdauga;
                        tnSubNode.Nodes.Add(tnAdaugaSubNode);
                        if (!rights.ShowAcces)
                        {
                            tnAdaugaSubNode.ForeColor = SystemColors.ControlDark;
                        }

                        tnAdaugaSubNode = new TreeNodeEx("Poate modifica");
                        tnAdaugaSubNode.Rights.ShowAcces = rights.ShowAcces;
                        tnAdaugaSubNode.Checked = drOsp.PoateModifica;
                        tnSubNode.Nodes.Add(tnAdaugaSubNode);
                        if (!rights.ShowAcces)
                        {
                            tnAdaugaSubNode.ForeColor = SystemColors.ControlDark;
                        }

                        tnAdaugaSubNode = new TreeNodeEx("Poate sterge");
                        tnAdaugaSubNode.Rights.ShowAcces = rights.ShowAcces;
                        tnAdaugaSubNode.Checked = drOsp.PoateSterge;
                        tnSubNode.Nodes.Add(tnAdaugaSubNode);
                        if (!rights.ShowAcces)
                        {
                            tnAdaugaSubNode.ForeColor = SystemColors.ControlDark;
                        }
                    }

                    tn.Nodes.Add(tnSubNode);
                }

                if (toolStripItem is ToolStripDropDownItem)
                {
                    AddNodes(tnSubNode, ((ToolStripDropDownItem)toolStripItem).DropDownItems);
                }
            }
        }

        /// <summary>
        /// Issues one INSERT per named node, depth first, for the user in drvOspatar. Unnamed
        /// nodes, such as the add, modify and delete sub-nodes, get no row of their own; their
        /// state goes into the parent's row.
        /// </summary>
        private void SalveazaDrepturiMeniu(TreeNodeCollection tnCollection, FbCommand fbCommand, DataRowView drvOspatar)
        {
            foreach (TreeNodeEx node in tnCollection)
            {
                if (node.Name == string.Empty || node.Text == string.Empty)
                    continue;

                // Opened on every node because each recursive call closes the shared connection
                // when it returns. The next INSERT at this level needs it open again.
                CommonFunctions.OpenConnection(fbCommand.Connection);
                {
                    fbCommand.CommandText = "INSERT INTO ospatari_drepturi(cod_ospatar,meniu,acces,adauga,modifica,sterge) VALUES(@cod_ospatar,@meniu,@acces,@adauga,@modifica,@sterge)";
                    // One command is reused throughout the recursion, so its parameters are
                    // cleared before each row.
                    fbCommand.Parameters.Clear();
                    fbCommand.Parameters.AddWithValue("@cod_ospatar", drvOspatar["cod"]);
                    fbCommand.Parameters.AddWithValue("@meniu", node.Name);
                    fbCommand.Parameters.AddWithValue("@acces", node.Checked.BoolToInt());

                    // When ShowAMS is true the first three children are the add, modify and delete
                    // nodes built in AddNodes. Otherwise the three flags are stored as 0.
                    if (node.Rights.ShowAMS)
                    {
                        fbCommand.Parameters.AddWithValue("@adauga", node.Nodes[0].Checked.BoolToInt());
                        fbCommand.Parameters.AddWithValue("@modifica", node.Nodes[1].Checked.BoolToInt());
                        fbCommand.Parameters.AddWithValue("@sterge", node.Nodes[2].Checked.BoolToInt());
                    }
                    else
                    {
                        fbCommand.Parameters.AddWithValue("@adauga", 0);
                        fbCommand.Parameters.AddWithValue("@modifica", 0);
                        fbCommand.Parameters.AddWithValue("@sterge", 0);
                    }
                    fbCommand.ExecuteNonQuery();

                    SalveazaDrepturiMeniu(node.Nodes, fbCommand, drvOspatar);
                }
            }
            CommonFunctions.CloseConnection(fbCommand.Connection);
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Each type button follows the same steps. It enters edit mode, writes the type and a
        /// preset of permission columns into the current row, refreshes the bound controls, then
        /// rebuilds the tree for the new type. Columns a preset does not write keep their previous
        /// value. Administrator leaves ACCES_TOTAL_MESE as it was, and Custom leaves
        /// ANULEAZA_COMANDA_INCASATA and PRINT_COMANDA_FERMA2 as they were.
        /// </summary>
        private void vistaRadioButton_Administrator_Click(object sender, EventArgs e)
        {
            amsControlEx_Operatori.StartEdit();
            DataRowView drv = ospatariBindingSource.Current as DataRowView;
            drv["TIP"] = TipUser.Administrator.ToString();
            drv["START_RESTAURANT"] = 0;
            drv["END_RESTAURANT"] = 1;
            drv["END_PROGRAM"] = 1;
            drv["ACCES_MESE"] = 1;
            drv["VINDE_ARTICOL"] = 1;
            drv["ANULEAZA_ARTICOL"] = 1;
            drv["ANULEAZA_COMANDA"] = 1;
            drv["ANULEAZA_COMANDA_INCASATA"] = 1;
            drv["DISCOUNT_ADAOS"] = 1;
            drv["BON_FISCAL"] = 1;
            drv["GENEREAZA_FACTURA"] = 1;
            drv["ISTORIC_FULL"] = 1;
            drv["PRINT_COMANDA_FERMA2"] = 1;
            ospatariBindingSource.ResetBindings(true);
            RefreshDrepturi();
        }

        private void vistaRadioButton_SefSala_Click(object sender, EventArgs e)
        {
            amsControlEx_Operatori.StartEdit();
            DataRowView drv = ospatariBindingSource.Current as DataRowView;
            drv["TIP"] = TipUser.SefSala.ToString();
            drv["START_RESTAURANT"] = 1;
            drv["END_RESTAURANT"] = 1;
            drv["END_PROGRAM"] = 1;
            drv["ACCES_MESE"] = 1;
            drv["VINDE_ARTICOL"] = 1;
            drv["ANULEAZA_ARTICOL"] = 1;
            drv["ANULEAZA_COMANDA"] = 1;
            drv["ANULEAZA_COMANDA_INCASATA"] = 0;
            drv["DISCOUNT_ADAOS"] = 1;
            drv["BON_FISCAL"] = 1;
            drv["GENEREAZA_FACTURA"] = 1;
            drv["ISTORIC_FULL"] = 1;
            drv["PRINT_COMANDA_FERMA2"] = 1;
            drv["ACCES_TOTAL_MESE"] = 1;
            ospatariBindingSource.ResetBindings(true);
            RefreshDrepturi();
        }

        private void vistaRadioButton_Ospatar_Click(object sender, EventArgs e)
        {
            amsControlEx_Operatori.StartEdit();
            DataRowView drv = ospatariBindingSource.Current as DataRowView;
            drv["TIP"] = TipUser.Ospatar.ToString();
            drv["START_RESTAURANT"] = 1;
            drv["END_RESTAURANT"] = 0;
            drv["END_PROGRAM"] = 0;
            drv["ACCES_MESE"] = 0;
            drv["VINDE_ARTICOL"] = 1;
            drv["ANULEAZA_ARTICOL"] = 0;
            drv["ANULEAZA_COMANDA"] = 0;
            drv["ANULEAZA_COMANDA_INCASATA"] = 0;
            drv["DISCOUNT_ADAOS"] = 0;
            drv["BON_FISCAL"] = 1;
            drv["GENEREAZA_FACTURA"] = 0;
            drv["ISTORIC_FULL"] = 0;
            drv["PRINT_COMANDA_FERMA2"] = 0;
            drv["ACCES_TOTAL_MESE"] = 0;
            ospatariBindingSource.ResetBindings(true);
            RefreshDrepturi();
        }

        private void vistaRadioButton_Custom_Click(object sender, EventArgs e)
        {
            amsControlEx_Operatori.StartEdit();
            DataRowView drv = ospatariBindingSource.Current as DataRowView;
            drv["TIP"] = TipUser.Custom.ToString();
            drv["START_RESTAURANT"] = 0;
            drv["END_RESTAURANT"] = 1;
            drv["END_PROGRAM"] = 1;
            drv["ACCES_MESE"] = 1;
            drv["ACCES_TOTAL_MESE"] = 0;
            drv["VINDE_ARTICOL"] = 1;
            drv["ANULEAZA_ARTICOL"] = 1;
            drv["ANULEAZA_COMANDA"] = 1;
            drv["DISCOUNT_ADAOS"] = 1;
            drv["BON_FISCAL"] = 1;
            drv["GENEREAZA_FACTURA"] = 1;
            drv["ISTORIC_FULL"] = 1;
            ospatariBindingSource.ResetBindings(true);
            RefreshDrepturi();
        }

        private void checkBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.amsControlEx_Operatori.StartEdit();
        }

        /// <summary>
        /// Writes the checkbox value into the bound row at once instead of waiting for the binding
        /// to validate. Does nothing when there is no current user row.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!(this.ospatariBindingSource.Current is DataRowView))
                return;

            (sender as CheckBox).DataBindings["Checked"].WriteValue();
        }

        /// <summary>
        /// Greyed nodes, those with ShowAcces false, cannot be checked or unchecked. Any allowed
        /// change puts the operators control into edit mode.
        /// </summary>
        private void treeView1_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (!((TreeNodeEx)e.Node).Rights.ShowAcces)
            {
                e.Cancel = true;
                return;
            }
            amsControlEx_Operatori.StartEdit();
        }

        private void txt_ParolaVeche_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var drOsp = ospatariBindingSource.Current as DataRowView;
                // The typed text is trimmed, lowercased and encrypted with the "#" prefix to match
                // the stored form, so case does not matter. A match unlocks the new-password and
                // card fields; a mismatch locks them again.
                if ("#" + ControlLibrary2015.EncryptionHelper.EncryptStringAES(this.txt_ParolaVeche.Text.Trim().ToLower(), globalShare.passSecret) == drOsp["parola"].ToString())
                {
                    txt_ParolaNoua.ReadOnly = false;
                    txt_RepetaParola.ReadOnly = false;
                    txt_CardAcces.ReadOnly = false;
                }
                else
                {
                    this.txt_ParolaNoua.ReadOnly = true;
                    this.txt_RepetaParola.ReadOnly = true;
                    this.txt_CardAcces.ReadOnly = true;
                }
                e.Handled = true;
            }
        }

        private void txt_RepetaParola_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var drOsp = ospatariBindingSource.Current as DataRowView;
                // The two entries are compared exactly as typed, but the saved value is trimmed
                // and lowercased the same way as the check in txt_ParolaVeche_KeyDown. Nothing
                // happens when they differ or the first is empty.
                if (this.txt_ParolaNoua.Text != string.Empty && txt_ParolaNoua.Text == txt_RepetaParola.Text)
                {
                    e.Handled = true;
                    if (!amsControlEx_Operatori.InEditMode)
                    {
                        amsControlEx_Operatori.StartEdit();                        
                    }
                    drOsp["parola"] = "#" + ControlLibrary2015.EncryptionHelper.EncryptStringAES(txt_RepetaParola.Text.Trim().ToLower(), globalShare.passSecret);
                }
            }
        }

        private void extendedDataGridView_RequestCustomColor(CustomColorEventArgs e)
        {
            // Only rows with "use" false are recoloured, and both the normal and the selected text
            // turn crimson.
            if (e.RowView["use"].ParseBoolObject())
                return;

            e.SelectionForeColor = e.ForeColor = Color.Crimson;
        }

        private void extendedDataGridView_MouseMove(object sender, MouseEventArgs e)
        {
            var dg = sender as ExtendedDataGridView;
            var hti = dg.HitTest(e.X, e.Y);
            dg.Cursor = hti.Type == DataGridViewHitTestType.Cell
                ? Cursors.Hand
                : Cursors.Default;
        }

        private void extendedDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row; those clicks do nothing.
            if (e.RowIndex < 0)
                return;

            amsControlEx_Operatori.StartEdit();

            var dg = sender as ExtendedDataGridView as DataGridView;
            var drv = dg.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // A click on any cell toggles "use". The row and grid edits are ended so the value is
            // committed, and the row is repainted so the red colouring updates at once.
            drv["use"] = !drv["use"].ParseBoolObject();
            drv.EndEdit();
            dg.EndEdit();
            dg.InvalidateRow(e.RowIndex);
        }

        private void amsControlEx1_CustomDeleteMessage(ButtonClickEventArgs e)
        {
            Form_MessageBox frmMB = new Form_MessageBox("Sunteti sigur ca doriti sa stergeti utilizatorul selectat?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.DaNu, SystemIcons.Question.ToBitmap());
            frmMB.vistaButton_Accept.BaseColor = Color.LightCyan;
            frmMB.vistaButton_Accept.ButtonColor = Color.Red;
            DialogResult result = frmMB.ShowDialog();
            frmMB.Dispose();
            // Only an explicit No cancels; any other dialog result lets the delete go ahead.
            if (result == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = false;
        }

        private void chk_CheckAllGestiuni_Click(object sender, EventArgs e)
        {
            amsControlEx_Operatori.StartEdit();

            // Sets "use" on every row of the binding source to the checkbox's new state,
            // committing each row before the grid is redrawn.
            foreach (DataRowView drv in gestiuniSetariBindingSource)
            {
                drv["use"] = chk_CheckAllGestiuni.Checked;
                drv.EndEdit();
            }
            extendedDataGridView_AccesGestiuni.Refresh();
        }

        private void txt_CardAcces_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key in the card field starts edit mode if it is not active yet, and then puts
            // the focus back on the card field.
            if (!amsControlEx_Operatori.InEditMode)
            {
                amsControlEx_Operatori.StartEdit();
                txt_CardAcces.Focus();
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer components when called from Dispose() rather than from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
