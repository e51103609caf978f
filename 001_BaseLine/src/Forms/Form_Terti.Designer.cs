namespace BaseLine.Forms
{
	partial class Form_Terti
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor10 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor11 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor12 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor13 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor14 = new ControlLibrary2005.Datagrids.SelectionColor();
			ControlLibrary2005.Datagrids.SelectionColor selectionColor15 = new ControlLibrary2005.Datagrids.SelectionColor();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Terti));
			this.panel1 = new System.Windows.Forms.Panel();
			this.extendedDataGridView_Clienti = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
			this.cODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dENUMIREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cODFISCALDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.aNALITICDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TARA = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
			this.nATIONALITATIBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ds_Data = new BaseLine.Datasets.DS_Data();
			this.jUDETDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DENUMIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jUDETEBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.aDRESADataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewTextBoxColumnEx();
			this.cONTBANCADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bANCADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tELEFONDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COD_GRUPA = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
			this.rEGCOMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dELEGATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bISERIEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bINUMARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bIPOLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mASINADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cODAGENTDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
			this.dISCOUNTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.INF_SUPL = new ControlLibrary2005.Datagrids.DataGridViewTextBoxColumnEx();
			this.BLOCAT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.CB_CARD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
			this.clientiBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.amsControlEx_Clienti = new ControlLibrary2005.UserControls.AMSControlEx();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.toolStripButton_SincronizareClienti = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Clienti)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TARA.DataGridViewCombobox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nATIONALITATIBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.jUDETEBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.COD_GRUPA.DataGridViewCombobox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource)).BeginInit();
			this.amsControlEx_Clienti.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.extendedDataGridView_Clienti);
			this.panel1.Controls.Add(this.amsControlEx_Clienti);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(860, 525);
			this.panel1.TabIndex = 0;
			// 
			// extendedDataGridView_Clienti
			// 
			this.extendedDataGridView_Clienti.AllowUserToAddRows = false;
			this.extendedDataGridView_Clienti.AllowUserToDeleteRows = false;
			this.extendedDataGridView_Clienti.AutoGenerateColumns = false;
			this.extendedDataGridView_Clienti.BackgroundColor = System.Drawing.Color.White;
			this.extendedDataGridView_Clienti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.extendedDataGridView_Clienti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn,
            this.dENUMIREDataGridViewTextBoxColumn,
            this.cODFISCALDataGridViewTextBoxColumn,
            this.aNALITICDataGridViewTextBoxColumn,
            this.TARA,
            this.jUDETDataGridViewTextBoxColumn,
            this.aDRESADataGridViewTextBoxColumn,
            this.cONTBANCADataGridViewTextBoxColumn,
            this.bANCADataGridViewTextBoxColumn,
            this.tELEFONDataGridViewTextBoxColumn,
            this.EMAIL,
            this.COD_GRUPA,
            this.rEGCOMDataGridViewTextBoxColumn,
            this.dELEGATDataGridViewTextBoxColumn,
            this.bISERIEDataGridViewTextBoxColumn,
            this.bINUMARDataGridViewTextBoxColumn,
            this.bIPOLDataGridViewTextBoxColumn,
            this.mASINADataGridViewTextBoxColumn,
            this.cODAGENTDataGridViewTextBoxColumn,
            this.dISCOUNTDataGridViewTextBoxColumn,
            this.INF_SUPL,
            this.BLOCAT,
            this.CB_CARD,
            this.dataGridViewScrollBarHelperColumn1});
			this.extendedDataGridView_Clienti.ComputedColumns = new string[0];
			this.extendedDataGridView_Clienti.CurrentCellSelectionColor = selectionColor1;
			this.extendedDataGridView_Clienti.DataSource = this.clientiBindingSource;
			this.extendedDataGridView_Clienti.Dock = System.Windows.Forms.DockStyle.Fill;
			selectionColor2.Color1 = System.Drawing.Color.White;
			selectionColor2.Color2 = System.Drawing.Color.White;
			this.extendedDataGridView_Clienti.DrawColor = selectionColor2;
			this.extendedDataGridView_Clienti.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.extendedDataGridView_Clienti.EliminateEmptySpaces = true;
			this.extendedDataGridView_Clienti.ForceSaveOnValidation = true;
			this.extendedDataGridView_Clienti.Location = new System.Drawing.Point(0, 26);
			this.extendedDataGridView_Clienti.Name = "extendedDataGridView_Clienti";
			this.extendedDataGridView_Clienti.ParentForm = this;
			this.extendedDataGridView_Clienti.RowHeadersWidth = 15;
			this.extendedDataGridView_Clienti.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.extendedDataGridView_Clienti.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.extendedDataGridView_Clienti.RowTemplate.Height = 25;
			this.extendedDataGridView_Clienti.RowTemplate.ReadOnly = true;
			this.extendedDataGridView_Clienti.SelectionColor = selectionColor3;
			this.extendedDataGridView_Clienti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.extendedDataGridView_Clienti.Settings.ExportColumns = null;
			this.extendedDataGridView_Clienti.Settings.SearchSettings.CaseSensitive = false;
			this.extendedDataGridView_Clienti.Settings.SearchSettings.FilterWhenSearch = false;
			this.extendedDataGridView_Clienti.Size = new System.Drawing.Size(860, 499);
			this.extendedDataGridView_Clienti.SortExtender = null;
			this.extendedDataGridView_Clienti.TabIndex = 1;
			this.extendedDataGridView_Clienti.UseScrollBarHelperColumn = true;
			// 
			// cODDataGridViewTextBoxColumn
			// 
			this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
			this.cODDataGridViewTextBoxColumn.Frozen = true;
			this.cODDataGridViewTextBoxColumn.HeaderText = "Cod";
			this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
			this.cODDataGridViewTextBoxColumn.Width = 70;
			// 
			// dENUMIREDataGridViewTextBoxColumn
			// 
			this.dENUMIREDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
			this.dENUMIREDataGridViewTextBoxColumn.Frozen = true;
			this.dENUMIREDataGridViewTextBoxColumn.HeaderText = "Denumire";
			this.dENUMIREDataGridViewTextBoxColumn.Name = "dENUMIREDataGridViewTextBoxColumn";
			this.dENUMIREDataGridViewTextBoxColumn.Width = 130;
			// 
			// cODFISCALDataGridViewTextBoxColumn
			// 
			this.cODFISCALDataGridViewTextBoxColumn.DataPropertyName = "COD_FISCAL";
			this.cODFISCALDataGridViewTextBoxColumn.Frozen = true;
			this.cODFISCALDataGridViewTextBoxColumn.HeaderText = "Cod fiscal";
			this.cODFISCALDataGridViewTextBoxColumn.Name = "cODFISCALDataGridViewTextBoxColumn";
			// 
			// aNALITICDataGridViewTextBoxColumn
			// 
			this.aNALITICDataGridViewTextBoxColumn.DataPropertyName = "ANALITIC";
			this.aNALITICDataGridViewTextBoxColumn.HeaderText = "Analitic";
			this.aNALITICDataGridViewTextBoxColumn.Name = "aNALITICDataGridViewTextBoxColumn";
			// 
			// TARA
			// 
			this.TARA.DataGridViewCombobox.AllowUserToAddRows = false;
			this.TARA.DataGridViewCombobox.AllowUserToDeleteRows = false;
			this.TARA.DataGridViewCombobox.AllowUserToResizeRows = false;
			this.TARA.DataGridViewCombobox.AutoGenerateColumns = false;
			this.TARA.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
			this.TARA.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TARA.DataGridViewCombobox.ColumnHeadersHeight = 20;
			this.TARA.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.TARA.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewScrollBarHelperColumn2});
			this.TARA.DataGridViewCombobox.ComputedColumns = new string[0];
			this.TARA.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor4;
			this.TARA.DataGridViewCombobox.DataSource = this.nATIONALITATIBindingSource;
			selectionColor5.Color1 = System.Drawing.Color.White;
			selectionColor5.Color2 = System.Drawing.Color.White;
			this.TARA.DataGridViewCombobox.DrawColor = selectionColor5;
			this.TARA.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.TARA.DataGridViewCombobox.ForceSaveOnValidation = true;
			this.TARA.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
			this.TARA.DataGridViewCombobox.Name = "extendedDataGridView1";
			this.TARA.DataGridViewCombobox.ParentForm = null;
			this.TARA.DataGridViewCombobox.ReadOnly = true;
			this.TARA.DataGridViewCombobox.RowHeadersVisible = false;
			this.TARA.DataGridViewCombobox.RowHeadersWidth = 15;
			this.TARA.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.TARA.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.TARA.DataGridViewCombobox.RowTemplate.Height = 25;
			this.TARA.DataGridViewCombobox.SelectionColor = selectionColor6;
			this.TARA.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.TARA.DataGridViewCombobox.Settings.ExportColumns = null;
			this.TARA.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
			this.TARA.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
			this.TARA.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
			this.TARA.DataGridViewCombobox.SortExtender = null;
			this.TARA.DataGridViewCombobox.TabIndex = 0;
			this.TARA.DataGridViewCombobox.UseScrollBarHelperColumn = true;
			this.TARA.DataGridViewCombobox.Visible = false;
			this.TARA.DataPropertyName = "TARA";
			this.TARA.DataSource = this.nATIONALITATIBindingSource;
			this.TARA.DisplayMember = "COD";
			this.TARA.DropDownWidth = 200;
			this.TARA.HeaderText = "Tara";
			this.TARA.Name = "TARA";
			this.TARA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TARA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.TARA.ValueMember = "COD";
			this.TARA.Width = 40;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "COD";
			this.Column2.HeaderText = "";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 30;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE";
			this.dataGridViewTextBoxColumn1.HeaderText = "Tara";
			this.dataGridViewTextBoxColumn1.MinimumWidth = 80;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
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
			// nATIONALITATIBindingSource
			// 
			this.nATIONALITATIBindingSource.DataMember = "NATIONALITATI";
			this.nATIONALITATIBindingSource.DataSource = this.ds_Data;
			// 
			// ds_Data
			// 
			this.ds_Data.DataSetName = "DS_Data";
			this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// jUDETDataGridViewTextBoxColumn
			// 
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.DENUMIRE});
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor7;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.jUDETEBindingSource;
			selectionColor8.Color1 = System.Drawing.Color.White;
			selectionColor8.Color2 = System.Drawing.Color.White;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor8;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView2";
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.ParentForm = null;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 15;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 25;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor9;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.ExportColumns = null;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.SortExtender = null;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.UseScrollBarHelperColumn = true;
			this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
			this.jUDETDataGridViewTextBoxColumn.DataPropertyName = "JUDET";
			this.jUDETDataGridViewTextBoxColumn.DataSource = this.jUDETEBindingSource;
			this.jUDETDataGridViewTextBoxColumn.DisplayMember = "DENUMIRE";
			this.jUDETDataGridViewTextBoxColumn.DropDownWidth = 150;
			this.jUDETDataGridViewTextBoxColumn.HeaderText = "Judet";
			this.jUDETDataGridViewTextBoxColumn.Name = "jUDETDataGridViewTextBoxColumn";
			this.jUDETDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.jUDETDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.jUDETDataGridViewTextBoxColumn.ValueMember = "COD";
			this.jUDETDataGridViewTextBoxColumn.Width = 80;
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "COD";
			this.Column1.HeaderText = "";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 30;
			// 
			// DENUMIRE
			// 
			this.DENUMIRE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DENUMIRE.DataPropertyName = "DENUMIRE";
			this.DENUMIRE.HeaderText = "Judet";
			this.DENUMIRE.MinimumWidth = 80;
			this.DENUMIRE.Name = "DENUMIRE";
			this.DENUMIRE.ReadOnly = true;
			// 
			// jUDETEBindingSource
			// 
			this.jUDETEBindingSource.DataMember = "JUDETE";
			this.jUDETEBindingSource.DataSource = this.ds_Data;
			// 
			// aDRESADataGridViewTextBoxColumn
			// 
			this.aDRESADataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.aDRESADataGridViewTextBoxColumn.DataPropertyName = "ADRESA";
			this.aDRESADataGridViewTextBoxColumn.HeaderText = "Adresa";
			this.aDRESADataGridViewTextBoxColumn.MinimumWidth = 150;
			this.aDRESADataGridViewTextBoxColumn.Name = "aDRESADataGridViewTextBoxColumn";
			this.aDRESADataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.aDRESADataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// cONTBANCADataGridViewTextBoxColumn
			// 
			this.cONTBANCADataGridViewTextBoxColumn.DataPropertyName = "CONT_BANCA";
			this.cONTBANCADataGridViewTextBoxColumn.HeaderText = "Cont";
			this.cONTBANCADataGridViewTextBoxColumn.Name = "cONTBANCADataGridViewTextBoxColumn";
			// 
			// bANCADataGridViewTextBoxColumn
			// 
			this.bANCADataGridViewTextBoxColumn.DataPropertyName = "BANCA";
			this.bANCADataGridViewTextBoxColumn.HeaderText = "Banca";
			this.bANCADataGridViewTextBoxColumn.Name = "bANCADataGridViewTextBoxColumn";
			// 
			// tELEFONDataGridViewTextBoxColumn
			// 
			this.tELEFONDataGridViewTextBoxColumn.DataPropertyName = "TELEFON";
			this.tELEFONDataGridViewTextBoxColumn.HeaderText = "Tel.";
			this.tELEFONDataGridViewTextBoxColumn.Name = "tELEFONDataGridViewTextBoxColumn";
			// 
			// EMAIL
			// 
			this.EMAIL.DataPropertyName = "EMAIL";
			this.EMAIL.HeaderText = "Email";
			this.EMAIL.Name = "EMAIL";
			this.EMAIL.Width = 70;
			// 
			// COD_GRUPA
			// 
			this.COD_GRUPA.DataGridViewCombobox.AllowUserToAddRows = false;
			this.COD_GRUPA.DataGridViewCombobox.AllowUserToDeleteRows = false;
			this.COD_GRUPA.DataGridViewCombobox.AllowUserToResizeRows = false;
			this.COD_GRUPA.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
			this.COD_GRUPA.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.COD_GRUPA.DataGridViewCombobox.ColumnHeadersHeight = 20;
			this.COD_GRUPA.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.COD_GRUPA.DataGridViewCombobox.ComputedColumns = new string[0];
			this.COD_GRUPA.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor10;
			selectionColor11.Color1 = System.Drawing.Color.White;
			selectionColor11.Color2 = System.Drawing.Color.White;
			this.COD_GRUPA.DataGridViewCombobox.DrawColor = selectionColor11;
			this.COD_GRUPA.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.COD_GRUPA.DataGridViewCombobox.ForceSaveOnValidation = true;
			this.COD_GRUPA.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
			this.COD_GRUPA.DataGridViewCombobox.Name = "extendedDataGridView3";
			this.COD_GRUPA.DataGridViewCombobox.ParentForm = null;
			this.COD_GRUPA.DataGridViewCombobox.ReadOnly = true;
			this.COD_GRUPA.DataGridViewCombobox.RowHeadersVisible = false;
			this.COD_GRUPA.DataGridViewCombobox.RowHeadersWidth = 15;
			this.COD_GRUPA.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.COD_GRUPA.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.COD_GRUPA.DataGridViewCombobox.RowTemplate.Height = 25;
			this.COD_GRUPA.DataGridViewCombobox.SelectionColor = selectionColor12;
			this.COD_GRUPA.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.COD_GRUPA.DataGridViewCombobox.Settings.ExportColumns = null;
			this.COD_GRUPA.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
			this.COD_GRUPA.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
			this.COD_GRUPA.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
			this.COD_GRUPA.DataGridViewCombobox.SortExtender = null;
			this.COD_GRUPA.DataGridViewCombobox.TabIndex = 0;
			this.COD_GRUPA.DataGridViewCombobox.Visible = false;
			this.COD_GRUPA.DataPropertyName = "COD_GRUPA";
			this.COD_GRUPA.DisplayMember = "";
			this.COD_GRUPA.DropDownWidth = 150;
			this.COD_GRUPA.HeaderText = "Grupa";
			this.COD_GRUPA.Name = "COD_GRUPA";
			this.COD_GRUPA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.COD_GRUPA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.COD_GRUPA.ValueMember = "";
			this.COD_GRUPA.Width = 70;
			// 
			// rEGCOMDataGridViewTextBoxColumn
			// 
			this.rEGCOMDataGridViewTextBoxColumn.DataPropertyName = "REG_COM";
			this.rEGCOMDataGridViewTextBoxColumn.HeaderText = "Reg. comert";
			this.rEGCOMDataGridViewTextBoxColumn.Name = "rEGCOMDataGridViewTextBoxColumn";
			// 
			// dELEGATDataGridViewTextBoxColumn
			// 
			this.dELEGATDataGridViewTextBoxColumn.DataPropertyName = "DELEGAT";
			this.dELEGATDataGridViewTextBoxColumn.HeaderText = "Delegat";
			this.dELEGATDataGridViewTextBoxColumn.Name = "dELEGATDataGridViewTextBoxColumn";
			// 
			// bISERIEDataGridViewTextBoxColumn
			// 
			this.bISERIEDataGridViewTextBoxColumn.DataPropertyName = "BI_SERIE";
			this.bISERIEDataGridViewTextBoxColumn.HeaderText = "Serie";
			this.bISERIEDataGridViewTextBoxColumn.Name = "bISERIEDataGridViewTextBoxColumn";
			this.bISERIEDataGridViewTextBoxColumn.Width = 60;
			// 
			// bINUMARDataGridViewTextBoxColumn
			// 
			this.bINUMARDataGridViewTextBoxColumn.DataPropertyName = "BI_NUMAR";
			this.bINUMARDataGridViewTextBoxColumn.HeaderText = "Nr. CI.";
			this.bINUMARDataGridViewTextBoxColumn.Name = "bINUMARDataGridViewTextBoxColumn";
			this.bINUMARDataGridViewTextBoxColumn.Width = 70;
			// 
			// bIPOLDataGridViewTextBoxColumn
			// 
			this.bIPOLDataGridViewTextBoxColumn.DataPropertyName = "BI_POL";
			this.bIPOLDataGridViewTextBoxColumn.HeaderText = "Pol.";
			this.bIPOLDataGridViewTextBoxColumn.Name = "bIPOLDataGridViewTextBoxColumn";
			this.bIPOLDataGridViewTextBoxColumn.Width = 60;
			// 
			// mASINADataGridViewTextBoxColumn
			// 
			this.mASINADataGridViewTextBoxColumn.DataPropertyName = "MASINA";
			this.mASINADataGridViewTextBoxColumn.HeaderText = "Masina";
			this.mASINADataGridViewTextBoxColumn.Name = "mASINADataGridViewTextBoxColumn";
			this.mASINADataGridViewTextBoxColumn.Width = 60;
			// 
			// cODAGENTDataGridViewTextBoxColumn
			// 
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor13;
			selectionColor14.Color1 = System.Drawing.Color.White;
			selectionColor14.Color2 = System.Drawing.Color.White;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor14;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView4";
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.ParentForm = null;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 15;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 25;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor15;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.ExportColumns = null;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.SortExtender = null;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
			this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
			this.cODAGENTDataGridViewTextBoxColumn.DataPropertyName = "COD_AGENT";
			this.cODAGENTDataGridViewTextBoxColumn.DisplayMember = "";
			this.cODAGENTDataGridViewTextBoxColumn.DropDownWidth = 150;
			this.cODAGENTDataGridViewTextBoxColumn.HeaderText = "Agent";
			this.cODAGENTDataGridViewTextBoxColumn.Name = "cODAGENTDataGridViewTextBoxColumn";
			this.cODAGENTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.cODAGENTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.cODAGENTDataGridViewTextBoxColumn.ValueMember = "";
			// 
			// dISCOUNTDataGridViewTextBoxColumn
			// 
			this.dISCOUNTDataGridViewTextBoxColumn.DataPropertyName = "DISCOUNT";
			this.dISCOUNTDataGridViewTextBoxColumn.HeaderText = "Disc.";
			this.dISCOUNTDataGridViewTextBoxColumn.Name = "dISCOUNTDataGridViewTextBoxColumn";
			this.dISCOUNTDataGridViewTextBoxColumn.Width = 60;
			// 
			// INF_SUPL
			// 
			this.INF_SUPL.DataPropertyName = "INF_SUPL";
			this.INF_SUPL.HeaderText = "Inf. supl";
			this.INF_SUPL.Name = "INF_SUPL";
			this.INF_SUPL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.INF_SUPL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// BLOCAT
			// 
			this.BLOCAT.DataPropertyName = "BLOCAT";
			this.BLOCAT.HeaderText = "Blocat";
			this.BLOCAT.Name = "BLOCAT";
			this.BLOCAT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.BLOCAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.BLOCAT.Width = 30;
			// 
			// CB_CARD
			// 
			this.CB_CARD.DataPropertyName = "CB_CARD";
			this.CB_CARD.HeaderText = "Cod bare";
			this.CB_CARD.Name = "CB_CARD";
			this.CB_CARD.Width = 80;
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
			// clientiBindingSource
			// 
			this.clientiBindingSource.DataMember = "CLIENTI";
			this.clientiBindingSource.DataSource = this.ds_Data;
			// 
			// amsControlEx_Clienti
			// 
			this.amsControlEx_Clienti.CanOverflow = false;
			this.amsControlEx_Clienti.DATAGRID = this.extendedDataGridView_Clienti;
			this.amsControlEx_Clienti.DataGridViewExportToExcel = this.extendedDataGridView_Clienti;
			this.amsControlEx_Clienti.DataGridViewSearch = this.extendedDataGridView_Clienti;
			this.amsControlEx_Clienti.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.amsControlEx_Clienti.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton_SincronizareClienti});
			this.amsControlEx_Clienti.Label.AutoSize = false;
			this.amsControlEx_Clienti.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.amsControlEx_Clienti.Label.Name = "toolStripLabel_Separator";
			this.amsControlEx_Clienti.Label.Size = new System.Drawing.Size(78, 23);
			this.amsControlEx_Clienti.Location = new System.Drawing.Point(0, 0);
			this.amsControlEx_Clienti.Name = "amsControlEx_Clienti";
			this.amsControlEx_Clienti.Settings = this.extendedDataGridView_Clienti.Settings;
			this.amsControlEx_Clienti.Size = new System.Drawing.Size(860, 26);
			this.amsControlEx_Clienti.TabIndex = 0;
			this.amsControlEx_Clienti.Text = "amsControlEx1";
			this.amsControlEx_Clienti.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx_Clienti_GridButtonClick);
			this.amsControlEx_Clienti.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx_Clienti_SaveData);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = global::BaseLine.Properties.Resources.web_search;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(96, 23);
			this.toolStripButton1.Text = "Verificare tert";
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(860, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(47, 525);
			this.panel2.TabIndex = 1;
			this.panel2.Visible = false;
			// 
			// toolStripButton_SincronizareClienti
			// 
			this.toolStripButton_SincronizareClienti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_SincronizareClienti.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_SincronizareClienti.Image")));
			this.toolStripButton_SincronizareClienti.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_SincronizareClienti.Name = "toolStripButton_SincronizareClienti";
			this.toolStripButton_SincronizareClienti.Size = new System.Drawing.Size(71, 23);
			this.toolStripButton_SincronizareClienti.Text = "Sinc. clienti";
			this.toolStripButton_SincronizareClienti.Click += new System.EventHandler(this.toolStripButton_SincronizareClienti_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
			// 
			// Form_Terti
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(907, 525);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form_Terti";
			this.Text = "Clienti";
			this.Shown += new System.EventHandler(this.Form_Terti_Shown);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Clienti)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TARA.DataGridViewCombobox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nATIONALITATIBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jUDETDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.jUDETEBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.COD_GRUPA.DataGridViewCombobox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cODAGENTDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource)).EndInit();
			this.amsControlEx_Clienti.ResumeLayout(false);
			this.amsControlEx_Clienti.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel1;
		private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Clienti;
		private System.Windows.Forms.Panel panel2;
		private ControlLibrary2005.UserControls.AMSControlEx amsControlEx_Clienti;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.BindingSource clientiBindingSource;
		private BaseLine.Datasets.DS_Data ds_Data;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE;
		private System.Windows.Forms.BindingSource jUDETEBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
		private System.Windows.Forms.BindingSource nATIONALITATIBindingSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn cODFISCALDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn aNALITICDataGridViewTextBoxColumn;
		private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx TARA;
		private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx jUDETDataGridViewTextBoxColumn;
		private ControlLibrary2005.Datagrids.DataGridViewTextBoxColumnEx aDRESADataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn cONTBANCADataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn bANCADataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn tELEFONDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn EMAIL;
		private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx COD_GRUPA;
		private System.Windows.Forms.DataGridViewTextBoxColumn rEGCOMDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dELEGATDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn bISERIEDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn bINUMARDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn bIPOLDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn mASINADataGridViewTextBoxColumn;
		private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx cODAGENTDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn dISCOUNTDataGridViewTextBoxColumn;
		private ControlLibrary2005.Datagrids.DataGridViewTextBoxColumnEx INF_SUPL;
		private System.Windows.Forms.DataGridViewCheckBoxColumn BLOCAT;
		private System.Windows.Forms.DataGridViewTextBoxColumn CB_CARD;
		private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton toolStripButton_SincronizareClienti;
	}
}
