using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using ControlLibrary2005.Forms;
using PubLine.Classes;
using ControlLibrary2005.Buttons;
using System.IO.Ports;
using BaseLine;
using ControlLibrary2005.Datagrids;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using PubLine.Properties;
namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        #region InitializeComponent6

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RESTAURANT));
            ControlLibrary2005.Datagrids.SelectionColor selectionColor17 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor18 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor19 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor20 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor21 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor22 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor23 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor24 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor25 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor26 = new ControlLibrary2005.Datagrids.SelectionColor();
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.SelectionColor = selectionColor17;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Tara.DataGridViewCombobox)).SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns6")));
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Tara.DataGridViewCombobox)).Size = new System.Drawing.Size(198, 190);
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.SortExtender = null;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Tara.DataGridViewCombobox)).TabIndex = 0;
            this.multiColumnComboboxEx_Tara.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Tara.DataSource = this.nationalitatiBindingSource;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_Tara)).DisplayMember = "DENUMIRE";
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx_Tara)).DropDownHeight = 1;
            this.multiColumnComboboxEx_Tara.DropDownWidth = 200;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Tara)).Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_Tara)).FormattingEnabled = true;
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx_Tara)).IntegralHeight = false;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Tara)).Location = new System.Drawing.Point(267, 155);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Tara)).Name = "multiColumnComboboxEx_Tara";
            this.multiColumnComboboxEx_Tara.PopupMaximumSize = new System.Drawing.Size(723, 636);
            this.multiColumnComboboxEx_Tara.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Tara.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Tara.Settings = this.multiColumnComboboxEx_Tara.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Tara.ShowSettingsButton = true;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Tara)).Size = new System.Drawing.Size(144, 29);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Tara)).TabIndex = 110;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_Tara)).ValueMember = "COD";
            // 
            // clientiBindingSource
            // 
            this.clientiBindingSource.DataMember = "CLIENTI";
            this.clientiBindingSource.DataSource = this.ds_data;
            this.clientiBindingSource.CurrentItemChanged += new System.EventHandler(this.clientiFacturaBindingSource_CurrentItemChanged);
            // 
            // cODDataGridViewTextBoxColumn
            // 
            this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn.HeaderText = "COD";
            this.cODDataGridViewTextBoxColumn.MinimumWidth = 30;
            this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            this.cODDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn.Width = 30;
            // 
            // dENUMIREDataGridViewTextBoxColumn
            // 
            this.dENUMIREDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.HeaderText = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.dENUMIREDataGridViewTextBoxColumn.Name = "dENUMIREDataGridViewTextBoxColumn";
            this.dENUMIREDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewScrollBarHelperColumn18
            // 
            this.dataGridViewScrollBarHelperColumn18.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn18.Name = "dataGridViewScrollBarHelperColumn18";
            this.dataGridViewScrollBarHelperColumn18.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn18.Width = 17;
            // 
            // nationalitatiBindingSource
            // 
            this.nationalitatiBindingSource.DataMember = "NATIONALITATI";
            this.nationalitatiBindingSource.DataSource = this.ds_data;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label33.Location = new System.Drawing.Point(229, 165);
            this.label33.Margin = new System.Windows.Forms.Padding(1);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(33, 13);
            this.label33.TabIndex = 109;
            this.label33.Text = "Tara";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(11, 331);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 108;
            this.label18.Text = "CB card";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox11
            // 
            this.textBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "cb_card", true));
            this.textBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.textBox11.Location = new System.Drawing.Point(74, 325);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(338, 29);
            this.textBox11.TabIndex = 107;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(7, 78);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 105;
            this.label2.Text = "(verifica tert)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(352, 279);
            this.label25.Margin = new System.Windows.Forms.Padding(3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 13);
            this.label25.TabIndex = 104;
            this.label25.Text = "Masina";
            // 
            // textBox9
            // 
            this.textBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "MASINA", true));
            this.textBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox9.Location = new System.Drawing.Point(359, 294);
            this.textBox9.Margin = new System.Windows.Forms.Padding(1);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(52, 29);
            this.textBox9.TabIndex = 103;
            // 
            // textBox8
            // 
            this.textBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "BI_NUMAR", true));
            this.textBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox8.Location = new System.Drawing.Point(110, 294);
            this.textBox8.Margin = new System.Windows.Forms.Padding(1);
            this.textBox8.MaxLength = 6;
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(166, 29);
            this.textBox8.TabIndex = 102;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(277, 278);
            this.label26.Margin = new System.Windows.Forms.Padding(3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(42, 13);
            this.label26.TabIndex = 101;
            this.label26.Text = "Politie";
            // 
            // textBox7
            // 
            this.textBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "BI_POL", true));
            this.textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox7.Location = new System.Drawing.Point(278, 294);
            this.textBox7.Margin = new System.Windows.Forms.Padding(1);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(79, 29);
            this.textBox7.TabIndex = 100;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label30.Location = new System.Drawing.Point(71, 277);
            this.label30.Margin = new System.Windows.Forms.Padding(3);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(123, 13);
            this.label30.TabIndex = 99;
            this.label30.Text = "Buletin (serie-numar)";
            // 
            // textBox4
            // 
            this.textBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "BI_SERIE", true));
            this.textBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox4.Location = new System.Drawing.Point(74, 294);
            this.textBox4.Margin = new System.Windows.Forms.Padding(1);
            this.textBox4.MaxLength = 2;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(widthPageSelector, 29);
            this.textBox4.TabIndex = 98;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label32.Location = new System.Drawing.Point(10, 254);
            this.label32.Margin = new System.Windows.Forms.Padding(3);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 13);
            this.label32.TabIndex = 97;
            this.label32.Text = "Delegat";
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "DELEGAT", true));
            this.textBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox3.Location = new System.Drawing.Point(74, 245);
            this.textBox3.Margin = new System.Windows.Forms.Padding(1);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(337, 29);
            this.textBox3.TabIndex = 96;
            // 
            // txtEx_Discount
            // 
            this.txtEx_Discount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEx_Discount.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtEx_Discount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "DISCOUNT", true));
            this.txtEx_Discount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEx_Discount.Location = new System.Drawing.Point(355, 31);
            this.txtEx_Discount.Margin = new System.Windows.Forms.Padding(1);
            this.txtEx_Discount.MaxLength = 5;
            this.txtEx_Discount.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEx_Discount.Name = "txtEx_Discount";
            this.txtEx_Discount.SelectTextOnEnter = true;
            this.txtEx_Discount.Size = new System.Drawing.Size(57, 29);
            this.txtEx_Discount.TabIndex = 87;
            this.txtEx_Discount.Text = "0.00";
            this.txtEx_Discount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(354, 15);
            this.label22.Margin = new System.Windows.Forms.Padding(1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 13);
            this.label22.TabIndex = 83;
            this.label22.Text = "Discount";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(10, 130);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 82;
            this.label17.Text = "Cont";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 80;
            this.label4.Text = "Banca";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "BANCA", true));
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.Location = new System.Drawing.Point(74, 93);
            this.textBox1.Margin = new System.Windows.Forms.Padding(1);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(253, 29);
            this.textBox1.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(10, 165);
            this.label16.Margin = new System.Windows.Forms.Padding(1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 13);
            this.label16.TabIndex = 78;
            this.label16.Text = "Judet";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(10, 356);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(46, 13);
            this.label14.TabIndex = 76;
            this.label14.Text = "Adresa";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(11, 224);
            this.label13.Margin = new System.Windows.Forms.Padding(1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 75;
            this.label13.Text = "Agent";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // multiColumnComboboxEx1
            // 
            this.multiColumnComboboxEx1.ComboBoxHeight = 23;
            this.multiColumnComboboxEx1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.clientiBindingSource, "COD_AGENT", true));
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).AllowUserToAddRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).AllowUserToDeleteRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).AllowUserToResizeRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).AutoGenerateColumns = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).BackgroundColor = System.Drawing.Color.White;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).BorderStyle = System.Windows.Forms.BorderStyle.None;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).ColumnHeadersVisible = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewScrollBarHelperColumn2});
            this.multiColumnComboboxEx1.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx1.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor18;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).DataSource = this.agentiBindingSource;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1.DataGridViewCombobox)).Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor19.Color1 = System.Drawing.Color.White;
            selectionColor19.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx1.DataGridViewCombobox.DrawColor = selectionColor19;
            this.multiColumnComboboxEx1.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx1.DataGridViewCombobox.ForceSaveOnValidation = true;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1.DataGridViewCombobox)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1.DataGridViewCombobox)).Name = "extendedDataGridView11";
            this.multiColumnComboboxEx1.DataGridViewCombobox.ParentForm = null;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).ReadOnly = true;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).RowHeadersVisible = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).RowHeadersWidth = 25;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).RowTemplate.Height = 30;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx1.DataGridViewCombobox.SelectionColor = selectionColor20;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx1.DataGridViewCombobox)).SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx1.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns7")));
            this.multiColumnComboboxEx1.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx1.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx1.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1.DataGridViewCombobox)).Size = new System.Drawing.Size(250, 190);
            this.multiColumnComboboxEx1.DataGridViewCombobox.SortExtender = null;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1.DataGridViewCombobox)).TabIndex = 0;
            this.multiColumnComboboxEx1.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx1.DataSource = this.agentiBindingSource;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx1)).DisplayMember = "DENUMIRE";
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx1)).DropDownHeight = 1;
            this.multiColumnComboboxEx1.DropDownWidth = 252;
            this.multiColumnComboboxEx1.FilterOnTextChange = false;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx1)).FormattingEnabled = true;
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx1)).IntegralHeight = false;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1)).Location = new System.Drawing.Point(74, 215);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1)).Name = "multiColumnComboboxEx1";
            this.multiColumnComboboxEx1.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx1.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx1.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx1.Settings = this.multiColumnComboboxEx1.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx1.ShowSettingsButton = true;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1)).Size = new System.Drawing.Size(337, 29);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx1)).TabIndex = 7;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx1)).ValueMember = "COD";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "DENUMIRE";
            dataGridViewCellStyle6.NullValue = null;
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn14.HeaderText = "DENUMIRE";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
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
            // agentiBindingSource
            // 
            this.agentiBindingSource.DataMember = "AGENTI";
            this.agentiBindingSource.DataSource = this.ds_data;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(10, 193);
            this.label15.Margin = new System.Windows.Forms.Padding(1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 13);
            this.label15.TabIndex = 73;
            this.label15.Text = "Telefon";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Telefon
            // 
            this.txt_Telefon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "TELEFON", true));
            this.txt_Telefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_Telefon.Location = new System.Drawing.Point(74, 185);
            this.txt_Telefon.Margin = new System.Windows.Forms.Padding(1);
            this.txt_Telefon.Name = "txt_Telefon";
            this.txt_Telefon.Size = new System.Drawing.Size(148, 29);
            this.txt_Telefon.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(197, 69);
            this.label12.Margin = new System.Windows.Forms.Padding(1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 68;
            this.label12.Text = "Reg. comert";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(10, 39);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 66;
            this.label10.Text = "Denumire";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox6
            // 
            this.textBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "ADRESA", true));
            this.textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox6.Location = new System.Drawing.Point(74, 356);
            this.textBox6.Margin = new System.Windows.Forms.Padding(1);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox6.Size = new System.Drawing.Size(338, 82);
            this.textBox6.TabIndex = 8;
            // 
            // label_InfoClient
            // 
            this.label_InfoClient.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_InfoClient.ForeColor = System.Drawing.Color.Maroon;
            this.label_InfoClient.Location = new System.Drawing.Point(1, 5);
            this.label_InfoClient.Margin = new System.Windows.Forms.Padding(3);
            this.label_InfoClient.Name = "label_InfoClient";
            this.label_InfoClient.Size = new System.Drawing.Size(176, 19);
            this.label_InfoClient.TabIndex = 57;
            this.label_InfoClient.Text = "Adaugare client";
            this.label_InfoClient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_RegComert
            // 
            this.txt_RegComert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_RegComert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "REG_COM", true));
            this.txt_RegComert.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_RegComert.Location = new System.Drawing.Point(273, 62);
            this.txt_RegComert.Margin = new System.Windows.Forms.Padding(1);
            this.txt_RegComert.Name = "txt_RegComert";
            this.txt_RegComert.Size = new System.Drawing.Size(139, 29);
            this.txt_RegComert.TabIndex = 2;
            // 
            // txt_CodFiscal
            // 
            this.txt_CodFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_CodFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "COD_FISCAL", true));
            this.txt_CodFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_CodFiscal.Location = new System.Drawing.Point(74, 62);
            this.txt_CodFiscal.Margin = new System.Windows.Forms.Padding(1);
            this.txt_CodFiscal.Name = "txt_CodFiscal";
            this.txt_CodFiscal.Size = new System.Drawing.Size(117, 29);
            this.txt_CodFiscal.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "DENUMIRE", true));
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox2.Location = new System.Drawing.Point(74, 31);
            this.textBox2.Margin = new System.Windows.Forms.Padding(1);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(278, 29);
            this.textBox2.TabIndex = 0;
            // 
            // textBox5
            // 
            this.textBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.clientiBindingSource, "CONT_BANCA", true));
            this.textBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox5.Location = new System.Drawing.Point(74, 124);
            this.textBox5.Margin = new System.Windows.Forms.Padding(1);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(253, 29);
            this.textBox5.TabIndex = 5;
            // 
            // multiColumnComboboxEx_Judet
            // 
            this.multiColumnComboboxEx_Judet.AutoSizePopupWidth = true;
            this.multiColumnComboboxEx_Judet.ComboBoxHeight = 23;
            this.multiColumnComboboxEx_Judet.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.clientiBindingSource, "JUDET", true));
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).AllowUserToAddRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).AllowUserToDeleteRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).AllowUserToResizeRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).AutoGenerateColumns = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).BackgroundColor = System.Drawing.Color.White;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).BorderStyle = System.Windows.Forms.BorderStyle.None;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).ColumnHeadersVisible = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn1,
            this.dENUMIREDataGridViewTextBoxColumn1,
            this.dataGridViewScrollBarHelperColumn17});
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor21;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).DataSource = this.judeteBindingSource;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor22.Color1 = System.Drawing.Color.White;
            selectionColor22.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.DrawColor = selectionColor22;
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.ForceSaveOnValidation = true;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).MultiSelect = false;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).Name = "extendedDataGridView14";
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.ParentForm = this;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).ReadOnly = true;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).RowHeadersVisible = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).RowHeadersWidth = 25;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).RowTemplate.Height = 30;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.SelectionColor = selectionColor23;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns8")));
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).Size = new System.Drawing.Size(146, 190);
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.SortExtender = null;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet.DataGridViewCombobox)).TabIndex = 0;
            this.multiColumnComboboxEx_Judet.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Judet.DataSource = this.judeteBindingSource;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_Judet)).DisplayMember = "DENUMIRE";
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx_Judet)).DropDownHeight = 1;
            this.multiColumnComboboxEx_Judet.DropDownWidth = 148;
            this.multiColumnComboboxEx_Judet.FilterOnTextChange = false;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet)).Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_Judet)).FormattingEnabled = true;
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx_Judet)).IntegralHeight = false;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet)).Location = new System.Drawing.Point(74, 155);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet)).Margin = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet)).Name = "multiColumnComboboxEx_Judet";
            this.multiColumnComboboxEx_Judet.PopupMaximumSize = new System.Drawing.Size(148, 540);
            this.multiColumnComboboxEx_Judet.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Judet.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Judet.Settings = this.multiColumnComboboxEx_Judet.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Judet.ShowSettingsButton = true;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet)).Size = new System.Drawing.Size(148, 29);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_Judet)).TabIndex = 6;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_Judet)).ValueMember = "COD";
            // 
            // cODDataGridViewTextBoxColumn1
            // 
            this.cODDataGridViewTextBoxColumn1.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn1.HeaderText = "COD";
            this.cODDataGridViewTextBoxColumn1.Name = "cODDataGridViewTextBoxColumn1";
            this.cODDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn1.Width = 30;
            // 
            // dENUMIREDataGridViewTextBoxColumn1
            // 
            this.dENUMIREDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn1.HeaderText = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn1.MinimumWidth = 80;
            this.dENUMIREDataGridViewTextBoxColumn1.Name = "dENUMIREDataGridViewTextBoxColumn1";
            this.dENUMIREDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewScrollBarHelperColumn17
            // 
            this.dataGridViewScrollBarHelperColumn17.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn17.Name = "dataGridViewScrollBarHelperColumn17";
            this.dataGridViewScrollBarHelperColumn17.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn17.Width = 17;
            // 
            // judeteBindingSource
            // 
            this.judeteBindingSource.DataMember = "JUDETE";
            this.judeteBindingSource.DataSource = this.ds_data;
            // 
            // linkLabel_CodFiscal
            // 
            this.linkLabel_CodFiscal.AutoSize = true;
            this.linkLabel_CodFiscal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel_CodFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_CodFiscal.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_CodFiscal.Location = new System.Drawing.Point(10, 64);
            this.linkLabel_CodFiscal.Name = "linkLabel_CodFiscal";
            this.linkLabel_CodFiscal.Size = new System.Drawing.Size(63, 13);
            this.linkLabel_CodFiscal.TabIndex = 106;
            this.linkLabel_CodFiscal.TabStop = true;
            this.linkLabel_CodFiscal.Text = "Cod fiscal";
            this.linkLabel_CodFiscal.Click += new System.EventHandler(this.linkLabel_CodFiscal_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.vistaButton_AMSClient_Renunt);
            this.panel4.Controls.Add(this.vistaButton_AMSClient_Salvez);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 310);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(464, 55);
            this.panel4.TabIndex = 84;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(9, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(448, 2);
            this.label7.TabIndex = 55;
            // 
            // vistaButton_AMSClient_Renunt
            // 
            this.vistaButton_AMSClient_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_AMSClient_Renunt.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AMSClient_Renunt.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_AMSClient_Renunt.CornerRadius = 8;
            this.vistaButton_AMSClient_Renunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AMSClient_Renunt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AMSClient_Renunt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_AMSClient_Renunt.Location = new System.Drawing.Point(373, 11);
            this.vistaButton_AMSClient_Renunt.Name = "vistaButton_AMSClient_Renunt";
            this.vistaButton_AMSClient_Renunt.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AMSClient_Renunt.Shortcut.Text = null;
            this.vistaButton_AMSClient_Renunt.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_AMSClient_Renunt.TabIndex = 25;
            this.vistaButton_AMSClient_Renunt.Text = "&Renunt";
            this.vistaButton_AMSClient_Renunt.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AMSClient_Renunt.Click += new System.EventHandler(this.vistaButton_RenuntClient_Click);
            // 
            // vistaButton_AMSClient_Salvez
            // 
            this.vistaButton_AMSClient_Salvez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_AMSClient_Salvez.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AMSClient_Salvez.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_AMSClient_Salvez.CornerRadius = 8;
            this.vistaButton_AMSClient_Salvez.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AMSClient_Salvez.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AMSClient_Salvez.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_AMSClient_Salvez.Location = new System.Drawing.Point(284, 11);
            this.vistaButton_AMSClient_Salvez.Name = "vistaButton_AMSClient_Salvez";
            this.vistaButton_AMSClient_Salvez.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AMSClient_Salvez.Shortcut.Text = null;
            this.vistaButton_AMSClient_Salvez.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_AMSClient_Salvez.TabIndex = 24;
            this.vistaButton_AMSClient_Salvez.Text = "&Salvez";
            this.vistaButton_AMSClient_Salvez.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AMSClient_Salvez.Click += new System.EventHandler(this.vistaButton_SalvezClient_Click);
            // 
            // panel_ClientiMain
            // 
            this.panel_ClientiMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_ClientiMain.AutoScroll = true;
            this.panel_ClientiMain.AutoScrollMinSize = new System.Drawing.Size(0, 300);
            this.panel_ClientiMain.Controls.Add(this.multiColumnComboboxEx_TipDocumentTransfer);
            this.panel_ClientiMain.Controls.Add(this.lbl_TipDocumentTransfer);
            this.panel_ClientiMain.Controls.Add(this.txt_NrFactura);
            this.panel_ClientiMain.Controls.Add(this.label_NrFactura);
            this.panel_ClientiMain.Controls.Add(this.customTabControl_Clienti);
            this.panel_ClientiMain.Controls.Add(this.vistaButton_Factura);
            this.panel_ClientiMain.Controls.Add(this.label39);
            this.panel_ClientiMain.Controls.Add(this.vistaButton_ClientRenunt);
            this.panel_ClientiMain.Controls.Add(this.vistaButton_ClientAccept);
            this.panel_ClientiMain.Location = new System.Drawing.Point(0, 0);
            this.panel_ClientiMain.Name = "panel_ClientiMain";
            this.panel_ClientiMain.Size = new System.Drawing.Size(464, 365);
            this.panel_ClientiMain.TabIndex = 12;
            this.panel_ClientiMain.Visible = false;
            // 
            // multiColumnComboboxEx_TipDocumentTransfer
            // 
            this.multiColumnComboboxEx_TipDocumentTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.multiColumnComboboxEx_TipDocumentTransfer.ComboBoxHeight = 15;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).AllowUserToAddRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).AllowUserToDeleteRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).AllowUserToResizeColumns = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).AllowUserToResizeRows = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).BackgroundColor = System.Drawing.Color.White;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).BorderStyle = System.Windows.Forms.BorderStyle.None;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).ColumnHeadersVisible = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.dataGridViewScrollBarHelperColumn15});
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor24;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor25.Color1 = System.Drawing.Color.White;
            selectionColor25.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.DrawColor = selectionColor25;
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.ForceSaveOnValidation = true;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).Name = "extendedDataGridView15";
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.ParentForm = this;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).ReadOnly = true;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).RowHeadersVisible = false;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).RowHeadersWidth = 15;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).RowTemplate.Height = 25;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.SelectionColor = selectionColor26;
            ((System.Windows.Forms.DataGridView)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns9")));
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).Size = new System.Drawing.Size(198, 190);
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.SortExtender = null;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox)).TabIndex = 0;
            this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_TipDocumentTransfer)).DisplayMember = "cod";
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx_TipDocumentTransfer)).DropDownHeight = 1;
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx_TipDocumentTransfer)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_TipDocumentTransfer.DropDownWidth = 200;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_TipDocumentTransfer)).FormattingEnabled = true;
            ((System.Windows.Forms.ComboBox)(this.multiColumnComboboxEx_TipDocumentTransfer)).IntegralHeight = false;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer)).Location = new System.Drawing.Point(97, 339);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer)).Name = "multiColumnComboboxEx_TipDocumentTransfer";
            this.multiColumnComboboxEx_TipDocumentTransfer.PopupMaximumSize = new System.Drawing.Size(723, 636);
            this.multiColumnComboboxEx_TipDocumentTransfer.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_TipDocumentTransfer.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_TipDocumentTransfer.Settings = this.multiColumnComboboxEx_TipDocumentTransfer.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_TipDocumentTransfer.ShowSettingsButton = true;
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer)).Size = new System.Drawing.Size(58, 21);
            ((System.Windows.Forms.Control)(this.multiColumnComboboxEx_TipDocumentTransfer)).TabIndex = 69;
            ((System.Windows.Forms.ListControl)(this.multiColumnComboboxEx_TipDocumentTransfer)).ValueMember = "cod";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "cod";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 35;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "descriere";
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // dataGridViewScrollBarHelperColumn15
            // 
            this.dataGridViewScrollBarHelperColumn15.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn15.Name = "dataGridViewScrollBarHelperColumn15";
            this.dataGridViewScrollBarHelperColumn15.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        }

        #endregion
    }
}
