namespace PubLine.Forms
{
    partial class Form_Specificatii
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            this.extendedDataGridView_Specificatii = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.useDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dENUMIREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.sPECIFICATIIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Data = new PubLine.Datasets.DS_Data();
            this.amsControlEx_Specificatii = new ControlLibrary2005.UserControls.AMSControlEx();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Specificatii)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sPECIFICATIIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // extendedDataGridView_Specificatii
            // 
            this.extendedDataGridView_Specificatii.AllowUserToAddRows = false;
            this.extendedDataGridView_Specificatii.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Specificatii.AutoGenerateColumns = false;
            this.extendedDataGridView_Specificatii.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Specificatii.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_Specificatii.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Specificatii.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.useDataGridViewCheckBoxColumn,
            this.dENUMIREDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Specificatii.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            selectionColor1.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.extendedDataGridView_Specificatii.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Specificatii.DataSource = this.sPECIFICATIIBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Specificatii.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView_Specificatii.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Specificatii.DrawColor = selectionColor2;
            this.extendedDataGridView_Specificatii.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Specificatii.ForceSaveOnValidation = true;
            this.extendedDataGridView_Specificatii.Location = new System.Drawing.Point(0, 26);
            this.extendedDataGridView_Specificatii.Name = "extendedDataGridView_Specificatii";
            this.extendedDataGridView_Specificatii.RowHeadersWidth = 15;
            this.extendedDataGridView_Specificatii.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Specificatii.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Specificatii.RowTemplate.Height = 25;
            this.extendedDataGridView_Specificatii.RowTemplate.ReadOnly = true;
            selectionColor3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            selectionColor3.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.extendedDataGridView_Specificatii.SelectionColor = selectionColor3;
            this.extendedDataGridView_Specificatii.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Specificatii.Size = new System.Drawing.Size(314, 372);
            this.extendedDataGridView_Specificatii.TabIndex = 0;
            this.extendedDataGridView_Specificatii.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Specificatii.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Specificatii_CellClick);
            // 
            // useDataGridViewCheckBoxColumn
            // 
            this.useDataGridViewCheckBoxColumn.DataPropertyName = "use";
            this.useDataGridViewCheckBoxColumn.HeaderText = "";
            this.useDataGridViewCheckBoxColumn.Name = "useDataGridViewCheckBoxColumn";
            this.useDataGridViewCheckBoxColumn.Width = 20;
            // 
            // dENUMIREDataGridViewTextBoxColumn
            // 
            this.dENUMIREDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.dENUMIREDataGridViewTextBoxColumn.Name = "dENUMIREDataGridViewTextBoxColumn";
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // sPECIFICATIIBindingSource
            // 
            this.sPECIFICATIIBindingSource.DataMember = "SPECIFICATII";
            this.sPECIFICATIIBindingSource.DataSource = this.dS_Data;
            // 
            // dS_Data
            // 
            this.dS_Data.DataSetName = "DS_Data";
            this.dS_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // amsControlEx_Specificatii
            // 
            this.amsControlEx_Specificatii.CanOverflow = false;
            this.amsControlEx_Specificatii.DATAGRID = this.extendedDataGridView_Specificatii;
            this.amsControlEx_Specificatii.DataGridViewExportToExcel = this.extendedDataGridView_Specificatii;
            this.amsControlEx_Specificatii.DataGridViewSearch = this.extendedDataGridView_Specificatii;
            this.amsControlEx_Specificatii.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx_Specificatii.Label.AutoSize = false;
            this.amsControlEx_Specificatii.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx_Specificatii.Label.Name = "toolStripLabel1";
            this.amsControlEx_Specificatii.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx_Specificatii.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx_Specificatii.Name = "amsControlEx_Specificatii";
            this.amsControlEx_Specificatii.ShowExportButton = false;
            this.amsControlEx_Specificatii.ShowSearchButton = false;
            this.amsControlEx_Specificatii.Size = new System.Drawing.Size(314, 26);
            this.amsControlEx_Specificatii.TabIndex = 1;
            this.amsControlEx_Specificatii.Text = "amsControlEx1";
            this.amsControlEx_Specificatii.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx_Specificatii_SaveData);
            this.amsControlEx_Specificatii.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx_Specificatii_GridButtonClick);
            // 
            // Form_Specificatii
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 398);
            this.Controls.Add(this.extendedDataGridView_Specificatii);
            this.Controls.Add(this.amsControlEx_Specificatii);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Specificatii";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Specificatii";
            this.Load += new System.EventHandler(this.Form_Specificatii_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Specificatii)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sPECIFICATIIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Specificatii;
        private ControlLibrary2005.UserControls.AMSControlEx amsControlEx_Specificatii;
        private Datasets.DS_Data dS_Data;
        private System.Windows.Forms.BindingSource sPECIFICATIIBindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn useDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
    }
}
