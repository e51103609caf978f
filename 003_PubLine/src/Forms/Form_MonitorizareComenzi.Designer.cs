namespace PubLine.Forms
{
    partial class Form_MonitorizareComenzi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MonitorizareComenzi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor10 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor11 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor12 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.extendedDataGridView_Comenzi = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.cODMASADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATACOMANDADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cODOSPATARDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.oSPATARIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Data = new PubLine.Datasets.DS_Data();
            this.nRCOMANDADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOMENZIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cOMENZIDETALIIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.extendedDataGridView_Produse = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DenumireMeniu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Preparat = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.cOMENZICOMENZIDETALIIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.vistaRadioButton1 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton2 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton3 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton4 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton5 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton7 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Ospatar = new System.Windows.Forms.Label();
            this.lbl_PubLine = new System.Windows.Forms.Label();
            this.vistaButton1 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton2 = new ControlLibrary2005.Buttons.VistaButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_Reteta = new System.Windows.Forms.Panel();
            this.extendedDataGridView2 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.lbl_Reteta = new System.Windows.Forms.Label();
            this.aRTICOLERETETEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.oPERATIEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cANTITATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENTIPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Comenzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSPATARIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cOMENZIDETALIIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Produse)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_Reteta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRTICOLERETETEBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // extendedDataGridView_Comenzi
            // 
            this.extendedDataGridView_Comenzi.AllowUserToAddRows = false;
            this.extendedDataGridView_Comenzi.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Comenzi.AutoGenerateColumns = false;
            this.extendedDataGridView_Comenzi.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Comenzi.ColumnHeadersHeight = 20;
            this.extendedDataGridView_Comenzi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_Comenzi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODMASADataGridViewTextBoxColumn,
            this.dATACOMANDADataGridViewTextBoxColumn,
            this.cODOSPATARDataGridViewTextBoxColumn,
            this.nRCOMANDADataGridViewTextBoxColumn});
            this.extendedDataGridView_Comenzi.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightSkyBlue;
            selectionColor1.Color2 = System.Drawing.Color.LightSkyBlue;
            this.extendedDataGridView_Comenzi.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Comenzi.DataSource = this.cOMENZIBindingSource;
            this.extendedDataGridView_Comenzi.Dock = System.Windows.Forms.DockStyle.Left;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Comenzi.DrawColor = selectionColor2;
            this.extendedDataGridView_Comenzi.ForceSaveOnValidation = true;
            this.extendedDataGridView_Comenzi.Location = new System.Drawing.Point(0, 56);
            this.extendedDataGridView_Comenzi.Name = "extendedDataGridView_Comenzi";
            this.extendedDataGridView_Comenzi.ParentForm = this;
            this.extendedDataGridView_Comenzi.ReadOnly = true;
            this.extendedDataGridView_Comenzi.RowHeadersVisible = false;
            this.extendedDataGridView_Comenzi.RowHeadersWidth = 15;
            this.extendedDataGridView_Comenzi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Comenzi.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Comenzi.RowTemplate.Height = 40;
            selectionColor3.Color1 = System.Drawing.Color.LightSkyBlue;
            selectionColor3.Color2 = System.Drawing.Color.LightSkyBlue;
            this.extendedDataGridView_Comenzi.SelectionColor = selectionColor3;
            this.extendedDataGridView_Comenzi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Comenzi.Settings.ExportColumns = resources.GetObject("resource.ExportColumns3") as System.Collections.Generic.List<string>;
            this.extendedDataGridView_Comenzi.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Comenzi.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Comenzi.Size = new System.Drawing.Size(289, 449);
            this.extendedDataGridView_Comenzi.TabIndex = 0;
            this.extendedDataGridView_Comenzi.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Comenzi.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Comenzi_RequestCustomColor);
            // 
            // cODMASADataGridViewTextBoxColumn
            // 
            this.cODMASADataGridViewTextBoxColumn.DataPropertyName = "COD_MASA";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cODMASADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.cODMASADataGridViewTextBoxColumn.HeaderText = "Masa";
            this.cODMASADataGridViewTextBoxColumn.Name = "cODMASADataGridViewTextBoxColumn";
            this.cODMASADataGridViewTextBoxColumn.ReadOnly = true;
            this.cODMASADataGridViewTextBoxColumn.Width = 40;
            // 
            // dATACOMANDADataGridViewTextBoxColumn
            // 
            this.dATACOMANDADataGridViewTextBoxColumn.DataPropertyName = "DATA_COMANDA";
            dataGridViewCellStyle2.Format = "HH:mm:ss";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dATACOMANDADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dATACOMANDADataGridViewTextBoxColumn.HeaderText = "Ora";
            this.dATACOMANDADataGridViewTextBoxColumn.Name = "dATACOMANDADataGridViewTextBoxColumn";
            this.dATACOMANDADataGridViewTextBoxColumn.ReadOnly = true;
            this.dATACOMANDADataGridViewTextBoxColumn.Width = 55;
            // 
            // cODOSPATARDataGridViewTextBoxColumn
            // 
            this.cODOSPATARDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // 
            // 
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor4.Color2 = System.Drawing.Color.PeachPuff;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor4;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.oSPATARIBindingSource;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor5;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView1";
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.ParentForm = null;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 20;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor6;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.ExportColumns = resources.GetObject("resource.ExportColumns") as System.Collections.Generic.List<string>;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataPropertyName = "COD_OSPATAR";
            this.cODOSPATARDataGridViewTextBoxColumn.DataSource = this.oSPATARIBindingSource;
            this.cODOSPATARDataGridViewTextBoxColumn.DisplayMember = "NUME";
            this.cODOSPATARDataGridViewTextBoxColumn.DropDownWidth = 100;
            this.cODOSPATARDataGridViewTextBoxColumn.HeaderText = "Ospatar";
            this.cODOSPATARDataGridViewTextBoxColumn.Name = "cODOSPATARDataGridViewTextBoxColumn";
            this.cODOSPATARDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODOSPATARDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cODOSPATARDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cODOSPATARDataGridViewTextBoxColumn.ValueMember = "COD";
            // 
            // oSPATARIBindingSource
            // 
            this.oSPATARIBindingSource.DataMember = "OSPATARI";
            this.oSPATARIBindingSource.DataSource = this.dS_Data;
            // 
            // dS_Data
            // 
            this.dS_Data.DataSetName = "DS_Data";
            this.dS_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // nRCOMANDADataGridViewTextBoxColumn
            // 
            this.nRCOMANDADataGridViewTextBoxColumn.DataPropertyName = "NR_COMANDA";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nRCOMANDADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.nRCOMANDADataGridViewTextBoxColumn.HeaderText = "Comanda";
            this.nRCOMANDADataGridViewTextBoxColumn.Name = "nRCOMANDADataGridViewTextBoxColumn";
            this.nRCOMANDADataGridViewTextBoxColumn.ReadOnly = true;
            this.nRCOMANDADataGridViewTextBoxColumn.Width = 60;
            // 
            // cOMENZIBindingSource
            // 
            this.cOMENZIBindingSource.DataMember = "COMENZI";
            this.cOMENZIBindingSource.DataSource = this.dS_Data;
            this.cOMENZIBindingSource.PositionChanged += new System.EventHandler(this.cOMENZIBindingSource_PositionChanged);
            // 
            // cOMENZIDETALIIBindingSource
            // 
            this.cOMENZIDETALIIBindingSource.DataMember = "COMENZI_DETALII";
            this.cOMENZIDETALIIBindingSource.DataSource = this.dS_Data;
            // 
            // extendedDataGridView_Produse
            // 
            this.extendedDataGridView_Produse.AllowUserToAddRows = false;
            this.extendedDataGridView_Produse.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Produse.AutoGenerateColumns = false;
            this.extendedDataGridView_Produse.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Produse.ColumnHeadersHeight = 20;
            this.extendedDataGridView_Produse.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_Produse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn8,
            this.Column_DenumireMeniu,
            this.dataGridViewTextBoxColumn25,
            this.Column_Preparat,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Produse.ComputedColumns = new string[0];
            selectionColor7.Color1 = System.Drawing.Color.LightSkyBlue;
            selectionColor7.Color2 = System.Drawing.Color.LightSkyBlue;
            this.extendedDataGridView_Produse.CurrentCellSelectionColor = selectionColor7;
            this.extendedDataGridView_Produse.DataSource = this.cOMENZICOMENZIDETALIIBindingSource;
            this.extendedDataGridView_Produse.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor8.Color1 = System.Drawing.Color.White;
            selectionColor8.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Produse.DrawColor = selectionColor8;
            this.extendedDataGridView_Produse.ForceSaveOnValidation = true;
            this.extendedDataGridView_Produse.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_Produse.Name = "extendedDataGridView_Produse";
            this.extendedDataGridView_Produse.ParentForm = this;
            this.extendedDataGridView_Produse.ReadOnly = true;
            this.extendedDataGridView_Produse.RowHeadersVisible = false;
            this.extendedDataGridView_Produse.RowHeadersWidth = 15;
            this.extendedDataGridView_Produse.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Produse.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Produse.RowTemplate.Height = 40;
            selectionColor9.Color1 = System.Drawing.Color.LightSkyBlue;
            selectionColor9.Color2 = System.Drawing.Color.LightSkyBlue;
            this.extendedDataGridView_Produse.SelectionColor = selectionColor9;
            this.extendedDataGridView_Produse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Produse.Settings.ExportColumns = resources.GetObject("resource.ExportColumns1") as System.Collections.Generic.List<string>;
            this.extendedDataGridView_Produse.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Produse.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Produse.Size = new System.Drawing.Size(507, 244);
            this.extendedDataGridView_Produse.TabIndex = 1;
            this.extendedDataGridView_Produse.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Produse.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Produse_RequestCustomColor);
            this.extendedDataGridView_Produse.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Produse_CellClick);
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "DATA_COMANDA";
            dataGridViewCellStyle4.Format = "T";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn20.HeaderText = "Ora";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 55;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "DENUMIRE_ARTICOL";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn6.HeaderText = "Produs";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "CANTITATE";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            dataGridViewCellStyle6.NullValue = null;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn10.HeaderText = "Cantitate";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "UM";
            this.dataGridViewTextBoxColumn8.HeaderText = "Um";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 40;
            // 
            // Column_DenumireMeniu
            // 
            this.Column_DenumireMeniu.DataPropertyName = "denumire_meniu";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_DenumireMeniu.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_DenumireMeniu.HeaderText = "Meniu";
            this.Column_DenumireMeniu.Name = "Column_DenumireMeniu";
            this.Column_DenumireMeniu.ReadOnly = true;
            this.Column_DenumireMeniu.Width = 60;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "SPECIFICATII";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn25.HeaderText = "Specificatii";
            this.dataGridViewTextBoxColumn25.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 90;
            // 
            // Column_Preparat
            // 
            this.Column_Preparat.HeaderText = "Preparat";
            this.Column_Preparat.Name = "Column_Preparat";
            this.Column_Preparat.ReadOnly = true;
            this.Column_Preparat.Text = "Preparat";
            this.Column_Preparat.UseColumnTextForButtonValue = true;
            this.Column_Preparat.Width = 60;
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
            // cOMENZICOMENZIDETALIIBindingSource
            // 
            this.cOMENZICOMENZIDETALIIBindingSource.DataMember = "COMENZI_COMENZI_DETALII";
            this.cOMENZICOMENZIDETALIIBindingSource.DataSource = this.cOMENZIBindingSource;
            this.cOMENZICOMENZIDETALIIBindingSource.CurrentItemChanged += new System.EventHandler(this.cOMENZICOMENZIDETALIIBindingSource_CurrentItemChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.vistaRadioButton1);
            this.flowLayoutPanel1.Controls.Add(this.vistaRadioButton2);
            this.flowLayoutPanel1.Controls.Add(this.vistaRadioButton3);
            this.flowLayoutPanel1.Controls.Add(this.vistaRadioButton4);
            this.flowLayoutPanel1.Controls.Add(this.vistaRadioButton5);
            this.flowLayoutPanel1.Controls.Add(this.vistaRadioButton7);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(799, 56);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // vistaRadioButton1
            // 
            this.vistaRadioButton1.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton1.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton1.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton1.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton1.Location = new System.Drawing.Point(8, 8);
            this.vistaRadioButton1.Name = "vistaRadioButton1";
            this.vistaRadioButton1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton1.Shortcut.Text = null;
            this.vistaRadioButton1.Size = new System.Drawing.Size(100, 40);
            this.vistaRadioButton1.TabIndex = 0;
            this.vistaRadioButton1.Text = "BAR";
            this.vistaRadioButton1.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton2
            // 
            this.vistaRadioButton2.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton2.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton2.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton2.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton2.Location = new System.Drawing.Point(114, 8);
            this.vistaRadioButton2.Name = "vistaRadioButton2";
            this.vistaRadioButton2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton2.Shortcut.Text = null;
            this.vistaRadioButton2.Size = new System.Drawing.Size(100, 40);
            this.vistaRadioButton2.TabIndex = 1;
            this.vistaRadioButton2.Text = "BUCATARIE";
            this.vistaRadioButton2.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton3
            // 
            this.vistaRadioButton3.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton3.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton3.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton3.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton3.Location = new System.Drawing.Point(220, 8);
            this.vistaRadioButton3.Name = "vistaRadioButton3";
            this.vistaRadioButton3.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton3.Shortcut.Text = null;
            this.vistaRadioButton3.Size = new System.Drawing.Size(100, 40);
            this.vistaRadioButton3.TabIndex = 2;
            this.vistaRadioButton3.Text = "BAR PREPARATE";
            this.vistaRadioButton3.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton4
            // 
            this.vistaRadioButton4.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton4.BaseColor = System.Drawing.Color.MediumSeaGreen;
            this.vistaRadioButton4.ButtonColor = System.Drawing.Color.MediumSeaGreen;
            this.vistaRadioButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton4.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton4.Location = new System.Drawing.Point(326, 8);
            this.vistaRadioButton4.Name = "vistaRadioButton4";
            this.vistaRadioButton4.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton4.Shortcut.Text = null;
            this.vistaRadioButton4.Size = new System.Drawing.Size(100, 40);
            this.vistaRadioButton4.TabIndex = 3;
            this.vistaRadioButton4.Text = "DIVERSE";
            this.vistaRadioButton4.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton5
            // 
            this.vistaRadioButton5.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton5.BaseColor = System.Drawing.Color.LightGreen;
            this.vistaRadioButton5.ButtonColor = System.Drawing.Color.LightGreen;
            this.vistaRadioButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton5.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton5.Location = new System.Drawing.Point(432, 8);
            this.vistaRadioButton5.Name = "vistaRadioButton5";
            this.vistaRadioButton5.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton5.Shortcut.Text = null;
            this.vistaRadioButton5.Size = new System.Drawing.Size(100, 40);
            this.vistaRadioButton5.TabIndex = 4;
            this.vistaRadioButton5.Text = "BAR";
            this.vistaRadioButton5.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton7
            // 
            this.vistaRadioButton7.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton7.BaseColor = System.Drawing.Color.Yellow;
            this.vistaRadioButton7.ButtonColor = System.Drawing.Color.Yellow;
            this.vistaRadioButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton7.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton7.Location = new System.Drawing.Point(538, 8);
            this.vistaRadioButton7.Name = "vistaRadioButton7";
            this.vistaRadioButton7.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton7.Shortcut.Text = null;
            this.vistaRadioButton7.Size = new System.Drawing.Size(100, 40);
            this.vistaRadioButton7.TabIndex = 6;
            this.vistaRadioButton7.Text = "ANGRO";
            this.vistaRadioButton7.TextGlow.OutLinePenWidth = 3F;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(289, 56);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 449);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_Ospatar);
            this.panel1.Controls.Add(this.lbl_PubLine);
            this.panel1.Controls.Add(this.vistaButton1);
            this.panel1.Controls.Add(this.vistaButton2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 505);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 61);
            this.panel1.TabIndex = 12;
            // 
            // lbl_Ospatar
            // 
            this.lbl_Ospatar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ospatar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Ospatar.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Ospatar.Location = new System.Drawing.Point(86, 7);
            this.lbl_Ospatar.Name = "lbl_Ospatar";
            this.lbl_Ospatar.Size = new System.Drawing.Size(629, 31);
            this.lbl_Ospatar.TabIndex = 12;
            this.lbl_Ospatar.Text = "--";
            this.lbl_Ospatar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PubLine
            // 
            this.lbl_PubLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PubLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_PubLine.ForeColor = System.Drawing.Color.Gray;
            this.lbl_PubLine.Location = new System.Drawing.Point(86, 38);
            this.lbl_PubLine.Name = "lbl_PubLine";
            this.lbl_PubLine.Size = new System.Drawing.Size(629, 15);
            this.lbl_PubLine.TabIndex = 11;
            this.lbl_PubLine.Text = "Pub-Line 1.0.2";
            this.lbl_PubLine.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // vistaButton1
            // 
            this.vistaButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton1.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaButton1.CornerRadius = 8;
            this.vistaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton1.Image = global::PubLine.Properties.Resources.logoff;
            this.vistaButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton1.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton1.Location = new System.Drawing.Point(721, 6);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton1.Shortcut.Text = null;
            this.vistaButton1.Size = new System.Drawing.Size(75, 51);
            this.vistaButton1.TabIndex = 7;
            this.vistaButton1.Text = null;
            this.vistaButton1.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton1_Click);
            // 
            // vistaButton2
            // 
            this.vistaButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton2.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton2.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaButton2.CornerRadius = 8;
            this.vistaButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton2.Image = global::PubLine.Properties.Resources.shutdown;
            this.vistaButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton2.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton2.Location = new System.Drawing.Point(5, 6);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton2.Shortcut.Text = null;
            this.vistaButton2.Size = new System.Drawing.Size(75, 51);
            this.vistaButton2.TabIndex = 6;
            this.vistaButton2.Text = null;
            this.vistaButton2.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton2.Click += new System.EventHandler(this.vistaButton2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.extendedDataGridView_Produse);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(292, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(507, 244);
            this.panel2.TabIndex = 13;
            // 
            // panel_Reteta
            // 
            this.panel_Reteta.Controls.Add(this.extendedDataGridView2);
            this.panel_Reteta.Controls.Add(this.lbl_Reteta);
            this.panel_Reteta.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Reteta.Location = new System.Drawing.Point(292, 303);
            this.panel_Reteta.Name = "panel_Reteta";
            this.panel_Reteta.Size = new System.Drawing.Size(507, 202);
            this.panel_Reteta.TabIndex = 3;
            // 
            // extendedDataGridView2
            // 
            this.extendedDataGridView2.AllowUserToAddRows = false;
            this.extendedDataGridView2.AllowUserToDeleteRows = false;
            this.extendedDataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView2.AutoGenerateColumns = false;
            this.extendedDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oPERATIEDataGridViewTextBoxColumn,
            this.dENUMIREDataGridViewTextBoxColumn,
            this.cANTITATEDataGridViewTextBoxColumn,
            this.uMDataGridViewTextBoxColumn,
            this.dENTIPDataGridViewTextBoxColumn,
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn2});
            this.extendedDataGridView2.ComputedColumns = new string[0];
            selectionColor10.Color1 = System.Drawing.Color.LightCyan;
            selectionColor10.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView2.CurrentCellSelectionColor = selectionColor10;
            this.extendedDataGridView2.DataSource = this.aRTICOLERETETEBindingSource;
            selectionColor11.Color1 = System.Drawing.Color.White;
            selectionColor11.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView2.DrawColor = selectionColor11;
            this.extendedDataGridView2.EliminateEmptySpaces = true;
            this.extendedDataGridView2.ForceSaveOnValidation = true;
            this.extendedDataGridView2.Location = new System.Drawing.Point(0, 35);
            this.extendedDataGridView2.Name = "extendedDataGridView2";
            this.extendedDataGridView2.ParentForm = this;
            this.extendedDataGridView2.ReadOnly = true;
            this.extendedDataGridView2.RowHeadersVisible = false;
            this.extendedDataGridView2.RowHeadersWidth = 15;
            this.extendedDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView2.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView2.RowTemplate.Height = 35;
            selectionColor12.Color1 = System.Drawing.Color.LightCyan;
            selectionColor12.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView2.SelectionColor = selectionColor12;
            this.extendedDataGridView2.Settings.ExportColumns = resources.GetObject("resource.ExportColumns2") as System.Collections.Generic.List<string>;
            this.extendedDataGridView2.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView2.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView2.Size = new System.Drawing.Size(507, 168);
            this.extendedDataGridView2.TabIndex = 1;
            this.extendedDataGridView2.UseScrollBarHelperColumn = true;
            // 
            // lbl_Reteta
            // 
            this.lbl_Reteta.AutoSize = true;
            this.lbl_Reteta.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Reteta.ForeColor = System.Drawing.Color.Red;
            this.lbl_Reteta.Location = new System.Drawing.Point(3, 7);
            this.lbl_Reteta.Name = "lbl_Reteta";
            this.lbl_Reteta.Size = new System.Drawing.Size(64, 20);
            this.lbl_Reteta.TabIndex = 0;
            this.lbl_Reteta.Text = "Reteta";
            // 
            // aRTICOLERETETEBindingSource
            // 
            this.aRTICOLERETETEBindingSource.DataMember = "ARTICOLE_RETETE";
            this.aRTICOLERETETEBindingSource.DataSource = this.dS_Data;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(292, 300);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(507, 3);
            this.splitter2.TabIndex = 14;
            this.splitter2.TabStop = false;
            // 
            // oPERATIEDataGridViewTextBoxColumn
            // 
            this.oPERATIEDataGridViewTextBoxColumn.DataPropertyName = "OPERATIE";
            this.oPERATIEDataGridViewTextBoxColumn.HeaderText = "Cod art.";
            this.oPERATIEDataGridViewTextBoxColumn.Name = "oPERATIEDataGridViewTextBoxColumn";
            this.oPERATIEDataGridViewTextBoxColumn.ReadOnly = true;
            this.oPERATIEDataGridViewTextBoxColumn.Width = 80;
            // 
            // dENUMIREDataGridViewTextBoxColumn
            // 
            this.dENUMIREDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.dENUMIREDataGridViewTextBoxColumn.Name = "dENUMIREDataGridViewTextBoxColumn";
            this.dENUMIREDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cANTITATEDataGridViewTextBoxColumn
            // 
            this.cANTITATEDataGridViewTextBoxColumn.DataPropertyName = "CANTITATE";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.cANTITATEDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.cANTITATEDataGridViewTextBoxColumn.HeaderText = "Cantitate";
            this.cANTITATEDataGridViewTextBoxColumn.Name = "cANTITATEDataGridViewTextBoxColumn";
            this.cANTITATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.cANTITATEDataGridViewTextBoxColumn.Width = 70;
            // 
            // uMDataGridViewTextBoxColumn
            // 
            this.uMDataGridViewTextBoxColumn.DataPropertyName = "UM";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.uMDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.uMDataGridViewTextBoxColumn.HeaderText = "UM";
            this.uMDataGridViewTextBoxColumn.Name = "uMDataGridViewTextBoxColumn";
            this.uMDataGridViewTextBoxColumn.ReadOnly = true;
            this.uMDataGridViewTextBoxColumn.Width = 50;
            // 
            // dENTIPDataGridViewTextBoxColumn
            // 
            this.dENTIPDataGridViewTextBoxColumn.DataPropertyName = "DEN_TIP";
            this.dENTIPDataGridViewTextBoxColumn.HeaderText = "Tip";
            this.dENTIPDataGridViewTextBoxColumn.Name = "dENTIPDataGridViewTextBoxColumn";
            this.dENTIPDataGridViewTextBoxColumn.ReadOnly = true;
            this.dENTIPDataGridViewTextBoxColumn.Width = 80;
            // 
            // dENUMIREGESTIUNEDataGridViewTextBoxColumn
            // 
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Gestiune";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Width = 70;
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
            // Form_MonitorizareComenzi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(799, 566);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panel_Reteta);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.extendedDataGridView_Comenzi);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.helpProvider.SetHelpKeyword(this, "490");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MonitorizareComenzi";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Monitorizare comenzi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MonitorizareComenzi_FormClosing);
            this.Load += new System.EventHandler(this.Form_MonitorizareComenzi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Comenzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSPATARIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cOMENZIDETALIIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Produse)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel_Reteta.ResumeLayout(false);
            this.panel_Reteta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRTICOLERETETEBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Comenzi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cODMASADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATACOMANDADataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx cODOSPATARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nRCOMANDADataGridViewTextBoxColumn;
        private Datasets.DS_Data dS_Data;
        private System.Windows.Forms.BindingSource cOMENZIBindingSource;
        private System.Windows.Forms.BindingSource cOMENZIDETALIIBindingSource;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Produse;
        private System.Windows.Forms.BindingSource cOMENZICOMENZIDETALIIBindingSource;
        private System.Windows.Forms.BindingSource oSPATARIBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DenumireMeniu;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Preparat;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton1;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton2;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton3;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton4;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton5;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton7;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_PubLine;
        private ControlLibrary2005.Buttons.VistaButton vistaButton2;
        private System.Windows.Forms.HelpProvider helpProvider;
        private ControlLibrary2005.Buttons.VistaButton vistaButton1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_Ospatar;
        private System.Windows.Forms.Panel panel_Reteta;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView2;
        private System.Windows.Forms.Label lbl_Reteta;
        private System.Windows.Forms.BindingSource aRTICOLERETETEBindingSource;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.DataGridViewTextBoxColumn oPERATIEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cANTITATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENTIPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREGESTIUNEDataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
    }
}
