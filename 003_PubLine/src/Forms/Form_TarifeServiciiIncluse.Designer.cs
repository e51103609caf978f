namespace PubLine.Forms
{
    partial class Form_TarifeServiciiIncluse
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
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.amsControlEx1 = new ControlLibrary2005.UserControls.AMSControlEx();
            this.extendedDataGridView_Articole = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.cODARTICOLDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENUMIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENUMIRE_GESTIUNE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRET_TVA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.aRTICOLEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Data = new PubLine.Datasets.DS_Data();
            this.dENUMIREARTICOLDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.COD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.cANTITATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENTIPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETTVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CONT_VEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cODGESTIUNEDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gESTIUNISETARIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.tARIFESERVICIIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Hotel = new PubLine.Datasets.DS_Hotel();
            this.extendedDataGridView3 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aRTICOLEGRUPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Articole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRTICOLEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gESTIUNISETARIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARIFESERVICIIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Hotel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRTICOLEGRUPEBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // amsControlEx1
            // 
            this.amsControlEx1.DATAGRID = this.extendedDataGridView_Articole;
            this.amsControlEx1.DataGridViewExportToExcel = this.extendedDataGridView_Articole;
            this.amsControlEx1.DataGridViewSearch = this.extendedDataGridView_Articole;
            this.amsControlEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx1.Label.AutoSize = false;
            this.amsControlEx1.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx1.Label.Name = "toolStripLabel1";
            this.amsControlEx1.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx1.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx1.Name = "amsControlEx1";
            this.amsControlEx1.ShowExportButton = false;
            this.amsControlEx1.ShowSearchButton = false;
            this.amsControlEx1.Size = new System.Drawing.Size(759, 26);
            this.amsControlEx1.TabIndex = 0;
            this.amsControlEx1.Text = "amsControlEx1";
            this.amsControlEx1.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx1_SaveData);
            this.amsControlEx1.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx1_GridButtonClick);
            // 
            // extendedDataGridView_Articole
            // 
            this.extendedDataGridView_Articole.AllowUserToAddRows = false;
            this.extendedDataGridView_Articole.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Articole.AllowUserToResizeRows = false;
            this.extendedDataGridView_Articole.AutoGenerateColumns = false;
            this.extendedDataGridView_Articole.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Articole.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_Articole.ColumnHeadersHeight = 20;
            this.extendedDataGridView_Articole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_Articole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODARTICOLDataGridViewTextBoxColumn,
            this.dENUMIREARTICOLDataGridViewTextBoxColumn,
            this.cANTITATEDataGridViewTextBoxColumn,
            this.uMDataGridViewTextBoxColumn,
            this.tVADataGridViewTextBoxColumn,
            this.dENTIPDataGridViewTextBoxColumn,
            this.pRETDataGridViewTextBoxColumn,
            this.pRETTVADataGridViewTextBoxColumn,
            this.CONT_VEN,
            this.cODGESTIUNEDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn3});
            this.extendedDataGridView_Articole.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Articole.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Articole.DataSource = this.tARIFESERVICIIBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Articole.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView_Articole.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Articole.DrawColor = selectionColor2;
            this.extendedDataGridView_Articole.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Articole.EliminateEmptySpaces = true;
            this.extendedDataGridView_Articole.ForceSaveOnValidation = true;
            this.extendedDataGridView_Articole.Location = new System.Drawing.Point(0, 26);
            this.extendedDataGridView_Articole.Name = "extendedDataGridView_Articole";
            this.extendedDataGridView_Articole.RowHeadersVisible = false;
            this.extendedDataGridView_Articole.RowHeadersWidth = 25;
            this.extendedDataGridView_Articole.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Articole.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Articole.RowTemplate.Height = 25;
            this.extendedDataGridView_Articole.RowTemplate.ReadOnly = true;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Articole.SelectionColor = selectionColor3;
            this.extendedDataGridView_Articole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Articole.Size = new System.Drawing.Size(759, 266);
            this.extendedDataGridView_Articole.TabIndex = 1;
            this.extendedDataGridView_Articole.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Articole.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.extendedDataGridView_Articole_EditingControlShowing);
            // 
            // cODARTICOLDataGridViewTextBoxColumn
            // 
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.DENUMIRE,
            this.DENUMIRE_GESTIUNE,
            this.UM,
            this.PRET_TVA,
            this.dataGridViewScrollBarHelperColumn1});
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.LightCyan;
            selectionColor4.Color2 = System.Drawing.Color.LightCyan;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor4;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.aRTICOLEBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle4;
            selectionColor5.Color1 = System.Drawing.Color.White;
            selectionColor5.Color2 = System.Drawing.Color.White;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor5;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView1";
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 25;
            selectionColor6.Color1 = System.Drawing.Color.LightCyan;
            selectionColor6.Color2 = System.Drawing.Color.LightCyan;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor6;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.cODARTICOLDataGridViewTextBoxColumn.DataPropertyName = "COD_ARTICOL";
            this.cODARTICOLDataGridViewTextBoxColumn.DataSource = this.aRTICOLEBindingSource;
            this.cODARTICOLDataGridViewTextBoxColumn.DisplayMember = "COD";
            this.cODARTICOLDataGridViewTextBoxColumn.DropDownWidth = 500;
            this.cODARTICOLDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODARTICOLDataGridViewTextBoxColumn.Name = "cODARTICOLDataGridViewTextBoxColumn";
            this.cODARTICOLDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cODARTICOLDataGridViewTextBoxColumn.SelectItemOnMouseClick = true;
            this.cODARTICOLDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cODARTICOLDataGridViewTextBoxColumn.ValueMember = "COD";
            this.cODARTICOLDataGridViewTextBoxColumn.Width = 80;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "COD";
            this.Column1.HeaderText = "Cod";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // DENUMIRE
            // 
            this.DENUMIRE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DENUMIRE.DataPropertyName = "DENUMIRE";
            this.DENUMIRE.HeaderText = "Denumire";
            this.DENUMIRE.MinimumWidth = 100;
            this.DENUMIRE.Name = "DENUMIRE";
            this.DENUMIRE.ReadOnly = true;
            // 
            // DENUMIRE_GESTIUNE
            // 
            this.DENUMIRE_GESTIUNE.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.DENUMIRE_GESTIUNE.HeaderText = "Gestiune";
            this.DENUMIRE_GESTIUNE.Name = "DENUMIRE_GESTIUNE";
            this.DENUMIRE_GESTIUNE.ReadOnly = true;
            // 
            // UM
            // 
            this.UM.DataPropertyName = "UM";
            this.UM.HeaderText = "UM";
            this.UM.Name = "UM";
            this.UM.ReadOnly = true;
            this.UM.Width = 40;
            // 
            // PRET_TVA
            // 
            this.PRET_TVA.DataPropertyName = "PRET_TVA";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = null;
            this.PRET_TVA.DefaultCellStyle = dataGridViewCellStyle5;
            this.PRET_TVA.HeaderText = "Pret TVA";
            this.PRET_TVA.Name = "PRET_TVA";
            this.PRET_TVA.ReadOnly = true;
            this.PRET_TVA.Width = 80;
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // aRTICOLEBindingSource
            // 
            this.aRTICOLEBindingSource.DataMember = "ARTICOLE";
            this.aRTICOLEBindingSource.DataSource = this.dS_Data;
            // 
            // dS_Data
            // 
            this.dS_Data.DataSetName = "DS_Data";
            this.dS_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dENUMIREARTICOLDataGridViewTextBoxColumn
            // 
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.COD,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewScrollBarHelperColumn2});
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor7.Color1 = System.Drawing.Color.LightCyan;
            selectionColor7.Color2 = System.Drawing.Color.LightCyan;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor7;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.aRTICOLEBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle7;
            selectionColor8.Color1 = System.Drawing.Color.White;
            selectionColor8.Color2 = System.Drawing.Color.White;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor8;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView2";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 25;
            selectionColor9.Color1 = System.Drawing.Color.LightCyan;
            selectionColor9.Color2 = System.Drawing.Color.LightCyan;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor9;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataPropertyName = "COD_ARTICOL";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataSource = this.aRTICOLEBindingSource;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DisplayMember = "DENUMIRE";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DropDownWidth = 500;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.Name = "dENUMIREARTICOLDataGridViewTextBoxColumn";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.SelectItemOnMouseClick = true;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.ValueMember = "COD";
            // 
            // COD
            // 
            this.COD.DataPropertyName = "COD";
            this.COD.HeaderText = "Cod";
            this.COD.Name = "COD";
            this.COD.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn1.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dataGridViewTextBoxColumn3.HeaderText = "Gestiune";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "UM";
            this.dataGridViewTextBoxColumn4.HeaderText = "UM";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 40;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "PRET_TVA";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn5.HeaderText = "Pret TVA";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewScrollBarHelperColumn2
            // 
            this.dataGridViewScrollBarHelperColumn2.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn2.Name = "dataGridViewScrollBarHelperColumn2";
            this.dataGridViewScrollBarHelperColumn2.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn2.Width = 17;
            // 
            // cANTITATEDataGridViewTextBoxColumn
            // 
            this.cANTITATEDataGridViewTextBoxColumn.DataPropertyName = "CANTITATE";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = null;
            this.cANTITATEDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.cANTITATEDataGridViewTextBoxColumn.HeaderText = "Cantitate";
            this.cANTITATEDataGridViewTextBoxColumn.Name = "cANTITATEDataGridViewTextBoxColumn";
            this.cANTITATEDataGridViewTextBoxColumn.Width = 80;
            // 
            // uMDataGridViewTextBoxColumn
            // 
            this.uMDataGridViewTextBoxColumn.DataPropertyName = "UM";
            this.uMDataGridViewTextBoxColumn.HeaderText = "UM";
            this.uMDataGridViewTextBoxColumn.Name = "uMDataGridViewTextBoxColumn";
            this.uMDataGridViewTextBoxColumn.ReadOnly = true;
            this.uMDataGridViewTextBoxColumn.Width = 40;
            // 
            // tVADataGridViewTextBoxColumn
            // 
            this.tVADataGridViewTextBoxColumn.DataPropertyName = "TVA";
            this.tVADataGridViewTextBoxColumn.HeaderText = "TVA";
            this.tVADataGridViewTextBoxColumn.Name = "tVADataGridViewTextBoxColumn";
            this.tVADataGridViewTextBoxColumn.ReadOnly = true;
            this.tVADataGridViewTextBoxColumn.Width = 40;
            // 
            // dENTIPDataGridViewTextBoxColumn
            // 
            this.dENTIPDataGridViewTextBoxColumn.DataPropertyName = "DEN_TIP";
            this.dENTIPDataGridViewTextBoxColumn.HeaderText = "Tip";
            this.dENTIPDataGridViewTextBoxColumn.Name = "dENTIPDataGridViewTextBoxColumn";
            this.dENTIPDataGridViewTextBoxColumn.ReadOnly = true;
            this.dENTIPDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dENTIPDataGridViewTextBoxColumn.Width = 80;
            // 
            // pRETDataGridViewTextBoxColumn
            // 
            this.pRETDataGridViewTextBoxColumn.DataPropertyName = "PRET";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N4";
            dataGridViewCellStyle10.NullValue = null;
            this.pRETDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.pRETDataGridViewTextBoxColumn.HeaderText = "Pret";
            this.pRETDataGridViewTextBoxColumn.Name = "pRETDataGridViewTextBoxColumn";
            this.pRETDataGridViewTextBoxColumn.Width = 80;
            // 
            // pRETTVADataGridViewTextBoxColumn
            // 
            this.pRETTVADataGridViewTextBoxColumn.DataPropertyName = "PRET_TVA";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N4";
            dataGridViewCellStyle11.NullValue = null;
            this.pRETTVADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.pRETTVADataGridViewTextBoxColumn.HeaderText = "Pret TVA";
            this.pRETTVADataGridViewTextBoxColumn.Name = "pRETTVADataGridViewTextBoxColumn";
            this.pRETTVADataGridViewTextBoxColumn.Width = 80;
            // 
            // CONT_VEN
            // 
            this.CONT_VEN.DataPropertyName = "CONT_VEN";
            this.CONT_VEN.HeaderText = "Cont ven.";
            this.CONT_VEN.Name = "CONT_VEN";
            this.CONT_VEN.Width = 60;
            // 
            // cODGESTIUNEDataGridViewTextBoxColumn
            // 
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.dataGridViewTextBoxColumn2});
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor10.Color1 = System.Drawing.Color.LightCyan;
            selectionColor10.Color2 = System.Drawing.Color.LightCyan;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor10;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.gESTIUNISETARIBindingSource;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle13;
            selectionColor11.Color1 = System.Drawing.Color.White;
            selectionColor11.Color2 = System.Drawing.Color.White;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor11;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView4";
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 25;
            selectionColor12.Color1 = System.Drawing.Color.LightCyan;
            selectionColor12.Color2 = System.Drawing.Color.LightCyan;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor12;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "COD_GESTIUNE";
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataSource = this.gESTIUNISETARIBindingSource;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DisplayMember = "DENUMIRE_GESTIUNE";
            this.cODGESTIUNEDataGridViewTextBoxColumn.DropDownWidth = 180;
            this.cODGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Gestiune";
            this.cODGESTIUNEDataGridViewTextBoxColumn.Name = "cODGESTIUNEDataGridViewTextBoxColumn";
            this.cODGESTIUNEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cODGESTIUNEDataGridViewTextBoxColumn.SelectItemOnMouseClick = true;
            this.cODGESTIUNEDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cODGESTIUNEDataGridViewTextBoxColumn.ValueMember = "COD_GESTIUNE";
            this.cODGESTIUNEDataGridViewTextBoxColumn.Width = 80;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "COD_GESTIUNE";
            this.Column2.HeaderText = "Cod";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dataGridViewTextBoxColumn2.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // gESTIUNISETARIBindingSource
            // 
            this.gESTIUNISETARIBindingSource.DataMember = "GESTIUNI_SETARI";
            this.gESTIUNISETARIBindingSource.DataSource = this.dS_Data;
            // 
            // dataGridViewScrollBarHelperColumn3
            // 
            this.dataGridViewScrollBarHelperColumn3.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn3.Name = "dataGridViewScrollBarHelperColumn3";
            this.dataGridViewScrollBarHelperColumn3.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn3.Width = 17;
            // 
            // tARIFESERVICIIBindingSource
            // 
            this.tARIFESERVICIIBindingSource.DataMember = "TARIFE_SERVICII";
            this.tARIFESERVICIIBindingSource.DataSource = this.dS_Hotel;
            // 
            // dS_Hotel
            // 
            this.dS_Hotel.DataSetName = "DS_Hotel";
            this.dS_Hotel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // extendedDataGridView3
            // 
            this.extendedDataGridView3.AllowUserToAddRows = false;
            this.extendedDataGridView3.AllowUserToDeleteRows = false;
            this.extendedDataGridView3.AllowUserToResizeRows = false;
            this.extendedDataGridView3.AutoGenerateColumns = false;
            this.extendedDataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.extendedDataGridView3.ColumnHeadersHeight = 20;
            this.extendedDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.dataGridViewTextBoxColumn6});
            this.extendedDataGridView3.ComputedColumns = new string[0];
            selectionColor13.Color1 = System.Drawing.Color.LightCyan;
            selectionColor13.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView3.CurrentCellSelectionColor = selectionColor13;
            this.extendedDataGridView3.DataSource = this.aRTICOLEGRUPEBindingSource;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView3.DefaultCellStyle = dataGridViewCellStyle15;
            selectionColor14.Color1 = System.Drawing.Color.White;
            selectionColor14.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView3.DrawColor = selectionColor14;
            this.extendedDataGridView3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView3.ForceSaveOnValidation = true;
            this.extendedDataGridView3.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView3.Name = "extendedDataGridView3";
            this.extendedDataGridView3.ReadOnly = true;
            this.extendedDataGridView3.RowHeadersVisible = false;
            this.extendedDataGridView3.RowHeadersWidth = 25;
            this.extendedDataGridView3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView3.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView3.RowTemplate.Height = 25;
            selectionColor15.Color1 = System.Drawing.Color.LightCyan;
            selectionColor15.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView3.SelectionColor = selectionColor15;
            this.extendedDataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView3.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView3.TabIndex = 0;
            this.extendedDataGridView3.UseScrollBarHelperColumn = true;
            this.extendedDataGridView3.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "COD";
            this.Column3.HeaderText = "Cod";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 60;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn6.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // aRTICOLEGRUPEBindingSource
            // 
            this.aRTICOLEGRUPEBindingSource.DataMember = "ARTICOLE_GRUPE";
            this.aRTICOLEGRUPEBindingSource.DataSource = this.dS_Data;
            // 
            // Form_TarifeServiciiIncluse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 292);
            this.Controls.Add(this.extendedDataGridView_Articole);
            this.Controls.Add(this.amsControlEx1);
            this.Name = "Form_TarifeServiciiIncluse";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servicii / persoana / nr nopti";
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Articole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRTICOLEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODGESTIUNEDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gESTIUNISETARIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARIFESERVICIIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Hotel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRTICOLEGRUPEBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ControlLibrary2005.UserControls.AMSControlEx amsControlEx1;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Articole;
        private PubLine.Datasets.DS_Hotel dS_Hotel;
        private System.Windows.Forms.BindingSource tARIFESERVICIIBindingSource;
        private PubLine.Datasets.DS_Data dS_Data;
        private System.Windows.Forms.BindingSource aRTICOLEBindingSource;
        private System.Windows.Forms.BindingSource aRTICOLEGRUPEBindingSource;
        private System.Windows.Forms.BindingSource gESTIUNISETARIBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx cODGRUPADataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE_GESTIUNE;
        private System.Windows.Forms.DataGridViewTextBoxColumn UM;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRET_TVA;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn COD;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx cODARTICOLDataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx dENUMIREARTICOLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cANTITATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENTIPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETTVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CONT_VEN;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx cODGESTIUNEDataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
    }
}
