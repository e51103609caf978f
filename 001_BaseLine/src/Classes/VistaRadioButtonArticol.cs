/*
 * A radio-style button that shows a stock item: its name as text, the quantity right-aligned at
 * the top, optionally the warehouse name at the bottom, and an info button whose icon follows the
 * item's stock. Assigning Articol sets the icon and text, and OnPaint draws the rest from the same
 * item. The info button opens a modal details form built from the item's Row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.RadioButtons;
using BaseLine.Forms;

namespace BaseLine.Classes
{
    public class VistaRadioButtonArticol : VistaRadioButton
    {
        public VistaRadioButtonArticol()
            : base()
        {
            // InitializeComponent runs last and sets Size to 142 by 40, so the control ends at
            // that size, not 185 by 60.
            this.Size = new Size(185, 60);
            this.Padding = new Padding(2, 2, 23, 2);
            this.Margin = new Padding(0);
            this.TextAlign = ContentAlignment.MiddleLeft;
            // A placeholder item means Articol is not null right after construction.
            _articol = new BaseLine.Classes.Articol("", "");
            _articol.Cantitate = 2;
            _articol.Stoc = 0;
            _articol.DenumireGestiune = "Gestiune";
            sf = new StringFormat(StringFormatFlags.FitBlackBox);
            sf.Alignment = StringAlignment.Far;
            InitializeComponent();
        }

        private StringFormat sf;
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public Articol Articol
        {
            get { return _articol; }
            set
            {
                _articol = value;
                // The value must not be null, since its Stoc is read here. The info icon shows
                // when stock is positive or the item is not stocked; e.g. Stoc 0 with Nestocat
                // false gives the negative icon.
                if (Articol.Stoc > 0)
                {
                    this.vistaButton_Info.Image = Properties.Resources.icon_info;
                }
                else if (Articol.Nestocat)
                {
                    this.vistaButton_Info.Image = Properties.Resources.icon_info;
                }
                else
                {
                    this.vistaButton_Info.Image = Properties.Resources.icon_negative;
                }
                Text = _articol.Denumire;
            }
        }

        private Articol _articol;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (e.ClipRectangle.IsEmpty)
                return;

            base.OnPaint(e);

            if (this.Articol == null)
                return;

            // The client area, shrunk by 3 pixels on the right and bottom, bounds both texts.
            Rectangle r = this.ClientRectangle;
            r.Width -= 3;
            r.Height -= 3;
            if (ConfigGlobal.show_gestiune == true)
            {
                StringFormat textF = new StringFormat();
                textF.LineAlignment = StringAlignment.Far;
                textF.Alignment = StringAlignment.Near;

                e.Graphics.DrawString
                    (this.Articol.DenumireGestiune,
                    this.Font,
                    Brushes.LightYellow,
                    r,
                    textF
                    );
            }

            // A zero or negative quantity gets a red brush, but zero is never drawn. Fractions
            // show three decimals (1.5 as 1.500) and whole numbers none (2 as 2).
            using (Brush b = new SolidBrush(this.Articol.Cantitate <= 0 ? Color.Red : this.ForeColor))
            {
                if (this.Articol.Cantitate != 0)
                {
                    if (decimal.Remainder(this.Articol.Cantitate, decimal.One) != 0)
                    {
                        e.Graphics.DrawString
                            (this.Articol.Cantitate.ToString("N3"),
                            this.Font,
                            b,
                            r,
                            sf
                            );
                    }
                    else
                    {
                        e.Graphics.DrawString
                            (this.Articol.Cantitate.ToString("N0"),
                            this.Font,
                            b,
                            r,
                            sf
                            );
                    }
                }
            }

        }


        private ControlLibrary2005.Buttons.VistaButton vistaButton_Info;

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
            this.vistaButton_Info.Location = new System.Drawing.Point(115, 13);
            this.vistaButton_Info.Name = "vistaButton_Info";
            this.vistaButton_Info.Size = new System.Drawing.Size(24, 24);
            this.vistaButton_Info.TabIndex = 1;
            this.vistaButton_Info.Text = null;
            this.vistaButton_Info.Click += new System.EventHandler(this.vistaButton_Info_Click);
            // 
            // VistaButtonArticol
            // 
            this.BaseColor = System.Drawing.Color.SkyBlue;
            this.ButtonColor = System.Drawing.Color.SkyBlue;
            this.Controls.Add(this.vistaButton_Info);
            this.CornerRadius = 8;
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Name = "VistaButtonArticol";
            this.Size = new System.Drawing.Size(142, 40);
            this.ResumeLayout(false);
        }

        private void vistaButton_Info_Click(object sender, EventArgs e)
        {
            // The details form gets an item rebuilt from the stored Row; the dialog is owned by
            // the containing form and disposed once closed.
            Form_InfoArticol f = new Form_InfoArticol(ArticolVandut.FromDataRow(this.Articol.Row, false));
            f.ShowDialog(this.FindForm());
            f.Dispose();
        }

    }
}
