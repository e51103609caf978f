/*
 * Lets the user choose which specifications belong to one group, and edit the list of
 * specifications itself, stored in a Firebird database. Load fills the dataset's SPECIFICATII
 * table, which the grid is bound to, with every specification and a use flag for this group. The
 * toolbar's GridButtonClick fills in a new row, and SaveData writes inserts, edits and deletes to
 * specificatii and the grupe_specificatii link table inside a transaction. Clicking the checkbox
 * outside edit mode writes the link change at once. All group queries share _codGrupa.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;
using BaseLine.Classes;
using BaseLine.Forms;

namespace PubLine.Forms
{
    public partial class Form_Specificatii : Form
    {
        private String _codGrupa;

        public Form_Specificatii( String codGrupa, String denumireGrupa )
        {
            InitializeComponent();

            _codGrupa = codGrupa;
            // denumireGrupa must not be null, since Trim is called on it.
            this.Text = "Specificatii grupa " + denumireGrupa.Trim();
        }

        private void Form_Specificatii_Load(object sender, EventArgs e)
        {
            FbCommand fbCmd = new FbCommand( "", globalShare.GetDataConnectionServer() );
            // The correlated subquery returns 1 when a link row exists for this group and
            // specification, and coalesce turns a missing row into 0. For example, a specification
            // with id 7 that is linked to the group loads with use = 1, and any other loads with
            // use = 0.
            fbCmd.CommandText = "select s.id,s.denumire,coalesce((select 1 from grupe_specificatii where cod_grupa=@cod_grupa and id_specificatie=s.id),0) as use FROM specificatii s";
            fbCmd.Parameters.Add( "@cod_grupa", FbDbType.VarChar ).Value = _codGrupa;

            // The connection stays open while Load consumes the reader and is closed only
            // afterwards.
            CommonFunctions.OpenConnection( fbCmd.Connection );
            this.dS_Data.SPECIFICATII.Load( fbCmd.ExecuteReader() );
            CommonFunctions.CloseConnection( fbCmd.Connection );
        }

        private void amsControlEx_Specificatii_GridButtonClick(ButtonClickEventArgs e)
        {
            // Only Insert is handled. The new row gets id -1 until SaveData assigns one, use =
            // true so it is linked to the group when saved, and an empty name. The current cell
            // then moves to column 1 (Denumire) of the last row so the name can be typed.
            if (e.Operatie == AMSGridViewOperation.Insert)
            {
                e.Data["id"] = -1;
                e.Data["use"] = true;
                e.Data["denumire"] = String.Empty;
                this.extendedDataGridView_Specificatii.CurrentCell = this.extendedDataGridView_Specificatii[1, this.extendedDataGridView_Specificatii.Rows.Count - 1];
                return;
            }
        }

        private void amsControlEx_Specificatii_SaveData( SaveDataEventArgs e )
        {
            FbCommand fbCmd = new FbCommand( "", globalShare.GetDataConnectionServer() );
            if (e.Type == AMSGridViewState.Insert)
            {
                // The real id is written before EndEdit, so the committed row and the statements
                // below both use it.
                e.Data["id"] = globalShare.GetNextValue( "id", "specificatii" );
            }
            e.Data.EndEdit();

            // The specification and all its group links are deleted in one transaction. The second
            // statement reuses the @id parameter because Parameters is not cleared between them.
            // The early return keeps the update path from running.
            if (e.Type == AMSGridViewState.Delete)
            {
                try
                {
                    CommonFunctions.OpenConnection( fbCmd.Connection );

                    fbCmd.Transaction = fbCmd.Connection.BeginTransaction();
                    fbCmd.CommandText = "DELETE FROM specificatii WHERE id=@id";
                    fbCmd.Parameters.Add( "@id", FbDbType.Integer ).Value = e.Data["id"];
                    fbCmd.ExecuteNonQuery();

                    fbCmd.CommandText = "DELETE FROM grupe_specificatii WHERE id_specificatie=@id";
                    fbCmd.ExecuteNonQuery();

                    fbCmd.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    Form_MessageBox.Show( ex.Message );
                    // The error is shown first; rollback happens only if a transaction was started
                    // before the failure.
                    if (fbCmd.Transaction != null) fbCmd.Transaction.Rollback();
                }
                finally
                {
                    CommonFunctions.CloseConnection( fbCmd.Connection );
                }
                return;
            }

            try
            {
                CommonFunctions.OpenConnection( fbCmd.Connection );

                fbCmd.Transaction = fbCmd.Connection.BeginTransaction();
                // MATCHING(id) updates the row with this id if it exists and inserts it otherwise,
                // so both new and edited rows take this path.
                fbCmd.CommandText = "UPDATE OR INSERT into specificatii(id,denumire) VALUES(@id,@denumire) MATCHING(id)";
                fbCmd.Parameters.Add( "@id", FbDbType.Integer ).Value = e.Data["id"];
                fbCmd.Parameters.Add( "@denumire", FbDbType.VarChar ).Value = e.Data["denumire"];
                fbCmd.ExecuteNonQuery();
                // Cleared so the link statement binds only its own parameters.
                fbCmd.Parameters.Clear();

                // The use flag decides whether the link is upserted, which also refreshes its copy
                // of the name, or removed for this group.
                if (Extensions.ParseBoolObject( e.Data["use"] ))
                {
                    fbCmd.CommandText = "UPDATE OR INSERT INTO grupe_specificatii(cod_grupa,id_specificatie,denumire_specificatie) VALUES(@cod_grupa,@id_specificatie,@denumire_specificatie) MATCHING(cod_grupa,id_specificatie)";
                    fbCmd.Parameters.Add( "@cod_grupa", FbDbType.VarChar ).Value = _codGrupa;
                    fbCmd.Parameters.Add( "@id_specificatie", FbDbType.Integer ).Value = e.Data["id"];
                    fbCmd.Parameters.Add( "@denumire_specificatie", FbDbType.VarChar ).Value = e.Data["denumire"];
                    fbCmd.ExecuteNonQuery();
                }
                else
                {
                    fbCmd.CommandText = "DELETE FROM grupe_specificatii WHERE cod_grupa=@cod_grupa AND id_specificatie=@id_specificatie";
                    fbCmd.Parameters.Add( "@cod_grupa", FbDbType.VarChar ).Value = _codGrupa;
                    fbCmd.Parameters.Add( "@id_specificatie", FbDbType.Integer ).Value = e.Data["id"];
                    fbCmd.ExecuteNonQuery();
                }
                fbCmd.Transaction.Commit();
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show( ex.Message );
                if (fbCmd.Transaction != null) fbCmd.Transaction.Rollback();
            }
            finally
            {
                CommonFunctions.CloseConnection( fbCmd.Connection );
            }
        }

        private void extendedDataGridView_Specificatii_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only checkbox cells of data rows count, not the header row (RowIndex -1). While the
            // toolbar is in edit mode, the use value is written by SaveData instead.
            if (e.ColumnIndex != this.useDataGridViewCheckBoxColumn.Index) return;
            if (e.RowIndex < 0) return;
            if (this.amsControlEx_Specificatii.InEditMode) return;

            FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer());

            DataRowView drv = this.extendedDataGridView_Specificatii.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // Flips the flag in the bound row and commits it before the database write. For
            // example, use 0 becomes true, so the branch below upserts the link row.
            drv["use"] = !Extensions.ParseBoolObject(drv["use"]);
            drv.EndEdit();

            // There is no transaction or try here: each click runs a single statement.
            CommonFunctions.OpenConnection(fbCmd.Connection);

            if (Extensions.ParseBoolObject(drv["use"]))
            {
                fbCmd.CommandText = "UPDATE OR INSERT INTO grupe_specificatii(cod_grupa,id_specificatie,denumire_specificatie) VALUES(@cod_grupa,@id_specificatie,@denumire_specificatie) MATCHING(cod_grupa,id_specificatie)";
                fbCmd.Parameters.Add("@cod_grupa", FbDbType.VarChar).Value = _codGrupa;
                fbCmd.Parameters.Add("@id_specificatie", FbDbType.Integer).Value = drv["id"];
                fbCmd.Parameters.Add("@denumire_specificatie", FbDbType.VarChar).Value = drv["denumire"];
                fbCmd.ExecuteNonQuery();
            }
            else
            {
                fbCmd.CommandText = "DELETE FROM grupe_specificatii WHERE cod_grupa=@cod_grupa AND id_specificatie=@id_specificatie";
                fbCmd.Parameters.Add("@cod_grupa", FbDbType.VarChar).Value = _codGrupa;
                fbCmd.Parameters.Add("@id_specificatie", FbDbType.Integer).Value = drv["id"];
                fbCmd.ExecuteNonQuery();
            }

            CommonFunctions.CloseConnection(fbCmd.Connection);
        }
    }
}
