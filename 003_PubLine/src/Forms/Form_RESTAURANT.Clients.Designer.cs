using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.Datagrids;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Lays out the client panel: the restaurant client list with its search box, the room
        /// guests tab of a booking, the invoice number and the Factura/Renunt/Accept buttons.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // lbl_TipDocumentTransfer
            // 
            this.lbl_TipDocumentTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_TipDocumentTransfer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_TipDocumentTransfer.Location = new System.Drawing.Point(3, 342);
            this.lbl_TipDocumentTransfer.Name = "lbl_TipDocumentTransfer";
            this.lbl_TipDocumentTransfer.Size = new System.Drawing.Size(92, 15);
            this.lbl_TipDocumentTransfer.TabIndex = 68;
            this.lbl_TipDocumentTransfer.Text = "Tip document:";
            // 
            // txt_NrFactura
            // 
            this.txt_NrFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_NrFactura.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_NrFactura.ForeColor = System.Drawing.Color.Maroon;
            this.txt_NrFactura.Location = new System.Drawing.Point(97, 322);
            this.txt_NrFactura.Name = "txt_NrFactura";
            this.txt_NrFactura.Size = new System.Drawing.Size(90, 15);
            this.txt_NrFactura.TabIndex = 67;
            // 
            // label_NrFactura
            // 
            this.label_NrFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_NrFactura.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_NrFactura.Location = new System.Drawing.Point(3, 322);
            this.label_NrFactura.Name = "label_NrFactura";
            this.label_NrFactura.Size = new System.Drawing.Size(92, 15);
            this.label_NrFactura.TabIndex = 66;
            this.label_NrFactura.Text = "Nr. factura:";
            // 
            // customTabControl_Clienti
            // 
            this.customTabControl_Clienti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customTabControl_Clienti.Controls.Add(this.customTabPage_Client);
            this.customTabControl_Clienti.Controls.Add(this.customTabPage_ClientiCamera);
            this.customTabControl_Clienti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.customTabControl_Clienti.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.customTabControl_Clienti.ItemSize = new System.Drawing.Size(0, 30);
            this.customTabControl_Clienti.Location = new System.Drawing.Point(0, 27);
            this.customTabControl_Clienti.Margin = new System.Windows.Forms.Padding(0);
            this.customTabControl_Clienti.Name = "customTabControl_Clienti";
            this.customTabControl_Clienti.Padding = new System.Drawing.Point(9, 0);
            this.customTabControl_Clienti.SelectedIndex = 0;
            this.customTabControl_Clienti.Size = new System.Drawing.Size(464, 290);
            this.customTabControl_Clienti.TabIndex = 65;
            // 
            // customTabPage_Client
            // 
            this.customTabPage_Client.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage_Client.Controls.Add(this.panel_Clienti);
            this.customTabPage_Client.Controls.Add(this.vistaButton2);
            this.customTabPage_Client.Controls.Add(this.vistaButton4);
            this.customTabPage_Client.Cursor = System.Windows.Forms.Cursors.Default;
            this.customTabPage_Client.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_Client.Name = "customTabPage_Client";
            this.customTabPage_Client.Size = new System.Drawing.Size(456, 252);
            this.customTabPage_Client.TabForm = null;
            this.customTabPage_Client.TabIndex = 0;
            this.customTabPage_Client.Text = "Client    ";
            // 
            // vistaButton2
            // 
            this.vistaButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton2.BorderColor = System.Drawing.Color.Black;
            this.vistaButton2.CornerRadius = 8;
            this.vistaButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton2.ForeColor = System.Drawing.Color.Gold;
            this.vistaButton2.Location = new System.Drawing.Point(3, 210);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton2.Shortcut.Text = null;
            this.vistaButton2.Size = new System.Drawing.Size(85, 40);
            this.vistaButton2.TabIndex = 1;
            this.vistaButton2.Text = "Adauga client";
            this.vistaButton2.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton2.Click += new System.EventHandler(this.vistaButton_AdaugaClient_Click);
            // 
            // vistaButton4
            // 
            this.vistaButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton4.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton4.BorderColor = System.Drawing.Color.Black;
            this.vistaButton4.CornerRadius = 8;
            this.vistaButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton4.ForeColor = System.Drawing.Color.Gold;
            this.vistaButton4.Location = new System.Drawing.Point(91, 210);
            this.vistaButton4.Name = "vistaButton4";
            this.vistaButton4.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton4.Shortcut.Text = null;
            this.vistaButton4.Size = new System.Drawing.Size(85, 40);
            this.vistaButton4.TabIndex = 2;
            this.vistaButton4.Text = "Modifica client";
            this.vistaButton4.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton4.Click += new System.EventHandler(this.vistaButton_ModificaClient_Click);
            // 
            // panel_Clienti
            // 
            this.panel_Clienti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Clienti.Controls.Add(this.extendedDataGridView_Clienti);
            this.panel_Clienti.Controls.Add(this.splitter3);
            this.panel_Clienti.Controls.Add(this.richTextBox_Adresa);
            this.panel_Clienti.Controls.Add(this.txt_CautaClient);
            this.panel_Clienti.Location = new System.Drawing.Point(0, 0);
            this.panel_Clienti.Name = "panel_Clienti";
            this.panel_Clienti.Size = new System.Drawing.Size(456, 207);
            this.panel_Clienti.TabIndex = 0;
            // 
            // extendedDataGridView_Clienti
            // 
            this.extendedDataGridView_Clienti.AllowUserToAddRows = false;
            this.extendedDataGridView_Clienti.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Clienti.AllowUserToResizeRows = false;
            this.extendedDataGridView_Clienti.AutoGenerateColumns = false;
            this.extendedDataGridView_Clienti.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Clienti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Clienti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn4,
            this.dENUMIREDataGridViewTextBoxColumn5,
            this.cODFISCALDataGridViewTextBoxColumn3,
            this.rEGCOMDataGridViewTextBoxColumn1,
            this.aNALITICDataGridViewTextBoxColumn2,
            this.aDRESADataGridViewTextBoxColumn2,
            this.cODAGENTDataGridViewTextBoxColumn1,
            this.dENUMIREAGENTDataGridViewTextBoxColumn1,
            this.bANCADataGridViewTextBoxColumn1,
            this.cONTBANCADataGridViewTextBoxColumn1,
            this.jUDETDataGridViewTextBoxColumn1,
            this.tELEFONDataGridViewTextBoxColumn3,
            this.dISCOUNTDataGridViewTextBoxColumn2,
            this.dELEGATDataGridViewTextBoxColumn,
            this.bISERIEDataGridViewTextBoxColumn1,
            this.bIPOLDataGridViewTextBoxColumn1,
            this.bINUMARDataGridViewTextBoxColumn1,
            this.mASINADataGridViewTextBoxColumn1,
            this.tARADataGridViewTextBoxColumn,
            this.isblacklistedDataGridViewCheckBoxColumn,
            this.infsuplblacklistDataGridViewTextBoxColumn,
            this.cbcardDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn16});
            this.extendedDataGridView_Clienti.DataSource = this.clientiBindingSource;
            this.extendedDataGridView_Clienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_Clienti.EliminateEmptySpaces = true;
            this.extendedDataGridView_Clienti.Location = new System.Drawing.Point(0, 23);
            this.extendedDataGridView_Clienti.MultiSelect = false;
            this.extendedDataGridView_Clienti.Name = "extendedDataGridView_Clienti";
            this.extendedDataGridView_Clienti.ParentForm = this;
            this.extendedDataGridView_Clienti.ReadOnly = true;
            this.extendedDataGridView_Clienti.RowHeadersVisible = false;
            this.extendedDataGridView_Clienti.RowTemplate.Height = 30;
            this.extendedDataGridView_Clienti.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.extendedDataGridView_Clienti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Clienti.Size = new System.Drawing.Size(456, 141);
            this.extendedDataGridView_Clienti.TabIndex = 1;
            this.extendedDataGridView_Clienti.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Clienti.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Clienti_RequestCustomColor);
            // 
            // cODDataGridViewTextBoxColumn4
            // 
            this.cODDataGridViewTextBoxColumn4.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn4.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn4.Name = "cODDataGridViewTextBoxColumn4";
            this.cODDataGridViewTextBoxColumn4.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn4.Width = 50;
            // 
            // dENUMIREDataGridViewTextBoxColumn5
            // 
            this.dENUMIREDataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn5.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn5.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn5.Name = "dENUMIREDataGridViewTextBoxColumn5";
            this.dENUMIREDataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // cODFISCALDataGridViewTextBoxColumn3
            // 
            this.cODFISCALDataGridViewTextBoxColumn3.DataPropertyName = "COD_FISCAL";
            this.cODFISCALDataGridViewTextBoxColumn3.HeaderText = "Cod fiscal";
            this.cODFISCALDataGridViewTextBoxColumn3.Name = "cODFISCALDataGridViewTextBoxColumn3";
            this.cODFISCALDataGridViewTextBoxColumn3.ReadOnly = true;
            this.cODFISCALDataGridViewTextBoxColumn3.Width = 80;
            // 
            // rEGCOMDataGridViewTextBoxColumn1
            // 
            this.rEGCOMDataGridViewTextBoxColumn1.DataPropertyName = "REG_COM";
            this.rEGCOMDataGridViewTextBoxColumn1.HeaderText = "Reg. com.";
            this.rEGCOMDataGridViewTextBoxColumn1.Name = "rEGCOMDataGridViewTextBoxColumn1";
            this.rEGCOMDataGridViewTextBoxColumn1.ReadOnly = true;
            this.rEGCOMDataGridViewTextBoxColumn1.Visible = false;
            this.rEGCOMDataGridViewTextBoxColumn1.Width = 80;
            // 
            // aNALITICDataGridViewTextBoxColumn2
            // 
            this.aNALITICDataGridViewTextBoxColumn2.DataPropertyName = "ANALITIC";
            this.aNALITICDataGridViewTextBoxColumn2.HeaderText = "Analitic";
            this.aNALITICDataGridViewTextBoxColumn2.Name = "aNALITICDataGridViewTextBoxColumn2";
            this.aNALITICDataGridViewTextBoxColumn2.ReadOnly = true;
            this.aNALITICDataGridViewTextBoxColumn2.Visible = false;
            this.aNALITICDataGridViewTextBoxColumn2.Width = 60;
            // 
            // aDRESADataGridViewTextBoxColumn2
            // 
            this.aDRESADataGridViewTextBoxColumn2.DataPropertyName = "ADRESA";
            this.aDRESADataGridViewTextBoxColumn2.HeaderText = "Adresa";
            this.aDRESADataGridViewTextBoxColumn2.Name = "aDRESADataGridViewTextBoxColumn2";
            this.aDRESADataGridViewTextBoxColumn2.ReadOnly = true;
            this.aDRESADataGridViewTextBoxColumn2.Visible = false;
            this.aDRESADataGridViewTextBoxColumn2.Width = 100;
            // 
            // cODAGENTDataGridViewTextBoxColumn1
            // 
            this.cODAGENTDataGridViewTextBoxColumn1.DataPropertyName = "COD_AGENT";
            this.cODAGENTDataGridViewTextBoxColumn1.HeaderText = "Cod agent";
            this.cODAGENTDataGridViewTextBoxColumn1.Name = "cODAGENTDataGridViewTextBoxColumn1";
            this.cODAGENTDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cODAGENTDataGridViewTextBoxColumn1.Visible = false;
            // 
            // dENUMIREAGENTDataGridViewTextBoxColumn1
            // 
            this.dENUMIREAGENTDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_AGENT";
            this.dENUMIREAGENTDataGridViewTextBoxColumn1.HeaderText = "Agent";
            this.dENUMIREAGENTDataGridViewTextBoxColumn1.Name = "dENUMIREAGENTDataGridViewTextBoxColumn1";
            this.dENUMIREAGENTDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dENUMIREAGENTDataGridViewTextBoxColumn1.Visible = false;
            // 
            // bANCADataGridViewTextBoxColumn1
            // 
            this.bANCADataGridViewTextBoxColumn1.DataPropertyName = "BANCA";
            this.bANCADataGridViewTextBoxColumn1.HeaderText = "Banca";
            this.bANCADataGridViewTextBoxColumn1.Name = "bANCADataGridViewTextBoxColumn1";
            this.bANCADataGridViewTextBoxColumn1.ReadOnly = true;
            this.bANCADataGridViewTextBoxColumn1.Visible = false;
            // 
            // cONTBANCADataGridViewTextBoxColumn1
            // 
            this.cONTBANCADataGridViewTextBoxColumn1.DataPropertyName = "CONT_BANCA";
            this.cONTBANCADataGridViewTextBoxColumn1.HeaderText = "Cont banca";
            this.cONTBANCADataGridViewTextBoxColumn1.Name = "cONTBANCADataGridViewTextBoxColumn1";
            this.cONTBANCADataGridViewTextBoxColumn1.ReadOnly = true;
            this.cONTBANCADataGridViewTextBoxColumn1.Visible = false;
            // 
            // jUDETDataGridViewTextBoxColumn1
            // 
            this.jUDETDataGridViewTextBoxColumn1.DataPropertyName = "JUDET";
            this.jUDETDataGridViewTextBoxColumn1.HeaderText = "Judet";
            this.jUDETDataGridViewTextBoxColumn1.Name = "jUDETDataGridViewTextBoxColumn1";
            this.jUDETDataGridViewTextBoxColumn1.ReadOnly = true;
            this.jUDETDataGridViewTextBoxColumn1.Visible = false;
            // 
            // tELEFONDataGridViewTextBoxColumn3
            // 
            this.tELEFONDataGridViewTextBoxColumn3.DataPropertyName = "TELEFON";
            this.tELEFONDataGridViewTextBoxColumn3.HeaderText = "Telefon";
            this.tELEFONDataGridViewTextBoxColumn3.Name = "tELEFONDataGridViewTextBoxColumn3";
            this.tELEFONDataGridViewTextBoxColumn3.ReadOnly = true;
            this.tELEFONDataGridViewTextBoxColumn3.Width = 80;
            // 
            // dISCOUNTDataGridViewTextBoxColumn2
            // 
            this.dISCOUNTDataGridViewTextBoxColumn2.DataPropertyName = "DISCOUNT";
            this.dISCOUNTDataGridViewTextBoxColumn2.HeaderText = "Disc. %";
            this.dISCOUNTDataGridViewTextBoxColumn2.Name = "dISCOUNTDataGridViewTextBoxColumn2";
            this.dISCOUNTDataGridViewTextBoxColumn2.ReadOnly = true;
            this.dISCOUNTDataGridViewTextBoxColumn2.Width = 50;
            // 
            // dELEGATDataGridViewTextBoxColumn
            // 
            this.dELEGATDataGridViewTextBoxColumn.DataPropertyName = "DELEGAT";
            this.dELEGATDataGridViewTextBoxColumn.HeaderText = "Delegat";
            this.dELEGATDataGridViewTextBoxColumn.Name = "dELEGATDataGridViewTextBoxColumn";
            this.dELEGATDataGridViewTextBoxColumn.ReadOnly = true;
            this.dELEGATDataGridViewTextBoxColumn.Visible = false;
            // 
            // bISERIEDataGridViewTextBoxColumn1
            // 
            this.bISERIEDataGridViewTextBoxColumn1.DataPropertyName = "BI_SERIE";
            this.bISERIEDataGridViewTextBoxColumn1.HeaderText = "BI serie";
            this.bISERIEDataGridViewTextBoxColumn1.Name = "bISERIEDataGridViewTextBoxColumn1";
            this.bISERIEDataGridViewTextBoxColumn1.ReadOnly = true;
            this.bISERIEDataGridViewTextBoxColumn1.Visible = false;
            // 
            // bIPOLDataGridViewTextBoxColumn1
            // 
            this.bIPOLDataGridViewTextBoxColumn1.DataPropertyName = "BI_POL";
            this.bIPOLDataGridViewTextBoxColumn1.HeaderText = "BI pol";
            this.bIPOLDataGridViewTextBoxColumn1.Name = "bIPOLDataGridViewTextBoxColumn1";
            this.bIPOLDataGridViewTextBoxColumn1.ReadOnly = true;
            this.bIPOLDataGridViewTextBoxColumn1.Visible = false;
            // 
            // bINUMARDataGridViewTextBoxColumn1
            // 
            this.bINUMARDataGridViewTextBoxColumn1.DataPropertyName = "BI_NUMAR";
            this.bINUMARDataGridViewTextBoxColumn1.HeaderText = "BI numar";
            this.bINUMARDataGridViewTextBoxColumn1.Name = "bINUMARDataGridViewTextBoxColumn1";
            this.bINUMARDataGridViewTextBoxColumn1.ReadOnly = true;
            this.bINUMARDataGridViewTextBoxColumn1.Visible = false;
            // 
            // mASINADataGridViewTextBoxColumn1
            // 
            this.mASINADataGridViewTextBoxColumn1.DataPropertyName = "MASINA";
            this.mASINADataGridViewTextBoxColumn1.HeaderText = "Masina";
            this.mASINADataGridViewTextBoxColumn1.Name = "mASINADataGridViewTextBoxColumn1";
            this.mASINADataGridViewTextBoxColumn1.ReadOnly = true;
            this.mASINADataGridViewTextBoxColumn1.Visible = false;
            // 
            // tARADataGridViewTextBoxColumn
            // 
            this.tARADataGridViewTextBoxColumn.DataPropertyName = "TARA";
            this.tARADataGridViewTextBoxColumn.HeaderText = "Tara";
            this.tARADataGridViewTextBoxColumn.Name = "tARADataGridViewTextBoxColumn";
            this.tARADataGridViewTextBoxColumn.ReadOnly = true;
            this.tARADataGridViewTextBoxColumn.Visible = false;
            // 
            // isblacklistedDataGridViewCheckBoxColumn
            // 
            this.isblacklistedDataGridViewCheckBoxColumn.DataPropertyName = "IS_BLACK_LISTED";
            this.isblacklistedDataGridViewCheckBoxColumn.HeaderText = "Black list";
            this.isblacklistedDataGridViewCheckBoxColumn.Name = "isblacklistedDataGridViewCheckBoxColumn";
            this.isblacklistedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.isblacklistedDataGridViewCheckBoxColumn.Visible = false;
            // 
            // infsuplblacklistDataGridViewTextBoxColumn
            // 
            this.infsuplblacklistDataGridViewTextBoxColumn.DataPropertyName = "INF_SUPL_BLACKLIST";
            this.infsuplblacklistDataGridViewTextBoxColumn.HeaderText = "Inf. black list";
            this.infsuplblacklistDataGridViewTextBoxColumn.Name = "infsuplblacklistDataGridViewTextBoxColumn";
            this.infsuplblacklistDataGridViewTextBoxColumn.ReadOnly = true;
            this.infsuplblacklistDataGridViewTextBoxColumn.Visible = false;
            // 
            // cbcardDataGridViewTextBoxColumn
            // 
            this.cbcardDataGridViewTextBoxColumn.DataPropertyName = "CB_CARD";
            this.cbcardDataGridViewTextBoxColumn.HeaderText = "Card";
            this.cbcardDataGridViewTextBoxColumn.Name = "cbcardDataGridViewTextBoxColumn";
            this.cbcardDataGridViewTextBoxColumn.ReadOnly = true;
            this.cbcardDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewScrollBarHelperColumn16
            // 
            this.dataGridViewScrollBarHelperColumn16.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn16.Name = "dataGridViewScrollBarHelperColumn16";
            this.dataGridViewScrollBarHelperColumn16.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn16.Width = 17;
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 164);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(456, 3);
            this.splitter3.TabIndex = 2;
            this.splitter3.TabStop = false;
            // 
            // richTextBox_Adresa
            // 
            this.richTextBox_Adresa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "ADRESA", true));
            this.richTextBox_Adresa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox_Adresa.Font = new System.Drawing.Font("Arial", 9.75F);
            this.richTextBox_Adresa.Location = new System.Drawing.Point(0, 167);
            this.richTextBox_Adresa.Name = "richTextBox_Adresa";
            this.richTextBox_Adresa.ReadOnly = true;
            this.richTextBox_Adresa.Size = new System.Drawing.Size(456, 40);
            this.richTextBox_Adresa.TabIndex = 3;
            this.richTextBox_Adresa.Text = "";
            // 
            // txt_CautaClient
            // 
            this.txt_CautaClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_CautaClient.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic);
            this.txt_CautaClient.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt_CautaClient.Location = new System.Drawing.Point(0, 0);
            this.txt_CautaClient.Name = "txt_CautaClient";
            this.txt_CautaClient.Size = new System.Drawing.Size(456, 23);
            this.txt_CautaClient.TabIndex = 0;
            this.txt_CautaClient.Text = "Cauta client";
            this.txt_CautaClient.Enter += new System.EventHandler(this.txt_CautaClient_Enter);
            this.txt_CautaClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CautaClient_KeyDown);
            this.txt_CautaClient.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_CautaClient_KeyUp);
            this.txt_CautaClient.Leave += new System.EventHandler(this.txt_CautaClient_Leave);
            this.txt_CautaClient.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_CautaClient_MouseClick);
            // 
            // customTabPage_ClientiCamera
            // 
            this.customTabPage_ClientiCamera.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage_ClientiCamera.Controls.Add(this.panel_ClientiCazare);
            this.customTabPage_ClientiCamera.Controls.Add(this.multiColumnComboboxEx_ClientiCazare);
            this.customTabPage_ClientiCamera.Controls.Add(this.label3);
            this.customTabPage_ClientiCamera.Cursor = System.Windows.Forms.Cursors.Default;
            this.customTabPage_ClientiCamera.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_ClientiCamera.Name = "customTabPage_ClientiCamera";
            this.customTabPage_ClientiCamera.Size = new System.Drawing.Size(456, 252);
            this.customTabPage_ClientiCamera.TabForm = null;
            this.customTabPage_ClientiCamera.TabIndex = 1;
            this.customTabPage_ClientiCamera.Text = "Turisti camera";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Adauga turist:";
            // 
            // multiColumnComboboxEx_ClientiCazare
            // 
            this.multiColumnComboboxEx_ClientiCazare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.multiColumnComboboxEx_ClientiCazare.ComboBoxHeight = 23;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn5,
            this.dENUMIREDataGridViewTextBoxColumn4,
            this.cODFISCALDataGridViewTextBoxColumn2,
            this.aDRESADataGridViewTextBoxColumn1,
            this.tELEFONDataGridViewTextBoxColumn2,
            this.dISCOUNTDataGridViewTextBoxColumn1,
            this.Column_AdaugaClientiLaCazare,
            this.dataGridViewScrollBarHelperColumn13});
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.DataSource = this.clientiCazareBindingSource;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Name = "extendedDataGridView_ClientiCombobox";
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.RowHeadersVisible = false;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("COD_FISCAL");
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Size = new System.Drawing.Size(448, 190);
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_ClientiCombobox_CellContentClick);
            this.multiColumnComboboxEx_ClientiCazare.DataSource = this.clientiCazareBindingSource;
            this.multiColumnComboboxEx_ClientiCazare.DisplayMember = "DENUMIRE";
            this.multiColumnComboboxEx_ClientiCazare.DropDownHeight = 1;
            this.multiColumnComboboxEx_ClientiCazare.DropDownWidth = 450;
            this.multiColumnComboboxEx_ClientiCazare.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.multiColumnComboboxEx_ClientiCazare.FormattingEnabled = true;
            this.multiColumnComboboxEx_ClientiCazare.IntegralHeight = false;
            this.multiColumnComboboxEx_ClientiCazare.Location = new System.Drawing.Point(90, 3);
            this.multiColumnComboboxEx_ClientiCazare.Name = "multiColumnComboboxEx_ClientiCazare";
            this.multiColumnComboboxEx_ClientiCazare.PopupMaximumSize = new System.Drawing.Size(723, 636);
            this.multiColumnComboboxEx_ClientiCazare.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_ClientiCazare.SelectItemOnMouseClick = false;
            this.multiColumnComboboxEx_ClientiCazare.Settings = this.multiColumnComboboxEx_ClientiCazare.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_ClientiCazare.Size = new System.Drawing.Size(363, 27);
            this.multiColumnComboboxEx_ClientiCazare.TabIndex = 1;
            this.multiColumnComboboxEx_ClientiCazare.ValueMember = "COD";
            // 
            // cODDataGridViewTextBoxColumn5
            // 
            this.cODDataGridViewTextBoxColumn5.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn5.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn5.Name = "cODDataGridViewTextBoxColumn5";
            this.cODDataGridViewTextBoxColumn5.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn5.Width = 50;
            // 
            // dENUMIREDataGridViewTextBoxColumn4
            // 
            this.dENUMIREDataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn4.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn4.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn4.Name = "dENUMIREDataGridViewTextBoxColumn4";
            this.dENUMIREDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // cODFISCALDataGridViewTextBoxColumn2
            // 
            this.cODFISCALDataGridViewTextBoxColumn2.DataPropertyName = "COD_FISCAL";
            this.cODFISCALDataGridViewTextBoxColumn2.HeaderText = "Cod fiscal";
            this.cODFISCALDataGridViewTextBoxColumn2.Name = "cODFISCALDataGridViewTextBoxColumn2";
            this.cODFISCALDataGridViewTextBoxColumn2.ReadOnly = true;
            this.cODFISCALDataGridViewTextBoxColumn2.Width = 80;
            // 
            // aDRESADataGridViewTextBoxColumn1
            // 
            this.aDRESADataGridViewTextBoxColumn1.DataPropertyName = "ADRESA";
            this.aDRESADataGridViewTextBoxColumn1.HeaderText = "Adresa";
            this.aDRESADataGridViewTextBoxColumn1.Name = "aDRESADataGridViewTextBoxColumn1";
            this.aDRESADataGridViewTextBoxColumn1.ReadOnly = true;
            this.aDRESADataGridViewTextBoxColumn1.Width = 100;
            // 
            // tELEFONDataGridViewTextBoxColumn2
            // 
            this.tELEFONDataGridViewTextBoxColumn2.DataPropertyName = "TELEFON";
            this.tELEFONDataGridViewTextBoxColumn2.HeaderText = "Telefon";
            this.tELEFONDataGridViewTextBoxColumn2.Name = "tELEFONDataGridViewTextBoxColumn2";
            this.tELEFONDataGridViewTextBoxColumn2.ReadOnly = true;
            this.tELEFONDataGridViewTextBoxColumn2.Width = 80;
            // 
            // dISCOUNTDataGridViewTextBoxColumn1
            // 
            this.dISCOUNTDataGridViewTextBoxColumn1.DataPropertyName = "DISCOUNT";
            this.dISCOUNTDataGridViewTextBoxColumn1.HeaderText = "Disc. %";
            this.dISCOUNTDataGridViewTextBoxColumn1.Name = "dISCOUNTDataGridViewTextBoxColumn1";
            this.dISCOUNTDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dISCOUNTDataGridViewTextBoxColumn1.Visible = false;
            this.dISCOUNTDataGridViewTextBoxColumn1.Width = 50;
            // 
            // Column_AdaugaClientiLaCazare
            // 
            this.Column_AdaugaClientiLaCazare.HeaderText = "Adauga";
            this.Column_AdaugaClientiLaCazare.Name = "Column_AdaugaClientiLaCazare";
            this.Column_AdaugaClientiLaCazare.ReadOnly = true;
            this.Column_AdaugaClientiLaCazare.Text = "Adauga";
            this.Column_AdaugaClientiLaCazare.UseColumnTextForButtonValue = true;
            this.Column_AdaugaClientiLaCazare.Width = 60;
            // 
            // dataGridViewScrollBarHelperColumn13
            // 
            this.dataGridViewScrollBarHelperColumn13.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn13.Name = "dataGridViewScrollBarHelperColumn13";
            this.dataGridViewScrollBarHelperColumn13.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn13.Width = 17;
            // 
            // clientiCazareBindingSource
            // 
            this.clientiCazareBindingSource.DataMember = "CLIENTI";
            this.clientiCazareBindingSource.DataSource = this.ds_data;
            // 
            // panel_ClientiCazare
            // 
            this.panel_ClientiCazare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ClientiCazare.Controls.Add(this.extendedDataGridView_ClientiCazare);
            this.panel_ClientiCazare.Controls.Add(this.splitter5);
            this.panel_ClientiCazare.Controls.Add(this.richTextBox2);
            this.panel_ClientiCazare.Location = new System.Drawing.Point(0, 34);
            this.panel_ClientiCazare.Name = "panel_ClientiCazare";
            this.panel_ClientiCazare.Size = new System.Drawing.Size(456, 218);
            this.panel_ClientiCazare.TabIndex = 2;
            // 
            // splitter5
            // 
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter5.Location = new System.Drawing.Point(0, 175);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(456, 3);
            this.splitter5.TabIndex = 1;
            this.splitter5.TabStop = false;
            // 
            // extendedDataGridView_ClientiCazare
            // 
            this.extendedDataGridView_ClientiCazare.AllowUserToAddRows = false;
            this.extendedDataGridView_ClientiCazare.AllowUserToDeleteRows = false;
            this.extendedDataGridView_ClientiCazare.AllowUserToResizeRows = false;
            this.extendedDataGridView_ClientiCazare.AutoGenerateColumns = false;
            this.extendedDataGridView_ClientiCazare.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_ClientiCazare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_ClientiCazare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn51,
            this.dataGridViewTextBoxColumn52,
            this.Column_StergeTuristCamera,
            this.dataGridViewScrollBarHelperColumn11});
            this.extendedDataGridView_ClientiCazare.DataSource = this.turistiBindingSource;
            this.extendedDataGridView_ClientiCazare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_ClientiCazare.EliminateEmptySpaces = true;
            this.extendedDataGridView_ClientiCazare.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_ClientiCazare.MultiSelect = false;
            this.extendedDataGridView_ClientiCazare.Name = "extendedDataGridView_ClientiCazare";
            this.extendedDataGridView_ClientiCazare.ParentForm = this;
            this.extendedDataGridView_ClientiCazare.ReadOnly = true;
            this.extendedDataGridView_ClientiCazare.RowHeadersVisible = false;
            this.extendedDataGridView_ClientiCazare.RowTemplate.Height = 30;
            this.extendedDataGridView_ClientiCazare.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.extendedDataGridView_ClientiCazare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_ClientiCazare.Size = new System.Drawing.Size(456, 175);
            this.extendedDataGridView_ClientiCazare.TabIndex = 0;
            this.extendedDataGridView_ClientiCazare.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_ClientiCazare.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_ClientiCazare_CellContentClick);
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "COD";
            this.Column2.HeaderText = "Cod";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 50;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn47.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn47.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.DataPropertyName = "COD_FISCAL";
            this.dataGridViewTextBoxColumn48.HeaderText = "Cod fiscal";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            this.dataGridViewTextBoxColumn48.Width = 80;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.DataPropertyName = "REG_COM";
            this.dataGridViewTextBoxColumn49.HeaderText = "Reg. com.";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            this.dataGridViewTextBoxColumn49.Visible = false;
            this.dataGridViewTextBoxColumn49.Width = 80;
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.DataPropertyName = "ANALITIC";
            this.dataGridViewTextBoxColumn51.HeaderText = "Analitic";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            this.dataGridViewTextBoxColumn51.Visible = false;
            this.dataGridViewTextBoxColumn51.Width = 60;
            // 
            // dataGridViewTextBoxColumn52
            // 
            this.dataGridViewTextBoxColumn52.DataPropertyName = "ADRESA";
            this.dataGridViewTextBoxColumn52.HeaderText = "Adresa";
            this.dataGridViewTextBoxColumn52.Name = "dataGridViewTextBoxColumn52";
            this.dataGridViewTextBoxColumn52.ReadOnly = true;
            this.dataGridViewTextBoxColumn52.Width = 100;
            // 
            // Column_StergeTuristCamera
            // 
            this.Column_StergeTuristCamera.HeaderText = "Sterge";
            this.Column_StergeTuristCamera.Name = "Column_StergeTuristCamera";
            this.Column_StergeTuristCamera.ReadOnly = true;
            this.Column_StergeTuristCamera.Text = "Sterge";
            this.Column_StergeTuristCamera.UseColumnTextForButtonValue = true;
            this.Column_StergeTuristCamera.Width = 55;
            // 
            // dataGridViewScrollBarHelperColumn11
            // 
            this.dataGridViewScrollBarHelperColumn11.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn11.Name = "dataGridViewScrollBarHelperColumn11";
            this.dataGridViewScrollBarHelperColumn11.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn11.Width = 17;
            // 
            // richTextBox2
            // 
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.richTextBox2.Location = new System.Drawing.Point(0, 178);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(456, 40);
            this.richTextBox2.TabIndex = 2;
            this.richTextBox2.Text = "";
            // 
            // vistaButton_Factura
            // 
            this.vistaButton_Factura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Factura.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Factura.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Factura.CornerRadius = 8;
            this.vistaButton_Factura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Factura.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Factura.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Factura.ForeColor = System.Drawing.Color.Gold;
            this.vistaButton_Factura.Location = new System.Drawing.Point(195, 321);
            this.vistaButton_Factura.Name = "vistaButton_Factura";
            this.vistaButton_Factura.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Factura.Shortcut.Text = null;
            this.vistaButton_Factura.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_Factura.TabIndex = 61;
            this.vistaButton_Factura.Text = "Genereaza factura";
            this.vistaButton_Factura.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Factura.Click += new System.EventHandler(this.vistaButton_GenereazaFactura_Click);
            // 
            // label39
            // 
            this.label39.Dock = System.Windows.Forms.DockStyle.Top;
            this.label39.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Maroon;
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(464, 27);
            this.label39.TabIndex = 60;
            this.label39.Text = "Client";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vistaButton_ClientRenunt
            // 
            this.vistaButton_ClientRenunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_ClientRenunt.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ClientRenunt.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_ClientRenunt.CornerRadius = 8;
            this.vistaButton_ClientRenunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ClientRenunt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_ClientRenunt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_ClientRenunt.ForeColor = System.Drawing.Color.MistyRose;
            this.vistaButton_ClientRenunt.Location = new System.Drawing.Point(286, 321);
            this.vistaButton_ClientRenunt.Name = "vistaButton_ClientRenunt";
            this.vistaButton_ClientRenunt.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_ClientRenunt.Shortcut.Text = null;
            this.vistaButton_ClientRenunt.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_ClientRenunt.TabIndex = 62;
            this.vistaButton_ClientRenunt.Text = "&Renunt";
            this.vistaButton_ClientRenunt.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ClientRenunt.Click += new System.EventHandler(this.vistaButton_RenuntFactura_Click);
            // 
            // vistaButton_ClientAccept
            // 
            this.vistaButton_ClientAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_ClientAccept.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ClientAccept.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_ClientAccept.CornerRadius = 8;
            this.vistaButton_ClientAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ClientAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_ClientAccept.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_ClientAccept.ForeColor = System.Drawing.Color.LightGreen;
            this.vistaButton_ClientAccept.Location = new System.Drawing.Point(377, 321);
            this.vistaButton_ClientAccept.Name = "vistaButton_ClientAccept";
            this.vistaButton_ClientAccept.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_ClientAccept.Shortcut.Text = null;
            this.vistaButton_ClientAccept.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_ClientAccept.TabIndex = 63;
            this.vistaButton_ClientAccept.Text = "&Accept";
        }
    }
}
