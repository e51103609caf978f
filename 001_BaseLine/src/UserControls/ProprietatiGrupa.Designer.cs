namespace BaseLine.UserControls
{
    partial class ProprietatiGrupa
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
            this.panel_Titlu = new System.Windows.Forms.Panel();
            this.vistaButton_Inchide = new ControlLibrary2015.Buttons.VistaButton();
            this.lbl_Titlu = new System.Windows.Forms.Label();
            this.panel_Font = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cbo_FontStyle = new ControlLibrary2015.PopupControl.ComboBox();
            this.txt_MarimeFont = new ControlLibrary2015.TextBoxes.TextBoxExtended();
            this.comboBox_Font = new ControlLibrary2015.PopupControl.ComboBox();
            this.label_FontStyle = new System.Windows.Forms.Label();
            this.label_DimensiuneFont = new System.Windows.Forms.Label();
            this.label_Font = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_Inaltime = new System.Windows.Forms.Label();
            this.panel_Dimensiune = new System.Windows.Forms.Panel();
            this.txt_Latime = new ControlLibrary2015.TextBoxes.TextBoxExtended();
            this.txt_Inaltime = new ControlLibrary2015.TextBoxes.TextBoxExtended();
            this.panel_CuloareButon = new System.Windows.Forms.Panel();
            this.colorPickerComboBox_ButtonColor = new ControlLibrary2015.ComboBoxes.ComboBoxColorPicker();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_CuloareText = new System.Windows.Forms.Panel();
            this.colorPickerComboBox_ForeColor = new ControlLibrary2015.ComboBoxes.ComboBoxColorPicker();
            this.panel_PreviewGrupa = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_PreviewGrupa = new BaseLine.UserControls.VistaRadioButtonGrupa();
            this.vistaButton5 = new ControlLibrary2015.Buttons.VistaButton();
            this.extendedDataGridView1 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.panel_PreviewArticol = new System.Windows.Forms.Panel();
            this.btn_PreviewArticol = new BaseLine.UserControls.VistaButtonArticol();
            this.label5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_Imagini = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_IncarcaImagine = new ControlLibrary2015.Buttons.VistaButton();
            this.btn_NoImage = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton1 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton2 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton3 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton4 = new ControlLibrary2015.Buttons.VistaButton();
            this.richTextBoxEx_CautaImagine = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.panel_Imagini = new System.Windows.Forms.Panel();
            this.panel_ReseteazaSetari = new System.Windows.Forms.Panel();
            this.panel_Titlu.SuspendLayout();
            this.panel_Font.SuspendLayout();
            this.panel_Dimensiune.SuspendLayout();
            this.panel_CuloareButon.SuspendLayout();
            this.panel_CuloareText.SuspendLayout();
            this.panel_PreviewGrupa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).BeginInit();
            this.panel_PreviewArticol.SuspendLayout();
            this.flowLayoutPanel_Imagini.SuspendLayout();
            this.panel_Imagini.SuspendLayout();
            this.panel_ReseteazaSetari.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Titlu
            // 
            this.panel_Titlu.Controls.Add(this.vistaButton_Inchide);
            this.panel_Titlu.Controls.Add(this.lbl_Titlu);
            this.panel_Titlu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Titlu.Location = new System.Drawing.Point(0, 0);
            this.panel_Titlu.Name = "panel_Titlu";
            this.panel_Titlu.Size = new System.Drawing.Size(361, 42);
            this.panel_Titlu.TabIndex = 0;
            // 
            // vistaButton_Inchide
            // 
            this.vistaButton_Inchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Inchide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Inchide.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Inchide.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Inchide.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton_Inchide.Location = new System.Drawing.Point(319, 2);
            this.vistaButton_Inchide.LookAndFeel.DrawButtonColor = false;
            this.vistaButton_Inchide.LookAndFeel.PreventFocus = true;
            this.vistaButton_Inchide.Name = "vistaButton_Inchide";
            this.vistaButton_Inchide.Size = new System.Drawing.Size(40, 40);
            this.vistaButton_Inchide.SVGImage.FillColor = System.Drawing.Color.Crimson;
            this.vistaButton_Inchide.SVGImage.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton_Inchide.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton_Inchide.TabIndex = 8;
            this.vistaButton_Inchide.TabStop = false;
            this.vistaButton_Inchide.Text = "";
            this.vistaButton_Inchide.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Inchide.TextCustom.Text = null;
            this.vistaButton_Inchide.Click += new System.EventHandler(this.vistaButton_Inchide_Click);
            // 
            // lbl_Titlu
            // 
            this.lbl_Titlu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Titlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Titlu.Location = new System.Drawing.Point(0, 1);
            this.lbl_Titlu.Name = "lbl_Titlu";
            this.lbl_Titlu.Size = new System.Drawing.Size(315, 40);
            this.lbl_Titlu.TabIndex = 0;
            this.lbl_Titlu.Text = "Proprietati grupa";
            this.lbl_Titlu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Font
            // 
            this.panel_Font.Controls.Add(this.label9);
            this.panel_Font.Controls.Add(this.cbo_FontStyle);
            this.panel_Font.Controls.Add(this.txt_MarimeFont);
            this.panel_Font.Controls.Add(this.comboBox_Font);
            this.panel_Font.Controls.Add(this.label_FontStyle);
            this.panel_Font.Controls.Add(this.label_DimensiuneFont);
            this.panel_Font.Controls.Add(this.label_Font);
            this.panel_Font.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Font.Location = new System.Drawing.Point(0, 205);
            this.panel_Font.Name = "panel_Font";
            this.panel_Font.Size = new System.Drawing.Size(361, 84);
            this.panel_Font.TabIndex = 2;
            this.panel_Font.Visible = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BackColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(6, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(341, 1);
            this.label9.TabIndex = 78;
            this.label9.Text = "label9";
            // 
            // cbo_FontStyle
            // 
            this.cbo_FontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_FontStyle.FormattingEnabled = true;
            this.cbo_FontStyle.Items.AddRange(new object[] {
            "Regular",
            "Italic",
            "Bold",
            "Bold, Italic"});
            this.cbo_FontStyle.Location = new System.Drawing.Point(97, 58);
            this.cbo_FontStyle.Margin = new System.Windows.Forms.Padding(2);
            this.cbo_FontStyle.Name = "cbo_FontStyle";
            this.cbo_FontStyle.Size = new System.Drawing.Size(141, 21);
            this.cbo_FontStyle.TabIndex = 24;
            this.cbo_FontStyle.DropDown += new System.EventHandler(this.multiColumnComboboxEx_Locatie_DropDown);
            this.cbo_FontStyle.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectionChangeCommitted);
            // 
            // txt_MarimeFont
            // 
            this.txt_MarimeFont.Location = new System.Drawing.Point(97, 34);
            this.txt_MarimeFont.Margin = new System.Windows.Forms.Padding(2);
            this.txt_MarimeFont.MinimumValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_MarimeFont.Name = "txt_MarimeFont";
            this.txt_MarimeFont.Size = new System.Drawing.Size(141, 20);
            this.txt_MarimeFont.TabIndex = 21;
            this.txt_MarimeFont.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_MarimeFont.UseEnterAsTab = false;
            this.txt_MarimeFont.UseNumericMask = true;
            this.txt_MarimeFont.TextChanged += new System.EventHandler(this.textBoxEx_DimensiuneFont_TextChanged);
            // 
            // comboBox_Font
            // 
            this.comboBox_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Font.DropDownWidth = 200;
            this.comboBox_Font.FormattingEnabled = true;
            this.comboBox_Font.Location = new System.Drawing.Point(97, 9);
            this.comboBox_Font.Name = "comboBox_Font";
            this.comboBox_Font.Size = new System.Drawing.Size(141, 21);
            this.comboBox_Font.TabIndex = 19;
            this.comboBox_Font.DropDown += new System.EventHandler(this.multiColumnComboboxEx_Locatie_DropDown);
            this.comboBox_Font.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectionChangeCommitted);
            // 
            // label_FontStyle
            // 
            this.label_FontStyle.Location = new System.Drawing.Point(6, 58);
            this.label_FontStyle.Margin = new System.Windows.Forms.Padding(2);
            this.label_FontStyle.Name = "label_FontStyle";
            this.label_FontStyle.Size = new System.Drawing.Size(89, 20);
            this.label_FontStyle.TabIndex = 25;
            this.label_FontStyle.Text = "Stil font";
            this.label_FontStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_DimensiuneFont
            // 
            this.label_DimensiuneFont.Location = new System.Drawing.Point(6, 34);
            this.label_DimensiuneFont.Margin = new System.Windows.Forms.Padding(2);
            this.label_DimensiuneFont.Name = "label_DimensiuneFont";
            this.label_DimensiuneFont.Size = new System.Drawing.Size(89, 20);
            this.label_DimensiuneFont.TabIndex = 23;
            this.label_DimensiuneFont.Text = "Marime font";
            this.label_DimensiuneFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Font
            // 
            this.label_Font.Location = new System.Drawing.Point(6, 9);
            this.label_Font.Margin = new System.Windows.Forms.Padding(2);
            this.label_Font.Name = "label_Font";
            this.label_Font.Size = new System.Drawing.Size(89, 20);
            this.label_Font.TabIndex = 20;
            this.label_Font.Text = "Font";
            this.label_Font.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 7);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 21);
            this.label7.TabIndex = 29;
            this.label7.Text = "Culoare text";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Inaltime
            // 
            this.label_Inaltime.Location = new System.Drawing.Point(6, 6);
            this.label_Inaltime.Margin = new System.Windows.Forms.Padding(2);
            this.label_Inaltime.Name = "label_Inaltime";
            this.label_Inaltime.Size = new System.Drawing.Size(89, 20);
            this.label_Inaltime.TabIndex = 7;
            this.label_Inaltime.Text = "Inaltime, latime";
            this.label_Inaltime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Dimensiune
            // 
            this.panel_Dimensiune.Controls.Add(this.txt_Latime);
            this.panel_Dimensiune.Controls.Add(this.txt_Inaltime);
            this.panel_Dimensiune.Controls.Add(this.label_Inaltime);
            this.panel_Dimensiune.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Dimensiune.Location = new System.Drawing.Point(0, 289);
            this.panel_Dimensiune.Name = "panel_Dimensiune";
            this.panel_Dimensiune.Size = new System.Drawing.Size(361, 35);
            this.panel_Dimensiune.TabIndex = 8;
            this.panel_Dimensiune.Visible = false;
            // 
            // txt_Latime
            // 
            this.txt_Latime.Decimals = 0;
            this.txt_Latime.Location = new System.Drawing.Point(160, 7);
            this.txt_Latime.Margin = new System.Windows.Forms.Padding(3);
            this.txt_Latime.Name = "txt_Latime";
            this.txt_Latime.Size = new System.Drawing.Size(61, 20);
            this.txt_Latime.TabIndex = 13;
            this.txt_Latime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Latime.UseEnterAsTab = false;
            this.txt_Latime.UseNumericMask = true;
            this.txt_Latime.TextChanged += new System.EventHandler(this.textBoxEx_DimensiuneFont_TextChanged);
            // 
            // txt_Inaltime
            // 
            this.txt_Inaltime.Decimals = 0;
            this.txt_Inaltime.Location = new System.Drawing.Point(97, 7);
            this.txt_Inaltime.Margin = new System.Windows.Forms.Padding(3);
            this.txt_Inaltime.Name = "txt_Inaltime";
            this.txt_Inaltime.Size = new System.Drawing.Size(61, 20);
            this.txt_Inaltime.TabIndex = 6;
            this.txt_Inaltime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Inaltime.UseEnterAsTab = false;
            this.txt_Inaltime.UseNumericMask = true;
            this.txt_Inaltime.TextChanged += new System.EventHandler(this.textBoxEx_DimensiuneFont_TextChanged);
            // 
            // panel_CuloareButon
            // 
            this.panel_CuloareButon.Controls.Add(this.colorPickerComboBox_ButtonColor);
            this.panel_CuloareButon.Controls.Add(this.label2);
            this.panel_CuloareButon.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_CuloareButon.Location = new System.Drawing.Point(0, 324);
            this.panel_CuloareButon.Name = "panel_CuloareButon";
            this.panel_CuloareButon.Size = new System.Drawing.Size(361, 35);
            this.panel_CuloareButon.TabIndex = 22;
            this.panel_CuloareButon.Visible = false;
            // 
            // colorPickerComboBox_ButtonColor
            // 
            this.colorPickerComboBox_ButtonColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.colorPickerComboBox_ButtonColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.colorPickerComboBox_ButtonColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerComboBox_ButtonColor.DropDownHeight = 200;
            this.colorPickerComboBox_ButtonColor.DropDownLocation = new System.Drawing.Point(0, 0);
            this.colorPickerComboBox_ButtonColor.FormattingEnabled = true;
            this.colorPickerComboBox_ButtonColor.IntegralHeight = false;
            this.colorPickerComboBox_ButtonColor.Location = new System.Drawing.Point(97, 7);
            this.colorPickerComboBox_ButtonColor.Name = "colorPickerComboBox_ButtonColor";
            this.colorPickerComboBox_ButtonColor.PositionDropDown = false;
            this.colorPickerComboBox_ButtonColor.Size = new System.Drawing.Size(141, 21);
            this.colorPickerComboBox_ButtonColor.TabIndex = 16;
            this.colorPickerComboBox_ButtonColor.DropDown += new System.EventHandler(this.multiColumnComboboxEx_Locatie_DropDown);
            this.colorPickerComboBox_ButtonColor.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 7);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.TabIndex = 15;
            this.label2.Text = "Culoare buton";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_CuloareText
            // 
            this.panel_CuloareText.Controls.Add(this.label7);
            this.panel_CuloareText.Controls.Add(this.colorPickerComboBox_ForeColor);
            this.panel_CuloareText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_CuloareText.Location = new System.Drawing.Point(0, 359);
            this.panel_CuloareText.Name = "panel_CuloareText";
            this.panel_CuloareText.Size = new System.Drawing.Size(361, 35);
            this.panel_CuloareText.TabIndex = 24;
            this.panel_CuloareText.Visible = false;
            // 
            // colorPickerComboBox_ForeColor
            // 
            this.colorPickerComboBox_ForeColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.colorPickerComboBox_ForeColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.colorPickerComboBox_ForeColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorPickerComboBox_ForeColor.DropDownHeight = 200;
            this.colorPickerComboBox_ForeColor.DropDownLocation = new System.Drawing.Point(0, 0);
            this.colorPickerComboBox_ForeColor.FormattingEnabled = true;
            this.colorPickerComboBox_ForeColor.IntegralHeight = false;
            this.colorPickerComboBox_ForeColor.Location = new System.Drawing.Point(97, 7);
            this.colorPickerComboBox_ForeColor.Name = "colorPickerComboBox_ForeColor";
            this.colorPickerComboBox_ForeColor.PositionDropDown = false;
            this.colorPickerComboBox_ForeColor.Size = new System.Drawing.Size(141, 21);
            this.colorPickerComboBox_ForeColor.TabIndex = 28;
            this.colorPickerComboBox_ForeColor.DropDown += new System.EventHandler(this.multiColumnComboboxEx_Locatie_DropDown);
            this.colorPickerComboBox_ForeColor.SelectionChangeCommitted += new System.EventHandler(this.cbo_SelectionChangeCommitted);
            // 
            // panel_PreviewGrupa
            // 
            this.panel_PreviewGrupa.Controls.Add(this.label11);
            this.panel_PreviewGrupa.Controls.Add(this.btn_PreviewGrupa);
            this.panel_PreviewGrupa.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PreviewGrupa.Location = new System.Drawing.Point(0, 42);
            this.panel_PreviewGrupa.Name = "panel_PreviewGrupa";
            this.panel_PreviewGrupa.Size = new System.Drawing.Size(361, 81);
            this.panel_PreviewGrupa.TabIndex = 27;
            this.panel_PreviewGrupa.Visible = false;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.BackColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(6, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(341, 1);
            this.label11.TabIndex = 78;
            this.label11.Text = "label11";
            // 
            // btn_PreviewGrupa
            // 
            this.btn_PreviewGrupa.Appearance = System.Windows.Forms.Appearance.Normal;
            this.btn_PreviewGrupa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_PreviewGrupa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_PreviewGrupa.DrGrupa = null;
            this.btn_PreviewGrupa.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_PreviewGrupa.Location = new System.Drawing.Point(93, 12);
            this.btn_PreviewGrupa.Margin = new System.Windows.Forms.Padding(5);
            this.btn_PreviewGrupa.Name = "btn_PreviewGrupa";
            this.btn_PreviewGrupa.Size = new System.Drawing.Size(142, 60);
            this.btn_PreviewGrupa.TabIndex = 0;
            this.btn_PreviewGrupa.Text = "Preview";
            this.btn_PreviewGrupa.TextGlow.OutLineColor = System.Drawing.Color.Black;
            // 
            // vistaButton5
            // 
            this.vistaButton5.Font = new System.Drawing.Font("Arial", 8F);
            this.vistaButton5.Location = new System.Drawing.Point(9, 8);
            this.vistaButton5.Name = "vistaButton5";
            this.vistaButton5.Size = new System.Drawing.Size(190, 35);
            this.vistaButton5.TabIndex = 79;
            this.vistaButton5.Text = "Reseteaza setari";
            this.vistaButton5.Click += new System.EventHandler(this.linkLabel_ReseteazaSetariGrupa_Click);
            // 
            // extendedDataGridView1
            // 
            this.extendedDataGridView1.AllwaysPositionOnLastRow = false;
            this.extendedDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.extendedDataGridView1.ColumnHeadersHeight = 4;
            this.extendedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView1.ColumnHeadersVisible = false;
            this.extendedDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView1.LookAndFeel.DrawColor = System.Drawing.Color.White;
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.ReadOnly = true;
            this.extendedDataGridView1.RowHeadersVisible = false;
            this.extendedDataGridView1.RowTemplateEx.Height = 20;
            this.extendedDataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.extendedDataGridView1.Size = new System.Drawing.Size(148, 158);
            this.extendedDataGridView1.TabIndex = 0;
            this.extendedDataGridView1.UseScrollBarHelperColumn = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "nume";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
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
            // panel_PreviewArticol
            // 
            this.panel_PreviewArticol.Controls.Add(this.btn_PreviewArticol);
            this.panel_PreviewArticol.Controls.Add(this.label5);
            this.panel_PreviewArticol.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PreviewArticol.Location = new System.Drawing.Point(0, 123);
            this.panel_PreviewArticol.Name = "panel_PreviewArticol";
            this.panel_PreviewArticol.Size = new System.Drawing.Size(361, 82);
            this.panel_PreviewArticol.TabIndex = 28;
            this.panel_PreviewArticol.Visible = false;
            // 
            // btn_PreviewArticol
            // 
            this.btn_PreviewArticol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_PreviewArticol.Client = null;
            this.btn_PreviewArticol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_PreviewArticol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_PreviewArticol.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_PreviewArticol.Location = new System.Drawing.Point(93, 11);
            this.btn_PreviewArticol.Margin = new System.Windows.Forms.Padding(5);
            this.btn_PreviewArticol.Name = "btn_PreviewArticol";
            this.btn_PreviewArticol.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btn_PreviewArticol.Size = new System.Drawing.Size(142, 60);
            this.btn_PreviewArticol.TabIndex = 79;
            this.btn_PreviewArticol.Text = "Preview";
            this.btn_PreviewArticol.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_PreviewArticol.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_PreviewArticol.TextCustom.ForeColor = System.Drawing.Color.LightYellow;
            this.btn_PreviewArticol.TextCustom.Text = null;
            this.btn_PreviewArticol.TextGlow.OutLineColor = System.Drawing.Color.Black;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(341, 1);
            this.label5.TabIndex = 78;
            this.label5.Text = "label5";
            // 
            // flowLayoutPanel_Imagini
            // 
            this.flowLayoutPanel_Imagini.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_Imagini.AutoScroll = true;
            this.flowLayoutPanel_Imagini.Controls.Add(this.btn_IncarcaImagine);
            this.flowLayoutPanel_Imagini.Controls.Add(this.btn_NoImage);
            this.flowLayoutPanel_Imagini.Controls.Add(this.vistaButton1);
            this.flowLayoutPanel_Imagini.Controls.Add(this.vistaButton2);
            this.flowLayoutPanel_Imagini.Controls.Add(this.vistaButton3);
            this.flowLayoutPanel_Imagini.Controls.Add(this.vistaButton4);
            this.flowLayoutPanel_Imagini.Location = new System.Drawing.Point(7, 37);
            this.flowLayoutPanel_Imagini.Name = "flowLayoutPanel_Imagini";
            this.flowLayoutPanel_Imagini.Size = new System.Drawing.Size(346, 262);
            this.flowLayoutPanel_Imagini.TabIndex = 29;
            // 
            // btn_IncarcaImagine
            // 
            this.btn_IncarcaImagine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_IncarcaImagine.Location = new System.Drawing.Point(1, 1);
            this.btn_IncarcaImagine.LookAndFeel.ButtonColor = System.Drawing.Color.Gainsboro;
            this.btn_IncarcaImagine.Name = "btn_IncarcaImagine";
            this.btn_IncarcaImagine.Size = new System.Drawing.Size(160, 51);
            this.btn_IncarcaImagine.TabIndex = 32;
            this.btn_IncarcaImagine.Text = "Incarca imagine";
            this.btn_IncarcaImagine.Click += new System.EventHandler(this.btn_IncarcaImagine_Click);
            // 
            // btn_NoImage
            // 
            this.btn_NoImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_NoImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_NoImage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_NoImage.ImageSize = new System.Drawing.Size(50, 35);
            this.btn_NoImage.Location = new System.Drawing.Point(163, 1);
            this.btn_NoImage.LookAndFeel.ButtonColor = System.Drawing.Color.Gainsboro;
            this.btn_NoImage.Name = "btn_NoImage";
            this.btn_NoImage.Size = new System.Drawing.Size(160, 51);
            this.btn_NoImage.TabIndex = 33;
            this.btn_NoImage.Text = "Sterge imagine";
            this.btn_NoImage.TextCustom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_NoImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_NoImage.Click += new System.EventHandler(this.btn_NoImage_Click);
            // 
            // vistaButton1
            // 
            this.vistaButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.vistaButton1.Location = new System.Drawing.Point(1, 54);
            this.vistaButton1.LookAndFeel.DrawButtonColor = false;
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Size = new System.Drawing.Size(160, 80);
            this.vistaButton1.TabIndex = 34;
            this.vistaButton1.Text = "";
            // 
            // vistaButton2
            // 
            this.vistaButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.vistaButton2.Location = new System.Drawing.Point(163, 54);
            this.vistaButton2.LookAndFeel.DrawButtonColor = false;
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Size = new System.Drawing.Size(160, 80);
            this.vistaButton2.TabIndex = 35;
            this.vistaButton2.Text = "";
            // 
            // vistaButton3
            // 
            this.vistaButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.vistaButton3.Location = new System.Drawing.Point(1, 136);
            this.vistaButton3.LookAndFeel.DrawButtonColor = false;
            this.vistaButton3.Name = "vistaButton3";
            this.vistaButton3.Size = new System.Drawing.Size(160, 80);
            this.vistaButton3.TabIndex = 36;
            this.vistaButton3.Text = "";
            // 
            // vistaButton4
            // 
            this.vistaButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.vistaButton4.Location = new System.Drawing.Point(163, 136);
            this.vistaButton4.LookAndFeel.DrawButtonColor = false;
            this.vistaButton4.Name = "vistaButton4";
            this.vistaButton4.Size = new System.Drawing.Size(160, 80);
            this.vistaButton4.TabIndex = 37;
            this.vistaButton4.Text = "";
            // 
            // richTextBoxEx_CautaImagine
            // 
            this.richTextBoxEx_CautaImagine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxEx_CautaImagine.Location = new System.Drawing.Point(7, 6);
            this.richTextBoxEx_CautaImagine.Multiline = false;
            this.richTextBoxEx_CautaImagine.Name = "richTextBoxEx_CautaImagine";
            this.richTextBoxEx_CautaImagine.PlaceHolder = "Cauta imagine in baza de date";
            this.richTextBoxEx_CautaImagine.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBoxEx_CautaImagine.Size = new System.Drawing.Size(350, 25);
            this.richTextBoxEx_CautaImagine.TabIndex = 0;
            this.richTextBoxEx_CautaImagine.Text = "";
            this.richTextBoxEx_CautaImagine.UseEnterAsTab = false;
            this.richTextBoxEx_CautaImagine.TextChanged += new System.EventHandler(this.richTextBoxEx1_TextChanged);
            // 
            // panel_Imagini
            // 
            this.panel_Imagini.Controls.Add(this.richTextBoxEx_CautaImagine);
            this.panel_Imagini.Controls.Add(this.flowLayoutPanel_Imagini);
            this.panel_Imagini.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Imagini.Location = new System.Drawing.Point(0, 394);
            this.panel_Imagini.Name = "panel_Imagini";
            this.panel_Imagini.Size = new System.Drawing.Size(361, 302);
            this.panel_Imagini.TabIndex = 0;
            // 
            // panel_ReseteazaSetari
            // 
            this.panel_ReseteazaSetari.Controls.Add(this.vistaButton5);
            this.panel_ReseteazaSetari.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_ReseteazaSetari.Location = new System.Drawing.Point(0, 696);
            this.panel_ReseteazaSetari.Name = "panel_ReseteazaSetari";
            this.panel_ReseteazaSetari.Size = new System.Drawing.Size(361, 50);
            this.panel_ReseteazaSetari.TabIndex = 29;
            // 
            // ProprietatiGrupa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Imagini);
            this.Controls.Add(this.panel_ReseteazaSetari);
            this.Controls.Add(this.panel_CuloareText);
            this.Controls.Add(this.panel_CuloareButon);
            this.Controls.Add(this.panel_Dimensiune);
            this.Controls.Add(this.panel_Font);
            this.Controls.Add(this.panel_PreviewArticol);
            this.Controls.Add(this.panel_PreviewGrupa);
            this.Controls.Add(this.panel_Titlu);
            this.Name = "ProprietatiGrupa";
            this.Size = new System.Drawing.Size(361, 746);
            this.panel_Titlu.ResumeLayout(false);
            this.panel_Font.ResumeLayout(false);
            this.panel_Font.PerformLayout();
            this.panel_Dimensiune.ResumeLayout(false);
            this.panel_Dimensiune.PerformLayout();
            this.panel_CuloareButon.ResumeLayout(false);
            this.panel_CuloareText.ResumeLayout(false);
            this.panel_PreviewGrupa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).EndInit();
            this.panel_PreviewArticol.ResumeLayout(false);
            this.flowLayoutPanel_Imagini.ResumeLayout(false);
            this.panel_Imagini.ResumeLayout(false);
            this.panel_ReseteazaSetari.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_Titlu;
        private System.Windows.Forms.Panel panel_Font;
        internal System.Windows.Forms.Label label_Font;
        private ControlLibrary2015.PopupControl.ComboBox comboBox_Font;
        internal System.Windows.Forms.Label label_DimensiuneFont;
        private ControlLibrary2015.TextBoxes.TextBoxExtended txt_MarimeFont;
        internal System.Windows.Forms.Label label_FontStyle;
        private ControlLibrary2015.PopupControl.ComboBox cbo_FontStyle;
        internal System.Windows.Forms.Label label_Inaltime;
        public ControlLibrary2015.TextBoxes.TextBoxExtended txt_Inaltime;
        private System.Windows.Forms.Panel panel_Dimensiune;
        public ControlLibrary2015.TextBoxes.TextBoxExtended txt_Latime;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Inchide;
        private System.Windows.Forms.Label lbl_Titlu;
        internal System.Windows.Forms.Label label2;
        private ControlLibrary2015.ComboBoxes.ComboBoxColorPicker colorPickerComboBox_ButtonColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView1;
        internal System.Windows.Forms.Label label7;
        private ControlLibrary2015.ComboBoxes.ComboBoxColorPicker colorPickerComboBox_ForeColor;
        private System.Windows.Forms.Panel panel_PreviewGrupa;
        private VistaRadioButtonGrupa btn_PreviewGrupa;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel_PreviewArticol;
        private System.Windows.Forms.Label label5;
        private VistaButtonArticol btn_PreviewArticol;
        public System.Windows.Forms.Panel panel_CuloareButon;
        public System.Windows.Forms.Panel panel_CuloareText;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Imagini;
        private ControlLibrary2015.Buttons.VistaButton btn_IncarcaImagine;
        private ControlLibrary2015.Buttons.VistaButton btn_NoImage;
        private ControlLibrary2015.Buttons.VistaButton vistaButton1;
        private ControlLibrary2015.Buttons.VistaButton vistaButton2;
        private ControlLibrary2015.Buttons.VistaButton vistaButton3;
        private ControlLibrary2015.Buttons.VistaButton vistaButton4;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx richTextBoxEx_CautaImagine;
        private System.Windows.Forms.Panel panel_Imagini;
        private ControlLibrary2015.Buttons.VistaButton vistaButton5;
        public System.Windows.Forms.Panel panel_ReseteazaSetari;
    }
}
