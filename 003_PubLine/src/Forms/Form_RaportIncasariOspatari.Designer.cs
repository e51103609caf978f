namespace PubLine.Forms
{
    partial class Form_RaportIncasariOspatari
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
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RaportIncasariOspatari));
            this.complexDateTime1 = new ControlLibrary2005.UserControls.ComplexDateTime();
            this.vistaButton_PrintRaportOspatari = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Renunta = new ControlLibrary2005.Buttons.VistaButton();
            this.multiColumnComboboxEx_Ospatar = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oSPATARIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Data = new PubLine.Datasets.DS_Data();
            this.complexDateTime1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSPATARIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // complexDateTime1
            // 
            this.complexDateTime1.AllowMove = false;
            this.complexDateTime1.Combobox_An.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.complexDateTime1.Combobox_An.FormattingEnabled = true;
            this.complexDateTime1.Combobox_An.Location = new System.Drawing.Point(150, 34);
            this.complexDateTime1.Combobox_An.Name = "comboBox_An";
            this.complexDateTime1.Combobox_An.Size = new System.Drawing.Size(69, 21);
            this.complexDateTime1.Combobox_An.TabIndex = 14;
            this.complexDateTime1.Combobox_Luna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.complexDateTime1.Combobox_Luna.FormattingEnabled = true;
            this.complexDateTime1.Combobox_Luna.Location = new System.Drawing.Point(150, 11);
            this.complexDateTime1.Combobox_Luna.Name = "comboBox_Luna";
            this.complexDateTime1.Combobox_Luna.Size = new System.Drawing.Size(108, 21);
            this.complexDateTime1.Combobox_Luna.TabIndex = 12;
            this.complexDateTime1.DateTimePicker_DataInceput.CustomFormat = "dd.MM.yyyy  HH:mm";
            this.complexDateTime1.DateTimePicker_DataInceput.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.complexDateTime1.DateTimePicker_DataInceput.Location = new System.Drawing.Point(9, 11);
            this.complexDateTime1.DateTimePicker_DataInceput.Name = "dateTimePicker_DataInceput";
            this.complexDateTime1.DateTimePicker_DataInceput.Size = new System.Drawing.Size(131, 20);
            this.complexDateTime1.DateTimePicker_DataInceput.TabIndex = 8;
            this.complexDateTime1.DateTimePicker_DataInceput.Value = new System.DateTime(2013, 3, 1, 0, 0, 0, 0);
            this.complexDateTime1.DateTimePicker_DataSfarsit.CustomFormat = "dd.MM.yyyy  HH:mm";
            this.complexDateTime1.DateTimePicker_DataSfarsit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.complexDateTime1.DateTimePicker_DataSfarsit.Location = new System.Drawing.Point(9, 34);
            this.complexDateTime1.DateTimePicker_DataSfarsit.Name = "dateTimePicker_DataSfarsit";
            this.complexDateTime1.DateTimePicker_DataSfarsit.Size = new System.Drawing.Size(131, 20);
            this.complexDateTime1.DateTimePicker_DataSfarsit.TabIndex = 9;
            this.complexDateTime1.DateTimePicker_DataSfarsit.Value = new System.DateTime(2012, 3, 31, 23, 59, 59, 0);
            this.complexDateTime1.Dock = System.Windows.Forms.DockStyle.Top;
            this.complexDateTime1.Label1.AutoSize = true;
            this.complexDateTime1.Label1.Location = new System.Drawing.Point(24, 36);
            this.complexDateTime1.Label1.Name = "label1";
            this.complexDateTime1.Label1.Size = new System.Drawing.Size(32, 13);
            this.complexDateTime1.Label1.TabIndex = 10;
            this.complexDateTime1.Label1.Text = "De la";
            this.complexDateTime1.Label2.AutoSize = true;
            this.complexDateTime1.Label2.Location = new System.Drawing.Point(27, 16);
            this.complexDateTime1.Label2.Name = "label2";
            this.complexDateTime1.Label2.Size = new System.Drawing.Size(43, 13);
            this.complexDateTime1.Label2.TabIndex = 11;
            this.complexDateTime1.Label2.Text = "Pana la";
            this.complexDateTime1.Label3.AutoSize = true;
            this.complexDateTime1.Label3.Location = new System.Drawing.Point(179, 15);
            this.complexDateTime1.Label3.Name = "label3";
            this.complexDateTime1.Label3.Size = new System.Drawing.Size(31, 13);
            this.complexDateTime1.Label3.TabIndex = 13;
            this.complexDateTime1.Label3.Text = "Luna";
            this.complexDateTime1.Label4.AutoSize = true;
            this.complexDateTime1.Label4.Location = new System.Drawing.Point(176, 39);
            this.complexDateTime1.Label4.Name = "label4";
            this.complexDateTime1.Label4.Size = new System.Drawing.Size(20, 13);
            this.complexDateTime1.Label4.TabIndex = 15;
            this.complexDateTime1.Label4.Text = "An";
            this.complexDateTime1.Location = new System.Drawing.Point(0, 0);
            this.complexDateTime1.Name = "complexDateTime1";
            this.complexDateTime1.Size = new System.Drawing.Size(265, 66);
            this.complexDateTime1.TabIndex = 0;
            // 
            // vistaButton_PrintRaportOspatari
            // 
            this.vistaButton_PrintRaportOspatari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_PrintRaportOspatari.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_PrintRaportOspatari.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_PrintRaportOspatari.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_PrintRaportOspatari.CornerRadius = 8;
            this.vistaButton_PrintRaportOspatari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_PrintRaportOspatari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_PrintRaportOspatari.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_PrintRaportOspatari.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_PrintRaportOspatari.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_PrintRaportOspatari.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_PrintRaportOspatari.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_PrintRaportOspatari.Location = new System.Drawing.Point(69, 116);
            this.vistaButton_PrintRaportOspatari.Name = "vistaButton_PrintRaportOspatari";
            this.vistaButton_PrintRaportOspatari.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_PrintRaportOspatari.Shortcut.Text = null;
            this.vistaButton_PrintRaportOspatari.Size = new System.Drawing.Size(92, 38);
            this.vistaButton_PrintRaportOspatari.TabIndex = 10;
            this.vistaButton_PrintRaportOspatari.Text = "Accept";
            this.vistaButton_PrintRaportOspatari.TextGlow.OutLineColor = System.Drawing.Color.DarkCyan;
            this.vistaButton_PrintRaportOspatari.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_PrintRaportOspatari.Click += new System.EventHandler(this.vistaButton_PrintRaportOspatari_Click);
            // 
            // vistaButton_Renunta
            // 
            this.vistaButton_Renunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunta.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Renunta.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_Renunta.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_Renunta.CornerRadius = 8;
            this.vistaButton_Renunta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunta.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Renunta.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_Renunta.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Renunta.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Renunta.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_Renunta.Location = new System.Drawing.Point(167, 116);
            this.vistaButton_Renunta.Name = "vistaButton_Renunta";
            this.vistaButton_Renunta.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Renunta.Shortcut.Text = null;
            this.vistaButton_Renunta.Size = new System.Drawing.Size(92, 38);
            this.vistaButton_Renunta.TabIndex = 11;
            this.vistaButton_Renunta.Text = "Renunt";
            this.vistaButton_Renunta.TextGlow.OutLineColor = System.Drawing.Color.Maroon;
            this.vistaButton_Renunta.TextGlow.OutLinePenWidth = 3F;
            // 
            // multiColumnComboboxEx_Ospatar
            // 
            this.multiColumnComboboxEx_Ospatar.AutoSizePopupWidth = true;
            this.multiColumnComboboxEx_Ospatar.ComboBoxHeight = 17;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor1;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.DataSource = this.oSPATARIBindingSource;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.DrawColor = selectionColor2;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Name = "extendedDataGridView1";
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowHeadersVisible = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowTemplate.Height = 30;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.SelectionColor = selectionColor3;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("NUME");
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Size = new System.Drawing.Size(248, 158);
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Ospatar.DataSource = this.oSPATARIBindingSource;
            this.multiColumnComboboxEx_Ospatar.DisplayMember = "NUME";
            this.multiColumnComboboxEx_Ospatar.DropDownHeight = 1;
            this.multiColumnComboboxEx_Ospatar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_Ospatar.DropDownWidth = 250;
            this.multiColumnComboboxEx_Ospatar.FormattingEnabled = true;
            this.multiColumnComboboxEx_Ospatar.IntegralHeight = false;
            this.multiColumnComboboxEx_Ospatar.Location = new System.Drawing.Point(9, 68);
            this.multiColumnComboboxEx_Ospatar.Name = "multiColumnComboboxEx_Ospatar";
            this.multiColumnComboboxEx_Ospatar.PopupMaximumSize = new System.Drawing.Size(250, 540);
            this.multiColumnComboboxEx_Ospatar.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Ospatar.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Ospatar.Settings = this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Ospatar.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Ospatar.Size = new System.Drawing.Size(250, 23);
            this.multiColumnComboboxEx_Ospatar.TabIndex = 12;
            this.multiColumnComboboxEx_Ospatar.ValueMember = "COD";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "NUME";
            this.dataGridViewTextBoxColumn3.HeaderText = "Nume";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // oSPATARIBindingSource
            // 
            this.oSPATARIBindingSource.DataMember = "OSPATARI";
            this.oSPATARIBindingSource.DataSource = this.dS_Data;
            // 
            // dS_Data
            // 
            this.dS_Data.DataSetName = "DS_Data";
            this.dS_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_RaportIncasariOspatari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.CancelButton = this.vistaButton_Renunta;
            this.ClientSize = new System.Drawing.Size(265, 162);
            this.ControlBox = false;
            this.Controls.Add(this.multiColumnComboboxEx_Ospatar);
            this.Controls.Add(this.vistaButton_Renunta);
            this.Controls.Add(this.vistaButton_PrintRaportOspatari);
            this.Controls.Add(this.complexDateTime1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_RaportIncasariOspatari";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tiparire raport incasari ospatari";
            this.Load += new System.EventHandler(this.Form_RaportOspatari_Load);
            this.complexDateTime1.ResumeLayout(false);
            this.complexDateTime1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oSPATARIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibrary2005.UserControls.ComplexDateTime complexDateTime1;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_PrintRaportOspatari;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Renunta;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Ospatar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.BindingSource oSPATARIBindingSource;
        private PubLine.Datasets.DS_Data dS_Data;
    }
}
