namespace BaseLine.UserControls
{
    partial class VistaRadioButtonGrupa
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// DrGrupa
        /// </summary>
        public System.Data.DataRow DrGrupa { get; set; }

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
            this.vistaButton_Proprietati = new ControlLibrary2015.Buttons.VistaButton();
            this.SuspendLayout();
            // 
            // vistaButton_Proprietati
            // 
            this.vistaButton_Proprietati.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Proprietati.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaButton_Proprietati.Location = new System.Drawing.Point(116, 36);
            this.vistaButton_Proprietati.LookAndFeel.BorderColor = System.Drawing.Color.Gray;
            this.vistaButton_Proprietati.LookAndFeel.BorderStyle = ControlLibrary2015.Buttons.BorderStyles.Round;
            this.vistaButton_Proprietati.LookAndFeel.ButtonColor = System.Drawing.Color.Transparent;
            this.vistaButton_Proprietati.LookAndFeel.CornerRadius = 75;
            this.vistaButton_Proprietati.LookAndFeel.DrawButtonColor = false;
            this.vistaButton_Proprietati.LookAndFeel.PreventFocus = true;
            this.vistaButton_Proprietati.Name = "vistaButton_Proprietati";
            this.vistaButton_Proprietati.Padding = new System.Windows.Forms.Padding(18, 18, 0, 0);
            this.vistaButton_Proprietati.Size = new System.Drawing.Size(150, 150);
            this.vistaButton_Proprietati.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_Proprietati.SVGImage.SVGPath = "BaseLine.Resources.SVG._4_1___Configurare_program_v2.svg";
            this.vistaButton_Proprietati.TabIndex = 7;
            this.vistaButton_Proprietati.TabStop = false;
            this.vistaButton_Proprietati.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Proprietati.TextCustom.Text = null;
            this.vistaButton_Proprietati.Visible = false;
            // 
            // VistaRadioButtonGrupa
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.vistaButton_Proprietati);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Name = "VistaRadioButtonGrupa";
            this.Size = new System.Drawing.Size(160, 80);
            this.Text = "Grupa";
            this.TextCustom.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.TextCustom.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ResumeLayout(false);

        }

        #endregion

        private string _descriere = string.Empty;
        /// <summary>
        /// Proprietăți
        /// </summary>
        public ControlLibrary2015.Buttons.VistaButton vistaButton_Proprietati;
    }
}
