namespace PubLine.Forms
{
    partial class Form_BlocheazaCamera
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BlocheazaCamera));
            this.amsControlEx_Blocari = new ControlLibrary2005.UserControls.AMSControlEx();
            this.extendedDataGridView_Blocari = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.dATAIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATASFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eXPLICATIEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cAMEREBLOCATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Hotel = new PubLine.Datasets.DS_Hotel();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Blocari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAMEREBLOCATEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Hotel)).BeginInit();
            this.SuspendLayout();
            // 
            // amsControlEx_Blocari
            // 
            this.amsControlEx_Blocari.CanOverflow = false;
            this.amsControlEx_Blocari.DATAGRID = this.extendedDataGridView_Blocari;
            this.amsControlEx_Blocari.DataGridViewExportToExcel = this.extendedDataGridView_Blocari;
            this.amsControlEx_Blocari.DataGridViewSearch = this.extendedDataGridView_Blocari;
            this.amsControlEx_Blocari.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            // 
            // 
            // 
            this.amsControlEx_Blocari.Label.AutoSize = false;
            this.amsControlEx_Blocari.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx_Blocari.Label.Name = "toolStripLabel1";
            this.amsControlEx_Blocari.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx_Blocari.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx_Blocari.Name = "amsControlEx_Blocari";
            this.amsControlEx_Blocari.Settings = this.extendedDataGridView_Blocari.Settings;
            this.amsControlEx_Blocari.ShowSearchButton = false;
            this.amsControlEx_Blocari.Size = new System.Drawing.Size(534, 26);
            this.amsControlEx_Blocari.TabIndex = 0;
            this.amsControlEx_Blocari.Text = "amsControlEx1";
            this.amsControlEx_Blocari.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx_Blocari_GridButtonClick);
            this.amsControlEx_Blocari.ValidatingRow += new ControlLibrary2005.UserControls.ValidatingRowEventHandler(this.amsControlEx_Blocari_ValidatingRow);
            this.amsControlEx_Blocari.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx_Blocari_SaveData);
            // 
            // extendedDataGridView_Blocari
            // 
            this.extendedDataGridView_Blocari.AllowUserToAddRows = false;
            this.extendedDataGridView_Blocari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Blocari.AutoGenerateColumns = false;
            this.extendedDataGridView_Blocari.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Blocari.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_Blocari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Blocari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dATAIDataGridViewTextBoxColumn,
            this.dATASFDataGridViewTextBoxColumn,
            this.eXPLICATIEDataGridViewTextBoxColumn});
            this.extendedDataGridView_Blocari.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Blocari.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Blocari.DataSource = this.cAMEREBLOCATEBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Blocari.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView_Blocari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_Blocari.DrawColor = selectionColor2;
            this.extendedDataGridView_Blocari.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Blocari.ForceSaveOnValidation = true;
            this.extendedDataGridView_Blocari.Location = new System.Drawing.Point(0, 26);
            this.extendedDataGridView_Blocari.Name = "extendedDataGridView_Blocari";
            this.extendedDataGridView_Blocari.ParentForm = this;
            this.extendedDataGridView_Blocari.RowHeadersWidth = 15;
            this.extendedDataGridView_Blocari.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Blocari.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Blocari.RowTemplate.Height = 25;
            this.extendedDataGridView_Blocari.RowTemplate.ReadOnly = true;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Blocari.SelectionColor = selectionColor3;
            this.extendedDataGridView_Blocari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Blocari.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.extendedDataGridView_Blocari.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Blocari.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Blocari.Size = new System.Drawing.Size(534, 323);
            this.extendedDataGridView_Blocari.TabIndex = 1;
            this.extendedDataGridView_Blocari.UseScrollBarHelperColumn = true;
            // 
            // dATAIDataGridViewTextBoxColumn
            // 
            this.dATAIDataGridViewTextBoxColumn.DataPropertyName = "DATA_I";
            this.dATAIDataGridViewTextBoxColumn.HeaderText = "Data i.";
            this.dATAIDataGridViewTextBoxColumn.Name = "dATAIDataGridViewTextBoxColumn";
            // 
            // dATASFDataGridViewTextBoxColumn
            // 
            this.dATASFDataGridViewTextBoxColumn.DataPropertyName = "DATA_SF";
            this.dATASFDataGridViewTextBoxColumn.HeaderText = "Data sf.";
            this.dATASFDataGridViewTextBoxColumn.Name = "dATASFDataGridViewTextBoxColumn";
            // 
            // eXPLICATIEDataGridViewTextBoxColumn
            // 
            this.eXPLICATIEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.eXPLICATIEDataGridViewTextBoxColumn.DataPropertyName = "EXPLICATIE";
            this.eXPLICATIEDataGridViewTextBoxColumn.HeaderText = "Explicatie";
            this.eXPLICATIEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.eXPLICATIEDataGridViewTextBoxColumn.Name = "eXPLICATIEDataGridViewTextBoxColumn";
            // 
            // cAMEREBLOCATEBindingSource
            // 
            this.cAMEREBLOCATEBindingSource.DataMember = "CAMERE_BLOCATE";
            this.cAMEREBLOCATEBindingSource.DataSource = this.ds_Hotel;
            // 
            // ds_Hotel
            // 
            this.ds_Hotel.DataSetName = "DS_Hotel";
            this.ds_Hotel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_BlocheazaCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 349);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.Add(this.extendedDataGridView_Blocari);
            this.Controls.Add(this.amsControlEx_Blocari);
            this.Name = "Form_BlocheazaCamera";
            this.Text = "Blocare camera";
            this.Load += new System.EventHandler(this.Form_BlocheazaCamera_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Blocari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cAMEREBLOCATEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Hotel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibrary2005.UserControls.AMSControlEx amsControlEx_Blocari;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Blocari;
        private Datasets.DS_Hotel ds_Hotel;
        private System.Windows.Forms.BindingSource cAMEREBLOCATEBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATAIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATASFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eXPLICATIEDataGridViewTextBoxColumn;
    }
}
