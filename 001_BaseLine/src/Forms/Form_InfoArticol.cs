/*
 * Shows the details of one sold item in a dialog, in one of two modes chosen by the constructor.
 * If the item has a menu id, it lists the menu's components and compares their summed price with
 * the menu price. Otherwise it reads the item row by code and warehouse, then fills in price,
 * client price, stock, SGR name, extra text and recipe lines. Each mode only sets panel
 * visibility. The Load handler then sizes the form from the visible panels, and OnShown centres
 * it.
 */
using BaseLine.Classes;
using BaseLine.Datasets;
using ControlLibrary2015;
using ControlLibrary2015.Buttons;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;
using ControlLibrary2015.Panels;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.Forms
{
	public class Form_InfoArticol : Form_BaseEx
	{
		/// <summary>
		/// The item passed in. IdMeniu selects the mode, and Row["imagine"], Nestocat, Um and
		/// Pret_TVA are read straight from it rather than from the database.
		/// </summary>
		private ArticolVandut _articol;

		private System.ComponentModel.IContainer components;
		private Label label1;
		private Label label3;
		private DataGridViewEx extendedDataGridView_Reteta;
		private DS_Data ds_Data;
		private BindingSource aRTICOLERETETEBindingSource;
		private Label lbl_DenumireGestiune;
		private Label lbl_Denumire;
		private Label lbl_Cod;
		private Label lbl_DenumireGrupa;
		private Label label8;
		private Label lbl_TipArticol;
		private Label label10;
		private Panel panel_DetaliiArticol;
		private Panel panel_DetaliiMeniu;
		private Label label12;
		private Label label11;
		private Label lbl_PretMeniu;
		private Label label13;
		private Label lbl_Discount;
		private Label lbl_PretReteta;
		private Label label14;
		private DataGridViewTextBoxColumn oPERATIEDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn DENUMIRE;
		private DataGridViewTextBoxColumn dENTIPDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn uMDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn cANTITATEDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn cODGESTIUNEDataGridViewTextBoxColumn;
		private DataGridViewTextBoxColumn dENUMIREGESTIUNEDataGridViewTextBoxColumn;
		private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
		private Panel panel_TextSuplArticol;
		private Label label5;
		private Label label17;
		private Label lbl_InfSuplArticol;
		private PanelEx panelEx_DenumireArticol;
		private Label label2;
		private PanelEx panelEx1;
		private PictureBox pictureBox_ImagineArticol;
		private PanelEx panelEx_PretOriginal;
		private Label lbl_PretTva;
		private Label lbl_PretPreferentialValoare;
		private Label label9;
		private Label label7;
		private Label lbl_TVA;
		private Label lbl_PretPreferentialText;
		private PanelEx panelEx_Stoc;
		private Label label19;
		private Label lbl_StocSaga;
		private Label label16;
		private Label lbl_StocTmp;
		private Label label_TextStoc;
		private Label lbl_StocProgram;
		private PanelEx panelEx_PretPreferential;
		private Label label21;
		private Label label4;
		private VistaButton vistaButton_Close1;
		private PanelEx panelEx_Close;
		private Label label6;
		private VistaButton vistaButton_CloseMain;
		private PanelEx panelEx_Reteta;
		private Label label15;
		private Label lbl_SGR;

		/// <summary>
		/// InitializeComponent must run before either reader, because both set label text and panel
		/// visibility on the designer's controls. The client is used only in item mode, to compute
		/// a client-specific price.
		/// </summary>
		public Form_InfoArticol(ArticolVandut articol, Client client = null)
		{
			this.InitializeComponent();
			this._articol = articol;
			if (this._articol.IdMeniu > 0)
			{
				this.CitesteInformatiiMeniu();
				return;
			}
			this.CitesteInformatiiArticol(client);
		}

		/// <summary>
		/// Adds up the heights of the visible Panel children and adds the caption height plus 20.
		/// For example, visible panels of 75 and 155 give a height of 230 + caption + 20. Because
		/// of this, every visibility change has to happen in the constructor.
		/// </summary>
		private void Form_InfoArticol_Load(object sender, EventArgs e)
		{
			int num = 0;
			foreach (Panel current in from pan in base.Controls.OfType<Panel>()
			where pan.Visible
			select pan)
			{
				num += current.Height;
			}
			base.Height = num + SystemInformation.CaptionHeight + 20;
		}

		/// <summary>
		/// Re-centres once the form is shown, so the centring uses the height set in Load.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			base.CenterToParent();
		}

		/// <summary>
		/// Hides every item-mode panel, including panelEx_Close, because panel_DetaliiMeniu carries
		/// its own Esc button.
		/// </summary>
		private void CitesteInformatiiMeniu()
		{
			this.Text = "Informatii meniu";
			this.panel_DetaliiArticol.Visible = false;
			this.panelEx_PretOriginal.Visible = false;
			this.panelEx_PretPreferential.Visible = false;
			this.panelEx_Stoc.Visible = false;
			this.panel_DetaliiMeniu.Visible = true;
			this.panel_TextSuplArticol.Visible = false;
			this.panelEx_Close.Visible = false;
			FbCommand tempCommand = new FbCommand("", globalShare.GetDataConnectionServer(true, null));
			DataTable dataTable = globalShare.CitesteDetaliiMeniu(this._articol.IdMeniu.ToString());
			this.extendedDataGridView_Reteta.AutoGenerateColumns = false;
			// Binds the grid straight to the menu table, replacing the designer's ds_Data binding.
			// With AutoGenerateColumns off, only the designer columns matched by DataPropertyName
			// show.
			this.extendedDataGridView_Reteta.DataSource = new BindingSource(dataTable, "");
			// Recipe total is the sum of pret_tva × cantitate over all rows, and 0 when there are
			// none. For example, 10.00×2 plus 5.50×1 gives 25.50.
			decimal num = dataTable.AsEnumerable().Select((DataRow articol) => decimal.Parse(articol["pret_tva"].ToString()) * decimal.Parse(articol["cantitate"].ToString())).DefaultIfEmpty(0m).Sum();
			this.lbl_Denumire.Text = this._articol.Denumire;
			this.lbl_PretReteta.Text = num.ToString("N2");
			// Discount is the recipe total minus the menu price, so 25.50 − 22.00 shows 3.50. It
			// goes negative when the menu costs more than its parts.
			this.lbl_Discount.Text = (num - this._articol.Pret_TVA).ToString("N2");
			this.lbl_PretMeniu.Text = this._articol.Pret_TVA.ToString("N2");
		}

		private void CitesteInformatiiArticol(Client client)
		{
			FbCommand tempCommand = new FbCommand("", globalShare.GetDataConnectionServer(true, null));
			// The stoc column already has stoc_tmp subtracted, with null treated as 0, and
			// cantitate is a constant 1. The join to ospatari_gestiuni is a LEFT JOIN, so it does
			// not drop rows.
			tempCommand.CommandText = "SELECT a.cod,TRIM(a.denumire) as denumire,a.um,a.tva, a.pret, a.pret_tva, a.tip,a.den_tip,a.cont_ven,a.cont_che, a.cod_gestiune, a.denumire_gestiune, (a.stoc-coalesce(a.stoc_tmp,0)) as stoc, a.stoc_tmp, 0000000001.000 as cantitate, a.cod_grupa as cod_grupa, ag.denumire as denumire_grupa, a.cod_bare as cod_bare, a.produs as produs, a.nestocat as nestocat, a.text_supl, a.cod_sgr FROM articole a LEFT JOIN ospatari_gestiuni og on a.cod_gestiune = og.cod_gestiune AND og.cod_ospatar=@cod_ospatar LEFT JOIN articole_grupe ag on ag.cod=a.cod_grupa WHERE a.cod=@cod AND a.cod_gestiune=@cod_gestiune ORDER BY a.denumire";
			tempCommand.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);
			tempCommand.Parameters.AddWithValue("@cod", this._articol.Cod);
			tempCommand.Parameters.AddWithValue("@cod_gestiune", this._articol.CodGestiune);
			DataTable dataTable = new DataTable();
			Functions.OpenConnection(tempCommand.Connection);
			dataTable.Load(tempCommand.ExecuteReader());
			Functions.CloseConnection(tempCommand.Connection);
			tempCommand.Parameters.Clear();
			// With no matching row, the detail labels keep their "---" placeholders. The recipe
			// query below still runs.
			if (dataTable.Rows.Count > 0)
			{
				DataRow dataRow = dataTable.Rows[0];
				// A separate ArticolVandut is built from the row only to get the client price.
				// GetPret is called only when a client was supplied.
				ArticolVandut articolVandut = new ArticolVandut(dataRow["cod"].ToString(), dataRow["denumire"].ToString());
				articolVandut.Tva = decimal.Parse(dataRow["tva"].ToString());
				if (client != null)
				{
					articolVandut.GetPret(client);
				}
				this.pictureBox_ImagineArticol.Visible = !Functions.IsNullOrDBNull(this._articol.Row["imagine"]);
				this.pictureBox_ImagineArticol.BackgroundImage = Functions.ImageFromByte(this._articol.Row["imagine"]);
				this.lbl_Cod.Text = dataRow["cod"].ToString();
				this.lbl_Denumire.Text = dataRow["denumire"].ToString();
				this.lbl_DenumireGestiune.Text = string.Concat(new string[]
				{
					dataRow["denumire_gestiune"].ToString().Trim(),
					" (",
					dataRow["cod_gestiune"].ToString(),
					")"
				});
				this.lbl_DenumireGrupa.Text = string.Concat(new string[]
				{
					dataRow["denumire_grupa"].ToString().Trim(),
					" (",
					dataRow["cod_grupa"].ToString(),
					")"
				});
				decimal d = decimal.Parse(dataRow["pret_tva"].ToString());
				// Four decimals when there is a positive fractional part, otherwise two: 12.5
				// shows as "12.5000" and 12 shows as "12.00".
				this.lbl_PretTva.Text = ((decimal.Remainder(d, decimal.One) > 0m) ? d.ToString("N4") : d.ToString("N2")) + " LEI";
				// The client-price panel starts hidden in the designer and is shown only when the
				// client price differs from the list price.
				if (d != articolVandut.Pret_TVA)
				{
					this.panelEx_PretPreferential.Visible = true;
					this.lbl_PretPreferentialValoare.Text = ((decimal.Remainder(articolVandut.Pret_TVA, decimal.One) > 0m) ? articolVandut.Pret_TVA.ToString("N4") : articolVandut.Pret_TVA.ToString("N2")) + " LEI";
				}
				else
				{
					this.lbl_PretPreferentialText.Visible = false;
					this.lbl_PretPreferentialValoare.Visible = false;
				}
				this.lbl_TVA.Text = "(tva " + decimal.Parse(dataRow["tva"].ToString()).ToString("N0").Trim() + "%)";
				this.lbl_TipArticol.Text = dataRow["den_tip"].ToString().Trim() + (this._articol.Nestocat ? " (nestocat)" : "");
				// Reuses the command for the SGR name lookup. A missing row yields an empty label
				// via the "" fallback.
				if (!Functions.IsNullOrEmpty(dataRow["cod_sgr"]))
				{
					tempCommand.CommandText = "SELECT denumire from articole where cod=@cod_sgr";
					tempCommand.Parameters.Add("@cod_sgr", FbDbType.VarChar).Value = dataRow["cod_sgr"].ToString();
					Functions.OpenConnection(tempCommand);
					string text = Functions.GetFirstNonNullValue(new object[]
					{
						tempCommand.ExecuteScalar(),
						""
					}).ToString();
					Functions.CloseConnection(tempCommand);
					this.lbl_SGR.Text = text;
				}
				// SAGA stock adds stoc_tmp back onto the query's reduced stoc. For raw stock 10
				// and stoc_tmp 3, the query returns 7, so this shows SAGA 10, netransferat 3 and
				// program 7.
				decimal stocTmp = Functions.IsNullOrDBNull(dataRow["stoc_tmp"]) ? 0m : decimal.Parse(dataRow["stoc_tmp"].ToString());
				this.lbl_StocSaga.Text = (decimal.Parse(dataRow["stoc"].ToString()) + stocTmp).ToString("N3");
				this.lbl_StocTmp.Text = stocTmp.ToString("N3");
				this.lbl_StocProgram.Text = decimal.Parse(dataRow["stoc"].ToString()).ToString("N3") + " " + this._articol.Um.ToString();
				// Program stock of zero or below turns red.
				if (decimal.Parse(dataRow["stoc"].ToString()) <= 0m)
				{
					this.lbl_StocProgram.ForeColor = Color.Red;
				}
				if (Functions.IsNullOrEmpty(dataRow["text_supl"]))
				{
					this.panel_TextSuplArticol.Visible = false;
				}
				else
				{
					this.panel_TextSuplArticol.Visible = true;
					this.lbl_InfSuplArticol.Text = dataRow["text_supl"].ToString();
				}
			}
			// The command still holds @cod_sgr or earlier parameters, so they are cleared before
			// the recipe query. Rows go into ds_Data.ARTICOLE_RETETE, which reaches the grid
			// through aRTICOLERETETEBindingSource.
			tempCommand.Parameters.Clear();
			tempCommand.CommandText = "SELECT a.COD_ARTICOL as cod, a.OPERATIE as cod_articol, a.DENUMIRE as denumire, a.DEN_TIP, a.UM, a.CANTITATE, a.COD_GESTIUNE, a.DENUMIRE_GESTIUNE FROM ARTICOLE_RETETE a WHERE a.cod_articol=@cod_articol";
			tempCommand.Parameters.AddWithValue("@cod_articol", this._articol.Cod);
			Functions.OpenConnection(tempCommand.Connection);
			this.ds_Data.ARTICOLE_RETETE.Load(tempCommand.ExecuteReader());
			Functions.CloseConnection(tempCommand.Connection);
			// The recipe panel is shown only when the item has recipe lines.
			if (this.ds_Data.ARTICOLE_RETETE.Count <= 0)
			{
				this.panelEx_Reteta.Visible = false;
			}
			else
			{
				this.panelEx_Reteta.Visible = true;
			}
			// Items flagged Nestocat hide the stock panel, though its labels were still filled
			// above.
			if (this._articol.Nestocat)
			{
				this.panelEx_Stoc.Visible = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Panels docked Top stack in the order given by the SetChildIndex calls
		/// at the end, while panelEx_Close is docked Bottom. panel_DetaliiMeniu and
		/// panelEx_PretPreferential start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_InfoArticol));
			this.label1 = new Label();
			this.label3 = new Label();
			this.lbl_DenumireGestiune = new Label();
			this.lbl_Denumire = new Label();
			this.lbl_Cod = new Label();
			this.lbl_DenumireGrupa = new Label();
			this.label8 = new Label();
			this.lbl_TipArticol = new Label();
			this.label10 = new Label();
			this.panel_DetaliiMeniu = new Panel();
			this.vistaButton_Close1 = new VistaButton();
			this.label14 = new Label();
			this.lbl_PretMeniu = new Label();
			this.label13 = new Label();
			this.lbl_Discount = new Label();
			this.label12 = new Label();
			this.lbl_PretReteta = new Label();
			this.label11 = new Label();
			this.panel_DetaliiArticol = new Panel();
			this.panelEx1 = new PanelEx();
			this.pictureBox_ImagineArticol = new PictureBox();
			this.panel_TextSuplArticol = new Panel();
			this.lbl_InfSuplArticol = new Label();
			this.label17 = new Label();
			this.label5 = new Label();
			this.panelEx_DenumireArticol = new PanelEx();
			this.label2 = new Label();
			this.panelEx_PretOriginal = new PanelEx();
			this.lbl_TVA = new Label();
			this.lbl_PretTva = new Label();
			this.label9 = new Label();
			this.label7 = new Label();
			this.lbl_PretPreferentialValoare = new Label();
			this.lbl_PretPreferentialText = new Label();
			this.panelEx_Stoc = new PanelEx();
			this.label4 = new Label();
			this.label19 = new Label();
			this.lbl_StocSaga = new Label();
			this.label16 = new Label();
			this.lbl_StocTmp = new Label();
			this.label_TextStoc = new Label();
			this.lbl_StocProgram = new Label();
			this.panelEx_PretPreferential = new PanelEx();
			this.label21 = new Label();
			this.panelEx_Close = new PanelEx();
			this.vistaButton_CloseMain = new VistaButton();
			this.label6 = new Label();
			this.panelEx_Reteta = new PanelEx();
			this.extendedDataGridView_Reteta = new DataGridViewEx();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.DENUMIRE = new DataGridViewTextBoxColumn();
			this.dENTIPDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.uMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.cANTITATEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.cODGESTIUNEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.dENUMIREGESTIUNEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
			this.dataGridViewScrollBarHelperColumn1 = new DataGridViewScrollBarHelperColumn();
			this.aRTICOLERETETEBindingSource = new BindingSource(this.components);
			this.ds_Data = new DS_Data();
			this.label15 = new Label();
			this.lbl_SGR = new Label();
			this.panel_DetaliiMeniu.SuspendLayout();
			this.panel_DetaliiArticol.SuspendLayout();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox_ImagineArticol).BeginInit();
			this.panel_TextSuplArticol.SuspendLayout();
			this.panelEx_DenumireArticol.SuspendLayout();
			this.panelEx_PretOriginal.SuspendLayout();
			this.panelEx_Stoc.SuspendLayout();
			this.panelEx_PretPreferential.SuspendLayout();
			this.panelEx_Close.SuspendLayout();
			this.panelEx_Reteta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.extendedDataGridView_Reteta).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.aRTICOLERETETEBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ds_Data).BeginInit();
			base.SuspendLayout();
			// label1
			this.label1.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label1.Location = new Point(3, 5);
			this.label1.Margin = new Padding(3);
			this.label1.Name = "label1";
			this.label1.Size = new Size(92, 22);
			this.label1.TabIndex = 0;
			this.label1.Text = "Cod";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			// label3
			this.label3.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label3.Location = new Point(3, 33);
			this.label3.Margin = new Padding(3);
			this.label3.Name = "label3";
			this.label3.Size = new Size(92, 22);
			this.label3.TabIndex = 3;
			this.label3.Text = "Gestiune";
			this.label3.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_DenumireGestiune
			this.lbl_DenumireGestiune.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_DenumireGestiune.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lbl_DenumireGestiune.Location = new Point(101, 33);
			this.lbl_DenumireGestiune.Margin = new Padding(3);
			this.lbl_DenumireGestiune.MinimumSize = new Size(0, 19);
			this.lbl_DenumireGestiune.Name = "lbl_DenumireGestiune";
			this.lbl_DenumireGestiune.Size = new Size(189, 22);
			this.lbl_DenumireGestiune.TabIndex = 9;
			this.lbl_DenumireGestiune.Text = "---";
			this.lbl_DenumireGestiune.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_Denumire
			this.lbl_Denumire.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_Denumire.Font = new Font("Arial", 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.lbl_Denumire.Location = new Point(8, 9);
			this.lbl_Denumire.Margin = new Padding(3);
			this.lbl_Denumire.MinimumSize = new Size(0, 19);
			this.lbl_Denumire.Name = "lbl_Denumire";
			this.lbl_Denumire.Size = new Size(435, 52);
			this.lbl_Denumire.TabIndex = 7;
			this.lbl_Denumire.Text = "---";
			this.lbl_Denumire.TextAlign = ContentAlignment.MiddleCenter;
			// lbl_Cod
			this.lbl_Cod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_Cod.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lbl_Cod.Location = new Point(101, 5);
			this.lbl_Cod.Margin = new Padding(3);
			this.lbl_Cod.MinimumSize = new Size(0, 19);
			this.lbl_Cod.Name = "lbl_Cod";
			this.lbl_Cod.Size = new Size(189, 22);
			this.lbl_Cod.TabIndex = 6;
			this.lbl_Cod.Text = "---";
			this.lbl_Cod.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_DenumireGrupa
			this.lbl_DenumireGrupa.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_DenumireGrupa.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lbl_DenumireGrupa.Location = new Point(101, 61);
			this.lbl_DenumireGrupa.Margin = new Padding(3);
			this.lbl_DenumireGrupa.Name = "lbl_DenumireGrupa";
			this.lbl_DenumireGrupa.Size = new Size(189, 22);
			this.lbl_DenumireGrupa.TabIndex = 18;
			this.lbl_DenumireGrupa.Text = "---";
			this.lbl_DenumireGrupa.TextAlign = ContentAlignment.MiddleLeft;
			// label8
			this.label8.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label8.Location = new Point(3, 61);
			this.label8.Margin = new Padding(3);
			this.label8.Name = "label8";
			this.label8.Size = new Size(92, 22);
			this.label8.TabIndex = 17;
			this.label8.Text = "Grupa";
			this.label8.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_TipArticol
			this.lbl_TipArticol.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_TipArticol.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lbl_TipArticol.Location = new Point(101, 89);
			this.lbl_TipArticol.Margin = new Padding(3);
			this.lbl_TipArticol.MinimumSize = new Size(0, 19);
			this.lbl_TipArticol.Name = "lbl_TipArticol";
			this.lbl_TipArticol.Size = new Size(189, 22);
			this.lbl_TipArticol.TabIndex = 22;
			this.lbl_TipArticol.Text = "---";
			this.lbl_TipArticol.TextAlign = ContentAlignment.MiddleLeft;
			// label10
			this.label10.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label10.Location = new Point(3, 89);
			this.label10.Margin = new Padding(3);
			this.label10.Name = "label10";
			this.label10.Size = new Size(92, 22);
			this.label10.TabIndex = 21;
			this.label10.Text = "Tip articol";
			this.label10.TextAlign = ContentAlignment.MiddleLeft;
			// panel_DetaliiMeniu
			this.panel_DetaliiMeniu.Controls.Add(this.vistaButton_Close1);
			this.panel_DetaliiMeniu.Controls.Add(this.label14);
			this.panel_DetaliiMeniu.Controls.Add(this.lbl_PretMeniu);
			this.panel_DetaliiMeniu.Controls.Add(this.label13);
			this.panel_DetaliiMeniu.Controls.Add(this.lbl_Discount);
			this.panel_DetaliiMeniu.Controls.Add(this.label12);
			this.panel_DetaliiMeniu.Controls.Add(this.lbl_PretReteta);
			this.panel_DetaliiMeniu.Controls.Add(this.label11);
			this.panel_DetaliiMeniu.Dock = DockStyle.Top;
			this.panel_DetaliiMeniu.Location = new Point(1, 669);
			this.panel_DetaliiMeniu.Name = "panel_DetaliiMeniu";
			this.panel_DetaliiMeniu.Size = new Size(455, 85);
			this.panel_DetaliiMeniu.TabIndex = 24;
			this.panel_DetaliiMeniu.Visible = false;
			// vistaButton_Close1
			this.vistaButton_Close1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.vistaButton_Close1.Cursor = Cursors.Hand;
			this.vistaButton_Close1.DialogResult = DialogResult.OK;
			this.vistaButton_Close1.ImageAlign = ContentAlignment.MiddleCenter;
			this.vistaButton_Close1.Location = new Point(322, 13);
			this.vistaButton_Close1.Name = "vistaButton_Close1";
			this.vistaButton_Close1.Padding = new Padding(6);
			this.vistaButton_Close1.Size = new Size(120, 60);
			this.vistaButton_Close1.SVGImage.ImageSize = new Size(24, 24);
			this.vistaButton_Close1.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_rotate_left.svg";
			this.vistaButton_Close1.TabIndex = 10;
			this.vistaButton_Close1.TabStop = false;
			this.vistaButton_Close1.Text = "";
			this.vistaButton_Close1.TextCustom.Font = new Font("Arial", 8.25f);
			this.vistaButton_Close1.TextCustom.Text = "Esc";
			// label14
			this.label14.BackColor = Color.Silver;
			this.label14.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.label14.Location = new Point(6, 51);
			this.label14.Name = "label14";
			this.label14.Size = new Size(292, 1);
			this.label14.TabIndex = 9;
			this.label14.Text = "label14";
			// lbl_PretMeniu
			this.lbl_PretMeniu.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.lbl_PretMeniu.Location = new Point(145, 55);
			this.lbl_PretMeniu.Margin = new Padding(3);
			this.lbl_PretMeniu.Name = "lbl_PretMeniu";
			this.lbl_PretMeniu.Size = new Size(153, 22);
			this.lbl_PretMeniu.TabIndex = 8;
			this.lbl_PretMeniu.Text = "TOTAL MENIU";
			this.lbl_PretMeniu.TextAlign = ContentAlignment.MiddleRight;
			// label13
			this.label13.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.label13.Location = new Point(6, 55);
			this.label13.Margin = new Padding(3);
			this.label13.Name = "label13";
			this.label13.Size = new Size(112, 22);
			this.label13.TabIndex = 8;
			this.label13.Text = "Pret vanzare";
			this.label13.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_Discount
			this.lbl_Discount.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.lbl_Discount.ForeColor = Color.Black;
			this.lbl_Discount.Location = new Point(145, 28);
			this.lbl_Discount.Margin = new Padding(3);
			this.lbl_Discount.Name = "lbl_Discount";
			this.lbl_Discount.Size = new Size(153, 17);
			this.lbl_Discount.TabIndex = 7;
			this.lbl_Discount.Text = "DISCOUNT";
			this.lbl_Discount.TextAlign = ContentAlignment.MiddleRight;
			// label12
			this.label12.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.label12.ForeColor = Color.Black;
			this.label12.Location = new Point(6, 28);
			this.label12.Margin = new Padding(3);
			this.label12.Name = "label12";
			this.label12.Size = new Size(112, 17);
			this.label12.TabIndex = 7;
			this.label12.Text = "Discount";
			this.label12.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_PretReteta
			this.lbl_PretReteta.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.lbl_PretReteta.Location = new Point(145, 6);
			this.lbl_PretReteta.Margin = new Padding(3);
			this.lbl_PretReteta.Name = "lbl_PretReteta";
			this.lbl_PretReteta.Size = new Size(153, 17);
			this.lbl_PretReteta.TabIndex = 6;
			this.lbl_PretReteta.Text = "TOTAL MENIU";
			this.lbl_PretReteta.TextAlign = ContentAlignment.MiddleRight;
			// label11
			this.label11.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.label11.Location = new Point(6, 6);
			this.label11.Margin = new Padding(3);
			this.label11.Name = "label11";
			this.label11.Size = new Size(112, 17);
			this.label11.TabIndex = 6;
			this.label11.Text = "Pret meniu";
			this.label11.TextAlign = ContentAlignment.MiddleLeft;
			// panel_DetaliiArticol
			this.panel_DetaliiArticol.Controls.Add(this.panelEx1);
			this.panel_DetaliiArticol.Controls.Add(this.pictureBox_ImagineArticol);
			this.panel_DetaliiArticol.Dock = DockStyle.Top;
			this.panel_DetaliiArticol.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.panel_DetaliiArticol.Location = new Point(1, 108);
			this.panel_DetaliiArticol.Name = "panel_DetaliiArticol";
			this.panel_DetaliiArticol.Padding = new Padding(10, 0, 0, 0);
			this.panel_DetaliiArticol.Size = new Size(455, 155);
			this.panel_DetaliiArticol.TabIndex = 25;
			// panelEx1
			this.panelEx1.Controls.Add(this.label15);
			this.panelEx1.Controls.Add(this.lbl_SGR);
			this.panelEx1.Controls.Add(this.label1);
			this.panelEx1.Controls.Add(this.label8);
			this.panelEx1.Controls.Add(this.lbl_DenumireGestiune);
			this.panelEx1.Controls.Add(this.lbl_DenumireGrupa);
			this.panelEx1.Controls.Add(this.lbl_Cod);
			this.panelEx1.Controls.Add(this.label10);
			this.panelEx1.Controls.Add(this.lbl_TipArticol);
			this.panelEx1.Controls.Add(this.label3);
			this.panelEx1.Dock = DockStyle.Fill;
			this.panelEx1.Location = new Point(156, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new Size(299, 155);
			this.panelEx1.TabIndex = 30;
			this.panelEx1.TabStop = true;
			// pictureBox_ImagineArticol
			this.pictureBox_ImagineArticol.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox_ImagineArticol.Dock = DockStyle.Left;
			this.pictureBox_ImagineArticol.Location = new Point(10, 0);
			this.pictureBox_ImagineArticol.Name = "pictureBox_ImagineArticol";
			this.pictureBox_ImagineArticol.Size = new Size(146, 155);
			this.pictureBox_ImagineArticol.TabIndex = 31;
			this.pictureBox_ImagineArticol.TabStop = false;
			// panel_TextSuplArticol
			this.panel_TextSuplArticol.Controls.Add(this.lbl_InfSuplArticol);
			this.panel_TextSuplArticol.Controls.Add(this.label17);
			this.panel_TextSuplArticol.Controls.Add(this.label5);
			this.panel_TextSuplArticol.Dock = DockStyle.Top;
			this.panel_TextSuplArticol.Location = new Point(1, 468);
			this.panel_TextSuplArticol.Name = "panel_TextSuplArticol";
			this.panel_TextSuplArticol.Size = new Size(455, 75);
			this.panel_TextSuplArticol.TabIndex = 26;
			// lbl_InfSuplArticol
			this.lbl_InfSuplArticol.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_InfSuplArticol.Font = new Font("Arial", 10f);
			this.lbl_InfSuplArticol.Location = new Point(9, 27);
			this.lbl_InfSuplArticol.Name = "lbl_InfSuplArticol";
			this.lbl_InfSuplArticol.Size = new Size(434, 44);
			this.lbl_InfSuplArticol.TabIndex = 3;
			this.lbl_InfSuplArticol.Text = "informatii suplimentare";
			// label17
			this.label17.BackColor = Color.Silver;
			this.label17.Dock = DockStyle.Top;
			this.label17.Location = new Point(0, 0);
			this.label17.Name = "label17";
			this.label17.Size = new Size(455, 1);
			this.label17.TabIndex = 2;
			this.label17.Visible = false;
			// label5
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Arial", 10f, FontStyle.Bold);
			this.label5.Location = new Point(7, 6);
			this.label5.Name = "label5";
			this.label5.Size = new Size(218, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "Informatii suplimentare articol";
			// panelEx_DenumireArticol
			this.panelEx_DenumireArticol.Controls.Add(this.label2);
			this.panelEx_DenumireArticol.Controls.Add(this.lbl_Denumire);
			this.panelEx_DenumireArticol.Dock = DockStyle.Top;
			this.panelEx_DenumireArticol.Location = new Point(1, 33);
			this.panelEx_DenumireArticol.Name = "panelEx_DenumireArticol";
			this.panelEx_DenumireArticol.Size = new Size(455, 75);
			this.panelEx_DenumireArticol.TabIndex = 28;
			this.panelEx_DenumireArticol.TabStop = true;
			// label2
			this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.label2.BackColor = Color.Silver;
			this.label2.Location = new Point(8, 67);
			this.label2.Name = "label2";
			this.label2.Size = new Size(431, 1);
			this.label2.TabIndex = 31;
			this.label2.Text = "label2";
			// panelEx_PretOriginal
			this.panelEx_PretOriginal.Controls.Add(this.lbl_TVA);
			this.panelEx_PretOriginal.Controls.Add(this.lbl_PretTva);
			this.panelEx_PretOriginal.Controls.Add(this.label9);
			this.panelEx_PretOriginal.Controls.Add(this.label7);
			this.panelEx_PretOriginal.Dock = DockStyle.Top;
			this.panelEx_PretOriginal.Location = new Point(1, 338);
			this.panelEx_PretOriginal.Name = "panelEx_PretOriginal";
			this.panelEx_PretOriginal.Size = new Size(455, 65);
			this.panelEx_PretOriginal.TabIndex = 32;
			this.panelEx_PretOriginal.TabStop = true;
			// lbl_TVA
			this.lbl_TVA.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lbl_TVA.Location = new Point(72, 17);
			this.lbl_TVA.Margin = new Padding(3);
			this.lbl_TVA.Name = "lbl_TVA";
			this.lbl_TVA.Size = new Size(69, 42);
			this.lbl_TVA.TabIndex = 25;
			this.lbl_TVA.Text = "(tva 19%)";
			this.lbl_TVA.TextAlign = ContentAlignment.MiddleCenter;
			// lbl_PretTva
			this.lbl_PretTva.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lbl_PretTva.Font = new Font("Arial", 25f, FontStyle.Bold);
			this.lbl_PretTva.Location = new Point(198, 17);
			this.lbl_PretTva.Margin = new Padding(3);
			this.lbl_PretTva.MinimumSize = new Size(2, 19);
			this.lbl_PretTva.Name = "lbl_PretTva";
			this.lbl_PretTva.Size = new Size(246, 42);
			this.lbl_PretTva.TabIndex = 20;
			this.lbl_PretTva.Text = "1 780.00 lei";
			this.lbl_PretTva.TextAlign = ContentAlignment.MiddleRight;
			// label9
			this.label9.Font = new Font("Arial", 20f, FontStyle.Bold);
			this.label9.Location = new Point(12, 17);
			this.label9.Margin = new Padding(3);
			this.label9.Name = "label9";
			this.label9.Size = new Size(68, 42);
			this.label9.TabIndex = 19;
			this.label9.Text = "Pret";
			this.label9.TextAlign = ContentAlignment.MiddleLeft;
			// label7
			this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.label7.BackColor = Color.Silver;
			this.label7.Location = new Point(8, 11);
			this.label7.Name = "label7";
			this.label7.Size = new Size(431, 1);
			this.label7.TabIndex = 23;
			this.label7.Text = "label7";
			// lbl_PretPreferentialValoare
			this.lbl_PretPreferentialValoare.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lbl_PretPreferentialValoare.Font = new Font("Arial", 25f, FontStyle.Bold);
			this.lbl_PretPreferentialValoare.ForeColor = Color.Blue;
			this.lbl_PretPreferentialValoare.Location = new Point(198, 16);
			this.lbl_PretPreferentialValoare.Margin = new Padding(3);
			this.lbl_PretPreferentialValoare.MinimumSize = new Size(2, 19);
			this.lbl_PretPreferentialValoare.Name = "lbl_PretPreferentialValoare";
			this.lbl_PretPreferentialValoare.Size = new Size(246, 42);
			this.lbl_PretPreferentialValoare.TabIndex = 29;
			this.lbl_PretPreferentialValoare.Text = "0.00 lei";
			this.lbl_PretPreferentialValoare.TextAlign = ContentAlignment.MiddleRight;
			// lbl_PretPreferentialText
			this.lbl_PretPreferentialText.Font = new Font("Arial", 20f, FontStyle.Bold);
			this.lbl_PretPreferentialText.ForeColor = Color.Blue;
			this.lbl_PretPreferentialText.Location = new Point(12, 17);
			this.lbl_PretPreferentialText.Name = "lbl_PretPreferentialText";
			this.lbl_PretPreferentialText.Size = new Size(227, 42);
			this.lbl_PretPreferentialText.TabIndex = 28;
			this.lbl_PretPreferentialText.Text = "Pret preferential";
			// panelEx_Stoc
			this.panelEx_Stoc.Controls.Add(this.label4);
			this.panelEx_Stoc.Controls.Add(this.label19);
			this.panelEx_Stoc.Controls.Add(this.lbl_StocSaga);
			this.panelEx_Stoc.Controls.Add(this.label16);
			this.panelEx_Stoc.Controls.Add(this.lbl_StocTmp);
			this.panelEx_Stoc.Controls.Add(this.label_TextStoc);
			this.panelEx_Stoc.Controls.Add(this.lbl_StocProgram);
			this.panelEx_Stoc.Dock = DockStyle.Top;
			this.panelEx_Stoc.Location = new Point(1, 263);
			this.panelEx_Stoc.Name = "panelEx_Stoc";
			this.panelEx_Stoc.Size = new Size(455, 75);
			this.panelEx_Stoc.TabIndex = 33;
			this.panelEx_Stoc.TabStop = true;
			// label4
			this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.label4.BackColor = Color.Silver;
			this.label4.Location = new Point(8, 11);
			this.label4.Name = "label4";
			this.label4.Size = new Size(431, 1);
			this.label4.TabIndex = 28;
			this.label4.Text = "label4";
			// label19
			this.label19.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label19.Location = new Point(15, 19);
			this.label19.Margin = new Padding(3);
			this.label19.Name = "label19";
			this.label19.Size = new Size(119, 19);
			this.label19.TabIndex = 26;
			this.label19.Text = "Stoc SAGA";
			this.label19.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_StocSaga
			this.lbl_StocSaga.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lbl_StocSaga.Location = new Point(15, 45);
			this.lbl_StocSaga.Margin = new Padding(3);
			this.lbl_StocSaga.MinimumSize = new Size(2, 19);
			this.lbl_StocSaga.Name = "lbl_StocSaga";
			this.lbl_StocSaga.Size = new Size(119, 19);
			this.lbl_StocSaga.TabIndex = 27;
			this.lbl_StocSaga.Text = "---";
			this.lbl_StocSaga.TextAlign = ContentAlignment.MiddleLeft;
			// label16
			this.label16.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label16.Location = new Point(161, 18);
			this.label16.Margin = new Padding(3);
			this.label16.Name = "label16";
			this.label16.Size = new Size(119, 19);
			this.label16.TabIndex = 26;
			this.label16.Text = "Stoc netransferat";
			this.label16.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_StocTmp
			this.lbl_StocTmp.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lbl_StocTmp.Location = new Point(161, 44);
			this.lbl_StocTmp.Margin = new Padding(3);
			this.lbl_StocTmp.MinimumSize = new Size(2, 19);
			this.lbl_StocTmp.Name = "lbl_StocTmp";
			this.lbl_StocTmp.Size = new Size(119, 19);
			this.lbl_StocTmp.TabIndex = 27;
			this.lbl_StocTmp.Text = "---";
			this.lbl_StocTmp.TextAlign = ContentAlignment.MiddleLeft;
			// label_TextStoc
			this.label_TextStoc.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.label_TextStoc.Location = new Point(320, 18);
			this.label_TextStoc.Margin = new Padding(3);
			this.label_TextStoc.Name = "label_TextStoc";
			this.label_TextStoc.Size = new Size(119, 19);
			this.label_TextStoc.TabIndex = 11;
			this.label_TextStoc.Text = "Stoc program";
			this.label_TextStoc.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_StocProgram
			this.lbl_StocProgram.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.lbl_StocProgram.Location = new Point(320, 44);
			this.lbl_StocProgram.Margin = new Padding(3);
			this.lbl_StocProgram.MinimumSize = new Size(2, 19);
			this.lbl_StocProgram.Name = "lbl_StocProgram";
			this.lbl_StocProgram.Size = new Size(119, 19);
			this.lbl_StocProgram.TabIndex = 12;
			this.lbl_StocProgram.Text = "---";
			this.lbl_StocProgram.TextAlign = ContentAlignment.MiddleLeft;
			// panelEx_PretPreferential
			this.panelEx_PretPreferential.Controls.Add(this.label21);
			this.panelEx_PretPreferential.Controls.Add(this.lbl_PretPreferentialText);
			this.panelEx_PretPreferential.Controls.Add(this.lbl_PretPreferentialValoare);
			this.panelEx_PretPreferential.Dock = DockStyle.Top;
			this.panelEx_PretPreferential.Location = new Point(1, 403);
			this.panelEx_PretPreferential.Name = "panelEx_PretPreferential";
			this.panelEx_PretPreferential.Size = new Size(455, 65);
			this.panelEx_PretPreferential.TabIndex = 34;
			this.panelEx_PretPreferential.TabStop = true;
			this.panelEx_PretPreferential.Visible = false;
			// label21
			this.label21.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.label21.BackColor = Color.Silver;
			this.label21.Location = new Point(8, 11);
			this.label21.Name = "label21";
			this.label21.Size = new Size(431, 1);
			this.label21.TabIndex = 23;
			this.label21.Text = "label21";
			// panelEx_Close
			this.panelEx_Close.Controls.Add(this.vistaButton_CloseMain);
			this.panelEx_Close.Controls.Add(this.label6);
			this.panelEx_Close.Dock = DockStyle.Bottom;
			this.panelEx_Close.Location = new Point(1, 734);
			this.panelEx_Close.Name = "panelEx_Close";
			this.panelEx_Close.Size = new Size(455, 84);
			this.panelEx_Close.TabIndex = 35;
			this.panelEx_Close.TabStop = true;
			// vistaButton_CloseMain
			this.vistaButton_CloseMain.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.vistaButton_CloseMain.Cursor = Cursors.Hand;
			this.vistaButton_CloseMain.DialogResult = DialogResult.OK;
			this.vistaButton_CloseMain.ImageAlign = ContentAlignment.MiddleCenter;
			this.vistaButton_CloseMain.Location = new Point(322, 19);
			this.vistaButton_CloseMain.Name = "vistaButton_CloseMain";
			this.vistaButton_CloseMain.Padding = new Padding(6);
			this.vistaButton_CloseMain.Size = new Size(120, 60);
			this.vistaButton_CloseMain.SVGImage.ImageSize = new Size(24, 24);
			this.vistaButton_CloseMain.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_rotate_left.svg";
			this.vistaButton_CloseMain.TabIndex = 11;
			this.vistaButton_CloseMain.TabStop = false;
			this.vistaButton_CloseMain.Text = "";
			this.vistaButton_CloseMain.TextCustom.Font = new Font("Arial", 8.25f);
			this.vistaButton_CloseMain.TextCustom.Text = "Esc";
			// label6
			this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.label6.BackColor = Color.Silver;
			this.label6.Location = new Point(8, 11);
			this.label6.Name = "label6";
			this.label6.Size = new Size(431, 1);
			this.label6.TabIndex = 23;
			this.label6.Text = "label6";
			// panelEx_Reteta
			this.panelEx_Reteta.Controls.Add(this.extendedDataGridView_Reteta);
			this.panelEx_Reteta.Dock = DockStyle.Top;
			this.panelEx_Reteta.Location = new Point(1, 543);
			this.panelEx_Reteta.Name = "panelEx_Reteta";
			this.panelEx_Reteta.Size = new Size(455, 126);
			this.panelEx_Reteta.TabIndex = 36;
			this.panelEx_Reteta.TabStop = true;
			// extendedDataGridView_Reteta
			this.extendedDataGridView_Reteta.BackgroundColor = Color.White;
			this.extendedDataGridView_Reteta.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			this.extendedDataGridView_Reteta.ColumnHeadersDefaultCellStyleEx.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.extendedDataGridView_Reteta.ColumnHeadersDefaultCellStyleEx.BackColor = Color.WhiteSmoke;
			this.extendedDataGridView_Reteta.ColumnHeadersDefaultCellStyleEx.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.extendedDataGridView_Reteta.ColumnHeadersDefaultCellStyleEx.ForeColor = SystemColors.WindowText;
			this.extendedDataGridView_Reteta.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = SystemColors.Highlight;
			this.extendedDataGridView_Reteta.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = SystemColors.HighlightText;
			this.extendedDataGridView_Reteta.ColumnHeadersDefaultCellStyleEx.WrapMode = DataGridViewTriState.True;
			this.extendedDataGridView_Reteta.ColumnHeadersHeight = 30;
			this.extendedDataGridView_Reteta.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.extendedDataGridView_Reteta.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.DENUMIRE,
				this.dENTIPDataGridViewTextBoxColumn,
				this.uMDataGridViewTextBoxColumn,
				this.cANTITATEDataGridViewTextBoxColumn,
				this.cODGESTIUNEDataGridViewTextBoxColumn,
				this.dENUMIREGESTIUNEDataGridViewTextBoxColumn,
				this.dataGridViewScrollBarHelperColumn1
			});
			this.extendedDataGridView_Reteta.DataSource = this.aRTICOLERETETEBindingSource;
			this.extendedDataGridView_Reteta.Dock = DockStyle.Fill;
			this.extendedDataGridView_Reteta.EnableHeadersVisualStyles = false;
			this.extendedDataGridView_Reteta.Location = new Point(0, 0);
			this.extendedDataGridView_Reteta.Margin = new Padding(1, 3, 3, 3);
			this.extendedDataGridView_Reteta.Name = "extendedDataGridView_Reteta";
			this.extendedDataGridView_Reteta.ReadOnly = true;
			this.extendedDataGridView_Reteta.RowHeadersVisible = false;
			this.extendedDataGridView_Reteta.RowTemplateEx.Height = 30;
			this.extendedDataGridView_Reteta.Size = new Size(455, 126);
			this.extendedDataGridView_Reteta.TabIndex = 4;
			this.extendedDataGridView_Reteta.UseScrollBarHelperColumn = true;
			// Column1
			this.Column1.DataPropertyName = "COD_ARTICOL";
			this.Column1.HeaderText = "Cod";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 75;
			// DENUMIRE
			this.DENUMIRE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.DENUMIRE.DataPropertyName = "DENUMIRE";
			this.DENUMIRE.HeaderText = "Denumire";
			this.DENUMIRE.Name = "DENUMIRE";
			this.DENUMIRE.ReadOnly = true;
			// dENTIPDataGridViewTextBoxColumn
			this.dENTIPDataGridViewTextBoxColumn.DataPropertyName = "DEN_TIP";
			this.dENTIPDataGridViewTextBoxColumn.HeaderText = "Tip";
			this.dENTIPDataGridViewTextBoxColumn.Name = "dENTIPDataGridViewTextBoxColumn";
			this.dENTIPDataGridViewTextBoxColumn.ReadOnly = true;
			this.dENTIPDataGridViewTextBoxColumn.Visible = false;
			this.dENTIPDataGridViewTextBoxColumn.Width = 60;
			// uMDataGridViewTextBoxColumn
			this.uMDataGridViewTextBoxColumn.DataPropertyName = "UM";
			this.uMDataGridViewTextBoxColumn.HeaderText = "Um";
			this.uMDataGridViewTextBoxColumn.Name = "uMDataGridViewTextBoxColumn";
			this.uMDataGridViewTextBoxColumn.ReadOnly = true;
			this.uMDataGridViewTextBoxColumn.Width = 40;
			// cANTITATEDataGridViewTextBoxColumn
			this.cANTITATEDataGridViewTextBoxColumn.DataPropertyName = "CANTITATE";
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Format = "N3";
			dataGridViewCellStyle1.NullValue = null;
			this.cANTITATEDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.cANTITATEDataGridViewTextBoxColumn.HeaderText = "Cantitate";
			this.cANTITATEDataGridViewTextBoxColumn.Name = "cANTITATEDataGridViewTextBoxColumn";
			this.cANTITATEDataGridViewTextBoxColumn.ReadOnly = true;
			this.cANTITATEDataGridViewTextBoxColumn.Width = 60;
			// cODGESTIUNEDataGridViewTextBoxColumn
			this.cODGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "COD_GESTIUNE";
			this.cODGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Cod gest.";
			this.cODGESTIUNEDataGridViewTextBoxColumn.Name = "cODGESTIUNEDataGridViewTextBoxColumn";
			this.cODGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
			this.cODGESTIUNEDataGridViewTextBoxColumn.Visible = false;
			this.cODGESTIUNEDataGridViewTextBoxColumn.Width = 60;
			// dENUMIREGESTIUNEDataGridViewTextBoxColumn
			this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_GESTIUNE";
			this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Gestiune";
			this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn";
			this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
			this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Width = 90;
			// dataGridViewScrollBarHelperColumn1
			this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
			this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn1.Resizable = DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn1.Width = 17;
			// aRTICOLERETETEBindingSource
			this.aRTICOLERETETEBindingSource.DataMember = "ARTICOLE_RETETE";
			this.aRTICOLERETETEBindingSource.DataSource = this.ds_Data;
			// ds_Data
			this.ds_Data.DataSetName = "DS_Data";
			this.ds_Data.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			// label15
			this.label15.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label15.Location = new Point(3, 117);
			this.label15.Margin = new Padding(3);
			this.label15.Name = "label15";
			this.label15.Size = new Size(92, 22);
			this.label15.TabIndex = 23;
			this.label15.Text = "SGR";
			this.label15.TextAlign = ContentAlignment.MiddleLeft;
			// lbl_SGR
			this.lbl_SGR.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lbl_SGR.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.lbl_SGR.Location = new Point(101, 117);
			this.lbl_SGR.Margin = new Padding(3);
			this.lbl_SGR.MinimumSize = new Size(0, 19);
			this.lbl_SGR.Name = "lbl_SGR";
			this.lbl_SGR.Size = new Size(189, 22);
			this.lbl_SGR.TabIndex = 24;
			this.lbl_SGR.Text = "---";
			this.lbl_SGR.TextAlign = ContentAlignment.MiddleLeft;
			// Form_InfoArticol
			base.AutoScaleDimensions = new SizeF(6f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(457, 819);
			base.Controls.Add(this.panel_DetaliiMeniu);
			base.Controls.Add(this.panelEx_Reteta);
			base.Controls.Add(this.panelEx_Close);
			base.Controls.Add(this.panel_TextSuplArticol);
			base.Controls.Add(this.panelEx_PretPreferential);
			base.Controls.Add(this.panelEx_PretOriginal);
			base.Controls.Add(this.panelEx_Stoc);
			base.Controls.Add(this.panel_DetaliiArticol);
			base.Controls.Add(this.panelEx_DenumireArticol);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_InfoArticol";
			base.ShowIcon = true;
			base.StartPosition = FormStartPosition.CenterParent;
			base.SVGIcon.FillColor = Color.DimGray;
			base.SVGIcon.ImageSize = new Size(24, 24);
			base.SVGIcon.SVGPath = "BaseLine.Resources.SVG.info2.svg";
			this.Text = "Informatii articol";
			this.Load += new EventHandler(this.Form_InfoArticol_Load);
			base.Controls.SetChildIndex(this.panelEx_DenumireArticol, 0);
			base.Controls.SetChildIndex(this.panel_DetaliiArticol, 0);
			base.Controls.SetChildIndex(this.panelEx_Stoc, 0);
			base.Controls.SetChildIndex(this.panelEx_PretOriginal, 0);
			base.Controls.SetChildIndex(this.panelEx_PretPreferential, 0);
			base.Controls.SetChildIndex(this.panel_TextSuplArticol, 0);
			base.Controls.SetChildIndex(this.panelEx_Close, 0);
			base.Controls.SetChildIndex(this.panelEx_Reteta, 0);
			base.Controls.SetChildIndex(this.panel_DetaliiMeniu, 0);
			this.panel_DetaliiMeniu.ResumeLayout(false);
			this.panel_DetaliiArticol.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pictureBox_ImagineArticol).EndInit();
			this.panel_TextSuplArticol.ResumeLayout(false);
			this.panel_TextSuplArticol.PerformLayout();
			this.panelEx_DenumireArticol.ResumeLayout(false);
			this.panelEx_PretOriginal.ResumeLayout(false);
			this.panelEx_Stoc.ResumeLayout(false);
			this.panelEx_PretPreferential.ResumeLayout(false);
			this.panelEx_Close.ResumeLayout(false);
			this.panelEx_Reteta.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.extendedDataGridView_Reteta).EndInit();
			((System.ComponentModel.ISupportInitialize)this.aRTICOLERETETEBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ds_Data).EndInit();
			base.ResumeLayout(false);
		}
	}
}
