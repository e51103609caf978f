/*
 * Handlers for a room's bookings on the restaurant form: they show a room's booking history, edit
 * or delete lodging lines of the open booking, add a tariff as a new line, open a new booking,
 * cancel a booking and start a booking transfer. The shared state is btnRezervareCurenta, whose
 * Rezervare gives the room, dates and paid or invoiced status, and the
 * ds_Hotel.CAMERE_REZERVARI_DETALII table shown through camereRezervariDetaliiBindingSource. After
 * lines change, a chain of Actualizeaza calls rebuilds dates, meal packages, services and hotel
 * tax, and ActualizeazaValoriRezervare runs last. Each database command opens the server
 * connection through CommonFunctions and closes it once the command has run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine;
using PubLine.Classes;
using FirebirdSql.Data.FirebirdClient;
using BaseLine.Classes;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using ControlLibrary2005.RadioButtons;
using BaseLine.Forms;
using PubLine.UserControls;
using PubLine.Forms;
using ControlLibrary2005.Forms;
using TipArticolRezervare = PubLine.Classes.TipArticolRezervare;

namespace PubLine.Forms
{
	public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
	{
		// Methods
		private void vistaButton_IstoricRezervari_Click(object sender, EventArgs e)
		{
			// The history lists every booking of the current booking's room. Where a value is
			// missing, the query substitutes 01.01.0001 for arrival and 31.12.9999 for departure.
			// id_comanda is the newest order with state 'D', or -1 when there is none, and
			// is_black_listed is 1 when the client code appears in clienti_black_list.
			ShowRightPanel(panel_Istoric);
			DataTable dataTable = new DataTable();
			FbCommand comm = new FbCommand("", globalShare.GetDataConnectionServer());
			comm.CommandText = "select coalesce(cr.id,0) as id, coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,0) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar,ct.cod as cod_tip,ct.denumire as denumire_tip,ct.descriere as descriere_tip,ct.nr_persoane as nr_persoane,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,cast (coalesce(cr.data_rezervare,'01.01.0001') as timestamp) as data_rezervare,cast (coalesce(cr.data_sosire,'01.01.0001') as timestamp) as data_sosire,cast (coalesce(cr.data_plecare,'31.12.9999') as timestamp) as data_plecare,cr.cod_client,cr.denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.checked_in,0) as checked_in,coalesce(cr.checked_out,0) as checked_out,coalesce(cr.valoare,0) as valoare,coalesce(cr.valoare_tva,0) as valoare_tva,coalesce(cr.total,0) as total,coalesce(cr.nr_factura,'') as nr_factura,coalesce(cr.b_tiparit,0) as b_tiparit,coalesce(cr.anulat,0) as anulat,coalesce(cr.data_anulat,'01.01.0001') as data_anulat,coalesce((select first 1 id from comenzi where id_rezervare=cr.id and stare_comanda='D' order by id desc),-1) as id_comanda,coalesce(cr.data_factura,cr.data_plecare,'01.01.0001') as data_factura,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,coalesce(cr.confirmata,0) as confirmata,coalesce(cr.tvai,0) as tvai, coalesce((select max(data) from rezervari_incasari ri where ri.id_rezervare=cr.id),'01.01.0001') as data_incasare from CAMERE_REZERVARI cr left join camere c on c.cod=cr.COD_CAMERA left join camere_tipuri ct on ct.cod=c.cod_tip left join locatii l on l.tip=1 and l.cod=c.cod_locatie left join OSPATARI o on o.cod=cr.cod_ospatar LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod where COD_CAMERA=@cod_camera";
			comm.CommandText += " ORDER BY data_rezervare";
			comm.Parameters.AddWithValue("@cod_camera", btnRezervareCurenta.Rezervare.Camera.Cod);
			// Adding data_rezervare as a DateTime column before Load fixes that column's type, and
			// Load fills the other columns from the reader's schema.
			dataTable.Columns.Add("data_rezervare", typeof(DateTime));
			CommonFunctions.OpenConnection(comm.Connection);
			dataTable.Load(comm.ExecuteReader());
			CommonFunctions.CloseConnection(comm.Connection);
			// The grid's columns carry order-related names, but here they are rebound to booking
			// fields: ID and data_sosire, with the departure column shown and the status column
			// hidden.
			extendedDataGridView_Istoric.Columns["nRCOMANDADataGridViewTextBoxColumn"].HeaderText = "ID";
			extendedDataGridView_Istoric.Columns["nRCOMANDADataGridViewTextBoxColumn"].DataPropertyName = "ID";
			extendedDataGridView_Istoric.Columns["dATACOMANDADataGridViewTextBoxColumn"].HeaderText = "Data sosire";
			extendedDataGridView_Istoric.Columns["dATACOMANDADataGridViewTextBoxColumn"].DataPropertyName = "data_sosire";
			extendedDataGridView_Istoric.Columns["dATACOMANDADataGridViewTextBoxColumn"].DefaultCellStyle.Format = "dd.MM.yyyy";
			extendedDataGridView_Istoric.Columns["dATACOMANDADataGridViewTextBoxColumn"].Width = 65;
			extendedDataGridView_Istoric.Columns["Column_DataPlecare"].Visible = true;
			extendedDataGridView_Istoric.Columns["sTARECOMANDADataGridViewTextBoxColumn"].Visible = false;
			extendedDataGridView_Istoric.DataSource = dataTable;
			// Rows come back sorted by data_rezervare, so the last row is the latest booking. The
			// default first-row selection is cleared, and the last row is scrolled into view and
			// selected.
			if (dataTable.Rows.Count > 0)
			{
				extendedDataGridView_Istoric.Rows[0].Selected = false;
				extendedDataGridView_Istoric.FirstDisplayedScrollingRowIndex = extendedDataGridView_Istoric.Rows.Count - 1;
				extendedDataGridView_Istoric.Rows[extendedDataGridView_Istoric.Rows.Count - 1].Selected = true;
			}
			panel_Istoric.BringToFront();
			// The same open button is relabelled so that it opens a booking from this history
			// list.
			vistaButton_DeschideIstoric.Text = "Deschide rezervare";
		}

		private void vistaButton_ModificaArticolCazare_Click(object sender, EventArgs e)
		{
			// Nothing happens when the detail list has no current row. Only lines of type Tarif
			// open the edit dialog, and any other line type is ignored.
			DataRowView currentRow = camereRezervariDetaliiBindingSource.Current as DataRowView;
			if (currentRow == null)
			{
				return;
			}
			ArticolRezervare artr = ArticolRezervare.FromDataRowDetalii(currentRow.Row, btnRezervareCurenta.Rezervare.Camera);
			if (artr.Tip == TipArticolRezervare.Tarif)
			{
				PubLine.Forms.Form_ModificareDateArticolCazare formModificareDateArticolCazare = new Form_ModificareDateArticolCazare(artr);
				if (formModificareDateArticolCazare.ShowDialog() == DialogResult.OK)
				{
					// These checks run only after the dialog returns OK, so edits made in the
					// dialog are dropped when the booking is already paid or invoiced.
					if (btnRezervareCurenta.Rezervare.IsRezervareIncasata)
					{
						Form_MessageBox.Show("Nu mai puteti efectua modificari asupra datelor de cazare dupa ce ati operat incasarea!", SystemIcons.Exclamation);
						formModificareDateArticolCazare.Dispose();
						return;
					}
					else if (HasFactura)
					{
						Form_MessageBox.Show("Nu mai puteti efectua modificari asupra datelor de cazare dupa ce ati generat factura!", SystemIcons.Exclamation);
						formModificareDateArticolCazare.Dispose();
						return;
					}
					else
					{
						// The edited row is written first, then the booking dates and the meal
						// packages and services tied to this line, then the hotel tax, with totals
						// last.
						ActualizeazaArticolCazare(currentRow, formModificareDateArticolCazare.ArticolRezervare);
						ActualizeazaDateTimeRezervare();
						ActualizeazaPacheteMasa(formModificareDateArticolCazare.ArticolRezervare);
						ActualizeazaServiciiTarifPentruArticolRezervare(formModificareDateArticolCazare.ArticolRezervare);
						ActualizeazaTaxaHoteliera();
						ActualizeazaValoriRezervare();
					}
				}
				formModificareDateArticolCazare.Dispose();
			}
		}

		private void vistaButton_StergeCazareMic_Click(object sender, EventArgs e)
		{
			// The handler leaves quietly when the list is empty or has no current row.
			if (camereRezervariDetaliiBindingSource.Count == 0 || camereRezervariDetaliiBindingSource.Current == null)
			{
				return;
			}
			// The delete is blocked by the first condition that matches, in this order: payment
			// taken, fiscal receipt printed, or a non-empty invoice number.
			if (btnRezervareCurenta.Rezervare.IsRezervareIncasata)
			{
				Form_MessageBox.Show("Nu mai puteti efectua modificari asupra datelor de cazare dupa ce ati operat incasarea!", SystemIcons.Error);
			}
			else if (btnRezervareCurenta.Rezervare.BonTiparit)
			{
				Form_MessageBox.Show("Nu mai puteti efectua modificari asupra datelor de cazare dupa ce ati tiparit bonul fiscal!", SystemIcons.Error);
			}
			else if (btnRezervareCurenta.Rezervare.NrFactura != string.Empty)
			{
				Form_MessageBox.Show("Nu mai puteti efectua modificari asupra datelor de cazare dupa ce ati generat factura!", SystemIcons.Error);
			}
			else
			{
				DataRowView currentRow = camereRezervariDetaliiBindingSource.Current as DataRowView;
				ArticolRezervare artr = ArticolRezervare.FromDataRowDetalii(currentRow.Row, btnRezervareCurenta.Rezervare.Camera);
				// Types are counted over the whole detail table. With one 'T' line and two 'A'
				// lines, deleting that tariff is refused. With two 'T' lines, either one may be
				// deleted.
				if (artr.Tip == TipArticolRezervare.Tarif && ds_Hotel.CAMERE_REZERVARI_DETALII.Where(p => p.TIP == "T").Count() == 1 && ds_Hotel.CAMERE_REZERVARI_DETALII.Where(p => p.TIP == "A").Count() > 0)
				{
					Form_MessageBox.Show("Nu puteti sterge tariful de cazare!" + Environment.NewLine + "Aveti articole pe camera!", SystemIcons.Error);
				}
				else
				{
					// The accept button is coloured red because this confirmation leads to a
					// delete.
					Form_MessageBox form_MessageBox = new Form_MessageBox("Sunteti sigur ca doriti sa stergeti acest articol?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question.ToBitmap());
					form_MessageBox.vistaButton_Accept.BaseColor = Color.LightCyan;
					form_MessageBox.vistaButton_Accept.ButtonColor = Color.Red;
					DialogResult dialogResult = form_MessageBox.ShowDialog();
					form_MessageBox.Dispose();
					// A No, or a dialog closed without a choice, cancels the delete. Any other
					// result goes on with the delete.
					if (dialogResult != DialogResult.No && dialogResult != DialogResult.Cancel)
					{
						// The selected line is removed from the database by its ID before the
						// local table is touched.
						FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
						fbCommand.CommandText = "DELETE FROM camere_rezervari_detalii WHERE id=@id";
						fbCommand.Parameters.AddWithValue("@id", artr.ID);
						CommonFunctions.OpenConnection(fbCommand.Connection);
						fbCommand.ExecuteNonQuery();
						CommonFunctions.CloseConnection(fbCommand.Connection);
						// A tariff line owns 'S' and 'P' lines whose id_rezervari_detalii equals
						// its ID. These are removed from the local table and then from the
						// database. The command reuses its @id parameter, which still holds the
						// tariff's ID.
						if (artr.Tip == TipArticolRezervare.Tarif)
						{
							foreach (DataRow item in ds_Hotel.CAMERE_REZERVARI_DETALII.Select("(tip='S' or tip='P') AND id_rezervari_detalii=" + artr.ID))
							{
								item.Delete();
							}
							// AcceptChanges after Delete takes the rows out of the table for good,
							// rather than leaving them in the Deleted state.
							ds_Hotel.CAMERE_REZERVARI_DETALII.AcceptChanges();
							fbCommand.CommandText = "DELETE FROM camere_rezervari_detalii WHERE (tip='S' or tip='P') AND id_rezervari_detalii=@id";
							CommonFunctions.OpenConnection(fbCommand.Connection);
							fbCommand.ExecuteNonQuery();
							CommonFunctions.CloseConnection(fbCommand.Connection);
						}
						// The selected line goes from the bound view and the table. Hotel tax,
						// totals and the lodging summary are then recomputed without it.
						currentRow.Delete();
						currentRow.EndEdit();
						ds_Hotel.CAMERE_REZERVARI_DETALII.AcceptChanges();
						ActualizeazaTaxaHoteliera();
						ActualizeazaValoriRezervare();
						RefreshInformatiiCazare();
					}
				}
			}
		}

		/// <summary>
		/// Each click toggles the splitter and panel together. The text is reloaded from the
		/// booking so the box shows the stored value, not an earlier unsaved edit.
		/// </summary>
		private void vistaButton_InformatiiSuplimentareCazare_Click(object sender, EventArgs e)
		{
			lbl_Specificatii.Text = "Inf. supl. cazare";
			splitter_SpecificatiiMic.Visible = !splitter_SpecificatiiMic.Visible;
			panel_SpecificatiiMic.Visible = !panel_SpecificatiiMic.Visible;
			txt_SpecificatiiMic.Visible = false;
			richTextBox_InformatiiSuplimentareCazare.Visible = true;
			richTextBox_InformatiiSuplimentareCazare.Text = btnRezervareCurenta.Rezervare.InformatiiSuplimentare;
			flowLayoutPanel_Specificatii.Visible = false;
			if (panel_SpecificatiiMic.Visible)
			{
				richTextBox_InformatiiSuplimentareCazare.Text = btnRezervareCurenta.Rezervare.InformatiiSuplimentare;
				richTextBox_InformatiiSuplimentareCazare.Focus();
			}
		}

		private void vistaButton_Rezervare_Click(object sender, EventArgs e)
		{
			// The sender must be a VistaButtonRezervare. It becomes the current booking button
			// before the booking opens, and the tariffs tab is then shown.
			UserControls.VistaButtonRezervare vistaButtonRezervare = sender as UserControls.VistaButtonRezervare;
			btnRezervareCurenta = vistaButtonRezervare;
			DeschideRezervare(vistaButtonRezervare.Rezervare);
			// The room-service orders are read and saved on the booking just selected.
			_masa.Rezervare = btnRezervareCurenta.Rezervare;
			vistaButton_TarifeCazare.PerformClick();
			// Clearing btnComandaCurenta leaves no order selected for the newly opened booking.
			btnComandaCurenta = null;
		}

		private void vistaButtonTarif_Click(object sender, EventArgs e)
		{
			// A new line gets ID and ID_Rezervare of -1, which marks it as not yet saved. Its
			// article fields come from the tariff's article, or from ConfigCazare.ArticolTarif
			// when the tariff's article code is empty. Prices start at zero and VAT comes from
			// ConfigCazare.
			Tarif tarif = (sender as VistaButtonTarif).Tarif;
			ArticolRezervare articolRezervare = new ArticolRezervare();
			articolRezervare.Tarif = tarif;
			articolRezervare.Camera = btnRezervareCurenta.Rezervare.Camera;
			articolRezervare.ID = -1;
			articolRezervare.ID_Rezervare = -1;
			articolRezervare.ArticolSaga.Cod = ((tarif.ArticolSaga.Cod == string.Empty) ? ConfigCazare.ArticolTarif.Cod : tarif.ArticolSaga.Cod);
			articolRezervare.ArticolSaga.Denumire = ((tarif.ArticolSaga.Cod == string.Empty) ? ConfigCazare.ArticolTarif.Denumire : tarif.ArticolSaga.Denumire);
			articolRezervare.ArticolSaga.CodGestiune = ((tarif.ArticolSaga.Cod == string.Empty) ? ConfigCazare.ArticolTarif.CodGestiune : tarif.ArticolSaga.CodGestiune);
			articolRezervare.ArticolSaga.DenumireGestiune = ((tarif.ArticolSaga.Cod == string.Empty) ? ConfigCazare.ArticolTarif.DenumireGestiune : tarif.ArticolSaga.DenumireGestiune);
			articolRezervare.ArticolSaga.DenumireTip = ((tarif.ArticolSaga.Cod == string.Empty) ? ConfigCazare.ArticolTarif.DenumireTip : tarif.ArticolSaga.DenumireTip);
			articolRezervare.ArticolSaga.UM = ((tarif.ArticolSaga.Cod == string.Empty) ? ConfigCazare.ArticolTarif.Um : tarif.ArticolSaga.UM);
			articolRezervare.ArticolSaga.Pret = decimal.Zero;
			articolRezervare.ArticolSaga.PretTva = decimal.Zero;
			articolRezervare.ArticolSaga.TVA = ConfigCazare.TVA;
			articolRezervare.ArticolSaga.ContVenituri = ((tarif.ArticolSaga.Cod == string.Empty) ? ConfigCazare.ArticolTarif.ContVenituri : tarif.ArticolSaga.ContVenituri);
			// An unsaved booking, or one with no lines, gives the line the booking's own stay.
			// Otherwise the line adds one night after the current departure. For example, a
			// departure on the 10th gives a line running from the 10th to the 11th.
			if (btnRezervareCurenta.Rezervare.ID == -1 || btnRezervareCurenta.Rezervare.ArticoleRezervare.Count == 0)
			{
				articolRezervare.DataSosire = btnRezervareCurenta.Rezervare.DataSosire;
				articolRezervare.DataPlecare = btnRezervareCurenta.Rezervare.DataPlecare;
			}
			else
			{
				articolRezervare.DataSosire = btnRezervareCurenta.Rezervare.DataPlecare;
				articolRezervare.DataPlecare = btnRezervareCurenta.Rezervare.DataPlecare.AddDays(1.0);
			}
			// The user confirms or adjusts the line in this dialog. Nothing is added unless it
			// returns OK.
			Form_ModificareDateArticolCazare form_ModificareDateArticolCazare = new Form_ModificareDateArticolCazare(articolRezervare);
			if (form_ModificareDateArticolCazare.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The totals are recalculated after the line is added and the later steps
					// have run. Any exception from these steps is shown to the user
					// and not passed on.
					AdaugaTarifLaRezervare(form_ModificareDateArticolCazare.ArticolRezervare);
					ActualizeazaDateTimeRezervare();
					ActualizeazaPacheteMasa(form_ModificareDateArticolCazare.ArticolRezervare);
					ActualizeazaServiciiTarifPentruArticolRezervare(form_ModificareDateArticolCazare.ArticolRezervare);
					ActualizeazaTaxaHoteliera();
					ActualizeazaValoriRezervare();
					RefreshInformatiiCazare();
				}
				catch (Exception ex)
				{
					Form_MessageBox.Show(ex.Message);
				}
			}
			form_ModificareDateArticolCazare.Dispose();
		}

		private void contextMenuStrip_Documente_Opening(object sender, CancelEventArgs e)
		{
			// The proforma item is enabled only while there is no invoice, and the invoice item
			// only once one exists.
			toolStripMenuItem_ProformaCazare.Enabled = !HasFactura;
			toolStripMenuItem_FacturaCazare.Enabled = HasFactura;
		}

		private void toolStripMenuItem_RezervareNoua_Click(object sender, EventArgs e)
		{
			// If an unsaved booking (ID -1) is already open, its button is clicked again, so no
			// second unsaved booking is created.
			foreach (UserControls.VistaButtonRezervare item in flowLayoutPanel_RezervariDeschise.Controls.OfType<UserControls.VistaButtonRezervare>())
			{
				if (item.Rezervare.ID == -1)
				{
					item.PerformClick();
					return;
				}
			}
			// The new booking takes the server's current time as both booking and arrival time,
			// leaves one day later and uses the current booking's room.
			Rezervare rezervare = new Rezervare();
			rezervare.ID = -1;
			rezervare.DataRezervare = globalShare.GetCurrentTimeStampFirebirdServer(null);
			rezervare.DataSosire = rezervare.DataRezervare;
			rezervare.DataPlecare = rezervare.DataRezervare.AddDays(1.0);
			rezervare.Camera = btnRezervareCurenta.Rezervare.Camera;
			// Clicking the new button runs vistaButton_Rezervare_Click, which makes it the current
			// booking and opens it.
			btnRezervareCurenta = AdaugaButonRezervare(rezervare);
			btnRezervareCurenta.PerformClick();
		}

		private void toolStripMenuItem_AnuleazaRezervare_Click(object sender, EventArgs e)
		{
			// Only saved bookings (ID other than -1) are cancelled. For an unsaved one the handler
			// does nothing. Bookings that are checked in or out, and the head booking of a group,
			// are refused.
			if (btnRezervareCurenta.Rezervare.ID != -1)
			{
				if (btnRezervareCurenta.Rezervare.CheckedIn || btnRezervareCurenta.Rezervare.CheckedOut)
				{
					Form_MessageBox.Show("Nu puteti anula o rezervare activa!", SystemIcons.Information);
					return;
				}
				if (btnRezervareCurenta.Rezervare.IsGroupHead)
				{
					Form_MessageBox.Show("Aceasta este rezervarea principala din grup!" + Environment.NewLine + " Trebuie sa stergeti grupul pentru a anula rezervarea!", SystemIcons.Information);
					return;
				}
				Form_MessageBox form_MessageBox = new Form_MessageBox("Operatia este ireversibila!" + Environment.NewLine + "Sunteti sigur(a) ca doriti sa anulati rezervarea?" + Environment.NewLine + Environment.NewLine + "NOTA: O rezervare anulata nu mai apare in ecranul de rezervari!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question.ToBitmap());
				form_MessageBox.vistaButton_Accept.BaseColor = Color.LightCyan;
				form_MessageBox.vistaButton_Accept.ButtonColor = Color.Red;
				DialogResult dialogResult = form_MessageBox.ShowDialog();
				form_MessageBox.Dispose();
				// Only No stops the cancellation, and any other dialog result goes ahead.
				if (dialogResult == DialogResult.No)
				{
					return;
				}
				// The in-memory booking is marked cancelled with the server's time before the
				// update runs. The UPDATE also sets id_grup to 0, which takes the booking out of
				// its group.
				DateTime currentTimeStampFirebirdServer = globalShare.GetCurrentTimeStampFirebirdServer(null);
				btnRezervareCurenta.Rezervare.Anulata = true;
				btnRezervareCurenta.Rezervare.DataAnulata = currentTimeStampFirebirdServer;
				FbTransaction fbTransaction = null;
				FbConnection fbConnection = globalShare.GetDataConnectionServer();
				FbCommand fbCommand = new FbCommand("", fbConnection);
				fbCommand.CommandText = "UPDATE camere_rezervari set anulat=@anulat, data_anulat=@data_anulat,id_grup=0 where id=@id";
				fbCommand.Parameters.Add("@anulat", FbDbType.SmallInt).Value = btnRezervareCurenta.Rezervare.Anulata;
				fbCommand.Parameters.Add("@data_anulat", FbDbType.TimeStamp).Value = btnRezervareCurenta.Rezervare.DataAnulata;
				fbCommand.Parameters.Add("@id", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
				// On failure a rollback is attempted and any error from it is swallowed. The
				// shared globalShare.fbConn is then cleared and the message shown. The connection
				// is closed in finally on both paths.
				try
				{
					CommonFunctions.OpenConnection(fbConnection);
					fbTransaction = fbConnection.BeginTransaction();
					fbCommand.Transaction = fbTransaction;
					fbCommand.ExecuteNonQuery();
					fbTransaction.Commit();
					RefreshInformatiiCazare();
				}
				catch (Exception ex)
				{
					if (fbTransaction != null)
					{
						try
						{
							fbTransaction.Rollback();
						}
						catch { }
					}
					BaseLine.Classes.globalShare.fbConn = null;
					Form_MessageBox.Show(ex.Message, BaseLine.Classes.globalShare.messageBoxTitle);
				}
				finally
				{
					CommonFunctions.CloseConnection(fbConnection);
				}
			}

		}

		private void toolStripMenuItem_TransferaRezervare_Click(object sender, EventArgs e)
		{
			// Setting _transferType to Rezervare makes the shared transfer panel act on bookings.
			// The order accept and cancel buttons are hidden, and the booking ones are shown.
			_transferType = TransferType.Rezervare;
			lbl_TransferText.Text = "Alegeti camera pe care transferati rezervarea curenta";
			ShowRightPanel(panel_TransferaComanda);
			vistaButton_AcceptTransferComanda.Visible = false;
			vistaButton_RenuntTransferComanda.Visible = false;
			vistaButton_AcceptTransferRezervare.Visible = true;
			vistaButton_RenuntTransferRezervare.Visible = true;
			RefreshTransferInterface();
			AfiseazaLocatiiTransferRezervare();
		}

		private void AfiseazaLocatiiTransferRezervare()
		{
			// The selected location and room are cleared before the location list is rebuilt.
			locatieTransfer = null;
			btnCameraTransfer = null;
			DataTable dataTable = new DataTable();
			FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
			// Only locations with tip=1 are listed, the same type the history query joins on for
			// rooms.
			fbCommand.CommandText = "SELECT * FROM locatii WHERE tip=1";
			CommonFunctions.OpenConnection(fbCommand.Connection);
			dataTable.Load(fbCommand.ExecuteReader());
			CommonFunctions.CloseConnection(fbCommand.Connection);
			flowLayoutPanel_Locatii.SuspendLayout();
			flowLayoutPanel_Locatii.Controls.Clear();
			foreach (DataRow row in dataTable.Rows)
			{
				ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton = new ControlLibrary2005.RadioButtons.VistaRadioButton();
				vistaRadioButton.TabStop = false;
				vistaRadioButton.CornerRadius = 8;
				vistaRadioButton.Appearance = Appearance.Button;
				vistaRadioButton.BorderColor = Color.Gray;
				vistaRadioButton.BaseColor = Color.Silver;
				vistaRadioButton.ButtonColor = Color.AliceBlue;
				vistaRadioButton.HighlightColor = Color.WhiteSmoke;
				vistaRadioButton.TextAlign = ContentAlignment.BottomRight;
				vistaRadioButton.Font = new Font("Arial", 10f, FontStyle.Bold);
				vistaRadioButton.ForeColor = Color.Navy;
				vistaRadioButton.Font = new Font("Arial", 8.25f, FontStyle.Bold);
				vistaRadioButton.Size = new Size(80, 40);
				vistaRadioButton.Margin = new Padding(1, 1, 1, 2);
				vistaRadioButton.Padding = new Padding(2, 4, 3, 3);
				vistaRadioButton.TextAlign = ContentAlignment.TopLeft;
				vistaRadioButton.Shortcut.Font = new Font(vistaRadioButton.Shortcut.Font, FontStyle.Bold);
				vistaRadioButton.Shortcut.Show = true;
				vistaRadioButton.Shortcut.ForeColor = Color.Navy;
				vistaRadioButton.Shortcut.TextAlign = ContentAlignment.BottomRight;
				vistaRadioButton.Cursor = Cursors.Hand;
				// Tag holds the location code as text. The click handler and the rooms listing
				// read the chosen location from it.
				vistaRadioButton.Tag = row["COD"].ToString();
				vistaRadioButton.Text = row["NUME"].ToString();
				vistaRadioButton.Click += radioBtnLocatieCamera_Click;
				vistaRadioButton.CheckedChanged += vistaRadioButtonBon_CheckedChanged;
				// Codes are compared as strings, so the location of the current booking's room
				// starts out checked.
				if (btnRezervareCurenta.Rezervare.Camera.CodLocatie.ToString() == row["COD"].ToString())
				{
					vistaRadioButton.Checked = true;
					locatieTransfer = vistaRadioButton;
				}
				flowLayoutPanel_Locatii.Controls.Add(vistaRadioButton);
			}
			flowLayoutPanel_Locatii.AutoSize = true;
			flowLayoutPanel_Locatii.ResumeLayout();
			// When no location matches the room, the first button is checked. This step expects
			// the query to have returned at least one location.
			if (locatieTransfer == null)
			{
				locatieTransfer = (flowLayoutPanel_Locatii.Controls[0] as ControlLibrary2005.RadioButtons.VistaRadioButton);
				locatieTransfer.Checked = true;
			}
			// The rooms of the checked location are listed as soon as the location buttons are in
			// place.
			AfiseazaCamereTransferRezervare();
		}
	}
}
