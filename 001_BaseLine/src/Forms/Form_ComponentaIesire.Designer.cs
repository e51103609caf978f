namespace BaseLine.Forms
{
    partial class Form_ComponentaIesire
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
            this.dataGridView_Componenta = new System.Windows.Forms.DataGridView();
            this.vistaButton_Inchide = new ControlLibrary2015.Buttons.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Componenta)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Componenta
            // 
            this.dataGridView_Componenta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Componenta.AllowUserToAddRows = false;
            this.dataGridView_Componenta.AllowUserToDeleteRows = false;
            this.dataGridView_Componenta.ReadOnly = true;
            this.dataGridView_Componenta.RowHeadersVisible = false;
            this.dataGridView_Componenta.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Componenta.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_Componenta.Size = new System.Drawing.Size(660, 380);
            this.dataGridView_Componenta.Name = "dataGridView_Componenta";
            // 
            // vistaButton_Inchide
            // 
            this.vistaButton_Inchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Inchide.Text = "Inchide";
            this.vistaButton_Inchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Inchide.Location = new System.Drawing.Point(557, 402);
            this.vistaButton_Inchide.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Inchide.Name = "vistaButton_Inchide";
            // 
            // Form_ComponentaIesire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vistaButton_Inchide);
            this.Controls.Add(this.dataGridView_Componenta);
            this.ClientSize = new System.Drawing.Size(684, 454);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Componenta factura";
            this.Name = "Form_ComponentaIesire";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Componenta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Componenta;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Inchide;
    }
}
