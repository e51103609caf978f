namespace BaseLine.Forms
{
    partial class Form_Monetar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ControlLibrary2015.Datagrids.Classes.FooterRow footerRow1 = new ControlLibrary2015.Datagrids.Classes.FooterRow();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn2 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn1 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Monetar));
            this.label5 = new System.Windows.Forms.Label();
            this.txt_NrDocument = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.txt_TotalSuma = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.vistaButton_Renunt_Discount = new ControlLibrary2015.Buttons.VistaButton();
            this.btn_Tipareste = new ControlLibrary2015.Buttons.VistaButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerCustom_Data = new ControlLibrary2015.DateTimePickers.DateTimePickerCustom();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridViewEx_Monetar = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Numar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_IsLocked = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.bsMonetar = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Tables = new BaseLine.Datasets.DS_Tables();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NrDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalSuma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerCustom_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx_Monetar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonetar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(104, 462);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label5.Size = new System.Drawing.Size(100, 19);
            this.label5.TabIndex = 32;
            this.label5.Text = "Sold faptic:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_NrDocument
            // 
            this.txt_NrDocument.Font = new System.Drawing.Font("Arial", 15F);
            this.txt_NrDocument.Location = new System.Drawing.Point(8, 58);
            this.txt_NrDocument.Name = "txt_NrDocument";
            this.txt_NrDocument.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_NrDocument.Size = new System.Drawing.Size(56, 30);
            this.txt_NrDocument.TabIndex = 3;
            this.txt_NrDocument.Text = "";
            this.txt_NrDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_TotalSuma
            // 
            this.txt_TotalSuma.Font = new System.Drawing.Font("Arial", 15F);
            this.txt_TotalSuma.Location = new System.Drawing.Point(255, 58);
            this.txt_TotalSuma.Name = "txt_TotalSuma";
            this.txt_TotalSuma.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_TotalSuma.Size = new System.Drawing.Size(131, 30);
            this.txt_TotalSuma.TabIndex = 4;
            this.txt_TotalSuma.Text = "154.25";
            this.txt_TotalSuma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txt_TotalSuma.TextChanged += new System.EventHandler(this.txt_TotalSuma_TextChanged);
            this.txt_TotalSuma.Validated += new System.EventHandler(this.txt_TotalSuma_Validated);
            // 
            // vistaButton_Renunt_Discount
            // 
            this.vistaButton_Renunt_Discount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt_Discount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunt_Discount.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt_Discount.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton_Renunt_Discount.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Renunt_Discount.Location = new System.Drawing.Point(259, 495);
            this.vistaButton_Renunt_Discount.Margin = new System.Windows.Forms.Padding(10);
            this.vistaButton_Renunt_Discount.Name = "vistaButton_Renunt_Discount";
            this.vistaButton_Renunt_Discount.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton_Renunt_Discount.Size = new System.Drawing.Size(120, 60);
            this.vistaButton_Renunt_Discount.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Renunt_Discount.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton_Renunt_Discount.TabIndex = 21;
            this.vistaButton_Renunt_Discount.TabStop = false;
            this.vistaButton_Renunt_Discount.Text = "&Renunt";
            this.vistaButton_Renunt_Discount.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton_Renunt_Discount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btn_Tipareste
            // 
            this.btn_Tipareste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Tipareste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Tipareste.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Tipareste.ImageSize = new System.Drawing.Size(32, 32);
            this.btn_Tipareste.Location = new System.Drawing.Point(133, 495);
            this.btn_Tipareste.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Tipareste.Name = "btn_Tipareste";
            this.btn_Tipareste.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Tipareste.Size = new System.Drawing.Size(120, 60);
            this.btn_Tipareste.SVGImage.SVGPath = "BaseLine.Resources.SVG.print.svg";
            this.btn_Tipareste.TabIndex = 22;
            this.btn_Tipareste.TabStop = false;
            this.btn_Tipareste.Text = "Tipareste";
            this.btn_Tipareste.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.btn_Tipareste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Tipareste.Click += new System.EventHandler(this.btn_Tipareste_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 14);
            this.label1.TabIndex = 23;
            this.label1.Text = "Nr.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(252, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 24;
            this.label2.Text = "Suma";
            // 
            // dateTimePickerCustom_Data
            // 
            this.dateTimePickerCustom_Data.BackColor = System.Drawing.Color.White;
            this.dateTimePickerCustom_Data.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateTimePickerCustom_Data.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.dateTimePickerCustom_Data.Font = new System.Drawing.Font("Arial", 15F);
            this.dateTimePickerCustom_Data.Format = "dd.MM.yyyy HH:mm";
            this.dateTimePickerCustom_Data.Location = new System.Drawing.Point(66, 58);
            this.dateTimePickerCustom_Data.Name = "dateTimePickerCustom_Data";
            this.dateTimePickerCustom_Data.SelectedDate = new System.DateTime(2023, 10, 13, 13, 4, 26, 615);
            this.dateTimePickerCustom_Data.Size = new System.Drawing.Size(186, 30);
            this.dateTimePickerCustom_Data.TabIndex = 27;
            this.dateTimePickerCustom_Data.ValueChanged += new System.EventHandler(this.dateTimePickerCustom1_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(63, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 14);
            this.label3.TabIndex = 28;
            this.label3.Text = "Data";
            // 
            // dataGridViewEx_Monetar
            // 
            this.dataGridViewEx_Monetar.AllwaysPositionOnLastRow = false;
            this.dataGridViewEx_Monetar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewEx_Monetar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridViewEx_Monetar.ColumnHeadersHeight = 30;
            this.dataGridViewEx_Monetar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column_Numar,
            this.Column3,
            this.Column_IsLocked});
            this.dataGridViewEx_Monetar.DataSource = this.bsMonetar;
            this.dataGridViewEx_Monetar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            computedColumn2.CustomControl = this.label5;
            computedColumn2.DataGridColumn = "Column_Numar";
            computedColumn2.FooterRow = footerRow1;
            computedColumn2.Name = "ComputedColumn2";
            computedColumn2.TextBox = null;
            computedColumn1.DataGridColumn = "Column3";
            computedColumn1.FooterRow = footerRow1;
            computedColumn1.Name = "ComputedColumn1";
            footerRow1.Columns.Add(computedColumn2);
            footerRow1.Columns.Add(computedColumn1);
            footerRow1.Name = "FooterRow1";
            this.dataGridViewEx_Monetar.FooterRows.Add(footerRow1);
            this.dataGridViewEx_Monetar.Location = new System.Drawing.Point(2, 92);
            this.dataGridViewEx_Monetar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 21);
            this.dataGridViewEx_Monetar.Name = "dataGridViewEx_Monetar";
            this.dataGridViewEx_Monetar.RowHeadersVisible = false;
            this.dataGridViewEx_Monetar.RowTemplateEx.Height = 30;
            this.dataGridViewEx_Monetar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewEx_Monetar.Size = new System.Drawing.Size(385, 370);
            this.dataGridViewEx_Monetar.TabIndex = 2;
            this.dataGridViewEx_Monetar.RequestCustomColor += new ControlLibrary2015.Datagrids.CustomColorEventHandler(this.dataGridViewEx1_RequestCustomColor);
            this.dataGridViewEx_Monetar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEx_Monetar_CellContentClick);
            this.dataGridViewEx_Monetar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewEx1_CellFormatting);
            this.dataGridViewEx_Monetar.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewEx1_CellValueChanged);
            this.dataGridViewEx_Monetar.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewEx1_EditingControlShowing);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "descriere";
            this.Column1.HeaderText = "Moneda";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column_Numar
            // 
            this.Column_Numar.DataPropertyName = "numar";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.Column_Numar.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_Numar.HeaderText = "Numar";
            this.Column_Numar.Name = "Column_Numar";
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "suma";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.Column3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column3.HeaderText = "Suma";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 140;
            // 
            // Column_IsLocked
            // 
            this.Column_IsLocked.CheckBox.AutoCheck = false;
            this.Column_IsLocked.CheckBox.AutoSize = true;
            this.Column_IsLocked.CheckBox.BackColor = System.Drawing.Color.Transparent;
            this.Column_IsLocked.CheckBox.Location = new System.Drawing.Point(0, 0);
            this.Column_IsLocked.CheckBox.Name = "";
            this.Column_IsLocked.CheckBox.Size = new System.Drawing.Size(15, 14);
            this.Column_IsLocked.CheckBox.TabIndex = 0;
            this.Column_IsLocked.CheckBox.UseVisualStyleBackColor = false;
            this.Column_IsLocked.CheckBox.Visible = false;
            this.Column_IsLocked.DataPropertyName = "isLocked";
            this.Column_IsLocked.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            this.Column_IsLocked.HeaderText = "√";
            this.Column_IsLocked.Name = "Column_IsLocked";
            this.Column_IsLocked.ReadOnly = true;
            this.Column_IsLocked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_IsLocked.Width = 25;
            // 
            // bsMonetar
            // 
            this.bsMonetar.DataMember = "monetar";
            this.bsMonetar.DataSource = this.ds_Tables;
            // 
            // ds_Tables
            // 
            this.ds_Tables.DataSetName = "DS_Tables";
            this.ds_Tables.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_Monetar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 566);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePickerCustom_Data);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Tipareste);
            this.Controls.Add(this.vistaButton_Renunt_Discount);
            this.Controls.Add(this.txt_TotalSuma);
            this.Controls.Add(this.txt_NrDocument);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dataGridViewEx_Monetar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Monetar";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.SVGIcon.SVGPath = "BaseLine.Resources.SVG.coins.svg";
            this.Text = "Monetar";
            this.Controls.SetChildIndex(this.dataGridViewEx_Monetar, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txt_NrDocument, 0);
            this.Controls.SetChildIndex(this.txt_TotalSuma, 0);
            this.Controls.SetChildIndex(this.vistaButton_Renunt_Discount, 0);
            this.Controls.SetChildIndex(this.btn_Tipareste, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dateTimePickerCustom_Data, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_NrDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotalSuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePickerCustom_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx_Monetar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonetar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ControlLibrary2015.Datagrids.DataGridViewEx dataGridViewEx_Monetar;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_NrDocument;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_TotalSuma;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Renunt_Discount;
        private ControlLibrary2015.Buttons.VistaButton btn_Tipareste;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bsMonetar;
        private BaseLine.Datasets.DS_Tables ds_Tables;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Numar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx Column_IsLocked;
        private ControlLibrary2015.DateTimePickers.DateTimePickerCustom dateTimePickerCustom_Data;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
    }
}
