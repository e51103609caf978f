namespace PubLine.Forms
{
    partial class Form_ModificareDateArticolCazare
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ModificareDateArticolCazare));
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor10 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor11 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor12 = new ControlLibrary2005.Datagrids.SelectionColor();
            this.extendedDataGridView_ServiciiIncluse.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dENTIPDataGridViewTextBoxColumn,
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn,
            this.cODARTICOLDataGridViewTextBoxColumn,
            this.dENUMIREARTICOLDataGridViewTextBoxColumn,
            this.cANTITATEDataGridViewTextBoxColumn,
            this.uMDataGridViewTextBoxColumn,
            this.tVADataGridViewTextBoxColumn,
            this.pRETDataGridViewTextBoxColumn,
            this.pRETTVADataGridViewTextBoxColumn,
            this.cONTVENDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn1});
            // 
            // extendedDataGridView_ServiciiIncluse
            // 
            this.extendedDataGridView_ServiciiIncluse.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_ServiciiIncluse.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_ServiciiIncluse.DataSource = this.tARIFESERVICIIBindingSource;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_ServiciiIncluse.DefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_ServiciiIncluse.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_ServiciiIncluse.DrawColor = selectionColor2;
            this.extendedDataGridView_ServiciiIncluse.ForceSaveOnValidation = true;
            this.extendedDataGridView_ServiciiIncluse.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_ServiciiIncluse.Name = "extendedDataGridView_ServiciiIncluse";
            this.extendedDataGridView_ServiciiIncluse.ParentForm = this;
            this.extendedDataGridView_ServiciiIncluse.RowHeadersVisible = false;
            this.extendedDataGridView_ServiciiIncluse.RowHeadersWidth = 25;
            this.extendedDataGridView_ServiciiIncluse.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_ServiciiIncluse.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_ServiciiIncluse.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_ServiciiIncluse.RowTemplate.Height = 35;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_ServiciiIncluse.SelectionColor = selectionColor3;
            this.extendedDataGridView_ServiciiIncluse.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_ServiciiIncluse.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
            this.extendedDataGridView_ServiciiIncluse.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_ServiciiIncluse.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_ServiciiIncluse.Size = new System.Drawing.Size(547, 179);
            this.extendedDataGridView_ServiciiIncluse.TabIndex = 0;
            this.extendedDataGridView_ServiciiIncluse.UseScrollBarHelperColumn = true;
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
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Width = 80;
            // 
            // cODARTICOLDataGridViewTextBoxColumn
            // 
            this.cODARTICOLDataGridViewTextBoxColumn.DataPropertyName = "COD_ARTICOL";
            this.cODARTICOLDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODARTICOLDataGridViewTextBoxColumn.Name = "cODARTICOLDataGridViewTextBoxColumn";
            this.cODARTICOLDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODARTICOLDataGridViewTextBoxColumn.Width = 90;
            // 
            // dENUMIREARTICOLDataGridViewTextBoxColumn
            // 
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_ARTICOL";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.Name = "dENUMIREARTICOLDataGridViewTextBoxColumn";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cANTITATEDataGridViewTextBoxColumn
            // 
            this.cANTITATEDataGridViewTextBoxColumn.DataPropertyName = "CANTITATE";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            this.cANTITATEDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.cANTITATEDataGridViewTextBoxColumn.HeaderText = "Cantitate";
            this.cANTITATEDataGridViewTextBoxColumn.Name = "cANTITATEDataGridViewTextBoxColumn";
            this.cANTITATEDataGridViewTextBoxColumn.Width = 53;
            // 
            // uMDataGridViewTextBoxColumn
            // 
            this.uMDataGridViewTextBoxColumn.DataPropertyName = "UM";
            this.uMDataGridViewTextBoxColumn.HeaderText = "UM";
            this.uMDataGridViewTextBoxColumn.Name = "uMDataGridViewTextBoxColumn";
            this.uMDataGridViewTextBoxColumn.ReadOnly = true;
            this.uMDataGridViewTextBoxColumn.Width = 30;
            // 
            // tVADataGridViewTextBoxColumn
            // 
            this.tVADataGridViewTextBoxColumn.DataPropertyName = "TVA";
            this.tVADataGridViewTextBoxColumn.HeaderText = "TVA";
            this.tVADataGridViewTextBoxColumn.Name = "tVADataGridViewTextBoxColumn";
            this.tVADataGridViewTextBoxColumn.ReadOnly = true;
            this.tVADataGridViewTextBoxColumn.Visible = false;
            this.tVADataGridViewTextBoxColumn.Width = 37;
            // 
            // pRETDataGridViewTextBoxColumn
            // 
            this.pRETDataGridViewTextBoxColumn.DataPropertyName = "PRET";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N4";
            dataGridViewCellStyle3.NullValue = null;
            this.pRETDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.pRETDataGridViewTextBoxColumn.HeaderText = "Pret";
            this.pRETDataGridViewTextBoxColumn.Name = "pRETDataGridViewTextBoxColumn";
            this.pRETDataGridViewTextBoxColumn.ReadOnly = true;
            this.pRETDataGridViewTextBoxColumn.Visible = false;
            this.pRETDataGridViewTextBoxColumn.Width = 55;
            // 
            // pRETTVADataGridViewTextBoxColumn
            // 
            this.pRETTVADataGridViewTextBoxColumn.DataPropertyName = "PRET_TVA";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N4";
            dataGridViewCellStyle4.NullValue = null;
            this.pRETTVADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.pRETTVADataGridViewTextBoxColumn.HeaderText = "Pret TVA";
            this.pRETTVADataGridViewTextBoxColumn.Name = "pRETTVADataGridViewTextBoxColumn";
            this.pRETTVADataGridViewTextBoxColumn.ReadOnly = true;
            this.pRETTVADataGridViewTextBoxColumn.Visible = false;
            this.pRETTVADataGridViewTextBoxColumn.Width = 55;
            // 
            // cONTVENDataGridViewTextBoxColumn
            // 
            this.cONTVENDataGridViewTextBoxColumn.DataPropertyName = "CONT_VEN";
            this.cONTVENDataGridViewTextBoxColumn.HeaderText = "Cont";
            this.cONTVENDataGridViewTextBoxColumn.Name = "cONTVENDataGridViewTextBoxColumn";
            this.cONTVENDataGridViewTextBoxColumn.ReadOnly = true;
            this.cONTVENDataGridViewTextBoxColumn.Visible = false;
            this.cONTVENDataGridViewTextBoxColumn.Width = 40;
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
            // vistaButton_ServiciiIncluse
            // 
            this.vistaButton_ServiciiIncluse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_ServiciiIncluse.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ServiciiIncluse.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_ServiciiIncluse.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_ServiciiIncluse.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_ServiciiIncluse.CornerRadius = 8;
            this.vistaButton_ServiciiIncluse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ServiciiIncluse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_ServiciiIncluse.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_ServiciiIncluse.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_ServiciiIncluse.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_ServiciiIncluse.Location = new System.Drawing.Point(8, 375);
            this.vistaButton_ServiciiIncluse.Name = "vistaButton_ServiciiIncluse";
            this.vistaButton_ServiciiIncluse.Padding = new System.Windows.Forms.Padding(2, 0, 5, 2);
            this.vistaButton_ServiciiIncluse.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_ServiciiIncluse.Shortcut.ForeColor = System.Drawing.Color.DarkGreen;
            this.vistaButton_ServiciiIncluse.Shortcut.Text = "Ctrl + Enter";
            this.vistaButton_ServiciiIncluse.Size = new System.Drawing.Size(103, 50);
            this.vistaButton_ServiciiIncluse.TabIndex = 118;
            this.vistaButton_ServiciiIncluse.TabStop = false;
            this.vistaButton_ServiciiIncluse.Text = "Servicii incluse";
            this.vistaButton_ServiciiIncluse.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ServiciiIncluse.Click += new System.EventHandler(this.vistaButton_ServiciiIncluse_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(2, 68);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 18);
            this.label6.TabIndex = 121;
            this.label6.Text = "Pachet masa";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // multiColumnComboboxEx_PachetMasa
            // 
            this.multiColumnComboboxEx_PachetMasa.ComboBoxHeight = 17;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.dataGridViewScrollBarHelperColumn2});
            // 
            // extendedDataGridView1
            // 
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.LightCyan;
            selectionColor4.Color2 = System.Drawing.Color.LightCyan;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor4;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor5.Color1 = System.Drawing.Color.White;
            selectionColor5.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.DrawColor = selectionColor5;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Name = "extendedDataGridView1";
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.RowHeadersVisible = false;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor6.Color1 = System.Drawing.Color.LightCyan;
            selectionColor6.Color2 = System.Drawing.Color.LightCyan;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.SelectionColor = selectionColor6;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Size = new System.Drawing.Size(338, 158);
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_PachetMasa.DisplayMember = "descriere";
            this.multiColumnComboboxEx_PachetMasa.DropDownHeight = 1;
            this.multiColumnComboboxEx_PachetMasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_PachetMasa.DropDownWidth = 340;
            this.multiColumnComboboxEx_PachetMasa.FormattingEnabled = true;
            this.multiColumnComboboxEx_PachetMasa.IntegralHeight = false;
            this.multiColumnComboboxEx_PachetMasa.Location = new System.Drawing.Point(158, 66);
            this.multiColumnComboboxEx_PachetMasa.Name = "multiColumnComboboxEx_PachetMasa";
            this.multiColumnComboboxEx_PachetMasa.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_PachetMasa.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_PachetMasa.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_PachetMasa.Settings = this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_PachetMasa.ShowSettingsButton = true;
            this.multiColumnComboboxEx_PachetMasa.Size = new System.Drawing.Size(141, 23);
            this.multiColumnComboboxEx_PachetMasa.TabIndex = 122;
            this.multiColumnComboboxEx_PachetMasa.ValueMember = "cod";
            this.multiColumnComboboxEx_PachetMasa.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_PachetMasa_SelectionChangeCommitted);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "cod";
            this.Column1.HeaderText = "Cod";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 60;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "descriere";
            this.Column2.HeaderText = "Descriere";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "total";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column3.HeaderText = "Valoare";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 60;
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
            // vistaButton_InformatiiSuplimentareMasa
            // 
            this.vistaButton_InformatiiSuplimentareMasa.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_InformatiiSuplimentareMasa.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_InformatiiSuplimentareMasa.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_InformatiiSuplimentareMasa.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_InformatiiSuplimentareMasa.CornerRadius = 5;
            this.vistaButton_InformatiiSuplimentareMasa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_InformatiiSuplimentareMasa.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_InformatiiSuplimentareMasa.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_InformatiiSuplimentareMasa.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_InformatiiSuplimentareMasa.Location = new System.Drawing.Point(74, 66);
            this.vistaButton_InformatiiSuplimentareMasa.Name = "vistaButton_InformatiiSuplimentareMasa";
            this.vistaButton_InformatiiSuplimentareMasa.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_InformatiiSuplimentareMasa.Shortcut.Text = null;
            this.vistaButton_InformatiiSuplimentareMasa.Size = new System.Drawing.Size(81, 24);
            this.vistaButton_InformatiiSuplimentareMasa.TabIndex = 125;
            this.vistaButton_InformatiiSuplimentareMasa.Text = "Inf. supl. masa";
            this.vistaButton_InformatiiSuplimentareMasa.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_InformatiiSuplimentareMasa.Click += new System.EventHandler(this.vistaButton_InformatiiSuplimentareMasa_Click);
            // 
            // panel_TarifCazare
            // 
            this.panel_TarifCazare.Controls.Add(this.lbl_InfoTaxaHoteliera);
            this.panel_TarifCazare.Controls.Add(this.txt_TotalTaxa);
            this.panel_TarifCazare.Controls.Add(this.label5);
            this.panel_TarifCazare.Controls.Add(this.lbl_Total);
            this.panel_TarifCazare.Controls.Add(this.label13);
            this.panel_TarifCazare.Controls.Add(this.label11);
            this.panel_TarifCazare.Controls.Add(this.label1);
            this.panel_TarifCazare.Controls.Add(this.vistaButton_InformatiiSuplimentareMasa);
            this.panel_TarifCazare.Controls.Add(this.multiColumnComboboxEx_PachetMasa);
            this.panel_TarifCazare.Controls.Add(this.label6);
            this.panel_TarifCazare.Controls.Add(this.txt_PretExtraAdult);
            this.panel_TarifCazare.Controls.Add(this.txt_PretCopil);
            this.panel_TarifCazare.Controls.Add(this.txt_PretPersoana);
            this.panel_TarifCazare.Controls.Add(this.txt_PretCamera);
            this.panel_TarifCazare.Controls.Add(this.lbl_TotalTarif);
            this.panel_TarifCazare.Controls.Add(this.label4);
            this.panel_TarifCazare.Controls.Add(this.label3);
            this.panel_TarifCazare.Controls.Add(this.label2);
            this.panel_TarifCazare.Controls.Add(this.label16);
            this.panel_TarifCazare.Controls.Add(this.label14);
            this.panel_TarifCazare.Controls.Add(this.lbl_PretExtraAdult);
            this.panel_TarifCazare.Controls.Add(this.lbl_PretPersoana);
            this.panel_TarifCazare.Controls.Add(this.panel1);
            this.panel_TarifCazare.Controls.Add(this.panel_InformatiiSuplimentareMasa);
            this.panel_TarifCazare.Location = new System.Drawing.Point(4, 46);
            this.panel_TarifCazare.Name = "panel_TarifCazare";
            this.panel_TarifCazare.Size = new System.Drawing.Size(306, 323);
            this.panel_TarifCazare.TabIndex = 128;
            // 
            // lbl_InfoTaxaHoteliera
            // 
            this.lbl_InfoTaxaHoteliera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, (System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_InfoTaxaHoteliera.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_InfoTaxaHoteliera.Location = new System.Drawing.Point(6, 264);
            this.lbl_InfoTaxaHoteliera.Name = "lbl_InfoTaxaHoteliera";
            this.lbl_InfoTaxaHoteliera.Size = new System.Drawing.Size(292, 14);
            this.lbl_InfoTaxaHoteliera.TabIndex = 138;
            this.lbl_InfoTaxaHoteliera.Text = "taxa hoteliera este inclusa in tarif";
            this.lbl_InfoTaxaHoteliera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_TotalTaxa
            // 
            this.txt_TotalTaxa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_TotalTaxa.Location = new System.Drawing.Point(164, 241);
            this.txt_TotalTaxa.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TotalTaxa.Name = "txt_TotalTaxa";
            this.txt_TotalTaxa.SelectTextOnEnter = true;
            this.txt_TotalTaxa.Size = new System.Drawing.Size(135, 23);
            this.txt_TotalTaxa.TabIndex = 137;
            this.txt_TotalTaxa.Text = "0.00";
            this.txt_TotalTaxa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TotalTaxa.UseNumericMask = true;
            this.txt_TotalTaxa.TextChanged += new System.EventHandler(this.txt_TotalTaxa_TextChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(1, 283);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(305, 1);
            this.label5.TabIndex = 136;
            this.label5.Text = "label5";
            // 
            // lbl_Total
            // 
            this.lbl_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Total.ForeColor = System.Drawing.Color.Red;
            this.lbl_Total.Location = new System.Drawing.Point(150, 287);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new System.Drawing.Size(154, 27);
            this.lbl_Total.TabIndex = 135;
            this.lbl_Total.Text = "252.00";
            this.lbl_Total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(2, 291);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(148, 23);
            this.label13.TabIndex = 134;
            this.label13.Text = "TOTAL";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(3, 60);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(301, 1);
            this.label11.TabIndex = 131;
            this.label11.Text = "label11";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 241);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 23);
            this.label1.TabIndex = 127;
            this.label1.Text = "Taxa hoteliera";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dateTimePicker_DataInceput);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.dateTimePicker_DataSfarsit);
            this.panel1.Controls.Add(this.label62);
            this.panel1.Controls.Add(this.txt_NrCopii);
            this.panel1.Controls.Add(this.label67);
            this.panel1.Controls.Add(this.txt_NrAdulti);
            this.panel1.Controls.Add(this.label68);
            this.panel1.Controls.Add(this.txt_NrNopti);
            this.panel1.Controls.Add(this.label69);
            this.panel1.Location = new System.Drawing.Point(1, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 105);
            this.panel1.TabIndex = 129;
            // 
            // panel_InformatiiSuplimentareMasa
            // 
            this.panel_InformatiiSuplimentareMasa.Controls.Add(this.richTextBox_InformatiiSuplimentareMasa);
            this.panel_InformatiiSuplimentareMasa.Controls.Add(this.vistaButton_InformatiiSuplimentareRenunt);
            this.panel_InformatiiSuplimentareMasa.Controls.Add(this.vistaButton_InformatiiSuplimentareAccept);
            this.panel_InformatiiSuplimentareMasa.Location = new System.Drawing.Point(1, 104);
            this.panel_InformatiiSuplimentareMasa.Name = "panel_InformatiiSuplimentareMasa";
            this.panel_InformatiiSuplimentareMasa.Size = new System.Drawing.Size(305, 105);
            this.panel_InformatiiSuplimentareMasa.TabIndex = 130;
            this.panel_InformatiiSuplimentareMasa.Visible = false;
            // 
            // richTextBox_InformatiiSuplimentareMasa
            // 
            this.richTextBox_InformatiiSuplimentareMasa.Location = new System.Drawing.Point(1, 2);
            this.richTextBox_InformatiiSuplimentareMasa.Name = "richTextBox_InformatiiSuplimentareMasa";
            this.richTextBox_InformatiiSuplimentareMasa.Size = new System.Drawing.Size(232, 97);
            this.richTextBox_InformatiiSuplimentareMasa.TabIndex = 128;
            this.richTextBox_InformatiiSuplimentareMasa.Text = "";
            // 
            // vistaButton_InformatiiSuplimentareRenunt
            // 
            this.vistaButton_InformatiiSuplimentareRenunt.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_InformatiiSuplimentareRenunt.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_InformatiiSuplimentareRenunt.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_InformatiiSuplimentareRenunt.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_InformatiiSuplimentareRenunt.CornerRadius = 8;
            this.vistaButton_InformatiiSuplimentareRenunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_InformatiiSuplimentareRenunt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_InformatiiSuplimentareRenunt.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_InformatiiSuplimentareRenunt.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_InformatiiSuplimentareRenunt.Location = new System.Drawing.Point(239, 71);
            this.vistaButton_InformatiiSuplimentareRenunt.Name = "vistaButton_InformatiiSuplimentareRenunt";
            this.vistaButton_InformatiiSuplimentareRenunt.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_InformatiiSuplimentareRenunt.Shortcut.Text = null;
            this.vistaButton_InformatiiSuplimentareRenunt.Size = new System.Drawing.Size(61, 28);
            this.vistaButton_InformatiiSuplimentareRenunt.TabIndex = 127;
            this.vistaButton_InformatiiSuplimentareRenunt.Text = "Renunt";
            this.vistaButton_InformatiiSuplimentareRenunt.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_InformatiiSuplimentareRenunt.Click += new System.EventHandler(this.vistaButton_InformatiiSuplimentareRenunt_Click);
            // 
            // vistaButton_InformatiiSuplimentareAccept
            // 
            this.vistaButton_InformatiiSuplimentareAccept.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_InformatiiSuplimentareAccept.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_InformatiiSuplimentareAccept.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_InformatiiSuplimentareAccept.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_InformatiiSuplimentareAccept.CornerRadius = 8;
            this.vistaButton_InformatiiSuplimentareAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_InformatiiSuplimentareAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_InformatiiSuplimentareAccept.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_InformatiiSuplimentareAccept.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_InformatiiSuplimentareAccept.Location = new System.Drawing.Point(239, 39);
            this.vistaButton_InformatiiSuplimentareAccept.Name = "vistaButton_InformatiiSuplimentareAccept";
            this.vistaButton_InformatiiSuplimentareAccept.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_InformatiiSuplimentareAccept.Shortcut.Text = null;
            this.vistaButton_InformatiiSuplimentareAccept.Size = new System.Drawing.Size(61, 28);
            this.vistaButton_InformatiiSuplimentareAccept.TabIndex = 126;
            this.vistaButton_InformatiiSuplimentareAccept.Text = "Accept";
            this.vistaButton_InformatiiSuplimentareAccept.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_InformatiiSuplimentareAccept.Click += new System.EventHandler(this.vistaButton_InformatiiSuplimentareAccept_Click);
            // 
            // extendedDataGridView2
            // 
            this.extendedDataGridView2.AllowUserToAddRows = false;
            this.extendedDataGridView2.AllowUserToDeleteRows = false;
            this.extendedDataGridView2.AllowUserToResizeRows = false;
            this.extendedDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView2.ComputedColumns = new string[0];
            selectionColor7.Color1 = System.Drawing.Color.LightCyan;
            selectionColor7.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView2.CurrentCellSelectionColor = selectionColor7;
            this.extendedDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor8.Color1 = System.Drawing.Color.White;
            selectionColor8.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView2.DrawColor = selectionColor8;
            this.extendedDataGridView2.ForceSaveOnValidation = true;
            this.extendedDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView2.Name = "extendedDataGridView2";
            this.extendedDataGridView2.ParentForm = null;
            this.extendedDataGridView2.ReadOnly = true;
            this.extendedDataGridView2.RowHeadersWidth = 15;
            this.extendedDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView2.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView2.RowTemplate.Height = 20;
            this.extendedDataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor9.Color1 = System.Drawing.Color.LightCyan;
            selectionColor9.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView2.SelectionColor = selectionColor9;
            this.extendedDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView2.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns2")));
            this.extendedDataGridView2.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView2.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView2.Size = new System.Drawing.Size(338, 158);
            this.extendedDataGridView2.TabIndex = 0;
            // 
            // panel_TaxaHoteliera
            // 
            this.panel_TaxaHoteliera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_TaxaHoteliera.Controls.Add(this.label12);
            this.panel_TaxaHoteliera.Controls.Add(this.txt_TotalTaxaHoteliera);
            this.panel_TaxaHoteliera.Controls.Add(this.label15);
            this.panel_TaxaHoteliera.Controls.Add(this.txt_TVA);
            this.panel_TaxaHoteliera.Controls.Add(this.label8);
            this.panel_TaxaHoteliera.Controls.Add(this.label9);
            this.panel_TaxaHoteliera.Controls.Add(this.label10);
            this.panel_TaxaHoteliera.Controls.Add(this.txt_ValoareTvaTaxaHoteliera);
            this.panel_TaxaHoteliera.Controls.Add(this.txt_ValoareTaxaHoteliera);
            this.panel_TaxaHoteliera.Location = new System.Drawing.Point(4, 46);
            this.panel_TaxaHoteliera.Name = "panel_TaxaHoteliera";
            this.panel_TaxaHoteliera.Size = new System.Drawing.Size(306, 324);
            this.panel_TaxaHoteliera.TabIndex = 130;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(7, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(291, 23);
            this.label12.TabIndex = 119;
            this.label12.Text = "TAXA HOTELIERA";
            // 
            // txt_TotalTaxaHoteliera
            // 
            this.txt_TotalTaxaHoteliera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TotalTaxaHoteliera.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_TotalTaxaHoteliera.Location = new System.Drawing.Point(157, 287);
            this.txt_TotalTaxaHoteliera.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TotalTaxaHoteliera.Name = "txt_TotalTaxaHoteliera";
            this.txt_TotalTaxaHoteliera.SelectTextOnEnter = true;
            this.txt_TotalTaxaHoteliera.Size = new System.Drawing.Size(141, 29);
            this.txt_TotalTaxaHoteliera.TabIndex = 0;
            this.txt_TotalTaxaHoteliera.Text = "1.24";
            this.txt_TotalTaxaHoteliera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TotalTaxaHoteliera.Leave += new System.EventHandler(this.txt_TotalTaxaHoteliera_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(7, 291);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(148, 23);
            this.label15.TabIndex = 117;
            this.label15.Text = "TOTAL";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_TVA
            // 
            this.txt_TVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_TVA.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_TVA.Location = new System.Drawing.Point(157, 189);
            this.txt_TVA.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_TVA.Name = "txt_TVA";
            this.txt_TVA.SelectTextOnEnter = true;
            this.txt_TVA.Size = new System.Drawing.Size(64, 29);
            this.txt_TVA.TabIndex = 1;
            this.txt_TVA.Text = "24";
            this.txt_TVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_TVA.Leave += new System.EventHandler(this.txt_TVA_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(7, 192);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 24);
            this.label8.TabIndex = 78;
            this.label8.Text = "TVA%";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(7, 257);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 24);
            this.label9.TabIndex = 75;
            this.label9.Text = "Valoare TVA";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(7, 224);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 24);
            this.label10.TabIndex = 76;
            this.label10.Text = "Valoare";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ValoareTvaTaxaHoteliera
            // 
            this.txt_ValoareTvaTaxaHoteliera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ValoareTvaTaxaHoteliera.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ValoareTvaTaxaHoteliera.Location = new System.Drawing.Point(157, 254);
            this.txt_ValoareTvaTaxaHoteliera.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ValoareTvaTaxaHoteliera.Name = "txt_ValoareTvaTaxaHoteliera";
            this.txt_ValoareTvaTaxaHoteliera.ReadOnly = true;
            this.txt_ValoareTvaTaxaHoteliera.SelectTextOnEnter = true;
            this.txt_ValoareTvaTaxaHoteliera.Size = new System.Drawing.Size(141, 29);
            this.txt_ValoareTvaTaxaHoteliera.TabIndex = 73;
            this.txt_ValoareTvaTaxaHoteliera.TabStop = false;
            this.txt_ValoareTvaTaxaHoteliera.Text = "1.24";
            this.txt_ValoareTvaTaxaHoteliera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_ValoareTaxaHoteliera
            // 
            this.txt_ValoareTaxaHoteliera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ValoareTaxaHoteliera.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_ValoareTaxaHoteliera.Location = new System.Drawing.Point(157, 221);
            this.txt_ValoareTaxaHoteliera.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ValoareTaxaHoteliera.Name = "txt_ValoareTaxaHoteliera";
            this.txt_ValoareTaxaHoteliera.SelectTextOnEnter = true;
            this.txt_ValoareTaxaHoteliera.Size = new System.Drawing.Size(141, 29);
            this.txt_ValoareTaxaHoteliera.TabIndex = 2;
            this.txt_ValoareTaxaHoteliera.Text = "1.00";
            this.txt_ValoareTaxaHoteliera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ValoareTaxaHoteliera.Leave += new System.EventHandler(this.txt_ValoareTaxaHoteliera_Leave);
            // 
            // extendedDataGridView3
            // 
            this.extendedDataGridView3.AllowUserToAddRows = false;
            this.extendedDataGridView3.AllowUserToDeleteRows = false;
            this.extendedDataGridView3.AllowUserToResizeRows = false;
            this.extendedDataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView3.ComputedColumns = new string[0];
            selectionColor10.Color1 = System.Drawing.Color.LightCyan;
            selectionColor10.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView3.CurrentCellSelectionColor = selectionColor10;
            this.extendedDataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor11.Color1 = System.Drawing.Color.White;
            selectionColor11.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView3.DrawColor = selectionColor11;
            this.extendedDataGridView3.ForceSaveOnValidation = true;
            this.extendedDataGridView3.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView3.Name = "extendedDataGridView3";
            this.extendedDataGridView3.ParentForm = null;
            this.extendedDataGridView3.ReadOnly = true;
            this.extendedDataGridView3.RowHeadersWidth = 15;
            this.extendedDataGridView3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView3.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView3.RowTemplate.Height = 20;
            this.extendedDataGridView3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor12.Color1 = System.Drawing.Color.LightCyan;
            selectionColor12.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView3.SelectionColor = selectionColor12;
            this.extendedDataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView3.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns3")));
            this.extendedDataGridView3.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView3.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView3.Size = new System.Drawing.Size(338, 158);
            this.extendedDataGridView3.TabIndex = 0;
            // 
            // Form_ModificareDateArticolCazare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.CancelButton = this.vistaButton_Renunt;
            this.ClientSize = new System.Drawing.Size(563, 437);
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.vistaButton_ServiciiIncluse);
            this.Controls.Add(this.panel_ServiciiIncluse);
            this.Controls.Add(this.lbl_PerioadaTarif);
            this.Controls.Add(this.lbl_InfoCamera);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbl_DenumireTarif);
            this.Controls.Add(this.panel_KeyboardNumeric);
            this.Controls.Add(this.panel_Keyboard);
            this.Controls.Add(this.panel_TarifCazare);
            this.Controls.Add(this.panel_TaxaHoteliera);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_ModificareDateArticolCazare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date cazare";
            this.Shown += new System.EventHandler(this.Form_ModificareDateArticolCazare_Shown);
            this.panel_KeyboardNumeric.ResumeLayout(false);
            this.panel_Keyboard.ResumeLayout(false);
            this.panel_ServiciiIncluse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ServiciiIncluse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARIFESERVICIIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Hotel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox)).EndInit();
            this.panel_TarifCazare.ResumeLayout(false);
            this.panel_TarifCazare.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_InformatiiSuplimentareMasa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).EndInit();
            this.panel_TaxaHoteliera.ResumeLayout(false);
            this.panel_TaxaHoteliera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
