namespace BaseLine.Forms
{
    partial class Form_IncasareNumerar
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
            this.flowLayoutPanel_FastCash = new System.Windows.Forms.FlowLayoutPanel();
            this.userControl_SumaPosibila1 = new BaseLine.UserControls.UserControl_SumaPosibila();
            this.userControl_SumaPosibila2 = new BaseLine.UserControls.UserControl_SumaPosibila();
            this.userControl_SumaPosibila3 = new BaseLine.UserControls.UserControl_SumaPosibila();
            this.userControl_SumaPosibila4 = new BaseLine.UserControls.UserControl_SumaPosibila();
            this.userControl_SumaPosibila5 = new BaseLine.UserControls.UserControl_SumaPosibila();
            this.userControl_SumaPosibila6 = new BaseLine.UserControls.UserControl_SumaPosibila();
            this.userControl_SumaPosibila7 = new BaseLine.UserControls.UserControl_SumaPosibila();
            this.userControl_SumaPosibila8 = new BaseLine.UserControls.UserControl_SumaPosibila();
            this.label1 = new System.Windows.Forms.Label();
            this.vistaButton_AcceptIncasareTiparireBon = new ControlLibrary2015.Buttons.VistaButton();
            this.label_RestClient = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.vistaButton_RenuntIncasare = new ControlLibrary2015.Buttons.VistaButton();
            this.txt_SumaIncasata = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.btn_CUIPeBon = new ControlLibrary2015.Buttons.VistaButton();
            this.btn_Altele = new BaseLine.UserControls.VistaButtonModalitatePlata();
            this.btn_Bacsis = new BaseLine.UserControls.VistaButtonModalitatePlata();
            this.bs_Incasari = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Tables = new BaseLine.Datasets.DS_Tables();
            this.flowLayoutPanel_FastCash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SumaIncasata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Incasari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_FastCash
            // 
            this.flowLayoutPanel_FastCash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel_FastCash.Controls.Add(this.userControl_SumaPosibila1);
            this.flowLayoutPanel_FastCash.Controls.Add(this.userControl_SumaPosibila2);
            this.flowLayoutPanel_FastCash.Controls.Add(this.userControl_SumaPosibila3);
            this.flowLayoutPanel_FastCash.Controls.Add(this.userControl_SumaPosibila4);
            this.flowLayoutPanel_FastCash.Controls.Add(this.userControl_SumaPosibila5);
            this.flowLayoutPanel_FastCash.Controls.Add(this.userControl_SumaPosibila6);
            this.flowLayoutPanel_FastCash.Controls.Add(this.userControl_SumaPosibila7);
            this.flowLayoutPanel_FastCash.Controls.Add(this.userControl_SumaPosibila8);
            this.flowLayoutPanel_FastCash.Location = new System.Drawing.Point(10, 130);
            this.flowLayoutPanel_FastCash.Name = "flowLayoutPanel_FastCash";
            this.flowLayoutPanel_FastCash.Size = new System.Drawing.Size(522, 248);
            this.flowLayoutPanel_FastCash.TabIndex = 209;
            // 
            // userControl_SumaPosibila1
            // 
            this.userControl_SumaPosibila1.Location = new System.Drawing.Point(1, 1);
            this.userControl_SumaPosibila1.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
            this.userControl_SumaPosibila1.Name = "userControl_SumaPosibila1";
            this.userControl_SumaPosibila1.Size = new System.Drawing.Size(241, 60);
            this.userControl_SumaPosibila1.SumaIntreaga = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila1.SumaZecimale = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila1.TabIndex = 0;
            // 
            // userControl_SumaPosibila2
            // 
            this.userControl_SumaPosibila2.Location = new System.Drawing.Point(278, 1);
            this.userControl_SumaPosibila2.Margin = new System.Windows.Forms.Padding(1);
            this.userControl_SumaPosibila2.Name = "userControl_SumaPosibila2";
            this.userControl_SumaPosibila2.Size = new System.Drawing.Size(242, 60);
            this.userControl_SumaPosibila2.SumaIntreaga = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila2.SumaZecimale = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila2.TabIndex = 1;
            // 
            // userControl_SumaPosibila3
            // 
            this.userControl_SumaPosibila3.Location = new System.Drawing.Point(1, 63);
            this.userControl_SumaPosibila3.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
            this.userControl_SumaPosibila3.Name = "userControl_SumaPosibila3";
            this.userControl_SumaPosibila3.Size = new System.Drawing.Size(241, 60);
            this.userControl_SumaPosibila3.SumaIntreaga = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila3.SumaZecimale = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila3.TabIndex = 2;
            // 
            // userControl_SumaPosibila4
            // 
            this.userControl_SumaPosibila4.Location = new System.Drawing.Point(278, 63);
            this.userControl_SumaPosibila4.Margin = new System.Windows.Forms.Padding(1);
            this.userControl_SumaPosibila4.Name = "userControl_SumaPosibila4";
            this.userControl_SumaPosibila4.Size = new System.Drawing.Size(242, 60);
            this.userControl_SumaPosibila4.SumaIntreaga = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila4.SumaZecimale = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila4.TabIndex = 3;
            // 
            // userControl_SumaPosibila5
            // 
            this.userControl_SumaPosibila5.Location = new System.Drawing.Point(1, 125);
            this.userControl_SumaPosibila5.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
            this.userControl_SumaPosibila5.Name = "userControl_SumaPosibila5";
            this.userControl_SumaPosibila5.Size = new System.Drawing.Size(241, 60);
            this.userControl_SumaPosibila5.SumaIntreaga = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila5.SumaZecimale = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila5.TabIndex = 4;
            // 
            // userControl_SumaPosibila6
            // 
            this.userControl_SumaPosibila6.Location = new System.Drawing.Point(278, 125);
            this.userControl_SumaPosibila6.Margin = new System.Windows.Forms.Padding(1);
            this.userControl_SumaPosibila6.Name = "userControl_SumaPosibila6";
            this.userControl_SumaPosibila6.Size = new System.Drawing.Size(242, 60);
            this.userControl_SumaPosibila6.SumaIntreaga = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila6.SumaZecimale = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila6.TabIndex = 5;
            // 
            // userControl_SumaPosibila7
            // 
            this.userControl_SumaPosibila7.Location = new System.Drawing.Point(1, 187);
            this.userControl_SumaPosibila7.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
            this.userControl_SumaPosibila7.Name = "userControl_SumaPosibila7";
            this.userControl_SumaPosibila7.Size = new System.Drawing.Size(241, 60);
            this.userControl_SumaPosibila7.SumaIntreaga = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila7.SumaZecimale = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila7.TabIndex = 6;
            // 
            // userControl_SumaPosibila8
            // 
            this.userControl_SumaPosibila8.Location = new System.Drawing.Point(278, 187);
            this.userControl_SumaPosibila8.Margin = new System.Windows.Forms.Padding(1);
            this.userControl_SumaPosibila8.Name = "userControl_SumaPosibila8";
            this.userControl_SumaPosibila8.Size = new System.Drawing.Size(242, 60);
            this.userControl_SumaPosibila8.SumaIntreaga = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila8.SumaZecimale = new decimal(new int[] { 0, 0, 0, 0 });
            this.userControl_SumaPosibila8.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(10, 491);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(521, 1);
            this.label1.TabIndex = 212;
            // 
            // vistaButton_AcceptIncasareTiparireBon
            // 
            this.vistaButton_AcceptIncasareTiparireBon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_AcceptIncasareTiparireBon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AcceptIncasareTiparireBon.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_AcceptIncasareTiparireBon.Location = new System.Drawing.Point(170, 506);
            this.vistaButton_AcceptIncasareTiparireBon.Name = "vistaButton_AcceptIncasareTiparireBon";
            this.vistaButton_AcceptIncasareTiparireBon.Padding = new System.Windows.Forms.Padding(20, 2, 6, 2);
            this.vistaButton_AcceptIncasareTiparireBon.Size = new System.Drawing.Size(180, 90);
            this.vistaButton_AcceptIncasareTiparireBon.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_AcceptIncasareTiparireBon.SVGImage.SVGPath = "BaseLine.Resources.SVG.coins.svg";
            this.vistaButton_AcceptIncasareTiparireBon.TabIndex = 1;
            this.vistaButton_AcceptIncasareTiparireBon.Text = "Incaseaza";
            this.vistaButton_AcceptIncasareTiparireBon.TextCustom.Text = "+ tiparire bon";
            this.vistaButton_AcceptIncasareTiparireBon.TextCustom.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaButton_AcceptIncasareTiparireBon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton_AcceptIncasareTiparireBon.Click += new System.EventHandler(this.vistaButton_AcceptIncasareTiparireBon_Click);
            // 
            // label_RestClient
            // 
            this.label_RestClient.Font = new System.Drawing.Font("Arial", 15F);
            this.label_RestClient.Location = new System.Drawing.Point(411, 84);
            this.label_RestClient.Margin = new System.Windows.Forms.Padding(3);
            this.label_RestClient.Name = "label_RestClient";
            this.label_RestClient.Size = new System.Drawing.Size(120, 26);
            this.label_RestClient.TabIndex = 223;
            this.label_RestClient.Text = "245.25";
            this.label_RestClient.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Arial", 12F);
            this.label31.Location = new System.Drawing.Point(411, 55);
            this.label31.Margin = new System.Windows.Forms.Padding(3);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(120, 26);
            this.label31.TabIndex = 222;
            this.label31.Text = "REST CLIENT";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // vistaButton_RenuntIncasare
            // 
            this.vistaButton_RenuntIncasare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_RenuntIncasare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_RenuntIncasare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_RenuntIncasare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_RenuntIncasare.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_RenuntIncasare.Location = new System.Drawing.Point(352, 506);
            this.vistaButton_RenuntIncasare.LookAndFeel.BorderColor = System.Drawing.Color.Gray;
            this.vistaButton_RenuntIncasare.Name = "vistaButton_RenuntIncasare";
            this.vistaButton_RenuntIncasare.Padding = new System.Windows.Forms.Padding(20, 2, 6, 2);
            this.vistaButton_RenuntIncasare.Size = new System.Drawing.Size(180, 90);
            this.vistaButton_RenuntIncasare.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_RenuntIncasare.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton_RenuntIncasare.TabIndex = 2;
            this.vistaButton_RenuntIncasare.Text = "&Renunt";
            this.vistaButton_RenuntIncasare.TextCustom.Text = "Esc";
            this.vistaButton_RenuntIncasare.TextCustom.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaButton_RenuntIncasare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton_RenuntIncasare.Click += new System.EventHandler(this.vistaButton_RenuntIncasare_Click);
            // 
            // txt_SumaIncasata
            // 
            this.txt_SumaIncasata.Font = new System.Drawing.Font("Arial", 35F);
            this.txt_SumaIncasata.KeyboardSettings.KeyboardFormat = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardFormat.Numeric;
            this.txt_SumaIncasata.KeyboardSettings.PreferredPosition = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardPreferredPosition.Right;
            this.txt_SumaIncasata.KeyboardSettings.ShowKeyboardButton = true;
            this.txt_SumaIncasata.Location = new System.Drawing.Point(11, 54);
            this.txt_SumaIncasata.Multiline = false;
            this.txt_SumaIncasata.Name = "txt_SumaIncasata";
            this.txt_SumaIncasata.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_SumaIncasata.SelectTextOnEnter = true;
            this.txt_SumaIncasata.Size = new System.Drawing.Size(394, 60);
            this.txt_SumaIncasata.TabIndex = 0;
            this.txt_SumaIncasata.Text = "3.90";
            this.txt_SumaIncasata.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txt_SumaIncasata.UseEnterAsTab = false;
            this.txt_SumaIncasata.WordWrap = false;
            this.txt_SumaIncasata.TextChanged += new System.EventHandler(this.txt_SumaIncasata_TextChanged);
            // 
            // btn_CUIPeBon
            // 
            this.btn_CUIPeBon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CUIPeBon.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_CUIPeBon.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_CUIPeBon.Location = new System.Drawing.Point(10, 506);
            this.btn_CUIPeBon.Name = "btn_CUIPeBon";
            this.btn_CUIPeBon.Padding = new System.Windows.Forms.Padding(6);
            this.btn_CUIPeBon.Size = new System.Drawing.Size(120, 90);
            this.btn_CUIPeBon.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.btn_CUIPeBon.SVGImage.SVGPath = "BaseLine.Resources.SVG.client_user.svg";
            this.btn_CUIPeBon.TabIndex = 224;
            this.btn_CUIPeBon.Text = "CUI pe bon";
            this.btn_CUIPeBon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_CUIPeBon.Click += new System.EventHandler(this.btn_CUIPeBon_Click);
            // 
            // btn_Altele
            // 
            this.btn_Altele.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Altele.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_Altele.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Altele.Location = new System.Drawing.Point(10, 391);
            this.btn_Altele.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Altele.ModalitatePlata = "";
            this.btn_Altele.Name = "btn_Altele";
            this.btn_Altele.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Altele.Size = new System.Drawing.Size(241, 90);
            this.btn_Altele.TabIndex = 226;
            this.btn_Altele.Text = "ALTELE";
            this.btn_Altele.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Altele.Click += new System.EventHandler(this.vistaButtonModalitatePlata1_Click);
            // 
            // btn_Bacsis
            // 
            this.btn_Bacsis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Bacsis.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_Bacsis.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Bacsis.Location = new System.Drawing.Point(291, 391);
            this.btn_Bacsis.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Bacsis.ModalitatePlata = "BACSIS";
            this.btn_Bacsis.Name = "btn_Bacsis";
            this.btn_Bacsis.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Bacsis.Size = new System.Drawing.Size(241, 90);
            this.btn_Bacsis.TabIndex = 227;
            this.btn_Bacsis.Text = "BACSIS";
            this.btn_Bacsis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Bacsis.Click += new System.EventHandler(this.vistaButtonModalitatePlata1_Click);
            // 
            // bs_Incasari
            // 
            this.bs_Incasari.DataMember = "incasari";
            this.bs_Incasari.DataSource = this.ds_Tables;
            // 
            // ds_Tables
            // 
            this.ds_Tables.DataSetName = "DS_Tables";
            this.ds_Tables.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_IncasareNumerar
            // 
            this.AcceptButton = this.vistaButton_AcceptIncasareTiparireBon;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.vistaButton_RenuntIncasare;
            this.ClientSize = new System.Drawing.Size(542, 610);
            this.Controls.Add(this.txt_SumaIncasata);
            this.Controls.Add(this.label_RestClient);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.vistaButton_RenuntIncasare);
            this.Controls.Add(this.vistaButton_AcceptIncasareTiparireBon);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.flowLayoutPanel_FastCash);
            this.Controls.Add(this.btn_CUIPeBon);
            this.Controls.Add(this.btn_Altele);
            this.Controls.Add(this.btn_Bacsis);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_IncasareNumerar";
            this.ShowCloseButton = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.Text = "Incasare numerar";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.btn_Bacsis, 0);
            this.Controls.SetChildIndex(this.btn_Altele, 0);
            this.Controls.SetChildIndex(this.btn_CUIPeBon, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel_FastCash, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.vistaButton_AcceptIncasareTiparireBon, 0);
            this.Controls.SetChildIndex(this.vistaButton_RenuntIncasare, 0);
            this.Controls.SetChildIndex(this.label31, 0);
            this.Controls.SetChildIndex(this.label_RestClient, 0);
            this.Controls.SetChildIndex(this.txt_SumaIncasata, 0);
            this.flowLayoutPanel_FastCash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_SumaIncasata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Incasari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_FastCash;
        private System.Windows.Forms.Label label1;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_RenuntIncasare;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_AcceptIncasareTiparireBon;
        private BaseLine.Datasets.DS_Tables ds_Tables;
        private System.Windows.Forms.Label label_RestClient;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.BindingSource bs_Incasari;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_SumaIncasata;
        private BaseLine.UserControls.UserControl_SumaPosibila userControl_SumaPosibila1;
        private BaseLine.UserControls.UserControl_SumaPosibila userControl_SumaPosibila2;
        private BaseLine.UserControls.UserControl_SumaPosibila userControl_SumaPosibila3;
        private BaseLine.UserControls.UserControl_SumaPosibila userControl_SumaPosibila4;
        private BaseLine.UserControls.UserControl_SumaPosibila userControl_SumaPosibila5;
        private BaseLine.UserControls.UserControl_SumaPosibila userControl_SumaPosibila6;
        private BaseLine.UserControls.UserControl_SumaPosibila userControl_SumaPosibila7;
        private BaseLine.UserControls.UserControl_SumaPosibila userControl_SumaPosibila8;
        private ControlLibrary2015.Buttons.VistaButton btn_CUIPeBon;
        private BaseLine.UserControls.VistaButtonModalitatePlata btn_Altele;
        private BaseLine.UserControls.VistaButtonModalitatePlata btn_Bacsis;
    }
}
