using BaseLine.Datasets;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.GroupBoxes;
using ControlLibrary2015.TabControls.CustomUserControl;
using ControlLibrary2015.TextBoxes;
using ControlLibrary2015.UserControlsOld;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form_ConfigurareOspatari : ControlLibrary2015.Forms.Form_BaseEx
    {
        private OpenFileDialog openFileDialog1;
        private ImageList imageList1;
        private TextBoxExtended txt_CardAcces;
        private Label label7;
        private CheckBox checkBox30;
        private CheckBox checkBox29;
        private CheckBox checkBox28;
        private CheckBox checkBox34;
        private CheckBox checkBox33;
        private CheckBox checkBox31;
        private CheckBox checkBox32;
        /// <summary>
        /// Shares txt_ParolaNoua_KeyDown with txt_ParolaNoua, so the handler has to work for either
        /// sender.
        /// </summary>
        private TextBoxExtended txt_RepetaParola;
        /// <summary>
        /// The three password boxes cap input at 30 characters. txt_CardAcces sets no MaxLength and
        /// has its own KeyDown handler.
        /// </summary>
        private TextBoxExtended txt_ParolaNoua;
        private TextBoxExtended txt_ParolaVeche;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label lbl_ParolaVeche;
        private CheckBox checkBox5;
        private CheckBox checkBox8;
        private CheckBox checkBox4;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private HelpProvider helpProvider;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox59;
        private CheckBox checkBox12;
        private CheckBox checkBox1;
        private CheckBox chk_DelogareAutomataLaIesireDePeMasa;
        private DataGridViewEx extendedDataGridView_Ospatari;
        private ControlLibrary2015.Buttons.VistaButton btn_SchimbaParola;
        private GroupBoxEx collapsibleGroupBox_General;
        /// <summary>
        /// The three entry-mode radio buttons have no data binding here. Only their MouseClick is
        /// wired, so their state has to be set and saved in code.
        /// </summary>
        private RadioButton radioButton_Normal;
        private RadioButton radioButton_Livrari;
        private RadioButton radioButton_Restaurant;
        /// <summary>
        /// The designer fills this tree with fixed nodes, some with placeholder texts and repeated
        /// Names such as "Node8". Code that finds nodes by Name can match more than one.
        /// </summary>
        private TreeView treeView1;
        private AMSControlEx_Old amsControlEx_Operatori;
        private DataGridViewEx extendedDataGridView_AccesGestiuni;
        private DataGridViewTextBoxColumn cODGESTIUNEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dENUMIREGESTIUNEDataGridViewTextBoxColumn;
        private BindingSource gestiuniSetariBindingSource;
        private TreeView treeView_AccesGrupe;
        private DataGridViewEx extendedDataGridView_AccesMese;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn DENUMIRE;
        private DataGridViewTextBoxColumn denumire_LOCATIE;
        private DataGridViewTextBoxColumn NR_SCAUNE;
        private BindingSource articoleGrupeBindingSource;
        private Label label12;
        private GroupBoxEx collapsibleGroupBox_OperatiiCasaMarcat;
        private GroupBoxEx collapsibleGroupBox_ModulRestaurant;
        private CheckBox checkBox44;
        private CheckBox checkBox43;
        private DataGridViewComboBoxColumnEx Column_TipUtilizator;
        /// <summary>
        /// For this column the stored value "0" shows as checked and "1" as unchecked. The mese
        /// grid's check column uses the opposite mapping.
        /// </summary>
        private DataGridViewCheckBoxColumnEx Column_UseGestiune;
        private CheckBox chk_CheckAllGestiuni;
        private DataGridViewCheckBoxColumnEx dataGridViewCheckBoxColumn1;
        private CheckBox checkBox45;
        private Label lbl_BottomRestaurant;
        private CheckBox checkBox47;
        private Label label6;
        private GroupBoxEx collapsibleGroupBox_ModulHotel;
        /// <summary>
        /// Hotel checkboxes 35 to 42 are hidden and unbound. Only checkBox54 and checkBox55 in the
        /// hotel group carry a binding.
        /// </summary>
        private CheckBox checkBox38;
        private CheckBox checkBox40;
        private CheckBox checkBox36;
        private CheckBox checkBox41;
        private CheckBox checkBox39;
        private CheckBox checkBox37;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private DataGridViewTextBoxColumn CNP;
        private DataGridViewTextBoxColumn bULETINDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pOLITIEDataGridViewTextBoxColumn;
        private CheckBox chk_IntraDirectInModVanzare;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox19;
        private CheckBox checkBox20;
        private CheckBox checkBox21;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        private DataGridViewButtonColumn Column1;
        private DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn usernameColumn;
        private DataGridViewTextBoxColumn nUMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cODBAREDataGridViewTextBoxColumn;
        private CheckBox checkBox42;
        private DataGridViewImageColumn Column_Imagine;
        private DataGridViewButtonColumn Column_AlegeCaleImagine;
        private CheckBox checkBox25;
        private CheckBox checkBox26;
        private CheckBox checkBox27;
        private CheckBox checkBox18;
        private CheckBox checkBox13;
        /// <summary>
        /// Bound to ACCES_TOTAL_MESE, which is a separate column from ACCES_MESE on checkBox4.
        /// </summary>
        private CheckBox checkBox48;
        private CheckBox checkBox49;
        private TabControlCustom tabControlCustom1;
        private TabPagePanel tabPagePanel_Parola;
        private TabButton tabButton_ParolaOperator;
        private TabPagePanel tabPagePanel_AccesMeniu;
        private TabButton tabButton_AccesMeniu;
        private TabPagePanel tabPagePanel_DrepturiPubLine;
        private TabButton tabButtonl_DrepturiPubline;
        private TabPagePanel tabPagePanel_AccesMese;
        private TabButton tabButton_AccesMese;
        private TabPagePanel tabPagePanel_AccesGrupe;
        private TabButton tabButton_AccesGrupe;
        private TabPagePanel tabPagePanel_AccesGestiuni;
        private TabButton tabButton_AccesGestiuni;
        private GroupBoxEx groupBoxEx3;
        private Label label11;
        private GroupBoxEx groupBoxEx2;
        private GroupBoxEx groupBoxEx1;
        private Label label8;
        private TabButton tabButton_DrepturiMarketLine;
        private TabPagePanel tabPagePanel_DrepturiMarketLine;
        private CheckBox checkBox50;
        private DS_Data ds_Data;
        /// <summary>
        /// Every rights checkbox binds through this source, so the values shown follow its current
        /// position.
        /// </summary>
        private BindingSource bs_Ospatari;
        private CheckBox checkBox51;
        private CheckBox checkBox52;
        private CheckBox checkBox53;
        private CheckBox checkBox54;
        private CheckBox checkBox55;
        private CheckBox checkBox56;
        private CheckBox checkBox35;
        private DataGridViewTextBoxColumn Column4;
        /// <summary>
        /// Bound to PRINT_NOTA_PLATA, the same column as checkBox44 on the PubLine tab, despite the
        /// different caption.
        /// </summary>
        private CheckBox checkBox57;
        private CheckBox checkBox58;
        private Panel panel_Distantier;
        /// <summary>
        /// Bound to DEPASIRE_PLAFON_BF, the same column as checkBox51.
        /// </summary>
        private CheckBox checkBox60;

        /// <summary>
        /// Designer-built layout. Many rights appear twice, once on the PubLine tab and once on the
        /// MarketLine tab, and both copies bind to the same OSPATARI column, so ticking one also
        /// changes the other. The PubLine copies raise checkBox_CheckedChanged on CheckedChanged.
        /// The MarketLine copies raise it on Click, so changes that come only from the binding do
        /// not reach that handler from them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Are acces");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Poate adauga");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Poate modifica");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Poate sterge");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Spatii servire", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4 });
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Are acces");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Poate adauga");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Poate modifica");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Poate sterge");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Mese", new System.Windows.Forms.TreeNode[] { treeNode6, treeNode7, treeNode8, treeNode9 });
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Node17");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Node18");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Node19");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Gestiuni", new System.Windows.Forms.TreeNode[] { treeNode11, treeNode12, treeNode13 });
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Fisiere", new System.Windows.Forms.TreeNode[] { treeNode5, treeNode10, treeNode14 });
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Comenzi");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Restaurant");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Operatii", new System.Windows.Forms.TreeNode[] { treeNode16, treeNode17 });
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Configurare program");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Configurare rapoarte");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Ospatari");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Salvare / Restaurare baza de date");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Administrare", new System.Windows.Forms.TreeNode[] { treeNode19, treeNode20, treeNode21, treeNode22 });
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Node5");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Node6");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Node7");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Ajutor", new System.Windows.Forms.TreeNode[] { treeNode24, treeNode25, treeNode26 });
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ConfigurareOspatari));
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            imageList1 = new System.Windows.Forms.ImageList(components);
            helpProvider = new System.Windows.Forms.HelpProvider();
            extendedDataGridView_Ospatari = new DataGridViewEx();
            cODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column_TipUtilizator = new DataGridViewComboBoxColumnEx();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            usernameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nUMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cODBAREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            Column_Imagine = new System.Windows.Forms.DataGridViewImageColumn();
            CNP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bULETINDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pOLITIEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column_AlegeCaleImagine = new System.Windows.Forms.DataGridViewButtonColumn();
            dataGridViewScrollBarHelperColumn1 = new DataGridViewScrollBarHelperColumn();
            bs_Ospatari = new BindingSource(components);
            ds_Data = new DS_Data();
            amsControlEx_Operatori = new AMSControlEx_Old();
            chk_CheckAllGestiuni = new CheckBox();
            extendedDataGridView_AccesGestiuni = new DataGridViewEx();
            Column_UseGestiune = new DataGridViewCheckBoxColumnEx();
            cODGESTIUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dENUMIREGESTIUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewScrollBarHelperColumn2 = new DataGridViewScrollBarHelperColumn();
            gestiuniSetariBindingSource = new BindingSource(components);
            treeView_AccesGrupe = new TreeView();
            extendedDataGridView_AccesMese = new DataGridViewEx();
            dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumnEx();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DENUMIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            denumire_LOCATIE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            NR_SCAUNE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewScrollBarHelperColumn3 = new DataGridViewScrollBarHelperColumn();
            label7 = new Label();
            txt_CardAcces = new TextBoxExtended();
            label4 = new Label();
            label3 = new Label();
            txt_RepetaParola = new TextBoxExtended();
            label2 = new Label();
            txt_ParolaNoua = new TextBoxExtended();
            lbl_ParolaVeche = new Label();
            txt_ParolaVeche = new TextBoxExtended();
            collapsibleGroupBox_OperatiiCasaMarcat = new GroupBoxEx();
            checkBox30 = new CheckBox();
            checkBox29 = new CheckBox();
            checkBox28 = new CheckBox();
            collapsibleGroupBox_ModulRestaurant = new GroupBoxEx();
            checkBox52 = new CheckBox();
            checkBox51 = new CheckBox();
            checkBox50 = new CheckBox();
            checkBox49 = new CheckBox();
            checkBox48 = new CheckBox();
            checkBox47 = new CheckBox();
            checkBox1 = new CheckBox();
            chk_DelogareAutomataLaIesireDePeMasa = new CheckBox();
            checkBox11 = new CheckBox();
            checkBox45 = new CheckBox();
            checkBox6 = new CheckBox();
            checkBox44 = new CheckBox();
            checkBox7 = new CheckBox();
            checkBox43 = new CheckBox();
            checkBox5 = new CheckBox();
            checkBox59 = new CheckBox();
            checkBox8 = new CheckBox();
            checkBox9 = new CheckBox();
            checkBox4 = new CheckBox();
            checkBox10 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox12 = new CheckBox();
            checkBox31 = new CheckBox();
            checkBox33 = new CheckBox();
            checkBox34 = new CheckBox();
            collapsibleGroupBox_General = new GroupBoxEx();
            radioButton_Normal = new RadioButton();
            checkBox3 = new CheckBox();
            radioButton_Livrari = new RadioButton();
            radioButton_Restaurant = new RadioButton();
            panel_Distantier = new Panel();
            checkBox57 = new CheckBox();
            checkBox56 = new CheckBox();
            checkBox53 = new CheckBox();
            checkBox32 = new CheckBox();
            checkBox27 = new CheckBox();
            checkBox26 = new CheckBox();
            checkBox25 = new CheckBox();
            checkBox18 = new CheckBox();
            checkBox13 = new CheckBox();
            chk_IntraDirectInModVanzare = new CheckBox();
            checkBox15 = new CheckBox();
            checkBox16 = new CheckBox();
            checkBox17 = new CheckBox();
            checkBox19 = new CheckBox();
            checkBox20 = new CheckBox();
            checkBox21 = new CheckBox();
            checkBox22 = new CheckBox();
            checkBox23 = new CheckBox();
            checkBox24 = new CheckBox();
            treeView1 = new ControlLibrary2015.TreeViews.TreeViewEx();
            articoleGrupeBindingSource = new BindingSource(components);
            tabControlCustom1 = new ControlLibrary2015.TabControls.CustomUserControl.TabControlCustom();
            tabPagePanel_DrepturiPubLine = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            label6 = new Label();
            collapsibleGroupBox_ModulHotel = new GroupBoxEx();
            checkBox55 = new CheckBox();
            checkBox37 = new CheckBox();
            checkBox42 = new CheckBox();
            checkBox35 = new CheckBox();
            checkBox41 = new CheckBox();
            checkBox36 = new CheckBox();
            checkBox40 = new CheckBox();
            checkBox39 = new CheckBox();
            checkBox54 = new CheckBox();
            checkBox38 = new CheckBox();
            lbl_BottomRestaurant = new Label();
            label12 = new Label();
            tabPagePanel_DrepturiMarketLine = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            groupBoxEx3 = new GroupBoxEx();
            label11 = new Label();
            groupBoxEx2 = new GroupBoxEx();
            checkBox60 = new CheckBox();
            checkBox58 = new CheckBox();
            label8 = new Label();
            groupBoxEx1 = new GroupBoxEx();
            tabPagePanel_Parola = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            btn_SchimbaParola = new ControlLibrary2015.Buttons.VistaButton();
            tabPagePanel_AccesMeniu = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            tabPagePanel_AccesMese = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            tabPagePanel_AccesGrupe = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            tabPagePanel_AccesGestiuni = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            tabButtonl_DrepturiPubline = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            tabButton_DrepturiMarketLine = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            tabButton_ParolaOperator = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            tabButton_AccesMeniu = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            tabButton_AccesMese = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            tabButton_AccesGestiuni = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            tabButton_AccesGrupe = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            ((System.ComponentModel.ISupportInitialize)extendedDataGridView_Ospatari).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Column_TipUtilizator.DataGridViewComboBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bs_Ospatari).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ds_Data).BeginInit();
            ((System.ComponentModel.ISupportInitialize)extendedDataGridView_AccesGestiuni).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gestiuniSetariBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)extendedDataGridView_AccesMese).BeginInit();
            collapsibleGroupBox_OperatiiCasaMarcat.SuspendLayout();
            collapsibleGroupBox_ModulRestaurant.SuspendLayout();
            collapsibleGroupBox_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)articoleGrupeBindingSource).BeginInit();
            tabControlCustom1.TabContainer.SuspendLayout();
            tabControlCustom1.TabPanelButtons.SuspendLayout();
            tabControlCustom1.SuspendLayout();
            tabPagePanel_DrepturiPubLine.SuspendLayout();
            collapsibleGroupBox_ModulHotel.SuspendLayout();
            tabPagePanel_DrepturiMarketLine.SuspendLayout();
            groupBoxEx3.SuspendLayout();
            groupBoxEx2.SuspendLayout();
            groupBoxEx1.SuspendLayout();
            tabPagePanel_Parola.SuspendLayout();
            tabPagePanel_AccesMeniu.SuspendLayout();
            tabPagePanel_AccesMese.SuspendLayout();
            tabPagePanel_AccesGrupe.SuspendLayout();
            tabPagePanel_AccesGestiuni.SuspendLayout();
            SuspendLayout();
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList1.ImageSize = new Size(16, 16);
            imageList1.TransparentColor = Color.Transparent;
            // 
            // extendedDataGridView_Ospatari
            // 
            extendedDataGridView_Ospatari.AllwaysPositionOnLastRow = false;
            extendedDataGridView_Ospatari.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            extendedDataGridView_Ospatari.BackgroundColor = Color.White;
            extendedDataGridView_Ospatari.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            extendedDataGridView_Ospatari.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            extendedDataGridView_Ospatari.ColumnHeadersDefaultCellStyleEx.BackColor = SystemColors.Control;
            extendedDataGridView_Ospatari.ColumnHeadersDefaultCellStyleEx.Font = new Font("Arial", 7F, FontStyle.Regular, GraphicsUnit.Point, 238);
            extendedDataGridView_Ospatari.ColumnHeadersDefaultCellStyleEx.ForeColor = SystemColors.WindowText;
            extendedDataGridView_Ospatari.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = SystemColors.Highlight;
            extendedDataGridView_Ospatari.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = SystemColors.HighlightText;
            extendedDataGridView_Ospatari.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            extendedDataGridView_Ospatari.ColumnHeadersHeight = 30;
            extendedDataGridView_Ospatari.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            extendedDataGridView_Ospatari.Columns.AddRange(new DataGridViewColumn[] { cODDataGridViewTextBoxColumn, Column_TipUtilizator, usernameColumn, nUMEDataGridViewTextBoxColumn, cODBAREDataGridViewTextBoxColumn, Column1, Column_Imagine, CNP, bULETINDataGridViewTextBoxColumn, pOLITIEDataGridViewTextBoxColumn, Column_AlegeCaleImagine, dataGridViewScrollBarHelperColumn1 });
            extendedDataGridView_Ospatari.DataSource = bs_Ospatari;
            extendedDataGridView_Ospatari.EditMode = DataGridViewEditMode.EditOnEnter;
            extendedDataGridView_Ospatari.Location = new Point(0, 73);
            extendedDataGridView_Ospatari.Name = "extendedDataGridView_Ospatari";
            extendedDataGridView_Ospatari.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            extendedDataGridView_Ospatari.RowHeadersVisible = false;
            extendedDataGridView_Ospatari.RowTemplateEx.Height = 40;
            extendedDataGridView_Ospatari.RowTemplateEx.ReadOnly = true;
            extendedDataGridView_Ospatari.Size = new Size(488, 565);
            extendedDataGridView_Ospatari.TabIndex = 0;
            extendedDataGridView_Ospatari.UseScrollBarHelperColumn = true;
            extendedDataGridView_Ospatari.CellContentClick += extendedDataGridView_Ospatari_CellContentClick;
            extendedDataGridView_Ospatari.CellFormatting += extendedDataGridView_Ospatari_CellFormatting;
            extendedDataGridView_Ospatari.EditingControlShowing += extendedDataGridView_Ospatari_EditingControlShowing;
            extendedDataGridView_Ospatari.KeyDown += extendedDataGridView_Ospatari_KeyDown;
            // 
            // cODDataGridViewTextBoxColumn
            // 
            cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            cODDataGridViewTextBoxColumn.HeaderText = "Cod";
            cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            cODDataGridViewTextBoxColumn.ReadOnly = true;
            cODDataGridViewTextBoxColumn.Visible = false;
            cODDataGridViewTextBoxColumn.Width = 40;
            // 
            // Column_TipUtilizator
            // 
            // 
            // Column_TipUtilizator.DataGridViewComboBox
            // 
            Column_TipUtilizator.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            Column_TipUtilizator.DataGridViewComboBox.BackgroundColor = Color.White;
            Column_TipUtilizator.DataGridViewComboBox.BorderStyle = BorderStyle.None;
            Column_TipUtilizator.DataGridViewComboBox.Columns.AddRange(new DataGridViewColumn[] { Column4 });
            Column_TipUtilizator.DataGridViewComboBox.EditMode = DataGridViewEditMode.EditProgrammatically;
            Column_TipUtilizator.DataGridViewComboBox.Location = new Point(0, 0);
            Column_TipUtilizator.DataGridViewComboBox.Name = "dataGridViewEx1";
            Column_TipUtilizator.DataGridViewComboBox.ReadOnly = true;
            Column_TipUtilizator.DataGridViewComboBox.RowHeadersVisible = false;
            Column_TipUtilizator.DataGridViewComboBox.RowTemplateEx.Height = 40;
            Column_TipUtilizator.DataGridViewComboBox.Size = new Size(240, 150);
            Column_TipUtilizator.DataGridViewComboBox.TabIndex = 0;
            Column_TipUtilizator.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            Column_TipUtilizator.DataGridViewComboBox.Visible = false;
            Column_TipUtilizator.DataPropertyName = "TIP";
            Column_TipUtilizator.DisplayMember = "denumire";
            Column_TipUtilizator.DropDownStyle = ComboBoxStyle.DropDownList;
            Column_TipUtilizator.HeaderText = "Tip";
            Column_TipUtilizator.MinimumWidth = 80;
            Column_TipUtilizator.Name = "Column_TipUtilizator";
            Column_TipUtilizator.ValueMember = "tip";
            Column_TipUtilizator.Width = 80;
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "denumire";
            Column4.HeaderText = "Denumire";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            // 
            // usernameColumn
            // 
            usernameColumn.DataPropertyName = "USERNAME";
            usernameColumn.FillWeight = 80F;
            usernameColumn.HeaderText = "Utilizator";
            usernameColumn.Name = "usernameColumn";
            usernameColumn.Width = 80;
            // 
            // nUMEDataGridViewTextBoxColumn
            // 
            nUMEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nUMEDataGridViewTextBoxColumn.DataPropertyName = "NUME";
            nUMEDataGridViewTextBoxColumn.HeaderText = "Nume";
            nUMEDataGridViewTextBoxColumn.MinimumWidth = 110;
            nUMEDataGridViewTextBoxColumn.Name = "nUMEDataGridViewTextBoxColumn";
            // 
            // cODBAREDataGridViewTextBoxColumn
            // 
            cODBAREDataGridViewTextBoxColumn.DataPropertyName = "COD_BARE";
            cODBAREDataGridViewTextBoxColumn.HeaderText = "Cod bare";
            cODBAREDataGridViewTextBoxColumn.Name = "cODBAREDataGridViewTextBoxColumn";
            cODBAREDataGridViewTextBoxColumn.Visible = false;
            cODBAREDataGridViewTextBoxColumn.Width = 90;
            // 
            // Column1
            // 
            Column1.HeaderText = "Mese";
            Column1.Name = "Column1";
            Column1.Text = "...";
            Column1.Visible = false;
            Column1.Width = 50;
            // 
            // Column_Imagine
            // 
            Column_Imagine.DataPropertyName = "IMAGINE";
            Column_Imagine.HeaderText = "";
            Column_Imagine.Name = "Column_Imagine";
            Column_Imagine.Visible = false;
            Column_Imagine.Width = 30;
            // 
            // CNP
            // 
            CNP.DataPropertyName = "CNP";
            CNP.HeaderText = "CNP";
            CNP.Name = "CNP";
            CNP.Width = 80;
            // 
            // bULETINDataGridViewTextBoxColumn
            // 
            bULETINDataGridViewTextBoxColumn.DataPropertyName = "BULETIN";
            bULETINDataGridViewTextBoxColumn.HeaderText = "Buletin";
            bULETINDataGridViewTextBoxColumn.Name = "bULETINDataGridViewTextBoxColumn";
            bULETINDataGridViewTextBoxColumn.Width = 60;
            // 
            // pOLITIEDataGridViewTextBoxColumn
            // 
            pOLITIEDataGridViewTextBoxColumn.DataPropertyName = "POLITIE";
            pOLITIEDataGridViewTextBoxColumn.HeaderText = "Politie";
            pOLITIEDataGridViewTextBoxColumn.Name = "pOLITIEDataGridViewTextBoxColumn";
            pOLITIEDataGridViewTextBoxColumn.Width = 60;
            // 
            // Column_AlegeCaleImagine
            // 
            Column_AlegeCaleImagine.HeaderText = "";
            Column_AlegeCaleImagine.Name = "Column_AlegeCaleImagine";
            Column_AlegeCaleImagine.Text = "...";
            Column_AlegeCaleImagine.UseColumnTextForButtonValue = true;
            Column_AlegeCaleImagine.Visible = false;
            Column_AlegeCaleImagine.Width = 17;
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            dataGridViewScrollBarHelperColumn1.HeaderText = "";
            dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            dataGridViewScrollBarHelperColumn1.Resizable = DataGridViewTriState.False;
            dataGridViewScrollBarHelperColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // bs_Ospatari
            // 
            bs_Ospatari.DataMember = "OSPATARI";
            bs_Ospatari.DataSource = ds_Data;
            bs_Ospatari.PositionChanged += ospatariBindingSource_PositionChanged;
            // 
            // ds_Data
            // 
            ds_Data.DataSetName = "ds_Data";
            ds_Data.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // amsControlEx_Operatori
            // 
            amsControlEx_Operatori.AutoSize = false;
            amsControlEx_Operatori.BackColor = Color.Transparent;
            amsControlEx_Operatori.CanOverflow = false;
            amsControlEx_Operatori.DATAGRID = extendedDataGridView_Ospatari;
            amsControlEx_Operatori.DataGridView = extendedDataGridView_Ospatari;
            amsControlEx_Operatori.DataGridViewExportToExcel = extendedDataGridView_Ospatari;
            amsControlEx_Operatori.DataGridViewSearch = extendedDataGridView_Ospatari;
            amsControlEx_Operatori.GripStyle = ToolStripGripStyle.Hidden;
            amsControlEx_Operatori.ImageScalingSize = new Size(18, 18);
            amsControlEx_Operatori.Label.AutoSize = false;
            amsControlEx_Operatori.Label.DisplayStyle = ToolStripItemDisplayStyle.Text;
            amsControlEx_Operatori.Label.Name = "toolStripLabel1";
            amsControlEx_Operatori.Label.Size = new Size(78, 23);
            amsControlEx_Operatori.Location = new Point(1, 33);
            amsControlEx_Operatori.Name = "amsControlEx_Operatori";
            amsControlEx_Operatori.Padding = new Padding(2, 0, 2, 0);
            amsControlEx_Operatori.ShowExportButton = false;
            amsControlEx_Operatori.ShowSearchButton = false;
            amsControlEx_Operatori.Size = new Size(930, 40);
            amsControlEx_Operatori.TabIndex = 1;
            amsControlEx_Operatori.Text = "amsControlEx1";
            amsControlEx_Operatori.GridButtonClick += amsControlEx1_GridButtonClick;
            amsControlEx_Operatori.ValidatingRow += amsControlEx1_ValidatingRow;
            amsControlEx_Operatori.SaveData += amsControlEx1_SaveData;
            amsControlEx_Operatori.CustomDeleteMessage += amsControlEx1_CustomDeleteMessage;
            // 
            // chk_CheckAllGestiuni
            // 
            chk_CheckAllGestiuni.AutoSize = true;
            chk_CheckAllGestiuni.Location = new Point(4, 8);
            chk_CheckAllGestiuni.Name = "chk_CheckAllGestiuni";
            chk_CheckAllGestiuni.Size = new Size(15, 14);
            chk_CheckAllGestiuni.TabIndex = 1;
            chk_CheckAllGestiuni.UseVisualStyleBackColor = true;
            chk_CheckAllGestiuni.Click += chk_CheckAllGestiuni_Click;
            // 
            // extendedDataGridView_AccesGestiuni
            // 
            extendedDataGridView_AccesGestiuni.BackgroundColor = Color.White;
            extendedDataGridView_AccesGestiuni.BorderStyle = BorderStyle.None;
            extendedDataGridView_AccesGestiuni.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            extendedDataGridView_AccesGestiuni.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            extendedDataGridView_AccesGestiuni.ColumnHeadersDefaultCellStyleEx.BackColor = SystemColors.Control;
            extendedDataGridView_AccesGestiuni.ColumnHeadersDefaultCellStyleEx.Font = new Font("Arial", 7F);
            extendedDataGridView_AccesGestiuni.ColumnHeadersDefaultCellStyleEx.ForeColor = SystemColors.WindowText;
            extendedDataGridView_AccesGestiuni.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = SystemColors.Highlight;
            extendedDataGridView_AccesGestiuni.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = SystemColors.HighlightText;
            extendedDataGridView_AccesGestiuni.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            extendedDataGridView_AccesGestiuni.ColumnHeadersHeight = 30;
            extendedDataGridView_AccesGestiuni.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            extendedDataGridView_AccesGestiuni.Columns.AddRange(new DataGridViewColumn[] { Column_UseGestiune, cODGESTIUNEDataGridViewTextBoxColumn, dENUMIREGESTIUNEDataGridViewTextBoxColumn, dataGridViewScrollBarHelperColumn2 });
            extendedDataGridView_AccesGestiuni.DataSource = gestiuniSetariBindingSource;
            extendedDataGridView_AccesGestiuni.Dock = DockStyle.Fill;
            extendedDataGridView_AccesGestiuni.Location = new Point(0, 0);
            extendedDataGridView_AccesGestiuni.Name = "extendedDataGridView_AccesGestiuni";
            extendedDataGridView_AccesGestiuni.ReadOnly = true;
            extendedDataGridView_AccesGestiuni.RowHeadersVisible = false;
            extendedDataGridView_AccesGestiuni.RowTemplateEx.Height = 40;
            extendedDataGridView_AccesGestiuni.Size = new Size(437, 521);
            extendedDataGridView_AccesGestiuni.TabIndex = 0;
            extendedDataGridView_AccesGestiuni.UseScrollBarHelperColumn = true;
            extendedDataGridView_AccesGestiuni.CellClick += extendedDataGridView_CellClick;
            extendedDataGridView_AccesGestiuni.RequestCustomColor += extendedDataGridView_RequestCustomColor;
            extendedDataGridView_AccesGestiuni.MouseMove += extendedDataGridView_MouseMove;
            // 
            // Column_UseGestiune
            // 
            Column_UseGestiune.CheckBox.Location = new Point(0, 0);
            Column_UseGestiune.CheckBox.Name = "";
            Column_UseGestiune.CheckBox.Size = new Size(104, 26);
            Column_UseGestiune.CheckBox.TabIndex = 2;
            Column_UseGestiune.CheckBox.Visible = false;
            Column_UseGestiune.DataPropertyName = "use";
            Column_UseGestiune.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            Column_UseGestiune.FalseValue = "1";
            Column_UseGestiune.HeaderText = "√";
            Column_UseGestiune.Name = "Column_UseGestiune";
            Column_UseGestiune.ReadOnly = true;
            Column_UseGestiune.TrueValue = "0";
            Column_UseGestiune.Width = 20;
            // 
            // cODGESTIUNEDataGridViewTextBoxColumn
            // 
            cODGESTIUNEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cODGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "COD_GESTIUNE";
            cODGESTIUNEDataGridViewTextBoxColumn.FillWeight = 30F;
            cODGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Cod";
            cODGESTIUNEDataGridViewTextBoxColumn.MinimumWidth = 40;
            cODGESTIUNEDataGridViewTextBoxColumn.Name = "cODGESTIUNEDataGridViewTextBoxColumn";
            cODGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dENUMIREGESTIUNEDataGridViewTextBoxColumn
            // 
            dENUMIREGESTIUNEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dENUMIREGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_GESTIUNE";
            dENUMIREGESTIUNEDataGridViewTextBoxColumn.FillWeight = 70F;
            dENUMIREGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Denumire";
            dENUMIREGESTIUNEDataGridViewTextBoxColumn.MinimumWidth = 80;
            dENUMIREGESTIUNEDataGridViewTextBoxColumn.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn";
            dENUMIREGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewScrollBarHelperColumn2
            // 
            dataGridViewScrollBarHelperColumn2.HeaderText = "";
            dataGridViewScrollBarHelperColumn2.Name = "dataGridViewScrollBarHelperColumn2";
            dataGridViewScrollBarHelperColumn2.ReadOnly = true;
            dataGridViewScrollBarHelperColumn2.Resizable = DataGridViewTriState.False;
            dataGridViewScrollBarHelperColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewScrollBarHelperColumn2.Width = 17;
            // 
            // gestiuniSetariBindingSource
            // 
            gestiuniSetariBindingSource.DataMember = "GESTIUNI_SETARI";
            gestiuniSetariBindingSource.DataSource = ds_Data;
            // 
            // treeView_AccesGrupe
            // 
            treeView_AccesGrupe.BackColor = SystemColors.Control;
            treeView_AccesGrupe.BorderStyle = BorderStyle.None;
            treeView_AccesGrupe.CheckBoxes = true;
            treeView_AccesGrupe.Dock = DockStyle.Fill;
            treeView_AccesGrupe.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 238);
            treeView_AccesGrupe.Location = new Point(0, 4);
            treeView_AccesGrupe.Name = "treeView_AccesGrupe";
            treeView_AccesGrupe.Size = new Size(433, 513);
            treeView_AccesGrupe.TabIndex = 3;
            treeView_AccesGrupe.AfterCheck += treeView_AccesGrupe_AfterCheck;
            // 
            // extendedDataGridView_AccesMese
            // 
            extendedDataGridView_AccesMese.BackgroundColor = Color.White;
            extendedDataGridView_AccesMese.BorderStyle = BorderStyle.None;
            extendedDataGridView_AccesMese.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            extendedDataGridView_AccesMese.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            extendedDataGridView_AccesMese.ColumnHeadersDefaultCellStyleEx.BackColor = SystemColors.Control;
            extendedDataGridView_AccesMese.ColumnHeadersDefaultCellStyleEx.Font = new Font("Arial", 7F);
            extendedDataGridView_AccesMese.ColumnHeadersDefaultCellStyleEx.ForeColor = SystemColors.WindowText;
            extendedDataGridView_AccesMese.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = SystemColors.Highlight;
            extendedDataGridView_AccesMese.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = SystemColors.HighlightText;
            extendedDataGridView_AccesMese.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            extendedDataGridView_AccesMese.ColumnHeadersHeight = 30;
            extendedDataGridView_AccesMese.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            extendedDataGridView_AccesMese.Columns.AddRange(new DataGridViewColumn[] { dataGridViewCheckBoxColumn1, Column2, DENUMIRE, denumire_LOCATIE, NR_SCAUNE, dataGridViewScrollBarHelperColumn3 });
            extendedDataGridView_AccesMese.Dock = DockStyle.Fill;
            extendedDataGridView_AccesMese.Location = new Point(0, 0);
            extendedDataGridView_AccesMese.Name = "extendedDataGridView_AccesMese";
            extendedDataGridView_AccesMese.RowHeadersVisible = false;
            extendedDataGridView_AccesMese.RowTemplateEx.Height = 40;
            extendedDataGridView_AccesMese.ScrollBars = ScrollBars.Vertical;
            extendedDataGridView_AccesMese.Size = new Size(437, 521);
            extendedDataGridView_AccesMese.TabIndex = 1;
            extendedDataGridView_AccesMese.UseScrollBarHelperColumn = true;
            extendedDataGridView_AccesMese.CellClick += extendedDataGridView_CellClick;
            extendedDataGridView_AccesMese.RequestCustomColor += extendedDataGridView_RequestCustomColor;
            extendedDataGridView_AccesMese.MouseMove += extendedDataGridView_MouseMove;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            dataGridViewCheckBoxColumn1.CheckBox.Location = new Point(0, 0);
            dataGridViewCheckBoxColumn1.CheckBox.Name = "";
            dataGridViewCheckBoxColumn1.CheckBox.Size = new Size(104, 26);
            dataGridViewCheckBoxColumn1.CheckBox.TabIndex = 2;
            dataGridViewCheckBoxColumn1.CheckBox.Visible = false;
            dataGridViewCheckBoxColumn1.DataPropertyName = "use";
            dataGridViewCheckBoxColumn1.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            dataGridViewCheckBoxColumn1.FalseValue = "0";
            dataGridViewCheckBoxColumn1.HeaderText = "√";
            dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            dataGridViewCheckBoxColumn1.TrueValue = "1";
            dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // Column2
            // 
            Column2.DataPropertyName = "cod_masa";
            Column2.HeaderText = "Cod";
            Column2.Name = "Column2";
            Column2.Width = 40;
            // 
            // DENUMIRE
            // 
            DENUMIRE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DENUMIRE.DataPropertyName = "denumire_masa";
            DENUMIRE.HeaderText = "Denumire";
            DENUMIRE.MinimumWidth = 120;
            DENUMIRE.Name = "DENUMIRE";
            DENUMIRE.ReadOnly = true;
            // 
            // denumire_LOCATIE
            // 
            denumire_LOCATIE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            denumire_LOCATIE.DataPropertyName = "denumire_locatie";
            denumire_LOCATIE.HeaderText = "Locatie";
            denumire_LOCATIE.MinimumWidth = 80;
            denumire_LOCATIE.Name = "denumire_LOCATIE";
            denumire_LOCATIE.ReadOnly = true;
            denumire_LOCATIE.Resizable = DataGridViewTriState.True;
            denumire_LOCATIE.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // NR_SCAUNE
            // 
            NR_SCAUNE.DataPropertyName = "NR_SCAUNE";
            NR_SCAUNE.HeaderText = "Nr. scaune";
            NR_SCAUNE.MinimumWidth = 60;
            NR_SCAUNE.Name = "NR_SCAUNE";
            NR_SCAUNE.ReadOnly = true;
            NR_SCAUNE.Width = 80;
            // 
            // dataGridViewScrollBarHelperColumn3
            // 
            dataGridViewScrollBarHelperColumn3.HeaderText = "";
            dataGridViewScrollBarHelperColumn3.Name = "dataGridViewScrollBarHelperColumn3";
            dataGridViewScrollBarHelperColumn3.ReadOnly = true;
            dataGridViewScrollBarHelperColumn3.Resizable = DataGridViewTriState.False;
            dataGridViewScrollBarHelperColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewScrollBarHelperColumn3.Width = 17;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(3, 208);
            label7.Name = "label7";
            label7.Size = new Size(63, 14);
            label7.TabIndex = 9;
            label7.Text = "Card acces";
            // 
            // txt_CardAcces
            // 
            txt_CardAcces.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_CardAcces.Location = new Point(6, 225);
            txt_CardAcces.Name = "txt_CardAcces";
            txt_CardAcces.PasswordChar = '*';
            txt_CardAcces.Size = new Size(426, 20);
            txt_CardAcces.TabIndex = 3;
            txt_CardAcces.UseEnterAsTab = false;
            txt_CardAcces.KeyDown += txt_CardAcces_KeyDown;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label4.Location = new Point(3, 1580);
            label4.Name = "label4";
            label4.Size = new Size(618, 52);
            label4.TabIndex = 6;
            label4.Text = "Pentru a schimba parola trebuie sa introduceti vechea parola.\r\nDaca sunteti Administrator puteti schimba parola fara sa fie nevoie sa cunoasteti vechea parola.";
            label4.TextAlign = ContentAlignment.BottomLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(3, 109);
            label3.Name = "label3";
            label3.Size = new Size(74, 14);
            label3.TabIndex = 5;
            label3.Text = "Repeta parola";
            // 
            // txt_RepetaParola
            // 
            txt_RepetaParola.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_RepetaParola.Location = new Point(6, 126);
            txt_RepetaParola.MaxLength = 30;
            txt_RepetaParola.Name = "txt_RepetaParola";
            txt_RepetaParola.PasswordChar = '*';
            txt_RepetaParola.Size = new Size(426, 20);
            txt_RepetaParola.TabIndex = 2;
            txt_RepetaParola.UseEnterAsTab = false;
            txt_RepetaParola.KeyDown += txt_ParolaNoua_KeyDown;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(3, 67);
            label2.Name = "label2";
            label2.Size = new Size(64, 14);
            label2.TabIndex = 3;
            label2.Text = "Parola noua";
            // 
            // txt_ParolaNoua
            // 
            txt_ParolaNoua.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_ParolaNoua.Location = new Point(6, 84);
            txt_ParolaNoua.MaxLength = 30;
            txt_ParolaNoua.Name = "txt_ParolaNoua";
            txt_ParolaNoua.PasswordChar = '*';
            txt_ParolaNoua.Size = new Size(426, 20);
            txt_ParolaNoua.TabIndex = 1;
            txt_ParolaNoua.UseEnterAsTab = false;
            txt_ParolaNoua.KeyDown += txt_ParolaNoua_KeyDown;
            // 
            // lbl_ParolaVeche
            // 
            lbl_ParolaVeche.AutoSize = true;
            lbl_ParolaVeche.Location = new Point(3, 16);
            lbl_ParolaVeche.Name = "lbl_ParolaVeche";
            lbl_ParolaVeche.Size = new Size(70, 14);
            lbl_ParolaVeche.TabIndex = 1;
            lbl_ParolaVeche.Text = "Parola veche";
            // 
            // txt_ParolaVeche
            // 
            txt_ParolaVeche.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_ParolaVeche.Location = new Point(6, 33);
            txt_ParolaVeche.MaxLength = 30;
            txt_ParolaVeche.Name = "txt_ParolaVeche";
            txt_ParolaVeche.PasswordChar = '*';
            txt_ParolaVeche.Size = new Size(426, 20);
            txt_ParolaVeche.TabIndex = 0;
            txt_ParolaVeche.UseEnterAsTab = false;
            // 
            // collapsibleGroupBox_OperatiiCasaMarcat
            // 
            collapsibleGroupBox_OperatiiCasaMarcat.Controls.Add(checkBox30);
            collapsibleGroupBox_OperatiiCasaMarcat.Controls.Add(checkBox29);
            collapsibleGroupBox_OperatiiCasaMarcat.Controls.Add(checkBox28);
            collapsibleGroupBox_OperatiiCasaMarcat.Dock = DockStyle.Top;
            collapsibleGroupBox_OperatiiCasaMarcat.DrawStyle = ControlLibrary2015.GroupBoxes.DrawStyle.Vista;
            collapsibleGroupBox_OperatiiCasaMarcat.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            collapsibleGroupBox_OperatiiCasaMarcat.ForeColor = Color.Black;
            collapsibleGroupBox_OperatiiCasaMarcat.Location = new Point(4, 894);
            collapsibleGroupBox_OperatiiCasaMarcat.Name = "collapsibleGroupBox_OperatiiCasaMarcat";
            collapsibleGroupBox_OperatiiCasaMarcat.Size = new Size(412, 107);
            collapsibleGroupBox_OperatiiCasaMarcat.TabIndex = 52;
            collapsibleGroupBox_OperatiiCasaMarcat.TabStop = false;
            collapsibleGroupBox_OperatiiCasaMarcat.Text = "Operatii casa de marcat";
            // 
            // checkBox30
            // 
            checkBox30.AutoSize = true;
            checkBox30.Cursor = Cursors.Hand;
            checkBox30.DataBindings.Add(new Binding("Checked", bs_Ospatari, "CASH_IN", true));
            checkBox30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox30.Location = new Point(10, 28);
            checkBox30.Name = "checkBox30";
            checkBox30.Size = new Size(216, 17);
            checkBox30.TabIndex = 29;
            checkBox30.Text = "Poate introduce sume in casa de marcat";
            checkBox30.UseVisualStyleBackColor = true;
            checkBox30.CheckedChanged += checkBox_CheckedChanged;
            checkBox30.MouseClick += checkBox_MouseClick;
            // 
            // checkBox29
            // 
            checkBox29.AutoSize = true;
            checkBox29.Cursor = Cursors.Hand;
            checkBox29.DataBindings.Add(new Binding("Checked", bs_Ospatari, "CASH_OUT", true));
            checkBox29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox29.Location = new Point(10, 53);
            checkBox29.Name = "checkBox29";
            checkBox29.Size = new Size(210, 17);
            checkBox29.TabIndex = 30;
            checkBox29.Text = "Poate scoate sume din casa de marcat";
            checkBox29.UseVisualStyleBackColor = true;
            checkBox29.CheckedChanged += checkBox_CheckedChanged;
            checkBox29.MouseClick += checkBox_MouseClick;
            // 
            // checkBox28
            // 
            checkBox28.AutoSize = true;
            checkBox28.Cursor = Cursors.Hand;
            checkBox28.DataBindings.Add(new Binding("Checked", bs_Ospatari, "RAPORT_Z", true));
            checkBox28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox28.Location = new Point(10, 78);
            checkBox28.Name = "checkBox28";
            checkBox28.Size = new Size(127, 17);
            checkBox28.TabIndex = 31;
            checkBox28.Text = "Poate tipari raportul Z";
            checkBox28.UseVisualStyleBackColor = true;
            checkBox28.CheckedChanged += checkBox_CheckedChanged;
            checkBox28.MouseClick += checkBox_MouseClick;
            // 
            // collapsibleGroupBox_ModulRestaurant
            // 
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox52);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox51);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox50);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox49);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox48);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox47);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox1);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(chk_DelogareAutomataLaIesireDePeMasa);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox11);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox45);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox6);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox44);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox7);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox43);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox5);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox59);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox8);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox9);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox4);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox10);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox2);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox12);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox31);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox33);
            collapsibleGroupBox_ModulRestaurant.Controls.Add(checkBox34);
            collapsibleGroupBox_ModulRestaurant.Dock = DockStyle.Top;
            collapsibleGroupBox_ModulRestaurant.DrawStyle = ControlLibrary2015.GroupBoxes.DrawStyle.Vista;
            collapsibleGroupBox_ModulRestaurant.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            collapsibleGroupBox_ModulRestaurant.ForeColor = Color.Black;
            collapsibleGroupBox_ModulRestaurant.Location = new Point(4, 146);
            collapsibleGroupBox_ModulRestaurant.Name = "collapsibleGroupBox_ModulRestaurant";
            collapsibleGroupBox_ModulRestaurant.Size = new Size(412, 644);
            collapsibleGroupBox_ModulRestaurant.TabIndex = 58;
            collapsibleGroupBox_ModulRestaurant.TabStop = false;
            collapsibleGroupBox_ModulRestaurant.Text = "Modul restaurant";
            // 
            // checkBox52
            // 
            checkBox52.AutoSize = true;
            checkBox52.Cursor = Cursors.Hand;
            checkBox52.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ALTE_MODALITATI_PLATA", true));
            checkBox52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox52.Location = new Point(10, 497);
            checkBox52.Name = "checkBox52";
            checkBox52.Size = new Size(274, 17);
            checkBox52.TabIndex = 60;
            checkBox52.Text = "Poate inchide comanda prin alte metode de incasare";
            checkBox52.UseVisualStyleBackColor = true;
            checkBox52.CheckedChanged += checkBox_CheckedChanged;
            checkBox52.MouseClick += checkBox_MouseClick;
            // 
            // checkBox51
            // 
            checkBox51.AutoSize = true;
            checkBox51.Cursor = Cursors.Hand;
            checkBox51.DataBindings.Add(new Binding("Checked", bs_Ospatari, "DEPASIRE_PLAFON_BF", true));
            checkBox51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox51.Location = new Point(10, 569);
            checkBox51.Name = "checkBox51";
            checkBox51.Size = new Size(184, 17);
            checkBox51.TabIndex = 59;
            checkBox51.Text = "Poate depasi plafonul de vanzare";
            checkBox51.UseVisualStyleBackColor = true;
            checkBox51.CheckedChanged += checkBox_CheckedChanged;
            checkBox51.MouseClick += checkBox_MouseClick;
            // 
            // checkBox50
            // 
            checkBox50.AutoSize = true;
            checkBox50.Cursor = Cursors.Hand;
            checkBox50.DataBindings.Add(new Binding("Checked", bs_Ospatari, "PRINT_RAPORT_INCASARI", true));
            checkBox50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox50.ForeColor = Color.Black;
            checkBox50.Location = new Point(10, 618);
            checkBox50.Name = "checkBox50";
            checkBox50.Size = new Size(167, 17);
            checkBox50.TabIndex = 58;
            checkBox50.Text = "Poate tipari raportul incasarilor";
            checkBox50.UseVisualStyleBackColor = true;
            checkBox50.CheckedChanged += checkBox_CheckedChanged;
            checkBox50.MouseClick += checkBox_MouseClick;
            // 
            // checkBox49
            // 
            checkBox49.AutoSize = true;
            checkBox49.Cursor = Cursors.Hand;
            checkBox49.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ISTORIC_MASA", true));
            checkBox49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox49.ForeColor = Color.Black;
            checkBox49.Location = new Point(10, 348);
            checkBox49.Name = "checkBox49";
            checkBox49.Size = new Size(207, 17);
            checkBox49.TabIndex = 57;
            checkBox49.Text = "Are acces la istoricul comenzilor proprii";
            checkBox49.UseVisualStyleBackColor = true;
            checkBox49.CheckedChanged += checkBox_CheckedChanged;
            checkBox49.MouseClick += checkBox_MouseClick;
            // 
            // checkBox48
            // 
            checkBox48.AutoSize = true;
            checkBox48.Cursor = Cursors.Hand;
            checkBox48.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ACCES_TOTAL_MESE", true));
            checkBox48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox48.Location = new Point(10, 80);
            checkBox48.Name = "checkBox48";
            checkBox48.Size = new Size(148, 17);
            checkBox48.TabIndex = 56;
            checkBox48.Text = "Are acces la toate mesele";
            checkBox48.UseVisualStyleBackColor = true;
            checkBox48.CheckedChanged += checkBox_CheckedChanged;
            checkBox48.MouseClick += checkBox_MouseClick;
            // 
            // checkBox47
            // 
            checkBox47.AutoSize = true;
            checkBox47.Cursor = Cursors.Hand;
            checkBox47.DataBindings.Add(new Binding("Checked", bs_Ospatari, "POATE_INCASA_PE_PROTOCOL", true));
            checkBox47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox47.Location = new Point(10, 472);
            checkBox47.Name = "checkBox47";
            checkBox47.Size = new Size(194, 17);
            checkBox47.TabIndex = 55;
            checkBox47.Text = "Poate inchide comanda pe protocol";
            checkBox47.UseVisualStyleBackColor = true;
            checkBox47.CheckedChanged += checkBox_CheckedChanged;
            checkBox47.MouseClick += checkBox_MouseClick;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Cursor = Cursors.Hand;
            checkBox1.DataBindings.Add(new Binding("Checked", bs_Ospatari, "MODIFICA_PRET", true));
            checkBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox1.Location = new Point(10, 398);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(225, 17);
            checkBox1.TabIndex = 27;
            checkBox1.Text = "Poate modifica pretul articolelor la vanzare";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += checkBox_CheckedChanged;
            checkBox1.MouseClick += checkBox_MouseClick;
            // 
            // chk_DelogareAutomataLaIesireDePeMasa
            // 
            chk_DelogareAutomataLaIesireDePeMasa.AutoSize = true;
            chk_DelogareAutomataLaIesireDePeMasa.Cursor = Cursors.Hand;
            chk_DelogareAutomataLaIesireDePeMasa.DataBindings.Add(new Binding("Checked", bs_Ospatari, "AUTO_LOGOFF_ON_EXIT_TABLE", true));
            chk_DelogareAutomataLaIesireDePeMasa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            chk_DelogareAutomataLaIesireDePeMasa.Location = new Point(10, 30);
            chk_DelogareAutomataLaIesireDePeMasa.Name = "chk_DelogareAutomataLaIesireDePeMasa";
            chk_DelogareAutomataLaIesireDePeMasa.Size = new Size(218, 17);
            chk_DelogareAutomataLaIesireDePeMasa.TabIndex = 54;
            chk_DelogareAutomataLaIesireDePeMasa.Text = "Delogare automata la iesirea de pe masa";
            chk_DelogareAutomataLaIesireDePeMasa.UseVisualStyleBackColor = true;
            chk_DelogareAutomataLaIesireDePeMasa.CheckedChanged += checkBox_CheckedChanged;
            chk_DelogareAutomataLaIesireDePeMasa.MouseClick += checkBox_MouseClick;
            // 
            // checkBox11
            // 
            checkBox11.AutoSize = true;
            checkBox11.Cursor = Cursors.Hand;
            checkBox11.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ISTORIC_FULL", true));
            checkBox11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox11.ForeColor = Color.Black;
            checkBox11.Location = new Point(10, 373);
            checkBox11.Name = "checkBox11";
            checkBox11.Size = new Size(286, 17);
            checkBox11.TabIndex = 21;
            checkBox11.Text = "Are acces la istoricul comenzilor operate de alti ospatari";
            checkBox11.UseVisualStyleBackColor = true;
            checkBox11.CheckedChanged += checkBox_CheckedChanged;
            checkBox11.MouseClick += checkBox_MouseClick;
            // 
            // checkBox45
            // 
            checkBox45.AutoSize = true;
            checkBox45.Cursor = Cursors.Hand;
            checkBox45.DataBindings.Add(new Binding("Checked", bs_Ospatari, "POATE_INCASA_COMANDA", true));
            checkBox45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox45.Location = new Point(10, 447);
            checkBox45.Name = "checkBox45";
            checkBox45.Size = new Size(135, 17);
            checkBox45.TabIndex = 53;
            checkBox45.Text = "Poate incasa comanda";
            checkBox45.UseVisualStyleBackColor = true;
            checkBox45.CheckedChanged += checkBox_CheckedChanged;
            checkBox45.MouseClick += checkBox_MouseClick;
            // 
            // checkBox6
            // 
            checkBox6.AutoSize = true;
            checkBox6.Cursor = Cursors.Hand;
            checkBox6.DataBindings.Add(new Binding("Checked", bs_Ospatari, "DISCOUNT_ADAOS", true));
            checkBox6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox6.Location = new Point(10, 274);
            checkBox6.Name = "checkBox6";
            checkBox6.Size = new Size(184, 17);
            checkBox6.TabIndex = 16;
            checkBox6.Text = "Are acces la operatia de discount";
            checkBox6.UseVisualStyleBackColor = true;
            checkBox6.CheckedChanged += checkBox_CheckedChanged;
            checkBox6.MouseClick += checkBox_MouseClick;
            // 
            // checkBox44
            // 
            checkBox44.AutoSize = true;
            checkBox44.Cursor = Cursors.Hand;
            checkBox44.DataBindings.Add(new Binding("Checked", bs_Ospatari, "PRINT_NOTA_PLATA", true));
            checkBox44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox44.Location = new Point(10, 423);
            checkBox44.Name = "checkBox44";
            checkBox44.Size = new Size(144, 17);
            checkBox44.TabIndex = 52;
            checkBox44.Text = "Poate tipari nota de plata";
            checkBox44.UseVisualStyleBackColor = true;
            checkBox44.CheckedChanged += checkBox_CheckedChanged;
            checkBox44.MouseClick += checkBox_MouseClick;
            // 
            // checkBox7
            // 
            checkBox7.AutoSize = true;
            checkBox7.Cursor = Cursors.Hand;
            checkBox7.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ANULEAZA_ARTICOL", true));
            checkBox7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox7.Location = new Point(10, 175);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new Size(120, 17);
            checkBox7.TabIndex = 15;
            checkBox7.Text = "Poate anula articole";
            checkBox7.UseVisualStyleBackColor = true;
            checkBox7.CheckedChanged += checkBox_CheckedChanged;
            checkBox7.MouseClick += checkBox_MouseClick;
            // 
            // checkBox43
            // 
            checkBox43.AutoSize = true;
            checkBox43.Cursor = Cursors.Hand;
            checkBox43.DataBindings.Add(new Binding("Checked", bs_Ospatari, "PRINT_COMANDA_FERMA2", true));
            checkBox43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox43.Location = new Point(10, 249);
            checkBox43.Name = "checkBox43";
            checkBox43.Size = new Size(150, 17);
            checkBox43.TabIndex = 51;
            checkBox43.Text = "Poate RE - tipari comanda";
            checkBox43.UseVisualStyleBackColor = true;
            checkBox43.CheckedChanged += checkBox_CheckedChanged;
            checkBox43.MouseClick += checkBox_MouseClick;
            // 
            // checkBox5
            // 
            checkBox5.AutoSize = true;
            checkBox5.Cursor = Cursors.Hand;
            checkBox5.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ANULEAZA_COMANDA", true));
            checkBox5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox5.Location = new Point(10, 200);
            checkBox5.Name = "checkBox5";
            checkBox5.Size = new Size(130, 17);
            checkBox5.TabIndex = 17;
            checkBox5.Text = "Poate anula comanda";
            checkBox5.UseVisualStyleBackColor = true;
            checkBox5.CheckedChanged += checkBox_CheckedChanged;
            checkBox5.MouseClick += checkBox_MouseClick;
            // 
            // checkBox59
            // 
            checkBox59.AutoSize = true;
            checkBox59.Cursor = Cursors.Hand;
            checkBox59.DataBindings.Add(new Binding("Checked", bs_Ospatari, "STORNEAZA_ARTICOL", true));
            checkBox59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox59.Location = new Point(10, 152);
            checkBox59.Name = "checkBox59";
            checkBox59.Size = new Size(123, 17);
            checkBox59.TabIndex = 14;
            checkBox59.Text = "Poate storna articole";
            checkBox59.UseVisualStyleBackColor = true;
            checkBox59.CheckedChanged += checkBox_CheckedChanged;
            checkBox59.MouseClick += checkBox_MouseClick;
            // 
            // checkBox8
            // 
            checkBox8.AutoSize = true;
            checkBox8.Cursor = Cursors.Hand;
            checkBox8.DataBindings.Add(new Binding("Checked", bs_Ospatari, "VINDE_ARTICOL", true));
            checkBox8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox8.Location = new Point(10, 129);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new Size(120, 17);
            checkBox8.TabIndex = 14;
            checkBox8.Text = "Poate vinde articole";
            checkBox8.UseVisualStyleBackColor = true;
            checkBox8.CheckedChanged += checkBox_CheckedChanged;
            checkBox8.MouseClick += checkBox_MouseClick;
            // 
            // checkBox9
            // 
            checkBox9.AutoSize = true;
            checkBox9.Cursor = Cursors.Hand;
            checkBox9.DataBindings.Add(new Binding("Checked", bs_Ospatari, "BON_FISCAL", true));
            checkBox9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox9.Location = new Point(10, 522);
            checkBox9.Name = "checkBox9";
            checkBox9.Size = new Size(135, 17);
            checkBox9.TabIndex = 19;
            checkBox9.Text = "Poate tipari bonul fiscal";
            checkBox9.UseVisualStyleBackColor = true;
            checkBox9.CheckedChanged += checkBox_CheckedChanged;
            checkBox9.MouseClick += checkBox_MouseClick;
            // 
            // checkBox4
            // 
            checkBox4.AutoSize = true;
            checkBox4.Cursor = Cursors.Hand;
            checkBox4.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ACCES_MESE", true));
            checkBox4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox4.ForeColor = Color.Black;
            checkBox4.Location = new Point(10, 104);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new Size(237, 17);
            checkBox4.TabIndex = 7;
            checkBox4.Text = "Are acces la mesele deschise de alti ospatari";
            checkBox4.UseVisualStyleBackColor = true;
            checkBox4.CheckedChanged += checkBox_CheckedChanged;
            checkBox4.MouseClick += checkBox_MouseClick;
            // 
            // checkBox10
            // 
            checkBox10.AutoSize = true;
            checkBox10.Cursor = Cursors.Hand;
            checkBox10.DataBindings.Add(new Binding("Checked", bs_Ospatari, "GENEREAZA_FACTURA", true));
            checkBox10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox10.Location = new Point(10, 594);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new Size(169, 17);
            checkBox10.TabIndex = 20;
            checkBox10.Text = "Poate genera factura in SAGA";
            checkBox10.UseVisualStyleBackColor = true;
            checkBox10.CheckedChanged += checkBox_CheckedChanged;
            checkBox10.MouseClick += checkBox_MouseClick;
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Cursor = Cursors.Hand;
            checkBox2.DataBindings.Add(new Binding("Checked", bs_Ospatari, "END_RESTAURANT", true));
            checkBox2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox2.Location = new Point(10, 55);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new Size(171, 17);
            checkBox2.TabIndex = 6;
            checkBox2.Text = "Poate parasi modul Restaurant";
            checkBox2.UseVisualStyleBackColor = true;
            checkBox2.CheckedChanged += checkBox_CheckedChanged;
            checkBox2.MouseClick += checkBox_MouseClick;
            // 
            // checkBox12
            // 
            checkBox12.AutoSize = true;
            checkBox12.Cursor = Cursors.Hand;
            checkBox12.DataBindings.Add(new Binding("Checked", bs_Ospatari, "BON_FISCAL2", true));
            checkBox12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox12.Location = new Point(10, 547);
            checkBox12.Name = "checkBox12";
            checkBox12.Size = new Size(159, 17);
            checkBox12.TabIndex = 22;
            checkBox12.Text = "Poate RE - tipari bonul fiscal";
            checkBox12.UseVisualStyleBackColor = true;
            checkBox12.CheckedChanged += checkBox_CheckedChanged;
            checkBox12.MouseClick += checkBox_MouseClick;
            // 
            // checkBox31
            // 
            checkBox31.AutoSize = true;
            checkBox31.Cursor = Cursors.Hand;
            checkBox31.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ANULEAZA_COMANDA_INCASATA", true));
            checkBox31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox31.Location = new Point(10, 225);
            checkBox31.Name = "checkBox31";
            checkBox31.Size = new Size(199, 17);
            checkBox31.TabIndex = 32;
            checkBox31.Text = "Poate anula incasarea sau stornarea";
            checkBox31.UseVisualStyleBackColor = true;
            checkBox31.CheckedChanged += checkBox_CheckedChanged;
            checkBox31.MouseClick += checkBox_MouseClick;
            // 
            // checkBox33
            // 
            checkBox33.AutoSize = true;
            checkBox33.Cursor = Cursors.Hand;
            checkBox33.DataBindings.Add(new Binding("Checked", bs_Ospatari, "TRANSFERA_PRODUSE", true));
            checkBox33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox33.Location = new Point(10, 299);
            checkBox33.Name = "checkBox33";
            checkBox33.Size = new Size(139, 17);
            checkBox33.TabIndex = 33;
            checkBox33.Text = "Poate transfera produse";
            checkBox33.UseVisualStyleBackColor = true;
            checkBox33.CheckedChanged += checkBox_CheckedChanged;
            checkBox33.MouseClick += checkBox_MouseClick;
            // 
            // checkBox34
            // 
            checkBox34.AutoSize = true;
            checkBox34.Cursor = Cursors.Hand;
            checkBox34.DataBindings.Add(new Binding("Checked", bs_Ospatari, "TRANSFERA_COMANDA", true));
            checkBox34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox34.Location = new Point(10, 324);
            checkBox34.Name = "checkBox34";
            checkBox34.Size = new Size(145, 17);
            checkBox34.TabIndex = 34;
            checkBox34.Text = "Poate transfera comanda";
            checkBox34.UseVisualStyleBackColor = true;
            checkBox34.CheckedChanged += checkBox_CheckedChanged;
            checkBox34.MouseClick += checkBox_MouseClick;
            // 
            // collapsibleGroupBox_General
            // 
            collapsibleGroupBox_General.Controls.Add(radioButton_Normal);
            collapsibleGroupBox_General.Controls.Add(checkBox3);
            collapsibleGroupBox_General.Controls.Add(radioButton_Livrari);
            collapsibleGroupBox_General.Controls.Add(radioButton_Restaurant);
            collapsibleGroupBox_General.Dock = DockStyle.Top;
            collapsibleGroupBox_General.DrawStyle = ControlLibrary2015.GroupBoxes.DrawStyle.Vista;
            collapsibleGroupBox_General.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            collapsibleGroupBox_General.ForeColor = Color.Black;
            collapsibleGroupBox_General.Location = new Point(4, 4);
            collapsibleGroupBox_General.Name = "collapsibleGroupBox_General";
            collapsibleGroupBox_General.Size = new Size(412, 126);
            collapsibleGroupBox_General.TabIndex = 51;
            collapsibleGroupBox_General.TabStop = false;
            collapsibleGroupBox_General.Text = "General";
            // 
            // radioButton_Normal
            // 
            radioButton_Normal.AutoSize = true;
            radioButton_Normal.Checked = true;
            radioButton_Normal.Cursor = Cursors.Hand;
            radioButton_Normal.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            radioButton_Normal.Location = new Point(10, 25);
            radioButton_Normal.Name = "radioButton_Normal";
            radioButton_Normal.Size = new Size(135, 18);
            radioButton_Normal.TabIndex = 24;
            radioButton_Normal.TabStop = true;
            radioButton_Normal.Text = "Intra in program normal";
            radioButton_Normal.UseVisualStyleBackColor = true;
            radioButton_Normal.MouseClick += checkBox_MouseClick;
            // 
            // checkBox3
            // 
            checkBox3.AutoSize = true;
            checkBox3.Cursor = Cursors.Hand;
            checkBox3.DataBindings.Add(new Binding("Checked", bs_Ospatari, "END_PROGRAM", true));
            checkBox3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox3.Location = new Point(10, 99);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new Size(132, 18);
            checkBox3.TabIndex = 8;
            checkBox3.Text = "Poate inchide aplicatia";
            checkBox3.UseVisualStyleBackColor = true;
            checkBox3.CheckedChanged += checkBox_CheckedChanged;
            checkBox3.MouseClick += checkBox_MouseClick;
            // 
            // radioButton_Livrari
            // 
            radioButton_Livrari.AutoSize = true;
            radioButton_Livrari.Cursor = Cursors.Hand;
            radioButton_Livrari.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            radioButton_Livrari.Location = new Point(10, 74);
            radioButton_Livrari.Name = "radioButton_Livrari";
            radioButton_Livrari.Size = new Size(205, 18);
            radioButton_Livrari.TabIndex = 26;
            radioButton_Livrari.Text = "Intra in program direct in modul Livrari";
            radioButton_Livrari.UseVisualStyleBackColor = true;
            radioButton_Livrari.MouseClick += checkBox_MouseClick;
            // 
            // radioButton_Restaurant
            // 
            radioButton_Restaurant.AutoSize = true;
            radioButton_Restaurant.Cursor = Cursors.Hand;
            radioButton_Restaurant.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            radioButton_Restaurant.Location = new Point(10, 50);
            radioButton_Restaurant.Name = "radioButton_Restaurant";
            radioButton_Restaurant.Size = new Size(228, 18);
            radioButton_Restaurant.TabIndex = 25;
            radioButton_Restaurant.Text = "Intra in program direct in modul Restaurant";
            radioButton_Restaurant.UseVisualStyleBackColor = true;
            radioButton_Restaurant.MouseClick += checkBox_MouseClick;
            // 
            // panel_Distantier
            // 
            panel_Distantier.Dock = DockStyle.Bottom;
            panel_Distantier.Location = new Point(4, 642);
            panel_Distantier.Name = "panel_Distantier";
            panel_Distantier.Size = new Size(412, 19);
            panel_Distantier.TabIndex = 64;
            // 
            // checkBox57
            // 
            checkBox57.AutoSize = true;
            checkBox57.Cursor = Cursors.Hand;
            checkBox57.DataBindings.Add(new Binding("Checked", bs_Ospatari, "POATE_VINDE_FRACTIONAT", true));
            checkBox57.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox57.Location = new Point(5, 366);
            checkBox57.Name = "checkBox57";
            checkBox57.Size = new Size(266, 18);
            checkBox57.TabIndex = 63;
            checkBox57.Text = "Poate vinde fractionat articolele vandute la bucata";
            checkBox57.UseVisualStyleBackColor = true;
            checkBox57.Click += checkBox_CheckedChanged;
            checkBox57.MouseClick += checkBox_MouseClick;
            // 
            // checkBox56
            // 
            checkBox56.AutoSize = true;
            checkBox56.Cursor = Cursors.Hand;
            checkBox56.DataBindings.Add(new Binding("Checked", bs_Ospatari, "PRINT_NOTA_PLATA", true));
            checkBox56.Font = new Font("Arial", 8F);
            checkBox56.ForeColor = Color.Black;
            checkBox56.Location = new Point(5, 245);
            checkBox56.Name = "checkBox56";
            checkBox56.Size = new Size(170, 18);
            checkBox56.TabIndex = 62;
            checkBox56.Text = "Poate tipari bonul de comanda";
            checkBox56.UseVisualStyleBackColor = true;
            checkBox56.Click += checkBox_CheckedChanged;
            checkBox56.MouseClick += checkBox_MouseClick;
            // 
            // checkBox53
            // 
            checkBox53.AutoSize = true;
            checkBox53.Cursor = Cursors.Hand;
            checkBox53.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ALTE_MODALITATI_PLATA", true));
            checkBox53.Font = new Font("Arial", 8F);
            checkBox53.Location = new Point(5, 171);
            checkBox53.Name = "checkBox53";
            checkBox53.Size = new Size(278, 18);
            checkBox53.TabIndex = 61;
            checkBox53.Text = "Poate inchide vanzarea prin alte metode de incasare";
            checkBox53.UseVisualStyleBackColor = true;
            checkBox53.Click += checkBox_CheckedChanged;
            checkBox53.MouseClick += checkBox_MouseClick;
            // 
            // checkBox32
            // 
            checkBox32.AutoSize = true;
            checkBox32.Cursor = Cursors.Hand;
            checkBox32.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ANULEAZA_COMANDA_INCASATA", true));
            checkBox32.Font = new Font("Arial", 8F);
            checkBox32.Location = new Point(5, 122);
            checkBox32.Name = "checkBox32";
            checkBox32.Size = new Size(133, 18);
            checkBox32.TabIndex = 33;
            checkBox32.Text = "Poate anula incasarea";
            checkBox32.UseVisualStyleBackColor = true;
            checkBox32.Click += checkBox_CheckedChanged;
            checkBox32.MouseClick += checkBox_MouseClick;
            // 
            // checkBox27
            // 
            checkBox27.AutoSize = true;
            checkBox27.Cursor = Cursors.Hand;
            checkBox27.DataBindings.Add(new Binding("Checked", bs_Ospatari, "RAPORT_Z", true));
            checkBox27.Font = new Font("Arial", 8F);
            checkBox27.Location = new Point(5, 74);
            checkBox27.Name = "checkBox27";
            checkBox27.Size = new Size(129, 18);
            checkBox27.TabIndex = 28;
            checkBox27.Text = "Poate tipari raportul Z";
            checkBox27.UseVisualStyleBackColor = true;
            checkBox27.Click += checkBox_CheckedChanged;
            checkBox27.MouseClick += checkBox_MouseClick;
            // 
            // checkBox26
            // 
            checkBox26.AutoSize = true;
            checkBox26.Cursor = Cursors.Hand;
            checkBox26.DataBindings.Add(new Binding("Checked", bs_Ospatari, "CASH_OUT", true));
            checkBox26.Font = new Font("Arial", 8F);
            checkBox26.Location = new Point(5, 50);
            checkBox26.Name = "checkBox26";
            checkBox26.Size = new Size(213, 18);
            checkBox26.TabIndex = 28;
            checkBox26.Text = "Poate scoate sume din casa de marcat";
            checkBox26.UseVisualStyleBackColor = true;
            checkBox26.Click += checkBox_CheckedChanged;
            checkBox26.MouseClick += checkBox_MouseClick;
            // 
            // checkBox25
            // 
            checkBox25.AutoSize = true;
            checkBox25.Cursor = Cursors.Hand;
            checkBox25.DataBindings.Add(new Binding("Checked", bs_Ospatari, "CASH_IN", true));
            checkBox25.Font = new Font("Arial", 8F);
            checkBox25.Location = new Point(5, 25);
            checkBox25.Name = "checkBox25";
            checkBox25.Size = new Size(219, 18);
            checkBox25.TabIndex = 28;
            checkBox25.Text = "Poate introduce sume in casa de marcat";
            checkBox25.UseVisualStyleBackColor = true;
            checkBox25.Click += checkBox_CheckedChanged;
            checkBox25.MouseClick += checkBox_MouseClick;
            // 
            // checkBox18
            // 
            checkBox18.AutoSize = true;
            checkBox18.Cursor = Cursors.Hand;
            checkBox18.DataBindings.Add(new Binding("Checked", bs_Ospatari, "MODIFICA_PRET", true));
            checkBox18.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox18.Location = new Point(5, 341);
            checkBox18.Name = "checkBox18";
            checkBox18.Size = new Size(230, 18);
            checkBox18.TabIndex = 28;
            checkBox18.Text = "Poate modifica pretul articolelor la vanzare";
            checkBox18.UseVisualStyleBackColor = true;
            checkBox18.Click += checkBox_CheckedChanged;
            checkBox18.MouseClick += checkBox_MouseClick;
            // 
            // checkBox13
            // 
            checkBox13.AutoSize = true;
            checkBox13.Cursor = Cursors.Hand;
            checkBox13.DataBindings.Add(new Binding("Checked", bs_Ospatari, "BON_FISCAL2", true));
            checkBox13.Font = new Font("Arial", 8F);
            checkBox13.Location = new Point(5, 221);
            checkBox13.Name = "checkBox13";
            checkBox13.Size = new Size(160, 18);
            checkBox13.TabIndex = 22;
            checkBox13.Text = "Poate RE - tipari bonul fiscal";
            checkBox13.UseVisualStyleBackColor = true;
            checkBox13.Click += checkBox_CheckedChanged;
            checkBox13.MouseClick += checkBox_MouseClick;
            // 
            // chk_IntraDirectInModVanzare
            // 
            chk_IntraDirectInModVanzare.AutoSize = true;
            chk_IntraDirectInModVanzare.Cursor = Cursors.Hand;
            chk_IntraDirectInModVanzare.DataBindings.Add(new Binding("Checked", bs_Ospatari, "START_RESTAURANT", true));
            chk_IntraDirectInModVanzare.Font = new Font("Arial", 8F);
            chk_IntraDirectInModVanzare.Location = new Point(7, 22);
            chk_IntraDirectInModVanzare.Name = "chk_IntraDirectInModVanzare";
            chk_IntraDirectInModVanzare.Size = new Size(217, 18);
            chk_IntraDirectInModVanzare.TabIndex = 5;
            chk_IntraDirectInModVanzare.Text = "Intra in program direct in modul Vanzare";
            chk_IntraDirectInModVanzare.UseVisualStyleBackColor = true;
            chk_IntraDirectInModVanzare.Click += checkBox_CheckedChanged;
            chk_IntraDirectInModVanzare.MouseClick += checkBox_MouseClick;
            // 
            // checkBox15
            // 
            checkBox15.AutoSize = true;
            checkBox15.Cursor = Cursors.Hand;
            checkBox15.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ISTORIC_FULL", true));
            checkBox15.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox15.Location = new Point(5, 316);
            checkBox15.Name = "checkBox15";
            checkBox15.Size = new Size(160, 18);
            checkBox15.TabIndex = 21;
            checkBox15.Text = "Are acces complet la istoric";
            checkBox15.UseVisualStyleBackColor = true;
            checkBox15.Click += checkBox_CheckedChanged;
            checkBox15.MouseClick += checkBox_MouseClick;
            // 
            // checkBox16
            // 
            checkBox16.AutoSize = true;
            checkBox16.Cursor = Cursors.Hand;
            checkBox16.DataBindings.Add(new Binding("Checked", bs_Ospatari, "END_RESTAURANT", true));
            checkBox16.Font = new Font("Arial", 8F);
            checkBox16.Location = new Point(7, 47);
            checkBox16.Name = "checkBox16";
            checkBox16.Size = new Size(161, 18);
            checkBox16.TabIndex = 6;
            checkBox16.Text = "Poate parasi modul Vanzare";
            checkBox16.UseVisualStyleBackColor = true;
            checkBox16.Click += checkBox_CheckedChanged;
            checkBox16.MouseClick += checkBox_MouseClick;
            // 
            // checkBox17
            // 
            checkBox17.AutoSize = true;
            checkBox17.Cursor = Cursors.Hand;
            checkBox17.DataBindings.Add(new Binding("Checked", bs_Ospatari, "GENEREAZA_FACTURA", true));
            checkBox17.Font = new Font("Arial", 8F);
            checkBox17.Location = new Point(5, 292);
            checkBox17.Name = "checkBox17";
            checkBox17.Size = new Size(173, 18);
            checkBox17.TabIndex = 20;
            checkBox17.Text = "Poate genera factura in SAGA";
            checkBox17.UseVisualStyleBackColor = true;
            checkBox17.Click += checkBox_CheckedChanged;
            checkBox17.MouseClick += checkBox_MouseClick;
            // 
            // checkBox19
            // 
            checkBox19.AutoSize = true;
            checkBox19.Cursor = Cursors.Hand;
            checkBox19.DataBindings.Add(new Binding("Checked", bs_Ospatari, "BON_FISCAL", true));
            checkBox19.Font = new Font("Arial", 8F);
            checkBox19.Location = new Point(5, 196);
            checkBox19.Name = "checkBox19";
            checkBox19.Size = new Size(137, 18);
            checkBox19.TabIndex = 19;
            checkBox19.Text = "Poate tipari bonul fiscal";
            checkBox19.UseVisualStyleBackColor = true;
            checkBox19.Click += checkBox_CheckedChanged;
            checkBox19.MouseClick += checkBox_MouseClick;
            // 
            // checkBox20
            // 
            checkBox20.AutoSize = true;
            checkBox20.Cursor = Cursors.Hand;
            checkBox20.DataBindings.Add(new Binding("Checked", bs_Ospatari, "END_PROGRAM", true));
            checkBox20.Font = new Font("Arial", 8F);
            checkBox20.Location = new Point(7, 72);
            checkBox20.Name = "checkBox20";
            checkBox20.Size = new Size(132, 18);
            checkBox20.TabIndex = 8;
            checkBox20.Text = "Poate inchide aplicatia";
            checkBox20.UseVisualStyleBackColor = true;
            checkBox20.Click += checkBox_CheckedChanged;
            checkBox20.MouseClick += checkBox_MouseClick;
            // 
            // checkBox21
            // 
            checkBox21.AutoSize = true;
            checkBox21.Cursor = Cursors.Hand;
            checkBox21.DataBindings.Add(new Binding("Checked", bs_Ospatari, "VINDE_ARTICOL", true));
            checkBox21.Font = new Font("Arial", 8F);
            checkBox21.Location = new Point(5, 24);
            checkBox21.Name = "checkBox21";
            checkBox21.Size = new Size(120, 18);
            checkBox21.TabIndex = 14;
            checkBox21.Text = "Poate vinde articole";
            checkBox21.UseVisualStyleBackColor = true;
            checkBox21.Click += checkBox_CheckedChanged;
            checkBox21.MouseClick += checkBox_MouseClick;
            // 
            // checkBox22
            // 
            checkBox22.AutoSize = true;
            checkBox22.Cursor = Cursors.Hand;
            checkBox22.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ANULEAZA_COMANDA", true));
            checkBox22.Font = new Font("Arial", 8F);
            checkBox22.Location = new Point(5, 97);
            checkBox22.Name = "checkBox22";
            checkBox22.Size = new Size(131, 18);
            checkBox22.TabIndex = 17;
            checkBox22.Text = "Poate anula vanzarea";
            checkBox22.UseVisualStyleBackColor = true;
            checkBox22.Click += checkBox_CheckedChanged;
            checkBox22.MouseClick += checkBox_MouseClick;
            // 
            // checkBox23
            // 
            checkBox23.AutoSize = true;
            checkBox23.Cursor = Cursors.Hand;
            checkBox23.DataBindings.Add(new Binding("Checked", bs_Ospatari, "ANULEAZA_ARTICOL", true));
            checkBox23.Font = new Font("Arial", 8F);
            checkBox23.Location = new Point(5, 72);
            checkBox23.Name = "checkBox23";
            checkBox23.Size = new Size(120, 18);
            checkBox23.TabIndex = 15;
            checkBox23.Text = "Poate anula articole";
            checkBox23.UseVisualStyleBackColor = true;
            checkBox23.Click += checkBox_CheckedChanged;
            checkBox23.MouseClick += checkBox_MouseClick;
            // 
            // checkBox24
            // 
            checkBox24.AutoSize = true;
            checkBox24.Cursor = Cursors.Hand;
            checkBox24.DataBindings.Add(new Binding("Checked", bs_Ospatari, "DISCOUNT_ADAOS", true));
            checkBox24.Font = new Font("Arial", 8F);
            checkBox24.Location = new Point(5, 146);
            checkBox24.Name = "checkBox24";
            checkBox24.Size = new Size(189, 18);
            checkBox24.TabIndex = 16;
            checkBox24.Text = "Are acces la operatia de discount";
            checkBox24.UseVisualStyleBackColor = true;
            checkBox24.Click += checkBox_CheckedChanged;
            checkBox24.MouseClick += checkBox_MouseClick;
            // 
            // treeView1
            // 
            treeView1.BackColor = SystemColors.Control;
            treeView1.BorderStyle = BorderStyle.None;
            treeView1.CheckBoxes = true;
            treeView1.Dock = DockStyle.Fill;
            treeView1.Location = new Point(0, 4);
            treeView1.Name = "treeView1";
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
            treeView1.Nodes.AddRange(new TreeNode[] { treeNode15, treeNode18, treeNode23, treeNode27 });
            treeView1.Size = new Size(433, 513);
            treeView1.TabIndex = 3;
            treeView1.BeforeCheck += treeView1_BeforeCheck;
            treeView1.AfterCheck += treeView1_AfterCheck;
            // 
            // articoleGrupeBindingSource
            // 
            articoleGrupeBindingSource.DataMember = "ARTICOLE_GRUPE";
            articoleGrupeBindingSource.DataSource = ds_Data;
            // 
            // tabControlCustom1
            // 
            tabControlCustom1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            tabControlCustom1.BorderStyle = BorderStyle.FixedSingle;
            tabControlCustom1.Location = new Point(491, 73);
            tabControlCustom1.Name = "tabControlCustom1";
            tabControlCustom1.Padding = new Padding(0, 0, 1, 0);
            tabControlCustom1.Size = new Size(440, 564);
            // 
            // tabControlCustom1.TabContainer
            // 
            tabControlCustom1.TabContainer.BorderStyle = BorderStyle.FixedSingle;
            tabControlCustom1.TabContainer.Controls.Add(tabPagePanel_DrepturiPubLine);
            tabControlCustom1.TabContainer.Controls.Add(tabPagePanel_DrepturiMarketLine);
            tabControlCustom1.TabContainer.Controls.Add(tabPagePanel_Parola);
            tabControlCustom1.TabContainer.Controls.Add(tabPagePanel_AccesMeniu);
            tabControlCustom1.TabContainer.Controls.Add(tabPagePanel_AccesMese);
            tabControlCustom1.TabContainer.Controls.Add(tabPagePanel_AccesGrupe);
            tabControlCustom1.TabContainer.Controls.Add(tabPagePanel_AccesGestiuni);
            tabControlCustom1.TabContainer.Enabled = true;
            tabControlCustom1.TabContainer.Name = "TabContainer";
            tabControlCustom1.TabContainer.Size = new Size(439, 523);
            tabControlCustom1.TabContainer.TabIndex = 5;
            tabControlCustom1.TabContainer.TabStop = true;
            tabControlCustom1.TabIndex = 23;
            // 
            // tabControlCustom1.TabPanelButtons
            // 
            tabControlCustom1.TabPanelButtons.AutoScroll = true;
            tabControlCustom1.TabPanelButtons.Controls.Add(tabButtonl_DrepturiPubline);
            tabControlCustom1.TabPanelButtons.Controls.Add(tabButton_DrepturiMarketLine);
            tabControlCustom1.TabPanelButtons.Controls.Add(tabButton_ParolaOperator);
            tabControlCustom1.TabPanelButtons.Controls.Add(tabButton_AccesMeniu);
            tabControlCustom1.TabPanelButtons.Controls.Add(tabButton_AccesMese);
            tabControlCustom1.TabPanelButtons.Controls.Add(tabButton_AccesGestiuni);
            tabControlCustom1.TabPanelButtons.Controls.Add(tabButton_AccesGrupe);
            tabControlCustom1.TabPanelButtons.Dock = DockStyle.Top;
            tabControlCustom1.TabPanelButtons.Location = new Point(0, 0);
            tabControlCustom1.TabPanelButtons.Name = "flowLayoutPanel_TabButtons";
            tabControlCustom1.TabPanelButtons.Size = new Size(358, 90);
            tabControlCustom1.TabPanelButtons.TabIndex = 3;
            tabControlCustom1.TabPanelButtons.WrapContents = false;
            tabControlCustom1.TabSize = new Size(70, 40);
            // 
            // tabPagePanel_DrepturiPubLine
            // 
            tabPagePanel_DrepturiPubLine.Controls.Add(collapsibleGroupBox_OperatiiCasaMarcat);
            tabPagePanel_DrepturiPubLine.Controls.Add(label6);
            tabPagePanel_DrepturiPubLine.Controls.Add(collapsibleGroupBox_ModulHotel);
            tabPagePanel_DrepturiPubLine.Controls.Add(lbl_BottomRestaurant);
            tabPagePanel_DrepturiPubLine.Controls.Add(collapsibleGroupBox_ModulRestaurant);
            tabPagePanel_DrepturiPubLine.Controls.Add(label12);
            tabPagePanel_DrepturiPubLine.Controls.Add(collapsibleGroupBox_General);
            tabPagePanel_DrepturiPubLine.Dock = DockStyle.Fill;
            tabPagePanel_DrepturiPubLine.Enabled = true;
            tabPagePanel_DrepturiPubLine.Name = "tabPagePanel_DrepturiPubLine";
            tabPagePanel_DrepturiPubLine.Padding = new Padding(4, 4, 4, 0);
            tabPagePanel_DrepturiPubLine.Size = new Size(437, 521);
            tabPagePanel_DrepturiPubLine.TabIndex = 0;
            tabPagePanel_DrepturiPubLine.TabText = "Drepturi\r\nPubLine";
            // 
            // label6
            // 
            label6.Dock = DockStyle.Top;
            label6.ForeColor = Color.Silver;
            label6.Location = new Point(4, 878);
            label6.Name = "label6";
            label6.Size = new Size(412, 16);
            label6.TabIndex = 60;
            label6.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // collapsibleGroupBox_ModulHotel
            // 
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox55);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox37);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox42);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox35);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox41);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox36);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox40);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox39);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox54);
            collapsibleGroupBox_ModulHotel.Controls.Add(checkBox38);
            collapsibleGroupBox_ModulHotel.Dock = DockStyle.Top;
            collapsibleGroupBox_ModulHotel.DrawStyle = ControlLibrary2015.GroupBoxes.DrawStyle.Vista;
            collapsibleGroupBox_ModulHotel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            collapsibleGroupBox_ModulHotel.Location = new Point(4, 806);
            collapsibleGroupBox_ModulHotel.Name = "collapsibleGroupBox_ModulHotel";
            collapsibleGroupBox_ModulHotel.Size = new Size(412, 72);
            collapsibleGroupBox_ModulHotel.TabIndex = 52;
            collapsibleGroupBox_ModulHotel.TabStop = false;
            collapsibleGroupBox_ModulHotel.Text = "Modul hotel";
            // 
            // checkBox55
            // 
            checkBox55.AutoSize = true;
            checkBox55.Cursor = Cursors.Hand;
            checkBox55.DataBindings.Add(new Binding("Checked", bs_Ospatari, "DOUBLE_CHECKIN", true));
            checkBox55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox55.Location = new Point(10, 48);
            checkBox55.Name = "checkBox55";
            checkBox55.Size = new Size(184, 17);
            checkBox55.TabIndex = 39;
            checkBox55.Text = "Poate dubla o rezervare existenta";
            checkBox55.UseVisualStyleBackColor = true;
            checkBox55.CheckedChanged += checkBox_CheckedChanged;
            checkBox55.MouseClick += checkBox_MouseClick;
            // 
            // checkBox37
            // 
            checkBox37.AutoSize = true;
            checkBox37.Cursor = Cursors.Hand;
            checkBox37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox37.Location = new Point(10, 73);
            checkBox37.Name = "checkBox37";
            checkBox37.Size = new Size(152, 17);
            checkBox37.TabIndex = 39;
            checkBox37.Text = "Poate parasi modul Cazare";
            checkBox37.UseVisualStyleBackColor = true;
            checkBox37.Visible = false;
            // 
            // checkBox42
            // 
            checkBox42.AutoSize = true;
            checkBox42.Cursor = Cursors.Hand;
            checkBox42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox42.Location = new Point(10, 172);
            checkBox42.Name = "checkBox42";
            checkBox42.Size = new Size(203, 17);
            checkBox42.TabIndex = 44;
            checkBox42.Text = "Are acces complet la istoricul camerei";
            checkBox42.UseVisualStyleBackColor = true;
            checkBox42.Visible = false;
            // 
            // checkBox35
            // 
            checkBox35.AutoSize = true;
            checkBox35.Cursor = Cursors.Hand;
            checkBox35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox35.Location = new Point(10, 123);
            checkBox35.Name = "checkBox35";
            checkBox35.Size = new Size(173, 17);
            checkBox35.TabIndex = 46;
            checkBox35.Text = "Poate anula rezervare incasata";
            checkBox35.UseVisualStyleBackColor = true;
            checkBox35.Visible = false;
            // 
            // checkBox41
            // 
            checkBox41.AutoSize = true;
            checkBox41.Cursor = Cursors.Hand;
            checkBox41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox41.Location = new Point(10, 148);
            checkBox41.Name = "checkBox41";
            checkBox41.Size = new Size(224, 17);
            checkBox41.TabIndex = 41;
            checkBox41.Text = "Are acces la operatia de discount / adaos";
            checkBox41.UseVisualStyleBackColor = true;
            checkBox41.Visible = false;
            // 
            // checkBox36
            // 
            checkBox36.AutoSize = true;
            checkBox36.Cursor = Cursors.Hand;
            checkBox36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox36.Location = new Point(10, 222);
            checkBox36.Name = "checkBox36";
            checkBox36.Size = new Size(159, 17);
            checkBox36.TabIndex = 45;
            checkBox36.Text = "Poate RE - tipari bonul fiscal";
            checkBox36.UseVisualStyleBackColor = true;
            checkBox36.Visible = false;
            // 
            // checkBox40
            // 
            checkBox40.AutoSize = true;
            checkBox40.Cursor = Cursors.Hand;
            checkBox40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox40.Location = new Point(10, 197);
            checkBox40.Name = "checkBox40";
            checkBox40.Size = new Size(135, 17);
            checkBox40.TabIndex = 42;
            checkBox40.Text = "Poate tipari bonul fiscal";
            checkBox40.UseVisualStyleBackColor = true;
            checkBox40.Visible = false;
            // 
            // checkBox39
            // 
            checkBox39.AutoSize = true;
            checkBox39.Cursor = Cursors.Hand;
            checkBox39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox39.Location = new Point(10, 98);
            checkBox39.Name = "checkBox39";
            checkBox39.Size = new Size(158, 17);
            checkBox39.TabIndex = 40;
            checkBox39.Text = "Are acces la toate camerele";
            checkBox39.UseVisualStyleBackColor = true;
            checkBox39.Visible = false;
            // 
            // checkBox54
            // 
            checkBox54.AutoSize = true;
            checkBox54.Cursor = Cursors.Hand;
            checkBox54.DataBindings.Add(new Binding("Checked", bs_Ospatari, "CHECKIN_ALTA_ZI", true));
            checkBox54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox54.Location = new Point(10, 24);
            checkBox54.Name = "checkBox54";
            checkBox54.Size = new Size(274, 17);
            checkBox54.TabIndex = 43;
            checkBox54.Text = "Poate face CHECK-IN in alta zi decat ziua de cazare";
            checkBox54.UseVisualStyleBackColor = true;
            checkBox54.CheckedChanged += checkBox_CheckedChanged;
            checkBox54.MouseClick += checkBox_MouseClick;
            // 
            // checkBox38
            // 
            checkBox38.AutoSize = true;
            checkBox38.Cursor = Cursors.Hand;
            checkBox38.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            checkBox38.Location = new Point(10, 247);
            checkBox38.Name = "checkBox38";
            checkBox38.Size = new Size(169, 17);
            checkBox38.TabIndex = 43;
            checkBox38.Text = "Poate genera factura in SAGA";
            checkBox38.UseVisualStyleBackColor = true;
            checkBox38.Visible = false;
            // 
            // lbl_BottomRestaurant
            // 
            lbl_BottomRestaurant.Dock = DockStyle.Top;
            lbl_BottomRestaurant.ForeColor = Color.Silver;
            lbl_BottomRestaurant.Location = new Point(4, 790);
            lbl_BottomRestaurant.Name = "lbl_BottomRestaurant";
            lbl_BottomRestaurant.Size = new Size(412, 16);
            lbl_BottomRestaurant.TabIndex = 59;
            lbl_BottomRestaurant.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // label12
            // 
            label12.Dock = DockStyle.Top;
            label12.ForeColor = Color.Silver;
            label12.Location = new Point(4, 130);
            label12.Name = "label12";
            label12.Size = new Size(412, 16);
            label12.TabIndex = 52;
            label12.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // tabPagePanel_DrepturiMarketLine
            // 
            tabPagePanel_DrepturiMarketLine.Controls.Add(groupBoxEx3);
            tabPagePanel_DrepturiMarketLine.Controls.Add(label11);
            tabPagePanel_DrepturiMarketLine.Controls.Add(groupBoxEx2);
            tabPagePanel_DrepturiMarketLine.Controls.Add(panel_Distantier);
            tabPagePanel_DrepturiMarketLine.Controls.Add(label8);
            tabPagePanel_DrepturiMarketLine.Controls.Add(groupBoxEx1);
            tabPagePanel_DrepturiMarketLine.Dock = DockStyle.Fill;
            tabPagePanel_DrepturiMarketLine.Enabled = true;
            tabPagePanel_DrepturiMarketLine.Name = "tabPagePanel_DrepturiMarketLine";
            tabPagePanel_DrepturiMarketLine.Padding = new Padding(4, 4, 4, 0);
            tabPagePanel_DrepturiMarketLine.Size = new Size(437, 521);
            tabPagePanel_DrepturiMarketLine.TabIndex = 2;
            tabPagePanel_DrepturiMarketLine.TabText = "Drepturi\r\nMarketLine";
            // 
            // groupBoxEx3
            // 
            groupBoxEx3.Controls.Add(checkBox25);
            groupBoxEx3.Controls.Add(checkBox26);
            groupBoxEx3.Controls.Add(checkBox27);
            groupBoxEx3.Dock = DockStyle.Top;
            groupBoxEx3.DrawStyle = ControlLibrary2015.GroupBoxes.DrawStyle.Vista;
            groupBoxEx3.Font = new Font("Arial", 8F, FontStyle.Bold);
            groupBoxEx3.ForeColor = Color.Black;
            groupBoxEx3.Location = new Point(4, 535);
            groupBoxEx3.Name = "groupBoxEx3";
            groupBoxEx3.Size = new Size(412, 107);
            groupBoxEx3.TabIndex = 71;
            groupBoxEx3.TabStop = false;
            groupBoxEx3.Text = "Operatii casa de marcat";
            // 
            // label11
            // 
            label11.Dock = DockStyle.Top;
            label11.ForeColor = Color.Silver;
            label11.Location = new Point(4, 519);
            label11.Name = "label11";
            label11.Size = new Size(412, 16);
            label11.TabIndex = 70;
            label11.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // groupBoxEx2
            // 
            groupBoxEx2.Controls.Add(checkBox21);
            groupBoxEx2.Controls.Add(checkBox24);
            groupBoxEx2.Controls.Add(checkBox60);
            groupBoxEx2.Controls.Add(checkBox57);
            groupBoxEx2.Controls.Add(checkBox23);
            groupBoxEx2.Controls.Add(checkBox58);
            groupBoxEx2.Controls.Add(checkBox22);
            groupBoxEx2.Controls.Add(checkBox19);
            groupBoxEx2.Controls.Add(checkBox17);
            groupBoxEx2.Controls.Add(checkBox56);
            groupBoxEx2.Controls.Add(checkBox18);
            groupBoxEx2.Controls.Add(checkBox13);
            groupBoxEx2.Controls.Add(checkBox15);
            groupBoxEx2.Controls.Add(checkBox53);
            groupBoxEx2.Controls.Add(checkBox32);
            groupBoxEx2.Dock = DockStyle.Top;
            groupBoxEx2.DrawStyle = ControlLibrary2015.GroupBoxes.DrawStyle.Vista;
            groupBoxEx2.Font = new Font("Arial", 8F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupBoxEx2.ForeColor = Color.Black;
            groupBoxEx2.Location = new Point(4, 118);
            groupBoxEx2.Name = "groupBoxEx2";
            groupBoxEx2.Size = new Size(412, 401);
            groupBoxEx2.TabIndex = 68;
            groupBoxEx2.TabStop = false;
            groupBoxEx2.Text = "Modul vanzare";
            // 
            // checkBox60
            // 
            checkBox60.AutoSize = true;
            checkBox60.Cursor = Cursors.Hand;
            checkBox60.DataBindings.Add(new Binding("Checked", bs_Ospatari, "DEPASIRE_PLAFON_BF", true));
            checkBox60.Font = new Font("Arial", 8F);
            checkBox60.Location = new Point(5, 269);
            checkBox60.Name = "checkBox60";
            checkBox60.Size = new Size(187, 18);
            checkBox60.TabIndex = 66;
            checkBox60.Text = "Poate depasi plafonul de vanzare";
            checkBox60.UseVisualStyleBackColor = true;
            checkBox60.Click += checkBox_CheckedChanged;
            checkBox60.MouseClick += checkBox_MouseClick;
            // 
            // checkBox58
            // 
            checkBox58.AutoSize = true;
            checkBox58.Cursor = Cursors.Hand;
            checkBox58.DataBindings.Add(new Binding("Checked", bs_Ospatari, "STORNEAZA_ARTICOL", true));
            checkBox58.Font = new Font("Arial", 8F);
            checkBox58.Location = new Point(5, 48);
            checkBox58.Name = "checkBox58";
            checkBox58.Size = new Size(125, 18);
            checkBox58.TabIndex = 65;
            checkBox58.Text = "Poate storna articole";
            checkBox58.UseVisualStyleBackColor = true;
            checkBox58.Click += checkBox_CheckedChanged;
            checkBox58.MouseClick += checkBox_MouseClick;
            // 
            // label8
            // 
            label8.Dock = DockStyle.Top;
            label8.ForeColor = Color.Silver;
            label8.Location = new Point(4, 102);
            label8.Name = "label8";
            label8.Size = new Size(412, 16);
            label8.TabIndex = 69;
            label8.Text = "-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
            // 
            // groupBoxEx1
            // 
            groupBoxEx1.Controls.Add(chk_IntraDirectInModVanzare);
            groupBoxEx1.Controls.Add(checkBox20);
            groupBoxEx1.Controls.Add(checkBox16);
            groupBoxEx1.Dock = DockStyle.Top;
            groupBoxEx1.DrawStyle = ControlLibrary2015.GroupBoxes.DrawStyle.Vista;
            groupBoxEx1.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupBoxEx1.ForeColor = Color.Black;
            groupBoxEx1.Location = new Point(4, 4);
            groupBoxEx1.Name = "groupBoxEx1";
            groupBoxEx1.Size = new Size(412, 98);
            groupBoxEx1.TabIndex = 67;
            groupBoxEx1.TabStop = false;
            groupBoxEx1.Text = "General";
            // 
            // tabPagePanel_Parola
            // 
            tabPagePanel_Parola.Controls.Add(btn_SchimbaParola);
            tabPagePanel_Parola.Controls.Add(label7);
            tabPagePanel_Parola.Controls.Add(txt_CardAcces);
            tabPagePanel_Parola.Controls.Add(label4);
            tabPagePanel_Parola.Controls.Add(label3);
            tabPagePanel_Parola.Controls.Add(txt_RepetaParola);
            tabPagePanel_Parola.Controls.Add(label2);
            tabPagePanel_Parola.Controls.Add(txt_ParolaNoua);
            tabPagePanel_Parola.Controls.Add(lbl_ParolaVeche);
            tabPagePanel_Parola.Controls.Add(txt_ParolaVeche);
            tabPagePanel_Parola.Dock = DockStyle.Fill;
            tabPagePanel_Parola.Enabled = true;
            tabPagePanel_Parola.Name = "tabPagePanel_Parola";
            tabPagePanel_Parola.Size = new Size(437, 521);
            tabPagePanel_Parola.TabIndex = 3;
            tabPagePanel_Parola.TabText = "Parola\r\noperator";
            // 
            // btn_SchimbaParola
            // 
            btn_SchimbaParola.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_SchimbaParola.Location = new Point(300, 148);
            btn_SchimbaParola.Name = "btn_SchimbaParola";
            btn_SchimbaParola.Size = new Size(132, 40);
            btn_SchimbaParola.TabIndex = 3;
            btn_SchimbaParola.Text = "Schimba parola";
            btn_SchimbaParola.Click += btn_SchimbaParola_Click;
            // 
            // tabPagePanel_AccesMeniu
            // 
            tabPagePanel_AccesMeniu.Controls.Add(treeView1);
            tabPagePanel_AccesMeniu.Dock = DockStyle.Fill;
            tabPagePanel_AccesMeniu.Enabled = true;
            tabPagePanel_AccesMeniu.Name = "tabPagePanel_AccesMeniu";
            tabPagePanel_AccesMeniu.Padding = new Padding(0, 4, 4, 4);
            tabPagePanel_AccesMeniu.Size = new Size(437, 521);
            tabPagePanel_AccesMeniu.TabIndex = 1;
            tabPagePanel_AccesMeniu.TabText = "Acces\r\nmeniu";
            // 
            // tabPagePanel_AccesMese
            // 
            tabPagePanel_AccesMese.Controls.Add(extendedDataGridView_AccesMese);
            tabPagePanel_AccesMese.Dock = DockStyle.Fill;
            tabPagePanel_AccesMese.Enabled = true;
            tabPagePanel_AccesMese.Name = "tabPagePanel_AccesMese";
            tabPagePanel_AccesMese.Size = new Size(437, 521);
            tabPagePanel_AccesMese.TabIndex = 4;
            tabPagePanel_AccesMese.TabText = "Acces\r\nmese";
            // 
            // tabPagePanel_AccesGrupe
            // 
            tabPagePanel_AccesGrupe.Controls.Add(treeView_AccesGrupe);
            tabPagePanel_AccesGrupe.Dock = DockStyle.Fill;
            tabPagePanel_AccesGrupe.Enabled = true;
            tabPagePanel_AccesGrupe.Name = "tabPagePanel_AccesGrupe";
            tabPagePanel_AccesGrupe.Padding = new Padding(0, 4, 4, 4);
            tabPagePanel_AccesGrupe.Size = new Size(437, 521);
            tabPagePanel_AccesGrupe.TabIndex = 5;
            tabPagePanel_AccesGrupe.TabText = "Acces\r\ngrupe";
            // 
            // tabPagePanel_AccesGestiuni
            // 
            tabPagePanel_AccesGestiuni.Controls.Add(chk_CheckAllGestiuni);
            tabPagePanel_AccesGestiuni.Controls.Add(extendedDataGridView_AccesGestiuni);
            tabPagePanel_AccesGestiuni.Dock = DockStyle.Fill;
            tabPagePanel_AccesGestiuni.Enabled = true;
            tabPagePanel_AccesGestiuni.Name = "tabPagePanel_AccesGestiuni";
            tabPagePanel_AccesGestiuni.Size = new Size(437, 521);
            tabPagePanel_AccesGestiuni.TabIndex = 6;
            tabPagePanel_AccesGestiuni.TabText = "Acces\r\ngestiuni";
            // 
            // tabButtonl_DrepturiPubline
            // 
            tabButtonl_DrepturiPubline.Appearance = Appearance.Normal;
            tabButtonl_DrepturiPubline.Checked = true;
            tabButtonl_DrepturiPubline.Cursor = Cursors.Hand;
            tabButtonl_DrepturiPubline.Location = new Point(0, 0);
            tabButtonl_DrepturiPubline.LookAndFeel.BorderColor = Color.Silver;
            tabButtonl_DrepturiPubline.LookAndFeel.BorderStyle = ControlLibrary2015.Buttons.BorderStyles.All;
            tabButtonl_DrepturiPubline.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.BottomLeft;
            tabButtonl_DrepturiPubline.LookAndFeel.PreventFocus = true;
            tabButtonl_DrepturiPubline.Margin = new Padding(0);
            tabButtonl_DrepturiPubline.Name = "tabButtonl_DrepturiPubline";
            tabButtonl_DrepturiPubline.Size = new Size(70, 40);
            tabButtonl_DrepturiPubline.TabIndex = 0;
            tabButtonl_DrepturiPubline.TabPage = tabPagePanel_DrepturiPubLine;
            tabButtonl_DrepturiPubline.TabStop = false;
            tabButtonl_DrepturiPubline.Text = "Drepturi\r\nPubLine";
            // 
            // tabButton_DrepturiMarketLine
            // 
            tabButton_DrepturiMarketLine.Appearance = Appearance.Normal;
            tabButton_DrepturiMarketLine.Cursor = Cursors.Hand;
            tabButton_DrepturiMarketLine.Location = new Point(70, 0);
            tabButton_DrepturiMarketLine.LookAndFeel.BorderColor = Color.Silver;
            tabButton_DrepturiMarketLine.LookAndFeel.BorderStyle = ControlLibrary2015.Buttons.BorderStyles.All;
            tabButton_DrepturiMarketLine.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.BottomCenter;
            tabButton_DrepturiMarketLine.LookAndFeel.PreventFocus = true;
            tabButton_DrepturiMarketLine.Margin = new Padding(0);
            tabButton_DrepturiMarketLine.Name = "tabButton_DrepturiMarketLine";
            tabButton_DrepturiMarketLine.Size = new Size(70, 40);
            tabButton_DrepturiMarketLine.TabIndex = 2;
            tabButton_DrepturiMarketLine.TabPage = tabPagePanel_DrepturiMarketLine;
            tabButton_DrepturiMarketLine.TabStop = false;
            tabButton_DrepturiMarketLine.Text = "Drepturi\r\nMarketLine";
            // 
            // tabButton_ParolaOperator
            // 
            tabButton_ParolaOperator.Appearance = Appearance.Normal;
            tabButton_ParolaOperator.Cursor = Cursors.Hand;
            tabButton_ParolaOperator.Location = new Point(140, 0);
            tabButton_ParolaOperator.LookAndFeel.BorderColor = Color.Silver;
            tabButton_ParolaOperator.LookAndFeel.BorderStyle = ControlLibrary2015.Buttons.BorderStyles.All;
            tabButton_ParolaOperator.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.BottomCenter;
            tabButton_ParolaOperator.LookAndFeel.PreventFocus = true;
            tabButton_ParolaOperator.Margin = new Padding(0);
            tabButton_ParolaOperator.Name = "tabButton_ParolaOperator";
            tabButton_ParolaOperator.Size = new Size(70, 40);
            tabButton_ParolaOperator.TabIndex = 3;
            tabButton_ParolaOperator.TabPage = tabPagePanel_Parola;
            tabButton_ParolaOperator.TabStop = false;
            tabButton_ParolaOperator.Text = "Parola\r\noperator";
            // 
            // tabButton_AccesMeniu
            // 
            tabButton_AccesMeniu.Appearance = Appearance.Normal;
            tabButton_AccesMeniu.Cursor = Cursors.Hand;
            tabButton_AccesMeniu.Location = new Point(210, 0);
            tabButton_AccesMeniu.LookAndFeel.BorderColor = Color.Silver;
            tabButton_AccesMeniu.LookAndFeel.BorderStyle = ControlLibrary2015.Buttons.BorderStyles.All;
            tabButton_AccesMeniu.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.BottomCenter;
            tabButton_AccesMeniu.LookAndFeel.PreventFocus = true;
            tabButton_AccesMeniu.Margin = new Padding(0);
            tabButton_AccesMeniu.Name = "tabButton_AccesMeniu";
            tabButton_AccesMeniu.Size = new Size(70, 40);
            tabButton_AccesMeniu.TabIndex = 1;
            tabButton_AccesMeniu.TabPage = tabPagePanel_AccesMeniu;
            tabButton_AccesMeniu.TabStop = false;
            tabButton_AccesMeniu.Text = "Acces\r\nmeniu";
            // 
            // tabButton_AccesMese
            // 
            tabButton_AccesMese.Appearance = Appearance.Normal;
            tabButton_AccesMese.Cursor = Cursors.Hand;
            tabButton_AccesMese.Location = new Point(280, 0);
            tabButton_AccesMese.LookAndFeel.BorderColor = Color.Silver;
            tabButton_AccesMese.LookAndFeel.BorderStyle = ControlLibrary2015.Buttons.BorderStyles.All;
            tabButton_AccesMese.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.BottomCenter;
            tabButton_AccesMese.LookAndFeel.PreventFocus = true;
            tabButton_AccesMese.Margin = new Padding(0);
            tabButton_AccesMese.Name = "tabButton_AccesMese";
            tabButton_AccesMese.Size = new Size(70, 40);
            tabButton_AccesMese.TabIndex = 4;
            tabButton_AccesMese.TabPage = tabPagePanel_AccesMese;
            tabButton_AccesMese.TabStop = false;
            tabButton_AccesMese.Text = "Acces\r\nmese";
            // 
            // tabButton_AccesGestiuni
            // 
            tabButton_AccesGestiuni.Appearance = Appearance.Normal;
            tabButton_AccesGestiuni.Cursor = Cursors.Hand;
            tabButton_AccesGestiuni.Location = new Point(350, 0);
            tabButton_AccesGestiuni.LookAndFeel.BorderColor = Color.Silver;
            tabButton_AccesGestiuni.LookAndFeel.BorderStyle = ControlLibrary2015.Buttons.BorderStyles.All;
            tabButton_AccesGestiuni.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.BottomCenter;
            tabButton_AccesGestiuni.LookAndFeel.PreventFocus = true;
            tabButton_AccesGestiuni.Margin = new Padding(0);
            tabButton_AccesGestiuni.Name = "tabButton_AccesGestiuni";
            tabButton_AccesGestiuni.Size = new Size(70, 40);
            tabButton_AccesGestiuni.TabIndex = 6;
            tabButton_AccesGestiuni.TabPage = tabPagePanel_AccesGestiuni;
            tabButton_AccesGestiuni.TabStop = false;
            tabButton_AccesGestiuni.Text = "Acces\r\ngestiuni";
            // 
            // tabButton_AccesGrupe
            // 
            tabButton_AccesGrupe.Appearance = Appearance.Normal;
            tabButton_AccesGrupe.Cursor = Cursors.Hand;
            tabButton_AccesGrupe.Location = new Point(420, 0);
            tabButton_AccesGrupe.LookAndFeel.BorderColor = Color.Silver;
            tabButton_AccesGrupe.LookAndFeel.BorderStyle = ControlLibrary2015.Buttons.BorderStyles.All;
            tabButton_AccesGrupe.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.BottomCenter;
            tabButton_AccesGrupe.LookAndFeel.PreventFocus = true;
            tabButton_AccesGrupe.Margin = new Padding(0);
            tabButton_AccesGrupe.Name = "tabButton_AccesGrupe";
            tabButton_AccesGrupe.Size = new Size(70, 40);
            tabButton_AccesGrupe.TabIndex = 5;
            tabButton_AccesGrupe.TabPage = tabPagePanel_AccesGrupe;
            tabButton_AccesGrupe.TabStop = false;
            tabButton_AccesGrupe.Text = "Acces\r\ngrupe";
            // 
            // Form_ConfigurareOspatari
            // 
            AutoScaleDimensions = new SizeF(6F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(932, 639);
            Controls.Add(amsControlEx_Operatori);
            Controls.Add(extendedDataGridView_Ospatari);
            Controls.Add(tabControlCustom1);
            helpProvider.SetHelpKeyword(this, "430");
            helpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_ConfigurareOspatari";
            helpProvider.SetShowHelp(this, true);
            ShowIcon = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            SVGIcon.FillColor = Color.DimGray;
            SVGIcon.ImageSize = new Size(24, 24);
            SVGIcon.SVGPath = "BaseLine.Resources.SVG._4_3_Ospatari.svg";
            Text = "Configurare ospatari";
            FormClosing += Form_Ospatari_FormClosing;
            Load += Form_Ospatari_Load;
            Controls.SetChildIndex(tabControlCustom1, 0);
            Controls.SetChildIndex(extendedDataGridView_Ospatari, 0);
            Controls.SetChildIndex(amsControlEx_Operatori, 0);
            ((System.ComponentModel.ISupportInitialize)extendedDataGridView_Ospatari).EndInit();
            ((System.ComponentModel.ISupportInitialize)Column_TipUtilizator.DataGridViewComboBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)bs_Ospatari).EndInit();
            ((System.ComponentModel.ISupportInitialize)ds_Data).EndInit();
            ((System.ComponentModel.ISupportInitialize)extendedDataGridView_AccesGestiuni).EndInit();
            ((System.ComponentModel.ISupportInitialize)gestiuniSetariBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)extendedDataGridView_AccesMese).EndInit();
            collapsibleGroupBox_OperatiiCasaMarcat.ResumeLayout(false);
            collapsibleGroupBox_OperatiiCasaMarcat.PerformLayout();
            collapsibleGroupBox_ModulRestaurant.ResumeLayout(false);
            collapsibleGroupBox_ModulRestaurant.PerformLayout();
            collapsibleGroupBox_General.ResumeLayout(false);
            collapsibleGroupBox_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)articoleGrupeBindingSource).EndInit();
            tabControlCustom1.TabContainer.ResumeLayout(false);
            tabControlCustom1.TabPanelButtons.ResumeLayout(false);
            tabControlCustom1.ResumeLayout(false);
            tabPagePanel_DrepturiPubLine.ResumeLayout(false);
            collapsibleGroupBox_ModulHotel.ResumeLayout(false);
            collapsibleGroupBox_ModulHotel.PerformLayout();
            tabPagePanel_DrepturiMarketLine.ResumeLayout(false);
            groupBoxEx3.ResumeLayout(false);
            groupBoxEx3.PerformLayout();
            groupBoxEx2.ResumeLayout(false);
            groupBoxEx2.PerformLayout();
            groupBoxEx1.ResumeLayout(false);
            groupBoxEx1.PerformLayout();
            tabPagePanel_Parola.ResumeLayout(false);
            tabPagePanel_Parola.PerformLayout();
            tabPagePanel_AccesMeniu.ResumeLayout(false);
            tabPagePanel_AccesMese.ResumeLayout(false);
            tabPagePanel_AccesGrupe.ResumeLayout(false);
            tabPagePanel_AccesGestiuni.ResumeLayout(false);
            tabPagePanel_AccesGestiuni.PerformLayout();
            ResumeLayout(false);
        }
    }
}
