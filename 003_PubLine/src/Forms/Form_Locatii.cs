/*
 * Shows the rows of the locatii table whose tip equals the value given to the constructor, and
 * saves every change straight back to the Firebird database. The constructor picks the variant. A
 * value of 0 keeps the serving-spaces title, and any other value switches the title and the help
 * keyword. Load fills the LOCATII table of the dataset and enables the add, edit and delete
 * buttons from the user's rights. Handlers for the toolbar control's events preset new rows, check
 * names, confirm deletes and, in SaveData, run a DELETE or an UPDATE OR INSERT. Grid handlers load
 * an image from a file, clear it with the Delete key and draw stored bytes as 16x16 thumbnails.
 */
using System;
using System.Windows.Forms;

namespace PubLine.Forms
{
    public partial class Form_Locatii : Form
    {
        /// <summary>
        /// The type value held in the tip column. It filters the load query and is written into
        /// every new row.
        /// </summary>
        private int _tip = 0;
        public Form_Locatii(int tip)
        {
            InitializeComponent();
            _tip = tip;
            // Only 0 keeps the designer's help keyword "320". Any other value switches it to
            // "650".
            if (_tip == 0)
            {
                this.Text = "Spatii servire";
            }
            else
            {
                this.helpProvider.SetHelpKeyword(this, "650");
                this.Text = "Spatii cazare";
            }
        }

        private void Form_Locatii_Load(object sender, EventArgs e)
        {
            this.helpProvider.HelpNamespace = BaseLine.Classes.globalShare.GetHelpNamespace();
            // _tip is an int, so the concatenated filter is a plain number. The query reads every
            // column of the matching rows.
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM locatii where tip=" + _tip.ToString(), BaseLine.Classes.globalShare.GetDataConnectionServer());
            ControlLibrary2005.Functions.CommonFunctions.OpenConnection(cmd.Connection);
            // DataTable.Load copies the reader's rows into LOCATII, which the binding source feeds
            // to the grid.
            this.dS_Data.LOCATII.Load(cmd.ExecuteReader());
            ControlLibrary2005.Functions.CommonFunctions.CloseConnection(cmd.Connection);

            BaseLine.Classes.Drept drept = null;
            // Rights are looked up by the Name of the main window menu item for this variant, so
            // each type has its own add, edit and delete permissions.
            if (_tip == 0)
                drept = BaseLine.Classes.globalShare.currentUser.GetDrepturi(PubLine.Classes.global.frmMain.toolStripMenuItem_SpatiiDeServire.Name);
            else
                drept = BaseLine.Classes.globalShare.currentUser.GetDrepturi(PubLine.Classes.global.frmMain.toolStripMenuItem_SpatiiCazare.Name);

            this.amsControlEx1.EnableAddButton = drept.PoateAdauga;
            this.amsControlEx1.EnableEditButton = drept.PoateModifica;
            this.amsControlEx1.EnableDeleteButton = drept.PoateSterge;
        }

        private void amsControlEx1_GridButtonClick(ControlLibrary2005.UserControls.ButtonClickEventArgs e)
        {
            if (e.Operatie == ControlLibrary2005.UserControls.AMSGridViewOperation.Add)
            {
                // A new row starts with the next code from GetNextValue over cod in locatii, an
                // empty name, no image and the type as text. For example, _tip 1 gives "1".
                e.Data["cod"] = BaseLine.Classes.globalShare.GetNextValue("cod", "locatii");
                e.Data["nume"] = string.Empty;
                e.Data["imagine"] = null;
                e.Data["tip"] = _tip.ToString();
            }
        }

        private void amsControlEx1_SaveData(ControlLibrary2005.UserControls.SaveDataEventArgs e)
        {
            if (e.Type == ControlLibrary2005.UserControls.AMSGridViewState.Add)
            {
                // An added row whose cod is still empty gets a code here, so the insert never
                // sends an empty key.
                if (e.Data["cod"].ToString() == string.Empty)
                    e.Data["cod"] = BaseLine.Classes.globalShare.GetNextValue("cod", "locatii");
            }

            string cod = e.Data["cod"].ToString();
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("", BaseLine.Classes.globalShare.GetDataConnectionServer());
            if (e.Operatie == ControlLibrary2005.UserControls.AMSGridViewOperation.Delete)
            {
                cmd.CommandText = "DELETE from locatii where cod=@cod";
                cmd.Parameters.Add("@cod", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = cod;
            }
            else
            {
                // In Firebird, MATCHING(cod) updates the row with that cod if one exists and
                // otherwise inserts it, so one statement serves both add and edit.
                cmd.CommandText = "UPDATE OR INSERT into locatii(cod,nume,imagine,tip) VALUES(@cod,@nume,@imagine,@tip) MATCHING(cod)";
                cmd.Parameters.Add("@cod", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = cod;
                cmd.Parameters.Add("@nume", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = e.Data["nume"];
                cmd.Parameters.Add("@imagine", FirebirdSql.Data.FirebirdClient.FbDbType.Binary).Value = e.Data["imagine"];
                cmd.Parameters.Add("@tip", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt).Value = e.Data["tip"];
            }
            // On any exception, e.Cancel is set and the message is shown. The finally block closes
            // the connection whether or not the command ran.
            try
            {
                ControlLibrary2005.Functions.CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                BaseLine.Forms.Form_MessageBox.Show(ex.Message, System.Drawing.SystemIcons.Error);
            }
            finally
            {
                ControlLibrary2005.Functions.CommonFunctions.CloseConnection(cmd.Connection);
            }
        }

        private void extendedDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The button column acts only while editing is enabled. StartEdit runs before the file
            // dialog opens, whether or not a file is then chosen.
            if ((e.ColumnIndex == this.Column_AlegeCaleImagine.Index) && (this.amsControlEx1.EnableEditButton))
            {
                this.amsControlEx1.StartEdit();
                if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    (this.lOCATIIBindingSource.Current as System.Data.DataRowView)["imagine"] = System.IO.File.ReadAllBytes(this.openFileDialog1.FileName);
                    // ResetCurrentItem makes the bound grid re-read the current row, so the new
                    // image bytes get formatted and shown.
                    this.lOCATIIBindingSource.ResetCurrentItem();
                }
            }
        }

        private void extendedDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Only image cells are reformatted. The stored bytes become an Image that is drawn
                // scaled to 16x16 with bicubic interpolation. For example, a 64x64 picture shrinks
                // by a factor of 4.
                if (e.ColumnIndex == Column_Imagine.Index)
                {
                    object cellValue = this.extendedDataGridView1[e.ColumnIndex, e.RowIndex].Value;
                    if (cellValue == null)
                        e.Value = null;
                    else
                    {
                        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(16, 16);
                        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                        using (System.Drawing.Image img = ControlLibrary2005.Functions.CommonFunctions.ImageFromByte(cellValue))
                        {
                            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                            // When no image can be built, the unused bitmap is disposed and
                            // e.Value is left as it was.
                            if (img != null)
                            {
                                g.DrawImage(img, 0, 0, 16, 16);
                                e.Value = bitmap;
                            }
                            else
                                bitmap.Dispose();
                        }
                     }
                }
            }
            catch
            {
            }
        }

        private void extendedDataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.extendedDataGridView1.Rows.Count > 0)
            {
                // The Delete key clears the image only when the current cell is in the image
                // column and the control is in its Edit state. The row count check skips an empty
                // grid.
                if ((this.extendedDataGridView1.CurrentCell.ColumnIndex == Column_Imagine.Index) && (this.amsControlEx1.CurrentState == ControlLibrary2005.UserControls.AMSGridViewState.Edit) && (e.KeyCode == Keys.Delete))
                {
                    System.Data.DataRowView row = (this.extendedDataGridView1.CurrentRow.DataBoundItem as System.Data.DataRowView);
                    // Both the cell and the bound row are set to null. EndEdit then commits the
                    // change.
                    this.extendedDataGridView1.CurrentCell.Value = null;
                    row["imagine"] = null;
                    this.extendedDataGridView1.EndEdit();
                }
            }
        }

        private void amsControlEx1_ValidatingRow(ControlLibrary2005.UserControls.ButtonClickEventArgs e)
        {
            // Only edits are checked here. An empty name cancels the operation and asks the user
            // to fill it in.
            if (e.Operatie == ControlLibrary2005.UserControls.AMSGridViewOperation.Edit)
            {
                if (e.Data["nume"].ToString() == string.Empty)
                {
                    e.Cancel = true;
                    BaseLine.Forms.Form_MessageBox.Show("Completati numele");
                }
            }
        }

        private void amsControlEx1_CustomDeleteMessage(ControlLibrary2005.UserControls.ButtonClickEventArgs e)
        {
            // The confirm dialog's accept button is drawn red. The form is disposed right after
            // ShowDialog because only its result is needed.
            BaseLine.Forms.Form_MessageBox form = new BaseLine.Forms.Form_MessageBox("Sunteti sigur ca doriti sa stergeti aceasta locatie?", BaseLine.Classes.globalShare.messageBoxTitle, BaseLine.Forms.Form_MessageBox.MessageBoxButtons.YesNo, System.Drawing.SystemIcons.Question.ToBitmap());
            form.vistaButton_Accept.BaseColor = System.Drawing.Color.LightCyan;
            form.vistaButton_Accept.ButtonColor = System.Drawing.Color.Red;
            System.Windows.Forms.DialogResult dr = form.ShowDialog();
            form.Dispose();
            
            // Only Yes lets the delete go ahead. No, or closing the dialog, sets Cancel.
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }
    }
}
