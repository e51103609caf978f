/*
 * Handles selling restaurant menus (sets of articles sold together) on an order, switching the
 * left area between article and menu views, loading checked-in reservations for a table transfer,
 * recording an order as paid by another method, and the hotel side-panel buttons. On the menu tab,
 * CitesteMeniuri loads the meniuri table, and CalculeazaDetaliiAfisare, AfiseazaPaginiMeniuri and
 * AfiseazaMeniuri then lay out the page selectors and the buttons. Clicking a menu button adds
 * each of its components to the order under one shared group id. RefreshDiscountMeniu then adds a
 * negative "DISCOUNT MENIU" line for the gap between the component totals and the menu price. The
 * menu and article views share the paging fields (currentPageArticole, nrMaxArticolePePagina,
 * firstPage, nrPaginiArticole), and _recomputeDetaliiArticole makes the article view recompute
 * them after the menu view has used them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Datasets;
using BaseLine.Forms;
using PubLine.Classes;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Functions;
using ControlLibrary2005.RadioButtons;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Runtime.CompilerServices;
using ControlLibrary2005.Datagrids;

namespace PubLine.Forms
{
	public partial class Form_RESTAURANT : BaseForm
	{
		/// <summary>
		/// Reloads CAMERE_REZERVARI with reservations that are checked in, not checked out, not
		/// cancelled and leave today or later. A blank row with id 0 is added first, ahead of the
		/// loaded reservations.
		/// </summary>
		private void CitesteRezervariPentruTransferMasa()
		{
			// Suspending binding while the table is cleared and refilled stops the grid from
			// reacting to each row change; ResumeBinding below turns it back on.
			this.camereRezervariBindingSource.SuspendBinding();
			this.ds_Hotel.CAMERE_REZERVARI.Clear();
			this.ds_Hotel.CAMERE_REZERVARI.AddCAMERE_REZERVARIRow(0, -1, "", -1, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, "", "", "", 0m, 0m, 0m, "", 0, DateTime.MinValue, 0, 0, 0, "", 0, 0, "", "", 0, "", false, 0, DateTime.MinValue);

			FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
			// The coalesce defaults fill nullable columns: missing dates become 01.01.0001 and
			// missing ids -1. id_comanda takes the newest order in state 'D' for the reservation,
			// or -1 if there is none.
			cmd.CommandText = "select coalesce(cr.id,-1) as id,coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,-1) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar,ct.cod as cod_tip,ct.denumire as denumire_tip,ct.nr_persoane as nr_persoane,ct.descriere as descriere_tip,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,coalesce(cr.data_rezervare,'01.01.0001') as data_rezervare,coalesce(cr.data_sosire,'01.01.0001') as data_sosire,coalesce(cr.data_plecare,'01.01.0001') as data_plecare,cr.cod_client,cr.denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.checked_in,0) as checked_in,coalesce(cr.checked_out,0) as checked_out,coalesce(cr.valoare,0) as valoare,coalesce(cr.valoare_tva,0) as valoare_tva,coalesce(cr.total,0) as total,coalesce(cr.nr_factura,'') as nr_factura,coalesce(cr.b_tiparit,0) as b_tiparit,coalesce(cr.anulat,0) as anulat,coalesce(cr.data_anulat,'01.01.0001') as data_anulat,coalesce(cr.confirmata,0,cr.confirmata) as confirmata,coalesce(cr.tvai,0,cr.confirmata) as tvai,coalesce((select first 1 id from comenzi where id_rezervare=cr.id and stare_comanda='D' order by id desc),-1) as id_comanda,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,coalesce(cr.data_factura,'01.01.0001') as data_factura, coalesce((select max(data) from rezervari_incasari ri where ri.id_rezervare=cr.id),'01.01.0001') as data_incasare FROM CAMERE_REZERVARI cr left join CAMERE c on C.COD=cr.COD_CAMERA left join camere_tipuri ct on ct.cod=c.cod_tip left join locatii l on l.tip=1 and l.cod=c.cod_locatie left join OSPATARI o on o.cod=cr.cod_ospatar LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod WHERE cr.anulat=0 and cr.checked_in=1 and cr.checked_out=0 and cr.data_plecare>=@data_plecare";
			FbParameter _pld = cmd.Parameters.Add("@data_plecare", FbDbType.TimeStamp);
			// Only the date part of the server time is used, so a server time of 14:30 becomes
			// midnight, and a reservation leaving today at 10:00 still passes the >= test.
			_pld.Value = globalShare.GetCurrentTimeStampFirebirdServer(null).Date;

			CommonFunctions.OpenConnection(cmd.Connection);
			this.ds_Hotel.CAMERE_REZERVARI.Load(cmd.ExecuteReader());
			CommonFunctions.CloseConnection(cmd.Connection);

			this.camereRezervariBindingSource.ResumeBinding();
			this.camereRezervariBindingSource.RemoveFilter();

			// The table's reservation is selected only when it has one (ID not 0) and the table is
			// not free. Find returns -1 when that reservation was not loaded, and the position is
			// then left unchanged.
			if (_masa.Rezervare.ID != 0 && _masa.StareMasa != StareMasa.Libera)
			{
				int position = camereRezervariBindingSource.Find("id", _masa.Rezervare.ID);
				if (position > -1)
					camereRezervariBindingSource.Position = position;
			}
			comenziBindingSource.ResetBindings(false);
			extendedDataGridView_Rezervari.ShowHideScrollBarHelperColumn();
		}

		/// <summary>
		/// Refuses the whole menu if any component has an empty name or a zero price. Otherwise it
		/// adds the components one by one and then hands the menu's sale price to
		/// RefreshDiscountMeniu.
		/// </summary>
		private void vistaBtnMeniu_Click(object sender, EventArgs e)
		{
			VistaButtonArticol vistaBtn = (sender as VistaButtonArticol);
			ds_data.meniuri_detalii.Clear();
			ds_data.meniuri_detalii.Merge(globalShare.CitesteDetaliiMeniu(vistaBtn.Articol.Cod));

			int nrArticoleInvalide = ds_data.meniuri_detalii.Where(articolMeniu => articolMeniu.denumire_articol == "" || articolMeniu.pret_tva == 0).Count();
			if (nrArticoleInvalide != 0)
			{
				Form_MessageBox.Show("Meniul nu poate fi vandut! Contine articole care au pretul zero sau nu mai sunt in nomenclatorul de articole!", SystemIcons.Error);
				return;
			}

			Articol articol = new Articol(vistaBtn.Articol.Cod, vistaBtn.Articol.Denumire);
			// The filter limits the lookup to this order and this menu. The returned value tags
			// every component below and is passed on to RefreshDiscountMeniu.
			int idGrupMeniu = globalShare.GetNextValue("id_grup_meniu", "comenzi_detalii", "id_comanda=" + _masa.IdComanda + " AND id_meniu=" + vistaBtn.Articol.IdMeniu, null);
			articol.IdGrupMeniu = idGrupMeniu;

			foreach (var articolInMeniu in ds_data.meniuri_detalii)
			{
				// Each component is built from its meniuri_detalii row with NrMeniuri 1 and the
				// shared group id; the gestiune code and name are trimmed.
				articol = new Articol(articolInMeniu.cod_articol, articolInMeniu.denumire_articol);
				articol.IdMeniu = articolInMeniu.id_meniu;
				articol.NrMeniuri = 1;
				articol.IdGrupMeniu = idGrupMeniu;
				articol.CodGestiune = articolInMeniu.cod_gestiune.Trim();
				articol.DenumireGestiune = articolInMeniu.denumire_gestiune.Trim();
				articol.Um = articolInMeniu.um;
				articol.DenumireTip = articolInMeniu.denumire_tip;
				articol.Cantitate = articolInMeniu.cantitate;
				articol.Tva = articolInMeniu.tva;
				articol.Pret = articolInMeniu.pret;
				articol.Pret_TVA = articolInMeniu.pret_tva;
				articol.Specificatii = "";
				articol.ContVenituri = articolInMeniu.cont_ven;
				articol.ContCheltuieli = articolInMeniu.cont_che;

				// Stops at the first component that AdaugaArticolLaComanda rejects. Components
				// already added stay on the order, and no discount line is created.
				if (!AdaugaArticolLaComanda(articol))
					return;
			}

			// articol is the last component built in the loop, so its IdGrupMeniu equals
			// idGrupMeniu. The menu price comes from the Pret_TVA that AfiseazaMeniuri set on the
			// button.
			RefreshDiscountMeniu(vistaBtn.Articol.IdMeniu.ToString(), articol.IdGrupMeniu.ToString(), vistaBtn.Articol.Pret_TVA);
		}

		/// <summary>
		/// Choosing the menu tab fills the area with the tab control, hides the article panel and
		/// quantity controls, and loads the menus. Any other tab restores the article layout, first
		/// recomputing article paging if the menu view ran last.
		/// </summary>
		private void customTabControl_GrupeGestiuni_Selected(object sender, TabControlEventArgs e)
		{
			if (ReferenceEquals(e.TabPage, customTabPage_Meniuri))
			{
				// The grupe panel height is saved to settings before the tab control is docked to
				// Fill and loses that height.
				BaseLine.Properties.Settings.Default.PanelGrupe_Height = this.customTabControl_GrupeGestiuni.Height;
				this.flowLayoutPanel_Articole.Visible = false;
				this.splitter_GrupeButtonView.Visible = false;
				this.customTabControl_GrupeGestiuni.Dock = DockStyle.Fill;

				richTextBox_Cauta.Tag = "Introduceti meniul cautat";
				richTextBox_Cauta.Text = richTextBox_Cauta.Tag.ToString();
				this.ds_data.meniuri.DefaultView.RowFilter = "";

				this.txt_Cantitate.Visible = false;
				this.vistaButton_AdaugaLaComanda.Visible = false;
				this.richTextBox_Cauta.Left = this.txt_Cantitate.Left;
				this.richTextBox_Cauta.Width = this.vistaButton_Cauta.Left;

				CitesteMeniuri();
				richTextBox_Cauta.Focus();
				// The menu view overwrites the paging fields it shares with the article view, so
				// this flag makes the next non-menu tab recompute the article layout before
				// showing articles.
				_recomputeDetaliiArticole = true;
				return;
			}
			else if (_recomputeDetaliiArticole)
			{
				_recomputeDetaliiArticole = false;
				CalculeazaDetaliiAfisare(this.flowLayoutPanel_Articole, dtArticole.DefaultView);
				AfiseazaPaginiArticole();
				AfiseazaArticole();
			}

			this.txt_Cantitate.Visible = true;
			this.vistaButton_AdaugaLaComanda.Visible = true;
			// The search box starts 5 pixels right of the add button and stretches to the search
			// button.
			this.richTextBox_Cauta.Left = this.vistaButton_AdaugaLaComanda.Right + 5;
			this.richTextBox_Cauta.Width = this.vistaButton_Cauta.Left - this.richTextBox_Cauta.Left;

			richTextBox_Cauta.Tag = "Introduceti articolul cautat";
			richTextBox_Cauta.Text = richTextBox_Cauta.Tag.ToString();

			this.customTabControl_GrupeGestiuni.Dock = DockStyle.Top;
			this.splitter_GrupeButtonView.Visible = true;
			this.flowLayoutPanel_Articole.Visible = true;
			this.panel_PaginiArticole.Visible = true;
			this.panel_Cautare.Visible = true;
		}

		/// <summary>
		/// Loads every menu and then lays them out. If the query fails, the finally block closes
		/// the connection and the method returns with the table empty and the buttons left as they
		/// were.
		/// </summary>
		private void CitesteMeniuri()
		{
			FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
			cmd.CommandText = @"SELECT * FROM meniuri";

			ds_data.meniuri.Clear();
			try
			{
				CommonFunctions.OpenConnection(cmd.Connection);
				ds_data.meniuri.Load(cmd.ExecuteReader());
			}
			catch
			{
				return;
			}
			finally
			{
				CommonFunctions.CloseConnection(cmd.Connection);
			}

			CalculeazaDetaliiAfisare(this.flowLayoutPanel_Meniuri, ds_data.meniuri.DefaultView);
			AfiseazaPaginiMeniuri();
			AfiseazaMeniuri();
		}

		/// <summary>
		/// Rebuilds the page-selector buttons for the menu view, recomputing the layout first if
		/// the form was resized.
		/// </summary>
		private void AfiseazaPaginiMeniuri()
		{
			if (formHasResized)
			{
				CalculeazaDetaliiAfisare(this.flowLayoutPanel_Meniuri, ds_data.meniuri.DefaultView);
				formHasResized = false;
			}

			flowLayoutPanel_Pagini.Controls.Clear();

			if (nrPaginiArticole > 0)
			{
				VistaRadioButton btn = null;
				flowLayoutPanel_Pagini.SuspendLayout();
				// Shows up to nrMaxPageSelectorsVisible+1 selectors from firstPage, capped at the
				// page count. For example, firstPage 1 with 12 pages and a maximum of 5 gives
				// pages 1 to 6.
				for (int i = firstPage; i <= Math.Min(nrPaginiArticole, firstPage + nrMaxPageSelectorsVisible); i++)
				{
					btn = new VistaRadioButton();
					btn.CornerRadius = 8;
					btn.BaseColor = Color.WhiteSmoke;
					btn.ButtonColor = Color.AliceBlue;
					btn.ForeColor = Color.Black;
					btn.Font = new Font(btn.Font, FontStyle.Bold);
					// Page numbers are zero-padded to the number of digits in the page total, so
					// with 12 pages, page 3 shows "03".
					btn.Text = i.ToString("D" + nrPaginiArticole.ToString().Length.ToString());
					btn.Size = new Size(widthPageSelector, 30);
					btn.Margin = new Padding(1, 0, 1, 0);
					btn.Cursor = Cursors.Hand;
					btn.Click += vistaRadioButton_PaginaArticole_Click;
					flowLayoutPanel_Pagini.Controls.Add(btn);
				}
				flowLayoutPanel_Pagini.ResumeLayout();

				(flowLayoutPanel_Pagini.Controls[0] as VistaRadioButton).Checked = true;
			}
		}

		/// <summary>
		/// Reuses the buttons already in the menu panel, adding or removing them so their count
		/// matches the menus on the current page, then gives each button an Articol built from its
		/// row.
		/// </summary>
		private void AfiseazaMeniuri()
		{
			List<Control> buttons = new List<Control>();
			VistaButtonArticol vistaBtn;
			Articol articol;
			DataRow _dr = null;

			// Converts the 1-based page to a row range. Page 2 with 20 per page and 27 menus gives
			// firstIdx 20 and lastIdx 27, so 7 buttons. Clamping firstIdx to lastIdx gives zero
			// buttons when the page lies past the end.
			int firstIdx = (currentPageArticole - 1) * nrMaxArticolePePagina;
			int lastIdx = Math.Min((currentPageArticole) * nrMaxArticolePePagina, ds_data.meniuri.DefaultView.Count);
			firstIdx = Math.Min(firstIdx, lastIdx);

			int nrArticoleInPagina = lastIdx - firstIdx;
			if (nrArticoleInPagina > flowLayoutPanel_Meniuri.Controls.Count)
			{
				#region Adaugare Butonane
				for (int i = flowLayoutPanel_Meniuri.Controls.Count; i < nrArticoleInPagina; i++)
				{
					vistaBtn = new VistaButtonArticol();
					vistaBtn.Cursor = Cursors.Hand;
					vistaBtn.DrawGlowEfect = false;
					vistaBtn.Font = new Font("Arial", 8.25f, FontStyle.Bold);
					vistaBtn.Margin = new Padding(1);
					vistaBtn.TextAlign = ContentAlignment.TopLeft;
					vistaBtn.Size = new Size(widthArticol, heightArticol);

					vistaBtn.CornerRadius = 0;
					vistaBtn.BaseColor = Color.WhiteSmoke;
					vistaBtn.ButtonColor = Color.Gold;
					vistaBtn.BorderColor = Color.Goldenrod;
					vistaBtn.HighlightColor = Color.LightYellow;
					vistaBtn.ForeColor = Color.Black;
					vistaBtn.Cursor = Cursors.Hand;
					vistaBtn.Click += vistaBtnMeniu_Click;
					vistaBtn.MouseDown += articol_MouseDown;

					buttons.Add(vistaBtn);
				}

				flowLayoutPanel_Meniuri.Controls.AddRange(buttons.ToArray());
				#endregion
			}
			else
			{
				#region Indepartare Butonane
				// Surplus buttons are removed from the end, so the remaining ones keep their
				// handlers.
				while (flowLayoutPanel_Meniuri.Controls.Count > nrArticoleInPagina)
					flowLayoutPanel_Meniuri.Controls.RemoveAt(flowLayoutPanel_Meniuri.Controls.Count - 1);

				#endregion
			}
			for (int i = 0; i < flowLayoutPanel_Meniuri.Controls.Count; i++)
			{
				vistaBtn = (flowLayoutPanel_Meniuri.Controls[i] as VistaButtonArticol);

				_dr = ds_data.meniuri.DefaultView[firstIdx + i].Row;

				// The menu id serves as both the article code and IdMeniu. The price is rounded to
				// 4 decimals, with halves rounded away from zero.
				articol = new Articol(_dr["id"].ToString().Trim(), _dr["denumire"].ToString().Trim());
				articol.IdMeniu = int.Parse(_dr["id"].ToString());
				articol.Pret_TVA = Math.Round(decimal.Parse(_dr["pret_tva"].ToString()), 4, MidpointRounding.AwayFromZero);
				articol.Stoc = 1;
				articol.Nestocat = true;

				vistaBtn.Articol = articol;
			}
		}

		/// <summary>
		/// A user without the right to use other payment methods must authenticate a user who has
		/// it; the dialog is disposed on every path.
		/// </summary>
		private void vistaButton_AlteMijloaceDeIncasare_Click(object sender, EventArgs e)
		{
			if (!globalShare.currentUser.PoateIncasaPrinAlteMetodeDePlata)
			{
				Form_Autentificare f = new Form_Autentificare(true, "Alte mij. de incasare, comanda " + _masa.NrComanda);

				if (f.ShowDialog(this) == DialogResult.OK)
				{
					if (!f.SelectedUser.PoateIncasaPrinAlteMetodeDePlata)
					{
						f.Dispose();
						Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error);
						return;
					}
					else
					{
						f.Dispose();
					}
				}
				else
				{
					f.Dispose();
					return;
				}
			}

			// The order's existing payments are deleted both in the database and locally. One row
			// is then added with both the amount and the received sum set to TOTALPLATA(),
			// recorded under the current user's code.
			ds_Tables.incasari.Clear();

			FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
			cmd.CommandText = @"DELETE FROM comenzi_incasari WHERE id_comanda=@id_comanda";
			cmd.Parameters.AddWithValue("@id_comanda", _masa.IdComanda);
			CommonFunctions.OpenConnection(cmd.Connection);
			cmd.ExecuteNonQuery();
			CommonFunctions.CloseConnection(cmd.Connection);

			ds_Tables.incasari.AddincasariRow(-1, _masa.IdComanda, DateTime.Now, int.Parse(globalShare.currentUser.Cod), this._masa.Cod, ModalitatiPlata.ALTE_MODALITATI.ToString(), TOTALPLATA(), "", TOTALPLATA(), false);
			// The first payment row's first two cells are made read-only.
			this.extendedDataGridView_Incasari.Rows[0].Cells[0].ReadOnly = true;
			this.extendedDataGridView_Incasari.Rows[0].Cells[1].ReadOnly = true;
			CalculeazaSumeIncasate();
		}

		/// <summary>
		/// Keeps a menu group's "DISCOUNT MENIU" line in step with the group. An existing,
		/// non-cancelled discount is rescaled to the group's current menu count. When there is none
		/// and a sale price is given, a new one is created for the gap. Nothing happens when the
		/// order grid has no current row.
		/// </summary>
		private void RefreshDiscountMeniu(string id_meniu, string id_grup_meniu, decimal pretVanzareMeniu = -1)
		{
			if (comenziBindingSource.Current is DataRowView)
			{
				DataRow discountInComanda = ds_data.COMENZI_DETALII.Where(articolComanda => articolComanda.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU") && articolComanda.ID_MENIU.ToString() == id_meniu && articolComanda.ID_GRUP_MENIU.ToString() == id_grup_meniu).FirstOrDefault();

				// Sum of the group's non-cancelled components, leaving out discount lines; it is 0
				// when there are none.
				decimal totalMeniu = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.ID_MENIU.ToString() == id_meniu && articol.ID_GRUP_MENIU.ToString() == id_grup_meniu
					&& !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU")).Select(articol => articol.TOTAL).DefaultIfEmpty(0).Sum();

				// The first non-cancelled, non-discount component of the group supplies the VAT
				// and menu count used for the discount line.
				var pretGrupArticolComanda = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.ID_MENIU.ToString() == id_meniu && articol.ID_GRUP_MENIU.ToString() == id_grup_meniu
					&& !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT")).FirstOrDefault();

				string denumireDiscount = "DISCOUNT MENIU";

				if (discountInComanda != null)
				{
					if (ControlLibrary2005.Functions.Extensions.ParseBoolObject(discountInComanda["anulat"]))
						return;

					if (pretGrupArticolComanda == null)
						return;

					// Per-menu discount times the current menu count. A total of -30 over 2 menus,
					// with the group now at 3 menus, gives |-30/2*3| = 45.
					decimal pretAnulat = Math.Abs(decimal.Parse(discountInComanda["total"].ToString()) / (int.Parse(discountInComanda["nr_meniuri"].ToString())) * pretGrupArticolComanda.NR_MENIURI);

					if (pretGrupArticolComanda != null)
						discountInComanda["tva"] = pretGrupArticolComanda["tva"];

					discountInComanda["denumire_articol"] = denumireDiscount;
					discountInComanda["nr_meniuri"] = pretGrupArticolComanda.NR_MENIURI;

					ActualizeazaCantitate(discountInComanda, int.Parse(discountInComanda["tva"].ToString()), pretAnulat, decimal.Parse(discountInComanda["cantitate"].ToString()), discountInComanda["denumire_articol"].ToString(),
						discountInComanda["um"].ToString(), discountInComanda["cod_gestiune"].ToString(), discountInComanda["denumire_gestiune"].ToString(), discountInComanda["cont_ven"].ToString(),
						discountInComanda["categorie"].ToString());
				}
				else if (pretVanzareMeniu != -1)
				{
					Articol articol = null;
					articol = new Articol("", denumireDiscount);
					articol.IdMeniu = int.Parse(id_meniu);
					articol.IdGrupMeniu = int.Parse(id_grup_meniu);
					articol.Cantitate = -1;

					if (pretGrupArticolComanda != null)
						articol.Tva = pretGrupArticolComanda.TVA;
					else
						return;

					articol.NrMeniuri = int.Parse(pretGrupArticolComanda["nr_meniuri"].ToString());
					// A new discount is created only while the group holds a single menu; larger
					// groups return without one.
					if (pretGrupArticolComanda.NR_MENIURI > 1)
						return;

					// No discount is created when the components cost no more than the menu price.
					// Components totalling 55 for a menu priced 48 give Pret_TVA 7*1 = 7, recorded
					// with quantity -1 and account 667.
					if (totalMeniu - pretVanzareMeniu <= 0)
						return;

					articol.Pret_TVA = Math.Round((totalMeniu - pretVanzareMeniu) * int.Parse(pretGrupArticolComanda["nr_meniuri"].ToString()), 4, MidpointRounding.AwayFromZero);
					articol.Pret = Math.Round(articol.Pret_TVA / (1 + (articol.Tva / 100)), 4, MidpointRounding.AwayFromZero);
					articol.DenumireTip = "Nedefinit";
					articol.ContVenituri = "667";
					articol.ContCheltuieli = string.Empty;
					articol.Um = "";
					articol.Specificatii = "";

					if (articol.Pret_TVA == 0)
						return;
					AdaugaArticolLaComanda(articol);
				}
			}
		}

		/// <summary>
		/// Opens the accommodation articles panel and selects tariffs by simulating a click on that
		/// option.
		/// </summary>
		private void vistaButton_TarifeCazare_Click(object sender, EventArgs e)
		{
			ShowRightPanel(this.panel_ArticoleCazare);
			vistaRadioButton_TarifeCazare.PerformClick();
		}

		#region Functii panel cazare - HOTEL
		//Functii panel cazare
		private void vistaButton_OperatiiSpecialeCazare_Click(object sender, EventArgs e)
		{
			// Toggles the menu: a second press hides it, and otherwise it opens just below the
			// button.
			if (this.contextMenuStrip_OperatiiSpecialeCazare.Visible)
			{
				this.contextMenuStrip_OperatiiSpecialeCazare.Hide();
				return;
			}

			this.contextMenuStrip_OperatiiSpecialeCazare.Show(this.vistaButton_OperatiiSpecialeCazare, 0, this.vistaButton_OperatiiSpecialeCazare.Height);
		}

		private void vistaButton_DateRezervare_Click(object sender, EventArgs e)
		{
			// Toggles the documents menu, opening it under vistaButton_Documente.
			if (this.contextMenuStrip_Documente.Visible)
			{
				this.contextMenuStrip_Documente.Hide();
				return;
			}

			this.contextMenuStrip_Documente.Show(this.vistaButton_Documente, 0, this.vistaButton_OperatiiSpecialeCazare.Height);
		}

		#endregion

		private void vistaButton_ClientCazare_Click(object sender, EventArgs e)
		{
			// Opens the client panel on the Client tab. The address box is visible only when the
			// table code is 0 or a current reservation button exists.
			ShowRightPanel(this.panel_ClientiMain);
			CitesteClienti();
			this.customTabControl_Clienti.SelectedTab = this.customTabPage_Client;
			this.richTextBox_Adresa.Visible = this._masa.Cod == 0 || this.btnRezervareCurenta != null;
			panel_ClientiMain.BringToFront();
		}

		private void vistaButton_IncasareCazare_Click(object sender, EventArgs e)
		{
			// Reloads clients and payments and recomputes the paid sums before the payment panel
			// is shown. The protocol button is hidden.
			ShowRightPanel(this.panel_Incasare);
			CitesteClienti();
			CitesteIncasare();
			CalculeazaSumeIncasate();
			panel_Incasare.BringToFront();
			vistaButton_Protocol.Visible = false;
			lbl_IncasareText.Text = "Incasare";
		}
	}
}
