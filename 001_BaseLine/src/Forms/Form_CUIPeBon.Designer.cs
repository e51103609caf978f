namespace BaseLine.Forms
{
    partial class Form_CUIPeBon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CUIPeBon));
            this.txt_CUI = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.btn_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            this.btn_Accept = new ControlLibrary2015.Buttons.VistaButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Denumire = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.userControl_Keyboard1 = new BaseLine.UserControls.UserControl_Keyboard();
            this.ds_Data = new BaseLine.Datasets.DS_Data();
            this.bs_Clienti = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Clienti)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_CUI
            // 
            this.txt_CUI.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_CUI.Font = new System.Drawing.Font("Arial", 20F);
            this.txt_CUI.ForeColor = System.Drawing.Color.Black;
            this.txt_CUI.Location = new System.Drawing.Point(10, 10);
            this.txt_CUI.Multiline = false;
            this.txt_CUI.Name = "txt_CUI";
            this.txt_CUI.PlaceHolder = "introduceti cui-ul clientului";
            this.txt_CUI.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_CUI.Size = new System.Drawing.Size(315, 58);
            this.txt_CUI.TabIndex = 0;
            this.txt_CUI.Text = "19";
            this.txt_CUI.WordWrap = false;
            this.txt_CUI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_CUI_KeyUp);
            // 
            // btn_Renunt
            // 
            this.btn_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Renunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Renunt.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Renunt.ImageSize = new System.Drawing.Size(18, 18);
            this.btn_Renunt.Location = new System.Drawing.Point(194, 14);
            this.btn_Renunt.Name = "btn_Renunt";
            this.btn_Renunt.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Renunt.Size = new System.Drawing.Size(120, 60);
            this.btn_Renunt.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.btn_Renunt.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.btn_Renunt.TabIndex = 2;
            this.btn_Renunt.Text = "&Renunt";
            this.btn_Renunt.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_Renunt.TextCustom.Text = null;
            this.btn_Renunt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btn_Accept
            // 
            this.btn_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Accept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Accept.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Accept.Location = new System.Drawing.Point(72, 14);
            this.btn_Accept.Name = "btn_Accept";
            this.btn_Accept.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Accept.Size = new System.Drawing.Size(120, 60);
            this.btn_Accept.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.btn_Accept.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_check.svg";
            this.btn_Accept.TabIndex = 1;
            this.btn_Accept.Text = "&Accept";
            this.btn_Accept.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btn_Accept.TextCustom.Text = null;
            this.btn_Accept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Accept.Click += new System.EventHandler(this.btn_Accept_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(311, 1);
            this.label2.TabIndex = 89;
            this.label2.Text = "label2";
            // 
            // lbl_Denumire
            // 
            this.lbl_Denumire.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Denumire.Font = new System.Drawing.Font("Arial", 12F);
            this.lbl_Denumire.Location = new System.Drawing.Point(10, 68);
            this.lbl_Denumire.Name = "lbl_Denumire";
            this.lbl_Denumire.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lbl_Denumire.Size = new System.Drawing.Size(315, 8);
            this.lbl_Denumire.TabIndex = 90;
            this.lbl_Denumire.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.userControl_Keyboard1);
            this.panel1.Controls.Add(this.lbl_Denumire);
            this.panel1.Controls.Add(this.txt_CUI);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 35);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(335, 492);
            this.panel1.TabIndex = 91;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btn_Renunt);
            this.panel2.Controls.Add(this.btn_Accept);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(10, 408);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(315, 75);
            this.panel2.TabIndex = 91;
            // 
            // userControl_Keyboard1
            // 
            this.userControl_Keyboard1.BoundControl = this.txt_CUI;
            this.userControl_Keyboard1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControl_Keyboard1.Location = new System.Drawing.Point(10, 76);
            this.userControl_Keyboard1.Name = "userControl_Keyboard1";
            this.userControl_Keyboard1.Size = new System.Drawing.Size(315, 332);
            this.userControl_Keyboard1.TabIndex = 88;
            this.userControl_Keyboard1.TabStop = false;
            // 
            // ds_Data
            // 
            this.ds_Data.DataSetName = "DS_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bs_Clienti
            // 
            this.bs_Clienti.DataMember = "CLIENTI";
            this.bs_Clienti.DataSource = this.ds_Data;
            // 
            // Form_CUIPeBon
            // 
            this.AcceptButton = this.btn_Accept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 528);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CUIPeBon";
            this.ShowCloseButton = false;
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.SVGIcon.SVGPath = "BaseLine.Resources.SVG.client_user.svg";
            this.Text = "CUI pe bon";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Clienti)).EndInit();
            this.ResumeLayout(false);
        }

        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_CUI;
        private ControlLibrary2015.Buttons.VistaButton btn_Renunt;
        private ControlLibrary2015.Buttons.VistaButton btn_Accept;
        private BaseLine.UserControls.UserControl_Keyboard userControl_Keyboard1;
        private System.Windows.Forms.Label label2;
        private BaseLine.Datasets.DS_Data ds_Data;
        private System.Windows.Forms.BindingSource bs_Clienti;
        private System.Windows.Forms.Label lbl_Denumire;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
