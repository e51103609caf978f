/*
 * Shows the article groups from the Firebird tables in a grid sorted by prioritate, and lets the
 * user set a default gestiune for each group, open an image or settings popup, and move groups up
 * or down. The two DS_Data tables are the state the handlers share: CitesteNomenclatoare refills
 * them on load, after a sync, and after a failed move. A move rewrites the dotted prioritate
 * strings of the chosen group, its subgroups and the neighbour it swaps with. Each changed row is
 * written to the database at once through UpdatePrioritate. The bs_ArticoleGrupe sort then moves
 * the rows in the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using ControlLibrary2015;
using ControlLibrary2015.Datagrids;
using System.Data.Odbc;
using ControlLibrary2015.Datagrids.Classes;
using ControlLibrary2015.PopupControl;
using ControlLibrary2015.Forms;
using ControlLibrary2015.UserControls;
using BaseLine.Classes;
using BaseLine.UserControls;
using System.Linq;

namespace BaseLine.Forms
{
    public partial class Form_Grupe : ControlLibrary2015.Forms.Form_BaseEx
    {
        /// <summary>
        /// Sets the image column's NullValue after InitializeComponent. Rows with no image then
        /// show the placeholder, because CellFormatting leaves those cells untouched.
        /// </summary>
        public Form_Grupe()
        {
            InitializeComponent();

            this.helpProvider.HelpNamespace = globalShare.GetHelpNamespace();
            Column_Imagine.DefaultCellStyle.NullValue = globalShare.NO_IMAGE_PLACEHOLDER;
        }

        /// <summary>
        /// Loads both tables before the form is shown. It hides the Specificatii column when
        /// globalShare.ProductName equals one particular product value.
        /// </summary>
        private void Form_Grupe_Load(object sender, EventArgs e)
        {
            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();
            CitesteNomenclatoare();
            if (globalShare.ProductName == "MarketLine")
            {
                Column_Specificatii.Visible = false;
            }
        }

        /// <summary>
        /// Refills the lookup of gestiuni and then the group list, clearing each table first so a
        /// reload does not keep stale rows. Load, the sync button and a failed move all call it.
        /// </summary>
        private void CitesteNomenclatoare()
        {
            this.ds_Data.GESTIUNI_SETARI.Clear();
            this.ds_Data.ARTICOLE_GRUPE.Clear();
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer(true));
            // A row with all four fields blank goes in before the database rows, so it appears
            // among the choices of the gestiune combo column, which is bound to this table.
            this.ds_Data.GESTIUNI_SETARI.AddGESTIUNI_SETARIRow("", "", "", "");
            fbCommand.CommandText = "SELECT * from gestiuni_setari";
            ControlLibrary2015.Functions.OpenConnection(fbCommand.Connection);
            // With LoadOption.Upsert, a reader row whose primary key matches a row already in the
            // table updates that row. Any other reader row is added as a new row.
            this.ds_Data.GESTIUNI_SETARI.Load(fbCommand.ExecuteReader(), LoadOption.Upsert);
            ControlLibrary2015.Functions.CloseConnection(fbCommand.Connection);

            // nr_articole is a constant 0 in every row. The ORDER BY puts the rows in the same
            // prioritate order that bs_ArticoleGrupe sorts by.
            fbCommand.CommandText = @"SELECT ag.cod
                                    , ag.denumire
                                    , ag.prioritate
                                    , ag.font
                                    , ag.buttoncolor
                                    , ag.forecolor
                                    , ag.bordercolor
                                    , ag.imagine
                                    , ag.cod_gestiune
                                    , ag.denumire_gestiune
                                    , 0 as nr_articole
                                    FROM articole_grupe ag
                                    ORDER BY prioritate, denumire";
            fbCommand.Parameters.Add("@cod_ospatar", FbDbType.VarChar).Value = globalShare.currentUser.Cod;
            ControlLibrary2015.Functions.OpenConnection(fbCommand);
            this.ds_Data.ARTICOLE_GRUPE.Load(fbCommand.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(fbCommand);
            // With no groups, the docked no-data label is raised over the grid and the toolbar.
            // Otherwise the label is hidden.
            if (this.ds_Data.ARTICOLE_GRUPE.Count == 0)
                this.lbl_NoData.BringToFront();
            else
                this.lbl_NoData.Visible = false;
        }

        /// <summary>
        /// Saves the gestiune chosen for the edited group. e.Data is the row being saved; its
        /// cod_gestiune and denumire_gestiune are copied from the current row of
        /// gESTIUNISETARIBindingSource, the binding source behind the combo's drop-down. A database
        /// error is shown in a message box and the handler returns.
        /// </summary>
        private void amsControlEx1_SaveData(ControlLibrary2015.UserControlsOld.SaveDataEventArgs e)
        {
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer(true));
            e.Data["cod_gestiune"] = (gESTIUNISETARIBindingSource.Current as DataRowView)["cod_gestiune"];
            e.Data["denumire_gestiune"] = (gESTIUNISETARIBindingSource.Current as DataRowView)["denumire_gestiune"];
            fbCommand.CommandText = "UPDATE articole_grupe SET cod_gestiune=@cod_gestiune,denumire_gestiune=@denumire_gestiune WHERE cod=@cod";
            fbCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = e.Data["cod_gestiune"];
            fbCommand.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = e.Data["denumire_gestiune"];
            fbCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = e.Data["cod"];
            try
            {
                ControlLibrary2015.Functions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                ControlLibrary2015.Functions.CloseConnection(fbCommand.Connection);
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, ESVGImage.Error);
                return;
            }
        }

        /// <summary>
        /// Runs for every painted cell. It fills the Specificatii button text per row and turns
        /// stored image bytes into thumbnails.
        /// </summary>
        private void extendedDataGridView_Grupe_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == Column_Specificatii.Index))
            {
                DataRowView drvArticolGrup = extendedDataGridView_Grupe.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (drvArticolGrup == null)
                    return;
                // A cod containing a dot marks a subgroup. Its Specificatii cell is blanked, the
                // button is hidden and the cell is made read-only, so only top-level groups get
                // the button.
                if (drvArticolGrup["cod"].ToString().Trim().Contains("."))
                {
                    extendedDataGridView_Grupe[e.ColumnIndex, e.RowIndex].Value = "";
                    ((extendedDataGridView_Grupe[Column_Specificatii.Index, e.RowIndex]) as DataGridViewButtonCellEx).HideButton = true;
                    extendedDataGridView_Grupe[Column_Specificatii.Index, e.RowIndex].ReadOnly = true;
                    return;
                }
                extendedDataGridView_Grupe[e.ColumnIndex, e.RowIndex].Value = "Specificatii";
            }


            if (e.ColumnIndex == Column_Imagine.Index)
            {
                DataRowView drvArticolGrup = extendedDataGridView_Grupe.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (drvArticolGrup == null)
                    return;
                // Null or empty image data keeps e.Value as it is, so the column's NullValue
                // placeholder is drawn.
                if (Functions.IsNullOrEmpty(drvArticolGrup["imagine"]))
                {
                    return;
                }
                // Converts the byte array to an image and scales it to 32×32 for the 40-pixel-high
                // rows.
                e.Value = Functions.ResizeImage(Functions.ImageFromByte(e.Value), 32, 32);
            }
        }

        /// <summary>
        /// Opens the extra-settings form as a maximized child of the main MDI form.
        /// </summary>
        private void toolStripButton_SetariSuplimentare_Click(object sender, EventArgs e)
        {
            Form_GrupeSetari frm = new Form_GrupeSetari();
            frm.MdiParent = globalShare.MainForm;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// Runs the same gestiune update as amsControlEx1_SaveData, for the SaveDataEventArgs type
        /// of the newer UserControls namespace.
        /// </summary>
        private void amsControl1_SaveData(ControlLibrary2015.UserControls.SaveDataEventArgs e)
        {
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer(true));
            e.Data["cod_gestiune"] = (gESTIUNISETARIBindingSource.Current as DataRowView)["cod_gestiune"];
            e.Data["denumire_gestiune"] = (gESTIUNISETARIBindingSource.Current as DataRowView)["denumire_gestiune"];
            fbCommand.CommandText = "UPDATE articole_grupe SET cod_gestiune=@cod_gestiune,denumire_gestiune=@denumire_gestiune WHERE cod=@cod";
            fbCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = e.Data["cod_gestiune"];
            fbCommand.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = e.Data["denumire_gestiune"];
            fbCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = e.Data["cod"];
            try
            {
                ControlLibrary2015.Functions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                ControlLibrary2015.Functions.CloseConnection(fbCommand.Connection);
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, ESVGImage.Error);
                return;
            }
        }

        /// <summary>
        /// Dispatches grid clicks. The sus and jos columns reorder groups, and the image and
        /// settings columns open a ProprietatiGrupa popup for the clicked group.
        /// </summary>
        private void extendedDataGridView_Grupe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (index −1) and clicks while the toolbar is in edit mode are
            // ignored.
            if (e.RowIndex < 0 || amsControlEx1.InEditMode)
            {
                return;
            }
            // The clicked group is read from bs_ArticoleGrupe.Current, which the grid has already
            // moved to the clicked row.
            DataRowView drvGrupaSelectata = bs_ArticoleGrupe.Current as DataRowView;
            if (e.ColumnIndex == Column_UP.Index || e.ColumnIndex == Column_DOWN.Index)
            {
                try
                {
                    // A prioritate is a dotted string with one zero-padded four-digit segment per
                    // level, for example "0003" for a top-level group and "0003.0002" for its
                    // second subgroup.
                    string prioritateGrupaSelectata = drvGrupaSelectata["prioritate"].ToString().Trim();
                    string prioritateGrupaNoua = "";
                    string codGrupa = drvGrupaSelectata["cod"].ToString().Trim();
                    // "-1" marks a group with no priority yet, and the cod is used in its place.
                    // For top-level cod "7", the number parsed below is 7.
                    if (prioritateGrupaSelectata == "-1")
                    {
                        prioritateGrupaSelectata = codGrupa;
                    }
                    string codPrefixGrupaPrincipala = "";
                    string codGrupaPrincipala = "";
                    int numarGrupeDeAcelasiNivel = 0;
                    // For subgroup "5.2", the parent cod is "5". The prefix is the parent's
                    // prioritate plus a dot, for example "0003.", or "5." if the parent's
                    // prioritate is "-1". The prefix is stripped before the last segment is
                    // parsed.
                    if (codGrupa.Contains("."))
                    {
                        codGrupaPrincipala = codGrupa.Substring(0, codGrupa.LastIndexOf('.'));
                        codPrefixGrupaPrincipala = bs_ArticoleGrupe.Cast<DataRowView>().Where(drvGrupaMare => drvGrupaMare["cod"].ToString().Trim() == codGrupaPrincipala).Select(drvGrupaMare => drvGrupaMare["prioritate"].ToString().Trim()).DefaultIfEmpty(codGrupaPrincipala).FirstOrDefault();
                        if (codPrefixGrupaPrincipala == "-1")
                        {
                            codPrefixGrupaPrincipala = codGrupaPrincipala.Trim();
                        }
                        codPrefixGrupaPrincipala = codPrefixGrupaPrincipala.Trim() + ".";
                    }
                    if (e.ColumnIndex == Column_UP.Index)
                    {
                        // Decrements the last segment, never below 1. For "0003.0002", the prefix
                        // "0003." is stripped and 2−1=1 gives "0003.0001". A group already at
                        // "0001" stays at "0001".
                        prioritateGrupaNoua = codPrefixGrupaPrincipala.Trim() + VFP.PADL(Math.Max(int.Parse(prioritateGrupaSelectata.Substring(codPrefixGrupaPrincipala.Length)) - 1, 1).ToString().Trim(), 4, '0');
                    }
                    if (e.ColumnIndex == Column_DOWN.Index)
                    {
                        // Counts the groups on the same level as the upper bound for moving down.
                        // For a subgroup, this counts rows whose cod starts with the parent cod,
                        // other than the parent itself. For a top-level group, it counts rows with
                        // no dot in cod.
                        numarGrupeDeAcelasiNivel = bs_ArticoleGrupe.Cast<DataRowView>()
                            .Where(drvArticolGrupa =>
                                drvArticolGrupa["cod"].ToString().Trim() != codGrupaPrincipala &&
                                    (codGrupa.Contains(".") ?
                                             drvArticolGrupa["cod"].ToString().StartsWith(codGrupaPrincipala) :
                                             !drvArticolGrupa["cod"].ToString().Contains("."))
                                 ).Count();
                        // Increments the last segment, capped at that count. With 4 top-level
                        // groups, "0004" stays "0004" and "0002" becomes "0003".
                        prioritateGrupaNoua = codPrefixGrupaPrincipala.Trim() + VFP.PADL(Math.Min(int.Parse(prioritateGrupaSelectata.Substring(codPrefixGrupaPrincipala.Length)) + 1, numarGrupeDeAcelasiNivel).ToString(), 4, '0');
                    }
                    drvGrupaSelectata["prioritate"] = prioritateGrupaNoua;
                    int j;
                    // Applies the move to the other rows. For example, moving group "5" from
                    // "0003" up to "0002" changes three kinds of row: the children of "5" take the
                    // new prefix, the group holding "0002" takes "0003", and that group's children
                    // follow it.
                    foreach (DataRowView drvGrupa in bs_ArticoleGrupe)
                    {
                        if (drvGrupa["cod"].ToString().Trim() == codGrupa)
                        {
                            continue;
                        }
                        // The group's own descendants keep their tail and get the new prefix.
                        // "0003.0001" becomes "0002" + ".0001". This branch is tested first, so
                        // these rows are never also taken for the swapped neighbour.
                        if (drvGrupa["cod"].ToString().Trim().StartsWith(codGrupa + "."))
                        {
                            drvGrupa["prioritate"] = prioritateGrupaNoua + drvGrupa["prioritate"].ToString().Substring(prioritateGrupaSelectata.Length).Trim();
                            drvGrupa.EndEdit();
                            // Each row is written at once, with no transaction. A failure partway
                            // leaves the database partly reordered; the move then stops and the
                            // list is reloaded from the database.
                            UpdatePrioritate(drvGrupa);
                            continue;
                        }
                        else if (drvGrupa["prioritate"].ToString().Trim() == prioritateGrupaNoua)
                        {
                            // The neighbour that held the target prioritate takes the moved
                            // group's old value, so the two swap places.
                            drvGrupa["prioritate"] = prioritateGrupaSelectata.Trim();
                            drvGrupa.EndEdit();
                            UpdatePrioritate(drvGrupa);
                            continue;
                        }
                        else if (drvGrupa["prioritate"].ToString().Trim().StartsWith(prioritateGrupaNoua + "."))
                        {
                            // The neighbour's descendants get the old prefix. The tail is cut at
                            // the old prioritate's length, which equals the new one's length
                            // because both end in a four-digit segment.
                            drvGrupa["prioritate"] = prioritateGrupaSelectata + drvGrupa["prioritate"].ToString().Substring(prioritateGrupaSelectata.Length);
                            drvGrupa.EndEdit();
                            UpdatePrioritate(drvGrupa);
                            continue;
                        }
                    }

                    // The moved group is committed and written last, after all rows that depend on
                    // its old value have been rewritten.
                    drvGrupaSelectata.EndEdit();
                    UpdatePrioritate(drvGrupaSelectata);

                    //pozitioneaza cursorul pe locul unde a fost mutat
                    j = bs_ArticoleGrupe.Find("cod", codGrupa);
                    // Find looks the group up by cod because the sort has moved it. Setting
                    // Position makes its row current again.
                    bs_ArticoleGrupe.Position = j;
                    Rectangle screenRectangle = extendedDataGridView_Grupe.GetCellDisplayRectangle(extendedDataGridView_Grupe.CurrentCell.ColumnIndex, extendedDataGridView_Grupe.CurrentCell.RowIndex, true);
                    screenRectangle = extendedDataGridView_Grupe.RectangleToScreen(screenRectangle);
                    // Moves the mouse pointer to the centre of the current cell, so the pointer
                    // stays on the moved row's sus/jos button and repeated clicks keep moving the
                    // same group.
                    Cursor.Position = new System.Drawing.Point(screenRectangle.X + (screenRectangle.Width / 2), screenRectangle.Y + (screenRectangle.Height / 2));
                }
                catch (FbException ex)
                {
                    // A database failure can leave only some rows rewritten. Reloading brings the
                    // grid back in line with what was actually stored.
                    Form_MessageBox.Show(ex.Message, ESVGImage.Error);
                    CitesteNomenclatoare();
                    return;
                }
                catch (Exception)
                {
                }
            }
            // Opens the group's property editor in a resizable popup beside the clicked cell,
            // limited to the size of the primary screen.
            if (e.ColumnIndex == Column_Imagine.Index)
            {
                BaseLine.UserControls.ProprietatiGrupa imageBoxImagine = new BaseLine.UserControls.ProprietatiGrupa(drvGrupaSelectata.Row);

                Popup prw = new Popup(imageBoxImagine);
                prw.Resizable = true;
                prw.MaximumSize = Screen.PrimaryScreen.Bounds.Size;
                Rectangle screenRectangle = extendedDataGridView_Grupe.GetCellDisplayRectangle(extendedDataGridView_Grupe.CurrentCell.ColumnIndex, extendedDataGridView_Grupe.CurrentCell.RowIndex, true);
                screenRectangle = extendedDataGridView_Grupe.RectangleToScreen(screenRectangle);
                prw.Show(screenRectangle.Right, screenRectangle.Top);
                return;
            }

            // Opens the same editor for the settings column, with the button colour and text
            // colour panels also shown.
            if (e.ColumnIndex == Column_Setari.Index)
            {
                BaseLine.UserControls.ProprietatiGrupa imageBoxSetari = new BaseLine.UserControls.ProprietatiGrupa(drvGrupaSelectata.Row);

                imageBoxSetari.panel_CuloareButon.Visible = true;
                imageBoxSetari.panel_CuloareText.Visible = true;

                Popup prw = new Popup(imageBoxSetari);
                prw.Resizable = true;
                prw.MaximumSize = Screen.PrimaryScreen.Bounds.Size;
                Rectangle screenRectangle = extendedDataGridView_Grupe.GetCellDisplayRectangle(extendedDataGridView_Grupe.CurrentCell.ColumnIndex, extendedDataGridView_Grupe.CurrentCell.RowIndex, true);
                screenRectangle = extendedDataGridView_Grupe.RectangleToScreen(screenRectangle);
                prw.Show(screenRectangle.Right, screenRectangle.Top);
            }

        }

        /// <summary>
        /// Stores the row's image bytes by cod. On success the row's edit is committed; on failure
        /// it is cancelled so the pending image change is dropped. The connection is closed in
        /// every case.
        /// </summary>
        private void UpdateImagine(DataRow drGrupa)
        {
            FbCommand fbCommand = globalShare.GetDataConnectionServer(true).CreateCommand();
            fbCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = drGrupa["cod"];
            fbCommand.Parameters.Add("@imagine", FbDbType.Binary).Value = drGrupa["imagine"];
            fbCommand.CommandText = "UPDATE articole_grupe set imagine=@imagine where cod=@cod";
            try
            {
                ControlLibrary2015.Functions.OpenConnection(fbCommand);
                fbCommand.ExecuteNonQuery();
                drGrupa.EndEdit();
            }
            catch (Exception)
            {
                drGrupa.CancelEdit();
                return;
            }
            finally
            {
                ControlLibrary2015.Functions.CloseConnection(fbCommand);
            }
        }

        /// <summary>
        /// Writes one row's current prioritate by cod. Errors are rethrown so that CellClick's
        /// FbException handler can show them and reload. The connection is still closed in finally.
        /// </summary>
        private void UpdatePrioritate(DataRowView drvGrupa)
        {
            FbCommand fbCommand = globalShare.GetDataConnectionServer(true).CreateCommand();
            fbCommand.CommandText = "UPDATE articole_grupe SET prioritate=@prioritate WHERE cod=@cod";
            fbCommand.Parameters.Add("@prioritate", FbDbType.VarChar).Value = drvGrupa["prioritate"];
            fbCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = drvGrupa["cod"];
            try
            {
                ControlLibrary2015.Functions.OpenConnection(fbCommand);
                fbCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                ControlLibrary2015.Functions.CloseConnection(fbCommand);
            }
        }

        /// <summary>
        /// Sets e.Cancel when the current cell is in the sus or jos column. amsControlEx1 then
        /// stops its own handling of that button click, and those cells act only through CellClick.
        /// </summary>
        private void amsControlEx1_GridButtonClick(ControlLibrary2015.UserControlsOld.ButtonClickEventArgs e)
        {
            
            if (extendedDataGridView_Grupe.CurrentCell.ColumnIndex == Column_UP.Index || extendedDataGridView_Grupe.CurrentCell.ColumnIndex == Column_DOWN.Index)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Runs globalShare's data sync and then reloads both tables, so newly synced groups and
        /// gestiuni appear at once.
        /// </summary>
        private void toolStripButton_SincronizeazasDate_Click(object sender, EventArgs e)
        {
            globalShare.SincronizeazaDateSaga(true);
            CitesteNomenclatoare();
        }
    }
}
