namespace BaseLine.Forms
{
    partial class Form_Autentificare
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
            this.lbl_Parola = new System.Windows.Forms.Label();
            this.txt_Parola = new System.Windows.Forms.TextBox();
            this.vistaButton_Accept = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            this.SuspendLayout();
            // 
            // lbl_Mesaj
            // 
            this.lbl_Mesaj.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Mesaj.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_Mesaj.Location = new System.Drawing.Point(12, 9);
            this.lbl_Mesaj.Name = "lbl_Mesaj";
            this.lbl_Mesaj.Size = new System.Drawing.Size(360, 60);
            this.lbl_Mesaj.TabIndex = 0;
            this.lbl_Mesaj.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Parola
            // 
            this.lbl_Parola.AutoSize = true;
            this.lbl_Parola.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Parola.Location = new System.Drawing.Point(12, 84);
            this.lbl_Parola.Name = "lbl_Parola";
            this.lbl_Parola.Size = new System.Drawing.Size(54, 17);
            this.lbl_Parola.TabIndex = 1;
            this.lbl_Parola.Text = "Parola";
            // 
            // txt_Parola
            // 
            this.txt_Parola.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_Parola.Location = new System.Drawing.Point(80, 78);
            this.txt_Parola.Name = "txt_Parola";
            this.txt_Parola.PasswordChar = '*';
            this.txt_Parola.Size = new System.Drawing.Size(292, 29);
            this.txt_Parola.TabIndex = 2;
            this.txt_Parola.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Parola_KeyDown);
            // 
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.Location = new System.Drawing.Point(80, 125);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            this.vistaButton_Accept.Size = new System.Drawing.Size(140, 45);
            this.vistaButton_Accept.TabIndex = 3;
            this.vistaButton_Accept.Text = "Accept";
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Location = new System.Drawing.Point(232, 125);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            this.vistaButton_Renunt.Size = new System.Drawing.Size(140, 45);
            this.vistaButton_Renunt.TabIndex = 4;
            this.vistaButton_Renunt.Text = "Renunt";
            this.vistaButton_Renunt.Click += new System.EventHandler(this.vistaButton_Renunt_Click);
            // 
            // Form_Autentificare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 182);
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.txt_Parola);
            this.Controls.Add(this.lbl_Parola);
            this.Controls.Add(this.lbl_Mesaj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Autentificare";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Autentificare";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Mesaj;
        private System.Windows.Forms.Label lbl_Parola;
        private System.Windows.Forms.TextBox txt_Parola;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Accept;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Renunt;
    }
}
