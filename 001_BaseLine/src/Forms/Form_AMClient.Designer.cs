namespace BaseLine.Forms
{
    partial class Form_AMClient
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AMClient));
            this.label20 = new System.Windows.Forms.Label();
            this.txt_CardFidelitate = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.bs_Clienti = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Data = new BaseLine.Datasets.DS_Data();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_Masina = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.txt_NumarCI = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_Politie = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_SerieCI = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Delegat = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.txtEx_Discount = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Adresa = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Banca = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.label_Judet = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_Telefon = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_RegComert = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.txt_CodFiscal = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.txt_Cont = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.linkLabel_CodFiscal = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.vistaButton_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Salvez = new ControlLibrary2015.Buttons.VistaButton();
            this.cbo_Judet = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.bs_Judete = new System.Windows.Forms.BindingSource(this.components);
            this.ds_FREETAB = new BaseLine.Datasets.DS_FREETAB();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_Tara = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bs_Nationalitati = new System.Windows.Forms.BindingSource(this.components);
            this.txt_Denumire = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.cbo_Grupa = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.bs_CLI_GR = new System.Windows.Forms.BindingSource(this.components);
            this.lbl_Grupa = new System.Windows.Forms.Label();
            this.cbo_Localitate = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.bs_Localitati = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Email = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.extendedDataGridView1 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extendedDataGridView2 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardFidelitate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Clienti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Masina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumarCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Politie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SerieCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Delegat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEx_Discount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Adresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Banca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Telefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RegComert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Judet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Judet.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Judete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_FREETAB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Tara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Tara.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Nationalitati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Denumire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Grupa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Grupa.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_CLI_GR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Localitate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Localitate.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Localitati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label20.Location = new System.Drawing.Point(12, 216);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(119, 14);
            this.label20.TabIndex = 140;
            this.label20.Text = "Cod bare card fidelitate";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CardFidelitate
            // 
            this.txt_CardFidelitate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "CB_CARD", true));
            this.txt_CardFidelitate.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_CardFidelitate.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_CardFidelitate.Location = new System.Drawing.Point(14, 236);
            this.txt_CardFidelitate.MaxLength = 13;
            this.txt_CardFidelitate.Multiline = false;
            this.txt_CardFidelitate.Name = "txt_CardFidelitate";
            this.txt_CardFidelitate.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_CardFidelitate.Size = new System.Drawing.Size(325, 31);
            this.txt_CardFidelitate.TabIndex = 7;
            this.txt_CardFidelitate.Text = "";
            this.txt_CardFidelitate.WordWrap = false;
            this.txt_CardFidelitate.Enter += new System.EventHandler(this.txt_CodFiscal_Enter);
            // 
            // bs_Clienti
            // 
            this.bs_Clienti.DataMember = "CLIENTI";
            this.bs_Clienti.DataSource = this.ds_Data;
            // 
            // ds_Data
            // 
            this.ds_Data.DataSetName = "DS_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label18.Location = new System.Drawing.Point(547, 425);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 14);
            this.label18.TabIndex = 137;
            this.label18.Text = "Masina";
            // 
            // txt_Masina
            // 
            this.txt_Masina.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "MASINA", true));
            this.txt_Masina.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Masina.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Masina.Location = new System.Drawing.Point(550, 443);
            this.txt_Masina.Multiline = false;
            this.txt_Masina.Name = "txt_Masina";
            this.txt_Masina.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Masina.Size = new System.Drawing.Size(77, 31);
            this.txt_Masina.TabIndex = 18;
            this.txt_Masina.Text = "";
            this.txt_Masina.WordWrap = false;
            // 
            // txt_NumarCI
            // 
            this.txt_NumarCI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "BI_NUMAR", true));
            this.txt_NumarCI.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_NumarCI.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_NumarCI.Location = new System.Drawing.Point(282, 443);
            this.txt_NumarCI.Multiline = false;
            this.txt_NumarCI.Name = "txt_NumarCI";
            this.txt_NumarCI.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_NumarCI.Size = new System.Drawing.Size(92, 31);
            this.txt_NumarCI.TabIndex = 16;
            this.txt_NumarCI.Text = "";
            this.txt_NumarCI.WordWrap = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label13.Location = new System.Drawing.Point(377, 423);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 14);
            this.label13.TabIndex = 134;
            this.label13.Text = "Politie";
            // 
            // txt_Politie
            // 
            this.txt_Politie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "BI_POL", true));
            this.txt_Politie.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Politie.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Politie.Location = new System.Drawing.Point(380, 443);
            this.txt_Politie.Multiline = false;
            this.txt_Politie.Name = "txt_Politie";
            this.txt_Politie.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Politie.Size = new System.Drawing.Size(162, 31);
            this.txt_Politie.TabIndex = 17;
            this.txt_Politie.Text = "";
            this.txt_Politie.WordWrap = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label9.Location = new System.Drawing.Point(217, 423);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 14);
            this.label9.TabIndex = 132;
            this.label9.Text = "Buletin (serie-numar)";
            // 
            // txt_SerieCI
            // 
            this.txt_SerieCI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_SerieCI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "BI_SERIE", true));
            this.txt_SerieCI.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_SerieCI.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_SerieCI.Location = new System.Drawing.Point(220, 443);
            this.txt_SerieCI.Multiline = false;
            this.txt_SerieCI.Name = "txt_SerieCI";
            this.txt_SerieCI.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_SerieCI.Size = new System.Drawing.Size(56, 31);
            this.txt_SerieCI.TabIndex = 15;
            this.txt_SerieCI.Text = "";
            this.txt_SerieCI.WordWrap = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label8.Location = new System.Drawing.Point(12, 423);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 14);
            this.label8.TabIndex = 130;
            this.label8.Text = "Delegat";
            // 
            // txt_Delegat
            // 
            this.txt_Delegat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "DELEGAT", true));
            this.txt_Delegat.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Delegat.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Delegat.Location = new System.Drawing.Point(14, 443);
            this.txt_Delegat.Multiline = false;
            this.txt_Delegat.Name = "txt_Delegat";
            this.txt_Delegat.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Delegat.Size = new System.Drawing.Size(200, 31);
            this.txt_Delegat.TabIndex = 14;
            this.txt_Delegat.Text = "";
            this.txt_Delegat.WordWrap = false;
            // 
            // txtEx_Discount
            // 
            this.txtEx_Discount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "DISCOUNT", true));
            this.txtEx_Discount.Font = new System.Drawing.Font("Arial", 12F);
            this.txtEx_Discount.KeyboardSettings.KeyboardFormat = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardFormat.Numeric;
            this.txtEx_Discount.KeyboardSettings.ShowKeyboardButton = true;
            this.txtEx_Discount.Location = new System.Drawing.Point(344, 236);
            this.txtEx_Discount.MaxLength = 5;
            this.txtEx_Discount.Multiline = false;
            this.txtEx_Discount.Name = "txtEx_Discount";
            this.txtEx_Discount.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtEx_Discount.SelectTextOnEnter = true;
            this.txtEx_Discount.Size = new System.Drawing.Size(131, 31);
            this.txtEx_Discount.TabIndex = 8;
            this.txtEx_Discount.Text = "0.00";
            this.txtEx_Discount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtEx_Discount.WordWrap = false;
            this.txtEx_Discount.Enter += new System.EventHandler(this.txt_CodFiscal_Enter);
            this.txtEx_Discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEx_Discount_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(341, 216);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 127;
            this.label5.Text = "Discount (%)";
            // 
            // txt_Adresa
            // 
            this.txt_Adresa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "ADRESA", true));
            this.txt_Adresa.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Adresa.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Adresa.Location = new System.Drawing.Point(14, 346);
            this.txt_Adresa.MinimumSize = new System.Drawing.Size(300, 10);
            this.txt_Adresa.Name = "txt_Adresa";
            this.txt_Adresa.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Adresa.Size = new System.Drawing.Size(613, 72);
            this.txt_Adresa.TabIndex = 13;
            this.txt_Adresa.Text = "";
            this.txt_Adresa.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.txt_Adresa.UseEnterAsTab = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label17.Location = new System.Drawing.Point(12, 160);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 14);
            this.label17.TabIndex = 126;
            this.label17.Text = "Cont";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label4.Location = new System.Drawing.Point(341, 160);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 14);
            this.label4.TabIndex = 125;
            this.label4.Text = "Banca";
            // 
            // txt_Banca
            // 
            this.txt_Banca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "BANCA", true));
            this.txt_Banca.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Banca.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Banca.Location = new System.Drawing.Point(344, 178);
            this.txt_Banca.Multiline = false;
            this.txt_Banca.Name = "txt_Banca";
            this.txt_Banca.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Banca.Size = new System.Drawing.Size(283, 31);
            this.txt_Banca.TabIndex = 6;
            this.txt_Banca.Text = "";
            this.txt_Banca.WordWrap = false;
            // 
            // label_Judet
            // 
            this.label_Judet.AutoSize = true;
            this.label_Judet.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label_Judet.Location = new System.Drawing.Point(217, 272);
            this.label_Judet.Margin = new System.Windows.Forms.Padding(3);
            this.label_Judet.Name = "label_Judet";
            this.label_Judet.Size = new System.Drawing.Size(33, 14);
            this.label_Judet.TabIndex = 124;
            this.label_Judet.Text = "Judet";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label14.Location = new System.Drawing.Point(12, 326);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 14);
            this.label14.TabIndex = 123;
            this.label14.Text = "Adresa";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label15.Location = new System.Drawing.Point(205, 106);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 14);
            this.label15.TabIndex = 122;
            this.label15.Text = "Telefon";
            // 
            // txt_Telefon
            // 
            this.txt_Telefon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "TELEFON", true));
            this.txt_Telefon.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Telefon.KeyboardSettings.KeyboardFormat = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardFormat.Numeric;
            this.txt_Telefon.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Telefon.Location = new System.Drawing.Point(208, 124);
            this.txt_Telefon.Multiline = false;
            this.txt_Telefon.Name = "txt_Telefon";
            this.txt_Telefon.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Telefon.Size = new System.Drawing.Size(156, 31);
            this.txt_Telefon.TabIndex = 3;
            this.txt_Telefon.Text = "";
            this.txt_Telefon.WordWrap = false;
            this.txt_Telefon.Enter += new System.EventHandler(this.txt_CodFiscal_Enter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label12.Location = new System.Drawing.Point(11, 104);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 14);
            this.label12.TabIndex = 121;
            this.label12.Text = "Reg. comert";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(225, 49);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 14);
            this.label10.TabIndex = 119;
            this.label10.Text = "Denumire";
            // 
            // txt_RegComert
            // 
            this.txt_RegComert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "REG_COM", true));
            this.txt_RegComert.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_RegComert.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_RegComert.Location = new System.Drawing.Point(14, 124);
            this.txt_RegComert.Multiline = false;
            this.txt_RegComert.Name = "txt_RegComert";
            this.txt_RegComert.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_RegComert.Size = new System.Drawing.Size(190, 31);
            this.txt_RegComert.TabIndex = 2;
            this.txt_RegComert.Text = "";
            this.txt_RegComert.WordWrap = false;
            // 
            // txt_CodFiscal
            // 
            this.txt_CodFiscal.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_CodFiscal.KeyboardSettings.KeyboardFormat = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardFormat.Numeric;
            this.txt_CodFiscal.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_CodFiscal.Location = new System.Drawing.Point(14, 67);
            this.txt_CodFiscal.Multiline = false;
            this.txt_CodFiscal.Name = "txt_CodFiscal";
            this.txt_CodFiscal.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_CodFiscal.Size = new System.Drawing.Size(207, 31);
            this.txt_CodFiscal.TabIndex = 0;
            this.txt_CodFiscal.Text = "";
            this.txt_CodFiscal.WordWrap = false;
            this.txt_CodFiscal.Enter += new System.EventHandler(this.txt_CodFiscal_Enter);
            this.txt_CodFiscal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_CodFiscal_KeyUp);
            this.txt_CodFiscal.Leave += new System.EventHandler(this.txt_CodFiscal_Leave);
            // 
            // txt_Cont
            // 
            this.txt_Cont.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "CONT_BANCA", true));
            this.txt_Cont.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Cont.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Cont.Location = new System.Drawing.Point(14, 178);
            this.txt_Cont.Multiline = false;
            this.txt_Cont.Name = "txt_Cont";
            this.txt_Cont.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Cont.Size = new System.Drawing.Size(325, 31);
            this.txt_Cont.TabIndex = 5;
            this.txt_Cont.Text = "";
            this.txt_Cont.WordWrap = false;
            // 
            // linkLabel_CodFiscal
            // 
            this.linkLabel_CodFiscal.AutoSize = true;
            this.linkLabel_CodFiscal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.linkLabel_CodFiscal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel_CodFiscal.Location = new System.Drawing.Point(12, 48);
            this.linkLabel_CodFiscal.Name = "linkLabel_CodFiscal";
            this.linkLabel_CodFiscal.Size = new System.Drawing.Size(61, 14);
            this.linkLabel_CodFiscal.TabIndex = 138;
            this.linkLabel_CodFiscal.TabStop = true;
            this.linkLabel_CodFiscal.Text = "Cod fiscal";
            this.linkLabel_CodFiscal.Click += new System.EventHandler(this.linkLabel_CodFiscal_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(72, 48);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 14);
            this.label11.TabIndex = 120;
            this.label11.Text = "(preluare ANAF)";
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton_Renunt.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Renunt.Location = new System.Drawing.Point(507, 493);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            this.vistaButton_Renunt.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton_Renunt.Size = new System.Drawing.Size(120, 60);
            this.vistaButton_Renunt.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Renunt.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton_Renunt.TabIndex = 20;
            this.vistaButton_Renunt.TabStop = false;
            this.vistaButton_Renunt.Text = "&Renunt";
            this.vistaButton_Renunt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton_Renunt.Click += new System.EventHandler(this.vistaButton_Renunt_Click);
            // 
            // vistaButton_Salvez
            // 
            this.vistaButton_Salvez.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Salvez.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton_Salvez.Location = new System.Drawing.Point(385, 493);
            this.vistaButton_Salvez.Name = "vistaButton_Salvez";
            this.vistaButton_Salvez.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton_Salvez.Size = new System.Drawing.Size(120, 60);
            this.vistaButton_Salvez.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_Salvez.SVGImage.SVGPath = "BaseLine.Resources.SVG.save_disk.svg";
            this.vistaButton_Salvez.TabIndex = 19;
            this.vistaButton_Salvez.TabStop = false;
            this.vistaButton_Salvez.Text = "Salvez";
            this.vistaButton_Salvez.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton_Salvez.Click += new System.EventHandler(this.vistaButton_SalvezClient_Click);
            // 
            // cbo_Judet
            // 
            this.cbo_Judet.AutoSizePopupWidth = false;
            this.cbo_Judet.ComboBoxHeight = 25;
            this.cbo_Judet.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs_Clienti, "JUDET", true));
            this.cbo_Judet.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cbo_Judet.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cbo_Judet.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo_Judet.DataGridViewComboBox.ColumnHeadersHeight = 4;
            this.cbo_Judet.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cbo_Judet.DataGridViewComboBox.ColumnHeadersVisible = false;
            this.cbo_Judet.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewScrollBarHelperColumn1});
            this.cbo_Judet.DataGridViewComboBox.DataSource = this.bs_Judete;
            this.cbo_Judet.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Judet.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
            this.cbo_Judet.DataGridViewComboBox.Name = "extendedDataGridView3";
            this.cbo_Judet.DataGridViewComboBox.ReadOnly = true;
            this.cbo_Judet.DataGridViewComboBox.RowHeadersVisible = false;
            this.cbo_Judet.DataGridViewComboBox.RowTemplateEx.Height = 30;
            this.cbo_Judet.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cbo_Judet.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.cbo_Judet.DataGridViewComboBox.Size = new System.Drawing.Size(198, 230);
            this.cbo_Judet.DataGridViewComboBox.TabIndex = 0;
            this.cbo_Judet.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            this.cbo_Judet.DataSource = this.bs_Judete;
            this.cbo_Judet.DisplayMember = "DENUMIRE";
            this.cbo_Judet.DropDownWidth = 200;
            this.cbo_Judet.Font = new System.Drawing.Font("Arial", 12F);
            this.cbo_Judet.Location = new System.Drawing.Point(219, 290);
            this.cbo_Judet.Name = "cbo_Judet";
            this.cbo_Judet.Size = new System.Drawing.Size(200, 31);
            this.cbo_Judet.TabIndex = 11;
            this.cbo_Judet.ValueMember = "COD";
            this.cbo_Judet.SelectionChangeCommitted += new System.EventHandler(this.cbo_Judet_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn6.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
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
            // bs_Judete
            // 
            this.bs_Judete.DataMember = "JUDETE";
            this.bs_Judete.DataSource = this.ds_FREETAB;
            // 
            // ds_FREETAB
            // 
            this.ds_FREETAB.DataSetName = "DS_FREETAB";
            this.ds_FREETAB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label1.Location = new System.Drawing.Point(11, 272);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 142;
            this.label1.Text = "Tara";
            // 
            // cbo_Tara
            // 
            this.cbo_Tara.AutoSizePopupWidth = false;
            this.cbo_Tara.ComboBoxHeight = 25;
            this.cbo_Tara.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs_Clienti, "TARA", true));
            this.cbo_Tara.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cbo_Tara.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cbo_Tara.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo_Tara.DataGridViewComboBox.ColumnHeadersHeight = 21;
            this.cbo_Tara.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cbo_Tara.DataGridViewComboBox.ColumnHeadersVisible = false;
            this.cbo_Tara.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7});
            this.cbo_Tara.DataGridViewComboBox.DataSource = this.bs_Nationalitati;
            this.cbo_Tara.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Tara.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
            this.cbo_Tara.DataGridViewComboBox.Name = "extendedDataGridView4";
            this.cbo_Tara.DataGridViewComboBox.ReadOnly = true;
            this.cbo_Tara.DataGridViewComboBox.RowHeadersVisible = false;
            this.cbo_Tara.DataGridViewComboBox.RowTemplateEx.Height = 30;
            this.cbo_Tara.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cbo_Tara.DataGridViewComboBox.Settings.SearchSettings.FilterWhenSearch = false;
            this.cbo_Tara.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.cbo_Tara.DataGridViewComboBox.Size = new System.Drawing.Size(198, 230);
            this.cbo_Tara.DataGridViewComboBox.TabIndex = 0;
            this.cbo_Tara.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            this.cbo_Tara.DataSource = this.bs_Nationalitati;
            this.cbo_Tara.DisplayMember = "DENUMIRE";
            this.cbo_Tara.DropDownWidth = 200;
            this.cbo_Tara.Font = new System.Drawing.Font("Arial", 12F);
            this.cbo_Tara.Location = new System.Drawing.Point(14, 290);
            this.cbo_Tara.Name = "cbo_Tara";
            this.cbo_Tara.Size = new System.Drawing.Size(200, 31);
            this.cbo_Tara.TabIndex = 10;
            this.cbo_Tara.ValueMember = "COD";
            this.cbo_Tara.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn7.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // bs_Nationalitati
            // 
            this.bs_Nationalitati.DataMember = "NATIONALITATI";
            this.bs_Nationalitati.DataSource = this.ds_FREETAB;
            // 
            // txt_Denumire
            // 
            this.txt_Denumire.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "DENUMIRE", true));
            this.txt_Denumire.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Denumire.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Denumire.Location = new System.Drawing.Point(228, 67);
            this.txt_Denumire.Multiline = false;
            this.txt_Denumire.Name = "txt_Denumire";
            this.txt_Denumire.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Denumire.SelectTextOnEnter = true;
            this.txt_Denumire.Size = new System.Drawing.Size(399, 31);
            this.txt_Denumire.TabIndex = 1;
            this.txt_Denumire.Text = "";
            this.txt_Denumire.WordWrap = false;
            // 
            // cbo_Grupa
            // 
            this.cbo_Grupa.AutoSizePopupWidth = false;
            this.cbo_Grupa.ComboBoxHeight = 25;
            this.cbo_Grupa.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs_Clienti, "GRUPA", true));
            this.cbo_Grupa.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cbo_Grupa.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cbo_Grupa.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo_Grupa.DataGridViewComboBox.ColumnHeadersHeight = 21;
            this.cbo_Grupa.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cbo_Grupa.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewScrollBarHelperColumn2});
            this.cbo_Grupa.DataGridViewComboBox.DataSource = this.bs_CLI_GR;
            this.cbo_Grupa.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Grupa.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
            this.cbo_Grupa.DataGridViewComboBox.Name = "extendedDataGridView5";
            this.cbo_Grupa.DataGridViewComboBox.ReadOnly = true;
            this.cbo_Grupa.DataGridViewComboBox.RowHeadersVisible = false;
            this.cbo_Grupa.DataGridViewComboBox.RowTemplateEx.Height = 30;
            this.cbo_Grupa.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cbo_Grupa.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.cbo_Grupa.DataGridViewComboBox.Size = new System.Drawing.Size(248, 230);
            this.cbo_Grupa.DataGridViewComboBox.TabIndex = 0;
            this.cbo_Grupa.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            this.cbo_Grupa.DataSource = this.bs_CLI_GR;
            this.cbo_Grupa.DisplayMember = "DENUMIRE";
            this.cbo_Grupa.DropDownWidth = 250;
            this.cbo_Grupa.Font = new System.Drawing.Font("Arial", 10F);
            this.cbo_Grupa.Location = new System.Drawing.Point(482, 236);
            this.cbo_Grupa.Name = "cbo_Grupa";
            this.cbo_Grupa.Size = new System.Drawing.Size(144, 31);
            this.cbo_Grupa.TabIndex = 9;
            this.cbo_Grupa.ValueMember = "COD";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn5.HeaderText = "Cod";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn8.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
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
            // bs_CLI_GR
            // 
            this.bs_CLI_GR.DataMember = "CLI_GR";
            this.bs_CLI_GR.DataSource = this.ds_Data;
            // 
            // lbl_Grupa
            // 
            this.lbl_Grupa.AutoSize = true;
            this.lbl_Grupa.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_Grupa.ForeColor = System.Drawing.Color.Black;
            this.lbl_Grupa.Location = new System.Drawing.Point(479, 216);
            this.lbl_Grupa.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_Grupa.Name = "lbl_Grupa";
            this.lbl_Grupa.Size = new System.Drawing.Size(37, 14);
            this.lbl_Grupa.TabIndex = 127;
            this.lbl_Grupa.Text = "Grupa";
            // 
            // cbo_Localitate
            // 
            this.cbo_Localitate.AutoSizePopupWidth = false;
            this.cbo_Localitate.ComboBoxHeight = 25;
            this.cbo_Localitate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bs_Clienti, "localitate", true));
            this.cbo_Localitate.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cbo_Localitate.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cbo_Localitate.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbo_Localitate.DataGridViewComboBox.ColumnHeadersHeight = 4;
            this.cbo_Localitate.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cbo_Localitate.DataGridViewComboBox.ColumnHeadersVisible = false;
            this.cbo_Localitate.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewScrollBarHelperColumn3});
            this.cbo_Localitate.DataGridViewComboBox.DataSource = this.bs_Localitati;
            this.cbo_Localitate.DataGridViewComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_Localitate.DataGridViewComboBox.Location = new System.Drawing.Point(1, 1);
            this.cbo_Localitate.DataGridViewComboBox.Name = "extendedDataGridView3";
            this.cbo_Localitate.DataGridViewComboBox.ReadOnly = true;
            this.cbo_Localitate.DataGridViewComboBox.RowHeadersVisible = false;
            this.cbo_Localitate.DataGridViewComboBox.RowTemplateEx.Height = 30;
            this.cbo_Localitate.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cbo_Localitate.DataGridViewComboBox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.cbo_Localitate.DataGridViewComboBox.Size = new System.Drawing.Size(198, 230);
            this.cbo_Localitate.DataGridViewComboBox.TabIndex = 0;
            this.cbo_Localitate.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            this.cbo_Localitate.DataSource = this.bs_Localitati;
            this.cbo_Localitate.DisplayMember = "DENUMIRE";
            this.cbo_Localitate.DropDownWidth = 200;
            this.cbo_Localitate.Font = new System.Drawing.Font("Arial", 12F);
            this.cbo_Localitate.Location = new System.Drawing.Point(426, 290);
            this.cbo_Localitate.Name = "cbo_Localitate";
            this.cbo_Localitate.Size = new System.Drawing.Size(200, 31);
            this.cbo_Localitate.TabIndex = 12;
            this.cbo_Localitate.ValueMember = "DENUMIRE";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn9.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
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
            // bs_Localitati
            // 
            this.bs_Localitati.DataMember = "LOCALITATI";
            this.bs_Localitati.DataSource = this.ds_FREETAB;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label2.Location = new System.Drawing.Point(423, 272);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 14);
            this.label2.TabIndex = 146;
            this.label2.Text = "Localitate";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label3.Location = new System.Drawing.Point(365, 106);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 148;
            this.label3.Text = "Email";
            // 
            // txt_Email
            // 
            this.txt_Email.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Clienti, "EMAIL", true));
            this.txt_Email.Font = new System.Drawing.Font("Arial", 12F);
            this.txt_Email.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_Email.Location = new System.Drawing.Point(368, 124);
            this.txt_Email.Multiline = false;
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Email.Size = new System.Drawing.Size(259, 31);
            this.txt_Email.TabIndex = 4;
            this.txt_Email.Text = "";
            this.txt_Email.WordWrap = false;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Silver;
            this.label6.Location = new System.Drawing.Point(9, 486);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(623, 1);
            this.label6.TabIndex = 149;
            this.label6.Text = "label6";
            // 
            // extendedDataGridView1
            // 
            this.extendedDataGridView1.AllwaysPositionOnLastRow = false;
            this.extendedDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.extendedDataGridView1.DataSource = this.bs_Judete;
            this.extendedDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.Size = new System.Drawing.Size(396, 233);
            this.extendedDataGridView1.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn1.HeaderText = "COD";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn2.HeaderText = "DENUMIRE";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // extendedDataGridView2
            // 
            this.extendedDataGridView2.AllwaysPositionOnLastRow = false;
            this.extendedDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.extendedDataGridView2.DataSource = this.bs_Judete;
            this.extendedDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView2.Name = "extendedDataGridView2";
            this.extendedDataGridView2.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView2.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn3.HeaderText = "COD";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn4.HeaderText = "DENUMIRE";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // Form_AMClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.vistaButton_Renunt;
            this.ClientSize = new System.Drawing.Size(641, 560);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_CodFiscal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Email);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbo_Localitate);
            this.Controls.Add(this.cbo_Grupa);
            this.Controls.Add(this.cbo_Tara);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbo_Judet);
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Salvez);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txt_CardFidelitate);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txt_Masina);
            this.Controls.Add(this.txt_NumarCI);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txt_Politie);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_SerieCI);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_Delegat);
            this.Controls.Add(this.txtEx_Discount);
            this.Controls.Add(this.lbl_Grupa);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Adresa);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Banca);
            this.Controls.Add(this.label_Judet);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt_Telefon);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_RegComert);
            this.Controls.Add(this.txt_Cont);
            this.Controls.Add(this.linkLabel_CodFiscal);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_Denumire);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AMClient";
            this.ShowCloseButton = false;
            this.ShowIcon = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.SVGIcon.SVGPath = "BaseLine.Resources.SVG.client_user.svg";
            this.Text = "Client";
            this.Shown += new System.EventHandler(this.Form_AMClient_Shown);
            this.Controls.SetChildIndex(this.txt_Denumire, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.linkLabel_CodFiscal, 0);
            this.Controls.SetChildIndex(this.txt_Cont, 0);
            this.Controls.SetChildIndex(this.txt_RegComert, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.txt_Telefon, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label_Judet, 0);
            this.Controls.SetChildIndex(this.txt_Banca, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txt_Adresa, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.lbl_Grupa, 0);
            this.Controls.SetChildIndex(this.txtEx_Discount, 0);
            this.Controls.SetChildIndex(this.txt_Delegat, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txt_SerieCI, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txt_Politie, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.txt_NumarCI, 0);
            this.Controls.SetChildIndex(this.txt_Masina, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.txt_CardFidelitate, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.vistaButton_Salvez, 0);
            this.Controls.SetChildIndex(this.vistaButton_Renunt, 0);
            this.Controls.SetChildIndex(this.cbo_Judet, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cbo_Tara, 0);
            this.Controls.SetChildIndex(this.cbo_Grupa, 0);
            this.Controls.SetChildIndex(this.cbo_Localitate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_Email, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txt_CodFiscal, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_CardFidelitate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Clienti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Masina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NumarCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Politie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SerieCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Delegat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEx_Discount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Adresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Banca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Telefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RegComert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Cont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Judet.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Judet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Judete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_FREETAB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Tara.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Tara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Nationalitati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Denumire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Grupa.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Grupa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_CLI_GR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Localitate.DataGridViewComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Localitate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Localitati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label20;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_CardFidelitate;
        private System.Windows.Forms.Label label18;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Masina;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_NumarCI;
        private System.Windows.Forms.Label label13;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Politie;
        private System.Windows.Forms.Label label9;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_SerieCI;
        private System.Windows.Forms.Label label8;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Delegat;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txtEx_Discount;
        private System.Windows.Forms.Label label5;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Adresa;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label4;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Banca;
        private System.Windows.Forms.Label label_Judet;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Telefon;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_RegComert;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_CodFiscal;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Cont;
        private System.Windows.Forms.LinkLabel linkLabel_CodFiscal;
        private System.Windows.Forms.Label label11;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Renunt;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Salvez;
        private System.Windows.Forms.BindingSource bs_Clienti;
        private BaseLine.Datasets.DS_Data ds_Data;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.BindingSource bs_Judete;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_Judet;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private System.Windows.Forms.Label label1;
        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_Tara;
        private System.Windows.Forms.BindingSource bs_Nationalitati;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Denumire;
        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_Grupa;
        private System.Windows.Forms.Label lbl_Grupa;
        private System.Windows.Forms.BindingSource bs_CLI_GR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_Localitate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private System.Windows.Forms.BindingSource bs_Localitati;
        private BaseLine.Datasets.DS_FREETAB ds_FREETAB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Email;
        private System.Windows.Forms.Label label6;
    }
}
