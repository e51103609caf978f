namespace BaseLine.UserControls
{
    partial class UserControl_SumaPosibila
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_SumaIntreaga = new ControlLibrary2015.Buttons.VistaButton();
            this.btn_SumaZecimale = new ControlLibrary2015.Buttons.VistaButton();
            this.SuspendLayout();
            // 
            // btn_SumaIntreaga
            // 
            this.btn_SumaIntreaga.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SumaIntreaga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SumaIntreaga.Font = new System.Drawing.Font("Arial", 12F);
            this.btn_SumaIntreaga.ForeColor = System.Drawing.Color.White;
            this.btn_SumaIntreaga.Location = new System.Drawing.Point(0, 0);
            this.btn_SumaIntreaga.LookAndFeel.ButtonColor = System.Drawing.Color.SlateGray;
            this.btn_SumaIntreaga.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Bottom;
            this.btn_SumaIntreaga.LookAndFeel.PreventFocus = true;
            this.btn_SumaIntreaga.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.btn_SumaIntreaga.Name = "btn_SumaIntreaga";
            this.btn_SumaIntreaga.Size = new System.Drawing.Size(120, 60);
            this.btn_SumaIntreaga.TabIndex = 6;
            this.btn_SumaIntreaga.TabStop = false;
            this.btn_SumaIntreaga.Text = "4.00";
            this.btn_SumaIntreaga.Click += new System.EventHandler(this.btn_SumaIntreaga_Click);
            // 
            // btn_SumaZecimale
            // 
            this.btn_SumaZecimale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SumaZecimale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SumaZecimale.Font = new System.Drawing.Font("Arial", 12F);
            this.btn_SumaZecimale.ForeColor = System.Drawing.Color.White;
            this.btn_SumaZecimale.Location = new System.Drawing.Point(122, 0);
            this.btn_SumaZecimale.LookAndFeel.ButtonColor = System.Drawing.Color.Salmon;
            this.btn_SumaZecimale.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Bottom;
            this.btn_SumaZecimale.LookAndFeel.PreventFocus = true;
            this.btn_SumaZecimale.Margin = new System.Windows.Forms.Padding(0);
            this.btn_SumaZecimale.Name = "btn_SumaZecimale";
            this.btn_SumaZecimale.Size = new System.Drawing.Size(80, 60);
            this.btn_SumaZecimale.TabIndex = 7;
            this.btn_SumaZecimale.TabStop = false;
            this.btn_SumaZecimale.Text = "4.90";
            this.btn_SumaZecimale.Click += new System.EventHandler(this.btn_SumaIntreaga_Click);
            // 
            // UserControl_SumaPosibila
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_SumaIntreaga);
            this.Controls.Add(this.btn_SumaZecimale);
            this.Margin = new System.Windows.Forms.Padding(1, 1, 35, 1);
            this.Name = "UserControl_SumaPosibila";
            this.Size = new System.Drawing.Size(202, 60);
            this.ResumeLayout(false);

        }

        #endregion

        private ControlLibrary2015.Buttons.VistaButton btn_SumaIntreaga;
        private ControlLibrary2015.Buttons.VistaButton btn_SumaZecimale;
    }
}
