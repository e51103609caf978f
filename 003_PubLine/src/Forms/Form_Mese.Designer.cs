namespace PubLine.Forms
{
    partial class Form_Mese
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Mese));
            this.extendedDataGridView_Mese = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.cODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nRSCAUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cODLOCATIEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.locatiiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Data = new PubLine.Datasets.DS_Data();
            this.Column_Ospatari = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.meseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.amsControlEx1 = new ControlLibrary2005.UserControls.AMSControlEx();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Mese)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locatiiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meseBindingSource)).BeginInit();
            this.amsControlEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // extendedDataGridView_Mese
            // 
            this.extendedDataGridView_Mese.AllowUserToAddRows = false;
            this.extendedDataGridView_Mese.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Mese.AutoGenerateColumns = false;
            this.extendedDataGridView_Mese.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Mese.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_Mese.ColumnHeadersHeight = 20;
            this.extendedDataGridView_Mese.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_Mese.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn,
            this.denumireDataGridViewTextBoxColumn,
            this.nRSCAUNEDataGridViewTextBoxColumn,
            this.cODLOCATIEDataGridViewTextBoxColumn,
            this.Column_Ospatari,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Mese.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Mese.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Mese.DataSource = this.meseBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Mese.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView_Mese.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Mese.DrawColor = selectionColor2;
            this.extendedDataGridView_Mese.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Mese.ForceSaveOnValidation = true;
            this.extendedDataGridView_Mese.Location = new System.Drawing.Point(0, 26);
            this.extendedDataGridView_Mese.Name = "extendedDataGridView_Mese";
            this.extendedDataGridView_Mese.ParentForm = this;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Mese.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.extendedDataGridView_Mese.RowHeadersWidth = 25;
            this.extendedDataGridView_Mese.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Mese.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.extendedDataGridView_Mese.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Mese.RowTemplate.Height = 25;
            this.extendedDataGridView_Mese.RowTemplate.ReadOnly = true;
            this.extendedDataGridView_Mese.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Mese.SelectionColor = selectionColor3;
            this.extendedDataGridView_Mese.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Mese.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.extendedDataGridView_Mese.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Mese.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Mese.Size = new System.Drawing.Size(480, 255);
            this.extendedDataGridView_Mese.TabIndex = 0;
            this.extendedDataGridView_Mese.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Mese.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView1_CellContentClick);
            // 
            // cODDataGridViewTextBoxColumn
            // 
            this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            this.cODDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn.Width = 40;
            // 
            // denumireDataGridViewTextBoxColumn
            // 
            this.denumireDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumireDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
            this.denumireDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.denumireDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.denumireDataGridViewTextBoxColumn.Name = "denumireDataGridViewTextBoxColumn";
            // 
            // nRSCAUNEDataGridViewTextBoxColumn
            // 
            this.nRSCAUNEDataGridViewTextBoxColumn.DataPropertyName = "NR_SCAUNE";
            this.nRSCAUNEDataGridViewTextBoxColumn.HeaderText = "Nr. scaune";
            this.nRSCAUNEDataGridViewTextBoxColumn.Name = "nRSCAUNEDataGridViewTextBoxColumn";
            this.nRSCAUNEDataGridViewTextBoxColumn.Width = 65;
            // 
            // cODLOCATIEDataGridViewTextBoxColumn
            // 
            this.cODLOCATIEDataGridViewTextBoxColumn.DataPropertyName = "COD_LOCATIE";
            this.cODLOCATIEDataGridViewTextBoxColumn.DataSource = this.locatiiBindingSource;
            this.cODLOCATIEDataGridViewTextBoxColumn.DisplayMember = "NUME";
            this.cODLOCATIEDataGridViewTextBoxColumn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.cODLOCATIEDataGridViewTextBoxColumn.HeaderText = "Locatie";
            this.cODLOCATIEDataGridViewTextBoxColumn.Name = "cODLOCATIEDataGridViewTextBoxColumn";
            this.cODLOCATIEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cODLOCATIEDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cODLOCATIEDataGridViewTextBoxColumn.ValueMember = "COD";
            this.cODLOCATIEDataGridViewTextBoxColumn.Width = 110;
            // 
            // locatiiBindingSource
            // 
            this.locatiiBindingSource.DataMember = "LOCATII";
            this.locatiiBindingSource.DataSource = this.ds_Data;
            // 
            // ds_Data
            // 
            this.ds_Data.DataSetName = "ds_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Column_Ospatari
            // 
            this.Column_Ospatari.HeaderText = "Ospatari";
            this.Column_Ospatari.Name = "Column_Ospatari";
            this.Column_Ospatari.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_Ospatari.Text = "...";
            this.Column_Ospatari.UseColumnTextForButtonValue = true;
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
            // meseBindingSource
            // 
            this.meseBindingSource.DataMember = "MESE";
            this.meseBindingSource.DataSource = this.ds_Data;
            // 
            // amsControlEx1
            // 
            this.amsControlEx1.CanOverflow = false;
            this.amsControlEx1.DATAGRID = this.extendedDataGridView_Mese;
            this.amsControlEx1.DataGridViewExportToExcel = this.extendedDataGridView_Mese;
            this.amsControlEx1.DataGridViewSearch = this.extendedDataGridView_Mese;
            this.amsControlEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.amsControlEx1.Label.AutoSize = false;
            this.amsControlEx1.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx1.Label.Name = "toolStripLabel1";
            this.amsControlEx1.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx1.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx1.Name = "amsControlEx1";
            this.amsControlEx1.ShowSearchButton = false;
            this.amsControlEx1.Size = new System.Drawing.Size(480, 26);
            this.amsControlEx1.TabIndex = 1;
            this.amsControlEx1.Text = "amsControlEx1";
            this.amsControlEx1.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx1_GridButtonClick);
            this.amsControlEx1.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx1_SaveData);
            this.amsControlEx1.CustomDeleteMessage += new ControlLibrary2005.UserControls.CustomDeleteMessageEventHandler(this.amsControlEx1_CustomDeleteMessage);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(93, 23);
            this.toolStripButton2.Text = "Aranjeaza mese";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // Form_Mese
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 281);
            this.Controls.Add(this.extendedDataGridView_Mese);
            this.Controls.Add(this.amsControlEx1);
            this.helpProvider.SetHelpKeyword(this, "330");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Mese";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mese";
            this.Load += new System.EventHandler(this.Form_Mese_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Mese)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locatiiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meseBindingSource)).EndInit();
            this.amsControlEx1.ResumeLayout(false);
            this.amsControlEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Mese;
        private ControlLibrary2005.UserControls.AMSControlEx amsControlEx1;
        private PubLine.Datasets.DS_Data ds_Data;
        private System.Windows.Forms.BindingSource meseBindingSource;
        private System.Windows.Forms.BindingSource locatiiBindingSource;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nRSCAUNEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn cODLOCATIEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Ospatari;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
    }
}
