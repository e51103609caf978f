namespace BaseLine.Forms
{
    partial class Form_AlegeGestiune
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
            this.cbo_Gestiuni = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gestiuniSetariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_data = new BaseLine.Datasets.DS_Data();
            this.vistaButton1 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton2 = new ControlLibrary2015.Buttons.VistaButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Gestiuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Gestiuni.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestiuniSetariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).BeginInit();
            this.SuspendLayout();
            // 
            // cbo_Gestiuni
            // 
            this.cbo_Gestiuni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbo_Gestiuni.AutoSizePopupWidth = false;
            this.cbo_Gestiuni.ComboBoxHeight = 35;
            this.cbo_Gestiuni.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cbo_Gestiuni.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cbo_Gestiuni.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo_Gestiuni.DataGridViewComboBox.ColumnHeadersHeight = 4;
            this.cbo_Gestiuni.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cbo_Gestiuni.DataGridViewComboBox.ColumnHeadersVisible = false;
            this.cbo_Gestiuni.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.cbo_Gestiuni.DataGridViewComboBox.DataSource = this.gestiuniSetariBindingSource;
            this.cbo_Gestiuni.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Gestiuni.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
            this.cbo_Gestiuni.DataGridViewComboBox.MultiSelect = false;
            this.cbo_Gestiuni.DataGridViewComboBox.Name = "extendedDataGridView1";
            this.cbo_Gestiuni.DataGridViewComboBox.ReadOnly = true;
            this.cbo_Gestiuni.DataGridViewComboBox.RowHeadersVisible = false;
            this.cbo_Gestiuni.DataGridViewComboBox.RowHeadersWidth = 25;
            this.cbo_Gestiuni.DataGridViewComboBox.RowTemplateEx.Height = 40;
            this.cbo_Gestiuni.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.cbo_Gestiuni.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE_GESTIUNE");
            this.cbo_Gestiuni.DataGridViewComboBox.Size = new System.Drawing.Size(355, 230);
            this.cbo_Gestiuni.DataGridViewComboBox.TabIndex = 0;
            this.cbo_Gestiuni.DataSource = this.gestiuniSetariBindingSource;
            this.cbo_Gestiuni.DisplayMember = "DENUMIRE_GESTIUNE";
            this.cbo_Gestiuni.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Gestiuni.DropDownWidth = 357;
            this.cbo_Gestiuni.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbo_Gestiuni.Location = new System.Drawing.Point(12, 110);
            this.cbo_Gestiuni.Name = "cbo_Gestiuni";
            this.cbo_Gestiuni.Size = new System.Drawing.Size(357, 41);
            this.cbo_Gestiuni.TabIndex = 0;
            this.cbo_Gestiuni.ValueMember = "COD_GESTIUNE";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dataGridViewTextBoxColumn2.HeaderText = "DENUMIRE_GESTIUNE";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // gestiuniSetariBindingSource
            // 
            this.gestiuniSetariBindingSource.DataMember = "GESTIUNI_SETARI";
            this.gestiuniSetariBindingSource.DataSource = this.ds_data;
            // 
            // ds_data
            // 
            this.ds_data.DataSetName = "ds_data";
            this.ds_data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vistaButton1
            // 
            this.vistaButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.vistaButton1.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton1.Location = new System.Drawing.Point(87, 162);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton1.Size = new System.Drawing.Size(160, 60);
            this.vistaButton1.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton1.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_check.svg";
            this.vistaButton1.TabIndex = 2;
            this.vistaButton1.Text = "Alege gestiune";
            this.vistaButton1.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton1.TextCustom.Text = null;
            this.vistaButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton1_Click);
            // 
            // vistaButton2
            // 
            this.vistaButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton2.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton2.Location = new System.Drawing.Point(249, 162);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton2.Size = new System.Drawing.Size(120, 60);
            this.vistaButton2.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton2.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_rotate_left.svg";
            this.vistaButton2.TabIndex = 2;
            this.vistaButton2.Text = "";
            this.vistaButton2.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton2.TextCustom.Text = null;
            this.vistaButton2.Click += new System.EventHandler(this.vistaButton2_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Enabled = false;
            this.richTextBox1.Font = new System.Drawing.Font("Arial", 10F);
            this.richTextBox1.Location = new System.Drawing.Point(12, 42);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(357, 63);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            // 
            // Form_AlegeGestiune
            // 
            this.AcceptButton = this.vistaButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.vistaButton2;
            this.ClientSize = new System.Drawing.Size(381, 230);
            this.Controls.Add(this.vistaButton2);
            this.Controls.Add(this.vistaButton1);
            this.Controls.Add(this.cbo_Gestiuni);
            this.Controls.Add(this.richTextBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AlegeGestiune";
            this.ShowCloseButton = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.Text = "Alege gestiune";
            this.Load += new System.EventHandler(this.Form_AlegeGestiunea_Load);
            this.Controls.SetChildIndex(this.richTextBox1, 0);
            this.Controls.SetChildIndex(this.cbo_Gestiuni, 0);
            this.Controls.SetChildIndex(this.vistaButton1, 0);
            this.Controls.SetChildIndex(this.vistaButton2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Gestiuni.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Gestiuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestiuniSetariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).EndInit();
            this.ResumeLayout(false);

        }

        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_Gestiuni;
        private ControlLibrary2015.Buttons.VistaButton vistaButton1;
        private BaseLine.Datasets.DS_Data ds_data;
        private System.Windows.Forms.BindingSource gestiuniSetariBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ControlLibrary2015.Buttons.VistaButton vistaButton2;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
