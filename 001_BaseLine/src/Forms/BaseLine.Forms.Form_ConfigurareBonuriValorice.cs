/*
 * Loads the TICHETE table from the Firebird server into ds_Data, which the grid shows through
 * bs_Tichete, and writes each grid save back to that table. The load handler also enables the add,
 * edit and delete buttons from the current user's rights for the menu key
 * "toolStripMenuItem_Tichete". When a row is added, the grid-button handler first sets its id to
 * -1. The save handler then replaces that id with the next server value before writing.
 */
#region

using System;
using System.Data;
using BaseLine.Classes;
using BaseLine.Datasets;
using ControlLibrary2015;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;
using ControlLibrary2015.UserControlsOld;
using FirebirdSql.Data.FirebirdClient;

#endregion

namespace BaseLine.Forms
{
    public partial class Form_ConfigurareBonuriValorice : Form_BaseEx
    {
        public Form_ConfigurareBonuriValorice()
        {
            InitializeComponent();
            // Runs after InitializeComponent because helpProvider1 is created there.
            helpProvider1.HelpNamespace = globalShare.GetHelpNamespace();
        }

        private void Form_Tichete_Load(object sender, EventArgs e)
        {
            var cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "select * from tichete";
            Functions.OpenConnection(cmd.Connection);
            // Load consumes the reader to fill TICHETE, and the bound grid shows those rows.
            ds_Data.TICHETE.Load(cmd.ExecuteReader());
            Functions.CloseConnection(cmd.Connection);

            var drepturi = globalShare.currentUser.GetDrepturiMeniu("toolStripMenuItem_Tichete");
            amsControlEx1.EnableAddButton = drepturi.PoateAdauga;
            amsControlEx1.EnableEditButton = drepturi.PoateModifica;
            amsControlEx1.EnableDeleteButton = drepturi.PoateSterge;
        }

        private void amsControlEx1_SaveData(SaveDataEventArgs e)
        {
            var cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // This query text is overwritten in both branches below.
            cmd.CommandText = "select * from tichete";

            // e.Type and AMSGridViewState.Add are compared as integers, so only their numeric
            // values need to match.
            if (Convert.ToInt32(e.Type) == Convert.ToInt32(AMSGridViewState.Add))
            {
                e.Data["id"] = globalShare.GetNextValue("id", "tichete");
            }

            // The statement is chosen by e.Operatie, while the id assignment above is chosen by
            // e.Type.
            if (e.Operatie != ControlLibrary2015.UserControls.AMSGridViewOperation.Delete)
            {
                // MATCHING(id) updates the row that has this id, or inserts a new row if none has
                // it, so adds and edits share one statement.
                cmd.CommandText = "UPDATE OR INSERT INTO tichete(id,denumire,valoare) VALUES(@id,@denumire,@valoare) MATCHING(id)";
                cmd.Parameters.Add("@id", FbDbType.Integer).Value = e.Data["id"];
                cmd.Parameters.Add("@denumire", FbDbType.VarChar).Value = e.Data["denumire"];
                cmd.Parameters.Add("@valoare", FbDbType.Numeric).Value = e.Data["valoare"];
            }
            else
            {
                cmd.CommandText = "DELETE FROM tichete WHERE id=@id";
                // Reads the Original version because a deleted DataRow's current values can no
                // longer be read.
                cmd.Parameters.Add("@id", FbDbType.Integer).Value = e.Data.Row["id", DataRowVersion.Original];
            }

            Functions.OpenConnection(cmd.Connection);
            cmd.ExecuteNonQuery();
            Functions.CloseConnection(cmd.Connection);
        }

        private void amsControlEx1_GridButtonClick(ButtonClickEventArgs e)
        {
            if (e.Operatie == ControlLibrary2015.UserControls.AMSGridViewOperation.Add)
            {
                // Sets the initial id of a new row; the save handler overwrites it for Add saves.
                e.Data["id"] = -1;
            }
        }
    }
}
