namespace BaseLine.Forms
{
    partial class Form_Grupe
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
            ControlLibrary2015.Datagrids.Classes.FooterRow headerRow1 = new ControlLibrary2015.Datagrids.Classes.FooterRow();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn1 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Grupe));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_OrdineAfisare = new System.Windows.Forms.Label();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.amsControlEx1 = new ControlLibrary2015.UserControlsOld.AMSControlEx_Old();
            this.extendedDataGridView_Grupe = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.gESTIUNISETARIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Data = new BaseLine.Datasets.DS_Data();
            this.bs_ArticoleGrupe = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_SetariSuplimentare = new ControlLibrary2015.ToolStripCustomItems.ToolStripButtonEx();
            this.toolStripButton_SincronizeazasDate = new ControlLibrary2015.ToolStripCustomItems.ToolStripButtonEx();
            this.extendedDataGridView4 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.extendedDataGridView5 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewMultiColumnComboboxEx1 = new ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx();
            this.dataGridViewButtonColumnEx1 = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.DENUMIRE_GESTIUNE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COD_GESTIUNE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.dataGridViewButtonColumnEx2 = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.lbl_NoData = new System.Windows.Forms.Label();
            this.dataGridViewEx2 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.extendedDataGridView6 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.extendedDataGridView3 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.extendedDataGridView2 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.cODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Imagine = new System.Windows.Forms.DataGridViewImageColumn();
            this.dENUMIREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codGestiune_DataGridViewMultiColumnComboboxEx = new ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx();
            this.Column_Specificatii = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.Column_UP = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.Column_DOWN = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.prioritate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Setari = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.amsControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Grupe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gESTIUNISETARIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_ArticoleGrupe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_OrdineAfisare
            // 
            this.lbl_OrdineAfisare.BackColor = System.Drawing.Color.Transparent;
            this.lbl_OrdineAfisare.Location = new System.Drawing.Point(683, 56);
            this.lbl_OrdineAfisare.Name = "lbl_OrdineAfisare";
            this.lbl_OrdineAfisare.Size = new System.Drawing.Size(63, 17);
            this.lbl_OrdineAfisare.TabIndex = 3;
            this.lbl_OrdineAfisare.Text = "Ordine afisare";
            // 
            // amsControlEx1
            // 
            this.amsControlEx1.AutoSize = false;
            this.amsControlEx1.BackColor = System.Drawing.Color.Transparent;
            this.amsControlEx1.CanOverflow = false;
            this.amsControlEx1.DATAGRID = this.extendedDataGridView_Grupe;
            this.amsControlEx1.DataGridView = this.extendedDataGridView_Grupe;
            this.amsControlEx1.DataGridViewExportToExcel = this.extendedDataGridView_Grupe;
            this.amsControlEx1.DataGridViewSearch = this.extendedDataGridView_Grupe;
            this.amsControlEx1.EnableAddButton = false;
            this.amsControlEx1.EnableDeleteButton = false;
            this.amsControlEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx1.HideDisabledButtons = true;
            this.amsControlEx1.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.amsControlEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton_SetariSuplimentare,
            this.toolStripButton_SincronizeazasDate});
            this.amsControlEx1.Label.AutoSize = false;
            this.amsControlEx1.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx1.Label.Name = "toolStripLabel1";
            this.amsControlEx1.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx1.Location = new System.Drawing.Point(1, 33);
            this.amsControlEx1.Name = "amsControlEx1";
            this.amsControlEx1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.amsControlEx1.Settings = this.extendedDataGridView_Grupe.Settings;
            this.amsControlEx1.ShowSearchButton = false;
            this.amsControlEx1.Size = new System.Drawing.Size(762, 40);
            this.amsControlEx1.TabIndex = 1;
            this.amsControlEx1.Text = "amsControlEx1";
            this.amsControlEx1.GridButtonClick += new ControlLibrary2015.UserControlsOld.ButtonClickEventHandler(this.amsControlEx1_GridButtonClick);
            this.amsControlEx1.SaveData += new ControlLibrary2015.UserControlsOld.SaveDataEventHandler(this.amsControlEx1_SaveData);
            // 
            // extendedDataGridView_Grupe
            // 
            this.extendedDataGridView_Grupe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView_Grupe.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.extendedDataGridView_Grupe.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView_Grupe.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.Color.WhiteSmoke;
            this.extendedDataGridView_Grupe.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView_Grupe.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView_Grupe.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView_Grupe.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView_Grupe.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Grupe.ColumnHeadersHeight = 30;
            this.extendedDataGridView_Grupe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_Grupe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn,
            this.Column_Imagine,
            this.dENUMIREDataGridViewTextBoxColumn,
            this.codGestiune_DataGridViewMultiColumnComboboxEx,
            this.Column_Specificatii,
            this.Column_UP,
            this.Column_DOWN,
            this.prioritate,
            this.Column_Setari,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Grupe.DataSource = this.bs_ArticoleGrupe;
            this.extendedDataGridView_Grupe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_Grupe.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            computedColumn1.CustomControl = this.lbl_OrdineAfisare;
            computedColumn1.DataGridColumn = "Column_UP";
            computedColumn1.DataGridSpanColumn = "Column_DOWN";
            computedColumn1.FooterRow = headerRow1;
            computedColumn1.Name = "ComputedColumn1";
            computedColumn1.TextBox = null;
            headerRow1.Columns.Add(computedColumn1);
            headerRow1.Name = "HeaderRow1";
            this.extendedDataGridView_Grupe.HeaderRows.Add(headerRow1);
            this.extendedDataGridView_Grupe.Location = new System.Drawing.Point(1, 73);
            this.extendedDataGridView_Grupe.Margin = new System.Windows.Forms.Padding(1, 1, 1, 23);
            this.extendedDataGridView_Grupe.Name = "extendedDataGridView_Grupe";
            this.extendedDataGridView_Grupe.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.extendedDataGridView_Grupe.RowHeadersVisible = false;
            this.extendedDataGridView_Grupe.RowTemplateEx.Height = 40;
            this.extendedDataGridView_Grupe.RowTemplateEx.ReadOnly = true;
            this.extendedDataGridView_Grupe.Settings.ExportSettings.ExportColumns.Add("COD");
            this.extendedDataGridView_Grupe.Settings.ExportSettings.ExportColumns.Add("DENUMIRE");
            this.extendedDataGridView_Grupe.Settings.ExportSettings.ExportColumns.Add("COD_GESTIUNE");
            this.extendedDataGridView_Grupe.Size = new System.Drawing.Size(762, 398);
            this.extendedDataGridView_Grupe.TabIndex = 2;
            this.extendedDataGridView_Grupe.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Grupe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Grupe_CellClick);
            this.extendedDataGridView_Grupe.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.extendedDataGridView_Grupe_CellFormatting);
            // 
            // gESTIUNISETARIBindingSource
            // 
            this.gESTIUNISETARIBindingSource.DataMember = "GESTIUNI_SETARI";
            this.gESTIUNISETARIBindingSource.DataSource = this.ds_Data;
            // 
            // ds_Data
            // 
            this.ds_Data.DataSetName = "DS_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs_ArticoleGrupe
            // 
            this.bs_ArticoleGrupe.DataMember = "ARTICOLE_GRUPE";
            this.bs_ArticoleGrupe.DataSource = this.ds_Data;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(20, 40);
            // 
            // toolStripButton_SetariSuplimentare
            // 
            this.toolStripButton_SetariSuplimentare.Font = new System.Drawing.Font("Arial", 9F);
            this.toolStripButton_SetariSuplimentare.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_SetariSuplimentare.Image")));
            this.toolStripButton_SetariSuplimentare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SetariSuplimentare.Name = "toolStripButton_SetariSuplimentare";
            this.toolStripButton_SetariSuplimentare.Size = new System.Drawing.Size(137, 37);
            this.toolStripButton_SetariSuplimentare.SVGImage.SVGPath = "BaseLine.Resources.SVG._4_1___Configurare_program_v2.svg";
            this.toolStripButton_SetariSuplimentare.Text = "Setari suplimentare";
            this.toolStripButton_SetariSuplimentare.Visible = false;
            this.toolStripButton_SetariSuplimentare.Click += new System.EventHandler(this.toolStripButton_SetariSuplimentare_Click);
            // 
            // toolStripButton_SincronizeazasDate
            // 
            this.toolStripButton_SincronizeazasDate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_SincronizeazasDate.Image")));
            this.toolStripButton_SincronizeazasDate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_SincronizeazasDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_SincronizeazasDate.Name = "toolStripButton_SincronizeazasDate";
            this.toolStripButton_SincronizeazasDate.Size = new System.Drawing.Size(126, 37);
            this.toolStripButton_SincronizeazasDate.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.toolStripButton_SincronizeazasDate.SVGImage.SVGPath = "BaseLine.Resources.SVG.sincronizare.svg";
            this.toolStripButton_SincronizeazasDate.Text = "Sincronizeaza date";
            this.toolStripButton_SincronizeazasDate.Click += new System.EventHandler(this.toolStripButton_SincronizeazasDate_Click);
            // 
            // extendedDataGridView4
            // 
            this.extendedDataGridView4.AllwaysPositionOnLastRow = false;
            this.extendedDataGridView4.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView4.DefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView4.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView4.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView4.LookAndFeel.CurrentCellColor = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView4.Name = "extendedDataGridView4";
            this.extendedDataGridView4.ReadOnly = true;
            this.extendedDataGridView4.RowHeadersVisible = false;
            this.extendedDataGridView4.RowHeadersWidth = 25;
            this.extendedDataGridView4.RowTemplateEx.Height = 20;
            this.extendedDataGridView4.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView4.TabIndex = 0;
            this.extendedDataGridView4.Visible = false;
            // 
            // extendedDataGridView5
            // 
            this.extendedDataGridView5.AllwaysPositionOnLastRow = false;
            this.extendedDataGridView5.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView5.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView5.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView5.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView5.LookAndFeel.CurrentCellColor = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView5.Name = "extendedDataGridView5";
            this.extendedDataGridView5.ReadOnly = true;
            this.extendedDataGridView5.RowHeadersVisible = false;
            this.extendedDataGridView5.RowHeadersWidth = 25;
            this.extendedDataGridView5.RowTemplateEx.Height = 20;
            this.extendedDataGridView5.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView5.TabIndex = 0;
            this.extendedDataGridView5.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dataGridViewTextBoxColumn1.HeaderText = "Gestiune";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn2.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewMultiColumnComboboxEx1
            // 
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.Name = "dataGridViewEx3";
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.ReadOnly = true;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.RowHeadersVisible = false;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.RowHeadersWidth = 25;
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.Size = new System.Drawing.Size(240, 150);
            this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox.TabIndex = 0;
            this.dataGridViewMultiColumnComboboxEx1.DataPropertyName = "COD_GESTIUNE";
            this.dataGridViewMultiColumnComboboxEx1.DisplayMember = "DENUMIRE_GESTIUNE";
            this.dataGridViewMultiColumnComboboxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dataGridViewMultiColumnComboboxEx1.HeaderText = "Gestiune implicita";
            this.dataGridViewMultiColumnComboboxEx1.Name = "dataGridViewMultiColumnComboboxEx1";
            this.dataGridViewMultiColumnComboboxEx1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMultiColumnComboboxEx1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewMultiColumnComboboxEx1.ValueMember = "COD_GESTIUNE";
            this.dataGridViewMultiColumnComboboxEx1.Width = 130;
            // 
            // dataGridViewButtonColumnEx1
            // 
            this.dataGridViewButtonColumnEx1.DataPropertyName = "COD";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumnEx1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewButtonColumnEx1.DrawTextWhenHideButton = true;
            this.dataGridViewButtonColumnEx1.HeaderText = "Specificatii";
            this.dataGridViewButtonColumnEx1.HideButton = true;
            this.dataGridViewButtonColumnEx1.Name = "dataGridViewButtonColumnEx1";
            this.dataGridViewButtonColumnEx1.ReadOnly = true;
            this.dataGridViewButtonColumnEx1.Text = "Specificatii";
            this.dataGridViewButtonColumnEx1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumnEx1.Width = 80;
            // 
            // DENUMIRE_GESTIUNE
            // 
            this.DENUMIRE_GESTIUNE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DENUMIRE_GESTIUNE.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.DENUMIRE_GESTIUNE.HeaderText = "Denumire";
            this.DENUMIRE_GESTIUNE.MinimumWidth = 100;
            this.DENUMIRE_GESTIUNE.Name = "DENUMIRE_GESTIUNE";
            this.DENUMIRE_GESTIUNE.ReadOnly = true;
            // 
            // COD_GESTIUNE
            // 
            this.COD_GESTIUNE.DataPropertyName = "COD_GESTIUNE";
            this.COD_GESTIUNE.HeaderText = "Cod";
            this.COD_GESTIUNE.Name = "COD_GESTIUNE";
            this.COD_GESTIUNE.ReadOnly = true;
            this.COD_GESTIUNE.Width = 60;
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
            // dataGridViewButtonColumnEx2
            // 
            this.dataGridViewButtonColumnEx2.HeaderText = "Column1";
            this.dataGridViewButtonColumnEx2.Name = "dataGridViewButtonColumnEx2";
            // 
            // lbl_NoData
            // 
            this.lbl_NoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_NoData.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NoData.Location = new System.Drawing.Point(1, 33);
            this.lbl_NoData.Name = "lbl_NoData";
            this.lbl_NoData.Size = new System.Drawing.Size(762, 438);
            this.lbl_NoData.TabIndex = 5;
            this.lbl_NoData.Text = "Nu exista grupe configurate. Pentru a adauga grupe accesati programul SAGA si apoi apasati pe butonul Sincronizeaza date.";
            this.lbl_NoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewEx2
            // 
            this.dataGridViewEx2.AllwaysPositionOnLastRow = false;
            this.dataGridViewEx2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewEx2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewEx2.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewEx2.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridViewEx2.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataGridViewEx2.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridViewEx2.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridViewEx2.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewEx2.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEx2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx2.DataSource = this.gESTIUNISETARIBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewEx2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewEx2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewEx2.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewEx2.Name = "dataGridViewEx2";
            this.dataGridViewEx2.ReadOnly = true;
            this.dataGridViewEx2.RowHeadersVisible = false;
            this.dataGridViewEx2.RowHeadersWidth = 25;
            this.dataGridViewEx2.Size = new System.Drawing.Size(240, 150);
            this.dataGridViewEx2.TabIndex = 0;
            this.dataGridViewEx2.Visible = false;
            // 
            // extendedDataGridView6
            // 
            this.extendedDataGridView6.AllwaysPositionOnLastRow = false;
            this.extendedDataGridView6.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView6.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView6.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView6.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView6.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView6.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView6.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView6.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView6.DataSource = this.gESTIUNISETARIBindingSource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView6.DefaultCellStyle = dataGridViewCellStyle6;
            this.extendedDataGridView6.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView6.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView6.LookAndFeel.CurrentCellColor = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView6.Name = "extendedDataGridView6";
            this.extendedDataGridView6.ReadOnly = true;
            this.extendedDataGridView6.RowHeadersVisible = false;
            this.extendedDataGridView6.RowHeadersWidth = 25;
            this.extendedDataGridView6.RowTemplateEx.Height = 20;
            this.extendedDataGridView6.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView6.TabIndex = 0;
            this.extendedDataGridView6.Visible = false;
            // 
            // extendedDataGridView3
            // 
            this.extendedDataGridView3.AllwaysPositionOnLastRow = false;
            this.extendedDataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView3.DataSource = this.gESTIUNISETARIBindingSource;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView3.DefaultCellStyle = dataGridViewCellStyle7;
            this.extendedDataGridView3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView3.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView3.LookAndFeel.CurrentCellColor = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView3.Name = "extendedDataGridView3";
            this.extendedDataGridView3.ReadOnly = true;
            this.extendedDataGridView3.RowHeadersVisible = false;
            this.extendedDataGridView3.RowHeadersWidth = 25;
            this.extendedDataGridView3.RowTemplateEx.Height = 20;
            this.extendedDataGridView3.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView3.TabIndex = 0;
            this.extendedDataGridView3.Visible = false;
            // 
            // extendedDataGridView2
            // 
            this.extendedDataGridView2.AllwaysPositionOnLastRow = false;
            this.extendedDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView2.DataSource = this.gESTIUNISETARIBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView2.DefaultCellStyle = dataGridViewCellStyle8;
            this.extendedDataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView2.LookAndFeel.CurrentCellColor = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView2.Name = "extendedDataGridView2";
            this.extendedDataGridView2.ReadOnly = true;
            this.extendedDataGridView2.RowHeadersVisible = false;
            this.extendedDataGridView2.RowHeadersWidth = 25;
            this.extendedDataGridView2.RowTemplateEx.Height = 20;
            this.extendedDataGridView2.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView2.TabIndex = 0;
            this.extendedDataGridView2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dataGridViewTextBoxColumn3.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "COD_GESTIUNE";
            this.Column1.HeaderText = "Cod";
            this.Column1.MinimumWidth = 80;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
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
            // cODDataGridViewTextBoxColumn
            // 
            this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            this.cODDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn.Width = 60;
            // 
            // Column_Imagine
            // 
            this.Column_Imagine.DataPropertyName = "imagine";
            this.Column_Imagine.HeaderText = "Imagine";
            this.Column_Imagine.Name = "Column_Imagine";
            this.Column_Imagine.Width = 80;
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
            // codGestiune_DataGridViewMultiColumnComboboxEx
            // 
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ColumnHeadersVisible = false;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.Column1,
            this.dataGridViewScrollBarHelperColumn3});
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.DataSource = this.gESTIUNISETARIBindingSource;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.DefaultCellStyle = dataGridViewCellStyle9;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.Location = new System.Drawing.Point(0, 0);
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.Name = "dataGridViewEx1";
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.ReadOnly = true;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.RowHeadersVisible = false;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.RowHeadersWidth = 25;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.RowTemplateEx.Height = 30;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.Size = new System.Drawing.Size(240, 150);
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.TabIndex = 0;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox.Visible = false;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataPropertyName = "COD_GESTIUNE";
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DataSource = this.gESTIUNISETARIBindingSource;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DisplayMember = "DENUMIRE_GESTIUNE";
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.DropDownWidth = 200;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.HeaderText = "Gestiune implicita";
            this.codGestiune_DataGridViewMultiColumnComboboxEx.Name = "codGestiune_DataGridViewMultiColumnComboboxEx";
            this.codGestiune_DataGridViewMultiColumnComboboxEx.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.codGestiune_DataGridViewMultiColumnComboboxEx.ValueMember = "COD_GESTIUNE";
            this.codGestiune_DataGridViewMultiColumnComboboxEx.Width = 130;
            // 
            // Column_Specificatii
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Specificatii.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_Specificatii.DrawTextWhenHideButton = true;
            this.Column_Specificatii.HeaderText = "Specificatii";
            this.Column_Specificatii.Name = "Column_Specificatii";
            this.Column_Specificatii.Text = "Specificatii";
            this.Column_Specificatii.Width = 80;
            // 
            // Column_UP
            // 
            this.Column_UP.HeaderText = "";
            this.Column_UP.Name = "Column_UP";
            this.Column_UP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_UP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_UP.Text = "sus";
            this.Column_UP.UseColumnTextForButtonValue = true;
            this.Column_UP.Width = 40;
            // 
            // Column_DOWN
            // 
            this.Column_DOWN.HeaderText = "";
            this.Column_DOWN.Name = "Column_DOWN";
            this.Column_DOWN.Text = "jos";
            this.Column_DOWN.UseColumnTextForButtonValue = true;
            this.Column_DOWN.Width = 40;
            // 
            // prioritate
            // 
            this.prioritate.DataPropertyName = "prioritate";
            this.prioritate.HeaderText = "Prioritate";
            this.prioritate.MinimumWidth = 80;
            this.prioritate.Name = "prioritate";
            this.prioritate.Visible = false;
            this.prioritate.Width = 80;
            // 
            // Column_Setari
            // 
            this.Column_Setari.HeaderText = "";
            this.Column_Setari.Name = "Column_Setari";
            this.Column_Setari.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Setari.Visible = false;
            this.Column_Setari.Width = 40;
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
            // Form_Grupe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 472);
            this.Controls.Add(this.lbl_OrdineAfisare);
            this.Controls.Add(this.extendedDataGridView_Grupe);
            this.Controls.Add(this.amsControlEx1);
            this.Controls.Add(this.lbl_NoData);
            this.helpProvider.SetHelpKeyword(this, "490");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Grupe";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowIcon = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.SVGIcon.SVGPath = "BaseLine.Resources.SVG._1_8___Grupe_v2.svg";
            this.Text = "Grupe";
            this.Load += new System.EventHandler(this.Form_Grupe_Load);
            this.Controls.SetChildIndex(this.lbl_NoData, 0);
            this.Controls.SetChildIndex(this.amsControlEx1, 0);
            this.Controls.SetChildIndex(this.extendedDataGridView_Grupe, 0);
            this.Controls.SetChildIndex(this.lbl_OrdineAfisare, 0);
            this.amsControlEx1.ResumeLayout(false);
            this.amsControlEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Grupe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gESTIUNISETARIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_ArticoleGrupe)).EndInit();
            // Mono keeps an unsortable list until EndInit binds the data source, and Sort throws on it.
            this.bs_ArticoleGrupe.Sort = "prioritate";
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMultiColumnComboboxEx1.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codGestiune_DataGridViewMultiColumnComboboxEx.DataGridViewComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        private BaseLine.Datasets.DS_Data ds_Data;
        private System.Windows.Forms.BindingSource bs_ArticoleGrupe;
        private System.Windows.Forms.BindingSource gESTIUNISETARIBindingSource;
        private ControlLibrary2015.UserControlsOld.AMSControlEx_Old amsControlEx1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE_GESTIUNE;
        private System.Windows.Forms.DataGridViewTextBoxColumn COD_GESTIUNE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx dataGridViewMultiColumnComboboxEx1;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx dataGridViewButtonColumnEx1;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx dataGridViewButtonColumnEx2;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView4;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView5;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView3;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView2;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView6;
        public ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_Grupe;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.Label lbl_OrdineAfisare;
        private ControlLibrary2015.ToolStripCustomItems.ToolStripButtonEx toolStripButton_SincronizeazasDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Label lbl_NoData;
        private ControlLibrary2015.ToolStripCustomItems.ToolStripButtonEx toolStripButton_SetariSuplimentare;
        private ControlLibrary2015.Datagrids.DataGridViewEx dataGridViewEx2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn Column_Imagine;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx codGestiune_DataGridViewMultiColumnComboboxEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx Column_Specificatii;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx Column_UP;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx Column_DOWN;
        private System.Windows.Forms.DataGridViewTextBoxColumn prioritate;
        private System.Windows.Forms.DataGridViewImageColumn Column_Setari;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
    }
}
