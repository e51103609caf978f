namespace PubLine.Forms
{
    partial class Form_AlegeMasa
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_AlegeMasa));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            this.ds_data = new PubLine.Datasets.DS_Data();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel_Mese = new ControlLibrary2005.Panels.TransparentPanel();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.vistaButton_PrintRaportOspatari = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_LogOff = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_HomeDelivery = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Rezervari = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Iesire = new ControlLibrary2005.Buttons.VistaButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Ospatar = new System.Windows.Forms.Label();
            this.lbl_PubLine = new System.Windows.Forms.Label();
            this.flowLayoutPanel_Locatii = new ControlLibrary2005.Panels.TransparentFlowLayoutPanel();
            this.vistaRadioButton2 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton3 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton4 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton5 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton7 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton1 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.roomServiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel_RoomService = new ControlLibrary2005.Panels.TransparentPanel();
            this.extendedDataGridView_RoomService = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.denumire_camera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_rezervare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumire_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_comanda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.txt_SearchRoomService = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.extendedDataGridView1 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel_Locatii.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roomServiceBindingSource)).BeginInit();
            this.panel_RoomService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_RoomService)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ds_data
            // 
            this.ds_data.DataSetName = "ds_data";
            this.ds_data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(725, 1);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 71);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(725, 3);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // panel_Mese
            // 
            this.panel_Mese.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Mese.AutoScroll = true;
            this.panel_Mese.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Mese.EnableDoubleBuffering = true;
            this.panel_Mese.Location = new System.Drawing.Point(0, 0);
            this.panel_Mese.Name = "panel_Mese";
            this.panel_Mese.Size = new System.Drawing.Size(725, 405);
            this.panel_Mese.TabIndex = 5;
            this.panel_Mese.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel_Mese_Scroll);
            // 
            // vistaButton_PrintRaportOspatari
            // 
            this.vistaButton_PrintRaportOspatari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_PrintRaportOspatari.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_PrintRaportOspatari.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_PrintRaportOspatari.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_PrintRaportOspatari.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_PrintRaportOspatari.CornerRadius = 8;
            this.vistaButton_PrintRaportOspatari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_PrintRaportOspatari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_PrintRaportOspatari.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_PrintRaportOspatari.Image = global::PubLine.Properties.Resources.ReportViewer;
            this.vistaButton_PrintRaportOspatari.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_PrintRaportOspatari.ImageSize = new System.Drawing.Size(28, 28);
            this.vistaButton_PrintRaportOspatari.Location = new System.Drawing.Point(571, 5);
            this.vistaButton_PrintRaportOspatari.Name = "vistaButton_PrintRaportOspatari";
            this.vistaButton_PrintRaportOspatari.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.vistaButton_PrintRaportOspatari.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_PrintRaportOspatari.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_PrintRaportOspatari.Shortcut.Show = true;
            this.vistaButton_PrintRaportOspatari.Shortcut.Text = "raport";
            this.vistaButton_PrintRaportOspatari.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.helpProvider.SetShowHelp(this.vistaButton_PrintRaportOspatari, false);
            this.vistaButton_PrintRaportOspatari.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_PrintRaportOspatari.TabIndex = 9;
            this.vistaButton_PrintRaportOspatari.Text = null;
            this.vistaButton_PrintRaportOspatari.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_PrintRaportOspatari.Click += new System.EventHandler(this.vistaButton_PrintRaportOspatari_Click);
            // 
            // vistaButton_LogOff
            // 
            this.vistaButton_LogOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_LogOff.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_LogOff.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_LogOff.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_LogOff.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_LogOff.CornerRadius = 8;
            this.vistaButton_LogOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_LogOff.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_LogOff.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_LogOff.Image = global::PubLine.Properties.Resources.logoff;
            this.vistaButton_LogOff.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_LogOff.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_LogOff.Location = new System.Drawing.Point(647, 5);
            this.vistaButton_LogOff.Name = "vistaButton_LogOff";
            this.vistaButton_LogOff.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.vistaButton_LogOff.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_LogOff.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_LogOff.Shortcut.Show = true;
            this.vistaButton_LogOff.Shortcut.Text = "log-off";
            this.vistaButton_LogOff.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.helpProvider.SetShowHelp(this.vistaButton_LogOff, false);
            this.vistaButton_LogOff.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_LogOff.TabIndex = 7;
            this.vistaButton_LogOff.Text = null;
            this.vistaButton_LogOff.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_LogOff.Click += new System.EventHandler(this.vistaButton_LogOff_Click);
            // 
            // vistaButton_HomeDelivery
            // 
            this.vistaButton_HomeDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_HomeDelivery.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_HomeDelivery.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_HomeDelivery.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_HomeDelivery.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_HomeDelivery.CornerRadius = 8;
            this.vistaButton_HomeDelivery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_HomeDelivery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_HomeDelivery.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_HomeDelivery.Image = global::PubLine.Properties.Resources.delivery;
            this.vistaButton_HomeDelivery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_HomeDelivery.ImageSize = new System.Drawing.Size(40, 40);
            this.vistaButton_HomeDelivery.Location = new System.Drawing.Point(495, 5);
            this.vistaButton_HomeDelivery.Name = "vistaButton_HomeDelivery";
            this.vistaButton_HomeDelivery.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_HomeDelivery.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_HomeDelivery.Shortcut.Show = true;
            this.vistaButton_HomeDelivery.Shortcut.Text = "livrari";
            this.vistaButton_HomeDelivery.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.helpProvider.SetShowHelp(this.vistaButton_HomeDelivery, false);
            this.vistaButton_HomeDelivery.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_HomeDelivery.TabIndex = 11;
            this.vistaButton_HomeDelivery.Text = null;
            this.vistaButton_HomeDelivery.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_HomeDelivery.Click += new System.EventHandler(this.vistaButton_HomeDelivery_Click);
            // 
            // vistaButton_Rezervari
            // 
            this.vistaButton_Rezervari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Rezervari.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Rezervari.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Rezervari.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_Rezervari.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_Rezervari.CornerRadius = 8;
            this.vistaButton_Rezervari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Rezervari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Rezervari.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Rezervari.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_Rezervari.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_Rezervari.ImageTransparentColor = System.Drawing.Color.White;
            this.vistaButton_Rezervari.Location = new System.Drawing.Point(419, 5);
            this.vistaButton_Rezervari.Name = "vistaButton_Rezervari";
            this.vistaButton_Rezervari.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.vistaButton_Rezervari.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Rezervari.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_Rezervari.Shortcut.Show = true;
            this.vistaButton_Rezervari.Shortcut.Text = "rezervari";
            this.vistaButton_Rezervari.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.helpProvider.SetShowHelp(this.vistaButton_Rezervari, false);
            this.vistaButton_Rezervari.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_Rezervari.TabIndex = 12;
            this.vistaButton_Rezervari.Text = "R";
            this.vistaButton_Rezervari.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_Rezervari.TextGlow.OutLineColor = System.Drawing.Color.Orange;
            this.vistaButton_Rezervari.TextGlow.OutLinePenWidth = 5F;
            this.vistaButton_Rezervari.TextGlow.UseTextGlow = true;
            this.vistaButton_Rezervari.Click += new System.EventHandler(this.vistaButton_Rezervari_Click);
            // 
            // vistaButton_Iesire
            // 
            this.vistaButton_Iesire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_Iesire.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Iesire.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Iesire.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_Iesire.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_Iesire.CornerRadius = 8;
            this.vistaButton_Iesire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Iesire.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Iesire.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_Iesire.Image = global::PubLine.Properties.Resources.shutdown;
            this.vistaButton_Iesire.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_Iesire.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton_Iesire.Location = new System.Drawing.Point(5, 5);
            this.vistaButton_Iesire.Name = "vistaButton_Iesire";
            this.vistaButton_Iesire.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.vistaButton_Iesire.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Iesire.Shortcut.ForeColor = System.Drawing.Color.Green;
            this.vistaButton_Iesire.Shortcut.Show = true;
            this.vistaButton_Iesire.Shortcut.Text = "iesire";
            this.vistaButton_Iesire.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_Iesire.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_Iesire.TabIndex = 6;
            this.vistaButton_Iesire.Text = null;
            this.vistaButton_Iesire.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Iesire.Click += new System.EventHandler(this.vistaButton_CloseApp_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vistaButton_Rezervari);
            this.panel1.Controls.Add(this.vistaButton_HomeDelivery);
            this.panel1.Controls.Add(this.lbl_Ospatar);
            this.panel1.Controls.Add(this.vistaButton_PrintRaportOspatari);
            this.panel1.Controls.Add(this.lbl_PubLine);
            this.panel1.Controls.Add(this.vistaButton_LogOff);
            this.panel1.Controls.Add(this.vistaButton_Iesire);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 482);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(725, 60);
            this.panel1.TabIndex = 11;
            // 
            // lbl_Ospatar
            // 
            this.lbl_Ospatar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Ospatar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Ospatar.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Ospatar.Location = new System.Drawing.Point(86, 6);
            this.lbl_Ospatar.Name = "lbl_Ospatar";
            this.lbl_Ospatar.Size = new System.Drawing.Size(312, 31);
            this.lbl_Ospatar.TabIndex = 10;
            this.lbl_Ospatar.Text = "--";
            this.lbl_Ospatar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PubLine
            // 
            this.lbl_PubLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PubLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_PubLine.ForeColor = System.Drawing.Color.Gray;
            this.lbl_PubLine.Location = new System.Drawing.Point(86, 37);
            this.lbl_PubLine.Name = "lbl_PubLine";
            this.lbl_PubLine.Size = new System.Drawing.Size(312, 15);
            this.lbl_PubLine.TabIndex = 8;
            this.lbl_PubLine.Text = "PubLine 1.0.2";
            this.lbl_PubLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel_Locatii
            // 
            this.flowLayoutPanel_Locatii.AutoScroll = true;
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton2);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton3);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton4);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton5);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton7);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton1);
            this.flowLayoutPanel_Locatii.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Locatii.EnableDoubleBuffering = true;
            this.flowLayoutPanel_Locatii.Location = new System.Drawing.Point(0, 1);
            this.flowLayoutPanel_Locatii.Name = "flowLayoutPanel_Locatii";
            this.flowLayoutPanel_Locatii.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.flowLayoutPanel_Locatii.Size = new System.Drawing.Size(725, 70);
            this.flowLayoutPanel_Locatii.TabIndex = 12;
            // 
            // vistaRadioButton2
            // 
            this.vistaRadioButton2.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton2.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton2.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton2.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton2.CornerRadius = 8;
            this.vistaRadioButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton2.Location = new System.Drawing.Point(5, 15);
            this.vistaRadioButton2.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton2.Name = "vistaRadioButton2";
            this.vistaRadioButton2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton2.Shortcut.Text = null;
            this.vistaRadioButton2.Size = new System.Drawing.Size(110, 50);
            this.vistaRadioButton2.TabIndex = 10;
            this.vistaRadioButton2.Text = "Terasa";
            this.vistaRadioButton2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton2.TextGlow.OutLineColor = System.Drawing.Color.BlueViolet;
            this.vistaRadioButton2.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton2.TextGlow.UseTextGlow = true;
            // 
            // vistaRadioButton3
            // 
            this.vistaRadioButton3.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton3.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton3.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton3.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton3.CornerRadius = 8;
            this.vistaRadioButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton3.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton3.Location = new System.Drawing.Point(120, 15);
            this.vistaRadioButton3.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton3.Name = "vistaRadioButton3";
            this.vistaRadioButton3.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton3.Shortcut.Text = null;
            this.vistaRadioButton3.Size = new System.Drawing.Size(110, 50);
            this.vistaRadioButton3.TabIndex = 11;
            this.vistaRadioButton3.Text = "RESTAURANT";
            this.vistaRadioButton3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton3.TextGlow.OutLineColor = System.Drawing.Color.Firebrick;
            this.vistaRadioButton3.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton3.TextGlow.UseTextGlow = true;
            // 
            // vistaRadioButton4
            // 
            this.vistaRadioButton4.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton4.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton4.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton4.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton4.CornerRadius = 8;
            this.vistaRadioButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton4.Font = new System.Drawing.Font("Arial", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton4.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton4.Location = new System.Drawing.Point(235, 15);
            this.vistaRadioButton4.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton4.Name = "vistaRadioButton4";
            this.vistaRadioButton4.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton4.Shortcut.Text = null;
            this.vistaRadioButton4.Size = new System.Drawing.Size(110, 50);
            this.vistaRadioButton4.TabIndex = 12;
            this.vistaRadioButton4.Text = "Piscina";
            this.vistaRadioButton4.TextGlow.OutLinePenWidth = 20F;
            this.vistaRadioButton4.TextGlow.UseTextGlow = true;
            // 
            // vistaRadioButton5
            // 
            this.vistaRadioButton5.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton5.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton5.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton5.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton5.CornerRadius = 8;
            this.vistaRadioButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton5.Font = new System.Drawing.Font("Arial", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton5.Location = new System.Drawing.Point(350, 15);
            this.vistaRadioButton5.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton5.Name = "vistaRadioButton5";
            this.vistaRadioButton5.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton5.Shortcut.Text = null;
            this.vistaRadioButton5.Size = new System.Drawing.Size(110, 50);
            this.vistaRadioButton5.TabIndex = 13;
            this.vistaRadioButton5.Text = "Piscina";
            this.vistaRadioButton5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton5.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
            this.vistaRadioButton5.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton5.TextGlow.UseTextGlow = true;
            // 
            // vistaRadioButton7
            // 
            this.vistaRadioButton7.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton7.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton7.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton7.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton7.CornerRadius = 8;
            this.vistaRadioButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton7.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton7.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton7.Image = global::PubLine.Properties.Resources.room_service;
            this.vistaRadioButton7.Location = new System.Drawing.Point(465, 15);
            this.vistaRadioButton7.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton7.Name = "vistaRadioButton7";
            this.vistaRadioButton7.Padding = new System.Windows.Forms.Padding(6, 0, 10, 0);
            this.vistaRadioButton7.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton7.Shortcut.Text = null;
            this.vistaRadioButton7.Size = new System.Drawing.Size(110, 50);
            this.vistaRadioButton7.TabIndex = 15;
            this.vistaRadioButton7.Text = "ROOM - SERVICE";
            this.vistaRadioButton7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaRadioButton7.TextGlow.OutLineColor = System.Drawing.Color.Green;
            this.vistaRadioButton7.TextGlow.OutLinePenWidth = 5F;
            this.vistaRadioButton7.TextGlow.UseTextGlow = true;
            // 
            // vistaRadioButton1
            // 
            this.vistaRadioButton1.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton1.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton1.BorderColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton1.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton1.CornerRadius = 8;
            this.vistaRadioButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton1.Font = new System.Drawing.Font("Comic Sans MS", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton1.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton1.Image = global::PubLine.Properties.Resources.delivery;
            this.vistaRadioButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaRadioButton1.ImageSize = new System.Drawing.Size(40, 40);
            this.vistaRadioButton1.Location = new System.Drawing.Point(580, 15);
            this.vistaRadioButton1.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton1.Name = "vistaRadioButton1";
            this.vistaRadioButton1.Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.vistaRadioButton1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton1.Shortcut.Text = null;
            this.vistaRadioButton1.Size = new System.Drawing.Size(110, 50);
            this.vistaRadioButton1.TabIndex = 9;
            this.vistaRadioButton1.Text = null;
            this.vistaRadioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaRadioButton1.TextGlow.OutLineColor = System.Drawing.Color.Green;
            this.vistaRadioButton1.TextGlow.OutLinePenWidth = 5F;
            this.vistaRadioButton1.TextGlow.UseTextGlow = true;
            // 
            // splitter3
            // 
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 479);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(725, 3);
            this.splitter3.TabIndex = 13;
            this.splitter3.TabStop = false;
            // 
            // panel_RoomService
            // 
            this.panel_RoomService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_RoomService.AutoScroll = true;
            this.panel_RoomService.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_RoomService.Controls.Add(this.extendedDataGridView_RoomService);
            this.panel_RoomService.Controls.Add(this.txt_SearchRoomService);
            this.panel_RoomService.EnableDoubleBuffering = true;
            this.panel_RoomService.Location = new System.Drawing.Point(0, 0);
            this.panel_RoomService.Name = "panel_RoomService";
            this.panel_RoomService.Size = new System.Drawing.Size(725, 405);
            this.panel_RoomService.TabIndex = 14;
            // 
            // extendedDataGridView_RoomService
            // 
            this.extendedDataGridView_RoomService.AllowUserToAddRows = false;
            this.extendedDataGridView_RoomService.AllowUserToDeleteRows = false;
            this.extendedDataGridView_RoomService.AllowUserToResizeRows = false;
            this.extendedDataGridView_RoomService.BackgroundColor = System.Drawing.Color.FloralWhite;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_RoomService.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_RoomService.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_RoomService.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.denumire_camera,
            this.id_rezervare,
            this.Column1,
            this.Column2,
            this.denumire_client,
            this.data_comanda,
            this.Column3,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_RoomService.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.LightCyan;
            selectionColor1.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_RoomService.CurrentCellSelectionColor = selectionColor1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_RoomService.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView_RoomService.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_RoomService.DrawColor = selectionColor2;
            this.extendedDataGridView_RoomService.EliminateEmptySpaces = true;
            this.extendedDataGridView_RoomService.ForceSaveOnValidation = true;
            this.extendedDataGridView_RoomService.Location = new System.Drawing.Point(0, 29);
            this.extendedDataGridView_RoomService.Name = "extendedDataGridView_RoomService";
            this.extendedDataGridView_RoomService.ParentForm = this;
            this.extendedDataGridView_RoomService.ReadOnly = true;
            this.extendedDataGridView_RoomService.RowHeadersVisible = false;
            this.extendedDataGridView_RoomService.RowHeadersWidth = 25;
            this.extendedDataGridView_RoomService.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_RoomService.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_RoomService.RowTemplate.Height = 38;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_RoomService.SelectionColor = selectionColor3;
            this.extendedDataGridView_RoomService.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_RoomService.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.extendedDataGridView_RoomService.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_RoomService.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_RoomService.Size = new System.Drawing.Size(725, 376);
            this.extendedDataGridView_RoomService.TabIndex = 9;
            this.extendedDataGridView_RoomService.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_RoomService.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_RoomService_CellDoubleClick);
            // 
            // denumire_camera
            // 
            this.denumire_camera.DataPropertyName = "cod_camera";
            this.denumire_camera.HeaderText = "Camera";
            this.denumire_camera.Name = "denumire_camera";
            this.denumire_camera.ReadOnly = true;
            this.denumire_camera.Width = 80;
            // 
            // id_rezervare
            // 
            this.id_rezervare.DataPropertyName = "id";
            this.id_rezervare.HeaderText = "ID";
            this.id_rezervare.Name = "id_rezervare";
            this.id_rezervare.ReadOnly = true;
            this.id_rezervare.Width = 40;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "data_sosire";
            dataGridViewCellStyle3.Format = "dd.MM.yyyy HH:mm";
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "Data sosire";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 93;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "data_plecare";
            this.Column2.HeaderText = "Data plecare";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 93;
            // 
            // denumire_client
            // 
            this.denumire_client.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumire_client.DataPropertyName = "denumire_client";
            this.denumire_client.HeaderText = "Client";
            this.denumire_client.MinimumWidth = 95;
            this.denumire_client.Name = "denumire_client";
            this.denumire_client.ReadOnly = true;
            // 
            // data_comanda
            // 
            this.data_comanda.DataPropertyName = "data_comanda";
            this.data_comanda.HeaderText = "Data comanda";
            this.data_comanda.Name = "data_comanda";
            this.data_comanda.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "stare_comanda";
            this.Column3.HeaderText = "Stare comanda";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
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
            // txt_SearchRoomService
            // 
            this.txt_SearchRoomService.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_SearchRoomService.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_SearchRoomService.Location = new System.Drawing.Point(0, 0);
            this.txt_SearchRoomService.Name = "txt_SearchRoomService";
            this.txt_SearchRoomService.Size = new System.Drawing.Size(725, 29);
            this.txt_SearchRoomService.TabIndex = 10;
            this.txt_SearchRoomService.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SearchListaRezervari_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel_RoomService);
            this.panel2.Controls.Add(this.panel_Mese);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 74);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(725, 405);
            this.panel2.TabIndex = 15;
            // 
            // extendedDataGridView1
            // 
            this.extendedDataGridView1.AllowUserToAddRows = false;
            this.extendedDataGridView1.AllowUserToDeleteRows = false;
            this.extendedDataGridView1.AllowUserToResizeRows = false;
            this.extendedDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.extendedDataGridView1.ColumnHeadersHeight = 20;
            this.extendedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView1.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor4.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView1.CurrentCellSelectionColor = selectionColor4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView1.DefaultCellStyle = dataGridViewCellStyle5;
            this.extendedDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView1.DrawColor = selectionColor5;
            this.extendedDataGridView1.EliminateEmptySpaces = true;
            this.extendedDataGridView1.ForceSaveOnValidation = true;
            this.extendedDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView1.MultiSelect = false;
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.ParentForm = null;
            this.extendedDataGridView1.ReadOnly = true;
            this.extendedDataGridView1.RowHeadersWidth = 15;
            this.extendedDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView1.RowTemplate.Height = 20;
            this.extendedDataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor6.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor6.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView1.SelectionColor = selectionColor6;
            this.extendedDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView1.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
            this.extendedDataGridView1.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView1.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView1.Size = new System.Drawing.Size(241, 165);
            this.extendedDataGridView1.TabIndex = 0;
            // 
            // Form_AlegeMasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(725, 542);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.flowLayoutPanel_Locatii);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.helpProvider.SetHelpKeyword(this, "400");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Name = "Form_AlegeMasa";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alege masa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_AlegeMasa_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_AlegeMasa_FormClosed);
            this.Load += new System.EventHandler(this.Form_AlegeMasa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel_Locatii.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.roomServiceBindingSource)).EndInit();
            this.panel_RoomService.ResumeLayout(false);
            this.panel_RoomService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_RoomService)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibrary2005.Panels.TransparentPanel panel_Mese;
        private PubLine.Datasets.DS_Data ds_data;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.Panel panel1;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_LogOff;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Iesire;
        private System.Windows.Forms.Label lbl_PubLine;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_PrintRaportOspatari;
        private ControlLibrary2005.Panels.TransparentFlowLayoutPanel flowLayoutPanel_Locatii;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton1;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton2;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton3;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton4;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton5;
        private System.Windows.Forms.Label lbl_Ospatar;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_HomeDelivery;
        private System.Windows.Forms.Splitter splitter3;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Rezervari;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa5;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa4;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa3;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa2;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa1;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton7;
        private System.Windows.Forms.BindingSource roomServiceBindingSource;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa7;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa6;
        private ControlLibrary2005.Panels.TransparentPanel panel_RoomService;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_RoomService;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txt_SearchRoomService;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumire_camera;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_rezervare;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumire_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_comanda;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
    }
}
