namespace PubLine.Forms
{
    partial class Form_AlegeTichete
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
            this.lbl_Total = new System.Windows.Forms.Label();
            this.dataGridView_Tichete = new System.Windows.Forms.DataGridView();
            this.lbl_Valoare = new System.Windows.Forms.Label();
            this.vistaButton_Accept = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tichete)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Total
            // 
            this.lbl_Total.Location = new System.Drawing.Point(12, 12);
            this.lbl_Total.Size = new System.Drawing.Size(460, 20);
            this.lbl_Total.Name = "lbl_Total";
            // 
            // dataGridView_Tichete
            // 
            this.dataGridView_Tichete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Tichete.AllowUserToAddRows = false;
            this.dataGridView_Tichete.AllowUserToDeleteRows = false;
            this.dataGridView_Tichete.ReadOnly = false;
            this.dataGridView_Tichete.RowHeadersVisible = false;
            this.dataGridView_Tichete.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Tichete.Location = new System.Drawing.Point(12, 40);
            this.dataGridView_Tichete.Size = new System.Drawing.Size(460, 250);
            this.dataGridView_Tichete.Name = "dataGridView_Tichete";
            // 
            // lbl_Valoare
            // 
            this.lbl_Valoare.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl_Valoare.Location = new System.Drawing.Point(12, 300);
            this.lbl_Valoare.Size = new System.Drawing.Size(460, 20);
            this.lbl_Valoare.Name = "lbl_Valoare";
            // 
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept.Text = "Accept";
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            this.vistaButton_Accept.Location = new System.Drawing.Point(236, 330);
            this.vistaButton_Accept.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt.Text = "Renunt";
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt.Location = new System.Drawing.Point(357, 330);
            this.vistaButton_Renunt.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            // 
            // Form_AlegeTichete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vistaButton_Renunt);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.lbl_Valoare);
            this.Controls.Add(this.dataGridView_Tichete);
            this.Controls.Add(this.lbl_Total);
            this.ClientSize = new System.Drawing.Size(484, 382);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tichete";
            this.Load += new System.EventHandler(this.Form_AlegeTichete_Load);
            this.Name = "Form_AlegeTichete";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Tichete)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Total;
        private System.Windows.Forms.DataGridView dataGridView_Tichete;
        private System.Windows.Forms.Label lbl_Valoare;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Accept;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Renunt;
    }
}
