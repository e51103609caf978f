namespace PubLine.Forms
{
    public partial class Form_ModificareDateArticolCazare : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ModificareDateArticolCazare));
            this.txt_NrCopii = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label67 = new System.Windows.Forms.Label();
            this.txt_NrAdulti = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label68 = new System.Windows.Forms.Label();
            this.txt_NrNopti = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label69 = new System.Windows.Forms.Label();
            this.dateTimePicker_DataInceput = new System.Windows.Forms.DateTimePicker();
            this.label61 = new System.Windows.Forms.Label();
            this.dateTimePicker_DataSfarsit = new System.Windows.Forms.DateTimePicker();
            this.label62 = new System.Windows.Forms.Label();
            this.panel_KeyboardNumeric = new System.Windows.Forms.Panel();
            this.vistaButton_ShowKeyboard = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton12 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton14 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton11 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton13 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton10 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton7 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton8 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton9 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton6 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton5 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton4 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton3 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton2 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton1 = new ControlLibrary2005.Buttons.VistaButton();
            this.panel_Keyboard = new System.Windows.Forms.Panel();
            this.vistaButton_Divide = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Cancel = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_N = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Enter = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_B = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Back = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_Q = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_V = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_W = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_C = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_E = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton43 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_X = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_D = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_P = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_K = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_R = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_M = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_O = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_F = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_J = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_S = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Shift = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton44 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_T = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_I = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_U = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_H = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_A = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_L = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_G = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_Y = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Letter_Z = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_CapsLock = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Space = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Accept = new ControlLibrary2005.Buttons.VistaButton();
            this.lbl_DenumireTarif = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_TotalTarif = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_PerioadaTarif = new System.Windows.Forms.Label();
            this.lbl_PretPersoana = new System.Windows.Forms.Label();
            this.lbl_PretExtraAdult = new System.Windows.Forms.Label();
            this.txt_PretCamera = new System.Windows.Forms.TextBox();
            this.txt_PretPersoana = new System.Windows.Forms.TextBox();
            this.txt_PretCopil = new System.Windows.Forms.TextBox();
            this.txt_PretExtraAdult = new System.Windows.Forms.TextBox();
            this.lbl_InfoCamera = new System.Windows.Forms.Label();
            this.panel_ServiciiIncluse = new System.Windows.Forms.Panel();
            this.extendedDataGridView_ServiciiIncluse = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.dENTIPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cODARTICOLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREARTICOLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cANTITATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETTVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cONTVENDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.tARIFESERVICIIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Hotel = new PubLine.Datasets.DS_Hotel();
            this.vistaButton_ServiciiIncluse = new ControlLibrary2005.Buttons.VistaButton();
            this.label6 = new System.Windows.Forms.Label();
            this.multiColumnComboboxEx_PachetMasa = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.vistaButton_InformatiiSuplimentareMasa = new ControlLibrary2005.Buttons.VistaButton();
            this.panel_TarifCazare = new System.Windows.Forms.Panel();
            this.lbl_InfoTaxaHoteliera = new System.Windows.Forms.Label();
            this.txt_TotalTaxa = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_Total = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_InformatiiSuplimentareMasa = new System.Windows.Forms.Panel();
            this.richTextBox_InformatiiSuplimentareMasa = new System.Windows.Forms.RichTextBox();
            this.vistaButton_InformatiiSuplimentareRenunt = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_InformatiiSuplimentareAccept = new ControlLibrary2005.Buttons.VistaButton();
            this.extendedDataGridView2 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.panel_TaxaHoteliera = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_TotalTaxaHoteliera = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_TVA = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_ValoareTvaTaxaHoteliera = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.txt_ValoareTaxaHoteliera = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.extendedDataGridView3 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.panel_KeyboardNumeric.SuspendLayout();
            this.panel_Keyboard.SuspendLayout();
            this.panel_ServiciiIncluse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ServiciiIncluse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tARIFESERVICIIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Hotel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_PachetMasa.DataGridViewCombobox)).BeginInit();
            this.panel_TarifCazare.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_InformatiiSuplimentareMasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).BeginInit();
            this.panel_TaxaHoteliera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_NrCopii
            // 
            this.txt_NrCopii.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_NrCopii.Location = new System.Drawing.Point(156, 74);
            this.txt_NrCopii.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_NrCopii.Name = "txt_NrCopii";
            this.txt_NrCopii.SelectTextOnEnter = true;
            this.txt_NrCopii.Size = new System.Drawing.Size(56, 23);
            this.txt_NrCopii.TabIndex = 1;
            this.txt_NrCopii.Text = "0";
            this.txt_NrCopii.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_NrCopii.TextChanged += new System.EventHandler(this.txt_NrNopti_TextChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(153, 54);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(46, 13);
            this.label67.TabIndex = 85;
            this.label67.Text = "Nr. copii";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_NrAdulti
            // 
            this.txt_NrAdulti.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_NrAdulti.Location = new System.Drawing.Point(81, 74);
            this.txt_NrAdulti.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_NrAdulti.Name = "txt_NrAdulti";
            this.txt_NrAdulti.SelectTextOnEnter = true;
            this.txt_NrAdulti.Size = new System.Drawing.Size(56, 23);
            this.txt_NrAdulti.TabIndex = 0;
            this.txt_NrAdulti.Text = "1";
            this.txt_NrAdulti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_NrAdulti.TextChanged += new System.EventHandler(this.txt_NrNopti_TextChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(78, 54);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(49, 13);
            this.label68.TabIndex = 83;
            this.label68.Text = "Nr. adulti";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_NrNopti
            // 
            this.txt_NrNopti.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_NrNopti.Location = new System.Drawing.Point(4, 74);
            this.txt_NrNopti.MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_NrNopti.Name = "txt_NrNopti";
            this.txt_NrNopti.SelectTextOnEnter = true;
            this.txt_NrNopti.Size = new System.Drawing.Size(56, 23);
            this.txt_NrNopti.TabIndex = 2;
            this.txt_NrNopti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_NrNopti.TextChanged += new System.EventHandler(this.txt_NrNopti_TextChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(1, 54);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(47, 13);
            this.label69.TabIndex = 81;
            this.label69.Text = "Nr. nopti";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_DataInceput
            // 
            this.dateTimePicker_DataInceput.CustomFormat = "dd.MM.yyyy  HH:mm";
            this.dateTimePicker_DataInceput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker_DataInceput.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DataInceput.Location = new System.Drawing.Point(3, 22);
            this.dateTimePicker_DataInceput.Name = "dateTimePicker_DataInceput";
            this.dateTimePicker_DataInceput.Size = new System.Drawing.Size(144, 21);
            this.dateTimePicker_DataInceput.TabIndex = 3;
            this.dateTimePicker_DataInceput.TabStop = false;
            this.dateTimePicker_DataInceput.ValueChanged += new System.EventHandler(this.dateTimePicker_DataSfarsit_ValueChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(1, 3);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(60, 13);
            this.label61.TabIndex = 88;
            this.label61.Text = "Data sosire";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePicker_DataSfarsit
            // 
            this.dateTimePicker_DataSfarsit.CustomFormat = "dd.MM.yyyy  HH:mm";
            this.dateTimePicker_DataSfarsit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker_DataSfarsit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DataSfarsit.Location = new System.Drawing.Point(156, 22);
            this.dateTimePicker_DataSfarsit.Name = "dateTimePicker_DataSfarsit";
            this.dateTimePicker_DataSfarsit.Size = new System.Drawing.Size(144, 21);
            this.dateTimePicker_DataSfarsit.TabIndex = 4;
            this.dateTimePicker_DataSfarsit.TabStop = false;
            this.dateTimePicker_DataSfarsit.ValueChanged += new System.EventHandler(this.dateTimePicker_DataSfarsit_ValueChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(153, 3);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(68, 13);
            this.label62.TabIndex = 90;
            this.label62.Text = "Data plecare";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_KeyboardNumeric
            // 
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton_ShowKeyboard);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton12);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton14);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton11);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton13);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton10);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton7);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton8);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton9);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton6);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton5);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton4);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton3);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton2);
            this.panel_KeyboardNumeric.Controls.Add(this.vistaButton1);
            this.panel_KeyboardNumeric.Location = new System.Drawing.Point(313, 50);
            this.panel_KeyboardNumeric.Name = "panel_KeyboardNumeric";
            this.panel_KeyboardNumeric.Size = new System.Drawing.Size(242, 242);
            this.panel_KeyboardNumeric.TabIndex = 91;
            // 
            // vistaButton_ShowKeyboard
            // 
            this.vistaButton_ShowKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_ShowKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ShowKeyboard.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_ShowKeyboard.BorderColor = System.Drawing.Color.Gray;
            this.vistaButton_ShowKeyboard.ButtonColor = System.Drawing.Color.Silver;
            this.vistaButton_ShowKeyboard.CornerRadius = 8;
            this.vistaButton_ShowKeyboard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ShowKeyboard.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_ShowKeyboard.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_ShowKeyboard.GlowColor = System.Drawing.Color.Transparent;
            this.vistaButton_ShowKeyboard.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_ShowKeyboard.Image = ((System.Drawing.Image)(resources.GetObject("vistaButton_ShowKeyboard.Image")));
            this.vistaButton_ShowKeyboard.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_ShowKeyboard.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_ShowKeyboard.ImageTransparentColor = System.Drawing.Color.Turquoise;
            this.vistaButton_ShowKeyboard.Location = new System.Drawing.Point(1, 181);
            this.vistaButton_ShowKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_ShowKeyboard.Name = "vistaButton_ShowKeyboard";
            this.vistaButton_ShowKeyboard.PreventFocus = true;
            this.vistaButton_ShowKeyboard.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_ShowKeyboard.Shortcut.Text = null;
            this.vistaButton_ShowKeyboard.Size = new System.Drawing.Size(60, 60);
            this.vistaButton_ShowKeyboard.TabIndex = 69;
            this.vistaButton_ShowKeyboard.TabStop = false;
            this.vistaButton_ShowKeyboard.Text = null;
            this.vistaButton_ShowKeyboard.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ShowKeyboard.Click += new System.EventHandler(this.vistaButton_ShowKeyboard_Click);
            // 
            // vistaButton12
            // 
            this.vistaButton12.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton12.BaseColor = System.Drawing.Color.Pink;
            this.vistaButton12.ButtonColor = System.Drawing.Color.PaleVioletRed;
            this.vistaButton12.CornerRadius = 8;
            this.vistaButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton12.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton12.ForeColor = System.Drawing.Color.Pink;
            this.vistaButton12.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton12.Location = new System.Drawing.Point(181, 1);
            this.vistaButton12.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton12.Name = "vistaButton12";
            this.vistaButton12.PreventFocus = true;
            this.vistaButton12.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton12.Shortcut.Text = null;
            this.vistaButton12.Size = new System.Drawing.Size(60, 60);
            this.vistaButton12.TabIndex = 51;
            this.vistaButton12.TabStop = false;
            this.vistaButton12.Text = "C";
            this.vistaButton12.TextGlow.OutLineColor = System.Drawing.Color.DarkRed;
            this.vistaButton12.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton12.TextGlow.UseTextGlow = true;
            this.vistaButton12.Click += new System.EventHandler(this.vistaButton_Cancel_Click);
            // 
            // vistaButton14
            // 
            this.vistaButton14.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton14.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.vistaButton14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.vistaButton14.ButtonColor = System.Drawing.Color.LimeGreen;
            this.vistaButton14.CornerRadius = 8;
            this.vistaButton14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton14.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton14.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton14.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton14.Location = new System.Drawing.Point(181, 121);
            this.vistaButton14.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton14.Name = "vistaButton14";
            this.vistaButton14.PreventFocus = true;
            this.vistaButton14.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton14.Shortcut.Text = null;
            this.vistaButton14.Size = new System.Drawing.Size(60, 120);
            this.vistaButton14.TabIndex = 49;
            this.vistaButton14.TabStop = false;
            this.vistaButton14.Text = "Enter";
            this.vistaButton14.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton14.TextGlow.OutLinePenWidth = 4F;
            this.vistaButton14.TextGlow.UseTextGlow = true;
            this.vistaButton14.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton11
            // 
            this.vistaButton11.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton11.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton11.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton11.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton11.CornerRadius = 8;
            this.vistaButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton11.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton11.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton11.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton11.Location = new System.Drawing.Point(121, 181);
            this.vistaButton11.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton11.Name = "vistaButton11";
            this.vistaButton11.PreventFocus = true;
            this.vistaButton11.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton11.Shortcut.Text = null;
            this.vistaButton11.Size = new System.Drawing.Size(60, 60);
            this.vistaButton11.TabIndex = 52;
            this.vistaButton11.TabStop = false;
            this.vistaButton11.Text = ".";
            this.vistaButton11.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton11.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton11.TextGlow.UseTextGlow = true;
            this.vistaButton11.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton13
            // 
            this.vistaButton13.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton13.BaseColor = System.Drawing.Color.Silver;
            this.vistaButton13.ButtonColor = System.Drawing.Color.DarkGray;
            this.vistaButton13.CornerRadius = 8;
            this.vistaButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton13.ForeColor = System.Drawing.Color.Black;
            this.vistaButton13.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton13.Image = ((System.Drawing.Image)(resources.GetObject("vistaButton13.Image")));
            this.vistaButton13.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton13.ImageSize = new System.Drawing.Size(48, 32);
            this.vistaButton13.Location = new System.Drawing.Point(181, 61);
            this.vistaButton13.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton13.Name = "vistaButton13";
            this.vistaButton13.PreventFocus = true;
            this.vistaButton13.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton13.Shortcut.Text = null;
            this.vistaButton13.Size = new System.Drawing.Size(60, 60);
            this.vistaButton13.TabIndex = 50;
            this.vistaButton13.TabStop = false;
            this.vistaButton13.Text = null;
            this.vistaButton13.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton13.Click += new System.EventHandler(this.vistaButton_Back_Click);
            // 
            // vistaButton10
            // 
            this.vistaButton10.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton10.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton10.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton10.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton10.CornerRadius = 8;
            this.vistaButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton10.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton10.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton10.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton10.Location = new System.Drawing.Point(61, 181);
            this.vistaButton10.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton10.Name = "vistaButton10";
            this.vistaButton10.PreventFocus = true;
            this.vistaButton10.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton10.Shortcut.Text = null;
            this.vistaButton10.Size = new System.Drawing.Size(60, 60);
            this.vistaButton10.TabIndex = 48;
            this.vistaButton10.TabStop = false;
            this.vistaButton10.Text = "0";
            this.vistaButton10.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton10.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton10.TextGlow.UseTextGlow = true;
            this.vistaButton10.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton7
            // 
            this.vistaButton7.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton7.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton7.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton7.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton7.CornerRadius = 8;
            this.vistaButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton7.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton7.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton7.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton7.Location = new System.Drawing.Point(121, 121);
            this.vistaButton7.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton7.Name = "vistaButton7";
            this.vistaButton7.PreventFocus = true;
            this.vistaButton7.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton7.Shortcut.Text = null;
            this.vistaButton7.Size = new System.Drawing.Size(60, 60);
            this.vistaButton7.TabIndex = 47;
            this.vistaButton7.TabStop = false;
            this.vistaButton7.Text = "3";
            this.vistaButton7.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton7.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton7.TextGlow.UseTextGlow = true;
            this.vistaButton7.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton8
            // 
            this.vistaButton8.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton8.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton8.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton8.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton8.CornerRadius = 8;
            this.vistaButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton8.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton8.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton8.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton8.Location = new System.Drawing.Point(61, 121);
            this.vistaButton8.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton8.Name = "vistaButton8";
            this.vistaButton8.PreventFocus = true;
            this.vistaButton8.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton8.Shortcut.Text = null;
            this.vistaButton8.Size = new System.Drawing.Size(60, 60);
            this.vistaButton8.TabIndex = 46;
            this.vistaButton8.TabStop = false;
            this.vistaButton8.Text = "2";
            this.vistaButton8.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton8.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton8.TextGlow.UseTextGlow = true;
            this.vistaButton8.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton9
            // 
            this.vistaButton9.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton9.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton9.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton9.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton9.CornerRadius = 8;
            this.vistaButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton9.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton9.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton9.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton9.Location = new System.Drawing.Point(1, 121);
            this.vistaButton9.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton9.Name = "vistaButton9";
            this.vistaButton9.PreventFocus = true;
            this.vistaButton9.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton9.Shortcut.Text = null;
            this.vistaButton9.Size = new System.Drawing.Size(60, 60);
            this.vistaButton9.TabIndex = 45;
            this.vistaButton9.TabStop = false;
            this.vistaButton9.Text = "1";
            this.vistaButton9.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton9.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton9.TextGlow.UseTextGlow = true;
            this.vistaButton9.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton6
            // 
            this.vistaButton6.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton6.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton6.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton6.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton6.CornerRadius = 8;
            this.vistaButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton6.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton6.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton6.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton6.Location = new System.Drawing.Point(121, 61);
            this.vistaButton6.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton6.Name = "vistaButton6";
            this.vistaButton6.PreventFocus = true;
            this.vistaButton6.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton6.Shortcut.Text = null;
            this.vistaButton6.Size = new System.Drawing.Size(60, 60);
            this.vistaButton6.TabIndex = 44;
            this.vistaButton6.TabStop = false;
            this.vistaButton6.Text = "6";
            this.vistaButton6.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton6.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton6.TextGlow.UseTextGlow = true;
            this.vistaButton6.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton5
            // 
            this.vistaButton5.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton5.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton5.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton5.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton5.CornerRadius = 8;
            this.vistaButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton5.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton5.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton5.Location = new System.Drawing.Point(61, 61);
            this.vistaButton5.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton5.Name = "vistaButton5";
            this.vistaButton5.PreventFocus = true;
            this.vistaButton5.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton5.Shortcut.Text = null;
            this.vistaButton5.Size = new System.Drawing.Size(60, 60);
            this.vistaButton5.TabIndex = 43;
            this.vistaButton5.TabStop = false;
            this.vistaButton5.Text = "5";
            this.vistaButton5.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton5.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton5.TextGlow.UseTextGlow = true;
            this.vistaButton5.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton4
            // 
            this.vistaButton4.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton4.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton4.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton4.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton4.CornerRadius = 8;
            this.vistaButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton4.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton4.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton4.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton4.Location = new System.Drawing.Point(1, 61);
            this.vistaButton4.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton4.Name = "vistaButton4";
            this.vistaButton4.PreventFocus = true;
            this.vistaButton4.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton4.Shortcut.Text = null;
            this.vistaButton4.Size = new System.Drawing.Size(60, 60);
            this.vistaButton4.TabIndex = 42;
            this.vistaButton4.TabStop = false;
            this.vistaButton4.Text = "4";
            this.vistaButton4.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton4.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton4.TextGlow.UseTextGlow = true;
            this.vistaButton4.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton3
            // 
            this.vistaButton3.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton3.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton3.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton3.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton3.CornerRadius = 8;
            this.vistaButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton3.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton3.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton3.Location = new System.Drawing.Point(121, 1);
            this.vistaButton3.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton3.Name = "vistaButton3";
            this.vistaButton3.PreventFocus = true;
            this.vistaButton3.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton3.Shortcut.Text = null;
            this.vistaButton3.Size = new System.Drawing.Size(60, 60);
            this.vistaButton3.TabIndex = 41;
            this.vistaButton3.TabStop = false;
            this.vistaButton3.Text = "9";
            this.vistaButton3.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton3.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton3.TextGlow.UseTextGlow = true;
            this.vistaButton3.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton2
            // 
            this.vistaButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton2.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton2.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton2.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton2.CornerRadius = 8;
            this.vistaButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton2.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton2.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton2.Location = new System.Drawing.Point(61, 1);
            this.vistaButton2.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.PreventFocus = true;
            this.vistaButton2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton2.Shortcut.Text = null;
            this.vistaButton2.Size = new System.Drawing.Size(60, 60);
            this.vistaButton2.TabIndex = 40;
            this.vistaButton2.TabStop = false;
            this.vistaButton2.Text = "8";
            this.vistaButton2.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton2.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton2.TextGlow.UseTextGlow = true;
            this.vistaButton2.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // vistaButton1
            // 
            this.vistaButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton1.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton1.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaButton1.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton1.CornerRadius = 8;
            this.vistaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton1.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaButton1.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton1.Location = new System.Drawing.Point(1, 1);
            this.vistaButton1.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.PreventFocus = true;
            this.vistaButton1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton1.Shortcut.Text = null;
            this.vistaButton1.Size = new System.Drawing.Size(60, 60);
            this.vistaButton1.TabIndex = 39;
            this.vistaButton1.TabStop = false;
            this.vistaButton1.Text = "7";
            this.vistaButton1.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaButton1.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton1.TextGlow.UseTextGlow = true;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
            // 
            // panel_Keyboard
            // 
            this.panel_Keyboard.Controls.Add(this.vistaButton_Divide);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Cancel);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_N);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Enter);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_B);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Back);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_Q);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_V);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_W);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_C);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_E);
            this.panel_Keyboard.Controls.Add(this.vistaButton43);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_X);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
