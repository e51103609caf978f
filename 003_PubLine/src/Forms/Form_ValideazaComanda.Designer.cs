namespace PubLine.Forms
{
    partial class Form_ValideazaComanda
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
            this.vistaButton_ValideazaFaraTiparire = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_ValideazaCuTiparire = new ControlLibrary2005.Buttons.VistaButton();
            this.label_Icon = new System.Windows.Forms.Label();
            this.label_Message = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vistaButton_Renunt = new ControlLibrary2005.Buttons.VistaButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vistaButton_ValideazaFaraTiparire
            // 
            this.vistaButton_ValideazaFaraTiparire.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ValideazaFaraTiparire.CornerRadius = 8;
            this.vistaButton_ValideazaFaraTiparire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ValideazaFaraTiparire.DialogResult = System.Windows.Forms.DialogResult.No;
            this.vistaButton_ValideazaFaraTiparire.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_ValideazaFaraTiparire.Location = new System.Drawing.Point(27, 10);
            this.vistaButton_ValideazaFaraTiparire.Name = "vistaButton_ValideazaFaraTiparire";
            this.vistaButton_ValideazaFaraTiparire.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.vistaButton_ValideazaFaraTiparire.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.vistaButton_ValideazaFaraTiparire.Shortcut.ForeColor = System.Drawing.Color.Gold;
            this.vistaButton_ValideazaFaraTiparire.Shortcut.Show = true;
            this.vistaButton_ValideazaFaraTiparire.Shortcut.Text = "(fara tiparire)";
            this.vistaButton_ValideazaFaraTiparire.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_ValideazaFaraTiparire.Size = new System.Drawing.Size(120, 40);
            this.vistaButton_ValideazaFaraTiparire.TabIndex = 0;
            this.vistaButton_ValideazaFaraTiparire.Text = "Valideaza comanda\r\n ";
            this.vistaButton_ValideazaFaraTiparire.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ValideazaFaraTiparire.Click += new System.EventHandler(this.vistaButton_ValideazaFaraTiparire_Click);
            // 
            // vistaButton_ValideazaCuTiparire
            // 
            this.vistaButton_ValideazaCuTiparire.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_ValideazaCuTiparire.CornerRadius = 8;
            this.vistaButton_ValideazaCuTiparire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ValideazaCuTiparire.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.vistaButton_ValideazaCuTiparire.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_ValideazaCuTiparire.Location = new System.Drawing.Point(148, 10);
            this.vistaButton_ValideazaCuTiparire.Name = "vistaButton_ValideazaCuTiparire";
            this.vistaButton_ValideazaCuTiparire.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.vistaButton_ValideazaCuTiparire.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.vistaButton_ValideazaCuTiparire.Shortcut.ForeColor = System.Drawing.Color.Yellow;
            this.vistaButton_ValideazaCuTiparire.Shortcut.Show = true;
            this.vistaButton_ValideazaCuTiparire.Shortcut.Text = "(cu tiparire)";
            this.vistaButton_ValideazaCuTiparire.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_ValideazaCuTiparire.Size = new System.Drawing.Size(120, 40);
            this.vistaButton_ValideazaCuTiparire.TabIndex = 1;
            this.vistaButton_ValideazaCuTiparire.Text = "Valideaza comanda\r\n ";
            this.vistaButton_ValideazaCuTiparire.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_ValideazaCuTiparire.Click += new System.EventHandler(this.vistaButton_ValideazaCuTiparire_Click);
            // 
            // label_Icon
            // 
            this.label_Icon.Dock = System.Windows.Forms.DockStyle.Left;
            this.label_Icon.Location = new System.Drawing.Point(0, 0);
            this.label_Icon.Margin = new System.Windows.Forms.Padding(0);
            this.label_Icon.Name = "label_Icon";
            this.label_Icon.Padding = new System.Windows.Forms.Padding(8, 10, 0, 0);
            this.label_Icon.Size = new System.Drawing.Size(40, 89);
            this.label_Icon.TabIndex = 5;
            // 
            // label_Message
            // 
            this.label_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Message.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Message.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label_Message.Location = new System.Drawing.Point(40, 0);
            this.label_Message.Margin = new System.Windows.Forms.Padding(0);
            this.label_Message.Name = "label_Message";
            this.label_Message.Padding = new System.Windows.Forms.Padding(15, 10, 10, 10);
            this.label_Message.Size = new System.Drawing.Size(356, 89);
            this.label_Message.TabIndex = 6;
            this.label_Message.Text = "Aveti articole care nu au fost comandate.\r\nDoriti sa le comandati acum?";
            this.label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vistaButton_Renunt);
            this.panel1.Controls.Add(this.vistaButton_ValideazaFaraTiparire);
            this.panel1.Controls.Add(this.vistaButton_ValideazaCuTiparire);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 89);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 57);
            this.panel1.TabIndex = 7;
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Renunt.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_Renunt.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_Renunt.CornerRadius = 8;
            this.vistaButton_Renunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Renunt.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_Renunt.HighlightColor = System.Drawing.Color.White;
            this.vistaButton_Renunt.Location = new System.Drawing.Point(270, 10);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            this.vistaButton_Renunt.Padding = new System.Windows.Forms.Padding(0, 4, 0, 5);
            this.vistaButton_Renunt.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.vistaButton_Renunt.Shortcut.Show = true;
            this.vistaButton_Renunt.Shortcut.Text = "(fara validare)";
            this.vistaButton_Renunt.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.vistaButton_Renunt.Size = new System.Drawing.Size(101, 40);
            this.vistaButton_Renunt.TabIndex = 2;
            this.vistaButton_Renunt.Text = "Continua\r\n";
            this.vistaButton_Renunt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_Renunt.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Renunt.Click += new System.EventHandler(this.vistaButton_Renunt_Click);
            // 
            // Form_ValideazaComanda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.CancelButton = this.vistaButton_Renunt;
            this.ClientSize = new System.Drawing.Size(396, 146);
            this.ControlBox = false;
            this.Controls.Add(this.label_Message);
            this.Controls.Add(this.label_Icon);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_ValideazaComanda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Valideaza comanda";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public ControlLibrary2005.Buttons.VistaButton vistaButton_ValideazaFaraTiparire;
        public ControlLibrary2005.Buttons.VistaButton vistaButton_ValideazaCuTiparire;
        private System.Windows.Forms.Label label_Icon;
        private System.Windows.Forms.Label label_Message;
        private System.Windows.Forms.Panel panel1;
        public ControlLibrary2005.Buttons.VistaButton vistaButton_Renunt;
    }
}
