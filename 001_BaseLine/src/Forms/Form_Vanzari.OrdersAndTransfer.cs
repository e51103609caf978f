/*
 * Handles the order grid of the sales screen and the transfer of generated invoices to SAGA.
 * Orders bound to bs_Comenzi can be ticked through their "use" column, have their client data
 * saved with an UPDATE, or be deleted together with their detail and payment rows. Invoices in the
 * facturi list are shown with their article lines and payments. The transfer button checks access
 * mode, configuration and open receipts, then starts backgroundWorker_GenereazaFacturi, which
 * calls GenereazaFactura on each eligible invoice in date order and records failures in _errors.
 * Edits and configuration changes end by calling ActualizeazaFacturi.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;
using ControlLibrary2015;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using BaseLine.Datasets;

namespace BaseLine.Forms
{
	public partial class Form_Vanzari : Form_BaseEx
	{
		/// <summary>
		/// Returns the unit price as value divided by quantity, rounded to 4 decimals with
		/// midpoints away from zero; for example 10 / 3 gives 3.3333 and 1.00005 / 1 gives 1.0001.
		/// </summary>
		private decimal GetPret(decimal valoare, decimal cantitate, decimal pretImplicit)
		{
			// A zero value or zero quantity returns the supplied default, which also keeps the
			// division from running with a zero divisor.
			if (valoare == 0m || cantitate == 0m)
			{
				return pretImplicit;
			}
			return Math.Round(valoare / cantitate, 4, MidpointRounding.AwayFromZero);
		}
		//Identifica datele clientului pentru transferul in SAGA
		private InfoTransfer GetInfoTransfer(string stareComanda, string modalitatePlata, string codClientFactura, string denumireClient, string tipDocument)
		{
			// Picks the SAGA client and document type in a fixed order: order states P and C
			// first, then a client found in ds_data.CLIENTI, then a name-only client, then the
			// payment-method mapping, and last the "implicit" entry.
			InfoTransfer infoTransfer = new InfoTransfer();
			// Trimmed so that the later comparisons with "NA" and "B" still match padded input.
			infoTransfer.TipDocumentTransfer = tipDocument.Trim();
			// Protocol and consumption orders ignore the requested document type and client, and
			// get a fixed name with an empty code and account.
			switch (stareComanda)
			{
				case "P":
					infoTransfer.ClientTransfer.Cod = "";
					infoTransfer.ClientTransfer.Denumire = "Protocol";
					infoTransfer.ClientTransfer.Analitic = "";
					infoTransfer.TipDocumentTransfer = "P";
					return infoTransfer;
				case "C":
					infoTransfer.ClientTransfer.Cod = "";
					infoTransfer.ClientTransfer.Denumire = "Consumuri";
					infoTransfer.ClientTransfer.Analitic = "";
					infoTransfer.TipDocumentTransfer = "C";
					return infoTransfer;
			}
			// Codes are trimmed on both sides before comparing; if several rows match, the first
			// one is used.
			DS_Data.CLIENTIRow clientDefiniteInDatabase = null;
			if (!codClientFactura.IsNullOrEmpty())
			{
				clientDefiniteInDatabase = ds_data.CLIENTI.Where((DS_Data.CLIENTIRow cl) => cl.COD.Trim() == codClientFactura.Trim()).FirstOrDefault();
			}
			if (infoTransfer.TipDocumentTransfer == "NA")
			{
				// Example: type "NA" with a known client whose fiscal code passes IsCFValid
				// becomes type "C" with that client's code, name and account.
				if (!clientDefiniteInDatabase.IsNullOrEmpty() && clientDefiniteInDatabase.COD_FISCAL.IsCFValid())
				{
					infoTransfer.ClientTransfer.Cod = clientDefiniteInDatabase.COD;
					infoTransfer.ClientTransfer.Denumire = clientDefiniteInDatabase.DENUMIRE;
					infoTransfer.ClientTransfer.Analitic = clientDefiniteInDatabase.ANALITIC;
					infoTransfer.TipDocumentTransfer = "C";
					return infoTransfer;
				}
				// Without such a client, "NA" becomes "B" and the client comes from the
				// payment-method mapping below.
				infoTransfer.TipDocumentTransfer = "B";
			}
			else
			{
				// For any other type, a client found in the table is used as it is and the type is
				// kept.
				if (!clientDefiniteInDatabase.IsNullOrEmpty())
				{
					infoTransfer.ClientTransfer.Cod = clientDefiniteInDatabase.COD;
					infoTransfer.ClientTransfer.Denumire = clientDefiniteInDatabase.DENUMIRE;
					infoTransfer.ClientTransfer.Analitic = clientDefiniteInDatabase.ANALITIC;
					return infoTransfer;
				}
				// A code that is not in the table, on a non-"B" document, keeps the name from the
				// order with an empty code and account.
				if (infoTransfer.TipDocumentTransfer != "B" && !codClientFactura.IsNullOrEmpty())
				{
					infoTransfer.ClientTransfer.Cod = "";
					infoTransfer.ClientTransfer.Denumire = denumireClient;
					infoTransfer.ClientTransfer.Analitic = "";
					return infoTransfer;
				}
			}
			// A payment method with no entry in the mapping leaves Cod unset, so the next step
			// fills it in.
			if (ConfigGlobal.clientiModalitatiPlata.ContainsKey(modalitatePlata))
			{
				infoTransfer.ClientTransfer.Cod = ConfigGlobal.clientiModalitatiPlata[modalitatePlata].Cod;
				infoTransfer.ClientTransfer.Denumire = ConfigGlobal.clientiModalitatiPlata[modalitatePlata].Denumire;
				infoTransfer.ClientTransfer.Analitic = ConfigGlobal.clientiModalitatiPlata[modalitatePlata].Analitic;
			}
			// Requires an "implicit" key in clientiModalitatiPlata; the dictionary indexer throws
			// when the key is absent.
			if (infoTransfer.ClientTransfer.Cod.IsNullOrEmpty())
			{
				infoTransfer.ClientTransfer.Cod = ConfigGlobal.clientiModalitatiPlata["implicit"].Cod;
				infoTransfer.ClientTransfer.Denumire = ConfigGlobal.clientiModalitatiPlata["implicit"].Denumire;
				infoTransfer.ClientTransfer.Analitic = ConfigGlobal.clientiModalitatiPlata["implicit"].Analitic;
			}
			return infoTransfer;
		}
		private void ShowIesiriDetalii()
		{
			// The grid is unbound first, so it stays empty when there are no invoices or none is
			// selected.
			extendedDataGridView_IesiriDetalii.DataSource = null;
			// Guards against reading Current on a missing or empty list or with no selection.
			if (facturi?.Count > 0 && facturiBindingSource.Position >= 0)
			{
				// The detail grid shows the Articole list of the selected invoice.
				FacturaSAGA factura = facturiBindingSource.Current as FacturaSAGA;
				facturiDetaliiBindingSource.DataSource = factura.Articole;
				extendedDataGridView_IesiriDetalii.DataSource = facturiDetaliiBindingSource;
				extendedDataGridView_IesiriDetalii.ShowHideScrollBarHelperColumn();
			}
		}
		public bool ConfigIsValid()
		{
			// Collects every missing setting so that one message names all of them, joined with "
			// si ".
			bool isInvalid = false;
			List<string> lstProblemes = new List<string>();
			// The protocol account is checked only for the PubLine product and only when at least
			// one invoice has type "P".
			if (ConfigGlobal.cont_protocol == string.Empty && globalShare.ProductName == "PubLine")
			{
				if (facturi.Where((FacturaSAGA f) => f.Tip == "P").Any())
				{
					lstProblemes.Add("contul de protocol");
					isInvalid = true;
				}
			}
			// The default client is needed only when some invoice has no client code; facturi must
			// be non-null here.
			if (facturi.Where((FacturaSAGA drFactura) => drFactura.CodClient.IsNullOrEmpty()).Any() && ConfigGlobal.clientiModalitatiPlata["implicit"].Cod == string.Empty)
			{
				lstProblemes.Add("clientul implicit pentru facturare");
				isInvalid = true;
			}
			if (isInvalid)
			{
				Form_MessageBox.Show("Alegeti " + string.Join(" si ", lstProblemes) + " din ecranul Administrare/Configurare program, pagina \"Transfer date\".", ESVGImage.Excl);
				// Only administrators get the configuration dialog, limited to the data transfer
				// tab. Invoices are refreshed for every user, and false makes the caller stop.
				if (globalShare.currentUser.Tip == TipUser.Administrator)
				{
					Form_Configurare formConfigurare = new Form_Configurare();
					formConfigurare.SingleTabToShow = formConfigurare.tabPagePanel_SetariTransferDate;
					formConfigurare.ShowDialog(this);
					formConfigurare.Dispose();
				}
				ActualizeazaFacturi();
				return false;
			}
			return true;
		}
		private void comenziBindingSource_PositionChanged(object sender, EventArgs e)
		{
			// Position is -1 when the list is empty, and then the column visibility is left
			// unchanged.
			if (bs_Comenzi.Position >= 0)
			{
				if (!(bs_Comenzi.Current is DataRowView current))
				{
					Column_TIP_DESCARCARE.Visible = false;
					Column_NR_DESCARCARE.Visible = false;
				}
				else
				{
					// The unloading type and number columns are shown only for protocol (P) or
					// consumption (C) orders.
					Column_TIP_DESCARCARE.Visible = current["stare_comanda"].ToString() == "P" || current["stare_comanda"].ToString() == "C";
					Column_NR_DESCARCARE.Visible = current["stare_comanda"].ToString() == "P" || current["stare_comanda"].ToString() == "C";
				}
			}
		}
		private void extendedDataGridView_Comenzi_RequestCustomColor(CustomColorEventArgs e)
		{
			try
			{
				// Rows in state "I" whose printed flag is false are drawn in pink and misty rose.
				// Any exception, such as a missing column, is swallowed and the row keeps its
				// default colors.
				string tipDocument = e.RowView["stare_comanda"].ToString();
				if (!e.RowView["b_tiparit"].ParseBoolObject() && tipDocument == "I")
				{
					e.DrawMode = DrawingMode.Both;
					e.SelectionColor = Color.Pink;
					e.CurrentCellSelectionColor = e.SelectionColor;
					e.DrawColor = Color.MistyRose;
				}
			}
			catch
			{
			}
		}
		private void extendedDataGridView_Comenzi_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			try
			{
				// Table value 0 is shown as "Livrare" and -2 as "Cazare"; other values are shown
				// unchanged. A null value throws, and the empty catch ignores it.
				if (e.ColumnIndex == Column_Masa.Index)
				{
					if (e.Value.ToString() == "0")
					{
						e.Value = "Livrare";
					}
					else if (e.Value.ToString() == "-2")
					{
						e.Value = "Cazare";
					}
				}
				else if (e.ColumnIndex == Column_Stare.Index)
				{
					// Maps one-letter order states to labels; codes not listed are shown as they
					// are.
					switch (e.Value.ToString())
					{
						case "D":
							e.Value = "Deschisa";
							break;
						case "I":
							e.Value = "Incasata";
							break;
						case "A":
							e.Value = "Anulata";
							break;
						case "P":
							e.Value = "Protocol";
							break;
						case "C":
							e.Value = "Consum";
							break;
						case "M":
							e.Value = "Incasata prin alte modalitati";
							break;
					}
				}
			}
			catch
			{
			}
		}
		private void extendedDataGridView_Comenzi_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex -1 is the header row, so header clicks are ignored.
			if (e.ColumnIndex == Column_ComenziUse.Index && e.RowIndex >= 0)
			{
				DataRowView current = extendedDataGridView_Comenzi.Rows[e.RowIndex].DataBoundItem as DataRowView;
				// Toggles the flag and commits the row at once, so delete and select-all read the
				// new value.
				current["use"] = !current["use"].ParseBoolObject();
				current.EndEdit();
			}
		}
		private void amsControlEx_Comenzi_GridButtonClick(ControlLibrary2015.UserControlsOld.ButtonClickEventArgs e)
		{
			if (bs_Comenzi.Position >= 0)
			{
				// Editing is refused for cancelled orders ("A") and for orders with an invoice
				// number, which counts as already transferred. Any other grid operation only
				// refreshes the invoices.
				if (e.Operatie == ControlLibrary2015.UserControls.AMSGridViewOperation.Edit)
				{
					DataRowView dr = bs_Comenzi.Current as DataRowView;
					if (dr["stare_comanda"].ToString() == "A")
					{
						Form_MessageBox.Show("Documentul a fost anulat." + Environment.NewLine + "Nu mai puteti efectua modificari.", ESVGImage.Excl);
						e.Cancel = true;
						return;
					}
					if (dr["nr_factura"].ToString().Trim() != string.Empty)
					{
						Form_MessageBox.Show("Documentul a fost transferat in SAGA." + Environment.NewLine + "Nu mai puteti efectua modificari.", ESVGImage.Excl);
						e.Cancel = true;
						return;
					}
				}
				else
				{
					ActualizeazaFacturi();
				}
			}
		}
		private void amsControlEx_Comenzi_SaveData(ControlLibrary2015.UserControlsOld.SaveDataEventArgs e)
		{
			// Copies the client selected in clientiBindingSource_GridVanzari into the edited row;
			// only the client fields and tip_doc are written to the database, matched by id.
			DataRowView drCurrentClient = clientiBindingSource_GridVanzari.Current as DataRowView;
			e.Data["cod_client"] = drCurrentClient["cod"];
			e.Data["denumire_client"] = drCurrentClient["denumire"];
			e.Data["cont_client"] = drCurrentClient["analitic"];
			e.Data.EndEdit();
			FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
			cmd.CommandText = "UPDATE comenzi SET cod_client=@cod_client,denumire_client=@denumire_client,cont_client=@cont_client,tip_doc=@tip_doc WHERE id=@id";
			cmd.Parameters.Add("@cod_client", FbDbType.VarChar).Value = e.Data["cod_client"];
			cmd.Parameters.Add("@denumire_client", FbDbType.VarChar).Value = e.Data["denumire_client"];
			cmd.Parameters.Add("@cont_client", FbDbType.VarChar).Value = e.Data["cont_client"];
			cmd.Parameters.Add("@tip_doc", FbDbType.VarChar).Value = e.Data["tip_doc"];
			cmd.Parameters.Add("@id", FbDbType.Integer).Value = e.Data["id"];
			try
			{
				// The connection is closed on success and on failure, and a failure is only shown
				// in a message. Invoices are refreshed in both cases.
				Functions.OpenConnection(cmd.Connection);
				cmd.ExecuteNonQuery();
				Functions.CloseConnection(cmd.Connection);
			}
			catch (Exception ex)
			{
				Functions.CloseConnection(cmd.Connection);
				Form_MessageBox.Show(ex.Message, ESVGImage.Excl);
			}
			ActualizeazaFacturi();
		}
		private void chk_CheckAllComenzi_CheckedChanged(object sender, EventArgs e)
		{
			// Sets the flag on every row the binding source currently exposes, then commits the
			// pending edit.
			foreach (DataRowView comanda in bs_Comenzi)
			{
				comanda["use"] = chk_CheckAllComenzi.Checked;
			}
			bs_Comenzi.EndEdit();
		}
		private void toolStripButton_StergeComenzi_Click(object sender, EventArgs e)
		{
			// Deletion needs both a confirmation and a backup made today; either refusal returns
			// before anything is touched.
			if (Form_MessageBox.Show("Aceasta operatie va sterge toate inregistrarile selectate." + Environment.NewLine + "Sunteti sigur ca doriti sa continuati?", "Stergere inregistrari", Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Quest) == DialogResult.No)
			{
				return;
			}
			if (!globalShare.CheckForBackupToday())
			{
				Form_MessageBox.Show("Salvati baza de date inainte de a sterge informatii.", ESVGImage.Excl);
				return;
			}
			// The date range control is locked while rows are deleted and unlocked in finally.
			complexDateTimeCustom1.Enabled = false;
			// All three commands share one connection and reuse their parameters, so they only
			// need new values for each row.
			FbCommand cmdDel = globalShare.GetDataConnectionServer().CreateCommand();
			cmdDel.CommandText = "DELETE from COMENZI WHERE id=@id";
			cmdDel.Parameters.Add("@id", FbDbType.Integer);
			FbCommand cmdDelDetalii = cmdDel.Connection.CreateCommand();
			cmdDelDetalii.CommandText = "DELETE from COMENZI_DETALII WHERE id_comanda=@id_comanda";
			cmdDelDetalii.Parameters.Add("@id_comanda", FbDbType.Integer);
			FbCommand cmdDelIncasari = cmdDel.Connection.CreateCommand();
			cmdDelIncasari.CommandText = "DELETE from COMENZI_INCASARI WHERE id_comanda=@id_comanda";
			cmdDelIncasari.Parameters.Add("@id_comanda", FbDbType.Integer);
			try
			{
				Functions.OpenConnection(cmdDel.Connection);
				foreach (DataRowView current in bs_Comenzi)
				{
					if (current["use"].ParseBoolObject())
					{
						cmdDel.Parameters["@id"].Value = current["id"];
						cmdDelDetalii.Parameters["@id_comanda"].Value = current["id"];
						cmdDelIncasari.Parameters["@id_comanda"].Value = current["id"];
						// For each ticked order, the order row is deleted, then its details, then
						// its payments. An exception ends the loop at that row, and the deletes
						// already run are not undone here.
						cmdDel.ExecuteNonQuery();
						cmdDelDetalii.ExecuteNonQuery();
						cmdDelIncasari.ExecuteNonQuery();
					}
				}
			}
			catch (Exception ex)
			{
				Form_MessageBox.Show(ex.Message, ESVGImage.Excl);
			}
			finally
			{
				complexDateTimeCustom1.Enabled = true;
				Functions.CloseConnection(cmdDel.Connection);
			}
		}
		//Transfer date catre SAGA
		private void vistaButton_TransferDate_Click(object sender, EventArgs e)
		{
			// Transfer is allowed only when the program is not running as a workstation.
			if (globalShare.DataBaseAccesMode == DataBaseAccesModes.WorkStation)
			{
				Form_MessageBox.Show("Datele pot fi transferate numai de pe server.", ESVGImage.Excl);
				return;
			}
			if (!ConfigIsValid())
			{
				return;
			}
			// IsBusy keeps a second click from starting the worker again while a transfer is
			// running.
			if (!backgroundWorker_GenereazaFacturi.IsBusy)
			{
								// The total of open receipts for the selected period is read; when
								// it is non-zero the user has to confirm before the transfer goes
								// on.
								decimal totalBonuriDeschise = globalShare.CitesteTotalBonuriDeschise(complexDateTimeCustom1.DataInceput.Value, complexDateTimeCustom1.DataSfarsit.Value);
				if (totalBonuriDeschise != 0m && Form_MessageBox.Show("Exista bonuri deschise in valoare de " + totalBonuriDeschise.ToString("N2") + " RON." + Environment.NewLine + " Sunteti sigur ca doriti sa continuati?", "Atentie.", Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Quest) == DialogResult.No)
				{
					return;
				}

				progressBar_Facturi.Value = 0;
				// Maximum is the number of ticked, untransferred invoices minus one, with a floor
				// of 0; the worker reports 0, 1, 2 and so on, so 5 invoices give a maximum of 4.
				// The worker also skips invoices that have no client code and are neither protocol
				// nor consumption, so it can report fewer steps.
				progressBar_Facturi.Maximum = Math.Max(facturi.Where((FacturaSAGA f) => f.Use && f.NrIesire.Trim() == string.Empty).Count() - 1, 0);
				percentageDone = 0;

				try
				{
					// Writes a timestamp, on a 12-hour clock (hh), to a file named after the
					// product in the parent of the SAGA company folder; any I/O failure is
					// ignored.
					File.WriteAllText(globalShare.firmaSaga.CaleFirmaSaga + @"\..\" + globalShare.ProductName + ".txt", DateTime.Now.ToString("dd.MM.yyyy hh.mm.ss"));
				}
				catch { }

				// The tabs and the button stay disabled for as long as the worker runs.
				panel_ProgressInfo.Visible = true;
				backgroundWorker_GenereazaFacturi.RunWorkerAsync();
				tabPagePanel_Cazare.Enabled = false;
				tabPagePanel_Vanzari.Enabled = false;
				tabPagePanel_FacturiGenerate.Enabled = false;
				vistaButton_TransferDate.Enabled = false;
			}
		}
		private void facturiBindingSource_PositionChanged(object sender, EventArgs e)
		{
			ShowIesiriDetalii();
		}
		private void extendedDataGridView_Iesiri_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Column 0 toggles the invoice's selection checkbox and commits the edit.
			if (e.ColumnIndex == 0)
			{
				extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex].Value = !extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex].Value.ParseBoolObject();
				extendedDataGridView_Iesiri.EndEdit();
			}
			else if (e.ColumnIndex == Column_Componenta.Index)
			{
				Form_ComponentaIesire formComponentaIesire = new Form_ComponentaIesire(facturiBindingSource.Current as FacturaSAGA);
				formComponentaIesire.ShowDialog(this);
				formComponentaIesire.Dispose();
			}
			else if (e.ColumnIndex == Column_Incasari.Index)
			{
				FacturaSAGA factura = facturiBindingSource.Current as FacturaSAGA;
				// The payments dialog opens only when the invoice has at least one payment.
				if (factura.Incasari.Count == 0)
				{
					Form_MessageBox.Show("Nu exista incasari de transferat.", ESVGImage.Info);
					return;
				}
				Form_ComponentaIncasari formComponentaIncasari = new Form_ComponentaIncasari(factura);
				formComponentaIncasari.ShowDialog(this);
				formComponentaIncasari.Dispose();
			}
		}
		private void extendedDataGridView_Iesiri_RequestCustomColor(CustomColorEventArgs e)
		{
		}
		private void ExtendedDataGridView_Iesiri_RefreshFooterRowsValues(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Footer totals sum all invoices in facturi, ticked or not.
			extendedDataGridView_Iesiri.FooterRows[0].Columns[Column_ValoareIesire.Index].SetValue(facturi.Select((FacturaSAGA factura) => factura.Valoare).Sum());
			extendedDataGridView_Iesiri.FooterRows[0].Columns[Column_TvaIesire.Index].SetValue(facturi.Select((FacturaSAGA factura) => factura.Valoare_Tva).Sum());
			extendedDataGridView_Iesiri.FooterRows[0].Columns[Column_TotalIesire.Index].SetValue(facturi.Select((FacturaSAGA factura) => factura.Total).Sum());
		}
		private void extendedDataGridView_Iesiri_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.ColumnIndex == Column_Incasari.Index)
			{
				FacturaSAGA factura = extendedDataGridView_Iesiri.Rows[e.RowIndex].DataBoundItem as FacturaSAGA;
				// The payments button is hidden and read-only when there are no payments or the
				// client account starts with "5".
				if (factura.Incasari.Count == 0 || factura.ContClient.StartsWith("5"))
				{
					(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).UseColumnTextForButtonValue = false;
					(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).Value = "";
					(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).HideButton = true;
					(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).ReadOnly = true;
				}
				else
				{
					foreach (Incasare item in factura.Incasari)
					{
						// One payment with a blank SAGA account marks the cell "!!!"; otherwise it
						// shows "...".
						if (item.ContSaga.Trim() == "")
						{
							(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).UseColumnTextForButtonValue = false;
							(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).Value = "!!!";
							return;
						}
					}
					(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).UseColumnTextForButtonValue = false;
					(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).Value = "...";
				}
			}
			else if (e.ColumnIndex == Column_Componenta.Index)
			{
				FacturaSAGA factura2 = extendedDataGridView_Iesiri.Rows[e.RowIndex].DataBoundItem as FacturaSAGA;
				// An invoice with a client name but no client code is marked "!!!" in the
				// composition column.
				if (factura2.CodClient.IsNullOrEmpty() && !factura2.DenumireClient.IsNullOrEmpty())
				{
					(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).UseColumnTextForButtonValue = false;
					(extendedDataGridView_Iesiri[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).Value = "!!!";
				}
			}
		}
		private void backgroundWorker_GenereazaFacturi_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// List-change events are suspended so the bound grids are not updated while the worker
			// changes invoices and orders; the comenzi_updated trigger state is also set to false.
			facturiBindingSource.RaiseListChangedEvents = false;
			bs_Comenzi.RaiseListChangedEvents = false;
			globalShare.ChangeTriggerState("comenzi_updated", false);

			_errors.Clear();
			bool hasInvoicesGenerated = false;
			// Selects ticked, untransferred invoices that have a client code or are protocol or
			// consumption, and processes them in date order.
			foreach (FacturaSAGA data in from f in facturi
				where f.Use && f.NrIesire.Trim() == string.Empty && (!f.CodClient.IsNullOrEmpty() || f.IsProtocol || f.IsConsum)
				orderby f.Data
				select f)
			{
				backgroundWorker_GenereazaFacturi.ReportProgress(percentageDone++, "Transfer factura pentru clientul " + data.DenumireClient);
				// A failure is logged with the invoice's NrIesire. The loop stops at the sixth
				// failure or on a SAGA connection error; hasInvoicesGenerated is set after every
				// attempt, whether it failed or not.
				if (!data.GenereazaFactura(globalShare.firmaSaga))
				{
					_errors.Add("Eroare generare factura " + data.NrIesire);
					if (_errors.Count > 5 || globalShare.firmaSaga.ConnectionError)
					{
						break;
					}
				}
				hasInvoicesGenerated = true;
			}

			if (hasInvoicesGenerated)
			{
				//stocuri noi dupa comenzile unde s-au facturat articole cu "Folosin gestiuni la comenzi"
				globalShare.ActualizareStocTemporarArticoleSiGestiuniLipsa();
			}

			bs_Comenzi.EndEdit();
			facturiBindingSource.RaiseListChangedEvents = true;
			bs_Comenzi.RaiseListChangedEvents = true;

			// After a connection error the SAGA connection is reset and an exception is thrown,
			// which BackgroundWorker passes to its completion event as Error.
			if (globalShare.firmaSaga.ConnectionError)
			{
				globalShare.firmaSaga.ResetConnection();
				throw new Exception("A aparut o eroare de conexiune cu programul SAGA. Incercati mai tarziu.");
			}
		}
	}
}
