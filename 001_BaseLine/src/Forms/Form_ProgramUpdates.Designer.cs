namespace BaseLine.Forms
{
    partial class Form_ProgramUpdates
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
            this.dataGridView_Versiuni = new System.Windows.Forms.DataGridView();
            this.vistaButton_Inchide = new ControlLibrary2015.Buttons.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Versiuni)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Mesaj
            // 
            this.lbl_Mesaj.Text = "Sunt disponibile versiuni noi ale programului:";
            this.lbl_Mesaj.Location = new System.Drawing.Point(12, 12);
            this.lbl_Mesaj.Size = new System.Drawing.Size(560, 20);
            this.lbl_Mesaj.Name = "lbl_Mesaj";
            // 
            // dataGridView_Versiuni
            // 
            this.dataGridView_Versiuni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Versiuni.AllowUserToAddRows = false;
            this.dataGridView_Versiuni.AllowUserToDeleteRows = false;
            this.dataGridView_Versiuni.ReadOnly = true;
            this.dataGridView_Versiuni.RowHeadersVisible = false;
            this.dataGridView_Versiuni.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Versiuni.Location = new System.Drawing.Point(12, 40);
            this.dataGridView_Versiuni.Size = new System.Drawing.Size(560, 300);
            this.dataGridView_Versiuni.Name = "dataGridView_Versiuni";
            // 
            // vistaButton_Inchide
            // 
            this.vistaButton_Inchide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Inchide.Text = "Inchide";
            this.vistaButton_Inchide.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Inchide.Location = new System.Drawing.Point(457, 350);
            this.vistaButton_Inchide.Size = new System.Drawing.Size(115, 40);
            this.vistaButton_Inchide.Name = "vistaButton_Inchide";
            // 
            // Form_ProgramUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vistaButton_Inchide);
            this.Controls.Add(this.dataGridView_Versiuni);
            this.Controls.Add(this.lbl_Mesaj);
            this.ClientSize = new System.Drawing.Size(584, 402);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Actualizari program";
            this.Name = "Form_ProgramUpdates";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Versiuni)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Mesaj;
        private System.Windows.Forms.DataGridView dataGridView_Versiuni;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Inchide;
    }
}
