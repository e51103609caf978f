/*
 * Manages an operator's access in the operators form: the tree of article groups with their use
 * flags, and a checkable copy of the main menu holding the operator's menu rights, next to the
 * option presets of each operator type and the password change. CitesteDrepturiMeniu loads the
 * stored rights of the current operator into ds_Data. RefreshDrepturi then reads the operator type
 * into _tipUser and has AddNodes mirror the menu, taking each item's rights from those rows or
 * from the type's fixed rules. SalveazaDrepturiMeniu walks the same tree back into rows. The
 * handlers put amsControlEx_Operatori into edit mode before a change, and they act on the row
 * current in bs_Ospatari.
 */
#region
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using BaseLine.Datasets;

using ControlLibrary2015;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;
using BaseLine.Classes;
using Drepturi = BaseLine.Classes.Drepturi;
using ControlLibrary2015.UserControlsOld;
using ControlLibrary2015.TabControls.CustomUserControl;
#endregion

namespace BaseLine.Forms
{
    public partial class Form_ConfigurareOspatari : Form_BaseEx
    {
        /// <summary>
        /// Adds group rows to the access tree and recurses into each one's direct children. A code
        /// with no dot is a top group and goes to the tree's root; any other code is added under
        /// tn. The children of a code are those that start with it plus a dot and have no further
        /// dot: under "01", "01.02" is a child but "01.02.03" is not, being found from "01.02"
        /// instead. The whole ARTICOLE_GRUPE table is scanned for every group.
        /// </summary>
        private void AddNodesGrupe(System.Windows.Forms.TreeNode tn, DataRow[] dtSubGrupe)
        {
            foreach (var drGrupa in dtSubGrupe)
            {
                TreeNode tnSubGrupa = new TreeNode(drGrupa["denumire"].ToString().Trim());
                tnSubGrupa.Tag = drGrupa["cod"].ToString().Trim();
                // The check shows the group's use flag, and groups not in use are drawn red.
                tnSubGrupa.Checked = Functions.ParseBoolObject(drGrupa["use"]);
                if (!tnSubGrupa.Checked) tnSubGrupa.ForeColor = System.Drawing.Color.Red;
                if (!drGrupa["cod"].ToString().Contains("."))
                    treeView_AccesGrupe.Nodes.Add(tnSubGrupa);
                else
                tn.Nodes.Add(tnSubGrupa);

                var dtSubGrupe1 = ds_Data.ARTICOLE_GRUPE.Where(delegate (DS_Data.ARTICOLE_GRUPERow grupa)
                {
                    return grupa.COD.StartsWith(drGrupa["cod"].ToString().Trim() + ".") && !grupa.COD.Substring((drGrupa["cod"].ToString().Trim() + ".").Length).Contains(".");
                }).ToArray();

                AddNodesGrupe(tnSubGrupa, dtSubGrupe1);
            }
        }

        /// <summary>
        /// Reloads the stored menu rights of the current operator, then rebuilds the tree from
        /// them; it expects a current row in bs_Ospatari.
        /// </summary>
        void CitesteDrepturiMeniu()
        {
            // Clearing first keeps the previous operator's rows out of the lookup in AddNodes.
            ds_Data.OSPATARI_DREPTURI.Clear();
            string cod = (bs_Ospatari.Current as DataRowView)["cod"].ToString();
            var cmdDrepturi = new FbCommand("", globalShare.GetDataConnectionServer(true));
            cmdDrepturi.CommandText = "SELECT * FROM ospatari_drepturi WHERE cod_ospatar=@cod";
            cmdDrepturi.Parameters.AddWithValue("@cod", cod);
            Functions.OpenConnection(cmdDrepturi.Connection);
            ds_Data.OSPATARI_DREPTURI.Load(cmdDrepturi.ExecuteReader());
            Functions.CloseConnection(cmdDrepturi.Connection);

            RefreshDrepturi();
        }


        /// <summary>
        /// Rebuilds the rights tree from the main menu for the current operator's type, which it
        /// stores in _tipUser for AddNodes to read.
        /// </summary>
        void RefreshDrepturi()
        {
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            // BeforeCheck is detached while nodes are built and checked, so building neither
            // starts an edit nor is cancelled on read-only nodes; it is attached again at the end.
            treeView1.BeforeCheck -= treeView1_BeforeCheck;
            // Enum.Parse takes the type by name from the tip column and throws for a name that
            // TipUser lacks.
            _tipUser = (TipUser)Enum.Parse(typeof(TipUser), (bs_Ospatari.Current as DataRowView)["tip"].ToString());
            switch (_tipUser)
            {
                // Only a Custom operator can use the controls of the rights page; every predefined
                // type gets them disabled, since its rights come from the type.
                case TipUser.Custom:
                    foreach (Control ctrl in tabPageDrepturi.Controls)
                    {
                        ctrl.Enabled = true;
                    }

                    break;
                default:
                    foreach (Control ctrl in tabPageDrepturi.Controls)
                    {
                        ctrl.Enabled = false;
                    }
                    break;
            }

            AddNodes(null, globalShare.MainForm.MainMenuStrip.Items);
            treeView1.ExpandAll();
            // Scrolls back to the top; this expects at least one top-level menu item to have been
            // added.
            treeView1.TopNode = treeView1.Nodes[0];
            treeView1.EndUpdate();

            treeView1.BeforeCheck += treeView1_BeforeCheck;
        }

        /// <summary>
        /// Mirrors the menu items of tiCollection into tree nodes under tn, or at the root for
        /// items with no owner. Separators, items with no text, items that are not ICustomMenu and
        /// items whose rights say not to show are skipped together with all their submenus, since
        /// recursion happens only for nodes that were added.
        /// </summary>
        void AddNodes(Drepturi.TreeNodeEx tn, ToolStripItemCollection tiCollection)
        {
            foreach (ToolStripItem tsi in tiCollection)
            {
                if (tsi is ToolStripSeparator || tsi.Text == string.Empty)
                    continue;

                if (tsi is Drepturi.ICustomMenu)
                {
                    var rights = (tsi as Drepturi.ICustomMenu).Rights.Clone();

                    if (!rights.Show)
                        continue;

                    Drepturi.TreeNodeEx tnSubNode = new Drepturi.TreeNodeEx(tsi.Text);

                    tnSubNode.Name = tsi.Name;

                    // The stored row whose MENIU equals the item's name gives the rights; with no
                    // such row a new MenuRight is used, so a menu never saved starts with its
                    // defaults.
                    MenuRight mr = ds_Data.OSPATARI_DREPTURI.Where(drept => drept.MENIU == tnSubNode.Name).Select(drept => new MenuRight
                    {
                        AreAcces = Functions.ParseBoolObject(drept.ACCES),
                        PoateAdauga = Functions.ParseBoolObject(drept.ADAUGA),
                        PoateModifica = Functions.ParseBoolObject(drept.MODIFICA),
                        PoateSterge = Functions.ParseBoolObject(drept.STERGE)
                    }).DefaultIfEmpty(new MenuRight()).FirstOrDefault();

                    // Predefined types override the stored access and hide the access choice,
                    // which makes their whole tree read-only. Administrator gets every right.
                    // SefSala and Ospatar get access only to the menus listed below and, with
                    // ShowAMS off, no add, modify or delete nodes. Custom keeps the stored values
                    // and the item's own ShowAcces.
                    switch (_tipUser)
                    {
                        case TipUser.Administrator:
                            rights.ShowAcces = false;

                            mr.AreAcces = true;
                            mr.PoateAdauga = true;
                            mr.PoateModifica = true;
                            mr.PoateSterge = true;

                            break;
                        case TipUser.SefSala:
                            rights.ShowAcces = false;
                            rights.ShowAMS = false;

                            // Any menu not in this list is unchecked for a SefSala, whatever was
                            // stored.
                            if (tnSubNode.Name == "toolStripMenuItem_Operatii" ||
                                tnSubNode.Name == "toolStripMenuItem_Comenzi" ||
                                tnSubNode.Name == "toolStripMenuItem_Vanzari" ||
                                tnSubNode.Name == "toolStripMenuItem_ModRestaurant" ||
                                tnSubNode.Name == "toolStripMenuItem_ModMagazin" ||
                                tnSubNode.Name == "toolStripMenuItem_LivrariLaDomiciliu" ||
                                tnSubNode.Name == "toolStripMenuItem_Cazare" ||
                                tnSubNode.Name == "toolStripMenuItem_MonitorizareComenzi" ||
                                tnSubNode.Name == "toolStripMenuItem_CasaDeMarcat" ||
                                tnSubNode.Name == "toolStripMenuItem_Rapoarte" ||
                                tnSubNode.Name == "toolStripMenuItem_SituatieVanzari" ||
                                tnSubNode.Name == "toolStripMenuItem_Ajutor" ||
                                tnSubNode.Name == "toolStripMenuItem_ManualDeUtilizare" ||
                                tnSubNode.Name == "toolStripMenuItem_AsistentaRemote" ||
                                tnSubNode.Name == "toolStripMenuItem_Despre")
                            {
                                mr.AreAcces = true;
                            }
                            else
                            {
                                mr.AreAcces = false;
                            }
                            break;
                        case TipUser.Ospatar:
                            rights.ShowAcces = false;
                            rights.ShowAMS = false;

                            // The Ospatar list is a subset of the SefSala one; every other menu is
                            // unchecked.
                            if (tnSubNode.Name == "toolStripMenuItem_Operatii" ||
                                tnSubNode.Name == "toolStripMenuItem_ModRestaurant" ||
                                tnSubNode.Name == "toolStripMenuItem_ModMagazin" ||
                                tnSubNode.Name == "toolStripMenuItem_Ajutor" ||
                                tnSubNode.Name == "toolStripMenuItem_ManualDeUtilizare" ||
                                tnSubNode.Name == "toolStripMenuItem_AsistentaRemote" ||
                                tnSubNode.Name == "toolStripMenuItem_Despre")
                            {
                                mr.AreAcces = true;
                            }
                            else
                            {
                                mr.AreAcces = false;
                            }

                            break;
                        case TipUser.Custom:
                            break;
                    }

                    // An unchecked node is drawn crimson, and a node whose access cannot be
                    // changed is greyed instead, overriding the crimson.
                    tnSubNode.Checked = mr.AreAcces;

                    if (!tnSubNode.Checked)
                        tnSubNode.ForeColor = System.Drawing.Color.Crimson;

                    tnSubNode.Rights.ShowAcces = rights.ShowAcces;
                    tnSubNode.Rights.ShowAMS = rights.ShowAMS;
                    if (!tnSubNode.Rights.ShowAcces) tnSubNode.ForeColor = System.Drawing.SystemColors.ControlDark;

                    // Top-level items go to the root and never get the add, modify and delete
                    // nodes; submenu items get them when their rights show them.
                    if (tsi.OwnerItem == null)
                    {
                        treeView1.Nodes.Add(tnSubNode);
                    }
                    else
                    {
                        if (rights.ShowAMS)
                        {
                            // The three child nodes are added in the order add, modify, delete,
                            // which SalveazaDrepturiMeniu relies on when it reads Nodes[0], [1]
                            // and [2]. They take the parent's ShowAcces, so they are locked along
                            // with it, and the code sets no Name on them.
                            Drepturi.TreeNodeEx tnSubNodeReadOnly = new Drepturi.TreeNodeEx("Poate adauga");

                            tnSubNodeReadOnly.Rights.ShowAcces = rights.ShowAcces;
                            tnSubNodeReadOnly.Checked = mr.PoateAdauga;

                            if (!tnSubNodeReadOnly.Checked) tnSubNodeReadOnly.ForeColor = System.Drawing.Color.Crimson;

                            tnSubNode.Nodes.Add(tnSubNodeReadOnly);
                            if (!rights.ShowAcces) tnSubNodeReadOnly.ForeColor = System.Drawing.SystemColors.ControlDark;

                            tnSubNodeReadOnly = new Drepturi.TreeNodeEx("Poate modifica");
                            tnSubNodeReadOnly.Rights.ShowAcces = rights.ShowAcces;
                            tnSubNodeReadOnly.Checked = mr.PoateModifica;
                            if (!tnSubNodeReadOnly.Checked) tnSubNodeReadOnly.ForeColor = System.Drawing.Color.Crimson;

                            tnSubNode.Nodes.Add(tnSubNodeReadOnly);
                            if (!rights.ShowAcces) tnSubNodeReadOnly.ForeColor = System.Drawing.SystemColors.ControlDark;

                            tnSubNodeReadOnly = new Drepturi.TreeNodeEx("Poate sterge");
                            tnSubNodeReadOnly.Rights.ShowAcces = rights.ShowAcces;
                            tnSubNodeReadOnly.Checked = mr.PoateSterge;

                            if (!tnSubNodeReadOnly.Checked) tnSubNodeReadOnly.ForeColor = System.Drawing.Color.Crimson;

                            tnSubNode.Nodes.Add(tnSubNodeReadOnly);
                            if (!rights.ShowAcces) tnSubNodeReadOnly.ForeColor = System.Drawing.SystemColors.ControlDark;
                        }

                        tn.Nodes.Add(tnSubNode);
                    }

                    // Drop-down items recurse with the new node as parent, so the tree follows the
                    // menu's nesting.
                    if (tsi is ToolStripDropDownItem)
                    {
                        AddNodes(tnSubNode, (tsi as ToolStripDropDownItem).DropDownItems);
                    }
                }
            }
        }

        void SalveazaDrepturiMeniu(TreeNodeCollection tnCollection, FbCommand fbCommand, DataRowView drvOspatar)
        {
            foreach (Drepturi.TreeNodeEx tn in tnCollection)
            {
                // Nodes with an empty name or text are not saved, and neither are their children.
                if (tn.Name == string.Empty || tn.Text == string.Empty) continue;
                // The connection is opened for every node, because each nested call closes it when
                // it returns.
                Functions.OpenConnection(fbCommand.Connection);

                fbCommand.CommandText = "INSERT INTO ospatari_drepturi(cod_ospatar,meniu,acces,adauga,modifica,sterge) VALUES(" +
                    "@cod_ospatar," + "@meniu," +
                    Functions.BoolToInt(tn.Checked).ToString();
                // The same command is reused, so its parameters are cleared before each row.
                fbCommand.Parameters.Clear();
                fbCommand.Parameters.AddWithValue("@cod_ospatar", drvOspatar["cod"]);
                fbCommand.Parameters.AddWithValue("@meniu", tn.Name);

                if (tn.Rights.ShowAMS)
                {
                    fbCommand.CommandText = fbCommand.CommandText + "," + Functions.BoolToInt(tn.Nodes[0].Checked).ToString() + "," +
                        Functions.BoolToInt(tn.Nodes[1].Checked).ToString() + "," +
                        Functions.BoolToInt(tn.Nodes[2].Checked).ToString() + ")";
                }
                else fbCommand.CommandText = fbCommand.CommandText + ",0,0,0)";

                fbCommand.ExecuteNonQuery();

                SalveazaDrepturiMeniu(tn.Nodes, fbCommand, drvOspatar);
            }

            Functions.CloseConnection(fbCommand.Connection);
        }

        /// <summary>
        /// Clicking an option box puts the operators control into edit mode before the value
        /// changes.
        /// </summary>
        private void checkBox_MouseClick(object sender, MouseEventArgs e)
        {
            amsControlEx_Operatori.StartEdit();
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while _supressCheckedChanged is set are not written to the row.
            if (_supressCheckedChanged)
                return;

            // With a current row, the new check is written to it at once through its Checked
            // binding, not when the control is validated.
            if (!(bs_Ospatari.Current is DataRowView)) return;

            (sender as CheckBox).DataBindings["Checked"].WriteValue();
        }

        /// <summary>
        /// Nodes whose access cannot be changed refuse the check; any other check starts the edit
        /// first.
        /// </summary>
        private void treeView1_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (!((Drepturi.TreeNodeEx)e.Node).Rights.ShowAcces)
            {
                e.Cancel = true;

                return;
            }

            amsControlEx_Operatori.StartEdit();
        }


        /// <summary>
        /// Rows whose use flag is off are painted crimson on white, selected or not.
        /// </summary>
        private void extendedDataGridView_RequestCustomColor(CustomColorEventArgs e)
        {
            if (!Functions.ParseBoolObject(e.RowView["use"]))
            {
                e.DrawMode = DrawingMode.Row;
                e.DrawColor = System.Drawing.Color.White;
                e.SelectionForeColor = System.Drawing.Color.Crimson;
                e.ForeColor = System.Drawing.Color.Crimson;
            }
        }

        /// <summary>
        /// A hand over any cell shows that a click there toggles the row.
        /// </summary>
        private void extendedDataGridView_MouseMove(object sender, MouseEventArgs e)
        {
            DataGridViewEx dgv = sender as DataGridViewEx;

            if (dgv.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.Cell)
            {
                dgv.Cursor = Cursors.Hand;
            }
            else
            {
                dgv.Cursor = Cursors.Default;
            }
        }

        private void extendedDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row, index -1, are ignored.
            if (e.RowIndex < 0) return;

            amsControlEx_Operatori.StartEdit();

            var dgv = sender as DataGridView;
            DataRowView drv = dgv.Rows[e.RowIndex].DataBoundItem as DataRowView;

            // A click on any cell of the row toggles its use flag. Ending the edit on the row and
            // on the grid commits the change, and repainting the row applies the colour rule.
            drv["use"] = !Functions.ParseBoolObject(drv["use"]);
            drv.EndEdit();
            dgv.EndEdit();
            dgv.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// Asks before an operator is deleted; answering No cancels the delete.
        /// </summary>
        private void amsControlEx1_CustomDeleteMessage(ButtonClickEventArgs e)
        {
            if (Form_MessageBox.Show("Sunteti sigur ca doriti sa stergeti utilizatorul selectat?",
                                         globalShare.messageBoxTitle,
                                         Form_MessageBox.MessageBoxButtons.YesNo,
                                         ESVGImage.Alert, System.Drawing.Color.Crimson) == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;
                return;
            }

            e.Cancel = false;
        }

        /// <summary>
        /// Sets the use flag of every management unit to the box's state, then repaints so the
        /// colours follow.
        /// </summary>
        private void chk_CheckAllGestiuni_Click(object sender, EventArgs e)
        {
            amsControlEx_Operatori.StartEdit();

            foreach (DataRowView drvGestiune in gestiuniSetariBindingSource)
            {
                drvGestiune["use"] = chk_CheckAllGestiuni.Checked;
                drvGestiune.EndEdit();
            }

            extendedDataGridView_AccesGestiuni.Refresh();
        }

        /// <summary>
        /// The first key pressed outside edit mode starts the edit and turns off masking ('\0'
        /// means no password character), so the code read in is visible.
        /// </summary>
        private void txt_CardAcces_KeyDown(object sender, KeyEventArgs e)
        {
            if (!amsControlEx_Operatori.InEditMode)
            {
                amsControlEx_Operatori.StartEdit();
                txt_CardAcces.PasswordChar = '\0';
                txt_CardAcces.Focus();
            }
        }
        /// <summary>
        /// Presets the operator's options when a type is chosen: Administrator and SefSala get
        /// nearly every option, Ospatar a small set, and any other type, such as Custom, keeps its
        /// values. Administrator differs from SefSala only in START_RESTAURANT 0, MODIFICA_PRET 1
        /// and ANULEAZA_COMANDA_INCASATA 1.
        /// </summary>
        private void Column_TipUtilizator_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRowView drv = bs_Ospatari.Current as DataRowView;

            switch (drv["tip"].ToString())
            {
                case "Administrator":
                    drv["START_RESTAURANT"] = 0;
                    drv["END_RESTAURANT"] = 1;
                    drv["END_PROGRAM"] = 1;
                    drv["ACCES_MESE"] = 1;
                    drv["VINDE_ARTICOL"] = 1;
                    drv["STORNEAZA_ARTICOL"] = 1;
                    drv["ANULEAZA_ARTICOL"] = 1;
                    drv["ANULEAZA_COMANDA"] = 1;
                    drv["DISCOUNT_ADAOS"] = 1;
                    drv["BON_FISCAL"] = 1;
                    drv["BON_FISCAL2"] = 1;
                    drv["GENEREAZA_FACTURA"] = 1;
                    drv["ISTORIC_FULL"] = 1;
                    drv["START_LIVRARI"] = 0;
                    drv["MODIFICA_PRET"] = 1;
                    drv["CASH_IN"] = 1;
                    drv["CASH_OUT"] = 1;
                    drv["RAPORT_Z"] = 1;
                    drv["ANULEAZA_COMANDA_INCASATA"] = 1;
                    drv["TRANSFERA_PRODUSE"] = 1;
                    drv["TRANSFERA_COMANDA"] = 1;
                    drv["PRINT_COMANDA_FERMA2"] = 1;
                    drv["PRINT_NOTA_PLATA"] = 1;
                    drv["POATE_INCASA_COMANDA"] = 1;
                    drv["AUTO_LOGOFF_ON_EXIT_TABLE"] = 0;
                    drv["POATE_INCASA_PE_PROTOCOL"] = 1;

                    drv["ACCES_TOTAL_MESE"] = 1;

                    drv["ISTORIC_MASA"] = 1;
                    drv["PRINT_RAPORT_INCASARI"] = 1;

                    drv["DEPASIRE_PLAFON_BF"] = 1;
                    drv["ALTE_MODALITATI_PLATA"] = 1;

                    drv["CHECKIN_ALTA_ZI"] = 1;
                    drv["DOUBLE_CHECKIN"] = 1;
                    drv["POATE_VINDE_FRACTIONAT"] = 1;

                    break;
                case "SefSala":
                    drv["START_RESTAURANT"] = 1;
                    drv["END_RESTAURANT"] = 1;
                    drv["END_PROGRAM"] = 1;
                    drv["ACCES_MESE"] = 1;
                    drv["VINDE_ARTICOL"] = 1;
                    drv["STORNEAZA_ARTICOL"] = 1;
                    drv["ANULEAZA_ARTICOL"] = 1;
                    drv["ANULEAZA_COMANDA"] = 1;
                    drv["DISCOUNT_ADAOS"] = 1;
                    drv["BON_FISCAL"] = 1;
                    drv["BON_FISCAL2"] = 1;
                    drv["GENEREAZA_FACTURA"] = 1;
                    drv["ISTORIC_FULL"] = 1;
                    drv["START_LIVRARI"] = 0;
                    drv["MODIFICA_PRET"] = 0;
                    drv["CASH_IN"] = 1;
                    drv["CASH_OUT"] = 1;
                    drv["RAPORT_Z"] = 1;
                    drv["ANULEAZA_COMANDA_INCASATA"] = 0;
                    drv["TRANSFERA_PRODUSE"] = 1;
                    drv["TRANSFERA_COMANDA"] = 1;
                    drv["PRINT_COMANDA_FERMA2"] = 1;
                    drv["PRINT_NOTA_PLATA"] = 1;
                    drv["POATE_INCASA_COMANDA"] = 1;
                    drv["AUTO_LOGOFF_ON_EXIT_TABLE"] = 0;
                    drv["POATE_INCASA_PE_PROTOCOL"] = 1;

                    drv["ACCES_TOTAL_MESE"] = 1;

                    drv["ISTORIC_MASA"] = 1;
                    drv["PRINT_RAPORT_INCASARI"] = 1;

                    drv["DEPASIRE_PLAFON_BF"] = 1;
                    drv["ALTE_MODALITATI_PLATA"] = 1;

                    drv["CHECKIN_ALTA_ZI"] = 1;
                    drv["DOUBLE_CHECKIN"] = 1;
                    drv["POATE_VINDE_FRACTIONAT"] = 1;

                    break;
                case "Ospatar":
                    // Ospatar is the only type given AUTO_LOGOFF_ON_EXIT_TABLE 1.
                    drv["START_RESTAURANT"] = 1;
                    drv["END_RESTAURANT"] = 0;
                    drv["END_PROGRAM"] = 0;
                    drv["ACCES_MESE"] = 0;
                    drv["VINDE_ARTICOL"] = 1;
                    drv["STORNEAZA_ARTICOL"] = 0;
                    drv["ANULEAZA_ARTICOL"] = 0;
                    drv["ANULEAZA_COMANDA"] = 0;
                    drv["DISCOUNT_ADAOS"] = 0;
                    drv["BON_FISCAL"] = 1;
                    drv["BON_FISCAL2"] = 0;
                    drv["GENEREAZA_FACTURA"] = 1;
                    drv["ISTORIC_FULL"] = 0;
                    drv["START_LIVRARI"] = 0;
                    drv["MODIFICA_PRET"] = 0;
                    drv["CASH_IN"] = 0;
                    drv["CASH_OUT"] = 0;
                    drv["RAPORT_Z"] = 0;
                    drv["ANULEAZA_COMANDA_INCASATA"] = 0;
                    drv["TRANSFERA_PRODUSE"] = 0;
                    drv["TRANSFERA_COMANDA"] = 0;
                    drv["PRINT_COMANDA_FERMA2"] = 0;
                    drv["PRINT_NOTA_PLATA"] = 1;
                    drv["POATE_INCASA_COMANDA"] = 1;
                    drv["AUTO_LOGOFF_ON_EXIT_TABLE"] = 1;
                    drv["POATE_INCASA_PE_PROTOCOL"] = 0;

                    drv["ACCES_TOTAL_MESE"] = 0;

                    drv["ISTORIC_MASA"] = 1;
                    drv["PRINT_RAPORT_INCASARI"] = 1;

                    drv["DEPASIRE_PLAFON_BF"] = 0;
                    drv["ALTE_MODALITATI_PLATA"] = 0;

                    drv["CHECKIN_ALTA_ZI"] = 0;
                    drv["DOUBLE_CHECKIN"] = 0;
                    drv["POATE_VINDE_FRACTIONAT"] = 0;

                    break;
            }

            // The start mode of the type shows on its options, which Salveaza reads.
            radioButton_Normal.Checked = true;
            // For Administrator both start flags are 0, so Normal stays checked; for SefSala
            // START_RESTAURANT is 1, so Restaurant is checked.
            radioButton_Restaurant.Checked = Functions.ParseBoolObject(drv["start_restaurant"]);
            radioButton_Livrari.Checked = Functions.ParseBoolObject(drv["start_livrari"]);
            // The tree is rebuilt so that the menu rights follow the new type's rules in AddNodes.
            RefreshDrepturi();
        }

        /// <summary>
        /// DataGridView reuses its editing control, so the handler is removed before it is added,
        /// which keeps it attached only once.
        /// </summary>
        private void extendedDataGridView_Ospatari_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewComboBoxExEditingControl)
            {
                (e.Control as DataGridViewComboBoxExEditingControl).SelectionChangeCommitted -= Column_TipUtilizator_SelectionChangeCommitted;
                (e.Control as DataGridViewComboBoxExEditingControl).SelectionChangeCommitted += Column_TipUtilizator_SelectionChangeCommitted;
            }
        }

        /// <summary>
        /// Changes the current operator's password. The new entry must not be empty and must match
        /// its repeat, and anyone but an Administrator must also give the old password. Passwords
        /// are trimmed and lower-cased before encryption and stored with a leading '#', so the old
        /// one is checked by encrypting the typed text the same way and comparing the results.
        /// </summary>
        private void btn_SchimbaParola_Click(object sender, EventArgs e)
        {
            if (Functions.IsNullOrEmpty(txt_ParolaNoua.Text) || txt_ParolaNoua.Text != txt_RepetaParola.Text)
            {
                Form_MessageBox.Show("Introduceti o parola valida.",
                          globalShare.messageBoxTitle,
                          Form_MessageBox.MessageBoxButtons.OK,
                          ESVGImage.Cross);
                return;
            }

            DataRowView row = bs_Ospatari.Current as DataRowView;

            if (globalShare.currentUser.Tip != TipUser.Administrator)
            {
                if ("#" + ControlLibrary2015.EncryptionHelper.EncryptStringAES(txt_ParolaVeche.Text.Trim().ToLower(), globalShare.passSecret) != row["parola"].ToString())
                {
                    Form_MessageBox.Show("Parola veche nu este valida.",
                          globalShare.messageBoxTitle,
                          Form_MessageBox.MessageBoxButtons.OK,
                          ESVGImage.Cross);
                    return;
                }
            }

            var cmd = globalShare.GetDataConnectionServer(true).CreateCommand();

            string parolaCriptata = "#" + ControlLibrary2015.EncryptionHelper.EncryptStringAES(txt_ParolaNoua.Text.Trim().ToLower(), globalShare.passSecret);

            cmd.CommandText = @"UPDATE ospatari SET parola = @parola WHERE cod=@cod";
            cmd.Parameters.Add("@parola", FbDbType.VarChar).Value = parolaCriptata;
            cmd.Parameters.Add("@cod", FbDbType.VarChar).Value = row["cod"];

            try
            {
                Functions.OpenConnection(cmd);

                cmd.ExecuteNonQuery();

                // After the update the row takes the new value, and AcceptChanges marks it
                // unchanged so no pending edit is left on it.
                row["parola"] = parolaCriptata;
                row.EndEdit();
                ds_Data.OSPATARI.AcceptChanges();

                Form_MessageBox.Show("Parola a fost schimbata.",
                          ESVGImage.Check);
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                // An error that names IDX_OSPATARI_PAROLA gets its own message and sends the user
                // back to the emptied password page.
                if (message.Contains("IDX_OSPATARI_PAROLA"))
                {
                    message = "Parola invalida! Alegeti o alta parola.";
                    txt_ParolaNoua.Text = string.Empty;
                    txt_RepetaParola.Text = string.Empty;
                    tabControlCustom1.SelectedTab = tabPagePanel_Parola;
                    txt_ParolaNoua.Focus();
                }

                Form_MessageBox.Show(message,
                          globalShare.messageBoxTitle,
                          Form_MessageBox.MessageBoxButtons.OK,
                          ESVGImage.Cross);
            }
            finally
            {
                // Both new-password boxes are emptied and the connection is closed, whatever the
                // outcome.
                txt_ParolaNoua.Text = "";
                txt_RepetaParola.Text = "";
                Functions.CloseConnection(cmd);
            }
        }


        private void txt_ParolaNoua_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Colours a node after its check changes: black when checked, red when not.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked)
                e.Node.ForeColor = System.Drawing.Color.Black;
            else e.Node.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Disposes the designer's components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
