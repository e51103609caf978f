namespace PubLine.UserControls
{
    partial class VistaButtonRezervare
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_OperatiiRapide = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_StareRezervare = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_RezervareConfirmata = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_RezervareNeconfirmata = new System.Windows.Forms.ToolStripMenuItem();
            this.stareCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_CheckedIn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_CheckedOut = new System.Windows.Forms.ToolStripMenuItem();
            this.vistaButton_EditCazare = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_GrupColor = new ControlLibrary2005.Buttons.VistaButton();
            this.contextMenuStrip_OperatiiRapide.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_OperatiiRapide
            // 
            this.contextMenuStrip_OperatiiRapide.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_StareRezervare,
            this.stareCameraToolStripMenuItem});
            this.contextMenuStrip_OperatiiRapide.Name = "contextMenuStrip_OperatiiRapide";
            this.contextMenuStrip_OperatiiRapide.Size = new System.Drawing.Size(167, 80);
            this.contextMenuStrip_OperatiiRapide.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_OperatiiRapide_Opening);
            // 
            // toolStripMenuItem_StareRezervare
            // 
            this.toolStripMenuItem_StareRezervare.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_RezervareConfirmata,
            this.toolStripMenuItem_RezervareNeconfirmata});
            this.toolStripMenuItem_StareRezervare.Image = global::PubLine.Properties.Resources.blank;
            this.toolStripMenuItem_StareRezervare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_StareRezervare.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem_StareRezervare.Name = "toolStripMenuItem_StareRezervare";
            this.toolStripMenuItem_StareRezervare.Size = new System.Drawing.Size(166, 38);
            this.toolStripMenuItem_StareRezervare.Text = "Stare rezervare";
            // 
            // toolStripMenuItem_RezervareConfirmata
            // 
            this.toolStripMenuItem_RezervareConfirmata.Name = "toolStripMenuItem_RezervareConfirmata";
            this.toolStripMenuItem_RezervareConfirmata.Size = new System.Drawing.Size(163, 38);
            this.toolStripMenuItem_RezervareConfirmata.Text = "Confirmata";
            this.toolStripMenuItem_RezervareConfirmata.Click += new System.EventHandler(this.toolStripMenuItem_RezervareNeConfirmata_Click);
            // 
            // toolStripMenuItem_RezervareNeconfirmata
            // 
            this.toolStripMenuItem_RezervareNeconfirmata.Image = global::PubLine.Properties.Resources.ok;
            this.toolStripMenuItem_RezervareNeconfirmata.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_RezervareNeconfirmata.Name = "toolStripMenuItem_RezervareNeconfirmata";
            this.toolStripMenuItem_RezervareNeconfirmata.Size = new System.Drawing.Size(163, 38);
            this.toolStripMenuItem_RezervareNeconfirmata.Text = "Neconfirmata";
            this.toolStripMenuItem_RezervareNeconfirmata.Click += new System.EventHandler(this.toolStripMenuItem_RezervareNeConfirmata_Click);
            // 
            // stareCameraToolStripMenuItem
            // 
            this.stareCameraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_CheckedIn,
            this.toolStripMenuItem_CheckedOut});
            this.stareCameraToolStripMenuItem.Name = "stareCameraToolStripMenuItem";
            this.stareCameraToolStripMenuItem.Size = new System.Drawing.Size(166, 38);
            this.stareCameraToolStripMenuItem.Text = "Stare camera";
            // 
            // toolStripMenuItem_CheckedIn
            // 
            this.toolStripMenuItem_CheckedIn.Image = global::PubLine.Properties.Resources.blank;
            this.toolStripMenuItem_CheckedIn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_CheckedIn.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripMenuItem_CheckedIn.Name = "toolStripMenuItem_CheckedIn";
            this.toolStripMenuItem_CheckedIn.Size = new System.Drawing.Size(171, 38);
            this.toolStripMenuItem_CheckedIn.Text = "Checked - IN";
            this.toolStripMenuItem_CheckedIn.Click += new System.EventHandler(this.toolStripMenuItem_CheckedIn_Click);
            // 
            // toolStripMenuItem_CheckedOut
            // 
            this.toolStripMenuItem_CheckedOut.Name = "toolStripMenuItem_CheckedOut";
            this.toolStripMenuItem_CheckedOut.Size = new System.Drawing.Size(171, 38);
            this.toolStripMenuItem_CheckedOut.Text = "Checked - OUT";
            this.toolStripMenuItem_CheckedOut.Click += new System.EventHandler(this.toolStripMenuItem_CheckedOut_Click);
            // 
            // vistaButton_EditCazare
            // 
            this.vistaButton_EditCazare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_EditCazare.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_EditCazare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_EditCazare.DrawBaseColor = false;
            this.vistaButton_EditCazare.DrawBorder = false;
            this.vistaButton_EditCazare.DrawButtonColor = false;
            this.vistaButton_EditCazare.DrawHighLightEfect = false;
            this.vistaButton_EditCazare.Image = global::PubLine.Properties.Resources.arrow_down;
            this.vistaButton_EditCazare.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.vistaButton_EditCazare.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_EditCazare.Location = new System.Drawing.Point(80, 0);
            this.vistaButton_EditCazare.Name = "vistaButton_EditCazare";
            this.vistaButton_EditCazare.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.vistaButton_EditCazare.PreventFocus = true;
            this.vistaButton_EditCazare.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_EditCazare.Shortcut.Text = null;
            this.vistaButton_EditCazare.Size = new System.Drawing.Size(22, 42);
            this.vistaButton_EditCazare.TabIndex = 0;
            this.vistaButton_EditCazare.TabStop = false;
            this.vistaButton_EditCazare.Text = null;
            this.vistaButton_EditCazare.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_EditCazare.Click += new System.EventHandler(this.vistaButton_EditCazare_Click);
            // 
            // vistaButton_GrupColor
            // 
            this.vistaButton_GrupColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_GrupColor.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_GrupColor.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_GrupColor.ButtonColor = System.Drawing.Color.LightCoral;
            this.vistaButton_GrupColor.CornerRadius = 5;
            this.vistaButton_GrupColor.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_GrupColor.DrawHighLightEfect = false;
            this.vistaButton_GrupColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_GrupColor.ForeColor = System.Drawing.Color.Purple;
            this.vistaButton_GrupColor.Location = new System.Drawing.Point(61, 28);
            this.vistaButton_GrupColor.Margin = new System.Windows.Forms.Padding(0);
            this.vistaButton_GrupColor.Name = "vistaButton_GrupColor";
            this.vistaButton_GrupColor.PreventFocus = true;
            this.vistaButton_GrupColor.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_GrupColor.Shortcut.Text = null;
            this.vistaButton_GrupColor.Size = new System.Drawing.Size(41, 15);
            this.vistaButton_GrupColor.TabIndex = 1;
            this.vistaButton_GrupColor.TabStop = false;
            this.vistaButton_GrupColor.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaButton_GrupColor.TextGlow.OutLinePenWidth = 3F;
            // 
            // VistaButtonRezervare
            // 
            this.BaseColor = System.Drawing.Color.LightYellow;
            this.BorderColor = System.Drawing.Color.Olive;
            this.ButtonColor = System.Drawing.Color.LemonChiffon;
            this.ContextMenuStrip = this.contextMenuStrip_OperatiiRapide;
            this.Controls.Add(this.vistaButton_GrupColor);
            this.Controls.Add(this.vistaButton_EditCazare);
            this.CornerRadius = 8;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ForeColor = System.Drawing.Color.Black;
            this.HighlightColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.Name = "VistaButtonRezervare";
            this.Padding = new System.Windows.Forms.Padding(2, 2, 16, 0);
            this.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Shortcut.Text = null;
            this.Size = new System.Drawing.Size(104, 45);
            this.Text = "";
            this.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.TextGlow.OutLinePenWidth = 3F;
            this.Enter += new System.EventHandler(this.VistaButtonRezervare_Enter);
            this.Leave += new System.EventHandler(this.VistaButtonRezervare_Leave);
            this.contextMenuStrip_OperatiiRapide.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_OperatiiRapide;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_StareRezervare;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_RezervareConfirmata;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_RezervareNeconfirmata;
        private System.Windows.Forms.ToolStripMenuItem stareCameraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CheckedIn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CheckedOut;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_GrupColor;
    }
}
