namespace BaseLine.Forms
{
    partial class Form_Vanzari
    {
        /// <summary>
        /// Last part of InitializeComponent: the remaining grid columns, the payments transfer
        /// worker, the progress panel, the tab control with its pages, the period and filter
        /// controls, and the form itself.
        /// </summary>
        void InitializeComponentPart4()
        {
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "COD_FISCAL";
            this.dataGridViewTextBoxColumn13.HeaderText = "Cod fiscal";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewScrollBarHelperColumn6
            // 
            this.dataGridViewScrollBarHelperColumn6.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn6.Name = "dataGridViewScrollBarHelperColumn6";
            this.dataGridViewScrollBarHelperColumn6.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dENUMIREGESTIUNEDataGridViewTextBoxColumn1
            // 
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.HeaderText = "Gestiune";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn1";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // backgroundWorker_TransferIncasari
            // 
            this.backgroundWorker_TransferIncasari.WorkerReportsProgress = true;
            this.backgroundWorker_TransferIncasari.WorkerSupportsCancellation = true;
            this.backgroundWorker_TransferIncasari.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_TransferIncasari_DoWork);
            this.backgroundWorker_TransferIncasari.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_GenereazaFacturi_ProgressChanged);
            this.backgroundWorker_TransferIncasari.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_TransferIncasari_RunWorkerCompleted);
            // 
            // panel_ProgressInfo
            // 
            this.panel_ProgressInfo.Controls.Add(this.progressBar_Facturi);
            this.panel_ProgressInfo.Controls.Add(this.lbl_ProgressInfo);
            this.panel_ProgressInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_ProgressInfo.Location = new System.Drawing.Point(0, 555);
            this.panel_ProgressInfo.Name = "panel_ProgressInfo";
            this.panel_ProgressInfo.Size = new System.Drawing.Size(916, 45);
            this.panel_ProgressInfo.TabIndex = 30;
            this.panel_ProgressInfo.Visible = false;
            // 
            // lbl_ProgressInfo
            // 
            this.lbl_ProgressInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_ProgressInfo.Location = new System.Drawing.Point(0, 0);
            this.lbl_ProgressInfo.Name = "lbl_ProgressInfo";
            this.lbl_ProgressInfo.Size = new System.Drawing.Size(916, 20);
            this.lbl_ProgressInfo.TabIndex = 0;
            this.lbl_ProgressInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar_Facturi
            // 
            this.progressBar_Facturi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar_Facturi.Location = new System.Drawing.Point(0, 20);
            this.progressBar_Facturi.Name = "progressBar_Facturi";
            this.progressBar_Facturi.Size = new System.Drawing.Size(916, 25);
            this.progressBar_Facturi.TabIndex = 1;
            // 
            // tabControlCustom1
            // 
            this.tabControlCustom1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlCustom1.Location = new System.Drawing.Point(0, 51);
            this.tabControlCustom1.Name = "tabControlCustom1";
            this.tabControlCustom1.Size = new System.Drawing.Size(916, 502);
            // 
            // tabControlCustom1.TabContainer
            // 
            this.tabControlCustom1.TabContainer.Controls.Add(this.tabPagePanel_Vanzari);
            this.tabControlCustom1.TabContainer.Controls.Add(this.tabPagePanel_Cazare);
            this.tabControlCustom1.TabContainer.Controls.Add(this.tabPagePanel_TransferDate);
            this.tabControlCustom1.TabContainer.Controls.Add(this.tabPagePanel_FacturiGenerate);
            this.tabControlCustom1.TabContainer.Name = "TabContainer";
            this.tabControlCustom1.TabContainer.Size = new System.Drawing.Size(916, 458);
            this.tabControlCustom1.TabContainer.TabIndex = 5;
            this.tabControlCustom1.TabIndex = 25;
            // 
            // tabControlCustom1.TabPanelButtons
            // 
            this.tabControlCustom1.TabPanelButtons.Controls.Add(this.tabButton1);
            this.tabControlCustom1.TabPanelButtons.Controls.Add(this.tabButton2);
            this.tabControlCustom1.TabPanelButtons.Controls.Add(this.tabButton3);
            this.tabControlCustom1.TabPanelButtons.Controls.Add(this.tabButton4);
            this.tabControlCustom1.TabPanelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlCustom1.TabPanelButtons.Location = new System.Drawing.Point(0, 0);
            this.tabControlCustom1.TabPanelButtons.Name = "flowLayoutPanel_TabButtons";
            this.tabControlCustom1.TabPanelButtons.Size = new System.Drawing.Size(916, 44);
            this.tabControlCustom1.TabPanelButtons.TabIndex = 3;
            this.tabControlCustom1.TabPanelButtons.WrapContents = false;
            this.tabControlCustom1.TabSize = new System.Drawing.Size(120, 40);
            this.tabControlCustom1.Selected += new System.EventHandler<ControlLibrary2015.TabControls.CustomUserControl.TabControlCustomSelectedEventArgs>(this.tabControlCustom1_Selected);
            // 
            // tabPagePanel_Vanzari
            // 
            this.tabPagePanel_Vanzari.Controls.Add(this.panel3);
            this.tabPagePanel_Vanzari.Controls.Add(this.splitter1);
            this.tabPagePanel_Vanzari.Controls.Add(this.extendedDataGridView_ComenziDetalii);
            this.tabPagePanel_Vanzari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagePanel_Vanzari.Name = "tabPagePanel_Vanzari";
            this.tabPagePanel_Vanzari.Size = new System.Drawing.Size(914, 458);
            this.tabPagePanel_Vanzari.TabIndex = 0;
            this.tabPagePanel_Vanzari.TabText = "Vanzari";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 258);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(914, 3);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // tabPagePanel_Cazare
            // 
            this.tabPagePanel_Cazare.Controls.Add(this.panel6);
            this.tabPagePanel_Cazare.Controls.Add(this.splitter3);
            this.tabPagePanel_Cazare.Controls.Add(this.panel5);
            this.tabPagePanel_Cazare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagePanel_Cazare.Name = "tabPagePanel_Cazare";
            this.tabPagePanel_Cazare.Size = new System.Drawing.Size(914, 458);
            this.tabPagePanel_Cazare.TabIndex = 1;
            this.tabPagePanel_Cazare.TabText = "Cazare";
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 252);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(914, 3);
            this.splitter3.TabIndex = 1;
            this.splitter3.TabStop = false;
            // 
            // tabPagePanel_TransferDate
            // 
            this.tabPagePanel_TransferDate.Controls.Add(this.panel_MainTransfer);
            this.tabPagePanel_TransferDate.Controls.Add(this.lbl_NoData);
            this.tabPagePanel_TransferDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagePanel_TransferDate.Name = "tabPagePanel_TransferDate";
            this.tabPagePanel_TransferDate.Size = new System.Drawing.Size(914, 458);
            this.tabPagePanel_TransferDate.TabIndex = 2;
            this.tabPagePanel_TransferDate.TabText = "Transfer date in SAGA";
            // 
            // panel_MainTransfer
            // 
            this.panel_MainTransfer.Controls.Add(this.panel2);
            this.panel_MainTransfer.Controls.Add(this.panel1);
            this.panel_MainTransfer.Controls.Add(this.splitter2);
            this.panel_MainTransfer.Controls.Add(this.extendedDataGridView_IesiriDetalii);
            this.panel_MainTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_MainTransfer.Location = new System.Drawing.Point(0, 0);
            this.panel_MainTransfer.Name = "panel_MainTransfer";
            this.panel_MainTransfer.Size = new System.Drawing.Size(914, 458);
            this.panel_MainTransfer.TabIndex = 12;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 275);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(914, 3);
            this.splitter2.TabIndex = 10;
            this.splitter2.TabStop = false;
            // 
            // lbl_NoData
            // 
            this.lbl_NoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_NoData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_NoData.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_NoData.Location = new System.Drawing.Point(0, 0);
            this.lbl_NoData.Name = "lbl_NoData";
            this.lbl_NoData.Size = new System.Drawing.Size(914, 458);
            this.lbl_NoData.TabIndex = 13;
            this.lbl_NoData.Text = "Nu exista date de transferat in perioada aleasa.";
            this.lbl_NoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_NoData.Visible = false;
            // 
            // tabPagePanel_FacturiGenerate
            // 
            this.tabPagePanel_FacturiGenerate.Controls.Add(this.panel8);
            this.tabPagePanel_FacturiGenerate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagePanel_FacturiGenerate.Name = "tabPagePanel_FacturiGenerate";
            this.tabPagePanel_FacturiGenerate.Size = new System.Drawing.Size(914, 458);
            this.tabPagePanel_FacturiGenerate.TabIndex = 3;
            this.tabPagePanel_FacturiGenerate.TabText = "Facturi generate";
            // 
            // tabButton1
            // 
            this.tabButton1.Checked = true;
            this.tabButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabButton1.Location = new System.Drawing.Point(0, 0);
            this.tabButton1.LookAndFeel.BorderColor = System.Drawing.Color.Silver;
            this.tabButton1.LookAndFeel.PreventFocus = true;
            this.tabButton1.Margin = new System.Windows.Forms.Padding(0);
            this.tabButton1.Name = "tabButton1";
            this.tabButton1.Size = new System.Drawing.Size(120, 40);
            this.tabButton1.TabIndex = 0;
            this.tabButton1.TabPage = this.tabPagePanel_Vanzari;
            this.tabButton1.TabStop = false;
            this.tabButton1.Text = "Vanzari";
            // 
            // tabButton2
            // 
            this.tabButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabButton2.Location = new System.Drawing.Point(120, 0);
            this.tabButton2.LookAndFeel.BorderColor = System.Drawing.Color.Silver;
            this.tabButton2.LookAndFeel.PreventFocus = true;
            this.tabButton2.Margin = new System.Windows.Forms.Padding(0);
            this.tabButton2.Name = "tabButton2";
            this.tabButton2.Size = new System.Drawing.Size(120, 40);
            this.tabButton2.TabIndex = 1;
            this.tabButton2.TabPage = this.tabPagePanel_Cazare;
            this.tabButton2.TabStop = false;
            this.tabButton2.Text = "Cazare";
            // 
            // tabButton3
            // 
            this.tabButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabButton3.Location = new System.Drawing.Point(240, 0);
            this.tabButton3.LookAndFeel.BorderColor = System.Drawing.Color.Silver;
            this.tabButton3.LookAndFeel.PreventFocus = true;
            this.tabButton3.Margin = new System.Windows.Forms.Padding(0);
            this.tabButton3.Name = "tabButton3";
            this.tabButton3.Size = new System.Drawing.Size(120, 40);
            this.tabButton3.TabIndex = 2;
            this.tabButton3.TabPage = this.tabPagePanel_TransferDate;
            this.tabButton3.TabStop = false;
            this.tabButton3.Text = "Transfer date in SAGA";
            // 
            // tabButton4
            // 
            this.tabButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabButton4.Location = new System.Drawing.Point(360, 0);
            this.tabButton4.LookAndFeel.BorderColor = System.Drawing.Color.Silver;
            this.tabButton4.LookAndFeel.PreventFocus = true;
            this.tabButton4.Margin = new System.Windows.Forms.Padding(0);
            this.tabButton4.Name = "tabButton4";
            this.tabButton4.Size = new System.Drawing.Size(120, 40);
            this.tabButton4.TabIndex = 3;
            this.tabButton4.TabPage = this.tabPagePanel_FacturiGenerate;
            this.tabButton4.TabStop = false;
            this.tabButton4.Text = "Facturi generate";
            // 
            // complexDateTimeCustom1
            // 
            this.complexDateTimeCustom1.Location = new System.Drawing.Point(3, 3);
            this.complexDateTimeCustom1.Name = "complexDateTimeCustom1";
            this.complexDateTimeCustom1.Size = new System.Drawing.Size(224, 46);
            this.complexDateTimeCustom1.TabIndex = 20;
            this.complexDateTimeCustom1.ValueChanged += new ControlLibrary2015.DateTimePickers.ValueChangedEventHandler(this.complexDateTimeCustom1_ValueChanged);
            this.complexDateTimeCustom1.DateTimePicker_DataInceput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.complexDateTime1_DateTimePicker_DataInceput_KeyUp);
            // 
            // Form_Vanzari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 600);
            this.Controls.Add(this.complexDateTimeCustom1);
            this.Controls.Add(this.cbo_Operator);
            this.Controls.Add(this.cbo_StareComanda);
            this.Controls.Add(this.cbo_FiltruClient);
            this.Controls.Add(this.tabControlCustom1);
            this.Controls.Add(this.panel_ProgressInfo);
            this.helpProvider.SetShowHelp(this, true);
            this.Name = "Form_Vanzari";
            this.Text = "Vanzari";
            this.Load += new System.EventHandler(this.Form_Vanzari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bs_Comenzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Comenzi_ComenziDetalii)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Ospatari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource_GridVanzari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource_GridVanzari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource_GridCazare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camereRezervariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Hotel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camereRezervari_CamereRezervariDetaliiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource_Transfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource_Filtru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Saga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturiDetaliiBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.amsControlEx_Comenzi.ResumeLayout(false);
            this.amsControlEx_Comenzi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Comenzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Column_Masa.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Column_TipDocumentTransfer.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ComenziDetalii)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_CamereRezervari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_CamereRezervariDetalii)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Iesiri)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_IesiriDetalii)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_FacturiGenerate)).EndInit();
            this.amsControlEx1.ResumeLayout(false);
            this.amsControlEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FiltruClient.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FiltruClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_StareComanda.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_StareComanda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Operator.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).EndInit();
            this.panel_ProgressInfo.ResumeLayout(false);
            this.tabControlCustom1.TabContainer.ResumeLayout(false);
            this.tabControlCustom1.TabPanelButtons.ResumeLayout(false);
            this.tabControlCustom1.ResumeLayout(false);
            this.tabPagePanel_Vanzari.ResumeLayout(false);
            this.tabPagePanel_Cazare.ResumeLayout(false);
            this.tabPagePanel_TransferDate.ResumeLayout(false);
            this.panel_MainTransfer.ResumeLayout(false);
            this.tabPagePanel_FacturiGenerate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.complexDateTimeCustom1.Combobox_An)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complexDateTimeCustom1.Combobox_Luna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complexDateTimeCustom1.DateTimePicker_DataInceput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complexDateTimeCustom1.DateTimePicker_DataSfarsit)).EndInit();
            this.complexDateTimeCustom1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
