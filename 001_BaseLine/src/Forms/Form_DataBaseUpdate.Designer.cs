namespace BaseLine.Forms
{
    partial class Form_DataBaseUpdate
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
            this.lbl_Mesaj = new System.Windows.Forms.Label();
            this.vistaButton_Continua = new ControlLibrary2015.Buttons.VistaButton();
            this.SuspendLayout();
            // 
            // lbl_Mesaj
            // 
            this.lbl_Mesaj.Location = new System.Drawing.Point(12, 12);
            this.lbl_Mesaj.Size = new System.Drawing.Size(460, 80);
            this.lbl_Mesaj.Name = "lbl_Mesaj";
            // 
            // vistaButton_Continua
            // 
            this.vistaButton_Continua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Continua.Text = "Continua";
            this.vistaButton_Continua.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.vistaButton_Continua.Location = new System.Drawing.Point(357, 100);
            this.vistaButton_Continua.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Continua.Name = "vistaButton_Continua";
            // 
            // Form_DataBaseUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vistaButton_Continua);
            this.Controls.Add(this.lbl_Mesaj);
            this.ClientSize = new System.Drawing.Size(484, 152);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Actualizare baza de date";
            this.Load += new System.EventHandler(this.Form_DataBaseUpdate_Load);
            this.Name = "Form_DataBaseUpdate";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Mesaj;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Continua;
    }
}
