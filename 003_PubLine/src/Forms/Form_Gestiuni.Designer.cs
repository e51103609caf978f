namespace PubLine.Forms
{
    partial class Form_Gestiuni
    {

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
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Gestiuni));
            this.extendedDataGridView_Gestiuni = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.cODGESTIUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENUMIRE_GESTIUNE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iMPRIMANTADataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BLOCAT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.gESTIUNISETARIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Data = new PubLine.Datasets.DS_Data();
            this.amsControlEx1 = new ControlLibrary2005.UserControls.AMSControlEx();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Gestiuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gESTIUNISETARIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // extendedDataGridView_Gestiuni
            // 
            this.extendedDataGridView_Gestiuni.AllowUserToAddRows = false;
            this.extendedDataGridView_Gestiuni.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Gestiuni.AutoGenerateColumns = false;
            this.extendedDataGridView_Gestiuni.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Gestiuni.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_Gestiuni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Gestiuni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODGESTIUNEDataGridViewTextBoxColumn,
            this.DENUMIRE_GESTIUNE,
            this.iMPRIMANTADataGridViewTextBoxColumn,
            this.BLOCAT,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Gestiuni.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Gestiuni.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Gestiuni.DataSource = this.gESTIUNISETARIBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Gestiuni.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView_Gestiuni.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Gestiuni.DrawColor = selectionColor2;
            this.extendedDataGridView_Gestiuni.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Gestiuni.EliminateEmptySpaces = true;
            this.extendedDataGridView_Gestiuni.ForceSaveOnValidation = true;
            this.extendedDataGridView_Gestiuni.Location = new System.Drawing.Point(0, 26);
            this.extendedDataGridView_Gestiuni.Name = "extendedDataGridView_Gestiuni";
            this.extendedDataGridView_Gestiuni.ParentForm = this;
            this.extendedDataGridView_Gestiuni.RowHeadersWidth = 15;
            this.extendedDataGridView_Gestiuni.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Gestiuni.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.extendedDataGridView_Gestiuni.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Gestiuni.RowTemplate.Height = 25;
            this.extendedDataGridView_Gestiuni.RowTemplate.ReadOnly = true;
            this.extendedDataGridView_Gestiuni.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Gestiuni.SelectionColor = selectionColor3;
            this.extendedDataGridView_Gestiuni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Gestiuni.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
            this.extendedDataGridView_Gestiuni.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Gestiuni.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Gestiuni.Size = new System.Drawing.Size(455, 314);
            this.extendedDataGridView_Gestiuni.TabIndex = 0;
            this.extendedDataGridView_Gestiuni.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Gestiuni.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Gestiuni_RequestCustomColor);
            this.extendedDataGridView_Gestiuni.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.extendedDataGridView1_EditingControlShowing);
            // 
            // cODGESTIUNEDataGridViewTextBoxColumn
            // 
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "COD_GESTIUNE";
            this.cODGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODGESTIUNEDataGridViewTextBoxColumn.Name = "cODGESTIUNEDataGridViewTextBoxColumn";
            this.cODGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODGESTIUNEDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cODGESTIUNEDataGridViewTextBoxColumn.Width = 60;
            // 
            // DENUMIRE_GESTIUNE
            // 
            this.DENUMIRE_GESTIUNE.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.DENUMIRE_GESTIUNE.HeaderText = "Denumire";
            this.DENUMIRE_GESTIUNE.Name = "DENUMIRE_GESTIUNE";
            this.DENUMIRE_GESTIUNE.ReadOnly = true;
            this.DENUMIRE_GESTIUNE.Width = 120;
            // 
            // iMPRIMANTADataGridViewTextBoxColumn
            // 
            this.iMPRIMANTADataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox
            // 
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersVisible = false;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.LightCyan;
            selectionColor4.Color2 = System.Drawing.Color.LightCyan;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor4;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle4;
            selectionColor5.Color1 = System.Drawing.Color.White;
            selectionColor5.Color2 = System.Drawing.Color.White;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor5;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.MultiSelect = false;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView1";
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.ParentForm = null;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 20;
            selectionColor6.Color1 = System.Drawing.Color.LightCyan;
            selectionColor6.Color2 = System.Drawing.Color.LightCyan;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor6;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.iMPRIMANTADataGridViewTextBoxColumn.DataPropertyName = "IMPRIMANTA";
            this.iMPRIMANTADataGridViewTextBoxColumn.DisplayMember = "nume";
            this.iMPRIMANTADataGridViewTextBoxColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.iMPRIMANTADataGridViewTextBoxColumn.DropDownWidth = 241;
            this.iMPRIMANTADataGridViewTextBoxColumn.HeaderText = "Imprimanta";
            this.iMPRIMANTADataGridViewTextBoxColumn.MinimumWidth = 200;
            this.iMPRIMANTADataGridViewTextBoxColumn.Name = "iMPRIMANTADataGridViewTextBoxColumn";
            this.iMPRIMANTADataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iMPRIMANTADataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.iMPRIMANTADataGridViewTextBoxColumn.ValueMember = "nume";
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "nume";
            this.Column1.HeaderText = "Column1";
            this.Column1.MinimumWidth = 20;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // BLOCAT
            // 
            this.BLOCAT.DataPropertyName = "BLOCAT";
            this.BLOCAT.HeaderText = "Blocat";
            this.BLOCAT.Name = "BLOCAT";
            this.BLOCAT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BLOCAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BLOCAT.Visible = false;
            this.BLOCAT.Width = 40;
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
            // gESTIUNISETARIBindingSource
            // 
            this.gESTIUNISETARIBindingSource.DataMember = "GESTIUNI_SETARI";
            this.gESTIUNISETARIBindingSource.DataSource = this.dS_Data;
            // 
            // dS_Data
            // 
            this.dS_Data.DataSetName = "DS_Data";
            this.dS_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // amsControlEx1
            // 
            this.amsControlEx1.CanOverflow = false;
            this.amsControlEx1.DATAGRID = this.extendedDataGridView_Gestiuni;
            this.amsControlEx1.DataGridViewExportToExcel = this.extendedDataGridView_Gestiuni;
            this.amsControlEx1.DataGridViewSearch = this.extendedDataGridView_Gestiuni;
            this.amsControlEx1.EnableAddButton = false;
            this.amsControlEx1.EnableDeleteButton = false;
            this.amsControlEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx1.Label.AutoSize = false;
            this.amsControlEx1.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx1.Label.Name = "toolStripLabel1";
            this.amsControlEx1.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx1.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx1.Name = "amsControlEx1";
            this.amsControlEx1.ShowSearchButton = false;
            this.amsControlEx1.Size = new System.Drawing.Size(455, 26);
            this.amsControlEx1.TabIndex = 1;
            this.amsControlEx1.Text = "amsControlEx1";
            this.amsControlEx1.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx1_SaveData);
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "";
            // 
            // Form_Gestiuni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 340);
            this.Controls.Add(this.extendedDataGridView_Gestiuni);
            this.Controls.Add(this.amsControlEx1);
            this.helpProvider.SetHelpKeyword(this, "340");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Gestiuni";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setari gestiuni";
            this.Load += new System.EventHandler(this.Form_Gestiuni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Gestiuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iMPRIMANTADataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gESTIUNISETARIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Datasets.DS_Data dS_Data;
        private System.Windows.Forms.BindingSource gESTIUNISETARIBindingSource;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Gestiuni;
        private ControlLibrary2005.UserControls.AMSControlEx amsControlEx1;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cODGESTIUNEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE_GESTIUNE;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx iMPRIMANTADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BLOCAT;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
    }
}
