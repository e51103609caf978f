/*
 * A menu button built on the library's VistaButton; the constructor runs InitializeComponent,
 * which sets a corner radius of 5, a 191 by 55 size and the shortcut font, and Dispose releases
 * the components container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ControlLibrary2005.Functions;

namespace PubLine.UserControls
{
    public class VistaButtonMeniu : ControlLibrary2005.Buttons.VistaButton
    {
        private System.ComponentModel.IContainer components = null;

        public VistaButtonMeniu()
            : base()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VistaButtonMeniu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CornerRadius = 5;
            this.Name = "VistaButtonMeniu";
            this.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Shortcut.Text = null;
            this.Size = new System.Drawing.Size(191, 55);
            this.TextGlow.OutLinePenWidth = 3F;
            this.ResumeLayout(false);
        }
    }
}
