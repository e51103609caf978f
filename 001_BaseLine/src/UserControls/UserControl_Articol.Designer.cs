namespace BaseLine.UserControls
{
    partial class UserControl_Articol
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
            this.panel_Delete = new System.Windows.Forms.Panel();
            this.vistaButton_Sterge = new ControlLibrary2015.Buttons.VistaButton();
            this.panel_Right = new ControlLibrary2015.Panels.PanelEx();
            this.vistaButton_Edit = new ControlLibrary2015.Buttons.VistaButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_Picture = new System.Windows.Forms.Panel();
            this.vistaButton5 = new ControlLibrary2015.Buttons.VistaButton();
            this.tableLayoutPanel_Middle = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.vistaButton_Plus = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Minus = new ControlLibrary2015.Buttons.VistaButton();
            this.panelEx_MAIN = new ControlLibrary2015.Panels.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Delete.SuspendLayout();
            this.panel_Right.SuspendLayout();
            this.panel_Picture.SuspendLayout();
            this.tableLayoutPanel_Middle.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panelEx_MAIN.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Delete
            // 
            this.panel_Delete.Controls.Add(this.vistaButton_Sterge);
            this.panel_Delete.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Delete.Location = new System.Drawing.Point(0, 0);
            this.panel_Delete.Name = "panel_Delete";
            this.panel_Delete.Padding = new System.Windows.Forms.Padding(4);
            this.panel_Delete.Size = new System.Drawing.Size(55, 126);
            this.panel_Delete.TabIndex = 0;
            // 
            // vistaButton_Sterge
            // 
            this.vistaButton_Sterge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Sterge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton_Sterge.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Sterge.Location = new System.Drawing.Point(4, 4);
            this.vistaButton_Sterge.LookAndFeel.DrawButtonColor = false;
            this.vistaButton_Sterge.LookAndFeel.PreventFocus = true;
            this.vistaButton_Sterge.Name = "vistaButton_Sterge";
            this.vistaButton_Sterge.Size = new System.Drawing.Size(47, 118);
            this.vistaButton_Sterge.TabIndex = 0;
            this.vistaButton_Sterge.TabStop = false;
            this.vistaButton_Sterge.Text = "x";
            // 
            // panel_Right
            // 
            this.panel_Right.Controls.Add(this.vistaButton_Edit);
            this.panel_Right.Controls.Add(this.label3);
            this.panel_Right.Controls.Add(this.label4);
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.HoverColor = System.Drawing.Color.Empty;
            this.panel_Right.Location = new System.Drawing.Point(607, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Padding = new System.Windows.Forms.Padding(4);
            this.panel_Right.PreventFocus = true;
            this.panel_Right.Size = new System.Drawing.Size(140, 126);
            this.panel_Right.TabIndex = 2;
            // 
            // vistaButton_Edit
            // 
            this.vistaButton_Edit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vistaButton_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaButton_Edit.Location = new System.Drawing.Point(4, 4);
            this.vistaButton_Edit.LookAndFeel.DrawButtonColor = false;
            this.vistaButton_Edit.LookAndFeel.HoverColor = System.Drawing.Color.Empty;
            this.vistaButton_Edit.LookAndFeel.PreventFocus = true;
            this.vistaButton_Edit.Name = "vistaButton_Edit";
            this.vistaButton_Edit.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.vistaButton_Edit.Size = new System.Drawing.Size(133, 59);
            this.vistaButton_Edit.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_Edit.SVGImage.SVGPath = "BaseLine.Resources.SVG.edit.svg";
            this.vistaButton_Edit.TabIndex = 4;
            this.vistaButton_Edit.TabStop = false;
            this.vistaButton_Edit.Text = "";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.label3.ForeColor = System.Drawing.Color.SteelBlue;
            this.label3.Location = new System.Drawing.Point(3, 65);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 32);
            this.label3.TabIndex = 6;
            this.label3.Text = "25 000.00 LEI";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.Location = new System.Drawing.Point(3, 100);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "5 LEI / BUC";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_Picture
            // 
            this.panel_Picture.Controls.Add(this.vistaButton5);
            this.panel_Picture.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Picture.Location = new System.Drawing.Point(55, 0);
            this.panel_Picture.Name = "panel_Picture";
            this.panel_Picture.Padding = new System.Windows.Forms.Padding(4);
            this.panel_Picture.Size = new System.Drawing.Size(134, 126);
            this.panel_Picture.TabIndex = 3;
            // 
            // vistaButton5
            // 
            this.vistaButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vistaButton5.Font = new System.Drawing.Font("Arial", 25F, System.Drawing.FontStyle.Bold);
            this.vistaButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton5.ImageSize = new System.Drawing.Size(64, 48);
            this.vistaButton5.ImageTransparentColor = System.Drawing.Color.White;
            this.vistaButton5.Location = new System.Drawing.Point(4, 4);
            this.vistaButton5.LookAndFeel.DrawButtonColor = false;
            this.vistaButton5.LookAndFeel.HoverColor = System.Drawing.Color.Empty;
            this.vistaButton5.Name = "vistaButton5";
            this.vistaButton5.Size = new System.Drawing.Size(126, 118);
            this.vistaButton5.TabIndex = 0;
            this.vistaButton5.TabStop = false;
            this.vistaButton5.Text = "";
            // 
            // tableLayoutPanel_Middle
            // 
            this.tableLayoutPanel_Middle.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Middle.ColumnCount = 1;
            this.tableLayoutPanel_Middle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Middle.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel_Middle.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel_Middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Middle.Location = new System.Drawing.Point(189, 0);
            this.tableLayoutPanel_Middle.Name = "tableLayoutPanel_Middle";
            this.tableLayoutPanel_Middle.RowCount = 2;
            this.tableLayoutPanel_Middle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Middle.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Middle.Size = new System.Drawing.Size(418, 126);
            this.tableLayoutPanel_Middle.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.label6.Location = new System.Drawing.Point(5, 5);
            this.label6.Margin = new System.Windows.Forms.Padding(5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(408, 54);
            this.label6.TabIndex = 2;
            this.label6.Text = "Articol cu o denumire mai lunga";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.vistaButton_Plus);
            this.panel5.Controls.Add(this.vistaButton_Minus);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(5, 69);
            this.panel5.Margin = new System.Windows.Forms.Padding(5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(408, 52);
            this.panel5.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(57, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(171, 48);
            this.label7.TabIndex = 6;
            this.label7.Text = "1.000";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vistaButton_Plus
            // 
            this.vistaButton_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Plus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Plus.Location = new System.Drawing.Point(232, 2);
            this.vistaButton_Plus.LookAndFeel.DrawButtonColor = false;
            this.vistaButton_Plus.LookAndFeel.PreventFocus = true;
            this.vistaButton_Plus.Name = "vistaButton_Plus";
            this.vistaButton_Plus.Size = new System.Drawing.Size(48, 48);
            this.vistaButton_Plus.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_Plus.SVGImage.SVGPath = "BaseLine.Resources.SVG.plus_add.svg";
            this.vistaButton_Plus.TabIndex = 5;
            this.vistaButton_Plus.TabStop = false;
            this.vistaButton_Plus.Text = "";
            // 
            // vistaButton_Minus
            // 
            this.vistaButton_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Minus.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Minus.Location = new System.Drawing.Point(5, 2);
            this.vistaButton_Minus.LookAndFeel.DrawButtonColor = false;
            this.vistaButton_Minus.LookAndFeel.PreventFocus = true;
            this.vistaButton_Minus.Name = "vistaButton_Minus";
            this.vistaButton_Minus.Size = new System.Drawing.Size(48, 48);
            this.vistaButton_Minus.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_Minus.SVGImage.SVGPath = "BaseLine.Resources.SVG.minus_remove.svg";
            this.vistaButton_Minus.TabIndex = 4;
            this.vistaButton_Minus.TabStop = false;
            this.vistaButton_Minus.Text = "";
            // 
            // panelEx_MAIN
            // 
            this.panelEx_MAIN.Controls.Add(this.tableLayoutPanel_Middle);
            this.panelEx_MAIN.Controls.Add(this.panel_Picture);
            this.panelEx_MAIN.Controls.Add(this.panel_Delete);
            this.panelEx_MAIN.Controls.Add(this.panel_Right);
            this.panelEx_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx_MAIN.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panelEx_MAIN.Location = new System.Drawing.Point(0, 0);
            this.panelEx_MAIN.Name = "panelEx_MAIN";
            this.panelEx_MAIN.Size = new System.Drawing.Size(747, 126);
            this.panelEx_MAIN.TabIndex = 7;
            this.panelEx_MAIN.TabStop = true;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(747, 1);
            this.label1.TabIndex = 8;
            this.label1.Text = "label1";
            // 
            // UserControl_Articol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx_MAIN);
            this.Controls.Add(this.label1);
            this.Name = "UserControl_Articol";
            this.Size = new System.Drawing.Size(747, 127);
            this.panel_Delete.ResumeLayout(false);
            this.panel_Right.ResumeLayout(false);
            this.panel_Picture.ResumeLayout(false);
            this.tableLayoutPanel_Middle.ResumeLayout(false);
            this.tableLayoutPanel_Middle.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panelEx_MAIN.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Delete;
        private ControlLibrary2015.Panels.PanelEx panel_Right;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Sterge;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Edit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_Picture;
        private ControlLibrary2015.Buttons.VistaButton vistaButton5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Middle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label7;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Plus;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Minus;
        private ControlLibrary2015.Panels.PanelEx panelEx_MAIN;
        private System.Windows.Forms.Label label1;
    }
}
