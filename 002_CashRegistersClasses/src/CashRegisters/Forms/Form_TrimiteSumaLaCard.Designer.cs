namespace CashRegisters.Forms
{
    partial class Form_TrimiteSumaLaCard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new ControlLibrary2015.ProgressBars.ProgressBarEx();
            this.vistaButton_ValideazaManual = new ControlLibrary2015.Buttons.VistaButton();
            this.lbl_Suma = new System.Windows.Forms.Label();
            this.vistaButton_Invalideaza = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Valideaza = new ControlLibrary2015.Buttons.VistaButton();
            this.lbl_Error = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(3, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(611, 44);
            this.label1.TabIndex = 0;
            this.label1.Text = "Conectare terminal bancar";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.BlockSpaceWidth = 0;
            this.progressBar1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(115)))), ((int)(((byte)(160)))));
            this.progressBar1.Location = new System.Drawing.Point(53, 80);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.ShowPercent = false;
            this.progressBar1.Size = new System.Drawing.Size(500, 23);
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Value = 20F;
            // 
            // vistaButton_ValideazaManual
            // 
            this.vistaButton_ValideazaManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ValideazaManual.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_ValideazaManual.Location = new System.Drawing.Point(53, 178);
            this.vistaButton_ValideazaManual.LookAndFeel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.vistaButton_ValideazaManual.LookAndFeel.ButtonColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_ValideazaManual.LookAndFeel.CornerRadius = 2;
            this.vistaButton_ValideazaManual.Name = "vistaButton_ValideazaManual";
            this.vistaButton_ValideazaManual.Padding = new System.Windows.Forms.Padding(50, 0, 50, 0);
            this.vistaButton_ValideazaManual.Size = new System.Drawing.Size(500, 60);
            this.vistaButton_ValideazaManual.TabIndex = 5;
            this.vistaButton_ValideazaManual.Text = "Validare manuala tranzactie";
            this.vistaButton_ValideazaManual.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_ValideazaManual.TextCustom.Text = null;
            this.vistaButton_ValideazaManual.Click += new System.EventHandler(this.vistaButton_ValideazaManual_Click);
            // 
            // lbl_Suma
            // 
            this.lbl_Suma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Suma.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Suma.Location = new System.Drawing.Point(3, 117);
            this.lbl_Suma.Name = "lbl_Suma";
            this.lbl_Suma.Size = new System.Drawing.Size(611, 44);
            this.lbl_Suma.TabIndex = 0;
            this.lbl_Suma.Text = "Suma: 100.58 RON";
            this.lbl_Suma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vistaButton_Invalideaza
            // 
            this.vistaButton_Invalideaza.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Invalideaza.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Invalideaza.Enabled = false;
            this.vistaButton_Invalideaza.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Invalideaza.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton_Invalideaza.Location = new System.Drawing.Point(304, 259);
            this.vistaButton_Invalideaza.Name = "vistaButton_Invalideaza";
            this.vistaButton_Invalideaza.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.vistaButton_Invalideaza.Size = new System.Drawing.Size(249, 60);
            this.vistaButton_Invalideaza.SVGImage.FillColor = System.Drawing.Color.Red;
            this.vistaButton_Invalideaza.SVGImage.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton_Invalideaza.SVGImage.SVGPath = "CashRegisters.Resources.SVG.fa_xmark.svg";
            this.vistaButton_Invalideaza.TabIndex = 3;
            this.vistaButton_Invalideaza.Text = "Invalideaza tranzactia";
            this.vistaButton_Invalideaza.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Invalideaza.TextCustom.Text = null;
            this.vistaButton_Invalideaza.Visible = false;
            this.vistaButton_Invalideaza.Click += new System.EventHandler(this.vistaButton_Invalideaza_Click);
            // 
            // vistaButton_Valideaza
            // 
            this.vistaButton_Valideaza.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Valideaza.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.vistaButton_Valideaza.Enabled = false;
            this.vistaButton_Valideaza.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Valideaza.Location = new System.Drawing.Point(53, 259);
            this.vistaButton_Valideaza.Name = "vistaButton_Valideaza";
            this.vistaButton_Valideaza.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.vistaButton_Valideaza.Size = new System.Drawing.Size(249, 60);
            this.vistaButton_Valideaza.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_Valideaza.SVGImage.SVGPath = "CashRegisters.Resources.SVG.fa_check.svg";
            this.vistaButton_Valideaza.TabIndex = 4;
            this.vistaButton_Valideaza.Text = "Valideaza tranzactia";
            this.vistaButton_Valideaza.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Valideaza.TextCustom.Text = null;
            this.vistaButton_Valideaza.Visible = false;
            this.vistaButton_Valideaza.Click += new System.EventHandler(this.vistaButton_Valideaza_Click);
            // 
            // lbl_Error
            // 
            this.lbl_Error.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Error.ForeColor = System.Drawing.Color.Red;
            this.lbl_Error.Location = new System.Drawing.Point(53, 161);
            this.lbl_Error.Name = "lbl_Error";
            this.lbl_Error.Size = new System.Drawing.Size(500, 92);
            this.lbl_Error.TabIndex = 6;
            this.lbl_Error.Text = "Nu s-a putut verifica statusul platii cu cardul.\r\nIn cazul in care aceasta a fost" +
    " efectuata cu succes apasati pe butonul\r\nValideaza tranzactia.";
            this.lbl_Error.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Error.Visible = false;
            // 
            // Form_TrimiteSumaLaCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 256);
            this.ControlBox = false;
            this.Controls.Add(this.vistaButton_Invalideaza);
            this.Controls.Add(this.vistaButton_Valideaza);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbl_Suma);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaButton_ValideazaManual);
            this.Controls.Add(this.lbl_Error);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_TrimiteSumaLaCard";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POS";
            this.Shown += new System.EventHandler(this.Form_TrimiteSumaLaCard_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Invalideaza;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Valideaza;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_ValideazaManual;
        private System.Windows.Forms.Label lbl_Suma;
        private System.Windows.Forms.Label lbl_Error;
        public ControlLibrary2015.ProgressBars.ProgressBarEx progressBar1;
    }
}
