namespace BaseLine.UserControls
{
    partial class PrintPreviewControlEx
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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
            this.printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
            this.panel_ToolStrip = new System.Windows.Forms.Panel();
            this.vistaButton_Tipareste = new ControlLibrary2015.Buttons.VistaButton();
            this.panel_ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewControl
            // 
            this.printPreviewControl.AutoZoom = false;
            this.printPreviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewControl.Location = new System.Drawing.Point(2, 44);
            this.printPreviewControl.Name = "printPreviewControl";
            this.printPreviewControl.Size = new System.Drawing.Size(418, 336);
            this.printPreviewControl.TabIndex = 0;
            this.printPreviewControl.Zoom = 1D;
            // 
            // panel_ToolStrip
            // 
            this.panel_ToolStrip.Controls.Add(this.vistaButton_Tipareste);
            this.panel_ToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ToolStrip.Location = new System.Drawing.Point(2, 2);
            this.panel_ToolStrip.Name = "panel_ToolStrip";
            this.panel_ToolStrip.Size = new System.Drawing.Size(418, 42);
            this.panel_ToolStrip.TabIndex = 2;
            // 
            // vistaButton_Tipareste
            // 
            this.vistaButton_Tipareste.Location = new System.Drawing.Point(0, 0);
            this.vistaButton_Tipareste.LookAndFeel.PreventFocus = true;
            this.vistaButton_Tipareste.Name = "vistaButton_Tipareste";
            this.vistaButton_Tipareste.Padding = new System.Windows.Forms.Padding(4);
            this.vistaButton_Tipareste.Size = new System.Drawing.Size(212, 40);
            this.vistaButton_Tipareste.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_Tipareste.SVGImage.SVGPath = "BaseLine.Resources.SVG.print.svg";
            this.vistaButton_Tipareste.TabIndex = 0;
            this.vistaButton_Tipareste.TabStop = false;
            this.vistaButton_Tipareste.Text = "Alege imprimanta si tipareste";
            this.vistaButton_Tipareste.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton_Tipareste.Click += new System.EventHandler(this.toolStripButton_Print_Click);
            // 
            // PrintPreviewControlEx
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.printPreviewControl);
            this.Controls.Add(this.panel_ToolStrip);
            this.Name = "PrintPreviewControlEx";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(422, 382);
            this.panel_ToolStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.PrintPreviewControl printPreviewControl;
        private System.Windows.Forms.Panel panel_ToolStrip;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Tipareste;

        #endregion
    }
}
