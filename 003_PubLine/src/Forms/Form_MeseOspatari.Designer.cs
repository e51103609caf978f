namespace PubLine.Forms
{
    partial class Form_MeseOspatari
    {
        /// <summary>
        /// Variabila necesara designerului.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Elibereaza resursele utilizate.
        /// </summary>
        /// <param name="disposing">true daca resursele gestionate trebuie eliberate; false in caz contrar.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Cod generat de Windows Form Designer

        /// <summary>
        /// Metoda necesara suport designer - Nu modificati
        /// continutul acestei metode cu editorul de cod.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MeseOspatari));
            this.extendedDataGridView1 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uSERNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.oSPATARIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Data = new PubLine.Datasets.DS_Data();
            this.vistaButton_Accept = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2005.Buttons.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSPATARIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // extendedDataGridView1
            // 
            this.extendedDataGridView1.AllowUserToAddRows = false;
            this.extendedDataGridView1.AllowUserToDeleteRows = false;
            this.extendedDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView1.AutoGenerateColumns = false;
            this.extendedDataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.extendedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.cODDataGridViewTextBoxColumn,
            this.uSERNAMEDataGridViewTextBoxColumn,
            this.nUMEDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView1.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView1.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView1.DataSource = this.oSPATARIBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView1.DrawColor = selectionColor2;
            this.extendedDataGridView1.ForceSaveOnValidation = true;
            this.extendedDataGridView1.Location = new System.Drawing.Point(1, 0);
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.ParentForm = this;
            this.extendedDataGridView1.RowHeadersWidth = 15;
            this.extendedDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView1.RowTemplate.Height = 25;
            this.extendedDataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView1.SelectionColor = selectionColor3;
            this.extendedDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView1.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.extendedDataGridView1.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView1.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView1.Size = new System.Drawing.Size(305, 206);
            this.extendedDataGridView1.TabIndex = 0;
            this.extendedDataGridView1.UseScrollBarHelperColumn = true;
            this.extendedDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView1_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "use";
            this.Column1.FalseValue = "0";
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.TrueValue = "1";
            this.Column1.Width = 20;
            // 
            // cODDataGridViewTextBoxColumn
            // 
            this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            this.cODDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn.Width = 40;
            // 
            // uSERNAMEDataGridViewTextBoxColumn
            // 
            this.uSERNAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.uSERNAMEDataGridViewTextBoxColumn.DataPropertyName = "USERNAME";
            this.uSERNAMEDataGridViewTextBoxColumn.HeaderText = "Utilizator";
            this.uSERNAMEDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.uSERNAMEDataGridViewTextBoxColumn.Name = "uSERNAMEDataGridViewTextBoxColumn";
            this.uSERNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nUMEDataGridViewTextBoxColumn
            // 
            this.nUMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nUMEDataGridViewTextBoxColumn.DataPropertyName = "NUME";
            this.nUMEDataGridViewTextBoxColumn.HeaderText = "Nume";
            this.nUMEDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.nUMEDataGridViewTextBoxColumn.Name = "nUMEDataGridViewTextBoxColumn";
            this.nUMEDataGridViewTextBoxColumn.ReadOnly = true;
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
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Accept.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_Accept.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_Accept.CornerRadius = 8;
            this.vistaButton_Accept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Accept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Accept.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Accept.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_Accept.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Accept.Location = new System.Drawing.Point(93, 210);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            this.vistaButton_Accept.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Accept.Shortcut.Text = null;
            this.vistaButton_Accept.Size = new System.Drawing.Size(100, 39);
            this.vistaButton_Accept.TabIndex = 1;
            this.vistaButton_Accept.Text = "&Accept";
            this.vistaButton_Accept.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Renunt.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_Renunt.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_Renunt.CornerRadius = 8;
            this.vistaButton_Renunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Renunt.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_Renunt.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Renunt.Location = new System.Drawing.Point(199, 210);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            this.vistaButton_Renunt.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Renunt.Shortcut.Text = null;
            this.vistaButton_Renunt.Size = new System.Drawing.Size(100, 39);
            this.vistaButton_Renunt.TabIndex = 2;
            this.vistaButton_Renunt.Text = "&Renunt";
            this.vistaButton_Renunt.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Renunt.Click += new System.EventHandler(this.vistaButton_Renunt_Click);
            // 
            // Form_MeseOspatari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.CancelButton = this.vistaButton_Renunt;
            this.ClientSize = new System.Drawing.Size(306, 252);
            this.ControlBox = false;
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.extendedDataGridView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MeseOspatari";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asociere ospatari";
            this.Load += new System.EventHandler(this.Form_MeseOspatari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSPATARIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView1;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Accept;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Renunt;
        private PubLine.Datasets.DS_Data dS_Data;
        private System.Windows.Forms.BindingSource oSPATARIBindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uSERNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nUMEDataGridViewTextBoxColumn;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
    }
}
