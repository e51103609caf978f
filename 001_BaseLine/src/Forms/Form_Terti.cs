/*
 * Loads the client grid and its two lookup tables from a Firebird database when the form is first
 * shown, and writes grid edits back. LoadData fills CLIENTI, then JUDETE and NATIONALITATI, and
 * each lookup gets one blank row before its query results are merged in. The toolbar's SaveData
 * event deletes a row with a direct SQL DELETE keyed on its original code. Inserts and updates go
 * to Client.UpdateClient, and local changes are accepted only when that call returns true. New
 * rows get a generated code and default field values before the user edits them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseLine.Properties;
using ControlLibrary2005.Functions;

namespace BaseLine.Forms
{
	public partial class Form_Terti : Form
	{
		public Form_Terti()
		{ InitializeComponent();
            this.Text = "Clienti";
		}

        private void Form_Terti_Shown(object sender, EventArgs e)
        { LoadData();
        }

        private void LoadData()
        { FirebirdSql.Data.FirebirdClient.FbCommand myCommand = BaseLine.Classes.globalShare.GetDataConnectionServer().CreateCommand();
            myCommand.CommandText = "SELECT * from clienti";
            CommonFunctions.OpenConnection(myCommand.Connection);
            this.ds_Data.CLIENTI.Load(myCommand.ExecuteReader());
            CommonFunctions.CloseConnection(myCommand.Connection);
            this.extendedDataGridView_Clienti.ShowHideScrollBarHelperColumn();

            //INCARC JUDETE
            ds_Data.JUDETE.Clear();
            // The blank row is added first so the dropdown offers an empty choice, and Upsert
            // merges the query rows in beside it instead of replacing the table.
            ds_Data.JUDETE.AddJUDETERow("", "");
            myCommand.CommandText = "SELECT * from judete";
            CommonFunctions.OpenConnection(myCommand.Connection);
            this.ds_Data.JUDETE.Load(myCommand.ExecuteReader(), System.Data.LoadOption.Upsert);
            CommonFunctions.CloseConnection(myCommand.Connection);

            ds_Data.NATIONALITATI.Clear();
            ds_Data.NATIONALITATI.AddNATIONALITATIRow("", "");
            myCommand.CommandText = "SELECT COD,DENUMIRE from NATIONALITATI";
            CommonFunctions.OpenConnection(myCommand.Connection);
            this.ds_Data.NATIONALITATI.Load(myCommand.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(myCommand.Connection);
        }

		private void amsControlEx_Clienti_SaveData(ControlLibrary2005.UserControls.SaveDataEventArgs e)
		{ if (e.Type == ControlLibrary2005.UserControls.AMSGridViewState.Delete)
			{ // A deleted client leaves the program's list, which this screen shows (SAGA keeps it).
				FirebirdSql.Data.FirebirdClient.FbCommand myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM clienti WHERE cod=@cod", BaseLine.Classes.globalShare.GetDataConnectionServer());
				// A deleted DataRow has no current version, so the key must be read from its
				// Original version.
				myCommand.Parameters.Add("@cod", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = e.Data.Row["cod", DataRowVersion.Original];
				CommonFunctions.OpenConnection(myCommand.Connection);
				myCommand.ExecuteNonQuery();
				CommonFunctions.CloseConnection(myCommand.Connection);
				return;
			}
			if (!BaseLine.Classes.Client.UpdateClient(e.Data.Row, (ControlLibrary2015.UserControlsOld.AMSGridViewState)e.Type))
			{ return;
			}

			// This is reached only when UpdateClient succeeds; on failure the row keeps its
			// pending state so it can be saved again.
			this.clientiBindingSource.EndEdit();	
			this.ds_Data.CLIENTI.AcceptChanges();	
		}

		private void amsControlEx_Clienti_GridButtonClick(ControlLibrary2005.UserControls.ButtonClickEventArgs e)
		{ if (e.Type == ControlLibrary2005.UserControls.AMSGridViewState.New)
			{ e.Data["cod"] = BaseLine.Classes.globalShare.firmaSaga.GetNextCodSaga(BaseLine.Classes.globalShare.firmaSaga.IndiceFilialaClienti,"cod", "clienti", 5, true);
                // The analitic value is built from the generated code, so a code of 123 gives
                // "4111.123".
                e.Data["analitic"] ="4111." + e.Data["cod"].ToString();
                e.Data["discount"] = 0;
			    e.Data["cb_card"] = 0;
			}	
		}

        private void toolStripButton_SincronizareClienti_Click(object sender, EventArgs e)
        { Form_SincronizareDate form_SincronizareDate = new Form_SincronizareDate(false, false, false, false,true,false, false, false, false, false);
            form_SincronizareDate.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            form_SincronizareDate.Dispose();
        }
	}
}
