/*
 * Builds a fixed window holding a horizontal scroll bar, two large-font text boxes both preset to
 * "15.236", two small square buttons beside the bar and six large colored buttons;
 * InitializeComponent only creates and places these controls and wires no event handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public class Form_SeparaProdus : Form
    {
        private IContainer components;

        /// <summary>
        /// With Maximum 10000 and LargeChange 1000, user scrolling tops out at 10000 - 1000 + 1 =
        /// 9001.
        /// </summary>
        private HScrollBar hScrollBar1;

        private ControlLibrary2015.TextBoxes.TextBoxExtended textBoxEx1;

        private ControlLibrary2015.TextBoxes.TextBoxExtended textBoxEx2;

        private ControlLibrary2015.Buttons.VistaButton vistaButton_ScadeCantitate;

        private ControlLibrary2015.Buttons.VistaButton vistaButton_AdaugaCantitate;

        private ControlLibrary2015.Buttons.VistaButton vistaButton1;

        private ControlLibrary2015.Buttons.VistaButton vistaButton2;

        private ControlLibrary2015.Buttons.VistaButton vistaButton3;

        private ControlLibrary2015.Buttons.VistaButton vistaButton4;

        private ControlLibrary2015.Buttons.VistaButton vistaButton5;

        private ControlLibrary2015.Buttons.VistaButton vistaButton6;

        public Form_SeparaProdus()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal frees the designer container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.textBoxEx1 = new ControlLibrary2015.TextBoxes.TextBoxExtended();
            this.textBoxEx2 = new ControlLibrary2015.TextBoxes.TextBoxExtended();
            this.vistaButton_ScadeCantitate = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_AdaugaCantitate = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton1 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton2 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton3 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton4 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton5 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton6 = new ControlLibrary2015.Buttons.VistaButton();
            base.SuspendLayout();
            this.hScrollBar1.LargeChange = 1000;
            this.hScrollBar1.Location = new System.Drawing.Point(46, 122);
            this.hScrollBar1.Maximum = 10000;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(296, 40);
            this.hScrollBar1.TabIndex = 0;
            this.textBoxEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBoxEx1.Location = new System.Drawing.Point(46, 81);
            this.textBoxEx1.Name = "textBoxEx1";
            this.textBoxEx1.Size = new System.Drawing.Size(104, 38);
            this.textBoxEx1.TabIndex = 1;
            this.textBoxEx1.Text = "15.236";
            this.textBoxEx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEx1.UseEnterAsTab = false;
            this.textBoxEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.textBoxEx2.Location = new System.Drawing.Point(238, 81);
            this.textBoxEx2.Name = "textBoxEx2";
            this.textBoxEx2.Size = new System.Drawing.Size(104, 38);
            this.textBoxEx2.TabIndex = 2;
            this.textBoxEx2.Text = "15.236";
            this.textBoxEx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEx2.UseEnterAsTab = false;
            this.vistaButton_ScadeCantitate.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.vistaButton_ScadeCantitate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_ScadeCantitate.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.vistaButton_ScadeCantitate.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_ScadeCantitate.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_ScadeCantitate.Location = new System.Drawing.Point(196, 124);
            this.vistaButton_ScadeCantitate.LookAndFeel.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_ScadeCantitate.LookAndFeel.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_ScadeCantitate.LookAndFeel.CornerRadius = 2;
            this.vistaButton_ScadeCantitate.Name = "vistaButton_ScadeCantitate";
            this.vistaButton_ScadeCantitate.Size = new System.Drawing.Size(38, 38);
            this.vistaButton_ScadeCantitate.TabIndex = 20;
            this.vistaButton_ScadeCantitate.TextCustom.Font = new System.Drawing.Font("Arial", 8.25f);
            this.vistaButton_ScadeCantitate.TextCustom.Text = null;
            this.vistaButton_AdaugaCantitate.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.vistaButton_AdaugaCantitate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AdaugaCantitate.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.vistaButton_AdaugaCantitate.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_AdaugaCantitate.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_AdaugaCantitate.Location = new System.Drawing.Point(154, 124);
            this.vistaButton_AdaugaCantitate.LookAndFeel.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_AdaugaCantitate.LookAndFeel.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_AdaugaCantitate.LookAndFeel.CornerRadius = 2;
            this.vistaButton_AdaugaCantitate.Name = "vistaButton_AdaugaCantitate";
            this.vistaButton_AdaugaCantitate.Size = new System.Drawing.Size(38, 38);
            this.vistaButton_AdaugaCantitate.TabIndex = 19;
            this.vistaButton_AdaugaCantitate.TextCustom.Font = new System.Drawing.Font("Arial", 8.25f);
            this.vistaButton_AdaugaCantitate.TextCustom.Text = null;
            this.vistaButton1.Location = new System.Drawing.Point(36, 188);
            this.vistaButton1.LookAndFeel.ButtonColor = System.Drawing.Color.PaleGreen;
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Size = new System.Drawing.Size(145, 103);
            this.vistaButton1.TabIndex = 21;
            this.vistaButton1.Text = "vistaButton1";
            this.vistaButton2.Location = new System.Drawing.Point(197, 188);
            this.vistaButton2.LookAndFeel.ButtonColor = System.Drawing.Color.LightGreen;
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Size = new System.Drawing.Size(145, 103);
            this.vistaButton2.TabIndex = 21;
            this.vistaButton2.Text = "vistaButton1";
            this.vistaButton3.Location = new System.Drawing.Point(363, 188);
            this.vistaButton3.LookAndFeel.ButtonColor = System.Drawing.Color.LimeGreen;
            this.vistaButton3.Name = "vistaButton3";
            this.vistaButton3.Size = new System.Drawing.Size(145, 103);
            this.vistaButton3.TabIndex = 21;
            this.vistaButton3.Text = "vistaButton1";
            this.vistaButton4.Location = new System.Drawing.Point(522, 188);
            this.vistaButton4.LookAndFeel.ButtonColor = System.Drawing.Color.MediumAquamarine;
            this.vistaButton4.Name = "vistaButton4";
            this.vistaButton4.Size = new System.Drawing.Size(145, 103);
            this.vistaButton4.TabIndex = 21;
            this.vistaButton4.Text = "vistaButton1";
            this.vistaButton5.Location = new System.Drawing.Point(679, 188);
            this.vistaButton5.LookAndFeel.ButtonColor = System.Drawing.Color.FromArgb(168, 219, 168);
            this.vistaButton5.Name = "vistaButton5";
            this.vistaButton5.Size = new System.Drawing.Size(145, 103);
            this.vistaButton5.TabIndex = 21;
            this.vistaButton5.Text = "vistaButton1";
            this.vistaButton6.Location = new System.Drawing.Point(679, 83);
            this.vistaButton6.LookAndFeel.ButtonColor = System.Drawing.Color.MediumAquamarine;
            this.vistaButton6.Name = "vistaButton6";
            this.vistaButton6.Size = new System.Drawing.Size(145, 103);
            this.vistaButton6.TabIndex = 21;
            this.vistaButton6.Text = "vistaButton1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(917, 357);
            base.Controls.Add(this.vistaButton5);
            base.Controls.Add(this.vistaButton4);
            base.Controls.Add(this.vistaButton6);
            base.Controls.Add(this.vistaButton3);
            base.Controls.Add(this.vistaButton2);
            base.Controls.Add(this.vistaButton1);
            base.Controls.Add(this.vistaButton_ScadeCantitate);
            base.Controls.Add(this.vistaButton_AdaugaCantitate);
            base.Controls.Add(this.textBoxEx2);
            base.Controls.Add(this.textBoxEx1);
            base.Controls.Add(this.hScrollBar1);
            base.Name = "Form_SeparaProdus";
            this.Text = "Form_SeparaProdus";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
