namespace PubLine.Forms
{
    partial class Form_RESTAURANT
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RESTAURANT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor17 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor18 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor20 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor21 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor22 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor23 = new ControlLibrary2005.Datagrids.SelectionColor();
            this.vistaButton_TiparesteNota.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_TiparesteNota.Click += new System.EventHandler(this.vistaButton_TiparesteNota_Click);
            this.vistaButton_NotaTotala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_NotaTotala.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaButton_NotaTotala.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_NotaTotala.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_NotaTotala.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton_NotaTotala.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_NotaTotala.Checked = true;
            this.vistaButton_NotaTotala.CornerRadius = 8;
            this.vistaButton_NotaTotala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_NotaTotala.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_NotaTotala.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_NotaTotala.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_NotaTotala.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_NotaTotala.Location = new System.Drawing.Point(6, 7);
            this.vistaButton_NotaTotala.Name = "vistaButton_NotaTotala";
            this.vistaButton_NotaTotala.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_NotaTotala.Shortcut.Text = null;
            this.vistaButton_NotaTotala.Size = new System.Drawing.Size(70, 40);
            this.vistaButton_NotaTotala.TabIndex = 6;
            this.vistaButton_NotaTotala.Text = "Nota\r\nintegrala";
            this.vistaButton_NotaTotala.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_NotaTotala.Click += new System.EventHandler(this.vistaButton_NotaPlata_Click);
            // 
            // panel_RaportComanda
            // 
            this.panel_RaportComanda.Controls.Add(this.vistaRadioButton_ComandaProduseAnulate);
            this.panel_RaportComanda.Controls.Add(this.vistaButton_ValideazaComanda);
            this.panel_RaportComanda.Controls.Add(this.vistaRadioButton_ComandaPartiala);
            this.panel_RaportComanda.Controls.Add(this.vistaRadioButton_ComandaTotala);
            this.panel_RaportComanda.Controls.Add(this.vistaButton_TiparesteComanda);
            this.panel_RaportComanda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_RaportComanda.Location = new System.Drawing.Point(0, 313);
            this.panel_RaportComanda.Name = "panel_RaportComanda";
            this.panel_RaportComanda.Size = new System.Drawing.Size(464, 52);
            this.panel_RaportComanda.TabIndex = 9;
            // 
            // vistaRadioButton_ComandaProduseAnulate
            // 
            this.vistaRadioButton_ComandaProduseAnulate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaRadioButton_ComandaProduseAnulate.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_ComandaProduseAnulate.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_ComandaProduseAnulate.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_ComandaProduseAnulate.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_ComandaProduseAnulate.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_ComandaProduseAnulate.CornerRadius = 8;
            this.vistaRadioButton_ComandaProduseAnulate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_ComandaProduseAnulate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_ComandaProduseAnulate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaRadioButton_ComandaProduseAnulate.ForeColor = System.Drawing.Color.Firebrick;
            this.vistaRadioButton_ComandaProduseAnulate.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_ComandaProduseAnulate.Location = new System.Drawing.Point(150, 7);
            this.vistaRadioButton_ComandaProduseAnulate.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_ComandaProduseAnulate.Name = "vistaRadioButton_ComandaProduseAnulate";
            this.vistaRadioButton_ComandaProduseAnulate.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_ComandaProduseAnulate.Shortcut.Text = null;
            this.vistaRadioButton_ComandaProduseAnulate.Size = new System.Drawing.Size(70, 40);
            this.vistaRadioButton_ComandaProduseAnulate.TabIndex = 11;
            this.vistaRadioButton_ComandaProduseAnulate.Text = "Produse \r\nanulate";
            this.vistaRadioButton_ComandaProduseAnulate.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_ComandaProduseAnulate.Click += new System.EventHandler(this.vistaRadioButton_ComandaProduseAnulate_Click);
            // 
            // vistaButton_ValideazaComanda
            // 
            this.vistaButton_ValideazaComanda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_ValideazaComanda.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ValideazaComanda.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_ValideazaComanda.CornerRadius = 8;
            this.vistaButton_ValideazaComanda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ValideazaComanda.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_ValideazaComanda.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_ValideazaComanda.Location = new System.Drawing.Point(276, 7);
            this.vistaButton_ValideazaComanda.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_ValideazaComanda.Name = "vistaButton_ValideazaComanda";
            this.vistaButton_ValideazaComanda.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.vistaButton_ValideazaComanda.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.vistaButton_ValideazaComanda.Shortcut.ForeColor = System.Drawing.Color.Gold;
            this.vistaButton_ValideazaComanda.Shortcut.Show = true;
            this.vistaButton_ValideazaComanda.Shortcut.Text = "(fara tiparire)";
            this.vistaButton_ValideazaComanda.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_ValideazaComanda.Size = new System.Drawing.Size(92, 40);
            this.vistaButton_ValideazaComanda.TabIndex = 10;
            this.vistaButton_ValideazaComanda.Text = "Valideaza";
            this.vistaButton_ValideazaComanda.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_ValideazaComanda.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ValideazaComanda.Click += new System.EventHandler(this.vistaButton_ValideazaComanda_Click);
            // 
            // vistaRadioButton_ComandaPartiala
            // 
            this.vistaRadioButton_ComandaPartiala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaRadioButton_ComandaPartiala.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_ComandaPartiala.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_ComandaPartiala.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_ComandaPartiala.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_ComandaPartiala.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_ComandaPartiala.Checked = true;
            this.vistaRadioButton_ComandaPartiala.CornerRadius = 8;
            this.vistaRadioButton_ComandaPartiala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_ComandaPartiala.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_ComandaPartiala.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaRadioButton_ComandaPartiala.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_ComandaPartiala.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_ComandaPartiala.Location = new System.Drawing.Point(78, 7);
            this.vistaRadioButton_ComandaPartiala.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_ComandaPartiala.Name = "vistaRadioButton_ComandaPartiala";
            this.vistaRadioButton_ComandaPartiala.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_ComandaPartiala.Shortcut.Text = null;
            this.vistaRadioButton_ComandaPartiala.Size = new System.Drawing.Size(70, 40);
            this.vistaRadioButton_ComandaPartiala.TabIndex = 8;
            this.vistaRadioButton_ComandaPartiala.Text = "Produse \r\nnoi";
            this.vistaRadioButton_ComandaPartiala.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_ComandaPartiala.Click += new System.EventHandler(this.vistaRadioButton_ComandaPartiala_Click);
            // 
            // vistaRadioButton_ComandaTotala
            // 
            this.vistaRadioButton_ComandaTotala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaRadioButton_ComandaTotala.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_ComandaTotala.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_ComandaTotala.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_ComandaTotala.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_ComandaTotala.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_ComandaTotala.CornerRadius = 8;
            this.vistaRadioButton_ComandaTotala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_ComandaTotala.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_ComandaTotala.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaRadioButton_ComandaTotala.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_ComandaTotala.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_ComandaTotala.Location = new System.Drawing.Point(6, 7);
            this.vistaRadioButton_ComandaTotala.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_ComandaTotala.Name = "vistaRadioButton_ComandaTotala";
            this.vistaRadioButton_ComandaTotala.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_ComandaTotala.Shortcut.Text = null;
            this.vistaRadioButton_ComandaTotala.Size = new System.Drawing.Size(70, 40);
            this.vistaRadioButton_ComandaTotala.TabIndex = 9;
            this.vistaRadioButton_ComandaTotala.Text = "Toate\r\nprodusele";
            this.vistaRadioButton_ComandaTotala.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_ComandaTotala.Click += new System.EventHandler(this.vistaButton_ComandaFermaToateProdusele_Click);
            // 
            // vistaButton_TiparesteComanda
            // 
            this.vistaButton_TiparesteComanda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_TiparesteComanda.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_TiparesteComanda.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_TiparesteComanda.CornerRadius = 8;
            this.vistaButton_TiparesteComanda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_TiparesteComanda.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_TiparesteComanda.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_TiparesteComanda.Location = new System.Drawing.Point(369, 7);
            this.vistaButton_TiparesteComanda.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_TiparesteComanda.Name = "vistaButton_TiparesteComanda";
            this.vistaButton_TiparesteComanda.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.vistaButton_TiparesteComanda.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.vistaButton_TiparesteComanda.Shortcut.ForeColor = System.Drawing.Color.Yellow;
            this.vistaButton_TiparesteComanda.Shortcut.Show = true;
            this.vistaButton_TiparesteComanda.Shortcut.Text = "(cu tiparire)";
            this.vistaButton_TiparesteComanda.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_TiparesteComanda.Size = new System.Drawing.Size(86, 40);
            this.vistaButton_TiparesteComanda.TabIndex = 7;
            this.vistaButton_TiparesteComanda.Text = "Valideaza";
            this.vistaButton_TiparesteComanda.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_TiparesteComanda.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_TiparesteComanda.Click += new System.EventHandler(this.vistaButton_TiparesteComanda_Click);
            // 
            // panel_TransferaProduse
            // 
            this.panel_TransferaProduse.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_TransferaProduse.Controls.Add(this.vistaButton_AlegeAltaMasaTransfer);
            this.panel_TransferaProduse.Controls.Add(this.extendedDataGridView_ArticoleComandaTransfer);
            this.panel_TransferaProduse.Controls.Add(this.txt_CantitateTransfer);
            this.panel_TransferaProduse.Controls.Add(this.flowLayoutPanel_ComenziTransfer);
            this.panel_TransferaProduse.Controls.Add(this.vistaButton_RenuntTransfer);
            this.panel_TransferaProduse.Controls.Add(this.vistaButton_AcceptTransfer);
            this.panel_TransferaProduse.Controls.Add(this.vistaButton43);
            this.panel_TransferaProduse.Controls.Add(this.lbl_TransferProduse);
            this.panel_TransferaProduse.Controls.Add(this.vistaButton_RemoveFromTransfer);
            this.panel_TransferaProduse.Controls.Add(this.vistaButton_AddToTransfer);
            this.panel_TransferaProduse.Location = new System.Drawing.Point(0, 0);
            this.panel_TransferaProduse.Name = "panel_TransferaProduse";
            this.panel_TransferaProduse.Size = new System.Drawing.Size(464, 365);
            this.panel_TransferaProduse.TabIndex = 14;
            // 
            // vistaButton_AlegeAltaMasaTransfer
            // 
            this.vistaButton_AlegeAltaMasaTransfer.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AlegeAltaMasaTransfer.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_AlegeAltaMasaTransfer.BorderColor = System.Drawing.Color.AliceBlue;
            this.vistaButton_AlegeAltaMasaTransfer.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaButton_AlegeAltaMasaTransfer.CornerRadius = 8;
            this.vistaButton_AlegeAltaMasaTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AlegeAltaMasaTransfer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AlegeAltaMasaTransfer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_AlegeAltaMasaTransfer.ForeColor = System.Drawing.Color.Blue;
            this.vistaButton_AlegeAltaMasaTransfer.Location = new System.Drawing.Point(5, 240);
            this.vistaButton_AlegeAltaMasaTransfer.Name = "vistaButton_AlegeAltaMasaTransfer";
            this.vistaButton_AlegeAltaMasaTransfer.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AlegeAltaMasaTransfer.Shortcut.Text = null;
            this.vistaButton_AlegeAltaMasaTransfer.Size = new System.Drawing.Size(71, 40);
            this.vistaButton_AlegeAltaMasaTransfer.TabIndex = 65;
            this.vistaButton_AlegeAltaMasaTransfer.Text = "Alege alta masa";
            this.vistaButton_AlegeAltaMasaTransfer.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AlegeAltaMasaTransfer.Click += new System.EventHandler(this.vistaButton_AlegeAltaMasaTransfer_Click);
            // 
            // extendedDataGridView_ArticoleComandaTransfer
            // 
            this.extendedDataGridView_ArticoleComandaTransfer.AllowUserToAddRows = false;
            this.extendedDataGridView_ArticoleComandaTransfer.AllowUserToDeleteRows = false;
            this.extendedDataGridView_ArticoleComandaTransfer.AllowUserToResizeRows = false;
            this.extendedDataGridView_ArticoleComandaTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView_ArticoleComandaTransfer.AutoGenerateColumns = false;
            this.extendedDataGridView_ArticoleComandaTransfer.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_ArticoleComandaTransfer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_ArticoleComandaTransfer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle57;
            this.extendedDataGridView_ArticoleComandaTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_ArticoleComandaTransfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dENUMIREARTICOLDataGridViewTextBoxColumn,
            this.cANTITATEDataGridViewTextBoxColumn1,
            this.Column_NrMeniuriTransfer,
            this.tOTALDataGridViewTextBoxColumn2,
            this.dataGridViewScrollBarHelperColumn6});
            this.extendedDataGridView_ArticoleComandaTransfer.ComputedColumns = new string[0];
            this.extendedDataGridView_ArticoleComandaTransfer.CurrentCellSelectionColor = selectionColor17;
            this.extendedDataGridView_ArticoleComandaTransfer.DataSource = this.comenziDetaliiTransfer_BindingSource;
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_ArticoleComandaTransfer.DefaultCellStyle = dataGridViewCellStyle58;
            selectionColor18.Color1 = System.Drawing.Color.White;
            selectionColor18.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_ArticoleComandaTransfer.DrawColor = selectionColor18;
            this.extendedDataGridView_ArticoleComandaTransfer.EliminateEmptySpaces = true;
            this.extendedDataGridView_ArticoleComandaTransfer.ForceSaveOnValidation = true;
            this.extendedDataGridView_ArticoleComandaTransfer.Location = new System.Drawing.Point(82, 127);
            this.extendedDataGridView_ArticoleComandaTransfer.Name = "extendedDataGridView_ArticoleComandaTransfer";
            this.extendedDataGridView_ArticoleComandaTransfer.ParentForm = this;
            this.extendedDataGridView_ArticoleComandaTransfer.ReadOnly = true;
            this.extendedDataGridView_ArticoleComandaTransfer.RowHeadersVisible = false;
            this.extendedDataGridView_ArticoleComandaTransfer.RowHeadersWidth = 25;
            this.extendedDataGridView_ArticoleComandaTransfer.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_ArticoleComandaTransfer.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView_ArticoleComandaTransfer.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_ArticoleComandaTransfer.RowTemplate.Height = 28;
            this.extendedDataGridView_ArticoleComandaTransfer.SelectionColor = selectionColor20;
            this.extendedDataGridView_ArticoleComandaTransfer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_ArticoleComandaTransfer.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns14")));
            this.extendedDataGridView_ArticoleComandaTransfer.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_ArticoleComandaTransfer.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_ArticoleComandaTransfer.Size = new System.Drawing.Size(370, 186);
            this.extendedDataGridView_ArticoleComandaTransfer.SortExtender = null;
            this.extendedDataGridView_ArticoleComandaTransfer.TabIndex = 0;
            this.extendedDataGridView_ArticoleComandaTransfer.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_ArticoleComandaTransfer.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_ArticoleComanda_RequestCustomColor);
            // 
            // dENUMIREARTICOLDataGridViewTextBoxColumn
            // 
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_ARTICOL";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.MinimumWidth = 160;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.Name = "dENUMIREARTICOLDataGridViewTextBoxColumn";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cANTITATEDataGridViewTextBoxColumn1
            // 
            this.cANTITATEDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cANTITATEDataGridViewTextBoxColumn1.DataPropertyName = "CANTITATE";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.Format = "N3";
            dataGridViewCellStyle61.NullValue = null;
            this.cANTITATEDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle61;
            this.cANTITATEDataGridViewTextBoxColumn1.HeaderText = "Cantitate";
            this.cANTITATEDataGridViewTextBoxColumn1.MinimumWidth = 50;
            this.cANTITATEDataGridViewTextBoxColumn1.Name = "cANTITATEDataGridViewTextBoxColumn1";
            this.cANTITATEDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Column_NrMeniuriTransfer
            // 
            this.Column_NrMeniuriTransfer.DataPropertyName = "NR_MENIURI";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_NrMeniuriTransfer.DefaultCellStyle = dataGridViewCellStyle62;
            this.Column_NrMeniuriTransfer.HeaderText = "Portii";
            this.Column_NrMeniuriTransfer.Name = "Column_NrMeniuriTransfer";
            this.Column_NrMeniuriTransfer.ReadOnly = true;
            this.Column_NrMeniuriTransfer.Visible = false;
            this.Column_NrMeniuriTransfer.Width = 40;
            // 
            // tOTALDataGridViewTextBoxColumn2
            // 
            this.tOTALDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tOTALDataGridViewTextBoxColumn2.DataPropertyName = "TOTAL";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle63.Format = "N2";
            dataGridViewCellStyle63.NullValue = null;
            this.tOTALDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle63;
            this.tOTALDataGridViewTextBoxColumn2.HeaderText = "Total";
            this.tOTALDataGridViewTextBoxColumn2.MinimumWidth = 70;
            this.tOTALDataGridViewTextBoxColumn2.Name = "tOTALDataGridViewTextBoxColumn2";
            this.tOTALDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewScrollBarHelperColumn6
            // 
            this.dataGridViewScrollBarHelperColumn6.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn6.Name = "dataGridViewScrollBarHelperColumn6";
            this.dataGridViewScrollBarHelperColumn6.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn6.Width = 17;
            // 
            // comenziDetaliiTransfer_BindingSource
            // 
            this.comenziDetaliiTransfer_BindingSource.DataMember = "COMENZI_DETALII";
            this.comenziDetaliiTransfer_BindingSource.DataSource = this.ds_Transfer;
            this.comenziDetaliiTransfer_BindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.comenziDetaliiTransfer_BindingSource_ListChanged);
            this.comenziDetaliiTransfer_BindingSource.PositionChanged += new System.EventHandler(this.comenziDetaliiTransfer_BindingSource_PositionChanged);
            // 
            // ds_Transfer
            // 
            this.ds_Transfer.DataSetName = "ds_Transfer";
            this.ds_Transfer.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txt_CantitateTransfer
            // 
            this.txt_CantitateTransfer.Decimals = 3;
            this.txt_CantitateTransfer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_CantitateTransfer.Location = new System.Drawing.Point(5, 124);
            this.txt_CantitateTransfer.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_CantitateTransfer.Name = "txt_CantitateTransfer";
            this.txt_CantitateTransfer.SelectTextOnEnter = true;
            this.txt_CantitateTransfer.Size = new System.Drawing.Size(71, 26);
            this.txt_CantitateTransfer.TabIndex = 63;
            this.txt_CantitateTransfer.Text = "1.000";
            this.txt_CantitateTransfer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // flowLayoutPanel_ComenziTransfer
            // 
            this.flowLayoutPanel_ComenziTransfer.AutoScroll = true;
            this.flowLayoutPanel_ComenziTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel_ComenziTransfer.Controls.Add(this.vistaRadioButton1);
            this.flowLayoutPanel_ComenziTransfer.Controls.Add(this.vistaRadioButton2);
            this.flowLayoutPanel_ComenziTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_ComenziTransfer.Location = new System.Drawing.Point(0, 27);
            this.flowLayoutPanel_ComenziTransfer.Name = "flowLayoutPanel_ComenziTransfer";
            this.flowLayoutPanel_ComenziTransfer.Padding = new System.Windows.Forms.Padding(4, 3, 0, 0);
            this.flowLayoutPanel_ComenziTransfer.Size = new System.Drawing.Size(464, 89);
            this.flowLayoutPanel_ComenziTransfer.TabIndex = 62;
            // 
            // vistaRadioButton1
            // 
            this.vistaRadioButton1.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton1.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaRadioButton1.BorderColor = System.Drawing.Color.Silver;
            this.vistaRadioButton1.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton1.Checked = true;
            this.vistaRadioButton1.CornerRadius = 8;
            this.vistaRadioButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton1.Location = new System.Drawing.Point(5, 4);
            this.vistaRadioButton1.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton1.Name = "vistaRadioButton1";
            this.vistaRadioButton1.Padding = new System.Windows.Forms.Padding(2, 2, 4, 3);
            this.vistaRadioButton1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaRadioButton1.Shortcut.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton1.Shortcut.Show = true;
            this.vistaRadioButton1.Shortcut.Text = "158.85";
            this.vistaRadioButton1.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton1.Size = new System.Drawing.Size(85, 38);
            this.vistaRadioButton1.TabIndex = 19;
            this.vistaRadioButton1.Text = "Comanda 1";
            this.vistaRadioButton1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaRadioButton1.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton2
            // 
            this.vistaRadioButton2.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton2.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaRadioButton2.BorderColor = System.Drawing.Color.Silver;
            this.vistaRadioButton2.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton2.CornerRadius = 8;
            this.vistaRadioButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton2.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton2.Location = new System.Drawing.Point(92, 4);
            this.vistaRadioButton2.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton2.Name = "vistaRadioButton2";
            this.vistaRadioButton2.Padding = new System.Windows.Forms.Padding(2, 2, 4, 3);
            this.vistaRadioButton2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaRadioButton2.Shortcut.Show = true;
            this.vistaRadioButton2.Shortcut.Text = "521.12";
            this.vistaRadioButton2.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton2.Size = new System.Drawing.Size(85, 38);
            this.vistaRadioButton2.TabIndex = 20;
            this.vistaRadioButton2.Text = "Comanda 2";
            this.vistaRadioButton2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaRadioButton2.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaButton_RenuntTransfer
            // 
            this.vistaButton_RenuntTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_RenuntTransfer.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_RenuntTransfer.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_RenuntTransfer.CornerRadius = 8;
            this.vistaButton_RenuntTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_RenuntTransfer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_RenuntTransfer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_RenuntTransfer.Location = new System.Drawing.Point(370, 321);
            this.vistaButton_RenuntTransfer.Name = "vistaButton_RenuntTransfer";
            this.vistaButton_RenuntTransfer.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_RenuntTransfer.Shortcut.Text = null;
            this.vistaButton_RenuntTransfer.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_RenuntTransfer.TabIndex = 60;
            this.vistaButton_RenuntTransfer.Text = "&Renunt";
            this.vistaButton_RenuntTransfer.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_RenuntTransfer.Click += new System.EventHandler(this.vistaButton_RenuntTransfer_Click);
            // 
            // vistaButton_AcceptTransfer
            // 
            this.vistaButton_AcceptTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_AcceptTransfer.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AcceptTransfer.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_AcceptTransfer.CornerRadius = 8;
            this.vistaButton_AcceptTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AcceptTransfer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AcceptTransfer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_AcceptTransfer.Location = new System.Drawing.Point(283, 321);
            this.vistaButton_AcceptTransfer.Name = "vistaButton_AcceptTransfer";
            this.vistaButton_AcceptTransfer.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AcceptTransfer.Shortcut.Text = null;
            this.vistaButton_AcceptTransfer.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_AcceptTransfer.TabIndex = 59;
            this.vistaButton_AcceptTransfer.Text = "&Accept";
            this.vistaButton_AcceptTransfer.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AcceptTransfer.Click += new System.EventHandler(this.vistaButton_AcceptTransfer_Click);
            // 
            // vistaButton43
            // 
            this.vistaButton43.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton43.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton43.BaseColor = System.Drawing.Color.Yellow;
            this.vistaButton43.BorderColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.vistaButton43.ButtonColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.vistaButton43.CornerRadius = 15;
            this.vistaButton43.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton43.DrawBaseColor = false;
            this.vistaButton43.DrawButtonColor = false;
            this.vistaButton43.DrawHighLightEfect = false;
            this.vistaButton43.Location = new System.Drawing.Point(80, 124);
            this.vistaButton43.Name = "vistaButton43";
            this.vistaButton43.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton43.Shortcut.Text = null;
            this.vistaButton43.Size = new System.Drawing.Size(376, 193);
            this.vistaButton43.TabIndex = 61;
            this.vistaButton43.Text = "vistaButton43";
            this.vistaButton43.TextGlow.OutLinePenWidth = 3F;
            // 
            // lbl_TransferProduse
            // 
            this.lbl_TransferProduse.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_TransferProduse.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TransferProduse.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_TransferProduse.Location = new System.Drawing.Point(0, 0);
            this.lbl_TransferProduse.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_TransferProduse.Name = "lbl_TransferProduse";
            this.lbl_TransferProduse.Size = new System.Drawing.Size(464, 27);
            this.lbl_TransferProduse.TabIndex = 58;
            this.lbl_TransferProduse.Text = "Alegeti comanda pe care transferati produse";
            this.lbl_TransferProduse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vistaButton_RemoveFromTransfer
            // 
            this.vistaButton_RemoveFromTransfer.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_RemoveFromTransfer.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_RemoveFromTransfer.BorderColor = System.Drawing.Color.AliceBlue;
            this.vistaButton_RemoveFromTransfer.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaButton_RemoveFromTransfer.CornerRadius = 8;
            this.vistaButton_RemoveFromTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_RemoveFromTransfer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_RemoveFromTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_RemoveFromTransfer.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_RemoveFromTransfer.Image = global::PubLine.Properties.Resources.arrow_transfer_left;
            this.vistaButton_RemoveFromTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_RemoveFromTransfer.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_RemoveFromTransfer.Location = new System.Drawing.Point(5, 195);
            this.vistaButton_RemoveFromTransfer.Name = "vistaButton_RemoveFromTransfer";
            this.vistaButton_RemoveFromTransfer.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.vistaButton_RemoveFromTransfer.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_RemoveFromTransfer.Shortcut.Text = null;
            this.vistaButton_RemoveFromTransfer.Size = new System.Drawing.Size(71, 40);
            this.vistaButton_RemoveFromTransfer.TabIndex = 46;
            this.vistaButton_RemoveFromTransfer.Text = null;
            this.vistaButton_RemoveFromTransfer.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_RemoveFromTransfer.Click += new System.EventHandler(this.vistaButton_RemoveFromTransfer_Click);
            // 
            // vistaButton_AddToTransfer
            // 
            this.vistaButton_AddToTransfer.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AddToTransfer.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_AddToTransfer.BorderColor = System.Drawing.Color.AliceBlue;
            this.vistaButton_AddToTransfer.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaButton_AddToTransfer.CornerRadius = 8;
            this.vistaButton_AddToTransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AddToTransfer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AddToTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_AddToTransfer.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_AddToTransfer.Image = global::PubLine.Properties.Resources.arrow_transfer_right;
            this.vistaButton_AddToTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_AddToTransfer.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_AddToTransfer.Location = new System.Drawing.Point(5, 153);
            this.vistaButton_AddToTransfer.Name = "vistaButton_AddToTransfer";
            this.vistaButton_AddToTransfer.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.vistaButton_AddToTransfer.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AddToTransfer.Shortcut.Text = null;
            this.vistaButton_AddToTransfer.Size = new System.Drawing.Size(71, 40);
            this.vistaButton_AddToTransfer.TabIndex = 46;
            this.vistaButton_AddToTransfer.Text = null;
            this.vistaButton_AddToTransfer.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AddToTransfer.Click += new System.EventHandler(this.vistaButton_AddToTransfer_Click);
            // 
            // panel_Istoric
            // 
            this.panel_Istoric.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Istoric.Controls.Add(this.extendedDataGridView_Istoric);
            this.panel_Istoric.Controls.Add(this.complexDateTime_Istoric);
            this.panel_Istoric.Location = new System.Drawing.Point(0, 0);
            this.panel_Istoric.Name = "panel_Istoric";
            this.panel_Istoric.Size = new System.Drawing.Size(464, 365);
            this.panel_Istoric.TabIndex = 11;
            this.panel_Istoric.Visible = false;
            // 
            // extendedDataGridView_Istoric
            // 
            this.extendedDataGridView_Istoric.AllowUserToAddRows = false;
            this.extendedDataGridView_Istoric.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Istoric.AllowUserToResizeRows = false;
            this.extendedDataGridView_Istoric.AutoGenerateColumns = false;
            this.extendedDataGridView_Istoric.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle64.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle64.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle64.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle64.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle64.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle64.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Istoric.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle64;
            this.extendedDataGridView_Istoric.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Istoric.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nRCOMANDADataGridViewTextBoxColumn,
            this.nRFACTURADataGridViewTextBoxColumn,
            this.dATACOMANDADataGridViewTextBoxColumn,
            this.tOTALDataGridViewTextBoxColumn1,
            this.sTARECOMANDADataGridViewTextBoxColumn,
            this.cODCLIENTDataGridViewTextBoxColumn,
            this.dENUMIRECLIENTDataGridViewTextBoxColumn,
            this.B_TIPARIT,
            this.Column_DataPlecare,
            this.dataGridViewScrollBarHelperColumn8});
            this.extendedDataGridView_Istoric.ComputedColumns = new string[0];
            this.extendedDataGridView_Istoric.CurrentCellSelectionColor = selectionColor21;
            this.extendedDataGridView_Istoric.DataSource = this.comenziBindingSource;
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle65.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Istoric.DefaultCellStyle = dataGridViewCellStyle65;
            this.extendedDataGridView_Istoric.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor22.Color1 = System.Drawing.Color.White;
            selectionColor22.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Istoric.DrawColor = selectionColor22;
            this.extendedDataGridView_Istoric.EliminateEmptySpaces = true;
            this.extendedDataGridView_Istoric.ForceSaveOnValidation = true;
            this.extendedDataGridView_Istoric.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_Istoric.Name = "extendedDataGridView_Istoric";
            this.extendedDataGridView_Istoric.ParentForm = this;
            this.extendedDataGridView_Istoric.ReadOnly = true;
            this.extendedDataGridView_Istoric.RowHeadersVisible = false;
            this.extendedDataGridView_Istoric.RowHeadersWidth = 25;
            this.extendedDataGridView_Istoric.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Istoric.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.extendedDataGridView_Istoric.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Istoric.RowTemplate.Height = 30;
            this.extendedDataGridView_Istoric.SelectionColor = selectionColor23;
            this.extendedDataGridView_Istoric.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Istoric.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns15")));
            this.extendedDataGridView_Istoric.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Istoric.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Istoric.Size = new System.Drawing.Size(464, 308);
            this.extendedDataGridView_Istoric.SortExtender = null;
            this.extendedDataGridView_Istoric.TabIndex = 26;
            this.extendedDataGridView_Istoric.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Istoric.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Istoric_RequestCustomColor);
            // 
            // nRCOMANDADataGridViewTextBoxColumn
            // 
            this.nRCOMANDADataGridViewTextBoxColumn.DataPropertyName = "NR_COMANDA";
            this.nRCOMANDADataGridViewTextBoxColumn.HeaderText = "Nr. com.";
            this.nRCOMANDADataGridViewTextBoxColumn.Name = "nRCOMANDADataGridViewTextBoxColumn";
        }
    }
}
