namespace PubLine.Forms
{
    partial class Form_Livrari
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Livrari));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor10 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor11 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor12 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor13 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor14 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor15 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor16 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor17 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor18 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor19 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor20 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor21 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor22 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor23 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor24 = new ControlLibrary2005.Datagrids.SelectionColor();
            this.extendedDataGridView_Livrari = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.nrcomandaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codospatarDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.ospatariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Data = new PubLine.Datasets.DS_Data();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stareDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireclientDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codagentDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.agentiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.livreazaDataGridViewButtonColumn = new ControlLibrary2005.Datagrids.DataGridViewButtonColumnEx();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.livrariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Tables = new PubLine.Datasets.DS_Tables();
            this.extendedDataGridView1 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.extendedDataGridView2 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.DENUMIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.vistaButton_ComandaNoua = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_DeschideComanda = new ControlLibrary2005.Buttons.VistaButton();
            this.extendedDataGridView4 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.extendedDataGridView3 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.extendedDataGridView5 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.txt_Cautare = new System.Windows.Forms.TextBox();
            this.panel_InformatiiComanda = new System.Windows.Forms.Panel();
            this.vistaButton_PrintRaportOspatari = new ControlLibrary2005.Buttons.VistaButton();
            this.label_Ospatar = new System.Windows.Forms.Label();
            this.lbl_PubLine = new System.Windows.Forms.Label();
            this.vistaButton_Tastatura = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Iesire = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_LogOff = new ControlLibrary2005.Buttons.VistaButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Livrari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.livrariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView5)).BeginInit();
            this.panel_InformatiiComanda.SuspendLayout();
            this.SuspendLayout();
            // 
            // extendedDataGridView_Livrari
            // 
            this.extendedDataGridView_Livrari.AllowUserToAddRows = false;
            this.extendedDataGridView_Livrari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Livrari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView_Livrari.AutoGenerateColumns = false;
            this.extendedDataGridView_Livrari.BackgroundColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Livrari.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_Livrari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Livrari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nrcomandaDataGridViewTextBoxColumn,
            this.codospatarDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.stareDataGridViewTextBoxColumn,
            this.denumireclientDataGridViewTextBoxColumn,
            this.adresa,
            this.codagentDataGridViewTextBoxColumn,
            this.livreazaDataGridViewButtonColumn,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Livrari.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            selectionColor1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.extendedDataGridView_Livrari.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Livrari.DataSource = this.livrariBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Livrari.DefaultCellStyle = dataGridViewCellStyle2;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Livrari.DrawColor = selectionColor2;
            this.extendedDataGridView_Livrari.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Livrari.EliminateEmptySpaces = true;
            this.extendedDataGridView_Livrari.ForceSaveOnValidation = true;
            this.extendedDataGridView_Livrari.Location = new System.Drawing.Point(2, 99);
            this.extendedDataGridView_Livrari.Name = "extendedDataGridView_Livrari";
            this.extendedDataGridView_Livrari.ParentForm = this;
            this.extendedDataGridView_Livrari.RowHeadersWidth = 15;
            this.extendedDataGridView_Livrari.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extendedDataGridView_Livrari.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.extendedDataGridView_Livrari.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Livrari.RowTemplate.Height = 35;
            selectionColor3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            selectionColor3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.extendedDataGridView_Livrari.SelectionColor = selectionColor3;
            this.extendedDataGridView_Livrari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Livrari.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns2")));
            this.extendedDataGridView_Livrari.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Livrari.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Livrari.Size = new System.Drawing.Size(770, 359);
            this.extendedDataGridView_Livrari.SortExtender = null;
            this.extendedDataGridView_Livrari.TabIndex = 0;
            this.extendedDataGridView_Livrari.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Livrari.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Livrari_RequestCustomColor);
            this.extendedDataGridView_Livrari.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Livrari_CellClick);
            this.extendedDataGridView_Livrari.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.extendedDataGridView_Livrari_CellFormatting);
            this.extendedDataGridView_Livrari.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.extendedDataGridView_Livrari_EditingControlShowing);
            // 
            // nrcomandaDataGridViewTextBoxColumn
            // 
            this.nrcomandaDataGridViewTextBoxColumn.DataPropertyName = "nr_comanda";
            this.nrcomandaDataGridViewTextBoxColumn.HeaderText = "Nr. com.";
            this.nrcomandaDataGridViewTextBoxColumn.Name = "nrcomandaDataGridViewTextBoxColumn";
            this.nrcomandaDataGridViewTextBoxColumn.ReadOnly = true;
            this.nrcomandaDataGridViewTextBoxColumn.Width = 70;
            // 
            // codospatarDataGridViewTextBoxColumn
            // 
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor4.Color2 = System.Drawing.Color.PeachPuff;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor4;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.ospatariBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle5;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor5;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView6";
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ParentForm = null;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 20;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor6;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.SortExtender = null;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.codospatarDataGridViewTextBoxColumn.DataPropertyName = "cod_ospatar";
            this.codospatarDataGridViewTextBoxColumn.DataSource = this.ospatariBindingSource;
            this.codospatarDataGridViewTextBoxColumn.DisplayMember = "USERNAME";
            this.codospatarDataGridViewTextBoxColumn.DropDownWidth = 100;
            this.codospatarDataGridViewTextBoxColumn.HeaderText = "Ospatar";
            this.codospatarDataGridViewTextBoxColumn.Name = "codospatarDataGridViewTextBoxColumn";
            this.codospatarDataGridViewTextBoxColumn.ReadOnly = true;
            this.codospatarDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codospatarDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.codospatarDataGridViewTextBoxColumn.ValueMember = "COD";
            this.codospatarDataGridViewTextBoxColumn.Width = 70;
            // 
            // ospatariBindingSource
            // 
            this.ospatariBindingSource.DataMember = "OSPATARI";
            this.ospatariBindingSource.DataSource = this.ds_Data;
            // 
            // ds_Data
            // 
            this.ds_Data.DataSetName = "ds_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "data";
            dataGridViewCellStyle6.Format = "dd.MM.yyyy HH:mm:ss";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.Width = 80;
            // 
            // stareDataGridViewTextBoxColumn
            // 
            this.stareDataGridViewTextBoxColumn.DataPropertyName = "stare";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.stareDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.stareDataGridViewTextBoxColumn.HeaderText = "Stare";
            this.stareDataGridViewTextBoxColumn.Name = "stareDataGridViewTextBoxColumn";
            this.stareDataGridViewTextBoxColumn.ReadOnly = true;
            this.stareDataGridViewTextBoxColumn.Width = 80;
            // 
            // denumireclientDataGridViewTextBoxColumn
            // 
            this.denumireclientDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumireclientDataGridViewTextBoxColumn.DataPropertyName = "denumire_client";
            this.denumireclientDataGridViewTextBoxColumn.FillWeight = 60F;
            this.denumireclientDataGridViewTextBoxColumn.HeaderText = "Client";
            this.denumireclientDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.denumireclientDataGridViewTextBoxColumn.Name = "denumireclientDataGridViewTextBoxColumn";
            this.denumireclientDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // adresa
            // 
            this.adresa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.adresa.DataPropertyName = "adresa";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.adresa.DefaultCellStyle = dataGridViewCellStyle8;
            this.adresa.HeaderText = "Adresa";
            this.adresa.MinimumWidth = 100;
            this.adresa.Name = "adresa";
            this.adresa.ReadOnly = true;
            // 
            // codagentDataGridViewTextBoxColumn
            // 
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewScrollBarHelperColumn2});
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            selectionColor7.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor7;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.agentiBindingSource;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle10;
            selectionColor8.Color1 = System.Drawing.Color.White;
            selectionColor8.Color2 = System.Drawing.Color.White;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor8;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView7";
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.ParentForm = null;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 30;
            selectionColor9.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            selectionColor9.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor9;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.SortExtender = null;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.codagentDataGridViewTextBoxColumn.DataPropertyName = "cod_agent";
            this.codagentDataGridViewTextBoxColumn.DataSource = this.agentiBindingSource;
            this.codagentDataGridViewTextBoxColumn.DisplayMember = "DENUMIRE";
            this.codagentDataGridViewTextBoxColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.codagentDataGridViewTextBoxColumn.DropDownWidth = 150;
            this.codagentDataGridViewTextBoxColumn.HeaderText = "Agent";
            this.codagentDataGridViewTextBoxColumn.Name = "codagentDataGridViewTextBoxColumn";
            this.codagentDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codagentDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.codagentDataGridViewTextBoxColumn.ValueMember = "COD";
            this.codagentDataGridViewTextBoxColumn.Width = 120;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn1.HeaderText = "DENUMIRE";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 100;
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
            // agentiBindingSource
            // 
            this.agentiBindingSource.DataMember = "AGENTI";
            this.agentiBindingSource.DataSource = this.ds_Data;
            // 
            // livreazaDataGridViewButtonColumn
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.livreazaDataGridViewButtonColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.livreazaDataGridViewButtonColumn.DrawTextWhenHide = true;
            this.livreazaDataGridViewButtonColumn.HeaderText = "";
            this.livreazaDataGridViewButtonColumn.Name = "livreazaDataGridViewButtonColumn";
            this.livreazaDataGridViewButtonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.livreazaDataGridViewButtonColumn.Text = "Livreaza";
            this.livreazaDataGridViewButtonColumn.Width = 70;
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
            // livrariBindingSource
            // 
            this.livrariBindingSource.DataMember = "livrari";
            this.livrariBindingSource.DataSource = this.ds_Tables;
            // 
            // ds_Tables
            // 
            this.ds_Tables.DataSetName = "ds_Tables";
            this.ds_Tables.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // extendedDataGridView1
            // 
            this.extendedDataGridView1.AllowUserToAddRows = false;
            this.extendedDataGridView1.AllowUserToDeleteRows = false;
            this.extendedDataGridView1.AllowUserToResizeRows = false;
            this.extendedDataGridView1.AutoGenerateColumns = false;
            this.extendedDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.extendedDataGridView1.ColumnHeadersHeight = 20;
            this.extendedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView1.ComputedColumns = new string[0];
            selectionColor10.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor10.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView1.CurrentCellSelectionColor = selectionColor10;
            this.extendedDataGridView1.DataSource = this.ospatariBindingSource;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView1.DefaultCellStyle = dataGridViewCellStyle13;
            this.extendedDataGridView1.DrawColor = selectionColor11;
            this.extendedDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView1.EliminateEmptySpaces = true;
            this.extendedDataGridView1.ForceSaveOnValidation = true;
            this.extendedDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.ParentForm = null;
            this.extendedDataGridView1.ReadOnly = true;
            this.extendedDataGridView1.RowHeadersVisible = false;
            this.extendedDataGridView1.RowHeadersWidth = 25;
            this.extendedDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView1.RowTemplate.Height = 20;
            this.extendedDataGridView1.SelectionColor = selectionColor12;
            this.extendedDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView1.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns3")));
            this.extendedDataGridView1.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView1.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView1.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView1.SortExtender = null;
            this.extendedDataGridView1.TabIndex = 0;
            this.extendedDataGridView1.Visible = false;
            // 
            // extendedDataGridView2
            // 
            this.extendedDataGridView2.AllowUserToAddRows = false;
            this.extendedDataGridView2.AllowUserToDeleteRows = false;
            this.extendedDataGridView2.AllowUserToResizeRows = false;
            this.extendedDataGridView2.AutoGenerateColumns = false;
            this.extendedDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.extendedDataGridView2.ColumnHeadersHeight = 20;
            this.extendedDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DENUMIRE,
            this.COD,
            this.dataGridViewScrollBarHelperColumn3});
            this.extendedDataGridView2.ComputedColumns = new string[0];
            selectionColor13.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            selectionColor13.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.extendedDataGridView2.CurrentCellSelectionColor = selectionColor13;
            this.extendedDataGridView2.DataSource = this.agentiBindingSource;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView2.DefaultCellStyle = dataGridViewCellStyle15;
            selectionColor14.Color1 = System.Drawing.Color.White;
            selectionColor14.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView2.DrawColor = selectionColor14;
            this.extendedDataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView2.EliminateEmptySpaces = true;
            this.extendedDataGridView2.ForceSaveOnValidation = true;
            this.extendedDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView2.Name = "extendedDataGridView2";
            this.extendedDataGridView2.ParentForm = null;
            this.extendedDataGridView2.ReadOnly = true;
            this.extendedDataGridView2.RowHeadersVisible = false;
            this.extendedDataGridView2.RowHeadersWidth = 25;
            this.extendedDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView2.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView2.RowTemplate.Height = 40;
            selectionColor15.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            selectionColor15.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.extendedDataGridView2.SelectionColor = selectionColor15;
            this.extendedDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView2.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns4")));
            this.extendedDataGridView2.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView2.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView2.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView2.SortExtender = null;
            this.extendedDataGridView2.TabIndex = 0;
            this.extendedDataGridView2.UseScrollBarHelperColumn = true;
            this.extendedDataGridView2.Visible = false;
            // 
            // DENUMIRE
            // 
            this.DENUMIRE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DENUMIRE.DataPropertyName = "DENUMIRE";
            this.DENUMIRE.HeaderText = "Denumire";
            this.DENUMIRE.MinimumWidth = 150;
            this.DENUMIRE.Name = "DENUMIRE";
            this.DENUMIRE.ReadOnly = true;
            // 
            // COD
            // 
            this.COD.DataPropertyName = "COD";
            this.COD.HeaderText = "Cod";
            this.COD.Name = "COD";
            this.COD.ReadOnly = true;
            this.COD.Width = 70;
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
            // vistaButton_ComandaNoua
            // 
            this.vistaButton_ComandaNoua.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ComandaNoua.BaseColor = System.Drawing.Color.LemonChiffon;
            this.vistaButton_ComandaNoua.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_ComandaNoua.ButtonColor = System.Drawing.Color.Gold;
            this.vistaButton_ComandaNoua.CornerRadius = 8;
            this.vistaButton_ComandaNoua.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ComandaNoua.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_ComandaNoua.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_ComandaNoua.ForeColor = System.Drawing.Color.Red;
            this.vistaButton_ComandaNoua.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_ComandaNoua.Location = new System.Drawing.Point(84, 9);
            this.vistaButton_ComandaNoua.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_ComandaNoua.Name = "vistaButton_ComandaNoua";
            this.vistaButton_ComandaNoua.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_ComandaNoua.Shortcut.Text = null;
            this.vistaButton_ComandaNoua.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_ComandaNoua.TabIndex = 1;
            this.vistaButton_ComandaNoua.Text = "Comanda\r\nnoua";
            this.vistaButton_ComandaNoua.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ComandaNoua.Click += new System.EventHandler(this.vistaButton_ComandaNoua_Click);
            // 
            // vistaButton_DeschideComanda
            // 
            this.vistaButton_DeschideComanda.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_DeschideComanda.BaseColor = System.Drawing.Color.LemonChiffon;
            this.vistaButton_DeschideComanda.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_DeschideComanda.ButtonColor = System.Drawing.Color.Gold;
            this.vistaButton_DeschideComanda.CornerRadius = 8;
            this.vistaButton_DeschideComanda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_DeschideComanda.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_DeschideComanda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_DeschideComanda.ForeColor = System.Drawing.Color.DarkGreen;
            this.vistaButton_DeschideComanda.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_DeschideComanda.Location = new System.Drawing.Point(161, 9);
            this.vistaButton_DeschideComanda.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_DeschideComanda.Name = "vistaButton_DeschideComanda";
            this.vistaButton_DeschideComanda.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_DeschideComanda.Shortcut.Text = null;
            this.vistaButton_DeschideComanda.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_DeschideComanda.TabIndex = 2;
            this.vistaButton_DeschideComanda.Text = "Deschide\r\ncomanda";
            this.vistaButton_DeschideComanda.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_DeschideComanda.Click += new System.EventHandler(this.vistaButton_DeschideComanda_Click);
            // 
            // extendedDataGridView4
            // 
            this.extendedDataGridView4.AllowUserToAddRows = false;
            this.extendedDataGridView4.AllowUserToDeleteRows = false;
            this.extendedDataGridView4.AllowUserToResizeRows = false;
            this.extendedDataGridView4.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.extendedDataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView4.ComputedColumns = new string[0];
            selectionColor16.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor16.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView4.CurrentCellSelectionColor = selectionColor16;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView4.DefaultCellStyle = dataGridViewCellStyle17;
            this.extendedDataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView4.DrawColor = selectionColor17;
            this.extendedDataGridView4.EliminateEmptySpaces = true;
            this.extendedDataGridView4.ForceSaveOnValidation = true;
            this.extendedDataGridView4.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView4.Name = "extendedDataGridView4";
            this.extendedDataGridView4.ParentForm = null;
            this.extendedDataGridView4.ReadOnly = true;
            this.extendedDataGridView4.RowHeadersWidth = 25;
            this.extendedDataGridView4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView4.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView4.RowTemplate.Height = 20;
            this.extendedDataGridView4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor18.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor18.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView4.SelectionColor = selectionColor18;
            this.extendedDataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView4.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns5")));
            this.extendedDataGridView4.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView4.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView4.Size = new System.Drawing.Size(241, 165);
            this.extendedDataGridView4.SortExtender = null;
            this.extendedDataGridView4.TabIndex = 0;
            // 
            // extendedDataGridView3
            // 
            this.extendedDataGridView3.AllowUserToAddRows = false;
            this.extendedDataGridView3.AllowUserToDeleteRows = false;
            this.extendedDataGridView3.AllowUserToResizeRows = false;
            this.extendedDataGridView3.AutoGenerateColumns = false;
            this.extendedDataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.extendedDataGridView3.ColumnHeadersHeight = 20;
            this.extendedDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView3.ComputedColumns = new string[0];
            selectionColor19.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor19.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView3.CurrentCellSelectionColor = selectionColor19;
            this.extendedDataGridView3.DataSource = this.ospatariBindingSource;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView3.DefaultCellStyle = dataGridViewCellStyle19;
            this.extendedDataGridView3.DrawColor = selectionColor20;
            this.extendedDataGridView3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView3.EliminateEmptySpaces = true;
            this.extendedDataGridView3.ForceSaveOnValidation = true;
            this.extendedDataGridView3.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView3.Name = "extendedDataGridView3";
            this.extendedDataGridView3.ParentForm = null;
            this.extendedDataGridView3.ReadOnly = true;
            this.extendedDataGridView3.RowHeadersVisible = false;
            this.extendedDataGridView3.RowHeadersWidth = 25;
            this.extendedDataGridView3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView3.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView3.RowTemplate.Height = 20;
            this.extendedDataGridView3.SelectionColor = selectionColor21;
            this.extendedDataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView3.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns6")));
            this.extendedDataGridView3.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView3.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView3.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView3.SortExtender = null;
            this.extendedDataGridView3.TabIndex = 0;
            this.extendedDataGridView3.Visible = false;
            // 
            // extendedDataGridView5
            // 
            this.extendedDataGridView5.AllowUserToAddRows = false;
            this.extendedDataGridView5.AllowUserToDeleteRows = false;
            this.extendedDataGridView5.AllowUserToResizeRows = false;
            this.extendedDataGridView5.AutoGenerateColumns = false;
            this.extendedDataGridView5.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.extendedDataGridView5.ColumnHeadersHeight = 20;
            this.extendedDataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView5.ComputedColumns = new string[0];
            selectionColor22.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor22.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView5.CurrentCellSelectionColor = selectionColor22;
            this.extendedDataGridView5.DataSource = this.ospatariBindingSource;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView5.DefaultCellStyle = dataGridViewCellStyle21;
            this.extendedDataGridView5.DrawColor = selectionColor23;
            this.extendedDataGridView5.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView5.EliminateEmptySpaces = true;
            this.extendedDataGridView5.ForceSaveOnValidation = true;
            this.extendedDataGridView5.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView5.Name = "extendedDataGridView5";
            this.extendedDataGridView5.ParentForm = null;
            this.extendedDataGridView5.ReadOnly = true;
            this.extendedDataGridView5.RowHeadersVisible = false;
            this.extendedDataGridView5.RowHeadersWidth = 25;
            this.extendedDataGridView5.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView5.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView5.RowTemplate.Height = 20;
            this.extendedDataGridView5.SelectionColor = selectionColor24;
            this.extendedDataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView5.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns7")));
            this.extendedDataGridView5.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView5.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView5.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView5.SortExtender = null;
            this.extendedDataGridView5.TabIndex = 0;
            this.extendedDataGridView5.Visible = false;
            // 
            // txt_Cautare
            // 
            this.txt_Cautare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Cautare.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_Cautare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_Cautare.Location = new System.Drawing.Point(2, 65);
            this.txt_Cautare.Name = "txt_Cautare";
            this.txt_Cautare.Size = new System.Drawing.Size(769, 30);
            this.txt_Cautare.TabIndex = 3;
            this.txt_Cautare.Text = "Cautare";
            this.txt_Cautare.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_Cautare_MouseClick);
            this.txt_Cautare.Enter += new System.EventHandler(this.txt_Cautare_Enter);
            this.txt_Cautare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Cautare_KeyDown);
            this.txt_Cautare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_Cautare_KeyUp);
            this.txt_Cautare.Leave += new System.EventHandler(this.txt_Cautare_Leave);
            // 
            // panel_InformatiiComanda
            // 
            this.panel_InformatiiComanda.Controls.Add(this.vistaButton_PrintRaportOspatari);
            this.panel_InformatiiComanda.Controls.Add(this.label_Ospatar);
            this.panel_InformatiiComanda.Controls.Add(this.lbl_PubLine);
            this.panel_InformatiiComanda.Controls.Add(this.vistaButton_Tastatura);
            this.panel_InformatiiComanda.Controls.Add(this.vistaButton_DeschideComanda);
            this.panel_InformatiiComanda.Controls.Add(this.vistaButton_Iesire);
            this.panel_InformatiiComanda.Controls.Add(this.vistaButton_LogOff);
            this.panel_InformatiiComanda.Controls.Add(this.vistaButton_ComandaNoua);
            this.panel_InformatiiComanda.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_InformatiiComanda.Location = new System.Drawing.Point(0, 0);
            this.panel_InformatiiComanda.Name = "panel_InformatiiComanda";
            this.panel_InformatiiComanda.Size = new System.Drawing.Size(774, 63);
            this.panel_InformatiiComanda.TabIndex = 27;
            // 
            // vistaButton_PrintRaportOspatari
            // 
            this.vistaButton_PrintRaportOspatari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_PrintRaportOspatari.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_PrintRaportOspatari.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_PrintRaportOspatari.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_PrintRaportOspatari.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_PrintRaportOspatari.CornerRadius = 8;
            this.vistaButton_PrintRaportOspatari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_PrintRaportOspatari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_PrintRaportOspatari.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_PrintRaportOspatari.Image = global::PubLine.Properties.Resources.ReportViewer;
            this.vistaButton_PrintRaportOspatari.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_PrintRaportOspatari.ImageSize = new System.Drawing.Size(28, 28);
            this.vistaButton_PrintRaportOspatari.Location = new System.Drawing.Point(540, 9);
            this.vistaButton_PrintRaportOspatari.Name = "vistaButton_PrintRaportOspatari";
            this.vistaButton_PrintRaportOspatari.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.vistaButton_PrintRaportOspatari.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_PrintRaportOspatari.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_PrintRaportOspatari.Shortcut.Show = true;
            this.vistaButton_PrintRaportOspatari.Shortcut.Text = "raport";
            this.vistaButton_PrintRaportOspatari.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.helpProvider.SetShowHelp(this.vistaButton_PrintRaportOspatari, false);
            this.vistaButton_PrintRaportOspatari.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_PrintRaportOspatari.TabIndex = 42;
            this.vistaButton_PrintRaportOspatari.Text = null;
            this.vistaButton_PrintRaportOspatari.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_PrintRaportOspatari.Click += new System.EventHandler(this.vistaButton_PrintRaportOspatari_Click);
            // 
            // label_Ospatar
            // 
            this.label_Ospatar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Ospatar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Ospatar.ForeColor = System.Drawing.Color.Gray;
            this.label_Ospatar.Location = new System.Drawing.Point(239, 11);
            this.label_Ospatar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.label_Ospatar.Name = "label_Ospatar";
            this.label_Ospatar.Size = new System.Drawing.Size(294, 24);
            this.label_Ospatar.TabIndex = 31;
            this.label_Ospatar.Text = "Andrei Marinescu";
            this.label_Ospatar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PubLine
            // 
            this.lbl_PubLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PubLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_PubLine.ForeColor = System.Drawing.Color.Gray;
            this.lbl_PubLine.Location = new System.Drawing.Point(242, 37);
            this.lbl_PubLine.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lbl_PubLine.Name = "lbl_PubLine";
            this.lbl_PubLine.Size = new System.Drawing.Size(250, 13);
            this.lbl_PubLine.TabIndex = 41;
            this.lbl_PubLine.Text = "PubLine 1.0.2";
            this.lbl_PubLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vistaButton_Tastatura
            // 
            this.vistaButton_Tastatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Tastatura.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Tastatura.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Tastatura.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_Tastatura.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_Tastatura.CornerRadius = 8;
            this.vistaButton_Tastatura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Tastatura.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Tastatura.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_Tastatura.Image = ((System.Drawing.Image)(resources.GetObject("vistaButton_Tastatura.Image")));
            this.vistaButton_Tastatura.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_Tastatura.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_Tastatura.Location = new System.Drawing.Point(619, 9);
            this.vistaButton_Tastatura.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_Tastatura.Name = "vistaButton_Tastatura";
            this.vistaButton_Tastatura.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.vistaButton_Tastatura.PreventFocus = true;
            this.vistaButton_Tastatura.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Tastatura.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_Tastatura.Shortcut.Show = true;
            this.vistaButton_Tastatura.Shortcut.Text = "tastatura";
            this.vistaButton_Tastatura.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_Tastatura.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_Tastatura.TabIndex = 12;
            this.vistaButton_Tastatura.TabStop = false;
            this.vistaButton_Tastatura.Text = null;
            this.vistaButton_Tastatura.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Tastatura.Click += new System.EventHandler(this.vistaButton_Tastatura_Click);
            // 
            // vistaButton_Iesire
            // 
            this.vistaButton_Iesire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Iesire.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Iesire.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Iesire.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_Iesire.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_Iesire.CornerRadius = 8;
            this.vistaButton_Iesire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Iesire.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Iesire.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_Iesire.Image = ((System.Drawing.Image)(resources.GetObject("vistaButton_Iesire.Image")));
            this.vistaButton_Iesire.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_Iesire.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_Iesire.Location = new System.Drawing.Point(696, 9);
            this.vistaButton_Iesire.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_Iesire.Name = "vistaButton_Iesire";
            this.vistaButton_Iesire.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.vistaButton_Iesire.PreventFocus = true;
            this.vistaButton_Iesire.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Iesire.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_Iesire.Shortcut.Show = true;
            this.vistaButton_Iesire.Shortcut.Text = "Alt + F4";
            this.vistaButton_Iesire.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_Iesire.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_Iesire.TabIndex = 8;
            this.vistaButton_Iesire.TabStop = false;
            this.vistaButton_Iesire.Text = null;
            this.vistaButton_Iesire.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Iesire.Click += new System.EventHandler(this.vistaButton_Iesire_Click);
            // 
            // vistaButton_LogOff
            // 
            this.vistaButton_LogOff.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_LogOff.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_LogOff.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_LogOff.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_LogOff.CornerRadius = 8;
            this.vistaButton_LogOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_LogOff.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_LogOff.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_LogOff.Image = ((System.Drawing.Image)(resources.GetObject("vistaButton_LogOff.Image")));
            this.vistaButton_LogOff.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_LogOff.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_LogOff.Location = new System.Drawing.Point(7, 9);
            this.vistaButton_LogOff.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_LogOff.Name = "vistaButton_LogOff";
            this.vistaButton_LogOff.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.vistaButton_LogOff.PreventFocus = true;
            this.vistaButton_LogOff.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_LogOff.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_LogOff.Shortcut.Show = true;
            this.vistaButton_LogOff.Shortcut.Text = "F2";
            this.vistaButton_LogOff.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_LogOff.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_LogOff.TabIndex = 9;
            this.vistaButton_LogOff.TabStop = false;
            this.vistaButton_LogOff.Text = null;
            this.vistaButton_LogOff.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_LogOff.Click += new System.EventHandler(this.vistaButton_LogOff_Click);
            // 
            // Form_Livrari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(774, 459);
            this.ControlBox = false;
            this.Controls.Add(this.txt_Cautare);
            this.Controls.Add(this.extendedDataGridView_Livrari);
            this.Controls.Add(this.panel_InformatiiComanda);
            this.helpProvider.SetHelpKeyword(this, "500");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Livrari";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Livrari la domiciliu";
            this.Load += new System.EventHandler(this.Form_Livrari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Livrari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codagentDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.livrariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView5)).EndInit();
            this.panel_InformatiiComanda.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Livrari;
        private PubLine.Datasets.DS_Data ds_Data;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_ComandaNoua;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_DeschideComanda;
        private System.Windows.Forms.BindingSource ospatariBindingSource;
        private System.Windows.Forms.BindingSource agentiBindingSource;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView4;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE;
        private System.Windows.Forms.DataGridViewTextBoxColumn COD;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView1;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView2;
        private PubLine.Datasets.DS_Tables ds_Tables;
        private System.Windows.Forms.BindingSource livrariBindingSource;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView3;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.TextBox txt_Cautare;
        private System.Windows.Forms.Panel panel_InformatiiComanda;
        private System.Windows.Forms.Label label_Ospatar;
        private System.Windows.Forms.Label lbl_PubLine;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Tastatura;
        public ControlLibrary2005.Buttons.VistaButton vistaButton_Iesire;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_LogOff;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrcomandaDataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx codospatarDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stareDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireclientDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresa;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx codagentDataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.DataGridViewButtonColumnEx livreazaDataGridViewButtonColumn;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private System.Windows.Forms.HelpProvider helpProvider;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_PrintRaportOspatari;
    }
}
