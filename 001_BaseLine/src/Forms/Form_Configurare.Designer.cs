namespace BaseLine.Forms
{
    partial class Form_Configurare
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Config = new System.Windows.Forms.TabPage();
            this.tabPage_Optiuni = new System.Windows.Forms.TabPage();
            this.tabPage_CasaMarcat = new System.Windows.Forms.TabPage();
            this.tabPage_Imprimante = new System.Windows.Forms.TabPage();
            this.tabPage_BazaDeDate = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Config = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel_Optiuni = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox_ModulHotel = new System.Windows.Forms.CheckBox();
            this.lbl_CasaMarcat = new System.Windows.Forms.Label();
            this.cbo_CasaMarcat = new System.Windows.Forms.ComboBox();
            this.lbl_Driver = new System.Windows.Forms.Label();
            this.cbo_Driver = new System.Windows.Forms.ComboBox();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.cbo_Model = new System.Windows.Forms.ComboBox();
            this.lbl_Cale = new System.Windows.Forms.Label();
            this.txt_Cale = new System.Windows.Forms.TextBox();
            this.btn_AlegeCale = new System.Windows.Forms.Button();
            this.lbl_NumarCasa = new System.Windows.Forms.Label();
            this.txt_NumarCasa = new System.Windows.Forms.TextBox();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.txt_PortName = new System.Windows.Forms.TextBox();
            this.txt_PortSpeed = new System.Windows.Forms.TextBox();
            this.dataGridView_ModalitatiPlata = new System.Windows.Forms.DataGridView();
            this.dataGridView_CoteTVA = new System.Windows.Forms.DataGridView();
            this.dataGridView_UnitatiMasura = new System.Windows.Forms.DataGridView();
            this.lbl_ImprimantaComandaFerma = new System.Windows.Forms.Label();
            this.cbo_ImprimantaComandaFerma = new System.Windows.Forms.ComboBox();
            this.lbl_ImprimantaNotaPlata = new System.Windows.Forms.Label();
            this.cbo_ImprimantaNotaPlata = new System.Windows.Forms.ComboBox();
            this.lbl_ImprimantaFacturaCustom = new System.Windows.Forms.Label();
            this.cbo_ImprimantaFacturaCustom = new System.Windows.Forms.ComboBox();
            this.lbl_IPCantar = new System.Windows.Forms.Label();
            this.txt_IPCantar = new System.Windows.Forms.TextBox();
            this.lbl_CaleDriverCantar = new System.Windows.Forms.Label();
            this.txt_CaleDriverCantar = new System.Windows.Forms.TextBox();
            this.lbl_Cantar = new System.Windows.Forms.Label();
            this.cbo_Cantar = new System.Windows.Forms.ComboBox();
            this.lbl_DataBaseServer = new System.Windows.Forms.Label();
            this.txt_DataBaseServer = new System.Windows.Forms.TextBox();
            this.lbl_DataBasePath = new System.Windows.Forms.Label();
            this.txt_DataBasePath = new System.Windows.Forms.TextBox();
            this.lbl_EroareConexiune = new System.Windows.Forms.Label();
            this.vistaButton_Accept = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ModalitatiPlata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CoteTVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_UnitatiMasura)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Config);
            this.tabControl1.Controls.Add(this.tabPage_Optiuni);
            this.tabControl1.Controls.Add(this.tabPage_CasaMarcat);
            this.tabControl1.Controls.Add(this.tabPage_Imprimante);
            this.tabControl1.Controls.Add(this.tabPage_BazaDeDate);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Size = new System.Drawing.Size(760, 480);
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage_Config
            // 
            this.tabPage_Config.Controls.Add(this.tableLayoutPanel_Config);
            this.tabPage_Config.Text = "Firma, serii, conturi";
            this.tabPage_Config.UseVisualStyleBackColor = true;
            this.tabPage_Config.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Config.Size = new System.Drawing.Size(752, 454);
            this.tabPage_Config.Name = "tabPage_Config";
            // 
            // tabPage_Optiuni
            // 
            this.tabPage_Optiuni.Controls.Add(this.flowLayoutPanel_Optiuni);
            this.tabPage_Optiuni.Text = "Optiuni";
            this.tabPage_Optiuni.UseVisualStyleBackColor = true;
            this.tabPage_Optiuni.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Optiuni.Size = new System.Drawing.Size(752, 454);
            this.tabPage_Optiuni.Name = "tabPage_Optiuni";
            // 
            // tabPage_CasaMarcat
            // 
            this.tabPage_CasaMarcat.Controls.Add(this.lbl_CasaMarcat);
            this.tabPage_CasaMarcat.Controls.Add(this.cbo_CasaMarcat);
            this.tabPage_CasaMarcat.Controls.Add(this.lbl_Driver);
            this.tabPage_CasaMarcat.Controls.Add(this.cbo_Driver);
            this.tabPage_CasaMarcat.Controls.Add(this.lbl_Model);
            this.tabPage_CasaMarcat.Controls.Add(this.cbo_Model);
            this.tabPage_CasaMarcat.Controls.Add(this.lbl_Cale);
            this.tabPage_CasaMarcat.Controls.Add(this.txt_Cale);
            this.tabPage_CasaMarcat.Controls.Add(this.btn_AlegeCale);
            this.tabPage_CasaMarcat.Controls.Add(this.lbl_NumarCasa);
            this.tabPage_CasaMarcat.Controls.Add(this.txt_NumarCasa);
            this.tabPage_CasaMarcat.Controls.Add(this.lbl_Port);
            this.tabPage_CasaMarcat.Controls.Add(this.txt_PortName);
            this.tabPage_CasaMarcat.Controls.Add(this.txt_PortSpeed);
            this.tabPage_CasaMarcat.Controls.Add(this.dataGridView_ModalitatiPlata);
            this.tabPage_CasaMarcat.Controls.Add(this.dataGridView_CoteTVA);
            this.tabPage_CasaMarcat.Controls.Add(this.dataGridView_UnitatiMasura);
            this.tabPage_CasaMarcat.Text = "Casa de marcat";
            this.tabPage_CasaMarcat.UseVisualStyleBackColor = true;
            this.tabPage_CasaMarcat.Location = new System.Drawing.Point(4, 22);
            this.tabPage_CasaMarcat.Size = new System.Drawing.Size(752, 454);
            this.tabPage_CasaMarcat.Name = "tabPage_CasaMarcat";
            // 
            // tabPage_Imprimante
            // 
            this.tabPage_Imprimante.Controls.Add(this.lbl_ImprimantaComandaFerma);
            this.tabPage_Imprimante.Controls.Add(this.cbo_ImprimantaComandaFerma);
            this.tabPage_Imprimante.Controls.Add(this.lbl_ImprimantaNotaPlata);
            this.tabPage_Imprimante.Controls.Add(this.cbo_ImprimantaNotaPlata);
            this.tabPage_Imprimante.Controls.Add(this.lbl_ImprimantaFacturaCustom);
            this.tabPage_Imprimante.Controls.Add(this.cbo_ImprimantaFacturaCustom);
            this.tabPage_Imprimante.Controls.Add(this.lbl_IPCantar);
            this.tabPage_Imprimante.Controls.Add(this.txt_IPCantar);
            this.tabPage_Imprimante.Controls.Add(this.lbl_CaleDriverCantar);
            this.tabPage_Imprimante.Controls.Add(this.txt_CaleDriverCantar);
            this.tabPage_Imprimante.Controls.Add(this.lbl_Cantar);
            this.tabPage_Imprimante.Controls.Add(this.cbo_Cantar);
            this.tabPage_Imprimante.Text = "Imprimante si cantar";
            this.tabPage_Imprimante.UseVisualStyleBackColor = true;
            this.tabPage_Imprimante.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Imprimante.Size = new System.Drawing.Size(752, 454);
            this.tabPage_Imprimante.Name = "tabPage_Imprimante";
            // 
            // tabPage_BazaDeDate
            // 
            this.tabPage_BazaDeDate.Controls.Add(this.lbl_DataBaseServer);
            this.tabPage_BazaDeDate.Controls.Add(this.txt_DataBaseServer);
            this.tabPage_BazaDeDate.Controls.Add(this.lbl_DataBasePath);
            this.tabPage_BazaDeDate.Controls.Add(this.txt_DataBasePath);
            this.tabPage_BazaDeDate.Controls.Add(this.lbl_EroareConexiune);
            this.tabPage_BazaDeDate.Text = "Baza de date";
            this.tabPage_BazaDeDate.UseVisualStyleBackColor = true;
            this.tabPage_BazaDeDate.Location = new System.Drawing.Point(4, 22);
            this.tabPage_BazaDeDate.Size = new System.Drawing.Size(752, 454);
            this.tabPage_BazaDeDate.Name = "tabPage_BazaDeDate";
            // 
            // tableLayoutPanel_Config
            // 
            this.tableLayoutPanel_Config.AutoScroll = true;
            this.tableLayoutPanel_Config.ColumnCount = 2;
            this.tableLayoutPanel_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Config.Name = "tableLayoutPanel_Config";
            // 
            // flowLayoutPanel_Optiuni
            // 
            this.flowLayoutPanel_Optiuni.AutoScroll = true;
            this.flowLayoutPanel_Optiuni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Optiuni.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_Optiuni.Name = "flowLayoutPanel_Optiuni";
            this.flowLayoutPanel_Optiuni.Controls.Add(this.checkBox_ModulHotel);
            // 
            // checkBox_ModulHotel
            // 
            this.checkBox_ModulHotel.AutoSize = true;
            this.checkBox_ModulHotel.Name = "checkBox_ModulHotel";
            this.checkBox_ModulHotel.Text = "Modul hotel (cazare)";
            // 
            // lbl_CasaMarcat
            // 
            this.lbl_CasaMarcat.Text = "Casa de marcat";
            this.lbl_CasaMarcat.Location = new System.Drawing.Point(10, 14);
            this.lbl_CasaMarcat.Size = new System.Drawing.Size(130, 20);
            this.lbl_CasaMarcat.Name = "lbl_CasaMarcat";
            // 
            // cbo_CasaMarcat
            // 
            this.cbo_CasaMarcat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_CasaMarcat.MaxDropDownItems = 20;
            this.cbo_CasaMarcat.SelectedIndexChanged += new System.EventHandler(this.cbo_CasaMarcat_SelectedIndexChanged);
            this.cbo_CasaMarcat.Location = new System.Drawing.Point(150, 10);
            this.cbo_CasaMarcat.Size = new System.Drawing.Size(300, 21);
            this.cbo_CasaMarcat.Name = "cbo_CasaMarcat";
            // 
            // lbl_Driver
            // 
            this.lbl_Driver.Text = "Driver";
            this.lbl_Driver.Location = new System.Drawing.Point(10, 41);
            this.lbl_Driver.Size = new System.Drawing.Size(130, 20);
            this.lbl_Driver.Name = "lbl_Driver";
            // 
            // cbo_Driver
            // 
            this.cbo_Driver.Location = new System.Drawing.Point(150, 37);
            this.cbo_Driver.Size = new System.Drawing.Size(300, 21);
            this.cbo_Driver.Name = "cbo_Driver";
            // 
            // lbl_Model
            // 
            this.lbl_Model.Text = "Model";
            this.lbl_Model.Location = new System.Drawing.Point(10, 68);
            this.lbl_Model.Size = new System.Drawing.Size(130, 20);
            this.lbl_Model.Name = "lbl_Model";
            // 
            // cbo_Model
            // 
            this.cbo_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Model.Location = new System.Drawing.Point(150, 64);
            this.cbo_Model.Size = new System.Drawing.Size(300, 21);
            this.cbo_Model.Name = "cbo_Model";
            // 
            // lbl_Cale
            // 
            this.lbl_Cale.Text = "Cale interfata";
            this.lbl_Cale.Location = new System.Drawing.Point(10, 95);
            this.lbl_Cale.Size = new System.Drawing.Size(130, 20);
            this.lbl_Cale.Name = "lbl_Cale";
            // 
            // txt_Cale
            // 
            this.txt_Cale.Location = new System.Drawing.Point(150, 91);
            this.txt_Cale.Size = new System.Drawing.Size(520, 20);
            this.txt_Cale.Name = "txt_Cale";
            // 
            // btn_AlegeCale
            // 
            this.btn_AlegeCale.Text = "...";
            this.btn_AlegeCale.Click += new System.EventHandler(this.btn_AlegeCale_Click);
            this.btn_AlegeCale.Location = new System.Drawing.Point(676, 89);
            this.btn_AlegeCale.Size = new System.Drawing.Size(40, 23);
            this.btn_AlegeCale.Name = "btn_AlegeCale";
            // 
            // lbl_NumarCasa
            // 
            this.lbl_NumarCasa.Text = "Numar casa";
            this.lbl_NumarCasa.Location = new System.Drawing.Point(10, 122);
            this.lbl_NumarCasa.Size = new System.Drawing.Size(130, 20);
            this.lbl_NumarCasa.Name = "lbl_NumarCasa";
            // 
            // txt_NumarCasa
            // 
            this.txt_NumarCasa.Location = new System.Drawing.Point(150, 118);
            this.txt_NumarCasa.Size = new System.Drawing.Size(100, 20);
            this.txt_NumarCasa.Name = "txt_NumarCasa";
            // 
            // lbl_Port
            // 
            this.lbl_Port.Text = "Port / viteza";
            this.lbl_Port.Location = new System.Drawing.Point(270, 122);
            this.lbl_Port.Size = new System.Drawing.Size(130, 20);
            this.lbl_Port.Name = "lbl_Port";
            // 
            // txt_PortName
            // 
            this.txt_PortName.Location = new System.Drawing.Point(400, 118);
            this.txt_PortName.Size = new System.Drawing.Size(100, 20);
            this.txt_PortName.Name = "txt_PortName";
            // 
            // txt_PortSpeed
            // 
            this.txt_PortSpeed.Location = new System.Drawing.Point(510, 118);
            this.txt_PortSpeed.Size = new System.Drawing.Size(100, 20);
            this.txt_PortSpeed.Name = "txt_PortSpeed";
            // 
            // dataGridView_ModalitatiPlata
            // 
            this.dataGridView_ModalitatiPlata.AllowUserToAddRows = false;
            this.dataGridView_ModalitatiPlata.AllowUserToDeleteRows = false;
            this.dataGridView_ModalitatiPlata.RowHeadersVisible = false;
            this.dataGridView_ModalitatiPlata.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_ModalitatiPlata.Location = new System.Drawing.Point(10, 150);
            this.dataGridView_ModalitatiPlata.Size = new System.Drawing.Size(330, 290);
            this.dataGridView_ModalitatiPlata.Name = "dataGridView_ModalitatiPlata";
            // 
            // dataGridView_CoteTVA
            // 
            this.dataGridView_CoteTVA.AllowUserToAddRows = false;
            this.dataGridView_CoteTVA.AllowUserToDeleteRows = false;
            this.dataGridView_CoteTVA.RowHeadersVisible = false;
            this.dataGridView_CoteTVA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_CoteTVA.Location = new System.Drawing.Point(350, 150);
            this.dataGridView_CoteTVA.Size = new System.Drawing.Size(190, 290);
            this.dataGridView_CoteTVA.Name = "dataGridView_CoteTVA";
            // 
            // dataGridView_UnitatiMasura
            // 
            this.dataGridView_UnitatiMasura.AllowUserToAddRows = false;
            this.dataGridView_UnitatiMasura.AllowUserToDeleteRows = false;
            this.dataGridView_UnitatiMasura.RowHeadersVisible = false;
            this.dataGridView_UnitatiMasura.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_UnitatiMasura.Location = new System.Drawing.Point(550, 150);
            this.dataGridView_UnitatiMasura.Size = new System.Drawing.Size(190, 290);
            this.dataGridView_UnitatiMasura.Name = "dataGridView_UnitatiMasura";
            // 
            // lbl_ImprimantaComandaFerma
            // 
            this.lbl_ImprimantaComandaFerma.Text = "Comanda ferma";
            this.lbl_ImprimantaComandaFerma.Location = new System.Drawing.Point(10, 14);
            this.lbl_ImprimantaComandaFerma.Size = new System.Drawing.Size(130, 20);
            this.lbl_ImprimantaComandaFerma.Name = "lbl_ImprimantaComandaFerma";
            // 
            // cbo_ImprimantaComandaFerma
            // 
            this.cbo_ImprimantaComandaFerma.Location = new System.Drawing.Point(150, 10);
            this.cbo_ImprimantaComandaFerma.Size = new System.Drawing.Size(400, 21);
            this.cbo_ImprimantaComandaFerma.Name = "cbo_ImprimantaComandaFerma";
            // 
            // lbl_ImprimantaNotaPlata
            // 
            this.lbl_ImprimantaNotaPlata.Text = "Nota de plata";
            this.lbl_ImprimantaNotaPlata.Location = new System.Drawing.Point(10, 41);
            this.lbl_ImprimantaNotaPlata.Size = new System.Drawing.Size(130, 20);
            this.lbl_ImprimantaNotaPlata.Name = "lbl_ImprimantaNotaPlata";
            // 
            // cbo_ImprimantaNotaPlata
            // 
            this.cbo_ImprimantaNotaPlata.Location = new System.Drawing.Point(150, 37);
            this.cbo_ImprimantaNotaPlata.Size = new System.Drawing.Size(400, 21);
            this.cbo_ImprimantaNotaPlata.Name = "cbo_ImprimantaNotaPlata";
            // 
            // lbl_ImprimantaFacturaCustom
            // 
            this.lbl_ImprimantaFacturaCustom.Text = "Factura";
            this.lbl_ImprimantaFacturaCustom.Location = new System.Drawing.Point(10, 68);
            this.lbl_ImprimantaFacturaCustom.Size = new System.Drawing.Size(130, 20);
            this.lbl_ImprimantaFacturaCustom.Name = "lbl_ImprimantaFacturaCustom";
            // 
            // cbo_ImprimantaFacturaCustom
            // 
            this.cbo_ImprimantaFacturaCustom.Location = new System.Drawing.Point(150, 64);
            this.cbo_ImprimantaFacturaCustom.Size = new System.Drawing.Size(400, 21);
            this.cbo_ImprimantaFacturaCustom.Name = "cbo_ImprimantaFacturaCustom";
            // 
            // lbl_IPCantar
            // 
            this.lbl_IPCantar.Text = "IP cantar";
            this.lbl_IPCantar.Location = new System.Drawing.Point(10, 104);
            this.lbl_IPCantar.Size = new System.Drawing.Size(130, 20);
            this.lbl_IPCantar.Name = "lbl_IPCantar";
            // 
            // txt_IPCantar
            // 
            this.txt_IPCantar.Location = new System.Drawing.Point(150, 100);
            this.txt_IPCantar.Size = new System.Drawing.Size(200, 20);
            this.txt_IPCantar.Name = "txt_IPCantar";
            // 
            // lbl_CaleDriverCantar
            // 
            this.lbl_CaleDriverCantar.Text = "Cale driver cantar";
            this.lbl_CaleDriverCantar.Location = new System.Drawing.Point(10, 131);
            this.lbl_CaleDriverCantar.Size = new System.Drawing.Size(130, 20);
            this.lbl_CaleDriverCantar.Name = "lbl_CaleDriverCantar";
            // 
            // txt_CaleDriverCantar
            // 
            this.txt_CaleDriverCantar.Location = new System.Drawing.Point(150, 127);
            this.txt_CaleDriverCantar.Size = new System.Drawing.Size(400, 20);
            this.txt_CaleDriverCantar.Name = "txt_CaleDriverCantar";
            // 
            // lbl_Cantar
            // 
            this.lbl_Cantar.Text = "Cantar electronic";
            this.lbl_Cantar.Location = new System.Drawing.Point(10, 158);
            this.lbl_Cantar.Size = new System.Drawing.Size(130, 20);
            this.lbl_Cantar.Name = "lbl_Cantar";
            // 
            // cbo_Cantar
            // 
            this.cbo_Cantar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_Cantar.Location = new System.Drawing.Point(150, 154);
            this.cbo_Cantar.Size = new System.Drawing.Size(400, 21);
            this.cbo_Cantar.Name = "cbo_Cantar";
            // 
            // lbl_DataBaseServer
            // 
            this.lbl_DataBaseServer.Text = "Server";
            this.lbl_DataBaseServer.Location = new System.Drawing.Point(10, 14);
            this.lbl_DataBaseServer.Size = new System.Drawing.Size(130, 20);
            this.lbl_DataBaseServer.Name = "lbl_DataBaseServer";
            // 
            // txt_DataBaseServer
            // 
            this.txt_DataBaseServer.Location = new System.Drawing.Point(150, 10);
            this.txt_DataBaseServer.Size = new System.Drawing.Size(300, 20);
            this.txt_DataBaseServer.Name = "txt_DataBaseServer";
            // 
            // lbl_DataBasePath
            // 
            this.lbl_DataBasePath.Text = "Cale baza de date";
            this.lbl_DataBasePath.Location = new System.Drawing.Point(10, 41);
            this.lbl_DataBasePath.Size = new System.Drawing.Size(130, 20);
            this.lbl_DataBasePath.Name = "lbl_DataBasePath";
            // 
            // txt_DataBasePath
            // 
            this.txt_DataBasePath.Location = new System.Drawing.Point(150, 37);
            this.txt_DataBasePath.Size = new System.Drawing.Size(560, 20);
            this.txt_DataBasePath.Name = "txt_DataBasePath";
            // 
            // lbl_EroareConexiune
            // 
            this.lbl_EroareConexiune.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_EroareConexiune.Location = new System.Drawing.Point(10, 70);
            this.lbl_EroareConexiune.Size = new System.Drawing.Size(700, 60);
            this.lbl_EroareConexiune.Name = "lbl_EroareConexiune";
            // 
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept.Text = "Accept";
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            this.vistaButton_Accept.Location = new System.Drawing.Point(530, 500);
            this.vistaButton_Accept.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt.Text = "Renunt";
            this.vistaButton_Renunt.Click += new System.EventHandler(this.vistaButton_Renunt_Click);
            this.vistaButton_Renunt.Location = new System.Drawing.Point(657, 500);
            this.vistaButton_Renunt.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            // 
            // Form_Configurare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.tabControl1);
            this.ClientSize = new System.Drawing.Size(784, 552);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurare program";
            this.Load += new System.EventHandler(this.Form_Configurare_Load);
            this.Name = "Form_Configurare";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ModalitatiPlata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CoteTVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_UnitatiMasura)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Config;
        private System.Windows.Forms.TabPage tabPage_Optiuni;
        private System.Windows.Forms.TabPage tabPage_CasaMarcat;
        private System.Windows.Forms.TabPage tabPage_Imprimante;
        private System.Windows.Forms.TabPage tabPage_BazaDeDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Config;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Optiuni;
        private System.Windows.Forms.CheckBox checkBox_ModulHotel;
        private System.Windows.Forms.Label lbl_CasaMarcat;
        private System.Windows.Forms.ComboBox cbo_CasaMarcat;
        private System.Windows.Forms.Label lbl_Driver;
        private System.Windows.Forms.ComboBox cbo_Driver;
        private System.Windows.Forms.Label lbl_Model;
        private System.Windows.Forms.ComboBox cbo_Model;
        private System.Windows.Forms.Label lbl_Cale;
        private System.Windows.Forms.TextBox txt_Cale;
        private System.Windows.Forms.Button btn_AlegeCale;
        private System.Windows.Forms.Label lbl_NumarCasa;
        private System.Windows.Forms.TextBox txt_NumarCasa;
        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.TextBox txt_PortName;
        private System.Windows.Forms.TextBox txt_PortSpeed;
        private System.Windows.Forms.DataGridView dataGridView_ModalitatiPlata;
        private System.Windows.Forms.DataGridView dataGridView_CoteTVA;
        private System.Windows.Forms.DataGridView dataGridView_UnitatiMasura;
        private System.Windows.Forms.Label lbl_ImprimantaComandaFerma;
        private System.Windows.Forms.ComboBox cbo_ImprimantaComandaFerma;
        private System.Windows.Forms.Label lbl_ImprimantaNotaPlata;
        private System.Windows.Forms.ComboBox cbo_ImprimantaNotaPlata;
        private System.Windows.Forms.Label lbl_ImprimantaFacturaCustom;
        private System.Windows.Forms.ComboBox cbo_ImprimantaFacturaCustom;
        private System.Windows.Forms.Label lbl_IPCantar;
        private System.Windows.Forms.TextBox txt_IPCantar;
        private System.Windows.Forms.Label lbl_CaleDriverCantar;
        private System.Windows.Forms.TextBox txt_CaleDriverCantar;
        private System.Windows.Forms.Label lbl_Cantar;
        private System.Windows.Forms.ComboBox cbo_Cantar;
        private System.Windows.Forms.Label lbl_DataBaseServer;
        private System.Windows.Forms.TextBox txt_DataBaseServer;
        private System.Windows.Forms.Label lbl_DataBasePath;
        private System.Windows.Forms.TextBox txt_DataBasePath;
        private System.Windows.Forms.Label lbl_EroareConexiune;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Accept;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Renunt;
    }
}
