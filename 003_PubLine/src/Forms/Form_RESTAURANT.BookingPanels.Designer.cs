using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.Datagrids;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Lays out the order history columns and period, the group-booking panel, the room
        /// services panel, the pay-to-room account panel and the order transfer panel; all fill
        /// the same 464x365 area and start hidden.
        /// </summary>
        private void InitializeComponentPart10()
        {
            // 
            // nRFACTURADataGridViewTextBoxColumn
            // 
            this.nRFACTURADataGridViewTextBoxColumn.DataPropertyName = "NR_FACTURA";
            this.nRFACTURADataGridViewTextBoxColumn.HeaderText = "Nr. fact.";
            this.nRFACTURADataGridViewTextBoxColumn.Name = "nRFACTURADataGridViewTextBoxColumn";
            this.nRFACTURADataGridViewTextBoxColumn.ReadOnly = true;
            this.nRFACTURADataGridViewTextBoxColumn.Width = 60;
            // 
            // dATACOMANDADataGridViewTextBoxColumn
            // 
            this.dATACOMANDADataGridViewTextBoxColumn.DataPropertyName = "DATA_COMANDA";
            this.dATACOMANDADataGridViewTextBoxColumn.HeaderText = "Data comanda";
            this.dATACOMANDADataGridViewTextBoxColumn.Name = "dATACOMANDADataGridViewTextBoxColumn";
            this.dATACOMANDADataGridViewTextBoxColumn.ReadOnly = true;
            this.dATACOMANDADataGridViewTextBoxColumn.Width = 110;
            // 
            // tOTALDataGridViewTextBoxColumn1
            // 
            this.tOTALDataGridViewTextBoxColumn1.DataPropertyName = "TOTAL";
            this.tOTALDataGridViewTextBoxColumn1.HeaderText = "Total";
            this.tOTALDataGridViewTextBoxColumn1.Name = "tOTALDataGridViewTextBoxColumn1";
            this.tOTALDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tOTALDataGridViewTextBoxColumn1.Width = 70;
            // 
            // sTARECOMANDADataGridViewTextBoxColumn
            // 
            this.sTARECOMANDADataGridViewTextBoxColumn.DataPropertyName = "STARE_COMANDA";
            this.sTARECOMANDADataGridViewTextBoxColumn.HeaderText = "Stare";
            this.sTARECOMANDADataGridViewTextBoxColumn.Name = "sTARECOMANDADataGridViewTextBoxColumn";
            this.sTARECOMANDADataGridViewTextBoxColumn.ReadOnly = true;
            this.sTARECOMANDADataGridViewTextBoxColumn.Width = 40;
            // 
            // cODCLIENTDataGridViewTextBoxColumn
            // 
            this.cODCLIENTDataGridViewTextBoxColumn.DataPropertyName = "COD_CLIENT";
            this.cODCLIENTDataGridViewTextBoxColumn.HeaderText = "Cod client";
            this.cODCLIENTDataGridViewTextBoxColumn.Name = "cODCLIENTDataGridViewTextBoxColumn";
            this.cODCLIENTDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODCLIENTDataGridViewTextBoxColumn.Visible = false;
            // 
            // dENUMIRECLIENTDataGridViewTextBoxColumn
            // 
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_CLIENT";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.HeaderText = "Client";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.Name = "dENUMIRECLIENTDataGridViewTextBoxColumn";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // B_TIPARIT
            // 
            this.B_TIPARIT.DataPropertyName = "B_TIPARIT";
            this.B_TIPARIT.HeaderText = "Tiparit";
            this.B_TIPARIT.Name = "B_TIPARIT";
            this.B_TIPARIT.ReadOnly = true;
            this.B_TIPARIT.Visible = false;
            // 
            // Column_DataPlecare
            // 
            this.Column_DataPlecare.DataPropertyName = "DATA_PLECARE";
            this.Column_DataPlecare.HeaderText = "Data plecare";
            this.Column_DataPlecare.Name = "Column_DataPlecare";
            this.Column_DataPlecare.ReadOnly = true;
            this.Column_DataPlecare.Visible = false;
            this.Column_DataPlecare.Width = 65;
            // 
            // dataGridViewScrollBarHelperColumn8
            // 
            this.dataGridViewScrollBarHelperColumn8.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn8.Name = "dataGridViewScrollBarHelperColumn8";
            this.dataGridViewScrollBarHelperColumn8.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn8.Width = 17;
            this.Column_DataPlecare.DefaultCellStyle.Format = "dd.MM.yyyy";
            // 
            // comenziBindingSource
            // 
            this.comenziBindingSource.DataMember = "COMENZI";
            this.comenziBindingSource.DataSource = this.ds_data;
            // 
            // complexDateTime_Istoric
            // 
            this.complexDateTime_Istoric.AllowMove = false;
            this.complexDateTime_Istoric.Controls.Add(this.vistaButton_DeschideIstoric);
            this.complexDateTime_Istoric.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.complexDateTime_Istoric.Location = new System.Drawing.Point(0, 308);
            this.complexDateTime_Istoric.Name = "complexDateTime_Istoric";
            this.complexDateTime_Istoric.Size = new System.Drawing.Size(464, 57);
            this.complexDateTime_Istoric.TabIndex = 27;
            // A date change reloads the history only while it is shown (Shown sets the period before the screen opens on the articles).
            this.complexDateTime_Istoric.ValueChanged += (sender, e) => { if (this.panel_Istoric.Visible) this.complexDateTime_Istoric_ValueChanged(e); };
            // 
            // vistaButton_DeschideIstoric
            // 
            this.vistaButton_DeschideIstoric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_DeschideIstoric.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_DeschideIstoric.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_DeschideIstoric.CornerRadius = 8;
            this.vistaButton_DeschideIstoric.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_DeschideIstoric.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_DeschideIstoric.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_DeschideIstoric.ForeColor = System.Drawing.Color.Gold;
            this.vistaButton_DeschideIstoric.Location = new System.Drawing.Point(375, 8);
            this.vistaButton_DeschideIstoric.Name = "vistaButton_DeschideIstoric";
            this.vistaButton_DeschideIstoric.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_DeschideIstoric.Shortcut.Text = null;
            this.vistaButton_DeschideIstoric.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_DeschideIstoric.TabIndex = 10;
            this.vistaButton_DeschideIstoric.Text = "Deschide comanda";
            this.vistaButton_DeschideIstoric.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_DeschideIstoric.Click += new System.EventHandler(this.vistaButton_DeschideIstoric_Click);
            // 
            // panel_AdaugaRezervareInGrup
            // 
            this.panel_AdaugaRezervareInGrup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_AdaugaRezervareInGrup.Controls.Add(this.extendedDataGridView_AdaugaRezervareInGrup);
            this.panel_AdaugaRezervareInGrup.Controls.Add(this.textBox10);
            this.panel_AdaugaRezervareInGrup.Controls.Add(this.label11);
            this.panel_AdaugaRezervareInGrup.Controls.Add(this.vistaButton_AcceptGrup);
            this.panel_AdaugaRezervareInGrup.Controls.Add(this.vistaButton_RenuntGrup);
            this.panel_AdaugaRezervareInGrup.Controls.Add(this.label5);
            this.panel_AdaugaRezervareInGrup.Location = new System.Drawing.Point(0, 0);
            this.panel_AdaugaRezervareInGrup.Name = "panel_AdaugaRezervareInGrup";
            this.panel_AdaugaRezervareInGrup.Size = new System.Drawing.Size(464, 365);
            this.panel_AdaugaRezervareInGrup.TabIndex = 14;
            this.panel_AdaugaRezervareInGrup.Visible = false;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(464, 27);
            this.label5.TabIndex = 0;
            this.label5.Text = "Adauga rezervari in grup";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vistaButton_RenuntGrup
            // 
            this.vistaButton_RenuntGrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_RenuntGrup.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_RenuntGrup.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_RenuntGrup.CornerRadius = 8;
            this.vistaButton_RenuntGrup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_RenuntGrup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_RenuntGrup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_RenuntGrup.ForeColor = System.Drawing.Color.MistyRose;
            this.vistaButton_RenuntGrup.Location = new System.Drawing.Point(286, 321);
            this.vistaButton_RenuntGrup.Name = "vistaButton_RenuntGrup";
            this.vistaButton_RenuntGrup.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_RenuntGrup.Shortcut.Text = null;
            this.vistaButton_RenuntGrup.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_RenuntGrup.TabIndex = 4;
            this.vistaButton_RenuntGrup.Text = "&Renunt";
            this.vistaButton_RenuntGrup.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_RenuntGrup.Click += new System.EventHandler(this.vistaButton_RenuntGrup_Click);
            // 
            // extendedDataGridView_AdaugaRezervareInGrup
            // 
            this.extendedDataGridView_AdaugaRezervareInGrup.AllowUserToAddRows = false;
            this.extendedDataGridView_AdaugaRezervareInGrup.AllowUserToDeleteRows = false;
            this.extendedDataGridView_AdaugaRezervareInGrup.AllowUserToResizeRows = false;
            this.extendedDataGridView_AdaugaRezervareInGrup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView_AdaugaRezervareInGrup.AutoGenerateColumns = false;
            this.extendedDataGridView_AdaugaRezervareInGrup.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_AdaugaRezervareInGrup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_AdaugaRezervareInGrup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.use,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn33,
            this.DATA_SOSIRE,
            this.DATA_PLECARE,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewScrollBarHelperColumn14});
            this.extendedDataGridView_AdaugaRezervareInGrup.DataSource = this.camereRezervariBindingSource;
            this.extendedDataGridView_AdaugaRezervareInGrup.EliminateEmptySpaces = true;
            this.extendedDataGridView_AdaugaRezervareInGrup.Location = new System.Drawing.Point(0, 27);
            this.extendedDataGridView_AdaugaRezervareInGrup.MultiSelect = false;
            this.extendedDataGridView_AdaugaRezervareInGrup.Name = "extendedDataGridView_AdaugaRezervareInGrup";
            this.extendedDataGridView_AdaugaRezervareInGrup.ParentForm = this;
            this.extendedDataGridView_AdaugaRezervareInGrup.ReadOnly = true;
            this.extendedDataGridView_AdaugaRezervareInGrup.RowHeadersVisible = false;
            this.extendedDataGridView_AdaugaRezervareInGrup.RowTemplate.Height = 30;
            this.extendedDataGridView_AdaugaRezervareInGrup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.extendedDataGridView_AdaugaRezervareInGrup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_AdaugaRezervareInGrup.Size = new System.Drawing.Size(464, 288);
            this.extendedDataGridView_AdaugaRezervareInGrup.TabIndex = 1;
            this.extendedDataGridView_AdaugaRezervareInGrup.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_AdaugaRezervareInGrup.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_AdaugaRezervareInGrup_RequestCustomColor);
            this.extendedDataGridView_AdaugaRezervareInGrup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_AdaugaRezervareInGrup_CellClick);
            this.extendedDataGridView_AdaugaRezervareInGrup.MouseMove += new System.Windows.Forms.MouseEventHandler(this.extendedDataGridView_AdaugaRezervareInGrup_MouseMove);
            // 
            // use
            // 
            this.use.DataPropertyName = "USE";
            this.use.HeaderText = "Grup";
            this.use.Name = "use";
            this.use.ReadOnly = true;
            this.use.Width = 35;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "DENUMIRE_CAMERA";
            this.dataGridViewTextBoxColumn15.HeaderText = "Camera";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 80;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn33.DataPropertyName = "DENUMIRE_CLIENT";
            this.dataGridViewTextBoxColumn33.HeaderText = "Client";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            // 
            // DATA_SOSIRE
            // 
            this.DATA_SOSIRE.DataPropertyName = "DATA_SOSIRE";
            this.DATA_SOSIRE.HeaderText = "Sosire";
            this.DATA_SOSIRE.Name = "DATA_SOSIRE";
            this.DATA_SOSIRE.ReadOnly = true;
            this.DATA_SOSIRE.Width = 65;
            // 
            // DATA_PLECARE
            // 
            this.DATA_PLECARE.DataPropertyName = "DATA_PLECARE";
            this.DATA_PLECARE.HeaderText = "Plecare";
            this.DATA_PLECARE.Name = "DATA_PLECARE";
            this.DATA_PLECARE.ReadOnly = true;
            this.DATA_PLECARE.Width = 65;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "TOTAL";
            this.dataGridViewTextBoxColumn34.HeaderText = "Total";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Width = 60;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "CHECKED_IN";
            this.dataGridViewCheckBoxColumn4.HeaderText = "In";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            this.dataGridViewCheckBoxColumn4.Width = 25;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "CHECKED_OUT";
            this.dataGridViewCheckBoxColumn5.HeaderText = "Out";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.ReadOnly = true;
            this.dataGridViewCheckBoxColumn5.Width = 25;
            // 
            // dataGridViewScrollBarHelperColumn14
            // 
            this.dataGridViewScrollBarHelperColumn14.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn14.Name = "dataGridViewScrollBarHelperColumn14";
            this.dataGridViewScrollBarHelperColumn14.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn14.Width = 17;
            this.DATA_SOSIRE.DefaultCellStyle.Format = "dd.MM.yyyy";
            this.DATA_PLECARE.DefaultCellStyle.Format = "dd.MM.yyyy";
            // 
            // camereRezervariBindingSource
            // 
            this.camereRezervariBindingSource.DataMember = "CAMERE_REZERVARI";
            this.camereRezervariBindingSource.DataSource = this.ds_Hotel;
            // 
            // vistaButton_AcceptGrup
            // 
            this.vistaButton_AcceptGrup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_AcceptGrup.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AcceptGrup.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_AcceptGrup.CornerRadius = 8;
            this.vistaButton_AcceptGrup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AcceptGrup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AcceptGrup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_AcceptGrup.ForeColor = System.Drawing.Color.LightGreen;
            this.vistaButton_AcceptGrup.Location = new System.Drawing.Point(377, 321);
            this.vistaButton_AcceptGrup.Name = "vistaButton_AcceptGrup";
            this.vistaButton_AcceptGrup.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AcceptGrup.Shortcut.Text = null;
            this.vistaButton_AcceptGrup.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_AcceptGrup.TabIndex = 5;
            this.vistaButton_AcceptGrup.Text = "&Accept";
            this.vistaButton_AcceptGrup.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AcceptGrup.Click += new System.EventHandler(this.vistaButton_AcceptGrup_Click);
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(50, 321);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(100, 20);
            this.textBox10.TabIndex = 3;
            this.textBox10.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(3, 324);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 15);
            this.label11.TabIndex = 2;
            this.label11.Visible = false;
            // 
            // panel_ArticoleCazare
            // 
            this.panel_ArticoleCazare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ArticoleCazare.Controls.Add(this.flowLayoutPanel_TarifeCazare);
            this.panel_ArticoleCazare.Controls.Add(this.panel_ButoaneServiciiCazare);
            this.panel_ArticoleCazare.Location = new System.Drawing.Point(0, 0);
            this.panel_ArticoleCazare.Name = "panel_ArticoleCazare";
            this.panel_ArticoleCazare.Size = new System.Drawing.Size(464, 365);
            this.panel_ArticoleCazare.TabIndex = 15;
            this.panel_ArticoleCazare.Visible = false;
            // 
            // flowLayoutPanel_TarifeCazare
            // 
            this.flowLayoutPanel_TarifeCazare.AutoScroll = true;
            this.flowLayoutPanel_TarifeCazare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_TarifeCazare.Location = new System.Drawing.Point(0, 45);
            this.flowLayoutPanel_TarifeCazare.Name = "flowLayoutPanel_TarifeCazare";
            this.flowLayoutPanel_TarifeCazare.Padding = new System.Windows.Forms.Padding(4, 3, 0, 0);
            this.flowLayoutPanel_TarifeCazare.Size = new System.Drawing.Size(464, 320);
            this.flowLayoutPanel_TarifeCazare.TabIndex = 1;
            // 
            // panel_ButoaneServiciiCazare
            // 
            this.panel_ButoaneServiciiCazare.Controls.Add(this.vistaRadioButton_ServiciiCazare);
            this.panel_ButoaneServiciiCazare.Controls.Add(this.vistaRadioButton_TarifeCazare);
            this.panel_ButoaneServiciiCazare.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ButoaneServiciiCazare.Location = new System.Drawing.Point(0, 0);
            this.panel_ButoaneServiciiCazare.Name = "panel_ButoaneServiciiCazare";
            this.panel_ButoaneServiciiCazare.Size = new System.Drawing.Size(464, 45);
            this.panel_ButoaneServiciiCazare.TabIndex = 0;
            // 
            // vistaRadioButton_ServiciiCazare
            // 
            this.vistaRadioButton_ServiciiCazare.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_ServiciiCazare.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_ServiciiCazare.BaseColor = System.Drawing.Color.LightGray;
            this.vistaRadioButton_ServiciiCazare.BorderColor = System.Drawing.Color.Gray;
            this.vistaRadioButton_ServiciiCazare.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton_ServiciiCazare.Checked = false;
            this.vistaRadioButton_ServiciiCazare.CornerRadius = 8;
            this.vistaRadioButton_ServiciiCazare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_ServiciiCazare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_ServiciiCazare.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton_ServiciiCazare.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_ServiciiCazare.Location = new System.Drawing.Point(3, 3);
            this.vistaRadioButton_ServiciiCazare.Name = "vistaRadioButton_ServiciiCazare";
            this.vistaRadioButton_ServiciiCazare.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_ServiciiCazare.Shortcut.Text = null;
            this.vistaRadioButton_ServiciiCazare.Size = new System.Drawing.Size(120, 38);
            this.vistaRadioButton_ServiciiCazare.TabIndex = 0;
            this.vistaRadioButton_ServiciiCazare.TabStop = true;
            this.vistaRadioButton_ServiciiCazare.Text = "Servicii";
            this.vistaRadioButton_ServiciiCazare.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_ServiciiCazare.Click += new System.EventHandler(this.vistaRadioButton_ServiciiCazare_Click);
            // 
            // vistaRadioButton_TarifeCazare
            // 
            this.vistaRadioButton_TarifeCazare.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_TarifeCazare.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_TarifeCazare.BaseColor = System.Drawing.Color.LightGray;
            this.vistaRadioButton_TarifeCazare.BorderColor = System.Drawing.Color.Gray;
            this.vistaRadioButton_TarifeCazare.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton_TarifeCazare.Checked = true;
            this.vistaRadioButton_TarifeCazare.CornerRadius = 8;
            this.vistaRadioButton_TarifeCazare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_TarifeCazare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_TarifeCazare.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton_TarifeCazare.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_TarifeCazare.Location = new System.Drawing.Point(126, 3);
            this.vistaRadioButton_TarifeCazare.Name = "vistaRadioButton_TarifeCazare";
            this.vistaRadioButton_TarifeCazare.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_TarifeCazare.Shortcut.Text = null;
            this.vistaRadioButton_TarifeCazare.Size = new System.Drawing.Size(120, 38);
            this.vistaRadioButton_TarifeCazare.TabIndex = 1;
            this.vistaRadioButton_TarifeCazare.TabStop = false;
            this.vistaRadioButton_TarifeCazare.Text = "Tarife cazare";
            this.vistaRadioButton_TarifeCazare.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_TarifeCazare.Click += new System.EventHandler(this.vistaRadioButton_TarifeCazare_Click);
            // 
            // panel_IncasareInCont
            // 
            this.panel_IncasareInCont.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_IncasareInCont.Controls.Add(this.extendedDataGridView_Rezervari);
            this.panel_IncasareInCont.Controls.Add(this.txt_CautaRezervare);
            this.panel_IncasareInCont.Controls.Add(this.label23);
            this.panel_IncasareInCont.Controls.Add(this.vistaButton_IncasareInContAccept);
            this.panel_IncasareInCont.Controls.Add(this.vistaButton_IncasareInContRenunt);
            this.panel_IncasareInCont.Controls.Add(this.label24);
            this.panel_IncasareInCont.Location = new System.Drawing.Point(0, 0);
            this.panel_IncasareInCont.Name = "panel_IncasareInCont";
            this.panel_IncasareInCont.Size = new System.Drawing.Size(464, 365);
            this.panel_IncasareInCont.TabIndex = 16;
            this.panel_IncasareInCont.Visible = false;
            // 
            // label24
            // 
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Maroon;
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(464, 27);
            this.label24.TabIndex = 0;
            this.label24.Text = "Incasare in contul camerei";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vistaButton_IncasareInContRenunt
            // 
            this.vistaButton_IncasareInContRenunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_IncasareInContRenunt.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_IncasareInContRenunt.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_IncasareInContRenunt.CornerRadius = 8;
            this.vistaButton_IncasareInContRenunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_IncasareInContRenunt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_IncasareInContRenunt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_IncasareInContRenunt.ForeColor = System.Drawing.Color.MistyRose;
            this.vistaButton_IncasareInContRenunt.Location = new System.Drawing.Point(286, 321);
            this.vistaButton_IncasareInContRenunt.Name = "vistaButton_IncasareInContRenunt";
            this.vistaButton_IncasareInContRenunt.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_IncasareInContRenunt.Shortcut.Text = null;
            this.vistaButton_IncasareInContRenunt.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_IncasareInContRenunt.TabIndex = 4;
            this.vistaButton_IncasareInContRenunt.Text = "&Renunt";
            this.vistaButton_IncasareInContRenunt.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_IncasareInContRenunt.Click += new System.EventHandler(this.vistaButton_IncasareInContRenunt_Click);
            // 
            // extendedDataGridView_Rezervari
            // 
            this.extendedDataGridView_Rezervari.AllowUserToAddRows = false;
            this.extendedDataGridView_Rezervari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Rezervari.AllowUserToResizeRows = false;
            this.extendedDataGridView_Rezervari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView_Rezervari.AutoGenerateColumns = false;
            this.extendedDataGridView_Rezervari.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Rezervari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Rezervari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.dENUMIRECAMERADataGridViewTextBoxColumn,
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1,
            this.cHECKEDINDataGridViewTextBoxColumn,
            this.cHECKEDOUTDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn7});
            this.extendedDataGridView_Rezervari.DataSource = this.camereRezervariBindingSource;
            this.extendedDataGridView_Rezervari.EliminateEmptySpaces = true;
            this.extendedDataGridView_Rezervari.Location = new System.Drawing.Point(0, 53);
            this.extendedDataGridView_Rezervari.MultiSelect = false;
            this.extendedDataGridView_Rezervari.Name = "extendedDataGridView_Rezervari";
            this.extendedDataGridView_Rezervari.ParentForm = this;
            this.extendedDataGridView_Rezervari.ReadOnly = true;
            this.extendedDataGridView_Rezervari.RowHeadersVisible = false;
            this.extendedDataGridView_Rezervari.RowTemplate.Height = 30;
            this.extendedDataGridView_Rezervari.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.extendedDataGridView_Rezervari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Rezervari.Size = new System.Drawing.Size(464, 262);
            this.extendedDataGridView_Rezervari.TabIndex = 3;
            this.extendedDataGridView_Rezervari.UseScrollBarHelperColumn = true;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            this.iDDataGridViewTextBoxColumn.Width = 40;
            // 
            // dENUMIRECAMERADataGridViewTextBoxColumn
            // 
            this.dENUMIRECAMERADataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_CAMERA";
            this.dENUMIRECAMERADataGridViewTextBoxColumn.HeaderText = "Camera";
            this.dENUMIRECAMERADataGridViewTextBoxColumn.Name = "dENUMIRECAMERADataGridViewTextBoxColumn";
            this.dENUMIRECAMERADataGridViewTextBoxColumn.ReadOnly = true;
            this.dENUMIRECAMERADataGridViewTextBoxColumn.Width = 80;
            // 
            // dENUMIRECLIENTDataGridViewTextBoxColumn1
            // 
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_CLIENT";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.HeaderText = "Client";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.Name = "dENUMIRECLIENTDataGridViewTextBoxColumn1";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // cHECKEDINDataGridViewTextBoxColumn
            // 
            this.cHECKEDINDataGridViewTextBoxColumn.DataPropertyName = "CHECKED_IN";
            this.cHECKEDINDataGridViewTextBoxColumn.HeaderText = "In";
            this.cHECKEDINDataGridViewTextBoxColumn.Name = "cHECKEDINDataGridViewTextBoxColumn";
            this.cHECKEDINDataGridViewTextBoxColumn.ReadOnly = true;
            this.cHECKEDINDataGridViewTextBoxColumn.Width = 25;
            // 
            // cHECKEDOUTDataGridViewTextBoxColumn
            // 
            this.cHECKEDOUTDataGridViewTextBoxColumn.DataPropertyName = "CHECKED_OUT";
            this.cHECKEDOUTDataGridViewTextBoxColumn.HeaderText = "Out";
            this.cHECKEDOUTDataGridViewTextBoxColumn.Name = "cHECKEDOUTDataGridViewTextBoxColumn";
            this.cHECKEDOUTDataGridViewTextBoxColumn.ReadOnly = true;
            this.cHECKEDOUTDataGridViewTextBoxColumn.Width = 25;
            // 
            // dataGridViewScrollBarHelperColumn7
            // 
            this.dataGridViewScrollBarHelperColumn7.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn7.Name = "dataGridViewScrollBarHelperColumn7";
            this.dataGridViewScrollBarHelperColumn7.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn7.Width = 17;
            // 
            // vistaButton_IncasareInContAccept
            // 
            this.vistaButton_IncasareInContAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_IncasareInContAccept.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_IncasareInContAccept.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_IncasareInContAccept.CornerRadius = 8;
            this.vistaButton_IncasareInContAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_IncasareInContAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_IncasareInContAccept.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_IncasareInContAccept.ForeColor = System.Drawing.Color.LightGreen;
            this.vistaButton_IncasareInContAccept.Location = new System.Drawing.Point(377, 321);
            this.vistaButton_IncasareInContAccept.Name = "vistaButton_IncasareInContAccept";
            this.vistaButton_IncasareInContAccept.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_IncasareInContAccept.Shortcut.Text = null;
            this.vistaButton_IncasareInContAccept.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_IncasareInContAccept.TabIndex = 5;
            this.vistaButton_IncasareInContAccept.Text = "&Accept";
            this.vistaButton_IncasareInContAccept.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_IncasareInContAccept.Click += new System.EventHandler(this.vistaButton_AcceptIncasareCont_Click);
            // 
            // txt_CautaRezervare
            // 
            this.txt_CautaRezervare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_CautaRezervare.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic);
            this.txt_CautaRezervare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_CautaRezervare.Location = new System.Drawing.Point(50, 27);
            this.txt_CautaRezervare.Name = "txt_CautaRezervare";
            this.txt_CautaRezervare.Size = new System.Drawing.Size(414, 26);
            this.txt_CautaRezervare.TabIndex = 2;
            this.txt_CautaRezervare.Text = "Cauta rezervare";
            this.txt_CautaRezervare.Enter += new System.EventHandler(this.txt_CautaRezervare_Enter);
            this.txt_CautaRezervare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CautaRezervare_KeyDown);
            this.txt_CautaRezervare.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_CautaRezervare_KeyUp);
            this.txt_CautaRezervare.Leave += new System.EventHandler(this.txt_CautaRezervare_Leave);
            this.txt_CautaRezervare.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_CautaRezervare_MouseClick);
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(3, 33);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 15);
            this.label23.TabIndex = 1;
            this.label23.Text = "Cauta:";
            // 
            // panel_TransferaComanda
            // 
            this.panel_TransferaComanda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_TransferaComanda.Controls.Add(this.flowLayoutPanel_LocatieDetalii);
            this.panel_TransferaComanda.Controls.Add(this.flowLayoutPanel_Locatii);
            this.panel_TransferaComanda.Controls.Add(this.lbl_TransferText);
            this.panel_TransferaComanda.Controls.Add(this.panel_TransferButtons);
            this.panel_TransferaComanda.Location = new System.Drawing.Point(0, 0);
            this.panel_TransferaComanda.Name = "panel_TransferaComanda";
            this.panel_TransferaComanda.Size = new System.Drawing.Size(464, 365);
            this.panel_TransferaComanda.TabIndex = 17;
            this.panel_TransferaComanda.Visible = false;
            // 
            // flowLayoutPanel_LocatieDetalii
            // 
            this.flowLayoutPanel_LocatieDetalii.AutoScroll = true;
            this.flowLayoutPanel_LocatieDetalii.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_LocatieDetalii.Location = new System.Drawing.Point(0, 77);
            this.flowLayoutPanel_LocatieDetalii.Name = "flowLayoutPanel_LocatieDetalii";
        }
    }
}
