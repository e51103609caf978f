/*
 * Handles the lifecycle of a restaurant order stored in Firebird tables comenzi (header) and
 * comenzi_detalii (item rows). It loads an order into a separate transfer dataset, creates a new
 * order header, cancels an order, resets the form to "no order", and marks unsent items as
 * ordered. The current order's id, number, date and state live in the shared _masa object; its
 * rows live in ds_data and are shown through binding sources. The cancel and validate methods each
 * run their server updates in one transaction. On failure they reject local dataset changes, roll
 * back, clear globalShare.fbConn and show the error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Datasets;
using PubLine.Classes;
using PubLine.UserControls;
using ControlLibrary2005.Functions;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.RadioButtons;
using ControlLibrary2005.Forms;

namespace PubLine.Forms
{
	public partial class Form_RESTAURANT : BaseForm
	{
        private void DeschideComandaTransfer(int idComanda)
		{
			ds_Transfer.COMENZI.Clear();
			ds_Transfer.COMENZI_DETALII.Clear();
			comenziDetaliiTransfer_BindingSource.SuspendBinding();
			if (idComanda != -1)
			{
				// The same command and @id parameter serve the header query here and the detail
				// query further down.
				FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer());
				fbCmd.CommandText = "select * FROM comenzi where id=@id";
				fbCmd.Parameters.Add("@id", FbDbType.Integer).Value = idComanda;
				try
				{
					CommonFunctions.OpenConnection(fbCmd.Connection);
					ds_Transfer.COMENZI.Load(fbCmd.ExecuteReader());
					// AcceptChanges marks the loaded rows as Unchanged, so they are not later
					// treated as new rows to insert.
					ds_Transfer.COMENZI.AcceptChanges();
					comenziDetaliiTransfer_BindingSource.ResumeBinding();
				}
				catch (Exception ex)
				{
					ds_Transfer.RejectChanges();
					// Clears the shared connection field after a failure; GetDataConnectionServer
					// supplies the connection on later calls.
					globalShare.fbConn = null;
					Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
					// If the header load fails, the detail query is skipped entirely.
					return;
				}
				finally
				{
					CommonFunctions.CloseConnection(fbCmd.Connection);
					comenziDetaliiTransfer_BindingSource.ResumeBinding();
				}
				fbCmd.CommandText = "SELECT * FROM comenzi_detalii WHERE id_comanda=@id";
				try
				{
					CommonFunctions.OpenConnection(fbCmd.Connection);
					ds_Transfer.COMENZI_DETALII.Load(fbCmd.ExecuteReader());
					ds_Transfer.COMENZI_DETALII.AcceptChanges();
					comenziDetaliiTransfer_BindingSource.ResumeBinding();
				}
				catch (Exception ex)
				{
					// Rows accepted earlier stay in place: a detail-load failure shows the message
					// but keeps the header rows.
					ds_Transfer.RejectChanges();
					globalShare.fbConn = null;
					Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
				}
				finally
				{
					CommonFunctions.CloseConnection(fbCmd.Connection);
					comenziDetaliiTransfer_BindingSource.ResumeBinding();
				}
			}
		}

		/// <summary>
		/// Creates a new order in state D, both as a row in ds_data.COMENZI and as an INSERT on the
		/// server. fbTrans may be null; when it is set, the statement joins that transaction and
		/// the local accept and UI refresh are not done here.
		/// </summary>
		private void DeschideComandaNoua(FbTransaction fbTrans)
		{
			// The server clock is used, so the order date matches the value the per-day number
			// filter below compares against.
			DateTime dt = globalShare.GetCurrentTimeStampFirebirdServer(fbTrans);

            this._masa.IdComanda = int.Parse(globalShare.GetNextValue("id", "comenzi", fbTrans).ToString());
            // Numbering restarts per calendar day: GetNextValue for nr_comanda only sees rows
            // whose data_comanda falls on dt's date, written as a dd.MM.yyyy literal.
            this._masa.NrComanda = int.Parse(globalShare.GetNextValue("nr_comanda", "comenzi", "cast(data_comanda as date)='" + dt.ToString("dd.MM.yyyy") + "'", fbTrans).ToString());
            this._masa.DataComanda = dt;
            this._masa.StareComanda = StareComanda.D;

            // The local tables are cleared, so the new header is the only COMENZI row and no
            // detail or payment rows from a previous order remain.
            ds_data.COMENZI.Clear();
            ds_data.COMENZI_DETALII.Clear();
            ds_Tables.incasari.Clear();

            DataRow dr = ds_data.COMENZI.NewRow();
            dr["id"] = this._masa.IdComanda;
            dr["nr_comanda"] = this._masa.NrComanda;
            dr["nr_factura"] = string.Empty;
            dr["data_comanda"] = this._masa.DataComanda;
            dr["valoare"] = 0;
            dr["valoare_tva"] = 0;
            dr["total"] = 0;
            dr["cod_ospatar"] = globalShare.currentUser.Cod;
            dr["cod_masa"] = this._masa.Cod;
            dr["b_tiparit"] = false;
            dr["stare_comanda"] = StareComanda.D.ToString();
            dr["id_rezervare"] = this._masa.Rezervare.ID;
            dr["cod_client"] = string.Empty;
            dr["denumire_client"] = string.Empty;
            dr["cont_client"] = string.Empty;
            dr["cod_agent"] = string.Empty;
            dr["denumire_agent"] = string.Empty;
            dr["tvai"] = globalShare.firmaSaga.IsTvaIncasare;
            dr["tip_doc"] = string.Empty;
            // Client and agent fields are filled only for a reservation (non-zero ID) with a
            // non-empty client code found in clientiBindingSource. Otherwise they stay empty
            // strings.
            if (this._masa.Rezervare.ID != 0)
            {
                if (this._masa.CodClient != string.Empty)
                {
                    int position = clientiBindingSource.Find("cod", this._masa.CodClient);
                    if (position >= 0)
                    {
                        DataRowView drv = clientiBindingSource[position] as DataRowView;
                        dr["cod_client"] = drv["cod"].ToString().Trim();
                        dr["denumire_client"] = drv["denumire"].ToString().Trim();
                        dr["cont_client"] = drv["analitic"].ToString().Trim();
                        // LEFT(100) keeps at most the first 100 characters of the trimmed address.
                        dr["adresa"] = drv["adresa"].ToString().Trim().LEFT(100);
                        dr["cod_agent"] = drv["cod_agent"].ToString();
                        dr["denumire_agent"] = drv["denumire_agent"].ToString();
                    }
                }
            }
            dr["cod_locatie"] = this._masa.CodLocatie;
            dr["denumire_locatie"] = this._masa.DenumireLocatie;
            ds_data.COMENZI.Rows.Add(dr);

            FbConnection fbConn = globalShare.GetDataConnectionServer(true, fbTrans);
            FbCommand fbCmd = new FbCommand("", fbConn, fbTrans);
            // Only the listed columns reach the server; adresa, cod_agent and denumire_agent are
            // set on the local row alone.
            fbCmd.CommandText = "INSERT INTO comenzi(id,nr_comanda,nr_factura,data_comanda,valoare,valoare_tva,total,cod_ospatar,cod_masa,b_tiparit,stare_comanda,cod_client,denumire_client,cont_client,cod_locatie,denumire_locatie,id_rezervare,tvai,tip_doc) " +
                "VALUES(@id,@nr_comanda,@nr_factura,@data_comanda,@valoare,@valoare_tva,@total,@cod_ospatar,@cod_masa,@b_tiparit,@stare_comanda,@cod_client,@denumire_client,@cont_client,@cod_locatie,@denumire_locatie,@id_rezervare,@tvai,@tip_doc)";
            fbCmd.Parameters.Add("@id", FbDbType.Integer).Value = dr["id"];
            fbCmd.Parameters.Add("@nr_comanda", FbDbType.Integer).Value = dr["nr_comanda"];
            fbCmd.Parameters.Add("@nr_factura", FbDbType.VarChar).Value = dr["nr_factura"];
            fbCmd.Parameters.Add("@data_comanda", FbDbType.TimeStamp).Value = dr["data_comanda"];
            fbCmd.Parameters.Add("@valoare", FbDbType.Numeric).Value = dr["valoare"];
            fbCmd.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = dr["valoare_tva"];
            fbCmd.Parameters.Add("@total", FbDbType.Numeric).Value = dr["total"];
            fbCmd.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = dr["cod_ospatar"];
            fbCmd.Parameters.Add("@cod_masa", FbDbType.Integer).Value = dr["cod_masa"];
            fbCmd.Parameters.Add("@b_tiparit", FbDbType.SmallInt).Value = dr["b_tiparit"];
            fbCmd.Parameters.Add("@stare_comanda", FbDbType.Char).Value = dr["stare_comanda"];
            fbCmd.Parameters.Add("@cod_client", FbDbType.VarChar).Value = dr["cod_client"];
            fbCmd.Parameters.Add("@denumire_client", FbDbType.VarChar).Value = dr["denumire_client"];
            fbCmd.Parameters.Add("@cont_client", FbDbType.VarChar).Value = dr["cont_client"];
            fbCmd.Parameters.Add("@cod_locatie", FbDbType.Integer).Value = dr["cod_locatie"];
            fbCmd.Parameters.Add("@denumire_locatie", FbDbType.VarChar).Value = dr["denumire_locatie"];
            fbCmd.Parameters.Add("@id_rezervare", FbDbType.VarChar).Value = dr["id_rezervare"];
            fbCmd.Parameters.Add("@tvai", FbDbType.SmallInt).Value = dr["tvai"];
            fbCmd.Parameters.Add("@tip_doc", FbDbType.VarChar).Value = dr["tip_doc"];

            // The prior state is remembered so that a connection already open, for example one
            // carrying fbTrans, is not closed here. Only a connection this method opened is closed
            // again.
            ConnectionState cs = fbCmd.Connection.State;
            CommonFunctions.OpenConnection(fbCmd.Connection);
            fbCmd.ExecuteNonQuery();
            if (cs == ConnectionState.Closed)
            {
                CommonFunctions.CloseConnection(fbCmd.Connection);
            }
            // Without an outer transaction the insert is already final, so the local row is
            // accepted and the order panel and buttons are refreshed now.
            if (fbTrans == null)
            {
                ds_data.COMENZI.AcceptChanges();
                RefreshInformatiiComanda();
                SetButtonStates();
            }
		}

		/// <summary>
		/// Cancels the current order after permission checks and confirmations. Each detail row is
		/// flagged anulat with negated amounts, and the server header is set to state A with zero
		/// totals. Afterwards the next open order is opened, if one exists.
		/// </summary>
		private void AnuleazaComanda()
		{
			// IdComanda -1 means no order is open. The open-order list is reloaded, and if it
			// holds exactly one order, that order is opened instead.
			if (this._masa.IdComanda == -1)
			{
				this.CitesteComenziDeschise();
				if (flowLayoutPanel_ComenziDeschise.Controls.Count == 1)
				{
					int idComanda = int.Parse((flowLayoutPanel_ComenziDeschise.Controls[0] as VistaRadioButton).Tag.ToString());
					DeschideComanda(idComanda);
					return;
				}
				this.RefreshInformatiiComanda();
				return;
			}
			// Cancellation proceeds only when exactly one header row is loaded.
			if (ds_data.COMENZI.Count != 1)
			{
				return;
			}
			// A user without the cancel right can still cancel an order whose total is 0. Above 0,
			// a user who has the right must authenticate in the dialog.
			if (!globalShare.currentUser.PoateAnulaComanda)
			{
				if (this.TOTALPLATA() > 0)
				{
					bool adminControlOnly = true;
					Form_Autentificare ins = new Form_Autentificare(adminControlOnly, "Anulare comanda" + Environment.NewLine + "Nr. " + this._masa.NrComanda + "/" + this._masa.DataComanda.ToString("dd.MM.yyyy"));
					if (ins.ShowDialog(this) == DialogResult.OK)
					{
						if (!ins.SelectedUser.PoateAnulaComanda)
						{
							ins.Dispose();
							Form_MessageBox.Show("Nu aveti drepturi suficiente pentru a efectua aceasta operatie!", SystemIcons.Error);
							return;
						}
					}
					else
					{
						return;
					}
				}
			}
			if (this._masa.StareComanda == StareComanda.I || this._masa.StareComanda == StareComanda.ParţialInchisa)
			{
				if (!globalShare.currentUser.PoateAnulaComandaIncasata)
				{
					Form_MessageBox.Show("Comanda a fost incasata!" + Environment.NewLine + "Nu aveti drepturi suficiente pentru a efectua aceasta operatie!", SystemIcons.Error);
					return;
				}
				Form_MessageBox fmInfoMessage = new Form_MessageBox("Comanda a fost incasata!" + Environment.NewLine + "Sigur doriti sa continuati?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question.ToBitmap());
				fmInfoMessage.vistaButton_Accept.BaseColor = Color.LightCyan;
				fmInfoMessage.vistaButton_Accept.ButtonColor = Color.Red;
				DialogResult result = fmInfoMessage.ShowDialog();
				fmInfoMessage.Dispose();
				if (result == DialogResult.No)
				{
					return;
				}
			}
			else
			{
				foreach (DataRowView drv in comenziDetaliiBindingSource)
				{
					string articol = drv["denumire_articol"].ToString().Trim();
					bool servit = drv["servit"].ParseBoolObject();
					// Discount and markup lines (DISCOUNT, DISCOUNT CLIENT…, DISCOUNT MENIU…,
					// ADAOS) do not count as served products.
					bool isDiscount = articol == "DISCOUNT" || articol.StartsWith("DISCOUNT CLIENT") || articol.StartsWith("DISCOUNT MENIU") || articol == "ADAOS";
					if (servit && !isDiscount)
					{
						Form_MessageBox fmInfoMessage = new Form_MessageBox("Comanda are produse servite!" + Environment.NewLine + "Sigur doriti sa continuati?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question.ToBitmap());
						fmInfoMessage.vistaButton_Accept.BaseColor = Color.LightCyan;
						fmInfoMessage.vistaButton_Accept.ButtonColor = Color.Red;
						DialogResult result = fmInfoMessage.ShowDialog();
						fmInfoMessage.Dispose();
						if (result == DialogResult.No)
						{
							return;
						}
						else
						{
							// After the first Yes the loop stops, so the served-items question is
							// asked at most once.
							break;
						}
					}
				}
			}
			// The irreversible-operation prompt appears only when the order has detail rows.
			if (ds_data.COMENZI_DETALII.Rows.Count > 0)
			{
				Form_MessageBox fmInfoMessage = new Form_MessageBox("Operatia este ireversibila!" + Environment.NewLine + "Sigur doriti sa anulati comanda?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question.ToBitmap());
				fmInfoMessage.vistaButton_Accept.BaseColor = Color.LightCyan;
				fmInfoMessage.vistaButton_Accept.ButtonColor = Color.Red;
				DialogResult result = fmInfoMessage.ShowDialog();
				fmInfoMessage.Dispose();
				if (result == DialogResult.No)
				{
					return;
				}
			}
			// One server timestamp is shared by every cancelled row's data_anulare.
			DateTime dt = globalShare.GetCurrentTimeStampFirebirdServer();
			FbCommand fbCmd = new FbCommand();
			FbTransaction fbTrans = null;
            FbConnection fbConn = globalShare.GetDataConnectionServer();
            fbCmd.Connection = fbConn;
            fbCmd.CommandText = "UPDATE comenzi_detalii set anulat=@anulat, data_anulare=@data_anulare where id=@id";
            fbCmd.Parameters.Add("@anulat", FbDbType.SmallInt).Value = 1;
            fbCmd.Parameters.Add("@data_anulare", FbDbType.TimeStamp).Value = dt;
            // @id is left without a value here and is set per row inside the loop.
            fbCmd.Parameters.Add("@id", FbDbType.Integer);
			try
			{
                CommonFunctions.OpenConnection(fbConn);
                fbTrans = fbConn.BeginTransaction();
				fbCmd.Transaction = fbTrans;
				// Local rows get negative amounts via -Math.Abs, so 2 becomes -2 and an already
				// negative -2 stays -2. The server UPDATE writes only anulat and data_anulare for
				// each row.
				foreach (DataRowView drv in comenziDetaliiBindingSource)
				{
					drv["anulat"] = true;
					drv["data_anulare"] = dt;
					drv["cantitate"] = -Math.Abs(decimal.Parse(drv["cantitate"].ToString()));
					drv["valoare"] = -Math.Abs(decimal.Parse(drv["valoare"].ToString()));
					drv["valoare_tva"] = -Math.Abs(decimal.Parse(drv["valoare_tva"].ToString()));
					drv["total"] = -Math.Abs(decimal.Parse(drv["total"].ToString()));
					drv.EndEdit();
					fbCmd.Parameters["@id"].Value = drv["id"];
					fbCmd.ExecuteNonQuery();
				}
                this._masa.StareComanda = StareComanda.A;
                DataRowView drvMaster = comenziBindingSource.Current as DataRowView;
				// The local header takes totals recomputed from the negated rows, while the server
				// header below is written with zeros.
				drvMaster["valoare"] = VALOARE();
				drvMaster["valoare_tva"] = TVA();
				drvMaster["total"] = TOTALPLATA();
				drvMaster["stare_comanda"] = StareComanda.A.ToString();
				drvMaster.EndEdit();
				fbCmd.CommandText = "UPDATE comenzi SET valoare=0,valoare_tva=0,total=0,stare_comanda='A' WHERE id=@id_comanda";
				// Parameters are cleared because the header statement binds @id_comanda instead of
				// the earlier three parameters.
				fbCmd.Parameters.Clear();
				fbCmd.Parameters.Add("@id_comanda", FbDbType.Integer).Value = drvMaster["id"];
				fbCmd.ExecuteNonQuery();
				fbTrans.Commit();
				RefreshInformatiiComanda();
				SetButtonStates();
				CitesteComenziDeschise();
				// The first remaining open order is opened; with none, the client position is
				// reset and the table history view is shown.
				if (flowLayoutPanel_ComenziDeschise.Controls.Count > 0)
				{
					int idComanda = int.Parse((flowLayoutPanel_ComenziDeschise.Controls[0] as VistaRadioButton).Tag.ToString());
					DeschideComanda(idComanda);
				}
				else
				{
					this.clientiBindingSource.Position = 0;
					this.extendedDataGridView_ArticoleComanda.Refresh();
					this.vistaButton_IstoricMasa.PerformClick();
				}
			}
			catch (Exception ex)
			{
                // RejectChanges returns local rows to their last accepted values, undoing the
                // negations made before the error.
                ds_data.RejectChanges();
				if (fbTrans != null)
				{
					// A failing rollback is ignored, so the message shown is the original error.
					try
					{
						fbTrans.Rollback();
					}
					catch
					{
					}
				}
				globalShare.fbConn = null;
				Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
			}
			finally
			{
                CommonFunctions.CloseConnection(fbConn);
			}
		}

		/// <summary>
		/// Returns the form to the "no order" state: IdComanda and NrComanda become -1 and the
		/// state becomes N. With a current reservation button set, the table becomes ROOM SERVICE
		/// (code -2) and the reservation's client is preset.
		/// </summary>
		private void ResetComanda()
		{
			if (this.btnRezervareCurenta != null)
			{
				this._masa.Cod = -2;
				this._masa.Denumire = "ROOM SERVICE";
                this._masa.CodLocatie = -2;
                this._masa.DenumireLocatie = string.Empty;
			}
			this._masa.IdComanda = -1;
            this._masa.Rezervare = this.btnRezervareCurenta != null ? this.btnRezervareCurenta.Rezervare : new Rezervare() { ID = 0 };
			this._masa.DataComanda = globalShare.GetCurrentTimeStampFirebirdServer();
			this._masa.NrComanda = -1;
			this._masa.StareComanda = StareComanda.N;
            this._masa.CodClient = this.btnRezervareCurenta != null ? this.btnRezervareCurenta.Rezervare.Client.Cod : string.Empty;
            this._masa.DenumireClient = this.btnRezervareCurenta != null ? this.btnRezervareCurenta.Rezervare.Client.Denumire : string.Empty;
			ds_data.COMENZI.Clear();
			ds_data.COMENZI_DETALII.Clear();
			ds_Tables.incasari.Clear();
			// AcceptChanges after Clear leaves the tables with no pending changes.
			ds_data.AcceptChanges();
			clientiBindingSource.Position = 0;
			RefreshInformatiiComanda();
			SetButtonStates();
			vistaButton_Articole.PerformClick();
		}

		/// <summary>
		/// Marks items not yet sent as comandat with one server timestamp, all in one transaction.
		/// It returns true on success and false after a database error. When a preview control is
		/// given, the items come from the rapoarte entry keyed by its parent tab's trimmed text;
		/// otherwise they are all articoleComanda rows.
		/// </summary>
		private bool ValideazaComanda(bool exitToMainAfterValidation, BaseLine.UserControls.PrintPreviewControlEx printPreviewController = null)
		{
			DateTime dtPrint = globalShare.GetCurrentTimeStampFirebirdServer();
            List<DataRow> articoleNeprintate = new List<DataRow>();
			if (printPreviewController != null)
			{
				articoleNeprintate.AddRange(rapoarte[(printPreviewController.Parent as TabPage).Text.Trim()].Articole);
			}
			else
			{
                articoleNeprintate.AddRange(articoleComanda.ToList());
			}
			FbCommand fbCmd = new FbCommand();
			FbTransaction fbTrans = null;
            FbConnection fbConn = globalShare.GetDataConnectionServer();
            fbCmd.Connection = fbConn;
            fbCmd.CommandText = "UPDATE comenzi_detalii SET comandat=1, data_comanda=@data_comanda WHERE id=@id";
            fbCmd.Parameters.Add("@data_comanda", FbDbType.TimeStamp).Value = dtPrint;
			fbCmd.Parameters.Add("@id", FbDbType.Integer);
			try
			{
                CommonFunctions.OpenConnection(fbConn);
				fbTrans = fbConn.BeginTransaction();
				fbCmd.Transaction = fbTrans;
				// Rows already comandat are skipped, so running this again updates only items
				// added since.
				foreach (DataRow articol in articoleNeprintate.Where(articol => !articol["comandat"].ParseBoolObject()))
				{
					articol["comandat"] = true;
					articol["data_comanda"] = dtPrint;
					articol.EndEdit();
					fbCmd.Parameters["@id"].Value = articol["id"];
					fbCmd.ExecuteNonQuery();
				}
				fbTrans.Commit();
                extendedDataGridView_ArticoleComanda.Invalidate();
                ShowRightPanel(panel_MainArticole);
                panel_MainArticole.BringToFront();
				// On exit, Iesire is clicked and true is returned before SetButtonStates; the
				// finally block still closes the connection.
				if (exitToMainAfterValidation)
				{
                    vistaButton_Iesire.PerformClick(); return true;
				}
				SetButtonStates();
			}
			catch (Exception ex)
			{
				ds_data.RejectChanges();
				if (fbTrans != null)
				{
					try
					{
						fbTrans.Rollback();
					}
					catch
					{
					}
				}
				globalShare.fbConn = null;
				Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
				return false;
			}
			finally
			{
                CommonFunctions.CloseConnection(fbConn);
			}
            return true;
		}
	}
}
