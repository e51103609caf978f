using CustomTabControlLib;
namespace BaseLine.Forms
{
    partial class Form_Ospatari
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor dataGridViewCellStyle1 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor dataGridViewCellStyle2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor dataGridViewCellStyle3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Ospatari));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Are acces");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Poate adauga");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Poate modifica");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Poate sterge");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Spatii servire", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Are acces");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Poate adauga");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Poate modifica");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Poate sterge");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Mese", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Node17");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Node18");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Node19");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Gestiuni", new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Fisiere", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode10,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Comenzi");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Restaurant");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Operatii", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Configurare program");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Configurare rapoarte");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Ospatari");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Salvare / Restaurare baza de date");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Administrare", new System.Windows.Forms.TreeNode[] {
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Node5");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Node6");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Node7");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Ajutor", new System.Windows.Forms.TreeNode[] {
            treeNode24,
            treeNode25,
            treeNode26});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.vistaRadioButton_Custom = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton_Ospatar = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton_SefSala = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton_Administrator = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.extendedDataGridView_Ospatari = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.cODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usernameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nUMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cODBAREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column_Imagine = new System.Windows.Forms.DataGridViewImageColumn();
            this.CNP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bULETINDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pOLITIEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_AlegeCaleImagine = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.ospatariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Data = new BaseLine.Datasets.DS_Data();
            this.amsControlEx_Operatori = new ControlLibrary2005.UserControls.AMSControlEx();
            this.customTabControl1 = new CustomTabControl();
            this.customTabPage_DrepturiPubLine = new CustomTabPage();
            this.collapsibleGroupBox_OperatiiCasaMarcat = new ControlLibrary2005.GroupBoxes.CollapsibleGroupBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.collapsibleGroupBox_ModulHotel = new ControlLibrary2005.GroupBoxes.CollapsibleGroupBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.checkBox54 = new System.Windows.Forms.CheckBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.lbl_BottomRestaurant = new System.Windows.Forms.Label();
            this.collapsibleGroupBox_ModulRestaurant = new ControlLibrary2005.GroupBoxes.CollapsibleGroupBox();
            this.checkBox52 = new System.Windows.Forms.CheckBox();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.checkBox50 = new System.Windows.Forms.CheckBox();
            this.checkBox49 = new System.Windows.Forms.CheckBox();
            this.checkBox48 = new System.Windows.Forms.CheckBox();
            this.checkBox47 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox46 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox45 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.collapsibleGroupBox_General = new ControlLibrary2005.GroupBoxes.CollapsibleGroupBox();
            this.radioButton_Normal = new System.Windows.Forms.RadioButton();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.radioButton_Livrari = new System.Windows.Forms.RadioButton();
            this.radioButton_Restaurant = new System.Windows.Forms.RadioButton();
            this.customTabPage_DrepturiMarketLine = new CustomTabPage();
            this.checkBox53 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.customTabPage_AccesMese = new CustomTabPage();
            this.extendedDataGridView_AccesMese = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENUMIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumire_LOCATIE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NR_SCAUNE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.customTabPage_Parola = new CustomTabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_CardAcces = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_RepetaParola = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_ParolaNoua = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_ParolaVeche = new ControlLibrary2005.TextBoxes.TextBoxEx();
            this.customTabPage_AccesMeniu = new CustomTabPage();
            this.treeView1 = new ControlLibrary2005.TreeViews.TreeViewEx();
            this.customTabPage_AccesGestiuni = new CustomTabPage();
            this.chk_CheckAllGestiuni = new System.Windows.Forms.CheckBox();
            this.extendedDataGridView_AccesGestiuni = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.Column_UseGestiune = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cODGESTIUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.gestiuniSetariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customTabPage_AccesGrupe = new CustomTabPage();
            this.treeView_AccesGrupe = new System.Windows.Forms.TreeView();
            this.articoleGrupeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Ospatari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            this.customTabControl1.SuspendLayout();
            this.customTabPage_DrepturiPubLine.SuspendLayout();
            this.collapsibleGroupBox_OperatiiCasaMarcat.SuspendLayout();
            this.collapsibleGroupBox_ModulHotel.SuspendLayout();
            this.collapsibleGroupBox_ModulRestaurant.SuspendLayout();
            this.collapsibleGroupBox_General.SuspendLayout();
            this.customTabPage_DrepturiMarketLine.SuspendLayout();
            this.customTabPage_AccesMese.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_AccesMese)).BeginInit();
            this.customTabPage_Parola.SuspendLayout();
            this.customTabPage_AccesMeniu.SuspendLayout();
            this.customTabPage_AccesGestiuni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_AccesGestiuni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestiuniSetariBindingSource)).BeginInit();
            this.customTabPage_AccesGrupe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articoleGrupeBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // imageList1
            //
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;

            //
            // vistaRadioButton_Custom
            //
            this.vistaRadioButton_Custom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaRadioButton_Custom.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_Custom.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_Custom.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_Custom.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_Custom.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_Custom.Checked = true;
            this.vistaRadioButton_Custom.CornerRadius = 8;
            this.vistaRadioButton_Custom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_Custom.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_Custom.Enabled = false;
            this.vistaRadioButton_Custom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton_Custom.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_Custom.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_Custom.Location = new System.Drawing.Point(657, 26);
            this.vistaRadioButton_Custom.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_Custom.Name = "vistaRadioButton_Custom";
            this.vistaRadioButton_Custom.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_Custom.Shortcut.Text = null;
            this.vistaRadioButton_Custom.Size = new System.Drawing.Size(76, 35);
            this.vistaRadioButton_Custom.TabIndex = 13;
            this.vistaRadioButton_Custom.Text = "Custom";
            this.vistaRadioButton_Custom.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_Custom.Click += new System.EventHandler(this.vistaRadioButton_Custom_Click);

            //
            // vistaRadioButton_Ospatar
            //
            this.vistaRadioButton_Ospatar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaRadioButton_Ospatar.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_Ospatar.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_Ospatar.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_Ospatar.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_Ospatar.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_Ospatar.CornerRadius = 8;
            this.vistaRadioButton_Ospatar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_Ospatar.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_Ospatar.Enabled = false;
            this.vistaRadioButton_Ospatar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton_Ospatar.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_Ospatar.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_Ospatar.Location = new System.Drawing.Point(579, 26);
            this.vistaRadioButton_Ospatar.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_Ospatar.Name = "vistaRadioButton_Ospatar";
            this.vistaRadioButton_Ospatar.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_Ospatar.Shortcut.Text = null;
            this.vistaRadioButton_Ospatar.Size = new System.Drawing.Size(76, 35);
            this.vistaRadioButton_Ospatar.TabIndex = 12;
            this.vistaRadioButton_Ospatar.Text = "Ospatar";
            this.vistaRadioButton_Ospatar.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_Ospatar.Click += new System.EventHandler(this.vistaRadioButton_Ospatar_Click);

            //
            // vistaRadioButton_SefSala
            //
            this.vistaRadioButton_SefSala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaRadioButton_SefSala.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_SefSala.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_SefSala.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_SefSala.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_SefSala.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_SefSala.CornerRadius = 8;
            this.vistaRadioButton_SefSala.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_SefSala.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_SefSala.Enabled = false;
            this.vistaRadioButton_SefSala.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton_SefSala.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_SefSala.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_SefSala.Location = new System.Drawing.Point(501, 26);
            this.vistaRadioButton_SefSala.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_SefSala.Name = "vistaRadioButton_SefSala";
            this.vistaRadioButton_SefSala.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_SefSala.Shortcut.Text = null;
            this.vistaRadioButton_SefSala.Size = new System.Drawing.Size(76, 35);
            this.vistaRadioButton_SefSala.TabIndex = 11;
            this.vistaRadioButton_SefSala.Text = "Sef de sala";
            this.vistaRadioButton_SefSala.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_SefSala.Click += new System.EventHandler(this.vistaRadioButton_SefSala_Click);

            //
            // vistaRadioButton_Administrator
            //
            this.vistaRadioButton_Administrator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaRadioButton_Administrator.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_Administrator.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_Administrator.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_Administrator.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_Administrator.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_Administrator.CornerRadius = 8;
            this.vistaRadioButton_Administrator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_Administrator.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_Administrator.Enabled = false;
            this.vistaRadioButton_Administrator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton_Administrator.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_Administrator.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_Administrator.Location = new System.Drawing.Point(424, 26);
            this.vistaRadioButton_Administrator.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_Administrator.Name = "vistaRadioButton_Administrator";
            this.vistaRadioButton_Administrator.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_Administrator.Shortcut.Text = null;
            this.vistaRadioButton_Administrator.Size = new System.Drawing.Size(75, 35);
            this.vistaRadioButton_Administrator.TabIndex = 10;
            this.vistaRadioButton_Administrator.Text = "ADMIN";
            this.vistaRadioButton_Administrator.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_Administrator.Click += new System.EventHandler(this.vistaRadioButton_Administrator_Click);

            //
            // extendedDataGridView_Ospatari
            //
            this.extendedDataGridView_Ospatari.AllowUserToAddRows = false;
            this.extendedDataGridView_Ospatari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Ospatari.AllowUserToResizeRows = false;
            this.extendedDataGridView_Ospatari.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView_Ospatari.AutoGenerateColumns = false;
            this.extendedDataGridView_Ospatari.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Ospatari.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.extendedDataGridView_Ospatari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Ospatari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn,
            this.usernameColumn,
            this.nUMEDataGridViewTextBoxColumn,
            this.cODBAREDataGridViewTextBoxColumn,
            this.Column1,
            this.Column_Imagine,
            this.CNP,
            this.bULETINDataGridViewTextBoxColumn,
            this.pOLITIEDataGridViewTextBoxColumn,
            this.Column_AlegeCaleImagine,
            this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Ospatari.ComputedColumns = new string[0];
            this.extendedDataGridView_Ospatari.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_Ospatari.DataSource = this.ospatariBindingSource;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Ospatari.DefaultCellStyle = dataGridViewCellStyle14;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Ospatari.DrawColor = selectionColor2;
            this.extendedDataGridView_Ospatari.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Ospatari.EliminateEmptySpaces = true;
            this.extendedDataGridView_Ospatari.ForceSaveOnValidation = true;
            this.extendedDataGridView_Ospatari.Location = new System.Drawing.Point(0, 26);
            this.extendedDataGridView_Ospatari.Name = "extendedDataGridView_Ospatari";
            this.extendedDataGridView_Ospatari.ParentForm = this;
            this.extendedDataGridView_Ospatari.RowHeadersVisible = false;
            this.extendedDataGridView_Ospatari.RowHeadersWidth = 15;
            this.extendedDataGridView_Ospatari.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Ospatari.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.extendedDataGridView_Ospatari.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Ospatari.RowTemplate.Height = 30;
            this.extendedDataGridView_Ospatari.RowTemplate.ReadOnly = true;
            this.extendedDataGridView_Ospatari.SelectionColor = selectionColor3;
            this.extendedDataGridView_Ospatari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Ospatari.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns2")));
            this.extendedDataGridView_Ospatari.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_Ospatari.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_Ospatari.Size = new System.Drawing.Size(420, 466);
            this.extendedDataGridView_Ospatari.SortExtender = null;
            this.extendedDataGridView_Ospatari.TabIndex = 0;
            this.extendedDataGridView_Ospatari.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Ospatari.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Ospatari_CellContentClick);
            this.extendedDataGridView_Ospatari.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.extendedDataGridView_Ospatari_CellFormatting);
            this.extendedDataGridView_Ospatari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.extendedDataGridView_Ospatari_KeyDown);

            //
            // cODDataGridViewTextBoxColumn
            //
            this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            this.cODDataGridViewTextBoxColumn.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn.Visible = false;
            this.cODDataGridViewTextBoxColumn.Width = 40;
            this.usernameColumn.DataPropertyName = "USERNAME";
            this.usernameColumn.FillWeight = 80F;
            this.usernameColumn.HeaderText = "Utilizator";
            this.usernameColumn.Name = "usernameColumn";
            this.usernameColumn.Width = 80;
            this.nUMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nUMEDataGridViewTextBoxColumn.DataPropertyName = "NUME";
            this.nUMEDataGridViewTextBoxColumn.HeaderText = "Nume";
            this.nUMEDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.nUMEDataGridViewTextBoxColumn.Name = "nUMEDataGridViewTextBoxColumn";
            this.cODBAREDataGridViewTextBoxColumn.DataPropertyName = "COD_BARE";
            this.cODBAREDataGridViewTextBoxColumn.HeaderText = "Cod bare";
            this.cODBAREDataGridViewTextBoxColumn.Name = "cODBAREDataGridViewTextBoxColumn";
            this.cODBAREDataGridViewTextBoxColumn.Visible = false;
            this.cODBAREDataGridViewTextBoxColumn.Width = 90;
            this.Column1.HeaderText = "Mese";
            this.Column1.Name = "Column1";
            this.Column1.Text = "...";
            this.Column1.Visible = false;
            this.Column1.Width = 50;
            this.Column_Imagine.DataPropertyName = "IMAGINE";
            this.Column_Imagine.HeaderText = "";
            this.Column_Imagine.Name = "Column_Imagine";
            this.Column_Imagine.Visible = false;
            this.Column_Imagine.Width = 30;
            this.CNP.DataPropertyName = "CNP";
            this.CNP.HeaderText = "CNP";
            this.CNP.Name = "CNP";
            this.CNP.Width = 80;
            this.bULETINDataGridViewTextBoxColumn.DataPropertyName = "BULETIN";
            this.bULETINDataGridViewTextBoxColumn.HeaderText = "Buletin";
            this.bULETINDataGridViewTextBoxColumn.Name = "bULETINDataGridViewTextBoxColumn";
            this.bULETINDataGridViewTextBoxColumn.Width = 60;
            this.pOLITIEDataGridViewTextBoxColumn.DataPropertyName = "POLITIE";
            this.pOLITIEDataGridViewTextBoxColumn.HeaderText = "Politie";
            this.pOLITIEDataGridViewTextBoxColumn.Name = "pOLITIEDataGridViewTextBoxColumn";
            this.pOLITIEDataGridViewTextBoxColumn.Width = 60;
            this.Column_AlegeCaleImagine.HeaderText = "";
            this.Column_AlegeCaleImagine.Name = "Column_AlegeCaleImagine";
            this.Column_AlegeCaleImagine.Text = "...";
            this.Column_AlegeCaleImagine.UseColumnTextForButtonValue = true;
            this.Column_AlegeCaleImagine.Visible = false;
            this.Column_AlegeCaleImagine.Width = 20;
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;

            //
            // ospatariBindingSource
            //
            this.ospatariBindingSource.DataMember = "OSPATARI";
            this.ospatariBindingSource.DataSource = this.ds_Data;
            this.ospatariBindingSource.PositionChanged += new System.EventHandler(this.ospatariBindingSource_PositionChanged);
            //
            // ds_Data
            //
            this.ds_Data.DataSetName = "ds_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            //
            // amsControlEx_Operatori
            //
            this.amsControlEx_Operatori.BackColor = System.Drawing.Color.Transparent;
            this.amsControlEx_Operatori.CanOverflow = false;
            this.amsControlEx_Operatori.DATAGRID = this.extendedDataGridView_Ospatari;
            this.amsControlEx_Operatori.DataGridViewExportToExcel = this.extendedDataGridView_Ospatari;
            this.amsControlEx_Operatori.DataGridViewSearch = this.extendedDataGridView_Ospatari;
            this.amsControlEx_Operatori.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx_Operatori.Label.AutoSize = false;
            this.amsControlEx_Operatori.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx_Operatori.Label.Name = "toolStripLabel1";
            this.amsControlEx_Operatori.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx_Operatori.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx_Operatori.Name = "amsControlEx_Operatori";
            this.amsControlEx_Operatori.ShowSearchButton = false;
            this.amsControlEx_Operatori.Size = new System.Drawing.Size(861, 26);
            this.amsControlEx_Operatori.TabIndex = 1;
            this.amsControlEx_Operatori.Text = "amsControlEx1";
            this.amsControlEx_Operatori.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx1_GridButtonClick);
            this.amsControlEx_Operatori.ValidatingRow += new ControlLibrary2005.UserControls.ValidatingRowEventHandler(this.amsControlEx1_ValidatingRow);
            this.amsControlEx_Operatori.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx1_SaveData);
            this.amsControlEx_Operatori.CustomDeleteMessage += new ControlLibrary2005.UserControls.CustomDeleteMessageEventHandler(this.amsControlEx1_CustomDeleteMessage);


            //
            // customTabControl1
            //
            this.customTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.customTabControl1.Controls.Add(this.customTabPage_DrepturiPubLine);
            this.customTabControl1.Controls.Add(this.customTabPage_DrepturiMarketLine);
            this.customTabControl1.Controls.Add(this.customTabPage_AccesMese);
            this.customTabControl1.Controls.Add(this.customTabPage_Parola);
            this.customTabControl1.Controls.Add(this.customTabPage_AccesMeniu);
            this.customTabControl1.Controls.Add(this.customTabPage_AccesGestiuni);
            this.customTabControl1.Controls.Add(this.customTabPage_AccesGrupe);
            this.customTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.customTabControl1.ItemSize = new System.Drawing.Size(0, 30);
            this.customTabControl1.Location = new System.Drawing.Point(420, 65);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(440, 429);
            dataGridViewCellStyle1.Color1 = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Color2 = System.Drawing.SystemColors.ControlLight;
            this.customTabControl1.TabColor = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Color1 = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Color2 = System.Drawing.SystemColors.ControlLight;
            this.customTabControl1.TabHoverColor = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Color1 = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle3.Color2 = System.Drawing.SystemColors.ControlLightLight;
            this.customTabControl1.TabSelectedColor = dataGridViewCellStyle3;
            this.customTabControl1.TabIndex = 22;

            //
            // customTabPage_DrepturiPubLine
            //
            this.customTabPage_DrepturiPubLine.AutoScroll = true;
            this.customTabPage_DrepturiPubLine.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage_DrepturiPubLine.Controls.Add(this.collapsibleGroupBox_OperatiiCasaMarcat);
            this.customTabPage_DrepturiPubLine.Controls.Add(this.label6);
            this.customTabPage_DrepturiPubLine.Controls.Add(this.collapsibleGroupBox_ModulHotel);
            this.customTabPage_DrepturiPubLine.Controls.Add(this.lbl_BottomRestaurant);
            this.customTabPage_DrepturiPubLine.Controls.Add(this.collapsibleGroupBox_ModulRestaurant);
            this.customTabPage_DrepturiPubLine.Controls.Add(this.label12);
            this.customTabPage_DrepturiPubLine.Controls.Add(this.collapsibleGroupBox_General);
            this.customTabPage_DrepturiPubLine.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_DrepturiPubLine.Name = "customTabPage_DrepturiPubLine";
            this.customTabPage_DrepturiPubLine.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.customTabPage_DrepturiPubLine.Size = new System.Drawing.Size(432, 391);
            this.customTabPage_DrepturiPubLine.TabForm = null;
            this.customTabPage_DrepturiPubLine.TabIndex = 0;
            this.customTabPage_DrepturiPubLine.Text = "Drepturi\r\npubline    ";


            //
            // collapsibleGroupBox_OperatiiCasaMarcat
            //
            this.collapsibleGroupBox_OperatiiCasaMarcat.Collapsible = true;
            this.collapsibleGroupBox_OperatiiCasaMarcat.Controls.Add(this.checkBox30);
            this.collapsibleGroupBox_OperatiiCasaMarcat.Controls.Add(this.checkBox29);
            this.collapsibleGroupBox_OperatiiCasaMarcat.Controls.Add(this.checkBox28);
            this.collapsibleGroupBox_OperatiiCasaMarcat.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleGroupBox_OperatiiCasaMarcat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.collapsibleGroupBox_OperatiiCasaMarcat.ForeColor = System.Drawing.Color.Black;
            this.collapsibleGroupBox_OperatiiCasaMarcat.GroupBoxTextColor = System.Drawing.Color.Black;
            this.collapsibleGroupBox_OperatiiCasaMarcat.Location = new System.Drawing.Point(0, 793);
            this.collapsibleGroupBox_OperatiiCasaMarcat.Name = "collapsibleGroupBox_OperatiiCasaMarcat";
            this.collapsibleGroupBox_OperatiiCasaMarcat.Size = new System.Drawing.Size(415, 99);
            this.collapsibleGroupBox_OperatiiCasaMarcat.TabIndex = 52;
            this.collapsibleGroupBox_OperatiiCasaMarcat.TabStop = false;
            this.collapsibleGroupBox_OperatiiCasaMarcat.Text = "Operatii casa de marcat";
            //
            // checkBox30
            //
            this.checkBox30.AutoSize = true;
            this.checkBox30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox30.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "CASH_IN", true));
            this.checkBox30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox30.Location = new System.Drawing.Point(10, 26);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(216, 17);
            this.checkBox30.TabIndex = 29;
            this.checkBox30.Text = "Poate introduce sume in casa de marcat";
            this.checkBox30.UseVisualStyleBackColor = true;
            this.checkBox30.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox29
            //
            this.checkBox29.AutoSize = true;
            this.checkBox29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox29.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "CASH_OUT", true));
            this.checkBox29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox29.Location = new System.Drawing.Point(10, 49);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(210, 17);
            this.checkBox29.TabIndex = 30;
            this.checkBox29.Text = "Poate scoate sume din casa de marcat";
            this.checkBox29.UseVisualStyleBackColor = true;
            this.checkBox29.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox29.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox28
            //
            this.checkBox28.AutoSize = true;
            this.checkBox28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox28.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "RAPORT_Z", true));
            this.checkBox28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox28.Location = new System.Drawing.Point(10, 72);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(127, 17);
            this.checkBox28.TabIndex = 31;
            this.checkBox28.Text = "Poate tipari raportul Z";
            this.checkBox28.UseVisualStyleBackColor = true;
            this.checkBox28.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox28.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // label6
            //
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(0, 778);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(415, 15);
            this.label6.TabIndex = 48;
            this.label6.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            //
            // collapsibleGroupBox_ModulHotel
            //
            this.collapsibleGroupBox_ModulHotel.Collapsible = true;
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox37);
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox42);
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox35);
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox41);
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox36);
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox40);
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox39);
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox54);
            this.collapsibleGroupBox_ModulHotel.Controls.Add(this.checkBox38);
            this.collapsibleGroupBox_ModulHotel.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleGroupBox_ModulHotel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.collapsibleGroupBox_ModulHotel.ForeColor = System.Drawing.Color.Red;
            this.collapsibleGroupBox_ModulHotel.GroupBoxTextColor = System.Drawing.Color.Red;
            this.collapsibleGroupBox_ModulHotel.Location = new System.Drawing.Point(0, 733);
            this.collapsibleGroupBox_ModulHotel.Name = "collapsibleGroupBox_ModulHotel";
            this.collapsibleGroupBox_ModulHotel.Size = new System.Drawing.Size(415, 45);
            this.collapsibleGroupBox_ModulHotel.TabIndex = 52;
            this.collapsibleGroupBox_ModulHotel.TabStop = false;
            this.collapsibleGroupBox_ModulHotel.Text = "Modul hotel";
            //
            // checkBox37
            //
            this.checkBox37.AutoSize = true;
            this.checkBox37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox37.Location = new System.Drawing.Point(10, 45);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Size = new System.Drawing.Size(152, 17);
            this.checkBox37.TabIndex = 39;
            this.checkBox37.Text = "Poate parasi modul Cazare";
            this.checkBox37.UseVisualStyleBackColor = true;
            this.checkBox37.Visible = false;
            //
            // checkBox42
            //
            this.checkBox42.AutoSize = true;
            this.checkBox42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox42.Location = new System.Drawing.Point(10, 137);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Size = new System.Drawing.Size(203, 17);
            this.checkBox42.TabIndex = 44;
            this.checkBox42.Text = "Are acces complet la istoricul camerei";
            this.checkBox42.UseVisualStyleBackColor = true;
            this.checkBox42.Visible = false;
            //
            // checkBox35
            //
            this.checkBox35.AutoSize = true;
            this.checkBox35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox35.Location = new System.Drawing.Point(10, 91);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Size = new System.Drawing.Size(173, 17);
            this.checkBox35.TabIndex = 46;
            this.checkBox35.Text = "Poate anula rezervare incasata";
            this.checkBox35.UseVisualStyleBackColor = true;
            this.checkBox35.Visible = false;
            //
            // checkBox41
            //
            this.checkBox41.AutoSize = true;
            this.checkBox41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox41.Location = new System.Drawing.Point(10, 114);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Size = new System.Drawing.Size(224, 17);
            this.checkBox41.TabIndex = 41;
            this.checkBox41.Text = "Are acces la operatia de discount / adaos";
            this.checkBox41.UseVisualStyleBackColor = true;
            this.checkBox41.Visible = false;
            //
            // checkBox36
            //
            this.checkBox36.AutoSize = true;
            this.checkBox36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox36.Location = new System.Drawing.Point(10, 183);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Size = new System.Drawing.Size(159, 17);
            this.checkBox36.TabIndex = 45;
            this.checkBox36.Text = "Poate RE - tipari bonul fiscal";
            this.checkBox36.UseVisualStyleBackColor = true;
            this.checkBox36.Visible = false;
            //
            // checkBox40
            //
            this.checkBox40.AutoSize = true;
            this.checkBox40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox40.Location = new System.Drawing.Point(10, 160);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Size = new System.Drawing.Size(135, 17);
            this.checkBox40.TabIndex = 42;
            this.checkBox40.Text = "Poate tipari bonul fiscal";
            this.checkBox40.UseVisualStyleBackColor = true;
            this.checkBox40.Visible = false;
            //
            // checkBox39
            //
            this.checkBox39.AutoSize = true;
            this.checkBox39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox39.Location = new System.Drawing.Point(10, 68);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Size = new System.Drawing.Size(158, 17);
            this.checkBox39.TabIndex = 40;
            this.checkBox39.Text = "Are acces la toate camerele";
            this.checkBox39.UseVisualStyleBackColor = true;
            this.checkBox39.Visible = false;
            //
            // checkBox54
            //
            this.checkBox54.AutoSize = true;
            this.checkBox54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox54.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "CHECKIN_ALTA_ZI", true));
            this.checkBox54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox54.Location = new System.Drawing.Point(10, 22);
            this.checkBox54.Name = "checkBox54";
            this.checkBox54.Size = new System.Drawing.Size(274, 17);
            this.checkBox54.TabIndex = 43;
            this.checkBox54.Text = "Poate face CHECK-IN in alta zi decat ziua de cazare";
            this.checkBox54.UseVisualStyleBackColor = true;
            this.checkBox54.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox54.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox38
            //
            this.checkBox38.AutoSize = true;
            this.checkBox38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox38.Location = new System.Drawing.Point(10, 206);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(169, 17);
            this.checkBox38.TabIndex = 43;
            this.checkBox38.Text = "Poate genera factura in SAGA";
            this.checkBox38.UseVisualStyleBackColor = true;
            this.checkBox38.Visible = false;
            //
            // lbl_BottomRestaurant
            //
            this.lbl_BottomRestaurant.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_BottomRestaurant.Location = new System.Drawing.Point(0, 718);
            this.lbl_BottomRestaurant.Name = "lbl_BottomRestaurant";
            this.lbl_BottomRestaurant.Size = new System.Drawing.Size(415, 15);
            this.lbl_BottomRestaurant.TabIndex = 35;
            this.lbl_BottomRestaurant.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            //
            // collapsibleGroupBox_ModulRestaurant
            //
            this.collapsibleGroupBox_ModulRestaurant.Collapsible = true;
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox52);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox51);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox50);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox49);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox48);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox47);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox1);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox46);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox11);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox45);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox6);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox44);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox7);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox43);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox5);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox8);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox9);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox4);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox10);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox2);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox12);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox31);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox33);
            this.collapsibleGroupBox_ModulRestaurant.Controls.Add(this.checkBox34);
            this.collapsibleGroupBox_ModulRestaurant.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleGroupBox_ModulRestaurant.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.collapsibleGroupBox_ModulRestaurant.ForeColor = System.Drawing.Color.Black;
            this.collapsibleGroupBox_ModulRestaurant.GroupBoxTextColor = System.Drawing.Color.Black;
            this.collapsibleGroupBox_ModulRestaurant.Location = new System.Drawing.Point(0, 137);
            this.collapsibleGroupBox_ModulRestaurant.Name = "collapsibleGroupBox_ModulRestaurant";
            this.collapsibleGroupBox_ModulRestaurant.Size = new System.Drawing.Size(415, 581);
            this.collapsibleGroupBox_ModulRestaurant.TabIndex = 58;
            this.collapsibleGroupBox_ModulRestaurant.TabStop = false;
            this.collapsibleGroupBox_ModulRestaurant.Text = "Modul restaurant";
            //
            // checkBox52
            //
            this.checkBox52.AutoSize = true;
            this.checkBox52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox52.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ALTE_MODALITATI_PLATA", true));
            this.checkBox52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox52.ForeColor = System.Drawing.Color.Red;
            this.checkBox52.Location = new System.Drawing.Point(10, 442);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Size = new System.Drawing.Size(274, 17);
            this.checkBox52.TabIndex = 60;
            this.checkBox52.Text = "Poate inchide comanda prin alte metode de incasare";
            this.checkBox52.UseVisualStyleBackColor = true;
            this.checkBox52.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox52.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox51
            //
            this.checkBox51.AutoSize = true;
            this.checkBox51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox51.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "DEPASIRE_PLAFON_BF", true));
            this.checkBox51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox51.ForeColor = System.Drawing.Color.Red;
            this.checkBox51.Location = new System.Drawing.Point(10, 509);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Size = new System.Drawing.Size(184, 17);
            this.checkBox51.TabIndex = 59;
            this.checkBox51.Text = "Poate depasi plafonul de vanzare";
            this.checkBox51.UseVisualStyleBackColor = true;
            this.checkBox51.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox51.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox50
            //
            this.checkBox50.AutoSize = true;
            this.checkBox50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox50.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "PRINT_RAPORT_INCASARI", true));
            this.checkBox50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox50.ForeColor = System.Drawing.Color.Black;
            this.checkBox50.Location = new System.Drawing.Point(10, 554);
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Size = new System.Drawing.Size(167, 17);
            this.checkBox50.TabIndex = 58;
            this.checkBox50.Text = "Poate tipari raportul incasarilor";
            this.checkBox50.UseVisualStyleBackColor = true;
            this.checkBox50.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox49
            //
            this.checkBox49.AutoSize = true;
            this.checkBox49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox49.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ISTORIC_MASA", true));
            this.checkBox49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox49.ForeColor = System.Drawing.Color.Black;
            this.checkBox49.Location = new System.Drawing.Point(10, 304);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Size = new System.Drawing.Size(207, 17);
            this.checkBox49.TabIndex = 57;
            this.checkBox49.Text = "Are acces la istoricul comenzilor proprii";
            this.checkBox49.UseVisualStyleBackColor = true;
            this.checkBox49.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox49.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox48
            //
            this.checkBox48.AutoSize = true;
            this.checkBox48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox48.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ACCES_TOTAL_MESE", true));
            this.checkBox48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox48.Location = new System.Drawing.Point(10, 74);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Size = new System.Drawing.Size(148, 17);
            this.checkBox48.TabIndex = 56;
            this.checkBox48.Text = "Are acces la toate mesele";
            this.checkBox48.UseVisualStyleBackColor = true;
            this.checkBox48.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox48.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox47
            //
            this.checkBox47.AutoSize = true;
            this.checkBox47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox47.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "POATE_INCASA_PE_PROTOCOL", true));
            this.checkBox47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox47.Location = new System.Drawing.Point(10, 419);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Size = new System.Drawing.Size(194, 17);
            this.checkBox47.TabIndex = 55;
            this.checkBox47.Text = "Poate inchide comanda pe protocol";
            this.checkBox47.UseVisualStyleBackColor = true;
            this.checkBox47.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox47.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox1
            //
            this.checkBox1.AutoSize = true;
            this.checkBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "MODIFICA_PRET", true));
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox1.Location = new System.Drawing.Point(10, 350);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(225, 17);
            this.checkBox1.TabIndex = 27;
            this.checkBox1.Text = "Poate modifica pretul articolelor la vanzare";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox46
            //
            this.checkBox46.AutoSize = true;
            this.checkBox46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox46.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "AUTO_LOGOFF_ON_EXIT_TABLE", true));
            this.checkBox46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox46.Location = new System.Drawing.Point(10, 28);
            this.checkBox46.Name = "checkBox46";
            this.checkBox46.Size = new System.Drawing.Size(218, 17);
            this.checkBox46.TabIndex = 54;
            this.checkBox46.Text = "Delogare automata la iesirea de pe masa";
            this.checkBox46.UseVisualStyleBackColor = true;
            this.checkBox46.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox46.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox11
            //
            this.checkBox11.AutoSize = true;
            this.checkBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ISTORIC_FULL", true));
            this.checkBox11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox11.ForeColor = System.Drawing.Color.Black;
            this.checkBox11.Location = new System.Drawing.Point(10, 327);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(286, 17);
            this.checkBox11.TabIndex = 21;
            this.checkBox11.Text = "Are acces la istoricul comenzilor operate de alti ospatari";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox45
            //
            this.checkBox45.AutoSize = true;
            this.checkBox45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox45.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "POATE_INCASA_COMANDA", true));
            this.checkBox45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox45.Location = new System.Drawing.Point(10, 396);
            this.checkBox45.Name = "checkBox45";
            this.checkBox45.Size = new System.Drawing.Size(135, 17);
            this.checkBox45.TabIndex = 53;
            this.checkBox45.Text = "Poate incasa comanda";
            this.checkBox45.UseVisualStyleBackColor = true;
            this.checkBox45.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox45.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox6
            //
            this.checkBox6.AutoSize = true;
            this.checkBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "DISCOUNT_ADAOS", true));
            this.checkBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox6.Location = new System.Drawing.Point(10, 235);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(184, 17);
            this.checkBox6.TabIndex = 16;
            this.checkBox6.Text = "Are acces la operatia de discount";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox44
            //
            this.checkBox44.AutoSize = true;
            this.checkBox44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox44.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "PRINT_NOTA_PLATA", true));
            this.checkBox44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox44.Location = new System.Drawing.Point(10, 373);
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Size = new System.Drawing.Size(144, 17);
            this.checkBox44.TabIndex = 52;
            this.checkBox44.Text = "Poate tipari nota de plata";
            this.checkBox44.UseVisualStyleBackColor = true;
            this.checkBox44.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox44.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox7
            //
            this.checkBox7.AutoSize = true;
            this.checkBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ANULEAZA_ARTICOL", true));
            this.checkBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox7.Location = new System.Drawing.Point(10, 143);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(120, 17);
            this.checkBox7.TabIndex = 15;
            this.checkBox7.Text = "Poate anula articole";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox43
            //
            this.checkBox43.AutoSize = true;
            this.checkBox43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox43.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "PRINT_COMANDA_FERMA2", true));
            this.checkBox43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox43.Location = new System.Drawing.Point(10, 212);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Size = new System.Drawing.Size(150, 17);
            this.checkBox43.TabIndex = 51;
            this.checkBox43.Text = "Poate RE - tipari comanda";
            this.checkBox43.UseVisualStyleBackColor = true;
            this.checkBox43.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox43.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox5
            //
            this.checkBox5.AutoSize = true;
            this.checkBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ANULEAZA_COMANDA", true));
            this.checkBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox5.Location = new System.Drawing.Point(10, 166);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(130, 17);
            this.checkBox5.TabIndex = 17;
            this.checkBox5.Text = "Poate anula comanda";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox8
            //
            this.checkBox8.AutoSize = true;
            this.checkBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "VINDE_ARTICOL", true));
            this.checkBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox8.Location = new System.Drawing.Point(10, 120);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(120, 17);
            this.checkBox8.TabIndex = 14;
            this.checkBox8.Text = "Poate vinde articole";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox9
            //
            this.checkBox9.AutoSize = true;
            this.checkBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "BON_FISCAL", true));
            this.checkBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox9.Location = new System.Drawing.Point(10, 465);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(135, 17);
            this.checkBox9.TabIndex = 19;
            this.checkBox9.Text = "Poate tipari bonul fiscal";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox4
            //
            this.checkBox4.AutoSize = true;
            this.checkBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ACCES_MESE", true));
            this.checkBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox4.ForeColor = System.Drawing.Color.Black;
            this.checkBox4.Location = new System.Drawing.Point(10, 97);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(237, 17);
            this.checkBox4.TabIndex = 7;
            this.checkBox4.Text = "Are acces la mesele deschise de alti ospatari";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox10
            //
            this.checkBox10.AutoSize = true;
            this.checkBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "GENEREAZA_FACTURA", true));
            this.checkBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox10.Location = new System.Drawing.Point(10, 532);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(169, 17);
            this.checkBox10.TabIndex = 20;
            this.checkBox10.Text = "Poate genera factura in SAGA";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox2
            //
            this.checkBox2.AutoSize = true;
            this.checkBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "END_RESTAURANT", true));
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox2.Location = new System.Drawing.Point(10, 51);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(171, 17);
            this.checkBox2.TabIndex = 6;
            this.checkBox2.Text = "Poate parasi modul Restaurant";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox12
            //
            this.checkBox12.AutoSize = true;
            this.checkBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "BON_FISCAL2", true));
            this.checkBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox12.Location = new System.Drawing.Point(10, 488);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(159, 17);
            this.checkBox12.TabIndex = 22;
            this.checkBox12.Text = "Poate RE - tipari bonul fiscal";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox31
            //
            this.checkBox31.AutoSize = true;
            this.checkBox31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox31.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ANULEAZA_COMANDA_INCASATA", true));
            this.checkBox31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox31.Location = new System.Drawing.Point(10, 189);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Size = new System.Drawing.Size(173, 17);
            this.checkBox31.TabIndex = 32;
            this.checkBox31.Text = "Poate anula comanda incasata";
            this.checkBox31.UseVisualStyleBackColor = true;
            this.checkBox31.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox33
            //
            this.checkBox33.AutoSize = true;
            this.checkBox33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox33.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "TRANSFERA_PRODUSE", true));
            this.checkBox33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox33.Location = new System.Drawing.Point(10, 258);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Size = new System.Drawing.Size(139, 17);
            this.checkBox33.TabIndex = 33;
            this.checkBox33.Text = "Poate transfera produse";
            this.checkBox33.UseVisualStyleBackColor = true;
            this.checkBox33.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox34
            //
            this.checkBox34.AutoSize = true;
            this.checkBox34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox34.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "TRANSFERA_COMANDA", true));
            this.checkBox34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox34.Location = new System.Drawing.Point(10, 281);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Size = new System.Drawing.Size(145, 17);
            this.checkBox34.TabIndex = 34;
            this.checkBox34.Text = "Poate transfera comanda";
            this.checkBox34.UseVisualStyleBackColor = true;
            this.checkBox34.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // label12
            //
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Location = new System.Drawing.Point(0, 122);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(415, 15);
            this.label12.TabIndex = 49;
            this.label12.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            //
            // collapsibleGroupBox_General
            //
            this.collapsibleGroupBox_General.Collapsible = true;
            this.collapsibleGroupBox_General.Controls.Add(this.radioButton_Normal);
            this.collapsibleGroupBox_General.Controls.Add(this.checkBox3);
            this.collapsibleGroupBox_General.Controls.Add(this.radioButton_Livrari);
            this.collapsibleGroupBox_General.Controls.Add(this.radioButton_Restaurant);
            this.collapsibleGroupBox_General.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleGroupBox_General.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.collapsibleGroupBox_General.ForeColor = System.Drawing.Color.Black;
            this.collapsibleGroupBox_General.GroupBoxTextColor = System.Drawing.Color.Black;
            this.collapsibleGroupBox_General.Location = new System.Drawing.Point(0, 5);
            this.collapsibleGroupBox_General.Name = "collapsibleGroupBox_General";
            this.collapsibleGroupBox_General.Size = new System.Drawing.Size(415, 117);
            this.collapsibleGroupBox_General.TabIndex = 51;
            this.collapsibleGroupBox_General.TabStop = false;
            this.collapsibleGroupBox_General.Text = "General";
            //
            // radioButton_Normal
            //
            this.radioButton_Normal.AutoSize = true;
            this.radioButton_Normal.Checked = true;
            this.radioButton_Normal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButton_Normal.Location = new System.Drawing.Point(10, 23);
            this.radioButton_Normal.Name = "radioButton_Normal";
            this.radioButton_Normal.Size = new System.Drawing.Size(132, 17);
            this.radioButton_Normal.TabIndex = 24;
            this.radioButton_Normal.TabStop = true;
            this.radioButton_Normal.Text = "Intra in program normal";
            this.radioButton_Normal.UseVisualStyleBackColor = true;
            this.radioButton_Normal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox3
            //
            this.checkBox3.AutoSize = true;
            this.checkBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "END_PROGRAM", true));
            this.checkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox3.Location = new System.Drawing.Point(10, 92);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(133, 17);
            this.checkBox3.TabIndex = 8;
            this.checkBox3.Text = "Poate inchide aplicatia";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // radioButton_Livrari
            //
            this.radioButton_Livrari.AutoSize = true;
            this.radioButton_Livrari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_Livrari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButton_Livrari.Location = new System.Drawing.Point(10, 69);
            this.radioButton_Livrari.Name = "radioButton_Livrari";
            this.radioButton_Livrari.Size = new System.Drawing.Size(200, 17);
            this.radioButton_Livrari.TabIndex = 26;
            this.radioButton_Livrari.Text = "Intra in program direct in modul Livrari";
            this.radioButton_Livrari.UseVisualStyleBackColor = true;
            this.radioButton_Livrari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // radioButton_Restaurant
            //
            this.radioButton_Restaurant.AutoSize = true;
            this.radioButton_Restaurant.Cursor = System.Windows.Forms.Cursors.Hand;
            this.radioButton_Restaurant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioButton_Restaurant.Location = new System.Drawing.Point(10, 46);
            this.radioButton_Restaurant.Name = "radioButton_Restaurant";
            this.radioButton_Restaurant.Size = new System.Drawing.Size(224, 17);
            this.radioButton_Restaurant.TabIndex = 25;
            this.radioButton_Restaurant.Text = "Intra in program direct in modul Restaurant";
            this.radioButton_Restaurant.UseVisualStyleBackColor = true;
            this.radioButton_Restaurant.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);

            //
            // customTabPage_DrepturiMarketLine
            //
            this.customTabPage_DrepturiMarketLine.AutoScroll = true;
            this.customTabPage_DrepturiMarketLine.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox53);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.label17);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.label10);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.label9);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox32);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox27);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox26);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox25);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox18);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox13);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox14);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox15);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox16);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox17);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox19);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox20);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox21);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox22);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox23);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.checkBox24);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.label14);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.label15);
            this.customTabPage_DrepturiMarketLine.Controls.Add(this.label16);
            this.customTabPage_DrepturiMarketLine.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_DrepturiMarketLine.Name = "customTabPage_DrepturiMarketLine";
            this.customTabPage_DrepturiMarketLine.Size = new System.Drawing.Size(432, 391);
            this.customTabPage_DrepturiMarketLine.TabForm = null;
            this.customTabPage_DrepturiMarketLine.TabIndex = 3;
            this.customTabPage_DrepturiMarketLine.Text = "Drepturi\r\nmarketline  ";

            //
            // checkBox53
            //
            this.checkBox53.AutoSize = true;
            this.checkBox53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox53.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ALTE_MODALITATI_PLATA", true));
            this.checkBox53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBox53.ForeColor = System.Drawing.Color.Red;
            this.checkBox53.Location = new System.Drawing.Point(7, 261);
            this.checkBox53.Name = "checkBox53";
            this.checkBox53.Size = new System.Drawing.Size(274, 17);
            this.checkBox53.TabIndex = 61;
            this.checkBox53.Text = "Poate inchide vanzarea prin alte metode de incasare";
            this.checkBox53.UseVisualStyleBackColor = true;
            this.checkBox53.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox53.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(22, 9);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 17);
            this.label17.TabIndex = 53;
            this.label17.Text = "General";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(22, 412);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(182, 17);
            this.label10.TabIndex = 38;
            this.label10.Text = "Operatii casa de marcat";
            //
            // label9
            //
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Location = new System.Drawing.Point(4, 490);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 22);
            this.label9.TabIndex = 36;
            this.label9.Text = "__________________________________________________________________________________________________________________";
            //
            // checkBox32
            //
            this.checkBox32.AutoSize = true;
            this.checkBox32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox32.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ANULEAZA_COMANDA_INCASATA", true));
            this.checkBox32.Location = new System.Drawing.Point(7, 215);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(200, 17);
            this.checkBox32.TabIndex = 33;
            this.checkBox32.Text = "Poate anula vanzarea dupa incasare";
            this.checkBox32.UseVisualStyleBackColor = true;
            this.checkBox32.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox27
            //
            this.checkBox27.AutoSize = true;
            this.checkBox27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox27.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "RAPORT_Z", true));
            this.checkBox27.Location = new System.Drawing.Point(7, 484);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(127, 17);
            this.checkBox27.TabIndex = 28;
            this.checkBox27.Text = "Poate tipari raportul Z";
            this.checkBox27.UseVisualStyleBackColor = true;
            this.checkBox27.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox26
            //
            this.checkBox26.AutoSize = true;
            this.checkBox26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox26.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "CASH_OUT", true));
            this.checkBox26.Location = new System.Drawing.Point(7, 461);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(210, 17);
            this.checkBox26.TabIndex = 28;
            this.checkBox26.Text = "Poate scoate sume din casa de marcat";
            this.checkBox26.UseVisualStyleBackColor = true;
            this.checkBox26.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox26.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox25
            //
            this.checkBox25.AutoSize = true;
            this.checkBox25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox25.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "CASH_IN", true));
            this.checkBox25.Location = new System.Drawing.Point(7, 438);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(216, 17);
            this.checkBox25.TabIndex = 28;
            this.checkBox25.Text = "Poate introduce sume in casa de marcat";
            this.checkBox25.UseVisualStyleBackColor = true;
            this.checkBox25.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox25.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox18
            //
            this.checkBox18.AutoSize = true;
            this.checkBox18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox18.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "MODIFICA_PRET", true));
            this.checkBox18.Location = new System.Drawing.Point(7, 376);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(225, 17);
            this.checkBox18.TabIndex = 28;
            this.checkBox18.Text = "Poate modifica pretul articolelor la vanzare";
            this.checkBox18.UseVisualStyleBackColor = true;
            this.checkBox18.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox13
            //
            this.checkBox13.AutoSize = true;
            this.checkBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox13.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "BON_FISCAL2", true));
            this.checkBox13.Location = new System.Drawing.Point(7, 307);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(159, 17);
            this.checkBox13.TabIndex = 22;
            this.checkBox13.Text = "Poate RE - tipari bonul fiscal";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox14
            //
            this.checkBox14.AutoSize = true;
            this.checkBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox14.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "START_RESTAURANT", true));
            this.checkBox14.Location = new System.Drawing.Point(7, 32);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(212, 17);
            this.checkBox14.TabIndex = 5;
            this.checkBox14.Text = "Intra in program direct in modul Vanzare";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox15
            //
            this.checkBox15.AutoSize = true;
            this.checkBox15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox15.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ISTORIC_FULL", true));
            this.checkBox15.Location = new System.Drawing.Point(7, 353);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(155, 17);
            this.checkBox15.TabIndex = 21;
            this.checkBox15.Text = "Are acces complet la istoric";
            this.checkBox15.UseVisualStyleBackColor = true;
            this.checkBox15.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox15.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox16
            //
            this.checkBox16.AutoSize = true;
            this.checkBox16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox16.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "END_RESTAURANT", true));
            this.checkBox16.Location = new System.Drawing.Point(7, 55);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(158, 17);
            this.checkBox16.TabIndex = 6;
            this.checkBox16.Text = "Poate parasi modul Vanzare";
            this.checkBox16.UseVisualStyleBackColor = true;
            this.checkBox16.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox17
            //
            this.checkBox17.AutoSize = true;
            this.checkBox17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox17.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "GENEREAZA_FACTURA", true));
            this.checkBox17.Location = new System.Drawing.Point(7, 330);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(169, 17);
            this.checkBox17.TabIndex = 20;
            this.checkBox17.Text = "Poate genera factura in SAGA";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox19
            //
            this.checkBox19.AutoSize = true;
            this.checkBox19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox19.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "BON_FISCAL", true));
            this.checkBox19.Location = new System.Drawing.Point(7, 284);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(135, 17);
            this.checkBox19.TabIndex = 19;
            this.checkBox19.Text = "Poate tipari bonul fiscal";
            this.checkBox19.UseVisualStyleBackColor = true;
            this.checkBox19.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox20
            //
            this.checkBox20.AutoSize = true;
            this.checkBox20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox20.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "END_PROGRAM", true));
            this.checkBox20.Location = new System.Drawing.Point(7, 78);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Size = new System.Drawing.Size(133, 17);
            this.checkBox20.TabIndex = 8;
            this.checkBox20.Text = "Poate inchide aplicatia";
            this.checkBox20.UseVisualStyleBackColor = true;
            this.checkBox20.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox21
            //
            this.checkBox21.AutoSize = true;
            this.checkBox21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox21.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "VINDE_ARTICOL", true));
            this.checkBox21.Location = new System.Drawing.Point(7, 146);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Size = new System.Drawing.Size(120, 17);
            this.checkBox21.TabIndex = 14;
            this.checkBox21.Text = "Poate vinde articole";
            this.checkBox21.UseVisualStyleBackColor = true;
            this.checkBox21.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox22
            //
            this.checkBox22.AutoSize = true;
            this.checkBox22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox22.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ANULEAZA_COMANDA", true));
            this.checkBox22.Location = new System.Drawing.Point(7, 192);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(130, 17);
            this.checkBox22.TabIndex = 17;
            this.checkBox22.Text = "Poate anula vanzarea";
            this.checkBox22.UseVisualStyleBackColor = true;
            this.checkBox22.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox22.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox23
            //
            this.checkBox23.AutoSize = true;
            this.checkBox23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox23.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "ANULEAZA_ARTICOL", true));
            this.checkBox23.Location = new System.Drawing.Point(7, 169);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(120, 17);
            this.checkBox23.TabIndex = 15;
            this.checkBox23.Text = "Poate anula articole";
            this.checkBox23.UseVisualStyleBackColor = true;
            this.checkBox23.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox23.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // checkBox24
            //
            this.checkBox24.AutoSize = true;
            this.checkBox24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox24.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ospatariBindingSource, "DISCOUNT_ADAOS", true));
            this.checkBox24.Location = new System.Drawing.Point(7, 238);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(184, 17);
            this.checkBox24.TabIndex = 16;
            this.checkBox24.Text = "Are acces la operatia de discount";
            this.checkBox24.UseVisualStyleBackColor = true;
            this.checkBox24.Click += new System.EventHandler(this.checkBox_CheckedChanged);
            this.checkBox24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.checkBox_MouseClick);
            //
            // label14
            //
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.Location = new System.Drawing.Point(6, 369);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 16);
            this.label14.TabIndex = 50;
            this.label14.Text = "________________________________________________________________________________________________________________________";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(22, 119);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(114, 17);
            this.label15.TabIndex = 51;
            this.label15.Text = "Modul vanzare";
            //
            // label16
            //
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Location = new System.Drawing.Point(6, 98);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 13);
            this.label16.TabIndex = 52;
            this.label16.Text = "________________________________________________________________________________________________________________________";

            //
            // customTabPage_AccesMese
            //
            this.customTabPage_AccesMese.Controls.Add(this.extendedDataGridView_AccesMese);
            this.customTabPage_AccesMese.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_AccesMese.Name = "customTabPage_AccesMese";
            this.customTabPage_AccesMese.Size = new System.Drawing.Size(432, 391);
            this.customTabPage_AccesMese.TabForm = null;
            this.customTabPage_AccesMese.TabIndex = 5;
            this.customTabPage_AccesMese.Text = "Acces\r\nmese  ";

            //
            // extendedDataGridView_AccesMese
            //
            this.extendedDataGridView_AccesMese.AllowUserToAddRows = false;
            this.extendedDataGridView_AccesMese.AllowUserToDeleteRows = false;
            this.extendedDataGridView_AccesMese.AllowUserToResizeRows = false;
            this.extendedDataGridView_AccesMese.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_AccesMese.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle39;
            this.extendedDataGridView_AccesMese.ColumnHeadersHeight = 20;
            this.extendedDataGridView_AccesMese.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_AccesMese.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.Column2,
            this.DENUMIRE,
            this.denumire_LOCATIE,
            this.NR_SCAUNE,
            this.dataGridViewScrollBarHelperColumn3});
            this.extendedDataGridView_AccesMese.ComputedColumns = new string[0];
            this.extendedDataGridView_AccesMese.CurrentCellSelectionColor = selectionColor4;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_AccesMese.DefaultCellStyle = dataGridViewCellStyle40;
            this.extendedDataGridView_AccesMese.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor5.Color1 = System.Drawing.Color.White;
            selectionColor5.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_AccesMese.DrawColor = selectionColor5;
            this.extendedDataGridView_AccesMese.EliminateEmptySpaces = true;
            this.extendedDataGridView_AccesMese.ForceSaveOnValidation = true;
            this.extendedDataGridView_AccesMese.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_AccesMese.Name = "extendedDataGridView_AccesMese";
            this.extendedDataGridView_AccesMese.ParentForm = this;
            this.extendedDataGridView_AccesMese.RowHeadersWidth = 15;
            this.extendedDataGridView_AccesMese.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_AccesMese.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.extendedDataGridView_AccesMese.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_AccesMese.RowTemplate.Height = 25;
            this.extendedDataGridView_AccesMese.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.extendedDataGridView_AccesMese.SelectionColor = selectionColor6;
            this.extendedDataGridView_AccesMese.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_AccesMese.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.extendedDataGridView_AccesMese.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_AccesMese.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_AccesMese.Size = new System.Drawing.Size(432, 391);
            this.extendedDataGridView_AccesMese.SortExtender = null;
            this.extendedDataGridView_AccesMese.TabIndex = 1;
            this.extendedDataGridView_AccesMese.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_AccesMese.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_RequestCustomColor);
            this.extendedDataGridView_AccesMese.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_CellClick);
            this.extendedDataGridView_AccesMese.MouseMove += new System.Windows.Forms.MouseEventHandler(this.extendedDataGridView_MouseMove);

            //
            // dataGridViewCheckBoxColumn1
            //
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "use";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "√";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 20;
            //
            // Column2
            //
            this.Column2.DataPropertyName = "cod_masa";
            this.Column2.HeaderText = "Cod";
            this.Column2.Name = "Column2";
            this.Column2.Width = 40;
            //
            // DENUMIRE
            //
            this.DENUMIRE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DENUMIRE.DataPropertyName = "denumire_masa";
            this.DENUMIRE.HeaderText = "Denumire";
            this.DENUMIRE.MinimumWidth = 120;
            this.DENUMIRE.Name = "DENUMIRE";
            this.DENUMIRE.ReadOnly = true;
            //
            // denumire_LOCATIE
            //
            this.denumire_LOCATIE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumire_LOCATIE.DataPropertyName = "denumire_locatie";
            this.denumire_LOCATIE.HeaderText = "Locatie";
            this.denumire_LOCATIE.MinimumWidth = 80;
            this.denumire_LOCATIE.Name = "denumire_LOCATIE";
            this.denumire_LOCATIE.ReadOnly = true;
            this.denumire_LOCATIE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.denumire_LOCATIE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            //
            // NR_SCAUNE
            //
            this.NR_SCAUNE.DataPropertyName = "NR_SCAUNE";
            this.NR_SCAUNE.HeaderText = "Nr. scaune";
            this.NR_SCAUNE.MinimumWidth = 60;
            this.NR_SCAUNE.Name = "NR_SCAUNE";
            this.NR_SCAUNE.ReadOnly = true;
            this.NR_SCAUNE.Width = 80;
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
            // customTabPage_Parola
            //
            this.customTabPage_Parola.BackColor = System.Drawing.Color.LightCyan;

            this.customTabPage_Parola.Controls.Add(this.label7);
            this.customTabPage_Parola.Controls.Add(this.txt_CardAcces);
            this.customTabPage_Parola.Controls.Add(this.label5);
            this.customTabPage_Parola.Controls.Add(this.label4);
            this.customTabPage_Parola.Controls.Add(this.label3);
            this.customTabPage_Parola.Controls.Add(this.txt_RepetaParola);
            this.customTabPage_Parola.Controls.Add(this.label2);
            this.customTabPage_Parola.Controls.Add(this.txt_ParolaNoua);
            this.customTabPage_Parola.Controls.Add(this.label1);
            this.customTabPage_Parola.Controls.Add(this.txt_ParolaVeche);
            this.customTabPage_Parola.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_Parola.Name = "customTabPage_Parola";
            this.customTabPage_Parola.Size = new System.Drawing.Size(432, 391);
            this.customTabPage_Parola.TabForm = null;
            this.customTabPage_Parola.TabIndex = 2;
            this.customTabPage_Parola.Text = "Parola\r\noperator  ";

            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Card acces";

            //
            // txt_CardAcces
            //
            this.txt_CardAcces.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_CardAcces.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ospatariBindingSource, "COD_BARE", true));
            this.txt_CardAcces.Location = new System.Drawing.Point(6, 209);
            this.txt_CardAcces.MinimumValue = 0M;
            this.txt_CardAcces.Name = "txt_CardAcces";
            this.txt_CardAcces.PasswordChar = '*';
            this.txt_CardAcces.ReadOnly = true;
            this.txt_CardAcces.Size = new System.Drawing.Size(374, 20);
            this.txt_CardAcces.TabIndex = 8;
            this.txt_CardAcces.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_CardAcces_KeyDown);

            //
            // label5
            //
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(3, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(318, 17);
            this.label5.TabIndex = 7;
            this.label5.Text = "Apasati tasta Enter dupa repetarea parolei";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // label4
            //
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(3, 336);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(377, 48);
            this.label4.TabIndex = 6;
            this.label4.Text = "Pentru a schimba parola trebuie sa introduceti vechea parola.\r\nDaca sunteti Admin" +
        "istrator puteti schimba parola fara sa fie nevoie sa cunoasteti vechea parola.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Repeta parola";

            //
            // txt_RepetaParola
            //
            this.txt_RepetaParola.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_RepetaParola.Location = new System.Drawing.Point(6, 117);
            this.txt_RepetaParola.MinimumValue = 0M;
            this.txt_RepetaParola.Name = "txt_RepetaParola";
            this.txt_RepetaParola.PasswordChar = '*';
            this.txt_RepetaParola.ReadOnly = true;
            this.txt_RepetaParola.Size = new System.Drawing.Size(374, 20);
            this.txt_RepetaParola.TabIndex = 2;
            this.txt_RepetaParola.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_RepetaParola_KeyDown);

            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Parola noua";

            //
            // txt_ParolaNoua
            //
            this.txt_ParolaNoua.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ParolaNoua.Location = new System.Drawing.Point(6, 78);
            this.txt_ParolaNoua.MinimumValue = 0M;
            this.txt_ParolaNoua.Name = "txt_ParolaNoua";
            this.txt_ParolaNoua.PasswordChar = '*';
            this.txt_ParolaNoua.ReadOnly = true;
            this.txt_ParolaNoua.Size = new System.Drawing.Size(374, 20);
            this.txt_ParolaNoua.TabIndex = 1;

            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Parola veche";

            //
            // txt_ParolaVeche
            //
            this.txt_ParolaVeche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ParolaVeche.Location = new System.Drawing.Point(6, 31);
            this.txt_ParolaVeche.MinimumValue = 0M;
            this.txt_ParolaVeche.Name = "txt_ParolaVeche";
            this.txt_ParolaVeche.PasswordChar = '*';
            this.txt_ParolaVeche.Size = new System.Drawing.Size(374, 20);
            this.txt_ParolaVeche.TabIndex = 0;
            this.txt_ParolaVeche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ParolaVeche_KeyDown);

            //
            // customTabPage_AccesMeniu
            //
            this.customTabPage_AccesMeniu.Controls.Add(this.treeView1);
            this.customTabPage_AccesMeniu.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_AccesMeniu.Name = "customTabPage_AccesMeniu";
            this.customTabPage_AccesMeniu.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.customTabPage_AccesMeniu.Size = new System.Drawing.Size(432, 391);
            this.customTabPage_AccesMeniu.TabForm = null;
            this.customTabPage_AccesMeniu.TabIndex = 1;
            this.customTabPage_AccesMeniu.Text = "Acces\r\nmeniu  ";

            //
            // treeView1
            //
            this.treeView1.BackColor = System.Drawing.Color.LightCyan;
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 5);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node21";
            treeNode1.Text = "Are acces";
            treeNode2.Checked = true;
            treeNode2.Name = "Node8";
            treeNode2.Text = "Poate adauga";
            treeNode3.Checked = true;
            treeNode3.Name = "Node9";
            treeNode3.Text = "Poate modifica";
            treeNode4.Checked = true;
            treeNode4.Name = "Node10";
            treeNode4.Text = "Poate sterge";
            treeNode5.Checked = true;
            treeNode5.Name = "Node7";
            treeNode5.Text = "Spatii servire";
            treeNode6.Name = "Node20";
            treeNode6.Text = "Are acces";
            treeNode7.Name = "Node11";
            treeNode7.Text = "Poate adauga";
            treeNode8.Name = "Node12";
            treeNode8.Text = "Poate modifica";
            treeNode9.Name = "Node13";
            treeNode9.Text = "Poate sterge";
            treeNode10.Name = "Node0";
            treeNode10.Text = "Mese";
            treeNode11.Name = "Node17";
            treeNode11.Text = "Node17";
            treeNode12.Name = "Node18";
            treeNode12.Text = "Node18";
            treeNode13.Name = "Node19";
            treeNode13.Text = "Node19";
            treeNode14.Checked = true;
            treeNode14.Name = "Node5";
            treeNode14.Text = "Gestiuni";
            treeNode15.Name = "Node1";
            treeNode15.Text = "Fisiere";
            treeNode16.Checked = true;
            treeNode16.Name = "Node8";
            treeNode16.Text = "Comenzi";
            treeNode17.Checked = true;
            treeNode17.Name = "Node9";
            treeNode17.Text = "Restaurant";
            treeNode18.Checked = true;
            treeNode18.Name = "Node2";
            treeNode18.Text = "Operatii";
            treeNode19.Name = "Node1";
            treeNode19.Text = "Configurare program";
            treeNode20.Name = "Node2";
            treeNode20.Text = "Configurare rapoarte";
            treeNode21.Name = "Node6";
            treeNode21.Text = "Ospatari";
            treeNode22.Name = "Node3";
            treeNode22.Text = "Salvare / Restaurare baza de date";
            treeNode23.Name = "Node3";
            treeNode23.Text = "Administrare";
            treeNode24.Name = "Node5";
            treeNode24.Text = "Node5";
            treeNode25.Name = "Node6";
            treeNode25.Text = "Node6";
            treeNode26.Name = "Node7";
            treeNode26.Text = "Node7";
            treeNode27.Name = "Node4";
            treeNode27.Text = "Ajutor";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode18,
            treeNode23,
            treeNode27});
            this.treeView1.Size = new System.Drawing.Size(432, 386);
            this.treeView1.TabIndex = 3;
            this.treeView1.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeCheck);

            //
            // customTabPage_AccesGestiuni
            //
            this.customTabPage_AccesGestiuni.Controls.Add(this.chk_CheckAllGestiuni);
            this.customTabPage_AccesGestiuni.Controls.Add(this.extendedDataGridView_AccesGestiuni);
            this.customTabPage_AccesGestiuni.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_AccesGestiuni.Name = "customTabPage_AccesGestiuni";
            this.customTabPage_AccesGestiuni.Size = new System.Drawing.Size(432, 391);
            this.customTabPage_AccesGestiuni.TabForm = null;
            this.customTabPage_AccesGestiuni.TabIndex = 4;
            this.customTabPage_AccesGestiuni.Text = "Acces\r\ngestiuni  ";
            //
            // chk_CheckAllGestiuni
            //
            this.chk_CheckAllGestiuni.AutoSize = true;
            this.chk_CheckAllGestiuni.Location = new System.Drawing.Point(19, 6);
            this.chk_CheckAllGestiuni.Name = "chk_CheckAllGestiuni";
            this.chk_CheckAllGestiuni.Size = new System.Drawing.Size(15, 14);
            this.chk_CheckAllGestiuni.TabIndex = 1;
            this.chk_CheckAllGestiuni.UseVisualStyleBackColor = true;
            this.chk_CheckAllGestiuni.Click += new System.EventHandler(this.chk_CheckAllGestiuni_Click);
            //
            // extendedDataGridView_AccesGestiuni
            //
            this.extendedDataGridView_AccesGestiuni.AllowUserToAddRows = false;
            this.extendedDataGridView_AccesGestiuni.AllowUserToDeleteRows = false;
            this.extendedDataGridView_AccesGestiuni.AutoGenerateColumns = false;
            this.extendedDataGridView_AccesGestiuni.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_AccesGestiuni.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.extendedDataGridView_AccesGestiuni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_AccesGestiuni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_UseGestiune,
            this.cODGESTIUNEDataGridViewTextBoxColumn,
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn2});
            this.extendedDataGridView_AccesGestiuni.ComputedColumns = new string[0];
            this.extendedDataGridView_AccesGestiuni.CurrentCellSelectionColor = selectionColor7;
            this.extendedDataGridView_AccesGestiuni.DataSource = this.gestiuniSetariBindingSource;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_AccesGestiuni.DefaultCellStyle = dataGridViewCellStyle16;
            this.extendedDataGridView_AccesGestiuni.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor8.Color1 = System.Drawing.Color.White;
            selectionColor8.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_AccesGestiuni.DrawColor = selectionColor8;
            this.extendedDataGridView_AccesGestiuni.EliminateEmptySpaces = true;
            this.extendedDataGridView_AccesGestiuni.ForceSaveOnValidation = true;
            this.extendedDataGridView_AccesGestiuni.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_AccesGestiuni.Name = "extendedDataGridView_AccesGestiuni";
            this.extendedDataGridView_AccesGestiuni.ParentForm = this;
            this.extendedDataGridView_AccesGestiuni.ReadOnly = true;
            this.extendedDataGridView_AccesGestiuni.RowHeadersWidth = 15;
            this.extendedDataGridView_AccesGestiuni.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_AccesGestiuni.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_AccesGestiuni.RowTemplate.Height = 25;
            this.extendedDataGridView_AccesGestiuni.SelectionColor = selectionColor9;
            this.extendedDataGridView_AccesGestiuni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_AccesGestiuni.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
            this.extendedDataGridView_AccesGestiuni.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_AccesGestiuni.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_AccesGestiuni.Size = new System.Drawing.Size(432, 391);
            this.extendedDataGridView_AccesGestiuni.SortExtender = null;
            this.extendedDataGridView_AccesGestiuni.TabIndex = 0;
            this.extendedDataGridView_AccesGestiuni.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_AccesGestiuni.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_RequestCustomColor);
            this.extendedDataGridView_AccesGestiuni.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_CellClick);
            this.extendedDataGridView_AccesGestiuni.MouseMove += new System.Windows.Forms.MouseEventHandler(this.extendedDataGridView_MouseMove);

            //
            // Column_UseGestiune
            //
            this.Column_UseGestiune.DataPropertyName = "use";
            this.Column_UseGestiune.FalseValue = "1";
            this.Column_UseGestiune.HeaderText = "√";
            this.Column_UseGestiune.Name = "Column_UseGestiune";
            this.Column_UseGestiune.ReadOnly = true;
            this.Column_UseGestiune.TrueValue = "0";
            this.Column_UseGestiune.Width = 20;
            //
            // cODGESTIUNEDataGridViewTextBoxColumn
            //
            this.cODGESTIUNEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cODGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "COD_GESTIUNE";
            this.cODGESTIUNEDataGridViewTextBoxColumn.FillWeight = 30F;
            this.cODGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODGESTIUNEDataGridViewTextBoxColumn.MinimumWidth = 40;
            this.cODGESTIUNEDataGridViewTextBoxColumn.Name = "cODGESTIUNEDataGridViewTextBoxColumn";
            this.cODGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
            //
            // dENUMIREGESTIUNEDataGridViewTextBoxColumn
            //
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.FillWeight = 70F;
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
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
            // gestiuniSetariBindingSource
            //
            this.gestiuniSetariBindingSource.DataMember = "GESTIUNI_SETARI";
            this.gestiuniSetariBindingSource.DataSource = this.ds_Data;

            //
            // customTabPage_AccesGrupe
            //
            this.customTabPage_AccesGrupe.Controls.Add(this.treeView_AccesGrupe);
            this.customTabPage_AccesGrupe.Location = new System.Drawing.Point(4, 34);
            this.customTabPage_AccesGrupe.Name = "customTabPage_AccesGrupe";
            this.customTabPage_AccesGrupe.Size = new System.Drawing.Size(432, 391);
            this.customTabPage_AccesGrupe.TabForm = null;
            this.customTabPage_AccesGrupe.TabIndex = 6;
            this.customTabPage_AccesGrupe.Text = "Acces \r\ngrupe  ";

            //
            // treeView_AccesGrupe
            //
            this.treeView_AccesGrupe.BackColor = System.Drawing.Color.LightCyan;
            this.treeView_AccesGrupe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_AccesGrupe.CheckBoxes = true;
            this.treeView_AccesGrupe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_AccesGrupe.Location = new System.Drawing.Point(0, 0);
            this.treeView_AccesGrupe.Name = "treeView_AccesGrupe";
            this.treeView_AccesGrupe.Size = new System.Drawing.Size(432, 391);
            this.treeView_AccesGrupe.TabIndex = 3;
            this.treeView_AccesGrupe.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AccesGrupe_AfterCheck);

            //
            // articoleGrupeBindingSource
            //
            this.articoleGrupeBindingSource.DataMember = "ARTICOLE_GRUPE";
            this.articoleGrupeBindingSource.DataSource = this.ds_Data;
            //
            // Form_Ospatari
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(861, 492);
            this.Controls.Add(this.vistaRadioButton_Custom);
            this.Controls.Add(this.vistaRadioButton_Ospatar);
            this.Controls.Add(this.vistaRadioButton_SefSala);
            this.Controls.Add(this.vistaRadioButton_Administrator);
            this.Controls.Add(this.extendedDataGridView_Ospatari);
            this.Controls.Add(this.amsControlEx_Operatori);
            this.Controls.Add(this.customTabControl1);
            this.helpProvider.SetHelpKeyword(this, "430");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Ospatari";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ospatari";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Ospatari_FormClosing);
            this.Load += new System.EventHandler(this.Form_Ospatari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Ospatari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            this.customTabControl1.ResumeLayout(false);
            this.customTabPage_DrepturiPubLine.ResumeLayout(false);
            this.collapsibleGroupBox_OperatiiCasaMarcat.ResumeLayout(false);
            this.collapsibleGroupBox_OperatiiCasaMarcat.PerformLayout();
            this.collapsibleGroupBox_ModulHotel.ResumeLayout(false);
            this.collapsibleGroupBox_ModulHotel.PerformLayout();
            this.collapsibleGroupBox_ModulRestaurant.ResumeLayout(false);
            this.collapsibleGroupBox_ModulRestaurant.PerformLayout();
            this.collapsibleGroupBox_General.ResumeLayout(false);
            this.collapsibleGroupBox_General.PerformLayout();
            this.customTabPage_DrepturiMarketLine.ResumeLayout(false);
            this.customTabPage_DrepturiMarketLine.PerformLayout();
            this.customTabPage_AccesMese.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_AccesMese)).EndInit();
            this.customTabPage_Parola.ResumeLayout(false);
            this.customTabPage_Parola.PerformLayout();
            this.customTabPage_AccesMeniu.ResumeLayout(false);
            this.customTabPage_AccesGestiuni.ResumeLayout(false);
            this.customTabPage_AccesGestiuni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_AccesGestiuni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestiuniSetariBindingSource)).EndInit();
            this.customTabPage_AccesGrupe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.articoleGrupeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
