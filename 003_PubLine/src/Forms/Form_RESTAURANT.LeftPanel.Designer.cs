#pragma warning disable 1591

namespace PubLine.Forms
{
    partial class Form_RESTAURANT
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RESTAURANT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Cazare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.extendedDataGridView_Cazare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Cazare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_DENUMIRE_TARIF,
            this.Column_Informatii,
            this.Column_TotalCazare,
            this.dataGridViewScrollBarHelperColumn9});
            this.extendedDataGridView_Cazare.ComputedColumns = new string[0];
            this.extendedDataGridView_Cazare.CurrentCellSelectionColor = selectionColor3;
            this.extendedDataGridView_Cazare.DataSource = this.camereRezervariDetaliiBindingSource;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Cazare.DefaultCellStyle = dataGridViewCellStyle12;
            selectionColor1.Color1 = System.Drawing.Color.White;
            selectionColor1.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Cazare.DrawColor = selectionColor1;
            this.extendedDataGridView_Cazare.EliminateEmptySpaces = true;
            this.extendedDataGridView_Cazare.ForceSaveOnValidation = true;
            this.extendedDataGridView_Cazare.Location = new System.Drawing.Point(2, 0);
            this.extendedDataGridView_Cazare.Name = "extendedDataGridView_Cazare";
            this.extendedDataGridView_Cazare.ParentForm = this;
            this.extendedDataGridView_Cazare.ReadOnly = true;
            this.extendedDataGridView_Cazare.RowHeadersVisible = false;
            this.extendedDataGridView_Cazare.RowHeadersWidth = 25;
            this.extendedDataGridView_Cazare.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Cazare.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Cazare.RowTemplate.Height = 35;
            this.extendedDataGridView_Cazare.SelectionColor = selectionColor4;
            this.extendedDataGridView_Cazare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Cazare.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
            this.extendedDataGridView_Cazare.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Cazare.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Cazare.Size = new System.Drawing.Size(308, 104);
            this.extendedDataGridView_Cazare.SortExtender = null;
            this.extendedDataGridView_Cazare.TabIndex = 23;
            this.extendedDataGridView_Cazare.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Cazare.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Cazare_RequestCustomColor);
            this.extendedDataGridView_Cazare.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.extendedDataGridView_Cazare_CellFormatting);
            // 
            // Column_DENUMIRE_TARIF
            // 
            this.Column_DENUMIRE_TARIF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_DENUMIRE_TARIF.DataPropertyName = "DENUMIRE_TARIF";
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_DENUMIRE_TARIF.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column_DENUMIRE_TARIF.HeaderText = "Denumire";
            this.Column_DENUMIRE_TARIF.MinimumWidth = 80;
            this.Column_DENUMIRE_TARIF.Name = "Column_DENUMIRE_TARIF";
            this.Column_DENUMIRE_TARIF.ReadOnly = true;
            this.Column_DENUMIRE_TARIF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Informatii
            // 
            this.Column_Informatii.DataPropertyName = "DATA_SOSIRE";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            this.Column_Informatii.DefaultCellStyle = dataGridViewCellStyle18;
            this.Column_Informatii.HeaderText = "Informatii";
            this.Column_Informatii.Name = "Column_Informatii";
            this.Column_Informatii.ReadOnly = true;
            this.Column_Informatii.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Informatii.Visible = false;
            this.Column_Informatii.Width = 140;
            // 
            // Column_TotalCazare
            // 
            this.Column_TotalCazare.DataPropertyName = "TOTAL";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.Column_TotalCazare.DefaultCellStyle = dataGridViewCellStyle19;
            this.Column_TotalCazare.HeaderText = "Total";
            this.Column_TotalCazare.Name = "Column_TotalCazare";
            this.Column_TotalCazare.ReadOnly = true;
            this.Column_TotalCazare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_TotalCazare.Width = 60;
            // 
            // dataGridViewScrollBarHelperColumn9
            // 
            this.dataGridViewScrollBarHelperColumn9.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn9.Name = "dataGridViewScrollBarHelperColumn9";
            this.dataGridViewScrollBarHelperColumn9.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn9.Width = 17;
            // 
            // camereRezervariDetaliiBindingSource
            // 
            this.camereRezervariDetaliiBindingSource.DataMember = "CAMERE_REZERVARI_DETALII";
            this.camereRezervariDetaliiBindingSource.DataSource = this.ds_Hotel;
            this.camereRezervariDetaliiBindingSource.PositionChanged += new System.EventHandler(this.camereRezervariDetaliiBindingSource_PositionChanged);
            // 
            // ds_Hotel
            // 
            this.ds_Hotel.DataSetName = "ds_Hotel";
            this.ds_Hotel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vistaButton_ComandaServita
            // 
            this.vistaButton_ComandaServita.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ComandaServita.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_ComandaServita.CornerRadius = 8;
            this.vistaButton_ComandaServita.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ComandaServita.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_ComandaServita.Dock = System.Windows.Forms.DockStyle.Left;
            this.vistaButton_ComandaServita.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_ComandaServita.ForeColor = System.Drawing.Color.PaleGreen;
            this.vistaButton_ComandaServita.Location = new System.Drawing.Point(273, 1);
            this.vistaButton_ComandaServita.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_ComandaServita.Name = "vistaButton_ComandaServita";
            this.vistaButton_ComandaServita.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_ComandaServita.Shortcut.Text = null;
            this.vistaButton_ComandaServita.Size = new System.Drawing.Size(66, 40);
            this.vistaButton_ComandaServita.TabIndex = 8;
            this.vistaButton_ComandaServita.Text = "Comanda\r\nservita";
            this.vistaButton_ComandaServita.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ComandaServita.Click += new System.EventHandler(this.vistaButton_ComandaServita_Click);
            // 
            // vistaButton_ComandaFerma
            // 
            this.vistaButton_ComandaFerma.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ComandaFerma.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_ComandaFerma.CornerRadius = 8;
            this.vistaButton_ComandaFerma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ComandaFerma.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_ComandaFerma.Dock = System.Windows.Forms.DockStyle.Left;
            this.vistaButton_ComandaFerma.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_ComandaFerma.ForeColor = System.Drawing.Color.SkyBlue;
            this.vistaButton_ComandaFerma.Location = new System.Drawing.Point(207, 1);
            this.vistaButton_ComandaFerma.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_ComandaFerma.Name = "vistaButton_ComandaFerma";
            this.vistaButton_ComandaFerma.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_ComandaFerma.Shortcut.Text = null;
            this.vistaButton_ComandaFerma.Size = new System.Drawing.Size(66, 40);
            this.vistaButton_ComandaFerma.TabIndex = 7;
            this.vistaButton_ComandaFerma.Text = "Comanda\r\nferma";
            this.vistaButton_ComandaFerma.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ComandaFerma.Click += new System.EventHandler(this.vistaRadioButton_ComandaPartiala_Click);
            // 
            // vistaButton_Client
            // 
            this.vistaButton_Client.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Client.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Client.CornerRadius = 8;
            this.vistaButton_Client.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Client.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Client.Dock = System.Windows.Forms.DockStyle.Left;
            this.vistaButton_Client.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_Client.ForeColor = System.Drawing.Color.DarkOrange;
            this.vistaButton_Client.Location = new System.Drawing.Point(471, 1);
            this.vistaButton_Client.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_Client.Name = "vistaButton_Client";
            this.vistaButton_Client.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Client.Shortcut.Text = null;
            this.vistaButton_Client.Size = new System.Drawing.Size(66, 40);
            this.vistaButton_Client.TabIndex = 6;
            this.vistaButton_Client.Text = "Client";
            this.vistaButton_Client.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Client.Click += new System.EventHandler(this.vistaButton_Client_Click);
            // 
            // vistaButton_NotaPlata
            // 
            this.vistaButton_NotaPlata.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_NotaPlata.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_NotaPlata.CornerRadius = 8;
            this.vistaButton_NotaPlata.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_NotaPlata.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_NotaPlata.Dock = System.Windows.Forms.DockStyle.Left;
            this.vistaButton_NotaPlata.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_NotaPlata.Location = new System.Drawing.Point(339, 1);
            this.vistaButton_NotaPlata.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_NotaPlata.Name = "vistaButton_NotaPlata";
            this.vistaButton_NotaPlata.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_NotaPlata.Shortcut.Text = null;
            this.vistaButton_NotaPlata.Size = new System.Drawing.Size(66, 40);
            this.vistaButton_NotaPlata.TabIndex = 5;
            this.vistaButton_NotaPlata.Text = "Nota de plata";
            this.vistaButton_NotaPlata.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_NotaPlata.Click += new System.EventHandler(this.vistaButton_NotaPlata_Click);
            // 
            // vistaButton_Incasare
            // 
            this.vistaButton_Incasare.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Incasare.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Incasare.CornerRadius = 8;
            this.vistaButton_Incasare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Incasare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Incasare.Dock = System.Windows.Forms.DockStyle.Left;
            this.vistaButton_Incasare.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_Incasare.Location = new System.Drawing.Point(405, 1);
            this.vistaButton_Incasare.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_Incasare.Name = "vistaButton_Incasare";
            this.vistaButton_Incasare.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Incasare.Shortcut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.vistaButton_Incasare.Shortcut.Show = true;
            this.vistaButton_Incasare.Shortcut.Text = "F6";
            this.vistaButton_Incasare.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_Incasare.Size = new System.Drawing.Size(66, 40);
            this.vistaButton_Incasare.TabIndex = 1;
            this.vistaButton_Incasare.Text = "Incasare\r\n";
            this.vistaButton_Incasare.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Incasare.Click += new System.EventHandler(this.vistaButton_Incasare_Click);
            // 
            // vistaButton_Articole
            // 
            this.vistaButton_Articole.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Articole.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Articole.CornerRadius = 8;
            this.vistaButton_Articole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Articole.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Articole.Dock = System.Windows.Forms.DockStyle.Left;
            this.vistaButton_Articole.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_Articole.Location = new System.Drawing.Point(4, 1);
            this.vistaButton_Articole.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_Articole.Name = "vistaButton_Articole";
            this.vistaButton_Articole.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Articole.Shortcut.Text = null;
            this.vistaButton_Articole.Size = new System.Drawing.Size(66, 40);
            this.vistaButton_Articole.TabIndex = 0;
            this.vistaButton_Articole.Text = "Articole";
            this.vistaButton_Articole.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Articole.Click += new System.EventHandler(this.vistaButton_Articole_Click);
            // 
            // panel_MainLeft
            // 
            this.panel_MainLeft.Controls.Add(this.panel_Comanda);
            this.panel_MainLeft.Controls.Add(this.splitter_SpecificatiiMic);
            this.panel_MainLeft.Controls.Add(this.panel_SpecificatiiMic);
            this.panel_MainLeft.Controls.Add(this.splitter_RA);
            this.panel_MainLeft.Controls.Add(this.panel_RA);
            this.panel_MainLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_MainLeft.Location = new System.Drawing.Point(0, 0);
            this.panel_MainLeft.Name = "panel_MainLeft";
            this.panel_MainLeft.Size = new System.Drawing.Size(313, 403);
            this.panel_MainLeft.TabIndex = 5;
            // 
            // splitter_SpecificatiiMic
            // 
            this.splitter_SpecificatiiMic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter_SpecificatiiMic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter_SpecificatiiMic.Location = new System.Drawing.Point(0, 140);
            this.splitter_SpecificatiiMic.Name = "splitter_SpecificatiiMic";
            this.splitter_SpecificatiiMic.Size = new System.Drawing.Size(313, 3);
            this.splitter_SpecificatiiMic.TabIndex = 21;
            this.splitter_SpecificatiiMic.TabStop = false;
            this.splitter_SpecificatiiMic.Visible = false;
            // 
            // panel_SpecificatiiMic
            // 
            this.panel_SpecificatiiMic.Controls.Add(this.panel_SpecificatiiDetalii);
            this.panel_SpecificatiiMic.Controls.Add(this.flowLayoutPanel_Specificatii);
            this.panel_SpecificatiiMic.Controls.Add(this.lbl_Specificatii);
            this.panel_SpecificatiiMic.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_SpecificatiiMic.Location = new System.Drawing.Point(0, 143);
            this.panel_SpecificatiiMic.Name = "panel_SpecificatiiMic";
            this.panel_SpecificatiiMic.Size = new System.Drawing.Size(313, 165);
            this.panel_SpecificatiiMic.TabIndex = 9;
            this.panel_SpecificatiiMic.Visible = false;
            this.panel_SpecificatiiMic.DragDrop += new System.Windows.Forms.DragEventHandler(this.extendedDataGridView_ArticoleComanda_DragDrop);
            this.panel_SpecificatiiMic.DragEnter += new System.Windows.Forms.DragEventHandler(this.extendedDataGridView_ArticoleComanda_DragEnter);
            // 
            // panel_SpecificatiiDetalii
            // 
            this.panel_SpecificatiiDetalii.Controls.Add(this.txt_SpecificatiiMic);
            this.panel_SpecificatiiDetalii.Controls.Add(this.vistaButton_AcceptSpecificatii);
            this.panel_SpecificatiiDetalii.Controls.Add(this.vistaButton_RenuntSpecificatii);
            this.panel_SpecificatiiDetalii.Controls.Add(this.richTextBox_InformatiiSuplimentareCazare);
            this.panel_SpecificatiiDetalii.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SpecificatiiDetalii.Location = new System.Drawing.Point(0, 91);
            this.panel_SpecificatiiDetalii.Name = "panel_SpecificatiiDetalii";
            this.panel_SpecificatiiDetalii.Size = new System.Drawing.Size(313, 74);
            this.panel_SpecificatiiDetalii.TabIndex = 18;
            // 
            // txt_SpecificatiiMic
            // 
            this.txt_SpecificatiiMic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_SpecificatiiMic.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.comenziDetaliiBindingSource, "SPECIFICATII", true));
            this.txt_SpecificatiiMic.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SpecificatiiMic.Location = new System.Drawing.Point(7, 5);
            this.txt_SpecificatiiMic.Name = "txt_SpecificatiiMic";
            this.txt_SpecificatiiMic.Size = new System.Drawing.Size(239, 63);
            this.txt_SpecificatiiMic.TabIndex = 0;
            this.txt_SpecificatiiMic.Text = "";
            this.txt_SpecificatiiMic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SpecificatiiMic_KeyPress);
            this.txt_SpecificatiiMic.Leave += new System.EventHandler(this.txt_SpecificatiiMic_Leave);
            // 
            // vistaButton_AcceptSpecificatii
            // 
            this.vistaButton_AcceptSpecificatii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_AcceptSpecificatii.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AcceptSpecificatii.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_AcceptSpecificatii.CornerRadius = 8;
            this.vistaButton_AcceptSpecificatii.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AcceptSpecificatii.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AcceptSpecificatii.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_AcceptSpecificatii.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_AcceptSpecificatii.Location = new System.Drawing.Point(250, 4);
            this.vistaButton_AcceptSpecificatii.Name = "vistaButton_AcceptSpecificatii";
            this.vistaButton_AcceptSpecificatii.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AcceptSpecificatii.Shortcut.Text = null;
            this.vistaButton_AcceptSpecificatii.Size = new System.Drawing.Size(59, 32);
            this.vistaButton_AcceptSpecificatii.TabIndex = 14;
            this.vistaButton_AcceptSpecificatii.Text = "Accept";
            this.vistaButton_AcceptSpecificatii.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AcceptSpecificatii.Click += new System.EventHandler(this.vistaButton_AcceptSpecificatii_Click);
            // 
            // vistaButton_RenuntSpecificatii
            // 
            this.vistaButton_RenuntSpecificatii.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_RenuntSpecificatii.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_RenuntSpecificatii.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_RenuntSpecificatii.CornerRadius = 8;
            this.vistaButton_RenuntSpecificatii.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_RenuntSpecificatii.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_RenuntSpecificatii.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_RenuntSpecificatii.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_RenuntSpecificatii.Location = new System.Drawing.Point(250, 39);
            this.vistaButton_RenuntSpecificatii.Name = "vistaButton_RenuntSpecificatii";
            this.vistaButton_RenuntSpecificatii.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_RenuntSpecificatii.Shortcut.Text = null;
            this.vistaButton_RenuntSpecificatii.Size = new System.Drawing.Size(59, 32);
            this.vistaButton_RenuntSpecificatii.TabIndex = 15;
            this.vistaButton_RenuntSpecificatii.Text = "Renunt";
            this.vistaButton_RenuntSpecificatii.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_RenuntSpecificatii.Click += new System.EventHandler(this.vistaButton_RenuntSpecificatii_Click);
            // 
            // richTextBox_InformatiiSuplimentareCazare
            // 
            this.richTextBox_InformatiiSuplimentareCazare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_InformatiiSuplimentareCazare.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_InformatiiSuplimentareCazare.Location = new System.Drawing.Point(7, 5);
            this.richTextBox_InformatiiSuplimentareCazare.Name = "richTextBox_InformatiiSuplimentareCazare";
            this.richTextBox_InformatiiSuplimentareCazare.Size = new System.Drawing.Size(239, 63);
            this.richTextBox_InformatiiSuplimentareCazare.TabIndex = 16;
            this.richTextBox_InformatiiSuplimentareCazare.Text = "";
            this.richTextBox_InformatiiSuplimentareCazare.Visible = false;
            // 
            // flowLayoutPanel_Specificatii
            // 
            this.flowLayoutPanel_Specificatii.AutoScroll = true;
            this.flowLayoutPanel_Specificatii.Controls.Add(this.vistaCheckBox1);
            this.flowLayoutPanel_Specificatii.Controls.Add(this.vistaCheckBox2);
            this.flowLayoutPanel_Specificatii.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Specificatii.Location = new System.Drawing.Point(0, 17);
            this.flowLayoutPanel_Specificatii.Name = "flowLayoutPanel_Specificatii";
            this.flowLayoutPanel_Specificatii.Padding = new System.Windows.Forms.Padding(6, 2, 0, 0);
            this.flowLayoutPanel_Specificatii.Size = new System.Drawing.Size(313, 74);
            this.flowLayoutPanel_Specificatii.TabIndex = 17;
            // 
            // vistaCheckBox1
            // 
            this.vistaCheckBox1.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.vistaCheckBox1.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaCheckBox1.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaCheckBox1.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            selectionColor5.Color1 = System.Drawing.SystemColors.Control;
            selectionColor5.Color2 = System.Drawing.SystemColors.ControlDark;
            this.vistaCheckBox1.CheckColor = selectionColor5;
            this.vistaCheckBox1.CornerRadius = 8;
            this.vistaCheckBox1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaCheckBox1.DrawUnCheckedImageDisabled = true;
            this.vistaCheckBox1.ForeColor = System.Drawing.Color.Black;
            this.vistaCheckBox1.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaCheckBox1.Location = new System.Drawing.Point(7, 3);
            this.vistaCheckBox1.Margin = new System.Windows.Forms.Padding(1);
            this.vistaCheckBox1.Name = "vistaCheckBox1";
            this.vistaCheckBox1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaCheckBox1.Shortcut.Text = null;
            this.vistaCheckBox1.Size = new System.Drawing.Size(92, widthPageSelector);
            this.vistaCheckBox1.TabIndex = 0;
            this.vistaCheckBox1.Text = "dasdasd";
            this.vistaCheckBox1.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaCheckBox2
            // 
            this.vistaCheckBox2.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.vistaCheckBox2.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaCheckBox2.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaCheckBox2.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            selectionColor6.Color1 = System.Drawing.SystemColors.Control;
            selectionColor6.Color2 = System.Drawing.SystemColors.ControlDark;
            this.vistaCheckBox2.CheckColor = selectionColor6;
            this.vistaCheckBox2.CornerRadius = 8;
            this.vistaCheckBox2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaCheckBox2.DrawUnCheckedImageDisabled = true;
            this.vistaCheckBox2.ForeColor = System.Drawing.Color.Black;
            this.vistaCheckBox2.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaCheckBox2.Location = new System.Drawing.Point(101, 3);
            this.vistaCheckBox2.Margin = new System.Windows.Forms.Padding(1);
            this.vistaCheckBox2.Name = "vistaCheckBox2";
            this.vistaCheckBox2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaCheckBox2.Shortcut.Text = null;
            this.vistaCheckBox2.Size = new System.Drawing.Size(92, widthPageSelector);
            this.vistaCheckBox2.TabIndex = 1;
            this.vistaCheckBox2.Text = "dasdasd";
            this.vistaCheckBox2.TextGlow.OutLinePenWidth = 3F;
            // 
            // lbl_Specificatii
            // 
            this.lbl_Specificatii.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Specificatii.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Specificatii.Location = new System.Drawing.Point(0, 0);
            this.lbl_Specificatii.Name = "lbl_Specificatii";
            this.lbl_Specificatii.Padding = new System.Windows.Forms.Padding(2);
            this.lbl_Specificatii.Size = new System.Drawing.Size(313, 17);
            this.lbl_Specificatii.TabIndex = 16;
            this.lbl_Specificatii.Text = "Specificatii";
            this.lbl_Specificatii.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitter_RA
            // 
            this.splitter_RA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter_RA.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter_RA.Location = new System.Drawing.Point(0, 308);
            this.splitter_RA.Name = "splitter_RA";
            this.splitter_RA.Size = new System.Drawing.Size(313, 3);
            this.splitter_RA.TabIndex = 6;
            this.splitter_RA.TabStop = false;
            this.splitter_RA.Visible = false;
            // 
            // panel_RA
            // 
            this.panel_RA.Controls.Add(this.vistaButton_Renunt_RA);
            this.panel_RA.Controls.Add(this.vistaButton_Accept_RA);
            this.panel_RA.Controls.Add(this.groupBox3);
            this.panel_RA.Controls.Add(this.groupBox2);
            this.panel_RA.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_RA.Location = new System.Drawing.Point(0, 311);
            this.panel_RA.Name = "panel_RA";
            this.panel_RA.Size = new System.Drawing.Size(313, 92);
            this.panel_RA.TabIndex = 5;
            this.panel_RA.Visible = false;
            // 
            // vistaButton_Renunt_RA
            // 
            this.vistaButton_Renunt_RA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt_RA.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Renunt_RA.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Renunt_RA.CornerRadius = 8;
            this.vistaButton_Renunt_RA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunt_RA.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Renunt_RA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_Renunt_RA.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Renunt_RA.Location = new System.Drawing.Point(250, 57);
            this.vistaButton_Renunt_RA.Name = "vistaButton_Renunt_RA";
            this.vistaButton_Renunt_RA.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Renunt_RA.Shortcut.Text = null;
            this.vistaButton_Renunt_RA.Size = new System.Drawing.Size(59, 32);
            this.vistaButton_Renunt_RA.TabIndex = 14;
            this.vistaButton_Renunt_RA.Text = "Renunt";
            this.vistaButton_Renunt_RA.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Renunt_RA.Click += new System.EventHandler(this.vistaButton_Renunt_RA_Click);
            // 
            // vistaButton_Accept_RA
            // 
            this.vistaButton_Accept_RA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept_RA.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Accept_RA.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Accept_RA.CornerRadius = 8;
            this.vistaButton_Accept_RA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Accept_RA.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Accept_RA.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_Accept_RA.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Accept_RA.Location = new System.Drawing.Point(250, 22);
            this.vistaButton_Accept_RA.Name = "vistaButton_Accept_RA";
            this.vistaButton_Accept_RA.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Accept_RA.Shortcut.Text = null;
            this.vistaButton_Accept_RA.Size = new System.Drawing.Size(59, 32);
            this.vistaButton_Accept_RA.TabIndex = 13;
            this.vistaButton_Accept_RA.Text = "Accept";
            this.vistaButton_Accept_RA.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Accept_RA.Click += new System.EventHandler(this.vistaButton_Accept_RA_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.txt_Valoare_RA);
            this.groupBox3.Controls.Add(this.vistaRadioButton_RA_Procentual);
            this.groupBox3.Controls.Add(this.vistaRadioButton_RA_Valoric);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(73, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(126, 86);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tip discount";
            // 
            // txt_Valoare_RA
            // 
            this.txt_Valoare_RA.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Valoare_RA.Location = new System.Drawing.Point(3, 55);
            this.txt_Valoare_RA.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_Valoare_RA.Multiline = true;
            this.txt_Valoare_RA.Name = "txt_Valoare_RA";
            this.txt_Valoare_RA.Size = new System.Drawing.Size(119, 27);
            this.txt_Valoare_RA.TabIndex = 9;
            this.txt_Valoare_RA.Text = "0.00";
            this.txt_Valoare_RA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Valoare_RA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_Valoare_RA_MouseClick);
            this.txt_Valoare_RA.TextChanged += new System.EventHandler(this.txt_Valoare_RA_TextChanged);
            this.txt_Valoare_RA.Enter += new System.EventHandler(this.txt_Valoare_RA_Enter);
            // 
            // vistaRadioButton_RA_Procentual
            // 
            this.vistaRadioButton_RA_Procentual.Appearance = System.Windows.Forms.Appearance.Button;
            this.vistaRadioButton_RA_Procentual.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_RA_Procentual.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_RA_Procentual.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_RA_Procentual.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_RA_Procentual.CornerRadius = 8;
            this.vistaRadioButton_RA_Procentual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_RA_Procentual.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_RA_Procentual.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaRadioButton_RA_Procentual.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_RA_Procentual.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_RA_Procentual.Location = new System.Drawing.Point(3, 17);
            this.vistaRadioButton_RA_Procentual.Name = "vistaRadioButton_RA_Procentual";
            this.vistaRadioButton_RA_Procentual.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_RA_Procentual.Shortcut.Text = null;
            this.vistaRadioButton_RA_Procentual.Size = new System.Drawing.Size(66, 32);
            this.vistaRadioButton_RA_Procentual.TabIndex = 7;
            this.vistaRadioButton_RA_Procentual.Text = "Procentual";
            this.vistaRadioButton_RA_Procentual.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton_RA_Valoric
            // 
            this.vistaRadioButton_RA_Valoric.Appearance = System.Windows.Forms.Appearance.Button;
            this.vistaRadioButton_RA_Valoric.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_RA_Valoric.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_RA_Valoric.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_RA_Valoric.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_RA_Valoric.Checked = true;
            this.vistaRadioButton_RA_Valoric.CornerRadius = 8;
            this.vistaRadioButton_RA_Valoric.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_RA_Valoric.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_RA_Valoric.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaRadioButton_RA_Valoric.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_RA_Valoric.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_RA_Valoric.Location = new System.Drawing.Point(72, 17);
            this.vistaRadioButton_RA_Valoric.Name = "vistaRadioButton_RA_Valoric";
            this.vistaRadioButton_RA_Valoric.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_RA_Valoric.Shortcut.Text = null;
            this.vistaRadioButton_RA_Valoric.Size = new System.Drawing.Size(50, 32);
            this.vistaRadioButton_RA_Valoric.TabIndex = 8;
            this.vistaRadioButton_RA_Valoric.Text = "Valoric";
            this.vistaRadioButton_RA_Valoric.TextGlow.OutLinePenWidth = 3F;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.vistaRadioButton_RA_Articol);
            this.groupBox2.Controls.Add(this.vistaRadioButton_RA_Total);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(7, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(63, 86);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Aplicare";
            // 
            // vistaRadioButton_RA_Articol
            // 
            this.vistaRadioButton_RA_Articol.Appearance = System.Windows.Forms.Appearance.Button;
            this.vistaRadioButton_RA_Articol.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_RA_Articol.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_RA_Articol.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_RA_Articol.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_RA_Articol.Checked = true;
            this.vistaRadioButton_RA_Articol.CornerRadius = 8;
            this.vistaRadioButton_RA_Articol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_RA_Articol.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_RA_Articol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaRadioButton_RA_Articol.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_RA_Articol.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_RA_Articol.Location = new System.Drawing.Point(3, 17);
            this.vistaRadioButton_RA_Articol.Name = "vistaRadioButton_RA_Articol";
            this.vistaRadioButton_RA_Articol.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_RA_Articol.Shortcut.Text = null;
            this.vistaRadioButton_RA_Articol.Size = new System.Drawing.Size(58, 32);
            this.vistaRadioButton_RA_Articol.TabIndex = 7;
            this.vistaRadioButton_RA_Articol.Text = "Articol\r\n";
            this.vistaRadioButton_RA_Articol.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton_RA_Total
            // 
            this.vistaRadioButton_RA_Total.Appearance = System.Windows.Forms.Appearance.Button;
            this.vistaRadioButton_RA_Total.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_RA_Total.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_RA_Total.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_RA_Total.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_RA_Total.CornerRadius = 8;
            this.vistaRadioButton_RA_Total.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_RA_Total.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_RA_Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaRadioButton_RA_Total.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_RA_Total.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_RA_Total.Location = new System.Drawing.Point(3, 52);
            this.vistaRadioButton_RA_Total.Name = "vistaRadioButton_RA_Total";
            this.vistaRadioButton_RA_Total.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_RA_Total.Shortcut.Text = null;
            this.vistaRadioButton_RA_Total.Size = new System.Drawing.Size(58, 32);
            this.vistaRadioButton_RA_Total.TabIndex = 8;
            this.vistaRadioButton_RA_Total.Text = "Total\r";
            this.vistaRadioButton_RA_Total.TextGlow.OutLinePenWidth = 3F;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.27983F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.72016F));
            this.tableLayoutPanel4.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(4, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 98);
            this.label19.TabIndex = 0;
            this.label19.Text = "Cod";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(52, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 5);
            this.label20.TabIndex = 1;
            this.label20.Text = "label6";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_ButoanePrincipale
            // 
            this.panel_ButoanePrincipale.Controls.Add(this.panel_ButoaneComanda);
            this.panel_ButoanePrincipale.Controls.Add(this.panel_ButoaneCazare);
            this.panel_ButoanePrincipale.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ButoanePrincipale.Location = new System.Drawing.Point(0, 98);
            this.panel_ButoanePrincipale.Name = "panel_ButoanePrincipale";
            this.panel_ButoanePrincipale.Size = new System.Drawing.Size(783, 42);
            this.panel_ButoanePrincipale.TabIndex = 7;
            // 
            // panel_ButoaneComanda
            // 
            this.panel_ButoaneComanda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_IstoricMasa);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_TiparesteBon);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_Client);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_Incasare);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_NotaPlata);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_ListView);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_ButtonView);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_ComandaServita);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_ComandaFerma);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_OperatiiSpeciale);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_ComandaNoua);
            this.panel_ButoaneComanda.Controls.Add(this.vistaButton_Articole);
            this.panel_ButoaneComanda.Location = new System.Drawing.Point(0, 0);
            this.panel_ButoaneComanda.Name = "panel_ButoaneComanda";
            this.panel_ButoaneComanda.Padding = new System.Windows.Forms.Padding(4, 1, 0, 0);
            this.panel_ButoaneComanda.Size = new System.Drawing.Size(779, 41);
            this.panel_ButoaneComanda.TabIndex = 0;
            // 
            // vistaButton_IstoricMasa
            // 
            this.vistaButton_IstoricMasa.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_IstoricMasa.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_IstoricMasa.CornerRadius = 8;
            this.vistaButton_IstoricMasa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_IstoricMasa.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_IstoricMasa.Dock = System.Windows.Forms.DockStyle.Left;
            this.vistaButton_IstoricMasa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_IstoricMasa.ForeColor = System.Drawing.Color.LightGray;
            this.vistaButton_IstoricMasa.Location = new System.Drawing.Point(625, 1);
            this.vistaButton_IstoricMasa.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_IstoricMasa.Name = "vistaButton_IstoricMasa";
            this.vistaButton_IstoricMasa.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_IstoricMasa.Shortcut.Text = null;
            this.vistaButton_IstoricMasa.Size = new System.Drawing.Size(79, 40);
            this.vistaButton_IstoricMasa.TabIndex = 6;
            this.vistaButton_IstoricMasa.Text = "Istoric\r\nmasa";
            this.vistaButton_IstoricMasa.TextGlow.OutLinePenWidth = 3F;
        }
    }
}

#pragma warning restore 1591
