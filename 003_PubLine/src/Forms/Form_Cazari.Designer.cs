namespace PubLine.Forms
{
    partial class Form_Cazari
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            this.ds_Hotel = new PubLine.Datasets.DS_Hotel();
            this.camereRezervari_LISTA_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.camereRezervari_SOSIRI_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.camereRezervari_PLECARI_BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel_Filtre = new System.Windows.Forms.Panel();
            this.complexDateTime1 = new ControlLibrary2005.UserControls.ComplexDateTime();
            this.label_Etaj = new System.Windows.Forms.Label();
            this.multiColumnComboboxEx_Etaj = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.label_TipCamera = new System.Windows.Forms.Label();
            this.multiColumnComboboxEx_TipCamera = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.label_Clienti = new System.Windows.Forms.Label();
            this.multiColumnComboboxEx_Clienti = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.label_StareRezervare = new System.Windows.Forms.Label();
            this.multiColumnComboboxEx_StareRezervare = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.label_StareCazare = new System.Windows.Forms.Label();
            this.multiColumnComboboxEx_StareCazare = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.vistaButton_Rapoarte = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_LogOff = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Iesire = new ControlLibrary2005.Buttons.VistaButton();
            this.contextMenuStrip_Rapoarte = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_ListaCamereLibere = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ListaCamereOcupate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ListaMeseIncluse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Sosiri = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ListaPlecari = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ListaRezervariClienti = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCustomText_CalendarRezervari = new BaseLine.UserControls.ToolStripMenuItemCustomText();
            this.toolStripMenuItemCustomText_RaportIncasariHotel = new BaseLine.UserControls.ToolStripMenuItemCustomText();
            this.panel_Info = new System.Windows.Forms.Panel();
            this.label_TotalCamere = new System.Windows.Forms.Label();
            this.lbl_TotalCamere = new System.Windows.Forms.Label();
            this.label_CamereOcupate = new System.Windows.Forms.Label();
            this.lbl_CamereOcupate = new System.Windows.Forms.Label();
            this.label_CamereLibere = new System.Windows.Forms.Label();
            this.lbl_CamereLibere = new System.Windows.Forms.Label();
            this.label_TotalSosiriAzi = new System.Windows.Forms.Label();
            this.lbl_TotalSosiriAzi = new System.Windows.Forms.Label();
            this.label_TotalPlecariAzi = new System.Windows.Forms.Label();
            this.lblTotalPlecariAzi = new System.Windows.Forms.Label();
            this.label_NrAdultiInCamere = new System.Windows.Forms.Label();
            this.lbl_NrAdultiInCamere = new System.Windows.Forms.Label();
            this.label_NrCopiiInCamere = new System.Windows.Forms.Label();
            this.lbl_NrCopiiInCamere = new System.Windows.Forms.Label();
            this.tabControl_Liste = new System.Windows.Forms.TabControl();
            this.tabPage_Rezervari = new System.Windows.Forms.TabPage();
            this.extendedDataGridView_ListaRezervari = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireCameraDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireClientDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSosireDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataPlecareDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.txt_SearchListaRezervari = new System.Windows.Forms.TextBox();
            this.tabPage_Sosiri = new System.Windows.Forms.TabPage();
            this.extendedDataGridView_Sosiri = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.iDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireCameraDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireClientDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSosireDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.panel_FiltruSosiri = new System.Windows.Forms.Panel();
            this.multiColumnComboboxEx_DataSosire = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.chk_CheckedIn_Sosiri = new System.Windows.Forms.CheckBox();
            this.tabPage_Plecari = new System.Windows.Forms.TabPage();
            this.extendedDataGridView_Plecari = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.iDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireCameraDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireClientDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataPlecareDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.panel_FiltruPlecari = new System.Windows.Forms.Panel();
            this.multiColumnComboboxEx_DataPlecare = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.chk_CheckedOut_Plecari = new System.Windows.Forms.CheckBox();
            this.extendedDataGridView_Rezervari = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Hotel)).BeginInit();
            this.panel_Filtre.SuspendLayout();
            this.contextMenuStrip_Rapoarte.SuspendLayout();
            this.panel_Info.SuspendLayout();
            this.tabControl_Liste.SuspendLayout();
            this.tabPage_Rezervari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ListaRezervari)).BeginInit();
            this.tabPage_Sosiri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Sosiri)).BeginInit();
            this.panel_FiltruSosiri.SuspendLayout();
            this.tabPage_Plecari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Plecari)).BeginInit();
            this.panel_FiltruPlecari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Rezervari)).BeginInit();
            this.SuspendLayout();
            // 
            // ds_Hotel
            // 
            this.ds_Hotel.DataSetName = "DS_Hotel";
            // 
            // camereRezervari_LISTA_BindingSource
            // 
            this.camereRezervari_LISTA_BindingSource.DataMember = "CAMERE_REZERVARI";
            this.camereRezervari_LISTA_BindingSource.DataSource = this.ds_Hotel;
            this.camereRezervari_LISTA_BindingSource.Sort = "DATA_SOSIRE";
            // 
            // camereRezervari_SOSIRI_BindingSource
            // 
            this.camereRezervari_SOSIRI_BindingSource.DataMember = "CAMERE_REZERVARI";
            this.camereRezervari_SOSIRI_BindingSource.DataSource = this.ds_Hotel;
            this.camereRezervari_SOSIRI_BindingSource.Sort = "DATA_SOSIRE";
            // 
            // camereRezervari_PLECARI_BindingSource
            // 
            this.camereRezervari_PLECARI_BindingSource.DataMember = "CAMERE_REZERVARI";
            this.camereRezervari_PLECARI_BindingSource.DataSource = this.ds_Hotel;
            this.camereRezervari_PLECARI_BindingSource.Sort = "DATA_PLECARE";
            // 
            // panel_Filtre
            // 
            this.panel_Filtre.Controls.Add(this.complexDateTime1);
            this.panel_Filtre.Controls.Add(this.label_Etaj);
            this.panel_Filtre.Controls.Add(this.multiColumnComboboxEx_Etaj);
            this.panel_Filtre.Controls.Add(this.label_TipCamera);
            this.panel_Filtre.Controls.Add(this.multiColumnComboboxEx_TipCamera);
            this.panel_Filtre.Controls.Add(this.label_Clienti);
            this.panel_Filtre.Controls.Add(this.multiColumnComboboxEx_Clienti);
            this.panel_Filtre.Controls.Add(this.label_StareRezervare);
            this.panel_Filtre.Controls.Add(this.multiColumnComboboxEx_StareRezervare);
            this.panel_Filtre.Controls.Add(this.label_StareCazare);
            this.panel_Filtre.Controls.Add(this.multiColumnComboboxEx_StareCazare);
            this.panel_Filtre.Controls.Add(this.vistaButton_LogOff);
            this.panel_Filtre.Controls.Add(this.vistaButton_Iesire);
            this.panel_Filtre.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Filtre.Location = new System.Drawing.Point(0, 0);
            this.panel_Filtre.Name = "panel_Filtre";
            this.panel_Filtre.Size = new System.Drawing.Size(1024, 60);
            this.panel_Filtre.TabIndex = 0;
            // 
            // complexDateTime1
            // 
            this.complexDateTime1.AllowMove = false;
            this.complexDateTime1.Location = new System.Drawing.Point(3, 3);
            this.complexDateTime1.Name = "complexDateTime1";
            this.complexDateTime1.Size = new System.Drawing.Size(310, 54);
            this.complexDateTime1.TabIndex = 0;
            this.complexDateTime1.ValueChanged += new ControlLibrary2005.UserControls.ValueChangedEventHandler(this.complexDateTime1_ValueChanged);
            // 
            // label_Etaj
            // 
            this.label_Etaj.AutoSize = true;
            this.label_Etaj.Location = new System.Drawing.Point(320, 4);
            this.label_Etaj.Name = "label_Etaj";
            this.label_Etaj.Text = "Locatie";
            // 
            // multiColumnComboboxEx_Etaj
            // 
            this.multiColumnComboboxEx_Etaj.DisplayMember = "nume";
            this.multiColumnComboboxEx_Etaj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_Etaj.Location = new System.Drawing.Point(320, 22);
            this.multiColumnComboboxEx_Etaj.Name = "multiColumnComboboxEx_Etaj";
            this.multiColumnComboboxEx_Etaj.Size = new System.Drawing.Size(110, 21);
            this.multiColumnComboboxEx_Etaj.TabIndex = 1;
            this.multiColumnComboboxEx_Etaj.ValueMember = "cod";
            this.multiColumnComboboxEx_Etaj.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_Etaj_SelectionChangeCommitted);
            // 
            // label_TipCamera
            // 
            this.label_TipCamera.AutoSize = true;
            this.label_TipCamera.Location = new System.Drawing.Point(436, 4);
            this.label_TipCamera.Name = "label_TipCamera";
            this.label_TipCamera.Text = "Tip camera";
            // 
            // multiColumnComboboxEx_TipCamera
            // 
            this.multiColumnComboboxEx_TipCamera.DisplayMember = "denumire";
            this.multiColumnComboboxEx_TipCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_TipCamera.Location = new System.Drawing.Point(436, 22);
            this.multiColumnComboboxEx_TipCamera.Name = "multiColumnComboboxEx_TipCamera";
            this.multiColumnComboboxEx_TipCamera.Size = new System.Drawing.Size(110, 21);
            this.multiColumnComboboxEx_TipCamera.TabIndex = 2;
            this.multiColumnComboboxEx_TipCamera.ValueMember = "cod";
            this.multiColumnComboboxEx_TipCamera.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_Etaj_SelectionChangeCommitted);
            // 
            // label_Clienti
            // 
            this.label_Clienti.AutoSize = true;
            this.label_Clienti.Location = new System.Drawing.Point(552, 4);
            this.label_Clienti.Name = "label_Clienti";
            this.label_Clienti.Text = "Client";
            // 
            // multiColumnComboboxEx_Clienti
            // 
            this.multiColumnComboboxEx_Clienti.DisplayMember = "denumire";
            this.multiColumnComboboxEx_Clienti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_Clienti.Location = new System.Drawing.Point(552, 22);
            this.multiColumnComboboxEx_Clienti.Name = "multiColumnComboboxEx_Clienti";
            this.multiColumnComboboxEx_Clienti.Size = new System.Drawing.Size(150, 21);
            this.multiColumnComboboxEx_Clienti.TabIndex = 3;
            this.multiColumnComboboxEx_Clienti.ValueMember = "cod";
            this.multiColumnComboboxEx_Clienti.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_Etaj_SelectionChangeCommitted);
            // 
            // label_StareRezervare
            // 
            this.label_StareRezervare.AutoSize = true;
            this.label_StareRezervare.Location = new System.Drawing.Point(708, 4);
            this.label_StareRezervare.Name = "label_StareRezervare";
            this.label_StareRezervare.Text = "Stare rezervare";
            // 
            // multiColumnComboboxEx_StareRezervare
            // 
            this.multiColumnComboboxEx_StareRezervare.DisplayMember = "descriere";
            this.multiColumnComboboxEx_StareRezervare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_StareRezervare.Location = new System.Drawing.Point(708, 22);
            this.multiColumnComboboxEx_StareRezervare.Name = "multiColumnComboboxEx_StareRezervare";
            this.multiColumnComboboxEx_StareRezervare.Size = new System.Drawing.Size(100, 21);
            this.multiColumnComboboxEx_StareRezervare.TabIndex = 4;
            this.multiColumnComboboxEx_StareRezervare.ValueMember = "cod";
            this.multiColumnComboboxEx_StareRezervare.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_StareRezervare_SelectionChangeCommitted);
            // 
            // label_StareCazare
            // 
            this.label_StareCazare.AutoSize = true;
            this.label_StareCazare.Location = new System.Drawing.Point(814, 4);
            this.label_StareCazare.Name = "label_StareCazare";
            this.label_StareCazare.Text = "Stare cazare";
            // 
            // multiColumnComboboxEx_StareCazare
            // 
            this.multiColumnComboboxEx_StareCazare.DisplayMember = "descriere";
            this.multiColumnComboboxEx_StareCazare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_StareCazare.Location = new System.Drawing.Point(814, 22);
            this.multiColumnComboboxEx_StareCazare.Name = "multiColumnComboboxEx_StareCazare";
            this.multiColumnComboboxEx_StareCazare.Size = new System.Drawing.Size(100, 21);
            this.multiColumnComboboxEx_StareCazare.TabIndex = 5;
            this.multiColumnComboboxEx_StareCazare.ValueMember = "cod";
            this.multiColumnComboboxEx_StareCazare.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_Etaj_SelectionChangeCommitted);
            // 
            // vistaButton_Rapoarte
            // 
            this.vistaButton_Rapoarte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Rapoarte.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Rapoarte.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Rapoarte.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_Rapoarte.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_Rapoarte.CornerRadius = 8;
            this.vistaButton_Rapoarte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Rapoarte.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Rapoarte.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_Rapoarte.Location = new System.Drawing.Point(921, 1);
            this.vistaButton_Rapoarte.Name = "vistaButton_Rapoarte";
            this.vistaButton_Rapoarte.PreventFocus = true;
            this.vistaButton_Rapoarte.Size = new System.Drawing.Size(100, 28);
            this.vistaButton_Rapoarte.TabIndex = 6;
            this.vistaButton_Rapoarte.TabStop = false;
            this.vistaButton_Rapoarte.Text = "Rapoarte";
            this.vistaButton_Rapoarte.Click += new System.EventHandler(this.vistaButton_Rapoarte_Click);
            // 
            // vistaButton_LogOff
            // 
            this.vistaButton_LogOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_LogOff.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_LogOff.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_LogOff.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_LogOff.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_LogOff.CornerRadius = 8;
            this.vistaButton_LogOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_LogOff.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_LogOff.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_LogOff.Location = new System.Drawing.Point(868, 5);
            this.vistaButton_LogOff.Name = "vistaButton_LogOff";
            this.vistaButton_LogOff.PreventFocus = true;
            this.vistaButton_LogOff.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_LogOff.TabIndex = 7;
            this.vistaButton_LogOff.TabStop = false;
            this.vistaButton_LogOff.Text = "Log off";
            this.vistaButton_LogOff.Click += new System.EventHandler(this.vistaButton_LogOff_Click);
            // 
            // vistaButton_Iesire
            // 
            this.vistaButton_Iesire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Iesire.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Iesire.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Iesire.BorderColor = System.Drawing.Color.Silver;
            this.vistaButton_Iesire.ButtonColor = System.Drawing.Color.LightGray;
            this.vistaButton_Iesire.CornerRadius = 8;
            this.vistaButton_Iesire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Iesire.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Iesire.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_Iesire.Location = new System.Drawing.Point(946, 5);
            this.vistaButton_Iesire.Name = "vistaButton_Iesire";
            this.vistaButton_Iesire.PreventFocus = true;
            this.vistaButton_Iesire.Size = new System.Drawing.Size(75, 50);
            this.vistaButton_Iesire.TabIndex = 8;
            this.vistaButton_Iesire.TabStop = false;
            this.vistaButton_Iesire.Text = "Iesire";
            this.vistaButton_Iesire.Click += new System.EventHandler(this.vistaButton_Iesire_Click);
            // 
            // contextMenuStrip_Rapoarte
            // 
            this.contextMenuStrip_Rapoarte.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ListaCamereLibere,
            this.toolStripMenuItem_ListaCamereOcupate,
            this.toolStripMenuItem_ListaMeseIncluse,
            this.toolStripMenuItem_Sosiri,
            this.toolStripMenuItem_ListaPlecari,
            this.toolStripMenuItem_ListaRezervariClienti,
            this.toolStripMenuItemCustomText_CalendarRezervari,
            this.toolStripMenuItemCustomText_RaportIncasariHotel});
            this.contextMenuStrip_Rapoarte.Name = "contextMenuStrip_Rapoarte";
            // 
            // toolStripMenuItem_ListaCamereLibere
            // 
            this.toolStripMenuItem_ListaCamereLibere.Name = "toolStripMenuItem_ListaCamereLibere";
            this.toolStripMenuItem_ListaCamereLibere.Text = "Lista camere libere";
            this.toolStripMenuItem_ListaCamereLibere.Click += new System.EventHandler(this.toolStripMenuItem_ListaCamereLibere_Click);
            // 
            // toolStripMenuItem_ListaCamereOcupate
            // 
            this.toolStripMenuItem_ListaCamereOcupate.Name = "toolStripMenuItem_ListaCamereOcupate";
            this.toolStripMenuItem_ListaCamereOcupate.Text = "Lista camere ocupate";
            this.toolStripMenuItem_ListaCamereOcupate.Click += new System.EventHandler(this.toolStripMenuItem_ListaCamereOcupate_Click);
            // 
            // toolStripMenuItem_ListaMeseIncluse
            // 
            this.toolStripMenuItem_ListaMeseIncluse.Name = "toolStripMenuItem_ListaMeseIncluse";
            this.toolStripMenuItem_ListaMeseIncluse.Text = "Lista mese incluse";
            this.toolStripMenuItem_ListaMeseIncluse.Click += new System.EventHandler(this.toolStripMenuItem_ListaMeseIncluse_Click);
            // 
            // toolStripMenuItem_Sosiri
            // 
            this.toolStripMenuItem_Sosiri.Name = "toolStripMenuItem_Sosiri";
            this.toolStripMenuItem_Sosiri.Text = "Lista sosiri";
            this.toolStripMenuItem_Sosiri.Click += new System.EventHandler(this.toolStripMenuItem_Sosiri_Click);
            // 
            // toolStripMenuItem_ListaPlecari
            // 
            this.toolStripMenuItem_ListaPlecari.Name = "toolStripMenuItem_ListaPlecari";
            this.toolStripMenuItem_ListaPlecari.Text = "Lista plecari";
            this.toolStripMenuItem_ListaPlecari.Click += new System.EventHandler(this.toolStripMenuItem_ListaPlecari_Click);
            // 
            // toolStripMenuItem_ListaRezervariClienti
            // 
            this.toolStripMenuItem_ListaRezervariClienti.Name = "toolStripMenuItem_ListaRezervariClienti";
            this.toolStripMenuItem_ListaRezervariClienti.Text = "Lista rezervari clienti";
            this.toolStripMenuItem_ListaRezervariClienti.Click += new System.EventHandler(this.toolStripMenuItem_ListaRezervariClienti_Click);
            // 
            // toolStripMenuItemCustomText_CalendarRezervari
            // 
            this.toolStripMenuItemCustomText_CalendarRezervari.Name = "toolStripMenuItemCustomText_CalendarRezervari";
            this.toolStripMenuItemCustomText_CalendarRezervari.Text = "Calendar rezervari";
            this.toolStripMenuItemCustomText_CalendarRezervari.Click += new System.EventHandler(this.toolStripMenuItemCustomText_CalendarRezervari_Click);
            // 
            // toolStripMenuItemCustomText_RaportIncasariHotel
            // 
            this.toolStripMenuItemCustomText_RaportIncasariHotel.Name = "toolStripMenuItemCustomText_RaportIncasariHotel";
            this.toolStripMenuItemCustomText_RaportIncasariHotel.Text = "Raport incasari hotel";
            this.toolStripMenuItemCustomText_RaportIncasariHotel.Click += new System.EventHandler(this.toolStripMenuItemCustomText_RaportIncasariHotel_Click);
            // 
            // panel_Info
            // 
            this.panel_Info.Controls.Add(this.label_TotalCamere);
            this.panel_Info.Controls.Add(this.lbl_TotalCamere);
            this.panel_Info.Controls.Add(this.label_CamereOcupate);
            this.panel_Info.Controls.Add(this.lbl_CamereOcupate);
            this.panel_Info.Controls.Add(this.label_CamereLibere);
            this.panel_Info.Controls.Add(this.lbl_CamereLibere);
            this.panel_Info.Controls.Add(this.label_TotalSosiriAzi);
            this.panel_Info.Controls.Add(this.lbl_TotalSosiriAzi);
            this.panel_Info.Controls.Add(this.label_TotalPlecariAzi);
            this.panel_Info.Controls.Add(this.lblTotalPlecariAzi);
            this.panel_Info.Controls.Add(this.label_NrAdultiInCamere);
            this.panel_Info.Controls.Add(this.lbl_NrAdultiInCamere);
            this.panel_Info.Controls.Add(this.label_NrCopiiInCamere);
            this.panel_Info.Controls.Add(this.lbl_NrCopiiInCamere);
            this.panel_Info.Controls.Add(this.vistaButton_Rapoarte);
            this.panel_Info.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Info.Location = new System.Drawing.Point(0, 708);
            this.panel_Info.Name = "panel_Info";
            this.panel_Info.Size = new System.Drawing.Size(1024, 30);
            this.panel_Info.TabIndex = 1;
            // 
            // label_TotalCamere
            // 
            this.label_TotalCamere.AutoSize = true;
            this.label_TotalCamere.Location = new System.Drawing.Point(5, 8);
            this.label_TotalCamere.Name = "label_TotalCamere";
            this.label_TotalCamere.Text = "Total camere:";
            // 
            // lbl_TotalCamere
            // 
            this.lbl_TotalCamere.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_TotalCamere.Location = new System.Drawing.Point(80, 6);
            this.lbl_TotalCamere.Name = "lbl_TotalCamere";
            this.lbl_TotalCamere.Size = new System.Drawing.Size(40, 18);
            this.lbl_TotalCamere.Text = "0";
            // 
            // label_CamereOcupate
            // 
            this.label_CamereOcupate.AutoSize = true;
            this.label_CamereOcupate.Location = new System.Drawing.Point(125, 8);
            this.label_CamereOcupate.Name = "label_CamereOcupate";
            this.label_CamereOcupate.Text = "Ocupate:";
            // 
            // lbl_CamereOcupate
            // 
            this.lbl_CamereOcupate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_CamereOcupate.Location = new System.Drawing.Point(180, 6);
            this.lbl_CamereOcupate.Name = "lbl_CamereOcupate";
            this.lbl_CamereOcupate.Size = new System.Drawing.Size(40, 18);
            this.lbl_CamereOcupate.Text = "0";
            // 
            // label_CamereLibere
            // 
            this.label_CamereLibere.AutoSize = true;
            this.label_CamereLibere.Location = new System.Drawing.Point(225, 8);
            this.label_CamereLibere.Name = "label_CamereLibere";
            this.label_CamereLibere.Text = "Libere:";
            // 
            // lbl_CamereLibere
            // 
            this.lbl_CamereLibere.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_CamereLibere.Location = new System.Drawing.Point(270, 6);
            this.lbl_CamereLibere.Name = "lbl_CamereLibere";
            this.lbl_CamereLibere.Size = new System.Drawing.Size(40, 18);
            this.lbl_CamereLibere.Text = "0";
            // 
            // label_TotalSosiriAzi
            // 
            this.label_TotalSosiriAzi.AutoSize = true;
            this.label_TotalSosiriAzi.Location = new System.Drawing.Point(315, 8);
            this.label_TotalSosiriAzi.Name = "label_TotalSosiriAzi";
            this.label_TotalSosiriAzi.Text = "Sosiri azi:";
            // 
            // lbl_TotalSosiriAzi
            // 
            this.lbl_TotalSosiriAzi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_TotalSosiriAzi.Location = new System.Drawing.Point(375, 6);
            this.lbl_TotalSosiriAzi.Name = "lbl_TotalSosiriAzi";
            this.lbl_TotalSosiriAzi.Size = new System.Drawing.Size(40, 18);
            this.lbl_TotalSosiriAzi.Text = "0";
            // 
            // label_TotalPlecariAzi
            // 
            this.label_TotalPlecariAzi.AutoSize = true;
            this.label_TotalPlecariAzi.Location = new System.Drawing.Point(420, 8);
            this.label_TotalPlecariAzi.Name = "label_TotalPlecariAzi";
            this.label_TotalPlecariAzi.Text = "Plecari azi:";
            // 
            // lblTotalPlecariAzi
            // 
            this.lblTotalPlecariAzi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalPlecariAzi.Location = new System.Drawing.Point(485, 6);
            this.lblTotalPlecariAzi.Name = "lblTotalPlecariAzi";
            this.lblTotalPlecariAzi.Size = new System.Drawing.Size(40, 18);
            this.lblTotalPlecariAzi.Text = "0";
            // 
            // label_NrAdultiInCamere
            // 
            this.label_NrAdultiInCamere.AutoSize = true;
            this.label_NrAdultiInCamere.Location = new System.Drawing.Point(530, 8);
            this.label_NrAdultiInCamere.Name = "label_NrAdultiInCamere";
            this.label_NrAdultiInCamere.Text = "Adulti cazati:";
            // 
            // lbl_NrAdultiInCamere
            // 
            this.lbl_NrAdultiInCamere.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_NrAdultiInCamere.Location = new System.Drawing.Point(605, 6);
            this.lbl_NrAdultiInCamere.Name = "lbl_NrAdultiInCamere";
            this.lbl_NrAdultiInCamere.Size = new System.Drawing.Size(40, 18);
            this.lbl_NrAdultiInCamere.Text = "0";
            // 
            // label_NrCopiiInCamere
            // 
            this.label_NrCopiiInCamere.AutoSize = true;
            this.label_NrCopiiInCamere.Location = new System.Drawing.Point(650, 8);
            this.label_NrCopiiInCamere.Name = "label_NrCopiiInCamere";
            this.label_NrCopiiInCamere.Text = "Copii cazati:";
            // 
            // lbl_NrCopiiInCamere
            // 
            this.lbl_NrCopiiInCamere.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_NrCopiiInCamere.Location = new System.Drawing.Point(725, 6);
            this.lbl_NrCopiiInCamere.Name = "lbl_NrCopiiInCamere";
            this.lbl_NrCopiiInCamere.Size = new System.Drawing.Size(40, 18);
            this.lbl_NrCopiiInCamere.Text = "0";
            // 
            // tabControl_Liste
            // 
            this.tabControl_Liste.Controls.Add(this.tabPage_Rezervari);
            this.tabControl_Liste.Controls.Add(this.tabPage_Sosiri);
            this.tabControl_Liste.Controls.Add(this.tabPage_Plecari);
            this.tabControl_Liste.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl_Liste.Location = new System.Drawing.Point(654, 60);
            this.tabControl_Liste.Name = "tabControl_Liste";
            this.tabControl_Liste.SelectedIndex = 0;
            this.tabControl_Liste.Size = new System.Drawing.Size(370, 648);
            this.tabControl_Liste.TabIndex = 2;
            // 
            // tabPage_Rezervari
            // 
            this.tabPage_Rezervari.Controls.Add(this.extendedDataGridView_ListaRezervari);
            this.tabPage_Rezervari.Controls.Add(this.txt_SearchListaRezervari);
            this.tabPage_Rezervari.Name = "tabPage_Rezervari";
            this.tabPage_Rezervari.Text = "Rezervari";
            // 
            // extendedDataGridView_ListaRezervari
            // 
            this.extendedDataGridView_ListaRezervari.AllowUserToAddRows = false;
            this.extendedDataGridView_ListaRezervari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_ListaRezervari.AutoGenerateColumns = false;
            this.extendedDataGridView_ListaRezervari.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_ListaRezervari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.denumireCameraDataGridViewTextBoxColumn1,
            this.denumireClientDataGridViewTextBoxColumn1,
            this.dataSosireDataGridViewTextBoxColumn1,
            this.dataPlecareDataGridViewTextBoxColumn1,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_ListaRezervari.DataSource = this.camereRezervari_LISTA_BindingSource;
            this.extendedDataGridView_ListaRezervari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_ListaRezervari.DrawColor = selectionColor1;
            this.extendedDataGridView_ListaRezervari.Name = "extendedDataGridView_ListaRezervari";
            this.extendedDataGridView_ListaRezervari.ReadOnly = true;
            this.extendedDataGridView_ListaRezervari.RowHeadersVisible = false;
            this.extendedDataGridView_ListaRezervari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_ListaRezervari.TabIndex = 1;
            this.extendedDataGridView_ListaRezervari.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_ListaRezervari.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.extendedDataGridView_ListaRezervari_CellFormatting);
            this.extendedDataGridView_ListaRezervari.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_ListaRezervari_RequestCustomColor);
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn1.Width = 40;
            // 
            // denumireCameraDataGridViewTextBoxColumn1
            // 
            this.denumireCameraDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_CAMERA";
            this.denumireCameraDataGridViewTextBoxColumn1.HeaderText = "Camera";
            this.denumireCameraDataGridViewTextBoxColumn1.Name = "denumireCameraDataGridViewTextBoxColumn1";
            this.denumireCameraDataGridViewTextBoxColumn1.ReadOnly = true;
            this.denumireCameraDataGridViewTextBoxColumn1.Width = 60;
            // 
            // denumireClientDataGridViewTextBoxColumn1
            // 
            this.denumireClientDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumireClientDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE_CLIENT";
            this.denumireClientDataGridViewTextBoxColumn1.HeaderText = "Client";
            this.denumireClientDataGridViewTextBoxColumn1.Name = "denumireClientDataGridViewTextBoxColumn1";
            this.denumireClientDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataSosireDataGridViewTextBoxColumn1
            // 
            this.dataSosireDataGridViewTextBoxColumn1.DataPropertyName = "DATA_SOSIRE";
            dataGridViewCellStyle1.Format = "dd.MM.yyyy";
            this.dataSosireDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataSosireDataGridViewTextBoxColumn1.HeaderText = "Sosire";
            this.dataSosireDataGridViewTextBoxColumn1.Name = "dataSosireDataGridViewTextBoxColumn1";
            this.dataSosireDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataSosireDataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataPlecareDataGridViewTextBoxColumn1
            // 
            this.dataPlecareDataGridViewTextBoxColumn1.DataPropertyName = "DATA_PLECARE";
            this.dataPlecareDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataPlecareDataGridViewTextBoxColumn1.HeaderText = "Plecare";
            this.dataPlecareDataGridViewTextBoxColumn1.Name = "dataPlecareDataGridViewTextBoxColumn1";
            this.dataPlecareDataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataPlecareDataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // txt_SearchListaRezervari
            // 
            this.txt_SearchListaRezervari.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_SearchListaRezervari.Name = "txt_SearchListaRezervari";
            this.txt_SearchListaRezervari.TabIndex = 0;
            this.txt_SearchListaRezervari.TextChanged += new System.EventHandler(this.txt_SearchListaRezervari_TextChanged);
            // 
            // tabPage_Sosiri
            // 
            this.tabPage_Sosiri.Controls.Add(this.extendedDataGridView_Sosiri);
            this.tabPage_Sosiri.Controls.Add(this.panel_FiltruSosiri);
            this.tabPage_Sosiri.Name = "tabPage_Sosiri";
            this.tabPage_Sosiri.Text = "Sosiri";
            // 
            // extendedDataGridView_Sosiri
            // 
            this.extendedDataGridView_Sosiri.AllowUserToAddRows = false;
            this.extendedDataGridView_Sosiri.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Sosiri.AutoGenerateColumns = false;
            this.extendedDataGridView_Sosiri.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Sosiri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn2,
            this.denumireCameraDataGridViewTextBoxColumn2,
            this.denumireClientDataGridViewTextBoxColumn2,
            this.dataSosireDataGridViewTextBoxColumn2,
            this.dataGridViewScrollBarHelperColumn2});
            this.extendedDataGridView_Sosiri.DataSource = this.camereRezervari_SOSIRI_BindingSource;
            this.extendedDataGridView_Sosiri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_Sosiri.DrawColor = selectionColor2;
            this.extendedDataGridView_Sosiri.Name = "extendedDataGridView_Sosiri";
            this.extendedDataGridView_Sosiri.ReadOnly = true;
            this.extendedDataGridView_Sosiri.RowHeadersVisible = false;
            this.extendedDataGridView_Sosiri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Sosiri.TabIndex = 1;
            this.extendedDataGridView_Sosiri.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Sosiri.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView4_RequestCustomColor);
            // 
            // iDDataGridViewTextBoxColumn2
            // 
            this.iDDataGridViewTextBoxColumn2.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn2.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn2.Name = "iDDataGridViewTextBoxColumn2";
            this.iDDataGridViewTextBoxColumn2.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn2.Width = 40;
            // 
            // denumireCameraDataGridViewTextBoxColumn2
            // 
            this.denumireCameraDataGridViewTextBoxColumn2.DataPropertyName = "DENUMIRE_CAMERA";
            this.denumireCameraDataGridViewTextBoxColumn2.HeaderText = "Camera";
            this.denumireCameraDataGridViewTextBoxColumn2.Name = "denumireCameraDataGridViewTextBoxColumn2";
            this.denumireCameraDataGridViewTextBoxColumn2.ReadOnly = true;
            this.denumireCameraDataGridViewTextBoxColumn2.Width = 60;
            // 
            // denumireClientDataGridViewTextBoxColumn2
            // 
            this.denumireClientDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumireClientDataGridViewTextBoxColumn2.DataPropertyName = "DENUMIRE_CLIENT";
            this.denumireClientDataGridViewTextBoxColumn2.HeaderText = "Client";
            this.denumireClientDataGridViewTextBoxColumn2.Name = "denumireClientDataGridViewTextBoxColumn2";
            this.denumireClientDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataSosireDataGridViewTextBoxColumn2
            // 
            this.dataSosireDataGridViewTextBoxColumn2.DataPropertyName = "DATA_SOSIRE";
            dataGridViewCellStyle2.Format = "dd.MM.yyyy HH:mm";
            this.dataSosireDataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataSosireDataGridViewTextBoxColumn2.HeaderText = "Sosire";
            this.dataSosireDataGridViewTextBoxColumn2.Name = "dataSosireDataGridViewTextBoxColumn2";
            this.dataSosireDataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataSosireDataGridViewTextBoxColumn2.Width = 100;
            // 
            // dataGridViewScrollBarHelperColumn2
            // 
            this.dataGridViewScrollBarHelperColumn2.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn2.Name = "dataGridViewScrollBarHelperColumn2";
            this.dataGridViewScrollBarHelperColumn2.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn2.Width = 17;
            // 
            // panel_FiltruSosiri
            // 
            this.panel_FiltruSosiri.Controls.Add(this.multiColumnComboboxEx_DataSosire);
            this.panel_FiltruSosiri.Controls.Add(this.chk_CheckedIn_Sosiri);
            this.panel_FiltruSosiri.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_FiltruSosiri.Name = "panel_FiltruSosiri";
            this.panel_FiltruSosiri.Size = new System.Drawing.Size(362, 28);
            this.panel_FiltruSosiri.TabIndex = 0;
            // 
            // multiColumnComboboxEx_DataSosire
            // 
            this.multiColumnComboboxEx_DataSosire.DisplayMember = "denumire";
            this.multiColumnComboboxEx_DataSosire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_DataSosire.Location = new System.Drawing.Point(3, 3);
            this.multiColumnComboboxEx_DataSosire.Name = "multiColumnComboboxEx_DataSosire";
            this.multiColumnComboboxEx_DataSosire.Size = new System.Drawing.Size(110, 21);
            this.multiColumnComboboxEx_DataSosire.TabIndex = 0;
            this.multiColumnComboboxEx_DataSosire.ValueMember = "cod";
            this.multiColumnComboboxEx_DataSosire.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_DataSosire_SelectionChangeCommitted);
            // 
            // chk_CheckedIn_Sosiri
            // 
            this.chk_CheckedIn_Sosiri.AutoSize = true;
            this.chk_CheckedIn_Sosiri.Location = new System.Drawing.Point(125, 5);
            this.chk_CheckedIn_Sosiri.Name = "chk_CheckedIn_Sosiri";
            this.chk_CheckedIn_Sosiri.TabIndex = 1;
            this.chk_CheckedIn_Sosiri.Text = "CHECKED-IN";
            this.chk_CheckedIn_Sosiri.CheckedChanged += new System.EventHandler(this.chk_CheckedIn_Sosiri_CheckedChanged);
            // 
            // tabPage_Plecari
            // 
            this.tabPage_Plecari.Controls.Add(this.extendedDataGridView_Plecari);
            this.tabPage_Plecari.Controls.Add(this.panel_FiltruPlecari);
            this.tabPage_Plecari.Name = "tabPage_Plecari";
            this.tabPage_Plecari.Text = "Plecari";
            // 
            // extendedDataGridView_Plecari
            // 
            this.extendedDataGridView_Plecari.AllowUserToAddRows = false;
            this.extendedDataGridView_Plecari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Plecari.AutoGenerateColumns = false;
            this.extendedDataGridView_Plecari.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Plecari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn3,
            this.denumireCameraDataGridViewTextBoxColumn3,
            this.denumireClientDataGridViewTextBoxColumn3,
            this.dataPlecareDataGridViewTextBoxColumn3,
            this.dataGridViewScrollBarHelperColumn3});
            this.extendedDataGridView_Plecari.DataSource = this.camereRezervari_PLECARI_BindingSource;
            this.extendedDataGridView_Plecari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_Plecari.DrawColor = selectionColor3;
            this.extendedDataGridView_Plecari.Name = "extendedDataGridView_Plecari";
            this.extendedDataGridView_Plecari.ReadOnly = true;
            this.extendedDataGridView_Plecari.RowHeadersVisible = false;
            this.extendedDataGridView_Plecari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Plecari.TabIndex = 1;
            this.extendedDataGridView_Plecari.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Plecari.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView4_RequestCustomColor);
            // 
            // iDDataGridViewTextBoxColumn3
            // 
            this.iDDataGridViewTextBoxColumn3.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn3.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn3.Name = "iDDataGridViewTextBoxColumn3";
            this.iDDataGridViewTextBoxColumn3.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn3.Width = 40;
            // 
            // denumireCameraDataGridViewTextBoxColumn3
            // 
            this.denumireCameraDataGridViewTextBoxColumn3.DataPropertyName = "DENUMIRE_CAMERA";
            this.denumireCameraDataGridViewTextBoxColumn3.HeaderText = "Camera";
            this.denumireCameraDataGridViewTextBoxColumn3.Name = "denumireCameraDataGridViewTextBoxColumn3";
            this.denumireCameraDataGridViewTextBoxColumn3.ReadOnly = true;
            this.denumireCameraDataGridViewTextBoxColumn3.Width = 60;
            // 
            // denumireClientDataGridViewTextBoxColumn3
            // 
            this.denumireClientDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumireClientDataGridViewTextBoxColumn3.DataPropertyName = "DENUMIRE_CLIENT";
            this.denumireClientDataGridViewTextBoxColumn3.HeaderText = "Client";
            this.denumireClientDataGridViewTextBoxColumn3.Name = "denumireClientDataGridViewTextBoxColumn3";
            this.denumireClientDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataPlecareDataGridViewTextBoxColumn3
            // 
            this.dataPlecareDataGridViewTextBoxColumn3.DataPropertyName = "DATA_PLECARE";
            dataGridViewCellStyle3.Format = "dd.MM.yyyy HH:mm";
            this.dataPlecareDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataPlecareDataGridViewTextBoxColumn3.HeaderText = "Plecare";
            this.dataPlecareDataGridViewTextBoxColumn3.Name = "dataPlecareDataGridViewTextBoxColumn3";
            this.dataPlecareDataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataPlecareDataGridViewTextBoxColumn3.Width = 100;
            // 
            // dataGridViewScrollBarHelperColumn3
            // 
            this.dataGridViewScrollBarHelperColumn3.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn3.Name = "dataGridViewScrollBarHelperColumn3";
            this.dataGridViewScrollBarHelperColumn3.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn3.Width = 17;
            // 
            // panel_FiltruPlecari
            // 
            this.panel_FiltruPlecari.Controls.Add(this.multiColumnComboboxEx_DataPlecare);
            this.panel_FiltruPlecari.Controls.Add(this.chk_CheckedOut_Plecari);
            this.panel_FiltruPlecari.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_FiltruPlecari.Name = "panel_FiltruPlecari";
            this.panel_FiltruPlecari.Size = new System.Drawing.Size(362, 28);
            this.panel_FiltruPlecari.TabIndex = 0;
            // 
            // multiColumnComboboxEx_DataPlecare
            // 
            this.multiColumnComboboxEx_DataPlecare.DisplayMember = "denumire";
            this.multiColumnComboboxEx_DataPlecare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.multiColumnComboboxEx_DataPlecare.Location = new System.Drawing.Point(3, 3);
            this.multiColumnComboboxEx_DataPlecare.Name = "multiColumnComboboxEx_DataPlecare";
            this.multiColumnComboboxEx_DataPlecare.Size = new System.Drawing.Size(110, 21);
            this.multiColumnComboboxEx_DataPlecare.TabIndex = 0;
            this.multiColumnComboboxEx_DataPlecare.ValueMember = "cod";
            this.multiColumnComboboxEx_DataPlecare.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_DataPlecare_SelectionChangeCommitted);
            // 
            // chk_CheckedOut_Plecari
            // 
            this.chk_CheckedOut_Plecari.AutoSize = true;
            this.chk_CheckedOut_Plecari.Location = new System.Drawing.Point(125, 5);
            this.chk_CheckedOut_Plecari.Name = "chk_CheckedOut_Plecari";
            this.chk_CheckedOut_Plecari.TabIndex = 1;
            this.chk_CheckedOut_Plecari.Text = "CHECKED-OUT";
            this.chk_CheckedOut_Plecari.CheckedChanged += new System.EventHandler(this.chk_CheckedOut_Plecari_CheckedChanged);
            // 
            // extendedDataGridView_Rezervari
            // 
            this.extendedDataGridView_Rezervari.AllowUserToAddRows = false;
            this.extendedDataGridView_Rezervari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Rezervari.AllowUserToResizeRows = false;
            this.extendedDataGridView_Rezervari.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_Rezervari.ColumnHeadersHeight = 20;
            this.extendedDataGridView_Rezervari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_Rezervari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView_Rezervari.Location = new System.Drawing.Point(0, 60);
            this.extendedDataGridView_Rezervari.Name = "extendedDataGridView_Rezervari";
            this.extendedDataGridView_Rezervari.ReadOnly = true;
            this.extendedDataGridView_Rezervari.RowHeadersVisible = false;
            this.extendedDataGridView_Rezervari.RowTemplate.Height = 60;
            this.extendedDataGridView_Rezervari.Size = new System.Drawing.Size(654, 648);
            this.extendedDataGridView_Rezervari.TabIndex = 3;
            this.extendedDataGridView_Rezervari.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Rezervari_CellContentClick);
            this.extendedDataGridView_Rezervari.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Rezervari_CellDoubleClick);
            this.extendedDataGridView_Rezervari.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.extendedDataGridView_Rezervari_RowPostPaint);
            this.extendedDataGridView_Rezervari.Scroll += new System.Windows.Forms.ScrollEventHandler(this.extendedDataGridView_Rezervari_Scroll);
            this.extendedDataGridView_Rezervari.SizeChanged += new System.EventHandler(this.extendedDataGridView_Rezervari_SizeChanged);
            this.extendedDataGridView_Rezervari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.extendedDataGridView_Rezervari_KeyDown);
            // 
            // Form_Cazari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(1024, 738);
            this.ControlBox = false;
            this.Controls.Add(this.extendedDataGridView_Rezervari);
            this.Controls.Add(this.tabControl_Liste);
            this.Controls.Add(this.panel_Info);
            this.Controls.Add(this.panel_Filtre);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Cazari";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Cazare";
            this.Shown += new System.EventHandler(this.Form_Cazari_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ds_Hotel)).EndInit();
            this.panel_Filtre.ResumeLayout(false);
            this.panel_Filtre.PerformLayout();
            this.contextMenuStrip_Rapoarte.ResumeLayout(false);
            this.panel_Info.ResumeLayout(false);
            this.panel_Info.PerformLayout();
            this.tabControl_Liste.ResumeLayout(false);
            this.tabPage_Rezervari.ResumeLayout(false);
            this.tabPage_Rezervari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ListaRezervari)).EndInit();
            this.tabPage_Sosiri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Sosiri)).EndInit();
            this.panel_FiltruSosiri.ResumeLayout(false);
            this.panel_FiltruSosiri.PerformLayout();
            this.tabPage_Plecari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Plecari)).EndInit();
            this.panel_FiltruPlecari.ResumeLayout(false);
            this.panel_FiltruPlecari.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Rezervari)).EndInit();
            this.ResumeLayout(false);

        }

        private PubLine.Datasets.DS_Hotel ds_Hotel;
        private System.Windows.Forms.BindingSource camereRezervari_LISTA_BindingSource;
        private System.Windows.Forms.BindingSource camereRezervari_SOSIRI_BindingSource;
        private System.Windows.Forms.BindingSource camereRezervari_PLECARI_BindingSource;
        private System.Windows.Forms.Panel panel_Filtre;
        private ControlLibrary2005.UserControls.ComplexDateTime complexDateTime1;
        private System.Windows.Forms.Label label_Etaj;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Etaj;
        private System.Windows.Forms.Label label_TipCamera;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_TipCamera;
        private System.Windows.Forms.Label label_Clienti;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Clienti;
        private System.Windows.Forms.Label label_StareRezervare;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_StareRezervare;
        private System.Windows.Forms.Label label_StareCazare;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_StareCazare;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Rapoarte;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_LogOff;
        public ControlLibrary2005.Buttons.VistaButton vistaButton_Iesire;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Rapoarte;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ListaCamereLibere;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ListaCamereOcupate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ListaMeseIncluse;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Sosiri;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ListaPlecari;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ListaRezervariClienti;
        private BaseLine.UserControls.ToolStripMenuItemCustomText toolStripMenuItemCustomText_CalendarRezervari;
        private BaseLine.UserControls.ToolStripMenuItemCustomText toolStripMenuItemCustomText_RaportIncasariHotel;
        private System.Windows.Forms.Panel panel_Info;
        private System.Windows.Forms.Label label_TotalCamere;
        private System.Windows.Forms.Label lbl_TotalCamere;
        private System.Windows.Forms.Label label_CamereOcupate;
        private System.Windows.Forms.Label lbl_CamereOcupate;
        private System.Windows.Forms.Label label_CamereLibere;
        private System.Windows.Forms.Label lbl_CamereLibere;
        private System.Windows.Forms.Label label_TotalSosiriAzi;
        private System.Windows.Forms.Label lbl_TotalSosiriAzi;
        private System.Windows.Forms.Label label_TotalPlecariAzi;
        private System.Windows.Forms.Label lblTotalPlecariAzi;
        private System.Windows.Forms.Label label_NrAdultiInCamere;
        private System.Windows.Forms.Label lbl_NrAdultiInCamere;
        private System.Windows.Forms.Label label_NrCopiiInCamere;
        private System.Windows.Forms.Label lbl_NrCopiiInCamere;
        private System.Windows.Forms.TabControl tabControl_Liste;
        private System.Windows.Forms.TabPage tabPage_Rezervari;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_ListaRezervari;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireCameraDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireClientDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataSosireDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataPlecareDataGridViewTextBoxColumn1;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private System.Windows.Forms.TextBox txt_SearchListaRezervari;
        private System.Windows.Forms.TabPage tabPage_Sosiri;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Sosiri;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireCameraDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireClientDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataSosireDataGridViewTextBoxColumn2;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private System.Windows.Forms.Panel panel_FiltruSosiri;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_DataSosire;
        private System.Windows.Forms.CheckBox chk_CheckedIn_Sosiri;
        private System.Windows.Forms.TabPage tabPage_Plecari;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Plecari;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireCameraDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn denumireClientDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataPlecareDataGridViewTextBoxColumn3;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private System.Windows.Forms.Panel panel_FiltruPlecari;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_DataPlecare;
        private System.Windows.Forms.CheckBox chk_CheckedOut_Plecari;
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_Rezervari;
    }
}
