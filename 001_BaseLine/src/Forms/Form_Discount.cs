/*
 * A modal discount dialog that collects an amount and two choices: article or total, and
 * percentage or value. The amount is typed into the text box, with an on-screen keyboard beside
 * it. The caller reads ValoareDiscount, IsDiscountArticol and IsDiscountValoric after the dialog
 * closes with OK. Accept closes with OK only when the parsed amount is not zero, and Renunt closes
 * with Cancel through its DialogResult. Each pair of radio buttons shares one CheckedChanged
 * handler that rewrites its panel's header label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2015.Forms;
using ControlLibrary2015.Buttons;

namespace BaseLine.Forms
{
    public class Form_Discount : Form_BaseEx
    {
        private System.ComponentModel.IContainer components;
        private VistaButton vistaButton_Renunt_Discount;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_Accept_RA;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lbl_ModAplicareDiscount;
        private System.Windows.Forms.Label lbl_TipDiscount;
        private System.Windows.Forms.Panel panel2;
        private BaseLine.UserControls.UserControl_Keyboard userControl_Keyboard1;
        private System.Windows.Forms.Label label1;
        private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_Discount;
        public ControlLibrary2015.RadioButtons.VistaRadioButton vistaRadioButton_Discount_Articol;
        public ControlLibrary2015.RadioButtons.VistaRadioButton vistaRadioButton_Discount_Total;
        public ControlLibrary2015.RadioButtons.VistaRadioButton vistaRadioButton_Discount_Procentual;
        public ControlLibrary2015.RadioButtons.VistaRadioButton vistaRadioButton_Discount_Valoric;
        private System.Windows.Forms.HelpProvider helpProvider1;

        public Form_Discount()
        {
            InitializeComponent();

            // These run after InitializeComponent has wired the CheckedChanged handlers, so both
            // header labels get their first text here.
            vistaRadioButton_Discount_Articol.Checked = true;
            vistaRadioButton_Discount_Valoric.Checked = true;

            this.helpProvider1.HelpNamespace = Classes.globalShare.GetHelpNamespace();
        }

        #region Properties

        public decimal ValoareDiscount
        {
            get
            {
                try
                {
                    // Parsing uses the current culture, so whether "0.00" or "0,00" is read
                    // depends on it; empty or unparsable text falls to the catch and yields zero.
                    return decimal.Parse(txt_Discount.Text.Trim());
                }
                catch
                {
                    return decimal.Zero;
                }
            }
        }

        public bool IsDiscountArticol
        {
            get { return vistaRadioButton_Discount_Articol.Checked; }
        }

        public bool IsDiscountValoric
        {
            get { return vistaRadioButton_Discount_Valoric.Checked; }
        }

        #endregion

        #region Events

        private void vistaButton_Accept_RA_Click(object sender, EventArgs e)
        {
            // Zero also covers unparsable text, so "abc" keeps the dialog open with focus on the
            // box. A nonzero negative such as -5 passes.
            if (ValoareDiscount == decimal.Zero)
            {
                txt_Discount.Focus();
                return;
            }

            // Setting DialogResult on a modal form closes it; Enter reaches this handler too
            // because this button is the AcceptButton.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void vistaRadioButton_Discount_Articol_CheckedChanged(object sender, EventArgs e)
        {
            // Articol and Total both use this handler, and the text depends only on Articol's
            // state.
            lbl_ModAplicareDiscount.Text = "APLICARE DISCOUNT - " + (vistaRadioButton_Discount_Articol.Checked ? " ARTICOL" : "TOTAL");
        }

        private void vistaRadioButton_Discount_Procentual_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by Procentual and Valoric; only Procentual's state chooses the text.
            lbl_TipDiscount.Text = "TIP DISCOUNT - " + (vistaRadioButton_Discount_Procentual.Checked ? " PROCENTUAL" : "VALORIC");
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Discount));
            this.panel4 = new System.Windows.Forms.Panel();
            this.vistaRadioButton_Discount_Articol = new ControlLibrary2015.RadioButtons.VistaRadioButton();
            this.vistaRadioButton_Discount_Total = new ControlLibrary2015.RadioButtons.VistaRadioButton();
            this.lbl_ModAplicareDiscount = new System.Windows.Forms.Label();
            this.lbl_TipDiscount = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vistaRadioButton_Discount_Procentual = new ControlLibrary2015.RadioButtons.VistaRadioButton();
            this.vistaRadioButton_Discount_Valoric = new ControlLibrary2015.RadioButtons.VistaRadioButton();
            this.vistaButton_Renunt_Discount = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Accept_RA = new ControlLibrary2015.Buttons.VistaButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Discount = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.userControl_Keyboard1 = new BaseLine.UserControls.UserControl_Keyboard();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Discount)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.vistaRadioButton_Discount_Articol);
            this.panel4.Controls.Add(this.vistaRadioButton_Discount_Total);
            this.panel4.Controls.Add(this.lbl_ModAplicareDiscount);
            this.panel4.Location = new System.Drawing.Point(12, 48);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(360, 102);
            this.panel4.TabIndex = 23;
            // 
            // vistaRadioButton_Discount_Articol
            // 
            this.vistaRadioButton_Discount_Articol.Appearance = System.Windows.Forms.Appearance.Button;
            this.vistaRadioButton_Discount_Articol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_Discount_Articol.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaRadioButton_Discount_Articol.Location = new System.Drawing.Point(0, 41);
            this.vistaRadioButton_Discount_Articol.LookAndFeel.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(115)))), ((int)(((byte)(161)))));
            this.vistaRadioButton_Discount_Articol.LookAndFeel.PreventFocus = true;
            this.vistaRadioButton_Discount_Articol.Margin = new System.Windows.Forms.Padding(5, 0, 1, 1);
            this.vistaRadioButton_Discount_Articol.Name = "vistaRadioButton_Discount_Articol";
            this.vistaRadioButton_Discount_Articol.Size = new System.Drawing.Size(179, 60);
            this.vistaRadioButton_Discount_Articol.TabIndex = 7;
            this.vistaRadioButton_Discount_Articol.TabStop = false;
            this.vistaRadioButton_Discount_Articol.Text = "Articol\r\n";
            this.vistaRadioButton_Discount_Articol.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_Discount_Articol.TextCustom.Text = null;
            this.vistaRadioButton_Discount_Articol.CheckedChanged += new System.EventHandler(this.vistaRadioButton_Discount_Articol_CheckedChanged);
            // 
            // vistaRadioButton_Discount_Total
            // 
            this.vistaRadioButton_Discount_Total.Appearance = System.Windows.Forms.Appearance.Button;
            this.vistaRadioButton_Discount_Total.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_Discount_Total.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaRadioButton_Discount_Total.Location = new System.Drawing.Point(181, 41);
            this.vistaRadioButton_Discount_Total.LookAndFeel.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(115)))), ((int)(((byte)(161)))));
            this.vistaRadioButton_Discount_Total.LookAndFeel.PreventFocus = true;
            this.vistaRadioButton_Discount_Total.Name = "vistaRadioButton_Discount_Total";
            this.vistaRadioButton_Discount_Total.Size = new System.Drawing.Size(179, 60);
            this.vistaRadioButton_Discount_Total.TabIndex = 8;
            this.vistaRadioButton_Discount_Total.TabStop = false;
            this.vistaRadioButton_Discount_Total.Text = "Total\r";
            this.vistaRadioButton_Discount_Total.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_Discount_Total.TextCustom.Text = null;
            this.vistaRadioButton_Discount_Total.CheckedChanged += new System.EventHandler(this.vistaRadioButton_Discount_Articol_CheckedChanged);
            // 
            // lbl_ModAplicareDiscount
            // 
            this.lbl_ModAplicareDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ModAplicareDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(115)))), ((int)(((byte)(161)))));
            this.lbl_ModAplicareDiscount.Font = new System.Drawing.Font("Arial", 12F);
            this.lbl_ModAplicareDiscount.ForeColor = System.Drawing.Color.White;
            this.lbl_ModAplicareDiscount.Location = new System.Drawing.Point(0, 0);
            this.lbl_ModAplicareDiscount.Margin = new System.Windows.Forms.Padding(5);
            this.lbl_ModAplicareDiscount.Name = "lbl_ModAplicareDiscount";
            this.lbl_ModAplicareDiscount.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl_ModAplicareDiscount.Size = new System.Drawing.Size(360, 36);
            this.lbl_ModAplicareDiscount.TabIndex = 21;
            this.lbl_ModAplicareDiscount.Text = "APLICARE DISCOUNT";
            this.lbl_ModAplicareDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TipDiscount
            // 
            this.lbl_TipDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_TipDiscount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(115)))), ((int)(((byte)(161)))));
            this.lbl_TipDiscount.Font = new System.Drawing.Font("Arial", 12F);
            this.lbl_TipDiscount.ForeColor = System.Drawing.Color.White;
            this.lbl_TipDiscount.Location = new System.Drawing.Point(0, 0);
            this.lbl_TipDiscount.Margin = new System.Windows.Forms.Padding(5);
            this.lbl_TipDiscount.Name = "lbl_TipDiscount";
            this.lbl_TipDiscount.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl_TipDiscount.Size = new System.Drawing.Size(360, 36);
            this.lbl_TipDiscount.TabIndex = 22;
            this.lbl_TipDiscount.Text = "TIP DISCOUNT";
            this.lbl_TipDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vistaRadioButton_Discount_Procentual);
            this.panel2.Controls.Add(this.vistaRadioButton_Discount_Valoric);
            this.panel2.Controls.Add(this.lbl_TipDiscount);
            this.panel2.Location = new System.Drawing.Point(12, 184);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 103);
            this.panel2.TabIndex = 24;
            // 
            // vistaRadioButton_Discount_Procentual
            // 
            this.vistaRadioButton_Discount_Procentual.Appearance = System.Windows.Forms.Appearance.Button;
            this.vistaRadioButton_Discount_Procentual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_Discount_Procentual.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaRadioButton_Discount_Procentual.Location = new System.Drawing.Point(0, 42);
            this.vistaRadioButton_Discount_Procentual.LookAndFeel.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(115)))), ((int)(((byte)(161)))));
            this.vistaRadioButton_Discount_Procentual.LookAndFeel.PreventFocus = true;
            this.vistaRadioButton_Discount_Procentual.Name = "vistaRadioButton_Discount_Procentual";
            this.vistaRadioButton_Discount_Procentual.Size = new System.Drawing.Size(179, 60);
            this.vistaRadioButton_Discount_Procentual.TabIndex = 7;
            this.vistaRadioButton_Discount_Procentual.TabStop = false;
            this.vistaRadioButton_Discount_Procentual.Text = "Procentual";
            this.vistaRadioButton_Discount_Procentual.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_Discount_Procentual.TextCustom.Text = null;
            this.vistaRadioButton_Discount_Procentual.CheckedChanged += new System.EventHandler(this.vistaRadioButton_Discount_Procentual_CheckedChanged);
            // 
            // vistaRadioButton_Discount_Valoric
            // 
            this.vistaRadioButton_Discount_Valoric.Appearance = System.Windows.Forms.Appearance.Button;
            this.vistaRadioButton_Discount_Valoric.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_Discount_Valoric.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaRadioButton_Discount_Valoric.Location = new System.Drawing.Point(181, 42);
            this.vistaRadioButton_Discount_Valoric.LookAndFeel.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(115)))), ((int)(((byte)(161)))));
            this.vistaRadioButton_Discount_Valoric.LookAndFeel.PreventFocus = true;
            this.vistaRadioButton_Discount_Valoric.Name = "vistaRadioButton_Discount_Valoric";
            this.vistaRadioButton_Discount_Valoric.Size = new System.Drawing.Size(179, 60);
            this.vistaRadioButton_Discount_Valoric.TabIndex = 8;
            this.vistaRadioButton_Discount_Valoric.TabStop = false;
            this.vistaRadioButton_Discount_Valoric.Text = "Valoric";
            this.vistaRadioButton_Discount_Valoric.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton_Discount_Valoric.TextCustom.Text = null;
            this.vistaRadioButton_Discount_Valoric.CheckedChanged += new System.EventHandler(this.vistaRadioButton_Discount_Procentual_CheckedChanged);
            // 
            // vistaButton_Renunt_Discount
            // 
            this.vistaButton_Renunt_Discount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt_Discount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunt_Discount.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vistaButton_Renunt_Discount.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton_Renunt_Discount.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Renunt_Discount.Location = new System.Drawing.Point(572, 403);
            this.vistaButton_Renunt_Discount.Name = "vistaButton_Renunt_Discount";
            this.vistaButton_Renunt_Discount.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton_Renunt_Discount.Size = new System.Drawing.Size(120, 60);
            this.vistaButton_Renunt_Discount.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Renunt_Discount.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton_Renunt_Discount.TabIndex = 20;
            this.vistaButton_Renunt_Discount.TabStop = false;
            this.vistaButton_Renunt_Discount.Text = "&Renunt";
            this.vistaButton_Renunt_Discount.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton_Renunt_Discount.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // vistaButton_Accept_RA
            // 
            this.vistaButton_Accept_RA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept_RA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Accept_RA.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton_Accept_RA.Location = new System.Drawing.Point(410, 403);
            this.vistaButton_Accept_RA.Name = "vistaButton_Accept_RA";
            this.vistaButton_Accept_RA.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton_Accept_RA.Size = new System.Drawing.Size(160, 60);
            this.vistaButton_Accept_RA.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
            this.vistaButton_Accept_RA.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_check.svg";
            this.vistaButton_Accept_RA.TabIndex = 19;
            this.vistaButton_Accept_RA.TabStop = false;
            this.vistaButton_Accept_RA.Text = "Aplica discount";
            this.vistaButton_Accept_RA.TextGlow.OutLineColor = System.Drawing.Color.Black;
            this.vistaButton_Accept_RA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton_Accept_RA.Click += new System.EventHandler(this.vistaButton_Accept_RA_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(12, 390);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(676, 1);
            this.label1.TabIndex = 26;
            // 
            // txt_Discount
            // 
            this.txt_Discount.Font = new System.Drawing.Font("Arial", 30F);
            this.txt_Discount.Location = new System.Drawing.Point(12, 323);
            this.txt_Discount.Multiline = false;
            this.txt_Discount.Name = "txt_Discount";
            this.txt_Discount.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txt_Discount.SelectTextOnEnter = true;
            this.txt_Discount.Size = new System.Drawing.Size(360, 57);
            this.txt_Discount.TabIndex = 89;
            this.txt_Discount.Text = "0.00";
            this.txt_Discount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txt_Discount.WordWrap = false;
            // 
            // userControl_Keyboard1
            // 
            this.userControl_Keyboard1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userControl_Keyboard1.Location = new System.Drawing.Point(380, 48);
            this.userControl_Keyboard1.Name = "userControl_Keyboard1";
            this.userControl_Keyboard1.Size = new System.Drawing.Size(308, 332);
            this.userControl_Keyboard1.TabIndex = 88;
            this.userControl_Keyboard1.TabStop = false;
            // 
            // Form_Discount
            // 
            this.AcceptButton = this.vistaButton_Accept_RA;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.vistaButton_Renunt_Discount;
            this.ClientSize = new System.Drawing.Size(700, 471);
            this.Controls.Add(this.userControl_Keyboard1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vistaButton_Renunt_Discount);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.vistaButton_Accept_RA);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txt_Discount);
            this.helpProvider1.SetHelpKeyword(this, "3701");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Discount";
            this.ShowCloseButton = false;
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.SVGIcon.SVGPath = "BaseLine.Resources.SVG.discount_percent.svg";
            this.Text = "Discount";
            this.Controls.SetChildIndex(this.txt_Discount, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.vistaButton_Accept_RA, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.vistaButton_Renunt_Discount, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.userControl_Keyboard1, 0);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Discount)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
