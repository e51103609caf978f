/*
 * Loads every row of the tichete table from Firebird into the grid-bound dataset when the form
 * opens, and sets the add, edit and delete buttons from the current user's rights. New grid rows
 * get id -1, which SaveData replaces with a generated id on insert. Non-delete saves are written
 * with an upsert matched on id, and deletes use the row's original id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;
using BaseLine.Classes;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Forms {
    public partial class Form_Tichete : Form {

        public Form_Tichete() {
            InitializeComponent();
        }

        /// <summary>
        /// The connection is open only while the reader loads TICHETE, and the binding source then
        /// shows those rows in the grid.
        /// </summary>
        private void Form_Tichete_Load(object sender, EventArgs e) {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "select * from tichete";
            CommonFunctions.OpenConnection(cmd.Connection);
            dS_Data.TICHETE.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            Drept _drept;
            _drept = globalShare.currentUser.GetDrepturi("toolStripMenuItem_Tichete");
            amsControlEx1.EnableAddButton = _drept.PoateAdauga;
            amsControlEx1.EnableEditButton = _drept.PoateModifica;
            amsControlEx1.EnableDeleteButton = _drept.PoateSterge;
        }


        private void amsControlEx1_SaveData(SaveDataEventArgs e) {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "select * from tichete";
            // The -1 set by GridButtonClick is replaced here, so MATCHING(id) finds no row and
            // inserts a new one.
            if (e.Type == AMSGridViewState.State_Insert) {
                e.Data["id"] = globalShare.GetNextValue("id","tichete");
            }

            // UPDATE OR INSERT updates the row with a matching id, or inserts it if there is none.
            if (e.Operatie != AMSGridViewOperation.Operation_DELETE) {
                cmd.CommandText = "UPDATE OR INSERT INTO tichete(id,denumire,valoare) VALUES(@id,@denumire,@valoare) MATCHING(id)";
                cmd.Parameters.Add("@id", FbDbType.Integer).Value = e.Data["id"];
                cmd.Parameters.Add("@denumire", FbDbType.VarChar).Value = e.Data["denumire"];
                cmd.Parameters.Add("@valoare", FbDbType.Numeric).Value = e.Data["valoare"];
            }
            else {
                cmd.CommandText = "DELETE FROM tichete WHERE id=@id";
                // The Original version is read because a deleted DataRow throws on access to its
                // current values.
                cmd.Parameters.Add("@id", FbDbType.Integer).Value = e.Data.Row["id", DataRowVersion.Original];
            }
            CommonFunctions.OpenConnection(cmd.Connection);
            cmd.ExecuteNonQuery();
            CommonFunctions.CloseConnection(cmd.Connection);
        }

        private void amsControlEx1_GridButtonClick(ButtonClickEventArgs e) {
            if (e.Operatie == AMSGridViewOperation.Operation_ADD) {
                e.Data["id"] = -1;
            }
        }

    }

}
