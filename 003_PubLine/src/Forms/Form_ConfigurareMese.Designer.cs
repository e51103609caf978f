namespace PubLine.Forms
{
    partial class Form_ConfigurareMese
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
            this.tableLayoutPanel_Setari = new System.Windows.Forms.TableLayoutPanel();
            this.vistaButton_Accept = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Setari
            // 
            this.tableLayoutPanel_Setari.AutoScroll = true;
            this.tableLayoutPanel_Setari.ColumnCount = 2;
            this.tableLayoutPanel_Setari.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel_Setari.Size = new System.Drawing.Size(460, 380);
            this.tableLayoutPanel_Setari.Name = "tableLayoutPanel_Setari";
            // 
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept.Text = "Accept";
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            this.vistaButton_Accept.Location = new System.Drawing.Point(236, 402);
            this.vistaButton_Accept.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt.Text = "Renunt";
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt.Location = new System.Drawing.Point(357, 402);
            this.vistaButton_Renunt.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            // 
            // Form_ConfigurareMese
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.tableLayoutPanel_Setari);
            this.ClientSize = new System.Drawing.Size(484, 454);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setari afisare mese";
            this.Load += new System.EventHandler(this.Form_ConfigurareMese_Load);
            this.Name = "Form_ConfigurareMese";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Setari;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Accept;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Renunt;
    }
}
