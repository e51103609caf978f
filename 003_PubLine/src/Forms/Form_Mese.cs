/*
 * Manages the list of tables (MESE) in a grid bound to the DS_Data dataset. On load it fills the
 * locations of type 0 and all tables from Firebird, then enables the toolbar's add, edit and
 * delete buttons from the current user's rights. The toolbar control raises GridButtonClick to
 * seed defaults for a new row, SaveData to write each add, edit or delete to the database, and
 * CustomDeleteMessage to confirm deletion. The grid's button column opens the waiters form for the
 * current table, and the extra toolbar button opens the table-positions form inside the main
 * window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PubLine.Classes;
using BaseLine.Classes;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;
using BaseLine.Forms;

namespace PubLine.Forms
{
    public partial class Form_Mese : Form
    {
        public Form_Mese()
        {
            InitializeComponent();
        }

        private void Form_Mese_Load(object sender, EventArgs e)
        {
            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();
            FbCommand cmd = new FbCommand("SELECT cod,nume,tip from locatii where tip=0", globalShare.GetDataConnectionServer());
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Data.LOCATII.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            // Adds a location with code 0 and a blank name, so rows whose cod_locatie is 0 (the
            // default for new rows) still match an entry in the location combo column.
            ds_Data.LOCATII.AddLOCATIIRow(0, " ",null, 0);
            cmd.CommandText = "select * from mese";
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Data.MESE.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            // Rights are looked up by the name of the main-menu item for tables, not by this form.
            Drept drept = globalShare.currentUser.GetDrepturi(@global.frmMain.toolStripMenuItem_Mese.Name);
            amsControlEx1.EnableAddButton = drept.PoateAdauga;
            amsControlEx1.EnableEditButton = drept.PoateModifica;
            amsControlEx1.EnableDeleteButton = drept.PoateSterge;
        }

        private void amsControlEx1_GridButtonClick(ButtonClickEventArgs e)
        {
            if (e.Operatie == AMSGridViewOperation.New)
            {
                // New rows start with the next code and zero for seats, location and position.
                e.Data["cod"] = globalShare.GetNextValue("cod", "mese");
                e.Data["nr_scaune"] = 0;
                e.Data["cod_locatie"] = 0;
                e.Data["x"] = 0;
                e.Data["y"] = 0;
            }
        }

        private void amsControlEx1_SaveData(SaveDataEventArgs e)
        {
            if (e.Type == AMSGridViewState.New)
            {
                // The code is taken again at save time, so the value shown while editing is not
                // necessarily the one stored.
                e.Data["cod"] = globalShare.GetNextValue("cod", "mese");
                e.Data["x"] = 0;
                // Places the new table 60 below the lowest one in the same location: with Y values
                // 0 and 120 it gets 180; with none, DefaultIfEmpty gives 0, so it gets 60.
                e.Data["y"] = Math.Max(ds_Data.MESE.Where(masa => masa.COD_LOCATIE.ToString() == e.Data["cod_locatie"].ToString().Trim()).Select(masa => masa.Y).DefaultIfEmpty(0).Max(), 0) + 60;
            }
            string cod = e.Data["cod"].ToString();
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            if (e.Operatie == AMSGridViewOperation.Delete)
            {
                cmd.CommandText = "DELETE from mese where cod=@cod";
                cmd.Parameters.Add("@cod", FbDbType.Integer).Value = cod;
            }
            else
            {
                // Firebird's UPDATE OR INSERT with MATCHING(cod) updates the row with this code if
                // one exists and inserts it otherwise, so one statement serves both add and edit.
                cmd.CommandText = "UPDATE OR INSERT into mese(cod,denumire,nr_scaune,cod_locatie,x,y) VALUES(@cod,@denumire,@nr_scaune,@cod_locatie,@x,@y) MATCHING(cod)";
                cmd.Parameters.Add("@cod", FbDbType.Integer).Value  = cod;
                cmd.Parameters.Add("@denumire", FbDbType.VarChar).Value = e.Data["denumire"];
                cmd.Parameters.Add("@nr_scaune", FbDbType.Integer).Value = e.Data["nr_scaune"];
                cmd.Parameters.Add("@cod_locatie", FbDbType.Integer).Value = e.Data["cod_locatie"];
                cmd.Parameters.Add("@x", FbDbType.Integer).Value = e.Data["x"];
                cmd.Parameters.Add("@y", FbDbType.Integer).Value = e.Data["y"];
            }
            try
            {
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // On a database error the save is marked cancelled and the error text is shown.
                e.Cancel = true;
                BaseLine.Forms.Form_MessageBox.Show(ex.Message, SystemIcons.Error);
            }
            finally
            {
                // Runs whether or not the command succeeded, so the connection is closed on every
                // path.
                CommonFunctions.CloseConnection(cmd.Connection);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            @global.frmMain.MainMenuStrip.Visible = false;
            new Form_MesePozitii() { MdiParent = @global.frmMain, WindowState = FormWindowState.Maximized }.Show();
        }

        private void extendedDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Column_Ospatari.Index)
            {
                // The waiters form receives the code of the binding source's current row as a
                // string.
                Form_MeseOspatari formMese = new Form_MeseOspatari((meseBindingSource.Current as DataRowView)["cod"].ToString());
                formMese.ShowDialog();
            }
        }

        private void amsControlEx1_CustomDeleteMessage(ButtonClickEventArgs e)
        {
            Form_MessageBox fMsg = new Form_MessageBox("Sunteti sigur ca doriti sa stergeti aceasta masa?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question.ToBitmap());
                fMsg.vistaButton_Accept.BaseColor = System.Drawing.Color.LightCyan;
                fMsg.vistaButton_Accept.ButtonColor = System.Drawing.Color.Red;
                DialogResult res = fMsg.ShowDialog();
                fMsg.Dispose();
                // Only an explicit Yes lets the delete go ahead; any other result cancels it.
                if (res == DialogResult.Yes)
                    e.Cancel = false;
                else
                    e.Cancel = true;
        }
    }
}
