namespace PubLine.Forms
{
	partial class Form_Meniuri
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Meniuri));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor10 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor11 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor12 = new ControlLibrary2005.Datagrids.SelectionColor();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.amsControlEx_Meniuri = new ControlLibrary2005.UserControls.AMSControlEx();
			this.extendedDataGridView_Meniuri = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
			this.denumireDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pret_tva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
			this.meniuriBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ds_data = new PubLine.Datasets.DS_Data();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.extendedDataGridView_MeniuriDetalii = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
			this.DENUMIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DENUMIRE_GESTIUNE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DEN_TIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PRET = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewScrollBarHelperColumn4 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
			this.aRTICOLEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
			this.gESTIUNISETARIBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.meniuridetaliiBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.amsControlEx_MeniuriDetalii = new ControlLibrary2005.UserControls.AMSControlEx();
			this.label1 = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.dataGridViewMultiColumnComboboxCodArticol = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
			this.cantitateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewMultiColumnCombobox_CodGestiune = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
			this.tva = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
			((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Meniuri)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meniuriBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds_data)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_MeniuriDetalii)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aRTICOLEBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gESTIUNISETARIBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meniuridetaliiBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox)).BeginInit();
			this.SuspendLayout();
			// 
			// amsControlEx_Meniuri
			// 
			this.amsControlEx_Meniuri.CanOverflow = false;
			this.amsControlEx_Meniuri.DATAGRID = this.extendedDataGridView_Meniuri;
			this.amsControlEx_Meniuri.DataGridViewExportToExcel = this.extendedDataGridView_Meniuri;
			this.amsControlEx_Meniuri.DataGridViewSearch = this.extendedDataGridView_Meniuri;
			this.amsControlEx_Meniuri.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.amsControlEx_Meniuri.Label.AutoSize = false;
			this.amsControlEx_Meniuri.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.amsControlEx_Meniuri.Label.Name = "toolStripLabel_Separator";
			this.amsControlEx_Meniuri.Label.Size = new System.Drawing.Size(78, 23);
			this.amsControlEx_Meniuri.Location = new System.Drawing.Point(0, 0);
			this.amsControlEx_Meniuri.Name = "amsControlEx_Meniuri";
			this.amsControlEx_Meniuri.Settings = this.extendedDataGridView_Meniuri.Settings;
			this.amsControlEx_Meniuri.ShowExportButton = false;
			this.amsControlEx_Meniuri.ShowSearchButton = false;
			this.amsControlEx_Meniuri.Size = new System.Drawing.Size(323, 26);
			this.amsControlEx_Meniuri.TabIndex = 0;
			this.amsControlEx_Meniuri.Text = "amsControlEx1";
			this.amsControlEx_Meniuri.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx_Meniuri_GridButtonClick);
			this.amsControlEx_Meniuri.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx_Meniuri_SaveData);
			// 
			// extendedDataGridView_Meniuri
			// 
			this.extendedDataGridView_Meniuri.AllowUserToAddRows = false;
			this.extendedDataGridView_Meniuri.AllowUserToDeleteRows = false;
			this.extendedDataGridView_Meniuri.AllowUserToResizeRows = false;
			this.extendedDataGridView_Meniuri.AutoGenerateColumns = false;
			this.extendedDataGridView_Meniuri.BackgroundColor = System.Drawing.Color.White;
			this.extendedDataGridView_Meniuri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.extendedDataGridView_Meniuri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.denumireDataGridViewTextBoxColumn,
            this.discount,
            this.pret_tva,
            this.dataGridViewScrollBarHelperColumn1});
			this.extendedDataGridView_Meniuri.ComputedColumns = new string[0];
			selectionColor1.Color1 = System.Drawing.Color.LightCyan;
			selectionColor1.Color2 = System.Drawing.Color.LightCyan;
			this.extendedDataGridView_Meniuri.CurrentCellSelectionColor = selectionColor1;
			this.extendedDataGridView_Meniuri.DataSource = this.meniuriBindingSource;
			this.extendedDataGridView_Meniuri.Dock = System.Windows.Forms.DockStyle.Fill;
			selectionColor2.Color1 = System.Drawing.Color.White;
			selectionColor2.Color2 = System.Drawing.Color.White;
			this.extendedDataGridView_Meniuri.DrawColor = selectionColor2;
			this.extendedDataGridView_Meniuri.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.extendedDataGridView_Meniuri.ForceSaveOnValidation = true;
			this.extendedDataGridView_Meniuri.Location = new System.Drawing.Point(0, 26);
			this.extendedDataGridView_Meniuri.Name = "extendedDataGridView_Meniuri";
			this.extendedDataGridView_Meniuri.ParentForm = this;
			this.extendedDataGridView_Meniuri.RowHeadersVisible = false;
			this.extendedDataGridView_Meniuri.RowHeadersWidth = 15;
			this.extendedDataGridView_Meniuri.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.extendedDataGridView_Meniuri.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.extendedDataGridView_Meniuri.RowTemplate.Height = 25;
			this.extendedDataGridView_Meniuri.RowTemplate.ReadOnly = true;
			selectionColor3.Color1 = System.Drawing.Color.LightCyan;
			selectionColor3.Color2 = System.Drawing.Color.LightCyan;
			this.extendedDataGridView_Meniuri.SelectionColor = selectionColor3;
			this.extendedDataGridView_Meniuri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.extendedDataGridView_Meniuri.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns3")));
			this.extendedDataGridView_Meniuri.Settings.SearchSettings.CaseSensitive = false;
			this.extendedDataGridView_Meniuri.Settings.SearchSettings.FilterWhenSearch = true;
			this.extendedDataGridView_Meniuri.Size = new System.Drawing.Size(323, 393);
			this.extendedDataGridView_Meniuri.TabIndex = 1;
			this.extendedDataGridView_Meniuri.UseScrollBarHelperColumn = true;
			// 
			// denumireDataGridViewTextBoxColumn
			// 
			this.denumireDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.denumireDataGridViewTextBoxColumn.DataPropertyName = "denumire";
			this.denumireDataGridViewTextBoxColumn.HeaderText = "Denumire";
			this.denumireDataGridViewTextBoxColumn.MinimumWidth = 100;
			this.denumireDataGridViewTextBoxColumn.Name = "denumireDataGridViewTextBoxColumn";
			// 
			// discount
			// 
			this.discount.DataPropertyName = "discount";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Format = "N2";
			this.discount.DefaultCellStyle = dataGridViewCellStyle1;
			this.discount.HeaderText = "Disc.";
			this.discount.Name = "discount";
			this.discount.Visible = false;
			this.discount.Width = 40;
			// 
			// pret_tva
			// 
			this.pret_tva.DataPropertyName = "pret_tva";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N2";
			this.pret_tva.DefaultCellStyle = dataGridViewCellStyle2;
			this.pret_tva.HeaderText = "Pret vanzare";
			this.pret_tva.MinimumWidth = 60;
			this.pret_tva.Name = "pret_tva";
			// 
			// dataGridViewScrollBarHelperColumn1
			// 
			this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
			this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn1.Width = 17;
			// 
			// meniuriBindingSource
			// 
			this.meniuriBindingSource.DataMember = "meniuri";
			this.meniuriBindingSource.DataSource = this.ds_data;
			this.meniuriBindingSource.PositionChanged += new System.EventHandler(this.meniuriBindingSource_PositionChanged);
			// 
			// ds_data
			// 
			this.ds_data.DataSetName = "DS_Data";
			this.ds_data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.extendedDataGridView_Meniuri);
			this.panel1.Controls.Add(this.amsControlEx_Meniuri);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(323, 419);
			this.panel1.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.extendedDataGridView_MeniuriDetalii);
			this.panel2.Controls.Add(this.amsControlEx_MeniuriDetalii);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(326, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(707, 419);
			this.panel2.TabIndex = 3;
			// 
			// extendedDataGridView_MeniuriDetalii
			// 
			this.extendedDataGridView_MeniuriDetalii.AllowUserToAddRows = false;
			this.extendedDataGridView_MeniuriDetalii.AllowUserToDeleteRows = false;
			this.extendedDataGridView_MeniuriDetalii.AllowUserToResizeRows = false;
			this.extendedDataGridView_MeniuriDetalii.AutoGenerateColumns = false;
			this.extendedDataGridView_MeniuriDetalii.BackgroundColor = System.Drawing.Color.White;
			this.extendedDataGridView_MeniuriDetalii.ColumnHeadersHeight = 20;
			this.extendedDataGridView_MeniuriDetalii.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.extendedDataGridView_MeniuriDetalii.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewMultiColumnComboboxCodArticol,
            this.cantitateDataGridViewTextBoxColumn,
            this.dataGridViewMultiColumnCombobox_CodGestiune,
            this.tva,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewScrollBarHelperColumn2});
			this.extendedDataGridView_MeniuriDetalii.ComputedColumns = new string[0];
			selectionColor4.Color1 = System.Drawing.Color.LightCyan;
			selectionColor4.Color2 = System.Drawing.Color.LightCyan;
			this.extendedDataGridView_MeniuriDetalii.CurrentCellSelectionColor = selectionColor4;
			this.extendedDataGridView_MeniuriDetalii.DataSource = this.meniuridetaliiBindingSource;
			this.extendedDataGridView_MeniuriDetalii.Dock = System.Windows.Forms.DockStyle.Fill;
			selectionColor5.Color1 = System.Drawing.Color.White;
			selectionColor5.Color2 = System.Drawing.Color.White;
			this.extendedDataGridView_MeniuriDetalii.DrawColor = selectionColor5;
			this.extendedDataGridView_MeniuriDetalii.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.extendedDataGridView_MeniuriDetalii.ForceSaveOnValidation = true;
			this.extendedDataGridView_MeniuriDetalii.Location = new System.Drawing.Point(0, 49);
			this.extendedDataGridView_MeniuriDetalii.Name = "extendedDataGridView_MeniuriDetalii";
			this.extendedDataGridView_MeniuriDetalii.ParentForm = this;
			this.extendedDataGridView_MeniuriDetalii.RowHeadersVisible = false;
			this.extendedDataGridView_MeniuriDetalii.RowHeadersWidth = 15;
			this.extendedDataGridView_MeniuriDetalii.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.extendedDataGridView_MeniuriDetalii.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.extendedDataGridView_MeniuriDetalii.RowTemplate.Height = 25;
			this.extendedDataGridView_MeniuriDetalii.RowTemplate.ReadOnly = true;
			selectionColor6.Color1 = System.Drawing.Color.LightCyan;
			selectionColor6.Color2 = System.Drawing.Color.LightCyan;
			this.extendedDataGridView_MeniuriDetalii.SelectionColor = selectionColor6;
			this.extendedDataGridView_MeniuriDetalii.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.extendedDataGridView_MeniuriDetalii.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns2")));
			this.extendedDataGridView_MeniuriDetalii.Settings.SearchSettings.CaseSensitive = false;
			this.extendedDataGridView_MeniuriDetalii.Settings.SearchSettings.FilterWhenSearch = true;
			this.extendedDataGridView_MeniuriDetalii.Size = new System.Drawing.Size(707, 370);
			this.extendedDataGridView_MeniuriDetalii.TabIndex = 1;
			this.extendedDataGridView_MeniuriDetalii.UseScrollBarHelperColumn = true;
			this.extendedDataGridView_MeniuriDetalii.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.extendedDataGridView2_EditingControlShowing);
			// 
			// DENUMIRE
			// 
			this.DENUMIRE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DENUMIRE.DataPropertyName = "DENUMIRE";
			this.DENUMIRE.HeaderText = "Denumire";
			this.DENUMIRE.MinimumWidth = 90;
			this.DENUMIRE.Name = "DENUMIRE";
			this.DENUMIRE.ReadOnly = true;
			// 
			// DENUMIRE_GESTIUNE
			// 
			this.DENUMIRE_GESTIUNE.DataPropertyName = "DENUMIRE_GESTIUNE";
			this.DENUMIRE_GESTIUNE.HeaderText = "Gestiune";
			this.DENUMIRE_GESTIUNE.Name = "DENUMIRE_GESTIUNE";
			this.DENUMIRE_GESTIUNE.ReadOnly = true;
			this.DENUMIRE_GESTIUNE.Width = 60;
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "COD";
			this.Column1.HeaderText = "Cod";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 60;
			// 
			// UM
			// 
			this.UM.DataPropertyName = "UM";
			this.UM.HeaderText = "UM";
			this.UM.Name = "UM";
			this.UM.ReadOnly = true;
			this.UM.Width = 40;
			// 
			// DEN_TIP
			// 
			this.DEN_TIP.DataPropertyName = "DEN_TIP";
			this.DEN_TIP.HeaderText = "Tip";
			this.DEN_TIP.Name = "DEN_TIP";
			this.DEN_TIP.ReadOnly = true;
			this.DEN_TIP.Width = 80;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "TVA";
			this.dataGridViewTextBoxColumn3.HeaderText = "TVA";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 40;
			// 
			// PRET
			// 
			this.PRET.DataPropertyName = "PRET";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N4";
			this.PRET.DefaultCellStyle = dataGridViewCellStyle3;
			this.PRET.HeaderText = "Pret";
			this.PRET.Name = "PRET";
			this.PRET.ReadOnly = true;
			this.PRET.Width = 60;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "PRET_TVA";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N4";
			dataGridViewCellStyle4.NullValue = null;
			this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewTextBoxColumn4.HeaderText = "Pret TVA";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.Width = 60;
			// 
			// dataGridViewScrollBarHelperColumn4
			// 
			this.dataGridViewScrollBarHelperColumn4.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn4.Name = "dataGridViewScrollBarHelperColumn4";
			this.dataGridViewScrollBarHelperColumn4.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn4.Width = 17;
			// 
			// aRTICOLEBindingSource
			// 
			this.aRTICOLEBindingSource.DataMember = "ARTICOLE";
			this.aRTICOLEBindingSource.DataSource = this.ds_data;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn5.DataPropertyName = "DENUMIRE_GESTIUNE";
			this.dataGridViewTextBoxColumn5.HeaderText = "Denumire";
			this.dataGridViewTextBoxColumn5.MinimumWidth = 100;
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			// 
			// COD
			// 
			this.COD.DataPropertyName = "COD_GESTIUNE";
			this.COD.HeaderText = "Cod";
			this.COD.Name = "COD";
			this.COD.ReadOnly = true;
			this.COD.Width = 50;
			// 
			// dataGridViewScrollBarHelperColumn3
			// 
			this.dataGridViewScrollBarHelperColumn3.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn3.Name = "dataGridViewScrollBarHelperColumn3";
			this.dataGridViewScrollBarHelperColumn3.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn3.Width = 17;
			// 
			// gESTIUNISETARIBindingSource
			// 
			this.gESTIUNISETARIBindingSource.DataMember = "GESTIUNI_SETARI";
			this.gESTIUNISETARIBindingSource.DataSource = this.ds_data;
			// 
			// meniuridetaliiBindingSource
			// 
			this.meniuridetaliiBindingSource.DataMember = "meniuri_detalii";
			this.meniuridetaliiBindingSource.DataSource = this.ds_data;
			// 
			// amsControlEx_MeniuriDetalii
			// 
			this.amsControlEx_MeniuriDetalii.CanOverflow = false;
			this.amsControlEx_MeniuriDetalii.DATAGRID = this.extendedDataGridView_MeniuriDetalii;
			this.amsControlEx_MeniuriDetalii.DataGridViewExportToExcel = this.extendedDataGridView_MeniuriDetalii;
			this.amsControlEx_MeniuriDetalii.DataGridViewSearch = this.extendedDataGridView_MeniuriDetalii;
			this.amsControlEx_MeniuriDetalii.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.amsControlEx_MeniuriDetalii.Label.AutoSize = false;
			this.amsControlEx_MeniuriDetalii.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.amsControlEx_MeniuriDetalii.Label.Name = "toolStripLabel_Separator";
			this.amsControlEx_MeniuriDetalii.Label.Size = new System.Drawing.Size(78, 23);
			this.amsControlEx_MeniuriDetalii.Location = new System.Drawing.Point(0, 23);
			this.amsControlEx_MeniuriDetalii.Name = "amsControlEx_MeniuriDetalii";
			this.amsControlEx_MeniuriDetalii.Settings = this.extendedDataGridView_MeniuriDetalii.Settings;
			this.amsControlEx_MeniuriDetalii.ShortCutKeys.Adaug = 'd';
			this.amsControlEx_MeniuriDetalii.ShortCutKeys.Modific = 'o';
			this.amsControlEx_MeniuriDetalii.ShortCutKeys.Salvez = 'l';
			this.amsControlEx_MeniuriDetalii.ShortCutKeys.Sterg = 't';
			this.amsControlEx_MeniuriDetalii.ShortCutKeys.UseShortCutKeysSet2 = true;
			this.amsControlEx_MeniuriDetalii.ShowExportButton = false;
			this.amsControlEx_MeniuriDetalii.ShowSearchButton = false;
			this.amsControlEx_MeniuriDetalii.Size = new System.Drawing.Size(707, 26);
			this.amsControlEx_MeniuriDetalii.TabIndex = 0;
			this.amsControlEx_MeniuriDetalii.Text = "amsControlEx2";
			this.amsControlEx_MeniuriDetalii.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx_MeniuriDetalii_GridButtonClick);
			this.amsControlEx_MeniuriDetalii.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx_MeniuriDetalii_SaveData);
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(707, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Componenta meniu";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(323, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 419);
			this.splitter1.TabIndex = 4;
			this.splitter1.TabStop = false;
			// 
			// dataGridViewMultiColumnComboboxCodArticol
			// 
			this.dataGridViewMultiColumnComboboxCodArticol.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.AllowUserToAddRows = false;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.AllowUserToDeleteRows = false;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.AllowUserToResizeRows = false;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.AutoGenerateColumns = false;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.ColumnHeadersHeight = 20;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DENUMIRE,
            this.DENUMIRE_GESTIUNE,
            this.Column1,
            this.UM,
            this.DEN_TIP,
            this.dataGridViewTextBoxColumn3,
            this.PRET,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewScrollBarHelperColumn4});
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.ComputedColumns = new string[0];
			selectionColor7.Color1 = System.Drawing.Color.LightCyan;
			selectionColor7.Color2 = System.Drawing.Color.LightCyan;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor7;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.DataSource = this.aRTICOLEBindingSource;
			selectionColor8.Color1 = System.Drawing.Color.White;
			selectionColor8.Color2 = System.Drawing.Color.White;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.DrawColor = selectionColor8;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.ForceSaveOnValidation = true;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.Name = "extendedDataGridView1";
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.ParentForm = null;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.ReadOnly = true;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.RowHeadersVisible = false;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.RowHeadersWidth = 15;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.RowTemplate.Height = 25;
			selectionColor9.Color1 = System.Drawing.Color.LightCyan;
			selectionColor9.Color2 = System.Drawing.Color.LightCyan;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.SelectionColor = selectionColor9;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.TabIndex = 0;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.UseScrollBarHelperColumn = true;
			this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox.Visible = false;
			this.dataGridViewMultiColumnComboboxCodArticol.DataPropertyName = "cod_articol";
			this.dataGridViewMultiColumnComboboxCodArticol.DataSource = this.aRTICOLEBindingSource;
			this.dataGridViewMultiColumnComboboxCodArticol.DisplayMember = "DENUMIRE";
			this.dataGridViewMultiColumnComboboxCodArticol.DropDownWidth = 550;
			this.dataGridViewMultiColumnComboboxCodArticol.HeaderText = "Articol";
			this.dataGridViewMultiColumnComboboxCodArticol.MinimumWidth = 120;
			this.dataGridViewMultiColumnComboboxCodArticol.Name = "dataGridViewMultiColumnComboboxCodArticol";
			this.dataGridViewMultiColumnComboboxCodArticol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewMultiColumnComboboxCodArticol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewMultiColumnComboboxCodArticol.ValueMember = "COD";
			// 
			// cantitateDataGridViewTextBoxColumn
			// 
			this.cantitateDataGridViewTextBoxColumn.DataPropertyName = "cantitate";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N3";
			this.cantitateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
			this.cantitateDataGridViewTextBoxColumn.HeaderText = "Cantitate";
			this.cantitateDataGridViewTextBoxColumn.Name = "cantitateDataGridViewTextBoxColumn";
			// 
			// dataGridViewMultiColumnCombobox_CodGestiune
			// 
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.AllowUserToAddRows = false;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.AllowUserToDeleteRows = false;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.AllowUserToResizeRows = false;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.AutoGenerateColumns = false;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.ColumnHeadersHeight = 20;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.COD,
            this.dataGridViewScrollBarHelperColumn3});
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.ComputedColumns = new string[0];
			selectionColor10.Color1 = System.Drawing.Color.LightCyan;
			selectionColor10.Color2 = System.Drawing.Color.LightCyan;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor10;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.DataSource = this.gESTIUNISETARIBindingSource;
			selectionColor11.Color1 = System.Drawing.Color.White;
			selectionColor11.Color2 = System.Drawing.Color.White;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.DrawColor = selectionColor11;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.ForceSaveOnValidation = true;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.Name = "extendedDataGridView2";
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.ParentForm = null;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.ReadOnly = true;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.RowHeadersVisible = false;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.RowHeadersWidth = 15;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.RowTemplate.Height = 25;
			selectionColor12.Color1 = System.Drawing.Color.LightCyan;
			selectionColor12.Color2 = System.Drawing.Color.LightCyan;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.SelectionColor = selectionColor12;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.TabIndex = 0;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.UseScrollBarHelperColumn = true;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox.Visible = false;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataPropertyName = "cod_gestiune";
			this.dataGridViewMultiColumnCombobox_CodGestiune.DataSource = this.gESTIUNISETARIBindingSource;
			this.dataGridViewMultiColumnCombobox_CodGestiune.DisplayMember = "DENUMIRE_GESTIUNE";
			this.dataGridViewMultiColumnCombobox_CodGestiune.DropDownWidth = 220;
			this.dataGridViewMultiColumnCombobox_CodGestiune.HeaderText = "Gestiune desc.";
			this.dataGridViewMultiColumnCombobox_CodGestiune.MinimumWidth = 120;
			this.dataGridViewMultiColumnCombobox_CodGestiune.Name = "dataGridViewMultiColumnCombobox_CodGestiune";
			this.dataGridViewMultiColumnCombobox_CodGestiune.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewMultiColumnCombobox_CodGestiune.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewMultiColumnCombobox_CodGestiune.ValueMember = "COD_GESTIUNE";
			this.dataGridViewMultiColumnCombobox_CodGestiune.Width = 120;
			// 
			// tva
			// 
			this.tva.DataPropertyName = "tva";
			this.tva.HeaderText = "TVA %";
			this.tva.Name = "tva";
			this.tva.ReadOnly = true;
			this.tva.Width = 60;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "pret";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N4";
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewTextBoxColumn1.HeaderText = "Pret";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 80;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "pret_tva";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N4";
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
			this.dataGridViewTextBoxColumn2.HeaderText = "Pret TVA";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 80;
			// 
			// dataGridViewScrollBarHelperColumn2
			// 
			this.dataGridViewScrollBarHelperColumn2.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn2.Name = "dataGridViewScrollBarHelperColumn2";
			this.dataGridViewScrollBarHelperColumn2.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn2.Width = 17;
			// 
			// Form_Meniuri
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1033, 419);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panel1);
			this.Name = "Form_Meniuri";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Meniuri";
			this.Load += new System.EventHandler(this.Form_Meniuri_Load);
			((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Meniuri)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meniuriBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds_data)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_MeniuriDetalii)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aRTICOLEBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gESTIUNISETARIBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meniuridetaliiBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMultiColumnComboboxCodArticol.DataGridViewCombobox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMultiColumnCombobox_CodGestiune.DataGridViewCombobox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private ControlLibrary2005.UserControls.AMSControlEx amsControlEx_Meniuri;
		private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Meniuri;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_MeniuriDetalii;
		private ControlLibrary2005.UserControls.AMSControlEx amsControlEx_MeniuriDetalii;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.BindingSource meniuriBindingSource;
		private Datasets.DS_Data ds_data;
		private System.Windows.Forms.BindingSource meniuridetaliiBindingSource;
		private System.Windows.Forms.Splitter splitter1;

		private System.Windows.Forms.BindingSource aRTICOLEBindingSource;
		private System.Windows.Forms.BindingSource gESTIUNISETARIBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn COD;
		private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn denumireDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn discount;
		private System.Windows.Forms.DataGridViewTextBoxColumn pret_tva;
		private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE;
		private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE_GESTIUNE;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn UM;
		private System.Windows.Forms.DataGridViewTextBoxColumn DEN_TIP;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn PRET;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn4;

		private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx dataGridViewMultiColumnComboboxCodArticol;
		private System.Windows.Forms.DataGridViewTextBoxColumn cantitateDataGridViewTextBoxColumn;
		private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx dataGridViewMultiColumnCombobox_CodGestiune;
		private System.Windows.Forms.DataGridViewTextBoxColumn tva;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
    }
}
