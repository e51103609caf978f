namespace PubLine.Classes
{
    partial class UserControl_Rezervari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_Rezervari));
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.extendedDataGridView_Rezervari = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.codMasaDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENUMIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Data = new PubLine.Datasets.DS_Data();
            this.dataiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datasfDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireClientDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXPLICATII = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.meseRezervariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.amsControlEx1 = new ControlLibrary2005.UserControls.AMSControlEx();
            this.toolStripButton_TiparesteRezervari = new System.Windows.Forms.ToolStripButton();
            this.vistaButton_LabelRezervare = new ControlLibrary2005.Buttons.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Rezervari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meseRezervariBindingSource)).BeginInit();
            this.amsControlEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateTimePicker1.CustomFormat = "dd.MM.yyyy";
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(424, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(88, 23);
            this.dateTimePicker1.TabIndex = 3;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // extendedDataGridView_Rezervari
            // 
            this.extendedDataGridView_Rezervari.AllowUserToAddRows = false;
            this.extendedDataGridView_Rezervari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Rezervari.AutoGenerateColumns = false;
            this.extendedDataGridView_Rezervari.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Rezervari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Rezervari.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_Rezervari.ColumnHeadersHeight = 20;
            this.extendedDataGridView_Rezervari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_Rezervari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codMasaDataGridViewTextBoxColumn,
            this.dataiDataGridViewTextBoxColumn,
            this.datasfDataGridViewTextBoxColumn,
            this.denumireClientDataGridViewTextBoxColumn,
            this.EXPLICATII,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Rezervari.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Rezervari.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Rezervari.DataSource = this.meseRezervariBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Rezervari.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView_Rezervari.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Rezervari.DrawColor = selectionColor2;
            this.extendedDataGridView_Rezervari.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Rezervari.ForceSaveOnValidation = true;
            this.extendedDataGridView_Rezervari.Location = new System.Drawing.Point(0, 58);
            this.extendedDataGridView_Rezervari.Name = "extendedDataGridView_Rezervari";
            this.extendedDataGridView_Rezervari.RowHeadersWidth = 15;
            this.extendedDataGridView_Rezervari.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Rezervari.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Rezervari.RowTemplate.Height = 25;
            this.extendedDataGridView_Rezervari.RowTemplate.ReadOnly = true;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Rezervari.SelectionColor = selectionColor3;
            this.extendedDataGridView_Rezervari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Rezervari.Size = new System.Drawing.Size(516, 210);
            this.extendedDataGridView_Rezervari.TabIndex = 1;
            this.extendedDataGridView_Rezervari.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Rezervari.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Rezervari_RequestCustomColor);
            // 
            // codMasaDataGridViewTextBoxColumn
            // 
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.DENUMIRE});
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            selectionColor4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor4;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.meseBindingSource;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle4;
            selectionColor5.Color1 = System.Drawing.Color.White;
            selectionColor5.Color2 = System.Drawing.Color.White;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor5;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView1";
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 20;
            selectionColor6.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            selectionColor6.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor6;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.codMasaDataGridViewTextBoxColumn.DataPropertyName = "COD_MASA";
            this.codMasaDataGridViewTextBoxColumn.DataSource = this.meseBindingSource;
            this.codMasaDataGridViewTextBoxColumn.DisplayMember = "DENUMIRE";
            this.codMasaDataGridViewTextBoxColumn.DropDownOnTextChange = true;
            this.codMasaDataGridViewTextBoxColumn.DropDownWidth = 200;
            this.codMasaDataGridViewTextBoxColumn.HeaderText = "Masa";
            this.codMasaDataGridViewTextBoxColumn.Name = "codMasaDataGridViewTextBoxColumn";
            this.codMasaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codMasaDataGridViewTextBoxColumn.SelectItemOnMouseClick = true;
            this.codMasaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.codMasaDataGridViewTextBoxColumn.ValueMember = "COD";
            this.codMasaDataGridViewTextBoxColumn.Width = 80;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "COD";
            this.Column1.HeaderText = "Cod";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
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
            // meseBindingSource
            // 
            this.meseBindingSource.DataMember = "MESE";
            this.meseBindingSource.DataSource = this.ds_Data;
            // 
            // ds_Data
            // 
            this.ds_Data.DataSetName = "ds_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataiDataGridViewTextBoxColumn
            // 
            this.dataiDataGridViewTextBoxColumn.DataPropertyName = "DATA_I";
            dataGridViewCellStyle5.Format = "t";
            this.dataiDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataiDataGridViewTextBoxColumn.HeaderText = "Ora sosire";
            this.dataiDataGridViewTextBoxColumn.Name = "dataiDataGridViewTextBoxColumn";
            this.dataiDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // datasfDataGridViewTextBoxColumn
            // 
            this.datasfDataGridViewTextBoxColumn.DataPropertyName = "DATA_SF";
            dataGridViewCellStyle6.Format = "t";
            this.datasfDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.datasfDataGridViewTextBoxColumn.HeaderText = "Ora plecare";
            this.datasfDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.datasfDataGridViewTextBoxColumn.Name = "datasfDataGridViewTextBoxColumn";
            this.datasfDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // denumireClientDataGridViewTextBoxColumn
            // 
            this.denumireClientDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumireClientDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_CLIENT";
            this.denumireClientDataGridViewTextBoxColumn.HeaderText = "Client";
            this.denumireClientDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.denumireClientDataGridViewTextBoxColumn.Name = "denumireClientDataGridViewTextBoxColumn";
            // 
            // EXPLICATII
            // 
            this.EXPLICATII.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EXPLICATII.DataPropertyName = "EXPLICATII";
            this.EXPLICATII.HeaderText = "Inf. supl.";
            this.EXPLICATII.MinimumWidth = 80;
            this.EXPLICATII.Name = "EXPLICATII";
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // meseRezervariBindingSource
            // 
            this.meseRezervariBindingSource.DataMember = "MESE_REZERVARI";
            this.meseRezervariBindingSource.DataSource = this.ds_Data;
            // 
            // amsControlEx1
            // 
            this.amsControlEx1.CanOverflow = false;
            this.amsControlEx1.DATAGRID = this.extendedDataGridView_Rezervari;
            this.amsControlEx1.DataGridViewExportToExcel = this.extendedDataGridView_Rezervari;
            this.amsControlEx1.DataGridViewSearch = this.extendedDataGridView_Rezervari;
            this.amsControlEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_TiparesteRezervari});
            this.amsControlEx1.Label.AutoSize = false;
            this.amsControlEx1.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx1.Label.Name = "toolStripLabel1";
            this.amsControlEx1.Label.Size = new System.Drawing.Size(30, 23);
            this.amsControlEx1.Location = new System.Drawing.Point(0, 32);
            this.amsControlEx1.Name = "amsControlEx1";
            this.amsControlEx1.ShowExportButton = false;
            this.amsControlEx1.ShowSearchButton = false;
            this.amsControlEx1.Size = new System.Drawing.Size(516, 26);
            this.amsControlEx1.TabIndex = 2;
            this.amsControlEx1.Text = "amsControlEx1";
            this.amsControlEx1.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx1_SaveData);
            this.amsControlEx1.ValidatingRow += new ControlLibrary2005.UserControls.ValidatingRowEventHandler(this.amsControlEx1_ValidatingRow);
            this.amsControlEx1.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx1_GridButtonClick);
            // 
            // toolStripButton_TiparesteRezervari
            // 
            this.toolStripButton_TiparesteRezervari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_TiparesteRezervari.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_TiparesteRezervari.Image")));
            this.toolStripButton_TiparesteRezervari.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_TiparesteRezervari.Name = "toolStripButton_TiparesteRezervari";
            this.toolStripButton_TiparesteRezervari.Size = new System.Drawing.Size(130, 23);
            this.toolStripButton_TiparesteRezervari.Text = "Tipareste lista rezervari";
            this.toolStripButton_TiparesteRezervari.Click += new System.EventHandler(this.toolStripButton_TiparesteRezervari_Click);
            // 
            // vistaButton_LabelRezervare
            // 
            this.vistaButton_LabelRezervare.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_LabelRezervare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_LabelRezervare.Dock = System.Windows.Forms.DockStyle.Top;
            this.vistaButton_LabelRezervare.DrawBaseColor = false;
            this.vistaButton_LabelRezervare.DrawBorder = false;
            this.vistaButton_LabelRezervare.DrawButtonColor = false;
            this.vistaButton_LabelRezervare.DrawHighLightEfect = false;
            this.vistaButton_LabelRezervare.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_LabelRezervare.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_LabelRezervare.Location = new System.Drawing.Point(0, 0);
            this.vistaButton_LabelRezervare.Name = "vistaButton_LabelRezervare";
            this.vistaButton_LabelRezervare.Padding = new System.Windows.Forms.Padding(10, 1, 0, 0);
            this.vistaButton_LabelRezervare.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_LabelRezervare.Shortcut.Text = null;
            this.vistaButton_LabelRezervare.Size = new System.Drawing.Size(516, 32);
            this.vistaButton_LabelRezervare.TabIndex = 4;
            this.vistaButton_LabelRezervare.Text = "Rezervari mese";
            this.vistaButton_LabelRezervare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.vistaButton_LabelRezervare.TextGlow.OutLineColor = System.Drawing.Color.OrangeRed;
            this.vistaButton_LabelRezervare.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_LabelRezervare.TextGlow.UseTextGlow = true;
            // 
            // UserControl_Rezervari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.extendedDataGridView_Rezervari);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.amsControlEx1);
            this.Controls.Add(this.vistaButton_LabelRezervare);
            this.Name = "UserControl_Rezervari";
            this.Size = new System.Drawing.Size(516, 268);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Rezervari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codMasaDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meseRezervariBindingSource)).EndInit();
            this.meseRezervariBindingSource.Sort = "DATA_I";
            this.amsControlEx1.ResumeLayout(false);
            this.amsControlEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Rezervari;
        private ControlLibrary2005.UserControls.AMSControlEx amsControlEx1;
        private System.Windows.Forms.BindingSource meseRezervariBindingSource;
        private System.Windows.Forms.ToolStripButton toolStripButton_TiparesteRezervari;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_LabelRezervare;
        private System.Windows.Forms.BindingSource meseBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE;
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx codMasaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datasfDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireClientDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXPLICATII;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        public PubLine.Datasets.DS_Data ds_Data;
    }
}
