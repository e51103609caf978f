namespace BaseLine.Forms
{
    partial class Form_AdaugaRaport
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
            this.lbl_NumeRaport = new System.Windows.Forms.Label();
            this.txt_NumeRaport = new System.Windows.Forms.TextBox();
            this.vistaButton_Accept = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            this.SuspendLayout();
            // 
            // lbl_NumeRaport
            // 
            this.lbl_NumeRaport.Text = "Nume raport";
            this.lbl_NumeRaport.Location = new System.Drawing.Point(12, 15);
            this.lbl_NumeRaport.Size = new System.Drawing.Size(100, 20);
            this.lbl_NumeRaport.Name = "lbl_NumeRaport";
            // 
            // txt_NumeRaport
            // 
            this.txt_NumeRaport.Location = new System.Drawing.Point(120, 12);
            this.txt_NumeRaport.Size = new System.Drawing.Size(250, 20);
            this.txt_NumeRaport.Name = "txt_NumeRaport";
            // 
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept.Text = "Accept";
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            this.vistaButton_Accept.Location = new System.Drawing.Point(134, 50);
            this.vistaButton_Accept.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt.Text = "Renunt";
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt.Location = new System.Drawing.Point(255, 50);
            this.vistaButton_Renunt.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            // 
            // Form_AdaugaRaport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.txt_NumeRaport);
            this.Controls.Add(this.lbl_NumeRaport);
            this.ClientSize = new System.Drawing.Size(382, 102);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adauga raport";
            this.Name = "Form_AdaugaRaport";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_NumeRaport;
        private System.Windows.Forms.TextBox txt_NumeRaport;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Accept;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Renunt;
    }
}
