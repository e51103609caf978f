namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RESTAURANT));
            ControlLibrary2005.Datagrids.SelectionColor selectionColor = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor10 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor11 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor12 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor13 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor14 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor15 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor16 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor17 = new ControlLibrary2005.Datagrids.SelectionColor();

            #region ArticoleSelection



            this.flowLayoutPanel_Pagini.Size = new System.Drawing.Size(370, 30);
            this.flowLayoutPanel_Pagini.TabIndex = 53;
            // 
            // vistaRadioButton31
            // 
            this.vistaRadioButton31.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton31.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton31.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaRadioButton31.BorderColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton31.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton31.CornerRadius = 8;
            this.vistaRadioButton31.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton31.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton31.Location = new System.Drawing.Point(1, 0);
            this.vistaRadioButton31.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.vistaRadioButton31.Name = "vistaRadioButton31";
            this.vistaRadioButton31.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton31.Shortcut.Text = null;
            this.vistaRadioButton31.Size = new System.Drawing.Size(widthPageSelector, 30);
            this.vistaRadioButton31.TabIndex = 41;
            this.vistaRadioButton31.Text = "01";
            this.vistaRadioButton31.TextGlow.OutLinePenWidth = 3F;

            // 
            // vistaRadioButton37
            // 
            this.vistaRadioButton37.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton37.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton37.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaRadioButton37.BorderColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton37.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton37.CornerRadius = 8;
            this.vistaRadioButton37.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton37.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton37.Location = new System.Drawing.Point(37, 0);
            this.vistaRadioButton37.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.vistaRadioButton37.Name = "vistaRadioButton37";
            this.vistaRadioButton37.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton37.Shortcut.Text = null;
            this.vistaRadioButton37.Size = new System.Drawing.Size(widthPageSelector, 30);
            this.vistaRadioButton37.TabIndex = 42;
            this.vistaRadioButton37.Text = "02";
            this.vistaRadioButton37.TextGlow.OutLinePenWidth = 3F;







            //
            // splitter_GrupeButtonView
            //
            this.splitter_GrupeButtonView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter_GrupeButtonView.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter_GrupeButtonView.Location = new System.Drawing.Point(0, 120);
            this.splitter_GrupeButtonView.Name = "splitter_GrupeButtonView";
            this.splitter_GrupeButtonView.Size = new System.Drawing.Size(462, 3);
            this.splitter_GrupeButtonView.TabIndex = 8;
            this.splitter_GrupeButtonView.TabStop = false;

            // 
            // customTabControl_GrupeGestiuni
            // 
            this.customTabControl_GrupeGestiuni.Controls.Add(this.customTabPage_Grupe);
            this.customTabControl_GrupeGestiuni.Controls.Add(this.customTabPage_Gestiuni);
            this.customTabControl_GrupeGestiuni.Controls.Add(this.customTabPage_Meniuri);
            this.customTabControl_GrupeGestiuni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.customTabControl_GrupeGestiuni.Dock = System.Windows.Forms.DockStyle.Top;
            this.customTabControl_GrupeGestiuni.Font = new System.Drawing.
                Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.customTabControl_GrupeGestiuni.ItemSize = new System.Drawing.Size(0, 30);
            this.customTabControl_GrupeGestiuni.Location = new System.Drawing.Point(0, 0);
            this.customTabControl_GrupeGestiuni.Margin = new System.Windows.Forms.Padding(0);
            this.customTabControl_GrupeGestiuni.Name = "customTabControl_GrupeGestiuni";
            this.customTabControl_GrupeGestiuni.Padding = new System.Drawing.Point(9, 0);
            this.customTabControl_GrupeGestiuni.SelectedIndex = 0;
            this.customTabControl_GrupeGestiuni.Size = new System.Drawing.Size(462, 120);
            selectionColor.Color1 = System.Drawing.SystemColors.ControlLightLight;
            selectionColor.Color2 = System.Drawing.SystemColors.ControlLight;
            this.customTabControl_GrupeGestiuni.TabColor = selectionColor;
            selectionColor2.Color1 = System.Drawing.SystemColors.ControlLightLight;
            selectionColor2.Color2 = System.Drawing.SystemColors.ControlLight;
            this.customTabControl_GrupeGestiuni.TabHoverColor = selectionColor2;
            this.customTabControl_GrupeGestiuni.TabIndex = 26;
            selectionColor3.Color1 = System.Drawing.SystemColors.ControlLightLight;
            selectionColor3.Color2 = System.Drawing.SystemColors.ControlLightLight;
            this.customTabControl_GrupeGestiuni.TabSelectedColor = selectionColor3;
            this.customTabControl_GrupeGestiuni.Selected +=
                new System.Windows.Forms.TabControlEventHandler(this.customTabControl_GrupeGestiuni_Selected);
            // 
            // customTabPage_Grupe
            // 
            this.customTabPage_Grupe.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage_Grupe.Controls.Add(this.flowLayoutPanel_Grupe);
            this.customTabPage_Grupe.Cursor = System.Windows.Forms.Cursors.Default;
            this.customTabPage_Grupe.Location = new System.Drawing.Point(4, widthPageSelector);
            this.customTabPage_Grupe.Margin = new System.Windows.Forms.Padding(0);
            this.customTabPage_Grupe.Name = "customTabPage_Grupe";
            this.customTabPage_Grupe.Size = new System.Drawing.Size(454, 82);
            this.customTabPage_Grupe.TabForm = null;
            this.customTabPage_Grupe.TabIndex = 0;
            this.customTabPage_Grupe.Text = "Grupa    ";
            // 
            // flowLayoutPanel_Grupe
            // 
            this.flowLayoutPanel_Grupe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_Grupe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Grupe.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Grupe.Name = "flowLayoutPanel_Grupe";
            this.flowLayoutPanel_Grupe.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.flowLayoutPanel_Grupe.Size = new System.Drawing.Size(454, 82);
            this.flowLayoutPanel_Grupe.TabIndex = 1;
            this.flowLayoutPanel_Grupe.Resize += new System.EventHandler(this.flowLayoutPanel_Grupe_Resize);
            // 
            // customTabPage_Gestiuni
            // 
            this.customTabPage_Gestiuni.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage_Gestiuni.Controls.Add(this.flowLayoutPanel_Gestiuni);
            this.customTabPage_Gestiuni.Cursor = System.Windows.Forms.Cursors.Default;
            this.customTabPage_Gestiuni.Location = new System.Drawing.Point(4, widthPageSelector);
            this.customTabPage_Gestiuni.Name = "customTabPage_Gestiuni";
            this.customTabPage_Gestiuni.Size = new System.Drawing.Size(454, 82);
            this.customTabPage_Gestiuni.TabForm = null;
            this.customTabPage_Gestiuni.TabIndex = 1;
            this.customTabPage_Gestiuni.Text = "Gestiune  ";
            // 
            // flowLayoutPanel_Gestiuni
            // 
            this.flowLayoutPanel_Gestiuni.Cursor = System.Windows.Forms.Cursors.Default;
            this.flowLayoutPanel_Gestiuni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Gestiuni.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Gestiuni.Name = "flowLayoutPanel_Gestiuni";
            this.flowLayoutPanel_Gestiuni.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.flowLayoutPanel_Gestiuni.Size = new System.Drawing.Size(454, 82);
            this.flowLayoutPanel_Gestiuni.TabIndex = 0;
            // 
            // customTabPage_Meniuri
            // 
            this.customTabPage_Meniuri.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage_Meniuri.Controls.Add(this.flowLayoutPanel_Meniuri);
            this.customTabPage_Meniuri.Location = new System.Drawing.Point(4, widthPageSelector);
            this.customTabPage_Meniuri.Name = "customTabPage_Meniuri";
            this.customTabPage_Meniuri.Size = new System.Drawing.Size(454, 82);
            this.customTabPage_Meniuri.TabForeColor = System.Drawing.Color.Red;
            this.customTabPage_Meniuri.TabForm = null;
            this.customTabPage_Meniuri.TabIndex = 2;
            this.customTabPage_Meniuri.Text = "MENIURI  ";
            // 
            // flowLayoutPanel_Meniuri
            // 
            this.flowLayoutPanel_Meniuri.AutoScroll = true;
            this.flowLayoutPanel_Meniuri.Cursor = System.Windows.Forms.Cursors.Default;
            this.flowLayoutPanel_Meniuri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Meniuri.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Meniuri.Name = "flowLayoutPanel_Meniuri";
            this.flowLayoutPanel_Meniuri.Padding = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel_Meniuri.Size = new System.Drawing.Size(454, 82);
            this.flowLayoutPanel_Meniuri.TabIndex = 1;
            // 
            // panel_ArticoleListView
            // 
            this.panel_ArticoleListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ArticoleListView.Controls.Add(this.extendedDataGridView_Articole);
            this.panel_ArticoleListView.Controls.Add(this.panel_GrupeArticole);
            this.panel_ArticoleListView.Location = new System.Drawing.Point(0, 0);
            this.panel_ArticoleListView.Name = "panel_ArticoleListView";
            this.panel_ArticoleListView.Size = new System.Drawing.Size(461, 327);
            this.panel_ArticoleListView.TabIndex = 21;
            // 
            // extendedDataGridView_Articole
            // 
            this.extendedDataGridView_Articole.AllowUserToAddRows = false;
            this.extendedDataGridView_Articole.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Articole.AutoGenerateColumns = false;
            this.extendedDataGridView_Articole.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Articole.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Articole.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.extendedDataGridView_Articole.ColumnHeadersHeight = 20;
            this.extendedDataGridView_Articole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_Articole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46});
            this.extendedDataGridView_Articole.ComputedColumns = new string[0];
            this.extendedDataGridView_Articole.CurrentCellSelectionColor = selectionColor4;
            this.extendedDataGridView_Articole.DataSource = this.articoleBindingSource;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Articole.DefaultCellStyle = dataGridViewCellStyle6;
            this.extendedDataGridView_Articole.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor5.Color1 = System.Drawing.Color.White;
            selectionColor5.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Articole.DrawColor = selectionColor5;
            this.extendedDataGridView_Articole.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Articole.EliminateEmptySpaces = true;
            this.extendedDataGridView_Articole.ForceSaveOnValidation = true;
            this.extendedDataGridView_Articole.Location = new System.Drawing.Point(0, 40);
            this.extendedDataGridView_Articole.MultiSelect = false;
            this.extendedDataGridView_Articole.Name = "extendedDataGridView_Articole";
            this.extendedDataGridView_Articole.ParentForm = this;
            this.extendedDataGridView_Articole.RowHeadersWidth = 15;
            this.extendedDataGridView_Articole.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Articole.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView_Articole.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Articole.RowTemplate.Height = 30;
            this.extendedDataGridView_Articole.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.extendedDataGridView_Articole.SelectionColor = selectionColor6;
            this.extendedDataGridView_Articole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Articole.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns2")));
            this.extendedDataGridView_Articole.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Articole.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Articole.Size = new System.Drawing.Size(461, 287);
            this.extendedDataGridView_Articole.SortExtender = null;
            this.extendedDataGridView_Articole.TabIndex = 11;
            this.extendedDataGridView_Articole.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Articole_RequestCustomColor);
            this.extendedDataGridView_Articole.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.extendedDataGridView_Articole_DataError);
            this.extendedDataGridView_Articole.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.extendedDataGridView_Articole_RowValidating);
            this.extendedDataGridView_Articole.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Articole_RowValidated);
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn39.HeaderText = "Cod";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            this.dataGridViewTextBoxColumn39.Width = 65;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn40.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn40.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn40.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.DataPropertyName = "UM";
            this.dataGridViewTextBoxColumn41.HeaderText = "UM";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.Width = 35;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.DataPropertyName = "PRET_TVA";
            dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle.Format = "N4";
            dataGridViewCellStyle.NullValue = null;
            this.dataGridViewTextBoxColumn42.DefaultCellStyle = dataGridViewCellStyle;
            this.dataGridViewTextBoxColumn42.HeaderText = "Pret cu TVA";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.Width = 80;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn43.DataPropertyName = "TIP";
            this.dataGridViewTextBoxColumn43.HeaderText = "Tip";
            this.dataGridViewTextBoxColumn43.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.DataPropertyName = "STOC";
            dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn44.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn44.HeaderText = "Stoc";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.Width = 80;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn45.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dataGridViewTextBoxColumn45.HeaderText = "Gestiune";
            this.dataGridViewTextBoxColumn45.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.DataPropertyName = "COD_GRUPA";
            this.dataGridViewTextBoxColumn46.HeaderText = "Gr.";
            this.dataGridViewTextBoxColumn46.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            this.dataGridViewTextBoxColumn46.Width = 80;
            // 
            // articoleBindingSource
            // 
            this.articoleBindingSource.DataMember = "ARTICOLE";
            this.articoleBindingSource.DataSource = this.ds_data;
            // 
            // panel_GrupeArticole
            // 
            this.panel_GrupeArticole.Controls.Add(this.multiColumnComboboxEx_Gestiuni);
            this.panel_GrupeArticole.Controls.Add(this.multiColumnComboboxEx_Grupe);
            this.panel_GrupeArticole.Controls.Add(this.label6);
            this.panel_GrupeArticole.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_GrupeArticole.Location = new System.Drawing.Point(0, 0);
            this.panel_GrupeArticole.Name = "panel_GrupeArticole";
            this.panel_GrupeArticole.Size = new System.Drawing.Size(461, 40);
            this.panel_GrupeArticole.TabIndex = 10;
            // 
            // multiColumnComboboxEx_Gestiuni
            // 
            this.multiColumnComboboxEx_Gestiuni.ComboBoxHeight = 24;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.ColumnHeadersVisible = false;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1});
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor7;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.DataSource = this.gestiuniSetariBindingSource;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor8.Color1 = System.Drawing.Color.White;
            selectionColor8.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.DrawColor = selectionColor8;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Name = "extendedDataGridView2";
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.RowHeadersVisible = false;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.RowHeadersWidth = 25;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.RowTemplate.Height = 30;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.SelectionColor = selectionColor9;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns3")));
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE_GESTIUNE");
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Size = new System.Drawing.Size(198, 190);
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Gestiuni.DataSource = this.gestiuniSetariBindingSource;
            this.multiColumnComboboxEx_Gestiuni.DisplayMember = "DENUMIRE_GESTIUNE";
            this.multiColumnComboboxEx_Gestiuni.DropDownHeight = 300;
            this.multiColumnComboboxEx_Gestiuni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_Gestiuni.DropDownWidth = 200;
            this.multiColumnComboboxEx_Gestiuni.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.multiColumnComboboxEx_Gestiuni.FormattingEnabled = true;
            this.multiColumnComboboxEx_Gestiuni.IntegralHeight = false;
            this.multiColumnComboboxEx_Gestiuni.Location = new System.Drawing.Point(228, 4);
            this.multiColumnComboboxEx_Gestiuni.Name = "multiColumnComboboxEx_Gestiuni";
            this.multiColumnComboboxEx_Gestiuni.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_Gestiuni.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Gestiuni.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Gestiuni.Settings = this.multiColumnComboboxEx_Gestiuni.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Gestiuni.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Gestiuni.Size = new System.Drawing.Size(170, 30);
            this.multiColumnComboboxEx_Gestiuni.TabIndex = 5;
            this.multiColumnComboboxEx_Gestiuni.ValueMember = "COD_GESTIUNE";
            this.multiColumnComboboxEx_Gestiuni.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_Gestiuni_SelectionChangeCommitted);
            // 
            // dENUMIREGESTIUNEDataGridViewTextBoxColumn1
            // 
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.HeaderText = "Gestiune";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn1";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // gestiuniSetariBindingSource
            // 
            this.gestiuniSetariBindingSource.DataMember = "GESTIUNI_SETARI";
            this.gestiuniSetariBindingSource.DataSource = this.ds_data;
            // 
            // multiColumnComboboxEx_Grupe
            // 
            this.multiColumnComboboxEx_Grupe.ComboBoxHeight = 24;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.ColumnHeadersVisible = false;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dENUMIREDataGridViewTextBoxColumn3,
            this.nrarticoleDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn10});
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor10;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.DataSource = this.articoleGrupeBindingSource;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor11.Color1 = System.Drawing.Color.White;
            selectionColor11.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.DrawColor = selectionColor11;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Name = "extendedDataGridView3";
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.RowHeadersVisible = false;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.RowHeadersWidth = 25;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.RowTemplate.Height = 30;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.SelectionColor = selectionColor12;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns4")));
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("denumire");
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Size = new System.Drawing.Size(248, 190);
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Grupe.DataSource = this.articoleGrupeBindingSource;
            this.multiColumnComboboxEx_Grupe.DisplayMember = "denumire";
            this.multiColumnComboboxEx_Grupe.DropDownHeight = 300;
            this.multiColumnComboboxEx_Grupe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_Grupe.DropDownWidth = 250;
            this.multiColumnComboboxEx_Grupe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.multiColumnComboboxEx_Grupe.FormattingEnabled = true;
            this.multiColumnComboboxEx_Grupe.IntegralHeight = false;
            this.multiColumnComboboxEx_Grupe.Location = new System.Drawing.Point(13, 4);
            this.multiColumnComboboxEx_Grupe.Name = "multiColumnComboboxEx_Grupe";
            this.multiColumnComboboxEx_Grupe.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_Grupe.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Grupe.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Grupe.Settings = this.multiColumnComboboxEx_Grupe.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Grupe.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Grupe.Size = new System.Drawing.Size(205, 30);
            this.multiColumnComboboxEx_Grupe.TabIndex = 4;
            this.multiColumnComboboxEx_Grupe.ValueMember = "cod";
            this.multiColumnComboboxEx_Grupe.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_Grupe_SelectionChangeCommitted);
            // 
            // dENUMIREDataGridViewTextBoxColumn3
            // 
            this.dENUMIREDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn3.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn3.HeaderText = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn3.MinimumWidth = 100;
            this.dENUMIREDataGridViewTextBoxColumn3.Name = "dENUMIREDataGridViewTextBoxColumn3";
            this.dENUMIREDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // nrarticoleDataGridViewTextBoxColumn
            // 
            this.nrarticoleDataGridViewTextBoxColumn.DataPropertyName = "nr_articole";
            this.nrarticoleDataGridViewTextBoxColumn.HeaderText = "nr_articole";
            this.nrarticoleDataGridViewTextBoxColumn.Name = "nrarticoleDataGridViewTextBoxColumn";
            this.nrarticoleDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewScrollBarHelperColumn10
            // 
            this.dataGridViewScrollBarHelperColumn10.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn10.Name = "dataGridViewScrollBarHelperColumn10";
            this.dataGridViewScrollBarHelperColumn10.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn10.Width = 17;
            // 
            // articoleGrupeBindingSource
            // 
            this.articoleGrupeBindingSource.DataMember = "ARTICOLE_GRUPE";
            this.articoleGrupeBindingSource.DataSource = this.ds_data;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Grupa";
            this.label6.Visible = false;
            // 
            // TIP
            // 
            this.TIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TIP.DataPropertyName = "TIP";
            this.TIP.HeaderText = "Tip";
            this.TIP.MinimumWidth = 60;
            this.TIP.Name = "TIP";
            this.TIP.ReadOnly = true;
            // 
            // COD_GRUPA
            // 
            this.COD_GRUPA.DataPropertyName = "COD_GRUPA";
            this.COD_GRUPA.HeaderText = "Gr.";
            this.COD_GRUPA.MinimumWidth = 80;
            this.COD_GRUPA.Name = "COD_GRUPA";
            this.COD_GRUPA.ReadOnly = true;
            this.COD_GRUPA.Width = 80;
            // 
            // extendedDataGridView1
            // 
            this.extendedDataGridView1.AllowUserToAddRows = false;
            this.extendedDataGridView1.AllowUserToDeleteRows = false;
            this.extendedDataGridView1.AllowUserToResizeRows = false;
            this.extendedDataGridView1.AutoGenerateColumns = false;
            this.extendedDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.extendedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView1.ColumnHeadersVisible = false;
            this.extendedDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13});
            this.extendedDataGridView1.ComputedColumns = new string[0];
            selectionColor13.Color1 = System.Drawing.Color.FromArgb(192, 255, 255);
            selectionColor13.Color2 = System.Drawing.Color.FromArgb(192, 255, 255);
            this.extendedDataGridView1.CurrentCellSelectionColor = selectionColor13;
            this.extendedDataGridView1.DataSource = this.gestiuniSetariBindingSource;
            dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor14.Color1 = System.Drawing.Color.FromArgb(192, 255, 255);
            selectionColor14.Color2 = System.Drawing.Color.FromArgb(192, 255, 255);
            this.extendedDataGridView1.DrawColor = selectionColor14;
            this.extendedDataGridView1.EliminateEmptySpaces = true;
            this.extendedDataGridView1.ForceSaveOnValidation = true;
            this.extendedDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView1.MultiSelect = false;
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.ParentForm = null;
            this.extendedDataGridView1.ReadOnly = true;
            this.extendedDataGridView1.RowHeadersVisible = false;
            this.extendedDataGridView1.RowHeadersWidth = 15;
            this.extendedDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView1.RowTemplate.Height = 25;
            this.extendedDataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor15.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor15.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView1.SelectionColor = selectionColor15;
            this.extendedDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView1.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns5")));
            this.extendedDataGridView1.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView1.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView1.Size = new System.Drawing.Size(245, 163);
            this.extendedDataGridView1.SortExtender = null;
            this.extendedDataGridView1.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "denumire";
            dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn13.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 227;
            // 
            // splitter_ButoaneComanda
            // 
            this.splitter_ButoaneComanda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter_ButoaneComanda.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter_ButoaneComanda.Location = new System.Drawing.Point(0, 140);
            this.splitter_ButoaneComanda.Name = "splitter_ButoaneComanda";
            this.splitter_ButoaneComanda.Size = new System.Drawing.Size(783, 3);
            this.splitter_ButoaneComanda.TabIndex = 10;
            this.splitter_ButoaneComanda.TabStop = false;

            this.panel_MainBottom.Controls.Add(this.splitter_Keyboard);
            this.panel_MainBottom.Controls.Add(this.panel_MainRight);
            this.panel_MainBottom.Controls.Add(this.panel_Keyboard);
            this.panel_MainBottom.Controls.Add(this.splitter2);
            this.panel_MainBottom.Controls.Add(this.panel_MainLeft);
            this.panel_MainBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_MainBottom.Location = new System.Drawing.Point(0, 143);
            this.panel_MainBottom.Name = "panel_MainBottom";
            this.panel_MainBottom.Size = new System.Drawing.Size(783, 403);
            this.panel_MainBottom.TabIndex = 11;
            // 
            // splitter_Keyboard
            // 
            this.splitter_Keyboard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter_Keyboard.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter_Keyboard.Location = new System.Drawing.Point(316, 362);
            this.splitter_Keyboard.Name = "splitter_Keyboard";
            this.splitter_Keyboard.Size = new System.Drawing.Size(467, 3);
            this.splitter_Keyboard.TabIndex = 242;
            this.splitter_Keyboard.TabStop = false;
            this.splitter_Keyboard.Visible = false;
            // 
            // panel_MainRight
            // 
            this.panel_MainRight.Controls.Add(this.panel_AMSClient);
            this.panel_MainRight.Controls.Add(this.panel_ClientiMain);
            this.panel_MainRight.Controls.Add(this.panel_Incasare);
            this.panel_MainRight.Controls.Add(this.panel_Rapoarte);
            this.panel_MainRight.Controls.Add(this.panel_TransferaProduse);
            this.panel_MainRight.Controls.Add(this.panel_Istoric);
            this.panel_MainRight.Controls.Add(this.panel_AdaugaRezervareInGrup);
            this.panel_MainRight.Controls.Add(this.panel_ArticoleCazare);
            this.panel_MainRight.Controls.Add(this.panel_IncasareInCont);
            this.panel_MainRight.Controls.Add(this.panel_TransferaComanda);
            this.panel_MainRight.Controls.Add(this.panel_MainArticole);
            this.panel_MainRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_MainRight.Location = new System.Drawing.Point(316, 0);
            this.panel_MainRight.Name = "panel_MainRight";
            this.panel_MainRight.Size = new System.Drawing.Size(467, 365);
            this.panel_MainRight.TabIndex = 8;

            // 
            // panel_AMSClient
            // 
            this.panel_AMSClient.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_AMSClient.Controls.Add(this.panel2);
            this.panel_AMSClient.Controls.Add(this.panel4);
            this.panel_AMSClient.Location = new System.Drawing.Point(0, 0);
            this.panel_AMSClient.Name = "panel_AMSClient";
            this.panel_AMSClient.Size = new System.Drawing.Size(464, 365);
            this.panel_AMSClient.TabIndex = 13;
            this.panel_AMSClient.Visible = false;
            this.panel_AMSClient.VisibleChanged += new System.EventHandler(this.panel_Client_VisibleChanged);

            #endregion

            #region panel2

            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoScrollMinSize = new System.Drawing.Size(0, 309);
            this.panel2.Controls.Add(this.multiColumnComboboxEx_Tara);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.textBox11);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.textBox9);
            this.panel2.Controls.Add(this.textBox8);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.textBox7);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.textBox4);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.textBox3);
            this.panel2.Controls.Add(this.txtEx_Discount);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.multiColumnComboboxEx1);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txt_Telefon);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.textBox6);
            this.panel2.Controls.Add(this.label_InfoClient);
            this.panel2.Controls.Add(this.txt_RegComert);
            this.panel2.Controls.Add(this.txt_CodFiscal);
            this.panel2.Controls.Add(this.textBox2);
            this.panel2.Controls.Add(this.textBox5);
            this.panel2.Controls.Add(this.multiColumnComboboxEx_Judet);
            this.panel2.Controls.Add(this.linkLabel_CodFiscal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(464, 310);
            this.panel2.TabIndex = 83;
            // 
            // multiColumnComboboxEx_Tara
            // 
            this.multiColumnComboboxEx_Tara.ComboBoxHeight = 23;
            this.multiColumnComboboxEx_Tara.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.clientiBindingSource, "TARA", true));
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.ColumnHeadersVisible = false;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn,
            this.dENUMIREDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn18});
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor16;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.DataSource = this.nationalitatiBindingSource;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor17.Color1 = System.Drawing.Color.White;
            selectionColor17.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.DrawColor = selectionColor17;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Name = "extendedDataGridView10";
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.RowHeadersVisible = false;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.RowTemplate.Height = 20;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            #endregion
        }
   

    }
}
