/*
 * Button that shows one article. The article name is the button text, and the store name and
 * quantity are drawn over it. A small info button in the corner opens the article's details.
 * Setting Articol chooses the info button's icon from the stock state and updates the text, and
 * OnPaint draws the extra labels after the base button.
 */
using System;
using System.Linq;
using ControlLibrary2005.Buttons;
using System.Windows.Forms;
using System.Drawing;
using ControlLibrary2005.Functions;
using System.ComponentModel;

namespace BaseLine.Classes
{
    public class VistaButtonArticol:VistaButton
    {
        private StringFormat sf;
        StringFormat sfGestiune;
        private Articol _articol;
        public VistaButton vistaButton_Info;

        /// <summary>
        /// InitializeComponent runs last, so its Size of 142x40 and Margin of 1 replace the values
        /// set above. The default article goes into the field rather than the property, because the
        /// setter touches vistaButton_Info, which InitializeComponent creates only afterwards.
        /// </summary>
        public VistaButtonArticol()
        {
            this.Size = new System.Drawing.Size(185, 60);
            this.Padding = new Padding(2,2,23,2);
            this.Margin = new Padding(0);
            this.TextAlign = ContentAlignment.MiddleLeft;
            _articol = new Articol("","");
            _articol.Cantitate = 2;
            _articol.Stoc = 0;
            sf = new StringFormat(StringFormatFlags.FitBlackBox);
            sf.Alignment = StringAlignment.Far;
            sfGestiune = new StringFormat();
            sfGestiune.LineAlignment = StringAlignment.Far;
            sfGestiune.Alignment = StringAlignment.Near;
            InitializeComponent();
        }

        [RefreshProperties(RefreshProperties.All)]
        public Articol Articol 
        {
            get { return _articol; }
            // Setting null throws, since Stoc is read at once. The info icon shows when stock is
            // positive or Nestocat is true; otherwise the negative icon is used.
            set { 
                _articol = value;
                if (Articol.Stoc > 0)
                    this.vistaButton_Info.Image = globalShare.icon_info;
                else
                    if (Articol.Nestocat)
                        this.vistaButton_Info.Image = globalShare.icon_info;
                    else
                        this.vistaButton_Info.Image = globalShare.icon_negative;

                this.Text = _articol.Denumire;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // An empty clip region needs no drawing.
            if (e.ClipRectangle.IsEmpty)
                return;
            base.OnPaint(e);
            if (Articol == null) return;

            Rectangle rectText = this.ClientRectangle;
            rectText.Width -= globalShare.icon_info_Width;
            rectText.Height = rectText.Height - (Padding.Top + Padding.Bottom);
            
            Rectangle rectBold = this.ClientRectangle;
            rectText.Width -= 3;
            if (ConfigGlobal.show_gestiune)
            {
                // Drawn in light yellow at the bottom-left of the whole client area, after passing
                // the trimmed name through PADR(15, ' ').
                e.Graphics.DrawString(Articol.DenumireGestiune.Trim().PADR(15, ' '), Font, Brushes.LightYellow, rectBold, sfGestiune);
            }
            // A zero quantity is not drawn, so red shows only for negative ones. Fractional
            // quantities get three decimals and whole ones none, with separators from the current
            // culture: 2.5 shows as "2.500" and 2 as "2".
            using (Brush brush = new SolidBrush(Articol.Cantitate <= 0 ? Color.Red : ForeColor))
            {
                if (Articol.Cantitate != 0)
                {
                    if (decimal.Remainder(Articol.Cantitate, 1) != 0)
                        e.Graphics.DrawString(Articol.Cantitate.ToString("N3"), Font, brush, rectBold, sf);
                    else
                        e.Graphics.DrawString(Articol.Cantitate.ToString("N0"), Font, brush, rectBold, sf);
                }
            }

        }

        private void InitializeComponent()
        {
            this.vistaButton_Info = new ControlLibrary2005.Buttons.VistaButton();
            this.SuspendLayout();
            // 
            // vistaButton_Info
            // 
            this.vistaButton_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Info.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Info.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Info.ButtonColor = System.Drawing.Color.DarkGray;
            this.vistaButton_Info.CornerRadius = 8;
            this.vistaButton_Info.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Info.Image = global::BaseLine.Properties.Resources.icon_info;
            this.vistaButton_Info.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Info.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton_Info.Location = new System.Drawing.Point(114, 12);
            this.vistaButton_Info.Name = "vistaButton_Info";
            this.vistaButton_Info.PreventFocus = true;
            this.vistaButton_Info.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Info.Shortcut.Text = null;
            this.vistaButton_Info.Size = new System.Drawing.Size(27, 27);
            this.vistaButton_Info.TabIndex = 1;
            this.vistaButton_Info.TabStop = false;
            this.vistaButton_Info.Text = null;
            this.vistaButton_Info.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Info.Click += new System.EventHandler(this.vistaButton_Info_Click);
            // 
            // VistaButtonArticol
            // 
            this.BaseColor = System.Drawing.Color.SkyBlue;
            this.ButtonColor = System.Drawing.Color.SkyBlue;
            this.Controls.Add(this.vistaButton_Info);
            this.CornerRadius = 8;
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "VistaButtonArticol";
            this.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Shortcut.Text = null;
            this.Size = new System.Drawing.Size(142, 40);
            this.TextGlow.OutLinePenWidth = 3F;
            this.ResumeLayout(false);

        }

        private void vistaButton_Info_Click(object sender, EventArgs e)
        {
            // Builds the info form from the article's underlying DataRow and disposes it once the
            // modal dialog closes.
            Forms.Form_InfoArticol f = new BaseLine.Forms.Form_InfoArticol(ArticolVandut.FromDataRow(Articol.Row, false));
            f.ShowDialog(this.FindForm());
            f.Dispose();
        }
    }
}
