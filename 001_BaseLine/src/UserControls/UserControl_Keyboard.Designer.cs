namespace BaseLine.UserControls {
    partial class UserControl_Keyboard {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.vistaButton1 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton2 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton3 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton4 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton5 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton6 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton7 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton8 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton9 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton0 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButtonMinus = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButtonDot = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButtonDeleteAll = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButtonBackspace = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButtonEnter = new ControlLibrary2015.Buttons.VistaButton();
            this.tableLayoutPanel_Keyboard = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Keyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // vistaButton1
            // 
            this.vistaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton1.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton1.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton1.Location = new System.Drawing.Point(1, 1);
            this.vistaButton1.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton1.LookAndFeel.PreventFocus = true;
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Size = new System.Drawing.Size(75, 75);
            this.vistaButton1.TabIndex = 28;
            this.vistaButton1.TabStop = false;
            this.vistaButton1.Text = "1";
            this.vistaButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton1.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton2
            // 
            this.vistaButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton2.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton2.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton2.Location = new System.Drawing.Point(78, 1);
            this.vistaButton2.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton2.LookAndFeel.PreventFocus = true;
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Size = new System.Drawing.Size(75, 75);
            this.vistaButton2.TabIndex = 29;
            this.vistaButton2.TabStop = false;
            this.vistaButton2.Text = "2";
            this.vistaButton2.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton2.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton3
            // 
            this.vistaButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton3.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton3.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton3.Location = new System.Drawing.Point(155, 1);
            this.vistaButton3.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton3.LookAndFeel.PreventFocus = true;
            this.vistaButton3.Name = "vistaButton3";
            this.vistaButton3.Size = new System.Drawing.Size(75, 75);
            this.vistaButton3.TabIndex = 30;
            this.vistaButton3.TabStop = false;
            this.vistaButton3.Text = "3";
            this.vistaButton3.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton3.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton4
            // 
            this.vistaButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton4.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton4.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton4.Location = new System.Drawing.Point(1, 78);
            this.vistaButton4.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton4.LookAndFeel.PreventFocus = true;
            this.vistaButton4.Name = "vistaButton4";
            this.vistaButton4.Size = new System.Drawing.Size(75, 75);
            this.vistaButton4.TabIndex = 31;
            this.vistaButton4.TabStop = false;
            this.vistaButton4.Text = "4";
            this.vistaButton4.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton4.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton5
            // 
            this.vistaButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton5.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton5.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton5.Location = new System.Drawing.Point(78, 78);
            this.vistaButton5.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton5.LookAndFeel.PreventFocus = true;
            this.vistaButton5.Name = "vistaButton5";
            this.vistaButton5.Size = new System.Drawing.Size(75, 75);
            this.vistaButton5.TabIndex = 32;
            this.vistaButton5.TabStop = false;
            this.vistaButton5.Text = "5";
            this.vistaButton5.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton5.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton6
            // 
            this.vistaButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton6.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton6.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton6.Location = new System.Drawing.Point(155, 78);
            this.vistaButton6.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton6.LookAndFeel.PreventFocus = true;
            this.vistaButton6.Name = "vistaButton6";
            this.vistaButton6.Size = new System.Drawing.Size(75, 75);
            this.vistaButton6.TabIndex = 33;
            this.vistaButton6.TabStop = false;
            this.vistaButton6.Text = "6";
            this.vistaButton6.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton6.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton7
            // 
            this.vistaButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton7.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton7.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton7.Location = new System.Drawing.Point(1, 155);
            this.vistaButton7.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton7.LookAndFeel.PreventFocus = true;
            this.vistaButton7.Name = "vistaButton7";
            this.vistaButton7.Size = new System.Drawing.Size(75, 75);
            this.vistaButton7.TabIndex = 34;
            this.vistaButton7.TabStop = false;
            this.vistaButton7.Text = "7";
            this.vistaButton7.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton7.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton8
            // 
            this.vistaButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton8.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton8.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton8.Location = new System.Drawing.Point(78, 155);
            this.vistaButton8.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton8.LookAndFeel.PreventFocus = true;
            this.vistaButton8.Name = "vistaButton8";
            this.vistaButton8.Size = new System.Drawing.Size(75, 75);
            this.vistaButton8.TabIndex = 35;
            this.vistaButton8.TabStop = false;
            this.vistaButton8.Text = "8";
            this.vistaButton8.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton8.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton9
            // 
            this.vistaButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton9.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton9.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton9.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton9.Location = new System.Drawing.Point(155, 155);
            this.vistaButton9.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton9.LookAndFeel.PreventFocus = true;
            this.vistaButton9.Name = "vistaButton9";
            this.vistaButton9.Size = new System.Drawing.Size(75, 75);
            this.vistaButton9.TabIndex = 36;
            this.vistaButton9.TabStop = false;
            this.vistaButton9.Text = "9";
            this.vistaButton9.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton9.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButton0
            // 
            this.vistaButton0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton0.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton0.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton0.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButton0.Location = new System.Drawing.Point(1, 232);
            this.vistaButton0.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButton0.LookAndFeel.PreventFocus = true;
            this.vistaButton0.Name = "vistaButton0";
            this.vistaButton0.Size = new System.Drawing.Size(75, 75);
            this.vistaButton0.TabIndex = 37;
            this.vistaButton0.TabStop = false;
            this.vistaButton0.Text = "0";
            this.vistaButton0.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton0.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButton0.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButtonMinus
            // 
            this.vistaButtonMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButtonMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButtonMinus.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButtonMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButtonMinus.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButtonMinus.Location = new System.Drawing.Point(78, 232);
            this.vistaButtonMinus.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButtonMinus.LookAndFeel.PreventFocus = true;
            this.vistaButtonMinus.Name = "vistaButtonMinus";
            this.vistaButtonMinus.Size = new System.Drawing.Size(75, 75);
            this.vistaButtonMinus.TabIndex = 38;
            this.vistaButtonMinus.TabStop = false;
            this.vistaButtonMinus.Text = "-";
            this.vistaButtonMinus.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButtonMinus.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButtonDot
            // 
            this.vistaButtonDot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButtonDot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButtonDot.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButtonDot.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButtonDot.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButtonDot.Location = new System.Drawing.Point(155, 232);
            this.vistaButtonDot.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButtonDot.LookAndFeel.PreventFocus = true;
            this.vistaButtonDot.Name = "vistaButtonDot";
            this.vistaButtonDot.Size = new System.Drawing.Size(75, 75);
            this.vistaButtonDot.TabIndex = 42;
            this.vistaButtonDot.TabStop = false;
            this.vistaButtonDot.Text = ".";
            this.vistaButtonDot.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButtonDot.Click += new System.EventHandler(this.btnNumbers_Click);
            // 
            // vistaButtonDeleteAll
            // 
            this.vistaButtonDeleteAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButtonDeleteAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButtonDeleteAll.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButtonDeleteAll.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButtonDeleteAll.ImageSize = new System.Drawing.Size(42, 42);
            this.vistaButtonDeleteAll.Location = new System.Drawing.Point(232, 1);
            this.vistaButtonDeleteAll.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButtonDeleteAll.LookAndFeel.PreventFocus = true;
            this.vistaButtonDeleteAll.Name = "vistaButtonDeleteAll";
            this.vistaButtonDeleteAll.Size = new System.Drawing.Size(75, 75);
            this.vistaButtonDeleteAll.SVGImage.ImageSize = new System.Drawing.Size(42, 42);
            this.vistaButtonDeleteAll.SVGImage.SVGPath = "BaseLine.Resources.SVG.C_letter.svg";
            this.vistaButtonDeleteAll.TabIndex = 43;
            this.vistaButtonDeleteAll.TabStop = false;
            this.vistaButtonDeleteAll.Text = "";
            this.vistaButtonDeleteAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButtonDeleteAll.Click += new System.EventHandler(this.vistaButtonDeleteAll_Click);
            // 
            // vistaButtonBackspace
            // 
            this.vistaButtonBackspace.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButtonBackspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButtonBackspace.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButtonBackspace.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButtonBackspace.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButtonBackspace.Location = new System.Drawing.Point(232, 78);
            this.vistaButtonBackspace.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButtonBackspace.LookAndFeel.PreventFocus = true;
            this.vistaButtonBackspace.Name = "vistaButtonBackspace";
            this.vistaButtonBackspace.Size = new System.Drawing.Size(75, 75);
            this.vistaButtonBackspace.SVGImage.SVGPath = "BaseLine.Resources.SVG.delete_one_char.svg";
            this.vistaButtonBackspace.TabIndex = 44;
            this.vistaButtonBackspace.TabStop = false;
            this.vistaButtonBackspace.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButtonBackspace.Click += new System.EventHandler(this.vistaButtonBackspace_Click);
            // 
            // vistaButtonEnter
            // 
            this.vistaButtonEnter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButtonEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButtonEnter.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButtonEnter.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButtonEnter.ImageSize = new System.Drawing.Size(32, 32);
            this.vistaButtonEnter.Location = new System.Drawing.Point(232, 155);
            this.vistaButtonEnter.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Never;
            this.vistaButtonEnter.LookAndFeel.PreventFocus = true;
            this.vistaButtonEnter.Name = "vistaButtonEnter";
            this.tableLayoutPanel_Keyboard.SetRowSpan(this.vistaButtonEnter, 2);
            this.vistaButtonEnter.Size = new System.Drawing.Size(75, 152);
            this.vistaButtonEnter.SVGImage.SVGPath = "BaseLine.Resources.SVG.enter.svg";
            this.vistaButtonEnter.TabIndex = 45;
            this.vistaButtonEnter.TabStop = false;
            this.vistaButtonEnter.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.vistaButtonEnter.Click += new System.EventHandler(this.vistaButtonEnter_Click);
            // 
            // tableLayoutPanel_Keyboard
            // 
            this.tableLayoutPanel_Keyboard.ColumnCount = 4;
            this.tableLayoutPanel_Keyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Keyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Keyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Keyboard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButtonEnter, 3, 2);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButtonBackspace, 3, 1);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButtonDeleteAll, 3, 0);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButtonDot, 2, 3);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButtonMinus, 1, 3);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton9, 2, 2);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton8, 1, 2);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton7, 0, 2);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton6, 2, 1);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton5, 1, 1);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton4, 0, 1);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton3, 2, 0);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton0, 0, 3);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton1, 0, 0);
            this.tableLayoutPanel_Keyboard.Controls.Add(this.vistaButton2, 1, 0);
            this.tableLayoutPanel_Keyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Keyboard.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Keyboard.Name = "tableLayoutPanel_Keyboard";
            this.tableLayoutPanel_Keyboard.RowCount = 4;
            this.tableLayoutPanel_Keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Keyboard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Keyboard.Size = new System.Drawing.Size(308, 308);
            this.tableLayoutPanel_Keyboard.TabIndex = 109;
            // 
            // UserControl_Keyboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel_Keyboard);
            this.Name = "UserControl_Keyboard";
            this.Size = new System.Drawing.Size(308, 308);
            this.tableLayoutPanel_Keyboard.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ControlLibrary2015.Buttons.VistaButton vistaButton1;
        private ControlLibrary2015.Buttons.VistaButton vistaButton2;
        private ControlLibrary2015.Buttons.VistaButton vistaButton3;
        private ControlLibrary2015.Buttons.VistaButton vistaButton4;
        private ControlLibrary2015.Buttons.VistaButton vistaButton5;
        private ControlLibrary2015.Buttons.VistaButton vistaButton6;
        private ControlLibrary2015.Buttons.VistaButton vistaButton7;
        private ControlLibrary2015.Buttons.VistaButton vistaButton8;
        private ControlLibrary2015.Buttons.VistaButton vistaButton9;
        private ControlLibrary2015.Buttons.VistaButton vistaButton0;
        private ControlLibrary2015.Buttons.VistaButton vistaButtonMinus;
        private ControlLibrary2015.Buttons.VistaButton vistaButtonDot;
        private ControlLibrary2015.Buttons.VistaButton vistaButtonDeleteAll;
        private ControlLibrary2015.Buttons.VistaButton vistaButtonBackspace;
        private ControlLibrary2015.Buttons.VistaButton vistaButtonEnter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Keyboard;
    }
}
