namespace BaseLine.Forms
{
    partial class Form_IncasareRapida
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
            this.btn_Numerar = new BaseLine.UserControls.VistaButtonModalitatePlata();
            this.btn_Card = new BaseLine.UserControls.VistaButtonModalitatePlata();
            this.btn_Renunt = new BaseLine.UserControls.VistaButtonModalitatePlata();
            this.btn_Bacsis = new BaseLine.UserControls.VistaButtonModalitatePlata();
            this.lbl_Total = new System.Windows.Forms.Label();
            this.btn_CUIPeBon = new ControlLibrary2015.Buttons.VistaButton();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_ModalitatiIncasare = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Altele = new BaseLine.UserControls.VistaButtonModalitatePlata();
            this.lbl_Stornare = new System.Windows.Forms.Label();
            this.flowLayoutPanel_ModalitatiIncasare.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Numerar
            // 
            this.btn_Numerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Numerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Numerar.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_Numerar.Font = new System.Drawing.Font("Arial", 20F);
            this.btn_Numerar.ImageSize = new System.Drawing.Size(58, 58);
            this.btn_Numerar.Location = new System.Drawing.Point(10, 10);
            this.btn_Numerar.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Numerar.ModalitatePlata = "NUMERAR";
            this.btn_Numerar.Name = "btn_Numerar";
            this.btn_Numerar.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Numerar.Size = new System.Drawing.Size(240, 120);
            this.btn_Numerar.SVGImage.ImageSize = new System.Drawing.Size(58, 58);
            this.btn_Numerar.SVGImage.SVGPath = "BaseLine.Resources.SVG.coins.svg";
            this.btn_Numerar.TabIndex = 0;
            this.btn_Numerar.Text = "NUMERAR";
            this.btn_Numerar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Numerar.Click += new System.EventHandler(this.Btn_Click);
            // 
            // btn_Card
            // 
            this.btn_Card.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Card.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Card.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_Card.Font = new System.Drawing.Font("Arial", 20F);
            this.btn_Card.ImageSize = new System.Drawing.Size(74, 74);
            this.btn_Card.Location = new System.Drawing.Point(270, 10);
            this.btn_Card.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Card.ModalitatePlata = "CARD";
            this.btn_Card.Name = "btn_Card";
            this.btn_Card.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Card.Size = new System.Drawing.Size(240, 120);
            this.btn_Card.SVGImage.ImageSize = new System.Drawing.Size(74, 74);
            this.btn_Card.SVGImage.SVGPath = "BaseLine.Resources.SVG.credit_card.svg";
            this.btn_Card.TabIndex = 0;
            this.btn_Card.Text = "CARD";
            this.btn_Card.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Card.Click += new System.EventHandler(this.Btn_Click);
            // 
            // btn_Renunt
            // 
            this.btn_Renunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Renunt.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_Renunt.ImageSize = new System.Drawing.Size(18, 18);
            this.btn_Renunt.Location = new System.Drawing.Point(341, 443);
            this.btn_Renunt.Margin = new System.Windows.Forms.Padding(20);
            this.btn_Renunt.ModalitatePlata = "";
            this.btn_Renunt.Name = "btn_Renunt";
            this.btn_Renunt.Padding = new System.Windows.Forms.Padding(20, 6, 6, 6);
            this.btn_Renunt.Size = new System.Drawing.Size(180, 90);
            this.btn_Renunt.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.btn_Renunt.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.btn_Renunt.TabIndex = 0;
            this.btn_Renunt.Text = "&Renunt";
            this.btn_Renunt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btn_Bacsis
            // 
            this.btn_Bacsis.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Bacsis.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_Bacsis.Font = new System.Drawing.Font("Arial", 20F);
            this.btn_Bacsis.Location = new System.Drawing.Point(270, 150);
            this.btn_Bacsis.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Bacsis.ModalitatePlata = "BACSIS";
            this.btn_Bacsis.Name = "btn_Bacsis";
            this.btn_Bacsis.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Bacsis.Size = new System.Drawing.Size(240, 120);
            this.btn_Bacsis.TabIndex = 2;
            this.btn_Bacsis.Text = "BACSIS";
            this.btn_Bacsis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Bacsis.Click += new System.EventHandler(this.Btn_Click);
            // 
            // lbl_Total
            // 
            this.lbl_Total.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Total.Font = new System.Drawing.Font("Arial", 50F);
            this.lbl_Total.Location = new System.Drawing.Point(21, 48);
            this.lbl_Total.Margin = new System.Windows.Forms.Padding(10);
            this.lbl_Total.Name = "lbl_Total";
            this.lbl_Total.Size = new System.Drawing.Size(500, 74);
            this.lbl_Total.TabIndex = 3;
            this.lbl_Total.Text = "10.00 lei";
            this.lbl_Total.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_CUIPeBon
            // 
            this.btn_CUIPeBon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CUIPeBon.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_CUIPeBon.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_CUIPeBon.Location = new System.Drawing.Point(21, 443);
            this.btn_CUIPeBon.Margin = new System.Windows.Forms.Padding(20);
            this.btn_CUIPeBon.Name = "btn_CUIPeBon";
            this.btn_CUIPeBon.Padding = new System.Windows.Forms.Padding(6);
            this.btn_CUIPeBon.Size = new System.Drawing.Size(120, 90);
            this.btn_CUIPeBon.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.btn_CUIPeBon.SVGImage.SVGPath = "BaseLine.Resources.SVG.client_user.svg";
            this.btn_CUIPeBon.TabIndex = 4;
            this.btn_CUIPeBon.Text = "CUI pe bon";
            this.btn_CUIPeBon.TextCustom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_CUIPeBon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_CUIPeBon.Click += new System.EventHandler(this.btn_CUIPeBon_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(11, 429);
            this.label2.Margin = new System.Windows.Forms.Padding(10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(520, 1);
            this.label2.TabIndex = 90;
            this.label2.Text = "label2";
            // 
            // flowLayoutPanel_ModalitatiIncasare
            // 
            this.flowLayoutPanel_ModalitatiIncasare.Controls.Add(this.btn_Numerar);
            this.flowLayoutPanel_ModalitatiIncasare.Controls.Add(this.btn_Card);
            this.flowLayoutPanel_ModalitatiIncasare.Controls.Add(this.btn_Altele);
            this.flowLayoutPanel_ModalitatiIncasare.Controls.Add(this.btn_Bacsis);
            this.flowLayoutPanel_ModalitatiIncasare.Location = new System.Drawing.Point(11, 142);
            this.flowLayoutPanel_ModalitatiIncasare.Margin = new System.Windows.Forms.Padding(10);
            this.flowLayoutPanel_ModalitatiIncasare.Name = "flowLayoutPanel_ModalitatiIncasare";
            this.flowLayoutPanel_ModalitatiIncasare.Size = new System.Drawing.Size(520, 271);
            this.flowLayoutPanel_ModalitatiIncasare.TabIndex = 92;
            // 
            // btn_Altele
            // 
            this.btn_Altele.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Altele.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btn_Altele.Font = new System.Drawing.Font("Arial", 20F);
            this.btn_Altele.Location = new System.Drawing.Point(10, 150);
            this.btn_Altele.Margin = new System.Windows.Forms.Padding(10);
            this.btn_Altele.ModalitatePlata = "";
            this.btn_Altele.Name = "btn_Altele";
            this.btn_Altele.Padding = new System.Windows.Forms.Padding(6);
            this.btn_Altele.Size = new System.Drawing.Size(240, 120);
            this.btn_Altele.TabIndex = 0;
            this.btn_Altele.Text = "ALTELE";
            this.btn_Altele.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Altele.Click += new System.EventHandler(this.Btn_Click);
            // 
            // lbl_Stornare
            // 
            this.lbl_Stornare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Stornare.Font = new System.Drawing.Font("Arial", 50F);
            this.lbl_Stornare.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_Stornare.Location = new System.Drawing.Point(21, 142);
            this.lbl_Stornare.Margin = new System.Windows.Forms.Padding(10);
            this.lbl_Stornare.Name = "lbl_Stornare";
            this.lbl_Stornare.Size = new System.Drawing.Size(500, 74);
            this.lbl_Stornare.TabIndex = 93;
            this.lbl_Stornare.Text = "STORNARE";
            this.lbl_Stornare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Stornare.Visible = false;
            // 
            // Form_IncasareRapida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 544);
            this.Controls.Add(this.flowLayoutPanel_ModalitatiIncasare);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_CUIPeBon);
            this.Controls.Add(this.lbl_Total);
            this.Controls.Add(this.btn_Renunt);
            this.Controls.Add(this.lbl_Stornare);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_IncasareRapida";
            this.ShowCloseButton = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.Text = "Incasare rapida";
            this.Controls.SetChildIndex(this.lbl_Stornare, 0);
            this.Controls.SetChildIndex(this.btn_Renunt, 0);
            this.Controls.SetChildIndex(this.lbl_Total, 0);
            this.Controls.SetChildIndex(this.btn_CUIPeBon, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel_ModalitatiIncasare, 0);
            this.flowLayoutPanel_ModalitatiIncasare.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private BaseLine.UserControls.VistaButtonModalitatePlata btn_Numerar;
        private BaseLine.UserControls.VistaButtonModalitatePlata btn_Card;
        private BaseLine.UserControls.VistaButtonModalitatePlata btn_Renunt;
        private BaseLine.UserControls.VistaButtonModalitatePlata btn_Bacsis;
        private System.Windows.Forms.Label lbl_Total;
        private ControlLibrary2015.Buttons.VistaButton btn_CUIPeBon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ModalitatiIncasare;
        private System.Windows.Forms.Label lbl_Stornare;
        private BaseLine.UserControls.VistaButtonModalitatePlata btn_Altele;
    }
}
