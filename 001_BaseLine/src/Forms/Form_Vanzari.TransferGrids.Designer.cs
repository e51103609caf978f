using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2015;
using ControlLibrary2015.Buttons;
using ControlLibrary2015.ComboBoxes;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.UserControlsOld;

namespace BaseLine.Forms
{
    partial class Form_Vanzari
    {
        void InitializeComponentPart3()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			ControlLibrary2015.Datagrids.Classes.FooterRow footerRow1 = new ControlLibrary2015.Datagrids.Classes.FooterRow();
			ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn1 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
			ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn2 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
			ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn3 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			ControlLibrary2015.Datagrids.Classes.FooterRow footerRow2 = new ControlLibrary2015.Datagrids.Classes.FooterRow();
			ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn4 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
			ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn5 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
			ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn6 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			dENUMIREGESTIUNEDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_GESTIUNE";
			dENUMIREGESTIUNEDataGridViewTextBoxColumn1.HeaderText = "Gestiune";
			dENUMIREGESTIUNEDataGridViewTextBoxColumn1.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn1";
			dENUMIREGESTIUNEDataGridViewTextBoxColumn1.ReadOnly = true;
			dENUMIREGESTIUNEDataGridViewTextBoxColumn1.Width = 60;
			// 
			// pRETPERSOANADataGridViewTextBoxColumn
			// 
			this.pRETPERSOANADataGridViewTextBoxColumn.DataPropertyName = "PRET_PERSOANA";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.Format = "N2";
			dataGridViewCellStyle1.NullValue = null;
			this.pRETPERSOANADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
			this.pRETPERSOANADataGridViewTextBoxColumn.HeaderText = "Pret pers.";
			this.pRETPERSOANADataGridViewTextBoxColumn.Name = "pRETPERSOANADataGridViewTextBoxColumn";
			this.pRETPERSOANADataGridViewTextBoxColumn.ReadOnly = true;
			this.pRETPERSOANADataGridViewTextBoxColumn.Visible = false;
			this.pRETPERSOANADataGridViewTextBoxColumn.Width = 60;
			// 
			// pRETCAMERADataGridViewTextBoxColumn
			// 
			this.pRETCAMERADataGridViewTextBoxColumn.DataPropertyName = "PRET_CAMERA";
			this.pRETCAMERADataGridViewTextBoxColumn.HeaderText = "Pret cam.";
			this.pRETCAMERADataGridViewTextBoxColumn.Name = "pRETCAMERADataGridViewTextBoxColumn";
			this.pRETCAMERADataGridViewTextBoxColumn.ReadOnly = true;
			this.pRETCAMERADataGridViewTextBoxColumn.Visible = false;
			this.pRETCAMERADataGridViewTextBoxColumn.Width = 60;
			// 
			// pRETEXTRAADULTDataGridViewTextBoxColumn
			// 
			this.pRETEXTRAADULTDataGridViewTextBoxColumn.DataPropertyName = "PRET_EXTRA_ADULT";
			this.pRETEXTRAADULTDataGridViewTextBoxColumn.HeaderText = "Pret +1 adult";
			this.pRETEXTRAADULTDataGridViewTextBoxColumn.Name = "pRETEXTRAADULTDataGridViewTextBoxColumn";
			this.pRETEXTRAADULTDataGridViewTextBoxColumn.ReadOnly = true;
			this.pRETEXTRAADULTDataGridViewTextBoxColumn.Visible = false;
			this.pRETEXTRAADULTDataGridViewTextBoxColumn.Width = 70;
			// 
			// pRETCOPILDataGridViewTextBoxColumn
			// 
			this.pRETCOPILDataGridViewTextBoxColumn.DataPropertyName = "PRET_COPIL";
			this.pRETCOPILDataGridViewTextBoxColumn.HeaderText = "Pret copil";
			this.pRETCOPILDataGridViewTextBoxColumn.Name = "pRETCOPILDataGridViewTextBoxColumn";
			this.pRETCOPILDataGridViewTextBoxColumn.ReadOnly = true;
			this.pRETCOPILDataGridViewTextBoxColumn.Visible = false;
			this.pRETCOPILDataGridViewTextBoxColumn.Width = 60;
			// 
			// cANTITATEDataGridViewTextBoxColumn1
			// 
			this.cANTITATEDataGridViewTextBoxColumn1.DataPropertyName = "CANTITATE";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.Format = "N3";
			dataGridViewCellStyle2.NullValue = null;
			this.cANTITATEDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
			this.cANTITATEDataGridViewTextBoxColumn1.HeaderText = "Cantitate";
			this.cANTITATEDataGridViewTextBoxColumn1.Name = "cANTITATEDataGridViewTextBoxColumn1";
			this.cANTITATEDataGridViewTextBoxColumn1.ReadOnly = true;
			this.cANTITATEDataGridViewTextBoxColumn1.Width = 60;
			// 
			// uMDataGridViewTextBoxColumn1
			// 
			this.uMDataGridViewTextBoxColumn1.DataPropertyName = "UM";
			this.uMDataGridViewTextBoxColumn1.HeaderText = "UM";
			this.uMDataGridViewTextBoxColumn1.Name = "uMDataGridViewTextBoxColumn1";
			this.uMDataGridViewTextBoxColumn1.ReadOnly = true;
			this.uMDataGridViewTextBoxColumn1.Width = 40;
			// 
			// tVADataGridViewTextBoxColumn1
			// 
			this.tVADataGridViewTextBoxColumn1.DataPropertyName = "TVA";
			this.tVADataGridViewTextBoxColumn1.HeaderText = "TVA";
			this.tVADataGridViewTextBoxColumn1.Name = "tVADataGridViewTextBoxColumn1";
			this.tVADataGridViewTextBoxColumn1.ReadOnly = true;
			this.tVADataGridViewTextBoxColumn1.Visible = false;
			this.tVADataGridViewTextBoxColumn1.Width = 40;
			// 
			// pRETDataGridViewTextBoxColumn1
			// 
			this.pRETDataGridViewTextBoxColumn1.DataPropertyName = "PRET";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.NullValue = null;
			this.pRETDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
			this.pRETDataGridViewTextBoxColumn1.HeaderText = "Pret";
			this.pRETDataGridViewTextBoxColumn1.Name = "pRETDataGridViewTextBoxColumn1";
			this.pRETDataGridViewTextBoxColumn1.ReadOnly = true;
			this.pRETDataGridViewTextBoxColumn1.Visible = false;
			this.pRETDataGridViewTextBoxColumn1.Width = 60;
			// 
			// pRETTVADataGridViewTextBoxColumn
			// 
			this.pRETTVADataGridViewTextBoxColumn.DataPropertyName = "PRET_TVA";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.pRETTVADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.pRETTVADataGridViewTextBoxColumn.HeaderText = "Pret tva";
			this.pRETTVADataGridViewTextBoxColumn.Name = "pRETTVADataGridViewTextBoxColumn";
			this.pRETTVADataGridViewTextBoxColumn.ReadOnly = true;
			this.pRETTVADataGridViewTextBoxColumn.Visible = false;
			this.pRETTVADataGridViewTextBoxColumn.Width = 60;
			// 
			// cONTVENDataGridViewTextBoxColumn
			// 
			this.cONTVENDataGridViewTextBoxColumn.DataPropertyName = "CONT_VEN";
			this.cONTVENDataGridViewTextBoxColumn.HeaderText = "Cont ven.";
			this.cONTVENDataGridViewTextBoxColumn.Name = "cONTVENDataGridViewTextBoxColumn";
			this.cONTVENDataGridViewTextBoxColumn.ReadOnly = true;
			this.cONTVENDataGridViewTextBoxColumn.Width = 50;
			// 
			// dataGridViewScrollBarHelperColumn8
			// 
			this.dataGridViewScrollBarHelperColumn8.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn8.Name = "dataGridViewScrollBarHelperColumn8";
			this.dataGridViewScrollBarHelperColumn8.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn8.Width = 17;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.extendedDataGridView_Iesiri);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 35);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(914, 243);
			this.panel2.TabIndex = 11;
			// 
			// extendedDataGridView_Iesiri
			// 
			this.extendedDataGridView_Iesiri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.extendedDataGridView_Iesiri.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.extendedDataGridView_Iesiri.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.extendedDataGridView_Iesiri.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
			this.extendedDataGridView_Iesiri.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F);
			this.extendedDataGridView_Iesiri.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
			this.extendedDataGridView_Iesiri.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.extendedDataGridView_Iesiri.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.extendedDataGridView_Iesiri.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.extendedDataGridView_Iesiri.ColumnHeadersHeight = 35;
			this.extendedDataGridView_Iesiri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column8,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column_ValoareIesire,
            this.Column_TvaIesire,
            this.Column_TotalIesire,
            this.ColumnIesiri_TipOperatie,
            this.Column_NrBonuri,
            this.Column_Componenta,
            this.Column_Incasari,
            this.dataGridViewScrollBarHelperColumn3});
			computedColumn1.DataGridColumn = "Column_ValoareIesire";
			computedColumn1.FooterRow = footerRow1;
			computedColumn1.Name = "ComputedColumn1";
			computedColumn2.DataGridColumn = "Column_TvaIesire";
			computedColumn2.FooterRow = footerRow1;
			computedColumn2.Name = "ComputedColumn2";
			computedColumn3.DataGridColumn = "Column_TotalIesire";
			computedColumn3.FooterRow = footerRow1;
			computedColumn3.Name = "ComputedColumn3";
			footerRow1.Columns.Add(computedColumn1);
			footerRow1.Columns.Add(computedColumn2);
			footerRow1.Columns.Add(computedColumn3);
			footerRow1.Name = "FooterRow1";
			this.extendedDataGridView_Iesiri.FooterRows.Add(footerRow1);
			this.extendedDataGridView_Iesiri.Location = new System.Drawing.Point(0, 0);
			this.extendedDataGridView_Iesiri.Margin = new System.Windows.Forms.Padding(1, 1, 1, 23);
			this.extendedDataGridView_Iesiri.Name = "extendedDataGridView_Iesiri";
			this.extendedDataGridView_Iesiri.ReadOnly = true;
			this.extendedDataGridView_Iesiri.RowHeadersVisible = false;
			this.extendedDataGridView_Iesiri.RowTemplateEx.Height = 35;
			this.extendedDataGridView_Iesiri.Size = new System.Drawing.Size(914, 216);
			this.extendedDataGridView_Iesiri.TabIndex = 0;
			this.extendedDataGridView_Iesiri.UseScrollBarHelperColumn = true;
			this.extendedDataGridView_Iesiri.RequestCustomColor += new ControlLibrary2015.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Iesiri_RequestCustomColor);
			this.extendedDataGridView_Iesiri.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Iesiri_CellContentClick);
			this.extendedDataGridView_Iesiri.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.extendedDataGridView_Iesiri_CellFormatting);
			// 
			// Column8
			// 
			this.Column8.CheckBox.AutoCheck = false;
			this.Column8.CheckBox.AutoSize = true;
			this.Column8.CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.Column8.CheckBox.Font = new System.Drawing.Font("Arial", 7F);
			this.Column8.CheckBox.Location = new System.Drawing.Point(5, 10);
			this.Column8.CheckBox.Name = "";
			this.Column8.CheckBox.Size = new System.Drawing.Size(15, 14);
			this.Column8.CheckBox.TabIndex = 2;
			this.Column8.CheckBox.UseVisualStyleBackColor = false;
			this.Column8.CheckBox.Visible = false;
			this.Column8.DataPropertyName = "use";
			this.Column8.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
			this.Column8.HeaderText = "";
			this.Column8.Name = "Column8";
			this.Column8.ReadOnly = true;
			this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column8.Width = 20;
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "tip";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle5;
			this.Column1.HeaderText = "Tip";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 35;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "nriesire";
			this.Column2.HeaderText = "Nr. iesire";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 75;
			// 
			// Column3
			// 
			this.Column3.DataPropertyName = "codclient";
			this.Column3.HeaderText = "Cod client";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			// 
			// Column4
			// 
			this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column4.DataPropertyName = "denumireclient";
			this.Column4.HeaderText = "Denumire client";
			this.Column4.MinimumWidth = 100;
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			// 
			// Column5
			// 
			this.Column5.DataPropertyName = "data";
			dataGridViewCellStyle6.Format = "dd.MM.yyyy";
			dataGridViewCellStyle6.NullValue = null;
			this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
			this.Column5.HeaderText = "Data factura";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.Width = 75;
			// 
			// Column_ValoareIesire
			// 
			this.Column_ValoareIesire.DataPropertyName = "valoare";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.Column_ValoareIesire.DefaultCellStyle = dataGridViewCellStyle7;
			this.Column_ValoareIesire.HeaderText = "Valoare";
			this.Column_ValoareIesire.Name = "Column_ValoareIesire";
			this.Column_ValoareIesire.ReadOnly = true;
			// 
			// Column_TvaIesire
			// 
			this.Column_TvaIesire.DataPropertyName = "valoare_tva";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.Column_TvaIesire.DefaultCellStyle = dataGridViewCellStyle8;
			this.Column_TvaIesire.HeaderText = "Tva";
			this.Column_TvaIesire.Name = "Column_TvaIesire";
			this.Column_TvaIesire.ReadOnly = true;
			this.Column_TvaIesire.Width = 75;
			// 
			// Column_TotalIesire
			// 
			this.Column_TotalIesire.DataPropertyName = "total";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N2";
			dataGridViewCellStyle9.NullValue = null;
			this.Column_TotalIesire.DefaultCellStyle = dataGridViewCellStyle9;
			this.Column_TotalIesire.HeaderText = "Total";
			this.Column_TotalIesire.Name = "Column_TotalIesire";
			this.Column_TotalIesire.ReadOnly = true;
			// 
			// ColumnIesiri_TipOperatie
			// 
			this.ColumnIesiri_TipOperatie.DataPropertyName = "TipOperatie";
			this.ColumnIesiri_TipOperatie.HeaderText = "Tip op.";
			this.ColumnIesiri_TipOperatie.Name = "ColumnIesiri_TipOperatie";
			this.ColumnIesiri_TipOperatie.ReadOnly = true;
			this.ColumnIesiri_TipOperatie.Width = 60;
			// 
			// Column_NrBonuri
			// 
			this.Column_NrBonuri.DataPropertyName = "NrBonuri";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Column_NrBonuri.DefaultCellStyle = dataGridViewCellStyle10;
			this.Column_NrBonuri.HeaderText = "Nr. bon.";
			this.Column_NrBonuri.Name = "Column_NrBonuri";
			this.Column_NrBonuri.ReadOnly = true;
			this.Column_NrBonuri.Width = 30;
			// 
			// Column_Componenta
			// 
			this.Column_Componenta.HeaderText = "Vanzari";
			this.Column_Componenta.Name = "Column_Componenta";
			this.Column_Componenta.ReadOnly = true;
			this.Column_Componenta.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column_Componenta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column_Componenta.Text = "...";
			this.Column_Componenta.UseColumnTextForButtonValue = true;
			this.Column_Componenta.Width = 60;
			// 
			// Column_Incasari
			// 
			this.Column_Incasari.DrawTextWhenHideButton = true;
			this.Column_Incasari.HeaderText = "Incasari";
			this.Column_Incasari.MinimumWidth = 60;
			this.Column_Incasari.Name = "Column_Incasari";
			this.Column_Incasari.ReadOnly = true;
			this.Column_Incasari.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column_Incasari.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column_Incasari.Text = "...";
			this.Column_Incasari.UseColumnTextForButtonValue = true;
			this.Column_Incasari.Width = 60;
			// 
			// dataGridViewScrollBarHelperColumn3
			// 
			this.dataGridViewScrollBarHelperColumn3.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn3.Name = "dataGridViewScrollBarHelperColumn3";
			this.dataGridViewScrollBarHelperColumn3.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn3.Width = 17;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.vistaButton_TransferDate);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(914, 35);
			this.panel1.TabIndex = 8;
			// 
			// vistaButton_TransferDate
			// 
			this.vistaButton_TransferDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.vistaButton_TransferDate.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_TransferDate.Font = new System.Drawing.Font("Arial", 9F);
			this.vistaButton_TransferDate.Location = new System.Drawing.Point(785, 2);
			this.vistaButton_TransferDate.Name = "vistaButton_TransferDate";
			this.vistaButton_TransferDate.Size = new System.Drawing.Size(127, 31);
			this.vistaButton_TransferDate.TabIndex = 4;
			this.vistaButton_TransferDate.Text = "Transfer date";
			this.vistaButton_TransferDate.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_TransferDate.TextCustom.Text = null;
			this.vistaButton_TransferDate.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_TransferDate.Click += new System.EventHandler(this.vistaButton_TransferDate_Click);
			// 
			// extendedDataGridView_IesiriDetalii
			// 
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F);
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.extendedDataGridView_IesiriDetalii.ColumnHeadersHeight = 35;
			this.extendedDataGridView_IesiriDetalii.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20,
            this.dataGridViewScrollBarHelperColumn4});
			this.extendedDataGridView_IesiriDetalii.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.extendedDataGridView_IesiriDetalii.Location = new System.Drawing.Point(0, 278);
			this.extendedDataGridView_IesiriDetalii.Name = "extendedDataGridView_IesiriDetalii";
			this.extendedDataGridView_IesiriDetalii.ReadOnly = true;
			this.extendedDataGridView_IesiriDetalii.RowHeadersVisible = false;
			this.extendedDataGridView_IesiriDetalii.RowTemplateEx.Height = 35;
			this.extendedDataGridView_IesiriDetalii.Size = new System.Drawing.Size(914, 180);
			this.extendedDataGridView_IesiriDetalii.TabIndex = 7;
			this.extendedDataGridView_IesiriDetalii.UseScrollBarHelperColumn = true;
			// 
			// Column10
			// 
			this.Column10.DataPropertyName = "DenumireTip";
			this.Column10.HeaderText = "Tip articol";
			this.Column10.Name = "Column10";
			this.Column10.ReadOnly = true;
			this.Column10.Width = 80;
			// 
			// Column11
			// 
			this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column11.DataPropertyName = "denumireArticol";
			this.Column11.HeaderText = "Articol";
			this.Column11.MinimumWidth = 110;
			this.Column11.Name = "Column11";
			this.Column11.ReadOnly = true;
			// 
			// Column12
			// 
			this.Column12.DataPropertyName = "denumiregestiune";
			this.Column12.HeaderText = "Gestiune";
			this.Column12.Name = "Column12";
			this.Column12.ReadOnly = true;
			this.Column12.Width = 80;
			// 
			// Column13
			// 
			this.Column13.DataPropertyName = "um";
			this.Column13.HeaderText = "Um";
			this.Column13.Name = "Column13";
			this.Column13.ReadOnly = true;
			this.Column13.Width = 30;
			// 
			// Column14
			// 
			this.Column14.DataPropertyName = "tva";
			this.Column14.HeaderText = "TVA(%)";
			this.Column14.Name = "Column14";
			this.Column14.ReadOnly = true;
			this.Column14.Width = 47;
			// 
			// Column15
			// 
			this.Column15.DataPropertyName = "pret";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			dataGridViewCellStyle11.NullValue = null;
			this.Column15.DefaultCellStyle = dataGridViewCellStyle11;
			this.Column15.HeaderText = "Pret unitar";
			this.Column15.Name = "Column15";
			this.Column15.ReadOnly = true;
			this.Column15.Width = 80;
			// 
			// Column16
			// 
			this.Column16.DataPropertyName = "cantitate";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N3";
			dataGridViewCellStyle12.NullValue = null;
			this.Column16.DefaultCellStyle = dataGridViewCellStyle12;
			this.Column16.HeaderText = "Cantitate";
			this.Column16.Name = "Column16";
			this.Column16.ReadOnly = true;
			this.Column16.Width = 80;
			// 
			// Column17
			// 
			this.Column17.DataPropertyName = "valoare";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N2";
			dataGridViewCellStyle13.NullValue = null;
			this.Column17.DefaultCellStyle = dataGridViewCellStyle13;
			this.Column17.HeaderText = "Valoare";
			this.Column17.Name = "Column17";
			this.Column17.ReadOnly = true;
			this.Column17.Width = 75;
			// 
			// Column18
			// 
			this.Column18.DataPropertyName = "valoare_tva";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Format = "N2";
			dataGridViewCellStyle14.NullValue = null;
			this.Column18.DefaultCellStyle = dataGridViewCellStyle14;
			this.Column18.HeaderText = "TVA";
			this.Column18.Name = "Column18";
			this.Column18.ReadOnly = true;
			this.Column18.Width = 75;
			// 
			// Column19
			// 
			this.Column19.DataPropertyName = "total";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Format = "N2";
			dataGridViewCellStyle15.NullValue = null;
			this.Column19.DefaultCellStyle = dataGridViewCellStyle15;
			this.Column19.HeaderText = "Total";
			this.Column19.Name = "Column19";
			this.Column19.ReadOnly = true;
			this.Column19.Width = 80;
			// 
			// Column20
			// 
			this.Column20.DataPropertyName = "cont";
			this.Column20.HeaderText = "Cont";
			this.Column20.MinimumWidth = 40;
			this.Column20.Name = "Column20";
			this.Column20.ReadOnly = true;
			this.Column20.Width = 40;
			// 
			// dataGridViewScrollBarHelperColumn4
			// 
			this.dataGridViewScrollBarHelperColumn4.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn4.Name = "dataGridViewScrollBarHelperColumn4";
			this.dataGridViewScrollBarHelperColumn4.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn4.Width = 17;
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.extendedDataGridView_FacturiGenerate);
			this.panel8.Controls.Add(this.amsControlEx1);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(914, 458);
			this.panel8.TabIndex = 2;
			// 
			// extendedDataGridView_FacturiGenerate
			// 
			this.extendedDataGridView_FacturiGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F);
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.extendedDataGridView_FacturiGenerate.ColumnHeadersHeight = 35;
			this.extendedDataGridView_FacturiGenerate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_UseIncasari,
            this.Column_Provenienta,
            this.Column6,
            this.Column24,
            this.Column7,
            this.Column9,
            this.Column34,
            this.Column25,
            this.Column26,
            this.Column27,
            this.Column28,
            this.Column29,
            this.Column_ComponentaFactura,
            this.Column_IncasariGenerate,
            this.dataGridViewScrollBarHelperColumn9});
			this.extendedDataGridView_FacturiGenerate.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			computedColumn4.DataGridColumn = "Column26";
			computedColumn4.FooterRow = footerRow2;
			computedColumn4.Name = "ComputedColumn1";
			computedColumn5.DataGridColumn = "Column27";
			computedColumn5.FooterRow = footerRow2;
			computedColumn5.Name = "ComputedColumn2";
			computedColumn6.DataGridColumn = "Column28";
			computedColumn6.FooterRow = footerRow2;
			computedColumn6.Name = "ComputedColumn3";
			footerRow2.Columns.Add(computedColumn4);
			footerRow2.Columns.Add(computedColumn5);
			footerRow2.Columns.Add(computedColumn6);
			footerRow2.Name = "FooterRow1";
			this.extendedDataGridView_FacturiGenerate.FooterRows.Add(footerRow2);
			this.extendedDataGridView_FacturiGenerate.Location = new System.Drawing.Point(0, 35);
			this.extendedDataGridView_FacturiGenerate.Margin = new System.Windows.Forms.Padding(1, 1, 1, 21);
			this.extendedDataGridView_FacturiGenerate.Name = "extendedDataGridView_FacturiGenerate";
			this.extendedDataGridView_FacturiGenerate.ReadOnly = true;
			this.extendedDataGridView_FacturiGenerate.RowHeadersVisible = false;
			this.extendedDataGridView_FacturiGenerate.RowHeadersWidth = 25;
			this.extendedDataGridView_FacturiGenerate.RowTemplateEx.Height = 35;
			this.extendedDataGridView_FacturiGenerate.RowTemplateEx.ReadOnly = true;
			this.extendedDataGridView_FacturiGenerate.Size = new System.Drawing.Size(914, 402);
			this.extendedDataGridView_FacturiGenerate.TabIndex = 0;
			this.extendedDataGridView_FacturiGenerate.UseScrollBarHelperColumn = true;
			this.extendedDataGridView_FacturiGenerate.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_FacturiGenerate_CellContentClick);
			this.extendedDataGridView_FacturiGenerate.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.extendedDataGridView_FacturiGenerate_CellFormatting);
			// 
			// Column_UseIncasari
			// 
			this.Column_UseIncasari.CheckBox.AutoCheck = false;
			this.Column_UseIncasari.CheckBox.AutoSize = true;
			this.Column_UseIncasari.CheckBox.BackColor = System.Drawing.Color.Transparent;
			this.Column_UseIncasari.CheckBox.Font = new System.Drawing.Font("Arial", 7F);
			this.Column_UseIncasari.CheckBox.Location = new System.Drawing.Point(5, 12);
			this.Column_UseIncasari.CheckBox.Name = "";
			this.Column_UseIncasari.CheckBox.Size = new System.Drawing.Size(15, 14);
			this.Column_UseIncasari.CheckBox.TabIndex = 0;
			this.Column_UseIncasari.CheckBox.UseVisualStyleBackColor = false;
			this.Column_UseIncasari.DataPropertyName = "use";
			this.Column_UseIncasari.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
			this.Column_UseIncasari.HeaderText = "";
			this.Column_UseIncasari.MinimumWidth = 20;
			this.Column_UseIncasari.Name = "Column_UseIncasari";
			this.Column_UseIncasari.ReadOnly = true;
			this.Column_UseIncasari.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column_UseIncasari.ShowHeaderCheckBox = true;
			this.Column_UseIncasari.Width = 20;
			// 
			// Column_Provenienta
			// 
			this.Column_Provenienta.DataPropertyName = "provenienta";
			this.Column_Provenienta.HeaderText = "";
			this.Column_Provenienta.Name = "Column_Provenienta";
			this.Column_Provenienta.ReadOnly = true;
			this.Column_Provenienta.Width = 80;
			// 
			// Column6
			// 
			this.Column6.DataPropertyName = "tip";
			this.Column6.HeaderText = "Tip";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			this.Column6.Width = 40;
			// 
			// Column24
			// 
			this.Column24.DataPropertyName = "nr_doc";
			this.Column24.HeaderText = "Nr. document";
			this.Column24.Name = "Column24";
			this.Column24.ReadOnly = true;
			this.Column24.Width = 80;
			// 
			// Column7
			// 
			this.Column7.DataPropertyName = "cod_client";
			this.Column7.HeaderText = "Cod client";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			this.Column7.Width = 80;
			// 
			// Column9
			// 
			this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column9.DataPropertyName = "denumire_client";
			this.Column9.HeaderText = "Denumire client";
			this.Column9.MinimumWidth = 100;
			this.Column9.Name = "Column9";
			this.Column9.ReadOnly = true;
			// 
			// Column34
			// 
			this.Column34.DataPropertyName = "cont_client";
			this.Column34.HeaderText = "Analitic";
			this.Column34.Name = "Column34";
			this.Column34.ReadOnly = true;
			this.Column34.Width = 80;
			// 
			// Column25
			// 
			this.Column25.DataPropertyName = "data";
			dataGridViewCellStyle16.Format = "dd.MM.yyyy";
			this.Column25.DefaultCellStyle = dataGridViewCellStyle16;
			this.Column25.HeaderText = "Data";
			this.Column25.Name = "Column25";
			this.Column25.ReadOnly = true;
			this.Column25.Width = 85;
			// 
			// Column26
			// 
			this.Column26.DataPropertyName = "valoare";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.Format = "N2";
			dataGridViewCellStyle17.NullValue = null;
			this.Column26.DefaultCellStyle = dataGridViewCellStyle17;
			this.Column26.HeaderText = "Valoare";
			this.Column26.Name = "Column26";
			this.Column26.ReadOnly = true;
			this.Column26.Width = 80;
			// 
			// Column27
			// 
			this.Column27.DataPropertyName = "valoare_tva";
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Format = "N2";
			dataGridViewCellStyle18.NullValue = null;
			this.Column27.DefaultCellStyle = dataGridViewCellStyle18;
			this.Column27.HeaderText = "Tva";
			this.Column27.Name = "Column27";
			this.Column27.ReadOnly = true;
			this.Column27.Width = 80;
			// 
			// Column28
			// 
			this.Column28.DataPropertyName = "total";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Format = "N2";
			dataGridViewCellStyle19.NullValue = null;
			this.Column28.DefaultCellStyle = dataGridViewCellStyle19;
			this.Column28.HeaderText = "Total";
			this.Column28.Name = "Column28";
			this.Column28.ReadOnly = true;
			this.Column28.Width = 80;
			// 
			// Column29
			// 
			this.Column29.DataPropertyName = "tipoperatie";
			this.Column29.HeaderText = "TipOperatie";
			this.Column29.Name = "Column29";
			this.Column29.ReadOnly = true;
			this.Column29.Visible = false;
			// 
			// Column_ComponentaFactura
			// 
			this.Column_ComponentaFactura.HeaderText = "Vanzari";
			this.Column_ComponentaFactura.Name = "Column_ComponentaFactura";
			this.Column_ComponentaFactura.ReadOnly = true;
			this.Column_ComponentaFactura.Text = "...";
			this.Column_ComponentaFactura.UseColumnTextForButtonValue = true;
			this.Column_ComponentaFactura.Width = 60;
			// 
			// Column_IncasariGenerate
			// 
			this.Column_IncasariGenerate.DrawTextWhenHideButton = true;
			this.Column_IncasariGenerate.HeaderText = "Incasari";
			this.Column_IncasariGenerate.MinimumWidth = 60;
			this.Column_IncasariGenerate.Name = "Column_IncasariGenerate";
			this.Column_IncasariGenerate.ReadOnly = true;
			this.Column_IncasariGenerate.Text = "...";
			this.Column_IncasariGenerate.Width = 60;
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
			// amsControlEx1
			// 
			this.amsControlEx1.AutoSize = false;
			this.amsControlEx1.BackColor = System.Drawing.Color.Transparent;
			this.amsControlEx1.CanOverflow = false;
			this.amsControlEx1.DATAGRID = this.extendedDataGridView_FacturiGenerate;
			this.amsControlEx1.DataGridView = this.extendedDataGridView_FacturiGenerate;
			this.amsControlEx1.DataGridViewExportToExcel = this.extendedDataGridView_FacturiGenerate;
			this.amsControlEx1.DataGridViewSearch = this.extendedDataGridView_FacturiGenerate;
			this.amsControlEx1.EnableAddButton = false;
			this.amsControlEx1.EnableEditButton = false;
			this.amsControlEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.amsControlEx1.HideDisabledButtons = true;
			this.amsControlEx1.ImageScalingSize = new System.Drawing.Size(18, 18);
			this.amsControlEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_TransferIncasari});
			this.amsControlEx1.Label.AutoSize = false;
			this.amsControlEx1.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.amsControlEx1.Label.Name = "toolStripLabel1";
			this.amsControlEx1.Label.Size = new System.Drawing.Size(78, 23);
			this.amsControlEx1.Location = new System.Drawing.Point(0, 0);
			this.amsControlEx1.Name = "amsControlEx1";
			this.amsControlEx1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.amsControlEx1.Settings = this.extendedDataGridView_FacturiGenerate.Settings;
			this.amsControlEx1.ShowExportButton = false;
			this.amsControlEx1.ShowSearchButton = false;
			this.amsControlEx1.Size = new System.Drawing.Size(914, 34);
			this.amsControlEx1.TabIndex = 1;
			this.amsControlEx1.Text = "amsControlEx1";
			this.amsControlEx1.SaveData += new ControlLibrary2015.UserControlsOld.SaveDataEventHandler(this.amsControlEx1_SaveData);
			// 
			// toolStripButton_TransferIncasari
			// 
			this.toolStripButton_TransferIncasari.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton_TransferIncasari.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripButton_TransferIncasari.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_TransferIncasari.Name = "toolStripButton_TransferIncasari";
			this.toolStripButton_TransferIncasari.Size = new System.Drawing.Size(268, 31);
			this.toolStripButton_TransferIncasari.Text = "Transfer incasari aferente documentelor selectate";
			this.toolStripButton_TransferIncasari.Click += new System.EventHandler(this.toolStripButton_TransferIncasari_Click);
			// 
			// cbo_FiltruClient.DataGridViewComboBox
			// 
			this.cbo_FiltruClient.AutoSizePopupWidth = false;
			this.cbo_FiltruClient.ComboBoxHeight = 15;
			this.cbo_FiltruClient.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
			this.cbo_FiltruClient.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
			this.cbo_FiltruClient.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cbo_FiltruClient.DataGridViewComboBox.ColumnHeadersHeight = 4;
			this.cbo_FiltruClient.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.cbo_FiltruClient.DataGridViewComboBox.ColumnHeadersVisible = false;
			this.cbo_FiltruClient.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewScrollBarHelperColumn12});
			this.cbo_FiltruClient.DataGridViewComboBox.DataSource = this.clientiBindingSource_Filtru;
			this.cbo_FiltruClient.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbo_FiltruClient.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
			this.cbo_FiltruClient.DataGridViewComboBox.Name = "extendedDataGridView13";
			this.cbo_FiltruClient.DataGridViewComboBox.ReadOnly = true;
			this.cbo_FiltruClient.DataGridViewComboBox.RowHeadersVisible = false;
			this.cbo_FiltruClient.DataGridViewComboBox.RowTemplateEx.Height = 30;
			this.cbo_FiltruClient.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cbo_FiltruClient.DataGridViewComboBox.Settings.SearchSettings.FilterWhenSearch = false;
			this.cbo_FiltruClient.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("COD");
			this.cbo_FiltruClient.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
			this.cbo_FiltruClient.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("COD_FISCAL");
			this.cbo_FiltruClient.DataGridViewComboBox.Size = new System.Drawing.Size(448, 230);
			this.cbo_FiltruClient.DataGridViewComboBox.TabIndex = 0;
			this.cbo_FiltruClient.DataGridViewComboBox.UseScrollBarHelperColumn = true;
			this.cbo_FiltruClient.DataSource = this.clientiBindingSource_Filtru;
			this.cbo_FiltruClient.DisplayMember = "DENUMIRE";
			this.cbo_FiltruClient.DropDownWidth = 450;
			this.cbo_FiltruClient.Location = new System.Drawing.Point(354, 3);
			this.cbo_FiltruClient.Name = "cbo_FiltruClient";
			this.cbo_FiltruClient.Size = new System.Drawing.Size(249, 21);
			this.cbo_FiltruClient.TabIndex = 24;
			this.cbo_FiltruClient.ValueMember = "COD";
			this.cbo_FiltruClient.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeComitted);
			// 
			// dataGridViewTextBoxColumn11
			// 
			this.dataGridViewTextBoxColumn11.DataPropertyName = "COD";
			this.dataGridViewTextBoxColumn11.HeaderText = "Cod";
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.ReadOnly = true;
			this.dataGridViewTextBoxColumn11.Width = 70;
			// 
			// dataGridViewTextBoxColumn12
			// 
			this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn12.DataPropertyName = "DENUMIRE";
			this.dataGridViewTextBoxColumn12.HeaderText = "Denumire";
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn14
			// 
			this.dataGridViewTextBoxColumn14.DataPropertyName = "COD_FISCAL";
			this.dataGridViewTextBoxColumn14.HeaderText = "Cod fiscal";
			this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
			this.dataGridViewTextBoxColumn14.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn15
			// 
			this.dataGridViewTextBoxColumn15.DataPropertyName = "ANALITIC";
			this.dataGridViewTextBoxColumn15.HeaderText = "Analitic";
			this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
			this.dataGridViewTextBoxColumn15.ReadOnly = true;
			// 
			// dataGridViewScrollBarHelperColumn12
			// 
			this.dataGridViewScrollBarHelperColumn12.HeaderText = "";
			this.dataGridViewScrollBarHelperColumn12.Name = "dataGridViewScrollBarHelperColumn12";
			this.dataGridViewScrollBarHelperColumn12.ReadOnly = true;
			this.dataGridViewScrollBarHelperColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewScrollBarHelperColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewScrollBarHelperColumn12.Width = 17;
			// 
			// cbo_StareComanda.DataGridViewComboBox
			// 
			this.cbo_StareComanda.AutoSizePopupWidth = false;
			this.cbo_StareComanda.ComboBoxHeight = 15;
			this.cbo_StareComanda.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
			this.cbo_StareComanda.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
			this.cbo_StareComanda.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cbo_StareComanda.DataGridViewComboBox.ColumnHeadersHeight = 4;
			this.cbo_StareComanda.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.cbo_StareComanda.DataGridViewComboBox.ColumnHeadersVisible = false;
			this.cbo_StareComanda.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column31,
            this.dataGridViewScrollBarHelperColumn10});
			this.cbo_StareComanda.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbo_StareComanda.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
			this.cbo_StareComanda.DataGridViewComboBox.Name = "extendedDataGridView14";
			this.cbo_StareComanda.DataGridViewComboBox.ReadOnly = true;
			this.cbo_StareComanda.DataGridViewComboBox.RowHeadersVisible = false;
			this.cbo_StareComanda.DataGridViewComboBox.RowTemplateEx.Height = 30;
			this.cbo_StareComanda.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cbo_StareComanda.DataGridViewComboBox.Size = new System.Drawing.Size(174, 230);
			this.cbo_StareComanda.DataGridViewComboBox.TabIndex = 0;
			this.cbo_StareComanda.DataGridViewComboBox.UseScrollBarHelperColumn = true;
			this.cbo_StareComanda.DisplayMember = "denumire";
			this.cbo_StareComanda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_StareComanda.Location = new System.Drawing.Point(230, 25);
			this.cbo_StareComanda.Name = "cbo_StareComanda";
			this.cbo_StareComanda.Size = new System.Drawing.Size(121, 21);
			this.cbo_StareComanda.TabIndex = 22;
			this.cbo_StareComanda.ValueMember = "cod";
			this.cbo_StareComanda.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeComitted);
			// 
			// Column31
			// 
			this.Column31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Column31.DataPropertyName = "denumire";
			this.Column31.HeaderText = "Column31";
			this.Column31.Name = "Column31";
			this.Column31.ReadOnly = true;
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
			// cbo_Operator.DataGridViewComboBox
			// 
			this.cbo_Operator.AutoSizePopupWidth = false;
			this.cbo_Operator.ComboBoxHeight = 15;
			this.cbo_Operator.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
			this.cbo_Operator.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
			this.cbo_Operator.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.cbo_Operator.DataGridViewComboBox.ColumnHeadersHeight = 4;
			this.cbo_Operator.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.cbo_Operator.DataGridViewComboBox.ColumnHeadersVisible = false;
			this.cbo_Operator.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18});
			this.cbo_Operator.DataGridViewComboBox.DataSource = this.bs_Ospatari;
			this.cbo_Operator.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbo_Operator.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
			this.cbo_Operator.DataGridViewComboBox.Name = "extendedDataGridView15";
			this.cbo_Operator.DataGridViewComboBox.ReadOnly = true;
			this.cbo_Operator.DataGridViewComboBox.RowHeadersVisible = false;
			this.cbo_Operator.DataGridViewComboBox.RowTemplateEx.Height = 30;
			this.cbo_Operator.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.cbo_Operator.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("COD");
			this.cbo_Operator.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("NUME");
			this.cbo_Operator.DataGridViewComboBox.Size = new System.Drawing.Size(174, 230);
			this.cbo_Operator.DataGridViewComboBox.TabIndex = 0;
			this.cbo_Operator.DataGridViewComboBox.UseScrollBarHelperColumn = true;
			this.cbo_Operator.DataSource = this.bs_Ospatari;
			this.cbo_Operator.DisplayMember = "NUME";
			this.cbo_Operator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbo_Operator.Location = new System.Drawing.Point(230, 3);
			this.cbo_Operator.Name = "cbo_Operator";
			this.cbo_Operator.Size = new System.Drawing.Size(121, 21);
			this.cbo_Operator.TabIndex = 21;
			this.cbo_Operator.ValueMember = "COD";
			this.cbo_Operator.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeComitted);
			// 
			// dataGridViewTextBoxColumn18
			// 
			this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn18.DataPropertyName = "NUME";
			this.dataGridViewTextBoxColumn18.HeaderText = "NUME";
			this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
			this.dataGridViewTextBoxColumn18.ReadOnly = true;
			// 
			// extendedDataGridView11
			// 
			this.extendedDataGridView11.AllwaysPositionOnLastRow = false;
			this.extendedDataGridView11.BackgroundColor = System.Drawing.Color.White;
			this.extendedDataGridView11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.extendedDataGridView11.ColumnHeadersHeight = 21;
			this.extendedDataGridView11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.extendedDataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewScrollBarHelperColumn6});
			this.extendedDataGridView11.DataSource = this.clientiBindingSource_Transfer;
			this.extendedDataGridView11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.extendedDataGridView11.Location = new System.Drawing.Point(0, 0);
			this.extendedDataGridView11.MultiSelect = false;
			this.extendedDataGridView11.Name = "extendedDataGridView11";
			this.extendedDataGridView11.ReadOnly = true;
			this.extendedDataGridView11.RowTemplateEx.Height = 20;
			this.extendedDataGridView11.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.extendedDataGridView11.Settings.SearchSettings.FilterWhenSearch = false;
			this.extendedDataGridView11.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
			this.extendedDataGridView11.Size = new System.Drawing.Size(348, 190);
			this.extendedDataGridView11.TabIndex = 0;
			this.extendedDataGridView11.UseScrollBarHelperColumn = true;
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn10.DataPropertyName = "DENUMIRE";
			this.dataGridViewTextBoxColumn10.HeaderText = "Denumire";
			this.dataGridViewTextBoxColumn10.MinimumWidth = 150;
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn9.DataPropertyName = "COD";
			this.dataGridViewTextBoxColumn9.HeaderText = "Cod";
			this.dataGridViewTextBoxColumn9.MinimumWidth = 60;
        }
    }
}
