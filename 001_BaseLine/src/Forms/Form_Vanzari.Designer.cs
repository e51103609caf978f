using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Datagrids.Classes;
using ControlLibrary2015.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ControlLibrary2015.ComboBoxes;
using ControlLibrary2015.DateTimePickers;
using System.Collections.Generic;

namespace BaseLine.Forms
{
    public partial class Form_Vanzari : Form_BaseEx
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Vanzari));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // dataGridViewScrollBarHelperColumn5
            // 
            this.dataGridViewScrollBarHelperColumn5.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn5.Name = "dataGridViewScrollBarHelperColumn5";
            this.dataGridViewScrollBarHelperColumn5.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn5.Width = 17;
            // 
            // dENUMIRECLIENTDataGridViewTextBoxColumn
            // 
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.BorderStyle = BorderStyle.None;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersHeight = 25;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.DataSource = this.clientiBindingSource_GridVanzari;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.DefaultCellStyle = dataGridViewCellStyle1;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Location = new System.Drawing.Point(0, 0);
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Name = "dataGridViewEx5";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ReadOnly = true;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.RowHeadersVisible = false;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.RowHeadersWidth = 25;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.RowTemplateEx.Height = 30;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Size = new System.Drawing.Size(240, 150);
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.TabIndex = 0;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Visible = false;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataPropertyName = "COD_CLIENT";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataSource = this.clientiBindingSource_GridVanzari;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DisplayMember = "DENUMIRE";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.DropDownWidth = 300;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.HeaderText = "Denumire client";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.Name = "dENUMIRECLIENTDataGridViewTextBoxColumn";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.ValueMember = "COD";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn.Width = 101;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn6.FillWeight = 121.8274F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn7.FillWeight = 121.8274F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Cod";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ANALITIC";
            this.dataGridViewTextBoxColumn8.FillWeight = 56.34518F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Analitic";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // cONTCLIENTDataGridViewTextBoxColumn
            // 
            this.cONTCLIENTDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cONTCLIENTDataGridViewTextBoxColumn.DataPropertyName = "CONT_CLIENT";
            this.cONTCLIENTDataGridViewTextBoxColumn.HeaderText = "Cont client";
            this.cONTCLIENTDataGridViewTextBoxColumn.MinimumWidth = 50;
            this.cONTCLIENTDataGridViewTextBoxColumn.Name = "cONTCLIENTDataGridViewTextBoxColumn";
            this.cONTCLIENTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // B_TIPARIT
            // 
            this.B_TIPARIT.CheckBox.AutoCheck = false;
            this.B_TIPARIT.CheckBox.AutoSize = true;
            this.B_TIPARIT.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.B_TIPARIT.CheckBox.Location = new System.Drawing.Point(0, 0);
            this.B_TIPARIT.CheckBox.Name = "";
            this.B_TIPARIT.CheckBox.Size = new System.Drawing.Size(15, 14);
            this.B_TIPARIT.CheckBox.TabIndex = 3;
            this.B_TIPARIT.CheckBox.UseVisualStyleBackColor = false;
            this.B_TIPARIT.CheckBox.Visible = false;
            this.B_TIPARIT.DataPropertyName = "B_TIPARIT";
            this.B_TIPARIT.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            this.B_TIPARIT.HeaderText = "Bon tiparit";
            this.B_TIPARIT.MinimumWidth = 50;
            this.B_TIPARIT.Name = "B_TIPARIT";
            this.B_TIPARIT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.B_TIPARIT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.B_TIPARIT.Width = 50;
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
            // toolStripButton_StergeComenzi
            // 
            this.toolStripButton_StergeComenzi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_StergeComenzi.Image")));
            this.toolStripButton_StergeComenzi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_StergeComenzi.Name = "toolStripButton_StergeComenzi";
            this.toolStripButton_StergeComenzi.Size = new System.Drawing.Size(170, 31);
            this.toolStripButton_StergeComenzi.SVGImage.FillColor = System.Drawing.Color.Red;
            this.toolStripButton_StergeComenzi.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.toolStripButton_StergeComenzi.Text = "Sterge inregistrari selectate";
            this.toolStripButton_StergeComenzi.Visible = false;
            this.toolStripButton_StergeComenzi.Click += new System.EventHandler(this.toolStripButton_StergeComenzi_Click);
            // 
            // extendedDataGridView_ComenziDetalii
            // 
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F);
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_ComenziDetalii.ColumnHeadersHeight = 35;
            this.extendedDataGridView_ComenziDetalii.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_TIP_DESCARCARE,
            this.Column_NR_DESCARCARE,
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn,
            this.dENUMIREARTICOLDataGridViewTextBoxColumn,
            this.uMDataGridViewTextBoxColumn,
            this.tVADataGridViewTextBoxColumn,
            this.cANTITATEDataGridViewTextBoxColumn,
            this.pRETDataGridViewTextBoxColumn,
            this.vALOAREDataGridViewTextBoxColumn1,
            this.vALOARETVADataGridViewTextBoxColumn1,
            this.tOTALDataGridViewTextBoxColumn1,
            this.dataAdaugareDetaliiDataGridViewTextBoxColumn,
            this.dataComandaDetaliiDataGridViewTextBoxColumn,
            this.dataServireDetaliiDataGridViewTextBoxColumn,
            this.dataAnulareDetaliiDataGridViewTextBoxColumn,
            this.specificatiiDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn2
            });
            this.extendedDataGridView_ComenziDetalii.DataSource = this.bs_Comenzi_ComenziDetalii;
            this.extendedDataGridView_ComenziDetalii.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.extendedDataGridView_ComenziDetalii.Location = new System.Drawing.Point(0, 261);
            this.extendedDataGridView_ComenziDetalii.Name = "extendedDataGridView_ComenziDetalii";
            this.extendedDataGridView_ComenziDetalii.ReadOnly = true;
            this.extendedDataGridView_ComenziDetalii.RowHeadersVisible = false;
            this.extendedDataGridView_ComenziDetalii.RowTemplateEx.Height = 35;
            this.extendedDataGridView_ComenziDetalii.Size = new System.Drawing.Size(914, 197);
            this.extendedDataGridView_ComenziDetalii.TabIndex = 5;
            this.extendedDataGridView_ComenziDetalii.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_ComenziDetalii.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.extendedDataGridView_ComenziDetalii_RowPostPaint);
            // 
            // Column_TIP_DESCARCARE
            // 
            this.Column_TIP_DESCARCARE.DataPropertyName = "TIP_DESCARCARE";
            this.Column_TIP_DESCARCARE.HeaderText = "Tip desc.";
            this.Column_TIP_DESCARCARE.Name = "Column_TIP_DESCARCARE";
            this.Column_TIP_DESCARCARE.ReadOnly = true;
            this.Column_TIP_DESCARCARE.Width = 90;
            // 
            // Column_NR_DESCARCARE
            // 
            this.Column_NR_DESCARCARE.DataPropertyName = "NR_DESCARCARE";
            this.Column_NR_DESCARCARE.HeaderText = "Nr. desc.";
            this.Column_NR_DESCARCARE.Name = "Column_NR_DESCARCARE";
            this.Column_NR_DESCARCARE.ReadOnly = true;
            this.Column_NR_DESCARCARE.Width = 70;
            // 
            // dENUMIREGESTIUNEDataGridViewTextBoxColumn
            // 
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Gestiune";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Width = 80;
            // 
            // dENUMIREARTICOLDataGridViewTextBoxColumn
            // 
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_ARTICOL";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.HeaderText = "Articol";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.MinimumWidth = 110;
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.Name = "dENUMIREARTICOLDataGridViewTextBoxColumn";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // uMDataGridViewTextBoxColumn
            // 
            this.uMDataGridViewTextBoxColumn.DataPropertyName = "UM";
            this.uMDataGridViewTextBoxColumn.HeaderText = "Um";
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
            this.tVADataGridViewTextBoxColumn.Width = 40;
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
            this.cANTITATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.cANTITATEDataGridViewTextBoxColumn.Width = 75;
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
            this.pRETDataGridViewTextBoxColumn.Width = 75;
            // 
            // vALOAREDataGridViewTextBoxColumn1
            // 
            this.vALOAREDataGridViewTextBoxColumn1.DataPropertyName = "VALOARE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.vALOAREDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.vALOAREDataGridViewTextBoxColumn1.HeaderText = "Valoare";
            this.vALOAREDataGridViewTextBoxColumn1.Name = "vALOAREDataGridViewTextBoxColumn1";
            this.vALOAREDataGridViewTextBoxColumn1.ReadOnly = true;
            this.vALOAREDataGridViewTextBoxColumn1.Width = 75;
            // 
            // vALOARETVADataGridViewTextBoxColumn1
            // 
            this.vALOARETVADataGridViewTextBoxColumn1.DataPropertyName = "VALOARE_TVA";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.vALOARETVADataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.vALOARETVADataGridViewTextBoxColumn1.HeaderText = "Valoare TVA";
            this.vALOARETVADataGridViewTextBoxColumn1.Name = "vALOARETVADataGridViewTextBoxColumn1";
            this.vALOARETVADataGridViewTextBoxColumn1.ReadOnly = true;
            this.vALOARETVADataGridViewTextBoxColumn1.Width = 75;
            // 
            // tOTALDataGridViewTextBoxColumn1
            // 
            this.tOTALDataGridViewTextBoxColumn1.DataPropertyName = "TOTAL";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.tOTALDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.tOTALDataGridViewTextBoxColumn1.HeaderText = "Total";
            this.tOTALDataGridViewTextBoxColumn1.Name = "tOTALDataGridViewTextBoxColumn1";
            this.tOTALDataGridViewTextBoxColumn1.ReadOnly = true;
            this.tOTALDataGridViewTextBoxColumn1.Width = 75;
            // 
            // dataAdaugareDetaliiDataGridViewTextBoxColumn
            // 
            this.dataAdaugareDetaliiDataGridViewTextBoxColumn.DataPropertyName = "DATA_ADAUGARE";
            dataGridViewCellStyle7.Format = "dd.MM.yyyy HH:mm";
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dataAdaugareDetaliiDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataAdaugareDetaliiDataGridViewTextBoxColumn.HeaderText = "Data adaugare";
            this.dataAdaugareDetaliiDataGridViewTextBoxColumn.Name = "dataAdaugareDetaliiDataGridViewTextBoxColumn";
            this.dataAdaugareDetaliiDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataAdaugareDetaliiDataGridViewTextBoxColumn.Width = 85;
            // 
            // dataComandaDetaliiDataGridViewTextBoxColumn
            // 
            this.dataComandaDetaliiDataGridViewTextBoxColumn.DataPropertyName = "DATA_COMANDA";
            dataGridViewCellStyle8.Format = "dd.MM.yyyy HH:mm";
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.dataComandaDetaliiDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataComandaDetaliiDataGridViewTextBoxColumn.HeaderText = "Data comanda";
            this.dataComandaDetaliiDataGridViewTextBoxColumn.Name = "dataComandaDetaliiDataGridViewTextBoxColumn";
            this.dataComandaDetaliiDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataComandaDetaliiDataGridViewTextBoxColumn.Width = 85;
            // 
            // dataServireDetaliiDataGridViewTextBoxColumn
            // 
            this.dataServireDetaliiDataGridViewTextBoxColumn.DataPropertyName = "DATA_SERVIRE";
            dataGridViewCellStyle9.Format = "dd.MM.yyyy HH:mm";
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dataServireDetaliiDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataServireDetaliiDataGridViewTextBoxColumn.HeaderText = "Data servire";
            this.dataServireDetaliiDataGridViewTextBoxColumn.Name = "dataServireDetaliiDataGridViewTextBoxColumn";
            this.dataServireDetaliiDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataServireDetaliiDataGridViewTextBoxColumn.Width = 85;
            // 
            // dataAnulareDetaliiDataGridViewTextBoxColumn
            // 
            this.dataAnulareDetaliiDataGridViewTextBoxColumn.DataPropertyName = "DATA_ANULARE";
            dataGridViewCellStyle10.Format = "dd.MM.yyyy HH:mm";
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dataAnulareDetaliiDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataAnulareDetaliiDataGridViewTextBoxColumn.HeaderText = "Data anulare";
            this.dataAnulareDetaliiDataGridViewTextBoxColumn.Name = "dataAnulareDetaliiDataGridViewTextBoxColumn";
            this.dataAnulareDetaliiDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataAnulareDetaliiDataGridViewTextBoxColumn.Width = 85;
            // 
            // specificatiiDataGridViewTextBoxColumn
            // 
            this.specificatiiDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.specificatiiDataGridViewTextBoxColumn.DataPropertyName = "SPECIFICATII";
            this.specificatiiDataGridViewTextBoxColumn.HeaderText = "Specificatii";
            this.specificatiiDataGridViewTextBoxColumn.Name = "specificatiiDataGridViewTextBoxColumn";
            this.specificatiiDataGridViewTextBoxColumn.ReadOnly = true;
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
            // panel6
            // 
            this.panel6.Controls.Add(this.toolStrip2);
            this.panel6.Controls.Add(this.chk_CheckAllRezervari);
            this.panel6.Controls.Add(this.extendedDataGridView_CamereRezervari);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(914, 255);
            this.panel6.TabIndex = 2;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton_StergeRezervari});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(914, 34);
            this.toolStrip2.TabIndex = 30;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(253, 31);
            this.toolStripLabel1.Text = "                                                                                  ";
            // 
            // toolStripButton_StergeRezervari
            // 
            this.toolStripButton_StergeRezervari.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_StergeRezervari.Image")));
            this.toolStripButton_StergeRezervari.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_StergeRezervari.Name = "toolStripButton_StergeRezervari";
            this.toolStripButton_StergeRezervari.Size = new System.Drawing.Size(168, 31);
            this.toolStripButton_StergeRezervari.SVGImage.FillColor = System.Drawing.Color.Red;
            this.toolStripButton_StergeRezervari.SVGImage.ImageSize = new System.Drawing.Size(16, 16);
            this.toolStripButton_StergeRezervari.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.toolStripButton_StergeRezervari.Text = "Sterge inregistrari selectate";
            this.toolStripButton_StergeRezervari.Visible = false;
            this.toolStripButton_StergeRezervari.Click += new System.EventHandler(this.toolStripButton_StergeRezervari_Click);
            // 
            // chk_CheckAllRezervari
            // 
            this.chk_CheckAllRezervari.AutoSize = true;
            this.chk_CheckAllRezervari.BackColor = System.Drawing.SystemColors.Control;
            this.chk_CheckAllRezervari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_CheckAllRezervari.Location = new System.Drawing.Point(4, 47);
            this.chk_CheckAllRezervari.Name = "chk_CheckAllRezervari";
            this.chk_CheckAllRezervari.Size = new System.Drawing.Size(15, 14);
            this.chk_CheckAllRezervari.TabIndex = 29;
            this.chk_CheckAllRezervari.UseVisualStyleBackColor = false;
            this.chk_CheckAllRezervari.CheckedChanged += new System.EventHandler(this.chk_CheckAllRezervari_CheckedChanged);
            // 
            // extendedDataGridView_CamereRezervari
            // 
            this.extendedDataGridView_CamereRezervari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView_CamereRezervari.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.extendedDataGridView_CamereRezervari.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView_CamereRezervari.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView_CamereRezervari.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F);
            this.extendedDataGridView_CamereRezervari.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView_CamereRezervari.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView_CamereRezervari.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView_CamereRezervari.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_CamereRezervari.ColumnHeadersHeight = 35;
            this.extendedDataGridView_CamereRezervari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_RezervariUse,
            this.iDDataGridViewTextBoxColumn,
            this.nRFACTURADataGridViewTextBoxColumn1,
            this.dENUMIRECAMERADataGridViewTextBoxColumn,
            this.cODOSPATARDataGridViewTextBoxColumn,
            this.dATASOSIREDataGridViewTextBoxColumn,
            this.dATAPLECAREDataGridViewTextBoxColumn,
            this.Column30,
            this.vALOAREDataGridViewTextBoxColumn2,
            this.vALOARETVADataGridViewTextBoxColumn2,
            this.tOTALDataGridViewTextBoxColumn2,
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1,
            this.dATAREZERVAREDataGridViewTextBoxColumn,
            this.iNFSUPLDataGridViewTextBoxColumn,
            this.aNULATDataGridViewTextBoxColumn1,
            this.dATAANULATDataGridViewTextBoxColumn,
            this.cHECKEDINDataGridViewTextBoxColumn,
            this.cHECKEDOUTDataGridViewTextBoxColumn,
            this.bTIPARITDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn7});
            this.extendedDataGridView_CamereRezervari.DataSource = this.camereRezervariBindingSource;

            ControlLibrary2015.Datagrids.Classes.FooterRow FooterRow0 = new ControlLibrary2015.Datagrids.Classes.FooterRow();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn Column0 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn Column1 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn Column2 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            Column0.DataGridColumn = "vALOAREDataGridViewTextBoxColumn2";
            Column0.Filter = "anulat=0";
            Column0.FooterRow = FooterRow0;
            Column0.Name = "Column0";
            Column1.DataGridColumn = "vALOARETVADataGridViewTextBoxColumn2";
            Column1.Filter = "anulat=0";
            Column1.FooterRow = FooterRow0;
            Column1.Name = "Column1";
            Column2.DataGridColumn = "tOTALDataGridViewTextBoxColumn2";
            Column2.Filter = "anulat=0";
            Column2.FooterRow = FooterRow0;
            Column2.Name = "Column2";
            FooterRow0.Columns.Add(Column0);
            FooterRow0.Columns.Add(Column1);
            FooterRow0.Columns.Add(Column2);
            FooterRow0.Name = "FooterRow0";
            this.extendedDataGridView_CamereRezervari.FooterRows.Add(FooterRow0);
            this.extendedDataGridView_CamereRezervari.Location = new System.Drawing.Point(0, 35);
            this.extendedDataGridView_CamereRezervari.Margin = new System.Windows.Forms.Padding(1, 1, 1, 23);
            this.extendedDataGridView_CamereRezervari.Name = "extendedDataGridView_CamereRezervari";
            this.extendedDataGridView_CamereRezervari.ReadOnly = true;
            this.extendedDataGridView_CamereRezervari.RowHeadersVisible = false;
            this.extendedDataGridView_CamereRezervari.RowHeadersWidth = 25;
            this.extendedDataGridView_CamereRezervari.RowTemplateEx.Height = 35;
            this.extendedDataGridView_CamereRezervari.Size = new System.Drawing.Size(914, 194);
            this.extendedDataGridView_CamereRezervari.TabIndex = 0;
            this.extendedDataGridView_CamereRezervari.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_CamereRezervari.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_CamereRezervari_CellClick);
            // 
            // Column_RezervariUse
            // 
            this.Column_RezervariUse.CheckBox.Location = new System.Drawing.Point(0, 0);
            this.Column_RezervariUse.CheckBox.Name = "";
            this.Column_RezervariUse.CheckBox.TabIndex = 2;
            this.Column_RezervariUse.CheckBox.Visible = false;
            this.Column_RezervariUse.DataPropertyName = "use";
            this.Column_RezervariUse.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            this.Column_RezervariUse.HeaderText = "";
            this.Column_RezervariUse.Name = "Column_RezervariUse";
            this.Column_RezervariUse.ReadOnly = true;
            this.Column_RezervariUse.Width = 20;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Width = 50;
            // 
            // nRFACTURADataGridViewTextBoxColumn1
            // 
            this.nRFACTURADataGridViewTextBoxColumn1.DataPropertyName = "NR_FACTURA";
            this.nRFACTURADataGridViewTextBoxColumn1.HeaderText = "Nr. factura";
            this.nRFACTURADataGridViewTextBoxColumn1.Name = "nRFACTURADataGridViewTextBoxColumn1";
            this.nRFACTURADataGridViewTextBoxColumn1.ReadOnly = true;
            this.nRFACTURADataGridViewTextBoxColumn1.Width = 50;
            // 
            // dENUMIRECAMERADataGridViewTextBoxColumn
            // 
            this.dENUMIRECAMERADataGridViewTextBoxColumn.DataPropertyName = "COD_CAMERA";
            this.dENUMIRECAMERADataGridViewTextBoxColumn.HeaderText = "Camera";
            this.dENUMIRECAMERADataGridViewTextBoxColumn.Name = "dENUMIRECAMERADataGridViewTextBoxColumn";
            this.dENUMIRECAMERADataGridViewTextBoxColumn.ReadOnly = true;
            this.dENUMIRECAMERADataGridViewTextBoxColumn.Width = 50;
            // 
            // cODOSPATARDataGridViewTextBoxColumn
            // 
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.BorderStyle = BorderStyle.None;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.DataSource = this.ospatariBindingSource_GridCazare;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.Location = new System.Drawing.Point(0, 0);
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.Name = "dataGridViewEx6";
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.ReadOnly = true;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.RowHeadersVisible = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.Size = new System.Drawing.Size(240, 150);
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.TabIndex = 0;
            this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox.Visible = false;
            this.cODOSPATARDataGridViewTextBoxColumn.DataPropertyName = "COD_OSPATAR";
            this.cODOSPATARDataGridViewTextBoxColumn.DataSource = this.ospatariBindingSource_GridCazare;
            this.cODOSPATARDataGridViewTextBoxColumn.DisplayMember = "USERNAME";
            this.cODOSPATARDataGridViewTextBoxColumn.HeaderText = "Operator";
            this.cODOSPATARDataGridViewTextBoxColumn.Name = "cODOSPATARDataGridViewTextBoxColumn";
            this.cODOSPATARDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODOSPATARDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cODOSPATARDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cODOSPATARDataGridViewTextBoxColumn.ValueMember = "COD";
            this.cODOSPATARDataGridViewTextBoxColumn.Width = 80;
            // 
            // dATASOSIREDataGridViewTextBoxColumn
            // 
            this.dATASOSIREDataGridViewTextBoxColumn.DataPropertyName = "DATA_SOSIRE";
            dataGridViewCellStyle11.Format = "dd.MM.yyyy";
            this.dATASOSIREDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.dATASOSIREDataGridViewTextBoxColumn.HeaderText = "Data sosire";
            this.dATASOSIREDataGridViewTextBoxColumn.Name = "dATASOSIREDataGridViewTextBoxColumn";
            this.dATASOSIREDataGridViewTextBoxColumn.ReadOnly = true;
            this.dATASOSIREDataGridViewTextBoxColumn.Width = 85;
            // 
            // dATAPLECAREDataGridViewTextBoxColumn
            // 
            this.dATAPLECAREDataGridViewTextBoxColumn.DataPropertyName = "DATA_PLECARE";
            dataGridViewCellStyle12.Format = "dd.MM.yyyy";
            this.dATAPLECAREDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.dATAPLECAREDataGridViewTextBoxColumn.HeaderText = "Data plecare";
            this.dATAPLECAREDataGridViewTextBoxColumn.Name = "dATAPLECAREDataGridViewTextBoxColumn";
            this.dATAPLECAREDataGridViewTextBoxColumn.ReadOnly = true;
            this.dATAPLECAREDataGridViewTextBoxColumn.Width = 85;
            // 
            // Column30
            // 
            this.Column30.DataPropertyName = "data_incasare";
            dataGridViewCellStyle13.Format = "dd.MM.yyyy HH:mm";
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.Column30.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column30.HeaderText = "Data incasare";
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            this.Column30.Width = 85;
            // 
            // vALOAREDataGridViewTextBoxColumn2
            // 
            this.vALOAREDataGridViewTextBoxColumn2.DataPropertyName = "VALOARE";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.vALOAREDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle14;
            this.vALOAREDataGridViewTextBoxColumn2.HeaderText = "Valoare";
            this.vALOAREDataGridViewTextBoxColumn2.Name = "vALOAREDataGridViewTextBoxColumn2";
            this.vALOAREDataGridViewTextBoxColumn2.ReadOnly = true;
            this.vALOAREDataGridViewTextBoxColumn2.Width = 60;
            // 
            // vALOARETVADataGridViewTextBoxColumn2
            // 
            this.vALOARETVADataGridViewTextBoxColumn2.DataPropertyName = "VALOARE_TVA";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.vALOARETVADataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle15;
            this.vALOARETVADataGridViewTextBoxColumn2.HeaderText = "Tva";
            this.vALOARETVADataGridViewTextBoxColumn2.Name = "vALOARETVADataGridViewTextBoxColumn2";
            this.vALOARETVADataGridViewTextBoxColumn2.ReadOnly = true;
            this.vALOARETVADataGridViewTextBoxColumn2.Width = 60;
            // 
            // tOTALDataGridViewTextBoxColumn2
            // 
            this.tOTALDataGridViewTextBoxColumn2.DataPropertyName = "TOTAL";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.tOTALDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle16;
            this.tOTALDataGridViewTextBoxColumn2.HeaderText = "Total";
            this.tOTALDataGridViewTextBoxColumn2.Name = "tOTALDataGridViewTextBoxColumn2";
            this.tOTALDataGridViewTextBoxColumn2.ReadOnly = true;
            this.tOTALDataGridViewTextBoxColumn2.Width = 60;
            // 
            // dENUMIRECLIENTDataGridViewTextBoxColumn1
            // 
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_CLIENT";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.HeaderText = "Client";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.MinimumWidth = 80;
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.Name = "dENUMIRECLIENTDataGridViewTextBoxColumn1";
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dATAREZERVAREDataGridViewTextBoxColumn
            // 
            this.dATAREZERVAREDataGridViewTextBoxColumn.DataPropertyName = "DATA_REZERVARE";
            dataGridViewCellStyle17.Format = "dd.MM.yyyy";
            this.dATAREZERVAREDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.dATAREZERVAREDataGridViewTextBoxColumn.HeaderText = "Data rezervare";
            this.dATAREZERVAREDataGridViewTextBoxColumn.Name = "dATAREZERVAREDataGridViewTextBoxColumn";
            this.dATAREZERVAREDataGridViewTextBoxColumn.ReadOnly = true;
            this.dATAREZERVAREDataGridViewTextBoxColumn.Width = 85;
            // 
            // iNFSUPLDataGridViewTextBoxColumn
            // 
            this.iNFSUPLDataGridViewTextBoxColumn.DataPropertyName = "INF_SUPL";
            this.iNFSUPLDataGridViewTextBoxColumn.HeaderText = "INF_SUPL";
            this.iNFSUPLDataGridViewTextBoxColumn.Name = "iNFSUPLDataGridViewTextBoxColumn";
            this.iNFSUPLDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNFSUPLDataGridViewTextBoxColumn.Visible = false;
            // 
            // aNULATDataGridViewTextBoxColumn1
            // 
            this.aNULATDataGridViewTextBoxColumn1.CheckBox.Location = new System.Drawing.Point(0, 0);
            this.aNULATDataGridViewTextBoxColumn1.CheckBox.Name = "";
            this.aNULATDataGridViewTextBoxColumn1.CheckBox.TabIndex = 3;
            this.aNULATDataGridViewTextBoxColumn1.CheckBox.Visible = false;
            this.aNULATDataGridViewTextBoxColumn1.DataPropertyName = "ANULAT";
            this.aNULATDataGridViewTextBoxColumn1.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            this.aNULATDataGridViewTextBoxColumn1.HeaderText = "A";
            this.aNULATDataGridViewTextBoxColumn1.Name = "aNULATDataGridViewTextBoxColumn1";
            this.aNULATDataGridViewTextBoxColumn1.ReadOnly = true;
            this.aNULATDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.aNULATDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.aNULATDataGridViewTextBoxColumn1.Width = 20;
            // 
            // dATAANULATDataGridViewTextBoxColumn
            // 
            this.dATAANULATDataGridViewTextBoxColumn.DataPropertyName = "DATA_ANULAT";
            dataGridViewCellStyle18.Format = "dd.MM.yyyy HH:mm";
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            this.dATAANULATDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.dATAANULATDataGridViewTextBoxColumn.HeaderText = "Data anulare";
            this.dATAANULATDataGridViewTextBoxColumn.Name = "dATAANULATDataGridViewTextBoxColumn";
            this.dATAANULATDataGridViewTextBoxColumn.ReadOnly = true;
            this.dATAANULATDataGridViewTextBoxColumn.Width = 85;
            // 
            // cHECKEDINDataGridViewTextBoxColumn
            // 
            this.cHECKEDINDataGridViewTextBoxColumn.CheckBox.Location = new System.Drawing.Point(0, 0);
            this.cHECKEDINDataGridViewTextBoxColumn.CheckBox.Name = "";
            this.cHECKEDINDataGridViewTextBoxColumn.CheckBox.TabIndex = 5;
            this.cHECKEDINDataGridViewTextBoxColumn.CheckBox.Visible = false;
            this.cHECKEDINDataGridViewTextBoxColumn.DataPropertyName = "CHECKED_IN";
            this.cHECKEDINDataGridViewTextBoxColumn.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            this.cHECKEDINDataGridViewTextBoxColumn.HeaderText = "Chk. in";
            this.cHECKEDINDataGridViewTextBoxColumn.Name = "cHECKEDINDataGridViewTextBoxColumn";
            this.cHECKEDINDataGridViewTextBoxColumn.ReadOnly = true;
            this.cHECKEDINDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cHECKEDINDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cHECKEDINDataGridViewTextBoxColumn.Width = 40;
            // 
            // cHECKEDOUTDataGridViewTextBoxColumn
            // 
            this.cHECKEDOUTDataGridViewTextBoxColumn.CheckBox.Location = new System.Drawing.Point(0, 0);
            this.cHECKEDOUTDataGridViewTextBoxColumn.CheckBox.Name = "";
            this.cHECKEDOUTDataGridViewTextBoxColumn.CheckBox.TabIndex = 6;
            this.cHECKEDOUTDataGridViewTextBoxColumn.CheckBox.Visible = false;
            this.cHECKEDOUTDataGridViewTextBoxColumn.DataPropertyName = "CHECKED_OUT";
            this.cHECKEDOUTDataGridViewTextBoxColumn.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            this.cHECKEDOUTDataGridViewTextBoxColumn.HeaderText = "Chk. out";
            this.cHECKEDOUTDataGridViewTextBoxColumn.Name = "cHECKEDOUTDataGridViewTextBoxColumn";
            this.cHECKEDOUTDataGridViewTextBoxColumn.ReadOnly = true;
            this.cHECKEDOUTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cHECKEDOUTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cHECKEDOUTDataGridViewTextBoxColumn.Width = 40;
            // 
            // bTIPARITDataGridViewTextBoxColumn
            // 
            this.bTIPARITDataGridViewTextBoxColumn.CheckBox.Location = new System.Drawing.Point(0, 0);
            this.bTIPARITDataGridViewTextBoxColumn.CheckBox.Name = "";
            this.bTIPARITDataGridViewTextBoxColumn.CheckBox.TabIndex = 7;
            this.bTIPARITDataGridViewTextBoxColumn.CheckBox.Visible = false;
            this.bTIPARITDataGridViewTextBoxColumn.DataPropertyName = "B_TIPARIT";
            this.bTIPARITDataGridViewTextBoxColumn.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            this.bTIPARITDataGridViewTextBoxColumn.HeaderText = "B. tip";
            this.bTIPARITDataGridViewTextBoxColumn.MinimumWidth = 25;
            this.bTIPARITDataGridViewTextBoxColumn.Name = "bTIPARITDataGridViewTextBoxColumn";
            this.bTIPARITDataGridViewTextBoxColumn.ReadOnly = true;
            this.bTIPARITDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bTIPARITDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.bTIPARITDataGridViewTextBoxColumn.Width = 25;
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
            // panel5
            // 
            this.panel5.Controls.Add(this.extendedDataGridView_CamereRezervariDetalii);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 255);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(914, 197);
            this.panel5.TabIndex = 0;
            // 
            // extendedDataGridView_CamereRezervariDetalii
            // 
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F);
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_CamereRezervariDetalii.ColumnHeadersHeight = 35;
            this.extendedDataGridView_CamereRezervariDetalii.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dENUMIRETARIFDataGridViewTextBoxColumn,
            this.dATASOSIREDataGridViewTextBoxColumn1,
            this.dATAPLECAREDataGridViewTextBoxColumn1,
            this.nRADULTIDataGridViewTextBoxColumn,
            this.nRCOPIIDataGridViewTextBoxColumn,
            this.vALOAREDataGridViewTextBoxColumn3,
            this.vALOARETVADataGridViewTextBoxColumn3,
            this.tOTALDataGridViewTextBoxColumn3,
            this.dENUMIREARTICOLDataGridViewTextBoxColumn1,
            this.dENUMIRETIPDataGridViewTextBoxColumn,
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1,
            this.pRETPERSOANADataGridViewTextBoxColumn,
            this.pRETCAMERADataGridViewTextBoxColumn,
            this.pRETEXTRAADULTDataGridViewTextBoxColumn,
            this.pRETCOPILDataGridViewTextBoxColumn,
            this.cANTITATEDataGridViewTextBoxColumn1,
            this.uMDataGridViewTextBoxColumn1,
            this.tVADataGridViewTextBoxColumn1,
            this.pRETDataGridViewTextBoxColumn1,
            this.pRETTVADataGridViewTextBoxColumn,
            this.cONTVENDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn8});
            this.extendedDataGridView_CamereRezervariDetalii.DataSource = this.camereRezervari_CamereRezervariDetaliiBindingSource;
            this.extendedDataGridView_CamereRezervariDetalii.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_CamereRezervariDetalii.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_CamereRezervariDetalii.Name = "extendedDataGridView_CamereRezervariDetalii";
            this.extendedDataGridView_CamereRezervariDetalii.ReadOnly = true;
            this.extendedDataGridView_CamereRezervariDetalii.RowHeadersVisible = false;
            this.extendedDataGridView_CamereRezervariDetalii.RowHeadersWidth = 25;
            this.extendedDataGridView_CamereRezervariDetalii.RowTemplateEx.Height = 35;
            this.extendedDataGridView_CamereRezervariDetalii.Size = new System.Drawing.Size(914, 197);
            this.extendedDataGridView_CamereRezervariDetalii.TabIndex = 0;
            this.extendedDataGridView_CamereRezervariDetalii.UseScrollBarHelperColumn = true;
            // 
            // dENUMIRETARIFDataGridViewTextBoxColumn
            // 
            this.dENUMIRETARIFDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIRETARIFDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_TARIF";
            this.dENUMIRETARIFDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIRETARIFDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.dENUMIRETARIFDataGridViewTextBoxColumn.Name = "dENUMIRETARIFDataGridViewTextBoxColumn";
            this.dENUMIRETARIFDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dATASOSIREDataGridViewTextBoxColumn1
            // 
            this.dATASOSIREDataGridViewTextBoxColumn1.DataPropertyName = "DATA_SOSIRE";
            dataGridViewCellStyle21.Format = "dd.MM.yyyy";
            this.dATASOSIREDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle21;
            this.dATASOSIREDataGridViewTextBoxColumn1.HeaderText = "Data sosire";
            this.dATASOSIREDataGridViewTextBoxColumn1.Name = "dATASOSIREDataGridViewTextBoxColumn1";
            this.dATASOSIREDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dATASOSIREDataGridViewTextBoxColumn1.Width = 85;
            // 
            // dATAPLECAREDataGridViewTextBoxColumn1
            // 
            this.dATAPLECAREDataGridViewTextBoxColumn1.DataPropertyName = "DATA_PLECARE";
            dataGridViewCellStyle22.Format = "dd.MM.yyyy";
            this.dATAPLECAREDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle22;
            this.dATAPLECAREDataGridViewTextBoxColumn1.HeaderText = "Data plecare";
            this.dATAPLECAREDataGridViewTextBoxColumn1.Name = "dATAPLECAREDataGridViewTextBoxColumn1";
            this.dATAPLECAREDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dATAPLECAREDataGridViewTextBoxColumn1.Width = 85;
            // 
            // nRADULTIDataGridViewTextBoxColumn
            // 
            this.nRADULTIDataGridViewTextBoxColumn.DataPropertyName = "NR_ADULTI";
            this.nRADULTIDataGridViewTextBoxColumn.HeaderText = "Adulti";
            this.nRADULTIDataGridViewTextBoxColumn.Name = "nRADULTIDataGridViewTextBoxColumn";
            this.nRADULTIDataGridViewTextBoxColumn.ReadOnly = true;
            this.nRADULTIDataGridViewTextBoxColumn.Width = 40;
            // 
            // nRCOPIIDataGridViewTextBoxColumn
            // 
            this.nRCOPIIDataGridViewTextBoxColumn.DataPropertyName = "NR_COPII";
            this.nRCOPIIDataGridViewTextBoxColumn.HeaderText = "Copii";
            this.nRCOPIIDataGridViewTextBoxColumn.Name = "nRCOPIIDataGridViewTextBoxColumn";
            this.nRCOPIIDataGridViewTextBoxColumn.ReadOnly = true;
            this.nRCOPIIDataGridViewTextBoxColumn.Width = 40;
            // 
            // vALOAREDataGridViewTextBoxColumn3
            // 
            this.vALOAREDataGridViewTextBoxColumn3.DataPropertyName = "VALOARE";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.vALOAREDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle25;
            this.vALOAREDataGridViewTextBoxColumn3.HeaderText = "Valoare";
            this.vALOAREDataGridViewTextBoxColumn3.Name = "vALOAREDataGridViewTextBoxColumn3";
            this.vALOAREDataGridViewTextBoxColumn3.ReadOnly = true;
            this.vALOAREDataGridViewTextBoxColumn3.Width = 60;
            // 
            // vALOARETVADataGridViewTextBoxColumn3
            // 
            this.vALOARETVADataGridViewTextBoxColumn3.DataPropertyName = "VALOARE_TVA";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.vALOARETVADataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle26;
            this.vALOARETVADataGridViewTextBoxColumn3.HeaderText = "Valoare TVA";
            this.vALOARETVADataGridViewTextBoxColumn3.Name = "vALOARETVADataGridViewTextBoxColumn3";
            this.vALOARETVADataGridViewTextBoxColumn3.ReadOnly = true;
            this.vALOARETVADataGridViewTextBoxColumn3.Width = 60;
            // 
            // tOTALDataGridViewTextBoxColumn3
            // 
            this.tOTALDataGridViewTextBoxColumn3.DataPropertyName = "TOTAL";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.tOTALDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle27;
            this.tOTALDataGridViewTextBoxColumn3.HeaderText = "Total";
            this.tOTALDataGridViewTextBoxColumn3.Name = "tOTALDataGridViewTextBoxColumn3";
            this.tOTALDataGridViewTextBoxColumn3.ReadOnly = true;
            this.tOTALDataGridViewTextBoxColumn3.Width = 60;
            // 
            // dENUMIREARTICOLDataGridViewTextBoxColumn1
            // 
            this.dENUMIREARTICOLDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_ARTICOL";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn1.HeaderText = "Articol";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn1.Name = "dENUMIREARTICOLDataGridViewTextBoxColumn1";
            this.dENUMIREARTICOLDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dENUMIRETIPDataGridViewTextBoxColumn
            // 
            this.dENUMIRETIPDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_TIP";
            this.dENUMIRETIPDataGridViewTextBoxColumn.HeaderText = "Tip";
            this.dENUMIRETIPDataGridViewTextBoxColumn.Name = "dENUMIRETIPDataGridViewTextBoxColumn";
            this.dENUMIRETIPDataGridViewTextBoxColumn.ReadOnly = true;
        }
    }
}
