namespace BaseLine.Forms
{
	partial class Form_OperatiiCasaMarcat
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_OperatiiCasaMarcat));
			this.vistaButton_ExecutaRaportZ = new ControlLibrary2015.Buttons.VistaButton();
			this.vistaButton_ExecutaSumaIn = new ControlLibrary2015.Buttons.VistaButton();
			this.vistaButton_ExecutaSumaOut = new ControlLibrary2015.Buttons.VistaButton();
			this.vistaButton_Close = new ControlLibrary2015.Buttons.VistaButton();
			this.panel_CashIn = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_CashInExplicatie = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
			this.panel_CashOut = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_CashOutExplicatie = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.panel_RaportX = new System.Windows.Forms.Panel();
			this.vistaButton_ExecutaRaportX = new ControlLibrary2015.Buttons.VistaButton();
			this.label10 = new System.Windows.Forms.Label();
			this.txt_CashIn = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
			this.txt_CashOut = new ControlLibrary2015.TextBoxes.RichTextBoxEx();
			this.panel_CashIn.SuspendLayout();
			this.panel_CashOut.SuspendLayout();
			this.panel_RaportX.SuspendLayout();
			this.SuspendLayout();
			// 
			// vistaButton_ExecutaRaportZ
			// 
			this.vistaButton_ExecutaRaportZ.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_ExecutaRaportZ.Font = new System.Drawing.Font("Arial", 10F);
			this.vistaButton_ExecutaRaportZ.ForeColor = System.Drawing.Color.Crimson;
			this.vistaButton_ExecutaRaportZ.Location = new System.Drawing.Point(197, 4);
			this.vistaButton_ExecutaRaportZ.Name = "vistaButton_ExecutaRaportZ";
			this.vistaButton_ExecutaRaportZ.Padding = new System.Windows.Forms.Padding(6);
			this.vistaButton_ExecutaRaportZ.Size = new System.Drawing.Size(136, 60);
			this.vistaButton_ExecutaRaportZ.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
			this.vistaButton_ExecutaRaportZ.SVGImage.SVGPath = "BaseLine.Resources.SVG.roller_paper.svg";
			this.vistaButton_ExecutaRaportZ.TabIndex = 11;
			this.vistaButton_ExecutaRaportZ.TabStop = false;
			this.vistaButton_ExecutaRaportZ.Text = "Tipareste raport Z";
			this.vistaButton_ExecutaRaportZ.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_ExecutaRaportZ.TextCustom.Text = null;
			this.vistaButton_ExecutaRaportZ.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.vistaButton_ExecutaRaportZ.Click += new System.EventHandler(this.vistaButton_TiparesteRaportZ_Click);
			// 
			// vistaButton_ExecutaSumaIn
			// 
			this.vistaButton_ExecutaSumaIn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_ExecutaSumaIn.Font = new System.Drawing.Font("Arial", 10F);
			this.vistaButton_ExecutaSumaIn.ImageSize = new System.Drawing.Size(16, 16);
			this.vistaButton_ExecutaSumaIn.Location = new System.Drawing.Point(197, 13);
			this.vistaButton_ExecutaSumaIn.Name = "vistaButton_ExecutaSumaIn";
			this.vistaButton_ExecutaSumaIn.Padding = new System.Windows.Forms.Padding(4);
			this.vistaButton_ExecutaSumaIn.Size = new System.Drawing.Size(136, 40);
			this.vistaButton_ExecutaSumaIn.SVGImage.ImageSize = new System.Drawing.Size(16, 16);
			this.vistaButton_ExecutaSumaIn.SVGImage.SVGPath = "BaseLine.Resources.SVG.plus_add.svg";
			this.vistaButton_ExecutaSumaIn.TabIndex = 14;
			this.vistaButton_ExecutaSumaIn.TabStop = false;
			this.vistaButton_ExecutaSumaIn.Text = "Introdu suma in sertar";
			this.vistaButton_ExecutaSumaIn.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_ExecutaSumaIn.TextCustom.Text = null;
			this.vistaButton_ExecutaSumaIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.vistaButton_ExecutaSumaIn.Click += new System.EventHandler(this.vistaButton_ExecutaSumaIn_Click);
			// 
			// vistaButton_ExecutaSumaOut
			// 
			this.vistaButton_ExecutaSumaOut.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_ExecutaSumaOut.Font = new System.Drawing.Font("Arial", 10F);
			this.vistaButton_ExecutaSumaOut.ImageSize = new System.Drawing.Size(16, 16);
			this.vistaButton_ExecutaSumaOut.Location = new System.Drawing.Point(197, 8);
			this.vistaButton_ExecutaSumaOut.Name = "vistaButton_ExecutaSumaOut";
			this.vistaButton_ExecutaSumaOut.Padding = new System.Windows.Forms.Padding(4);
			this.vistaButton_ExecutaSumaOut.Size = new System.Drawing.Size(136, 40);
			this.vistaButton_ExecutaSumaOut.SVGImage.ImageSize = new System.Drawing.Size(16, 16);
			this.vistaButton_ExecutaSumaOut.SVGImage.SVGPath = "BaseLine.Resources.SVG.minus_remove.svg";
			this.vistaButton_ExecutaSumaOut.TabIndex = 17;
			this.vistaButton_ExecutaSumaOut.TabStop = false;
			this.vistaButton_ExecutaSumaOut.Text = "Scoate suma din sertar";
			this.vistaButton_ExecutaSumaOut.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_ExecutaSumaOut.TextCustom.Text = null;
			this.vistaButton_ExecutaSumaOut.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.vistaButton_ExecutaSumaOut.Click += new System.EventHandler(this.vistaButton_ExecutaSumaOut_Click);
			// 
			// vistaButton_Close
			// 
			this.vistaButton_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.vistaButton_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.vistaButton_Close.Font = new System.Drawing.Font("Arial", 10F);
			this.vistaButton_Close.ImageSize = new System.Drawing.Size(18, 18);
			this.vistaButton_Close.Location = new System.Drawing.Point(214, 353);
			this.vistaButton_Close.Name = "vistaButton_Close";
			this.vistaButton_Close.Padding = new System.Windows.Forms.Padding(6);
			this.vistaButton_Close.Size = new System.Drawing.Size(120, 60);
			this.vistaButton_Close.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
			this.vistaButton_Close.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
			this.vistaButton_Close.TabIndex = 4;
			this.vistaButton_Close.Text = "Inchide";
			this.vistaButton_Close.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Close.TextCustom.Text = null;
			this.vistaButton_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.vistaButton_Close.Click += new System.EventHandler(this.vistaButton_Close_Click);
			// 
			// panel_CashIn
			// 
			this.panel_CashIn.Controls.Add(this.txt_CashIn);
			this.panel_CashIn.Controls.Add(this.label4);
			this.panel_CashIn.Controls.Add(this.vistaButton_ExecutaSumaIn);
			this.panel_CashIn.Controls.Add(this.txt_CashInExplicatie);
			this.panel_CashIn.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_CashIn.Location = new System.Drawing.Point(1, 35);
			this.panel_CashIn.Name = "panel_CashIn";
			this.panel_CashIn.Size = new System.Drawing.Size(344, 114);
			this.panel_CashIn.TabIndex = 24;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.BackColor = System.Drawing.Color.Silver;
			this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(9, 107);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(329, 1);
			this.label4.TabIndex = 21;
			// 
			// txt_CashInExplicatie
			// 
			this.txt_CashInExplicatie.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txt_CashInExplicatie.KeyboardSettings.KeyboardFormat = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardFormat.TastCompletNumeric;
			this.txt_CashInExplicatie.KeyboardSettings.ShowKeyboardButton = true;
			this.txt_CashInExplicatie.Location = new System.Drawing.Point(14, 59);
			this.txt_CashInExplicatie.Name = "txt_CashInExplicatie";
			this.txt_CashInExplicatie.PlaceHolder = "explicatie";
			this.txt_CashInExplicatie.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txt_CashInExplicatie.Size = new System.Drawing.Size(319, 40);
			this.txt_CashInExplicatie.TabIndex = 23;
			this.txt_CashInExplicatie.Text = "";
			// 
			// panel_CashOut
			// 
			this.panel_CashOut.Controls.Add(this.txt_CashOut);
			this.panel_CashOut.Controls.Add(this.label5);
			this.panel_CashOut.Controls.Add(this.vistaButton_ExecutaSumaOut);
			this.panel_CashOut.Controls.Add(this.txt_CashOutExplicatie);
			this.panel_CashOut.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_CashOut.Location = new System.Drawing.Point(1, 149);
			this.panel_CashOut.Name = "panel_CashOut";
			this.panel_CashOut.Size = new System.Drawing.Size(344, 112);
			this.panel_CashOut.TabIndex = 25;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.BackColor = System.Drawing.Color.Silver;
			this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label5.Location = new System.Drawing.Point(9, 105);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(329, 1);
			this.label5.TabIndex = 22;
			// 
			// txt_CashOutExplicatie
			// 
			this.txt_CashOutExplicatie.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txt_CashOutExplicatie.KeyboardSettings.KeyboardFormat = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardFormat.TastCompletNumeric;
			this.txt_CashOutExplicatie.KeyboardSettings.ShowKeyboardButton = true;
			this.txt_CashOutExplicatie.Location = new System.Drawing.Point(14, 54);
			this.txt_CashOutExplicatie.Name = "txt_CashOutExplicatie";
			this.txt_CashOutExplicatie.PlaceHolder = "explicatie";
			this.txt_CashOutExplicatie.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txt_CashOutExplicatie.Size = new System.Drawing.Size(319, 40);
			this.txt_CashOutExplicatie.TabIndex = 24;
			this.txt_CashOutExplicatie.Text = "";
			// 
			// panel_RaportX
			// 
			this.panel_RaportX.Controls.Add(this.vistaButton_ExecutaRaportZ);
			this.panel_RaportX.Controls.Add(this.vistaButton_ExecutaRaportX);
			this.panel_RaportX.Controls.Add(this.label10);
			this.panel_RaportX.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_RaportX.Location = new System.Drawing.Point(1, 261);
			this.panel_RaportX.Name = "panel_RaportX";
			this.panel_RaportX.Size = new System.Drawing.Size(344, 79);
			this.panel_RaportX.TabIndex = 33;
			this.panel_RaportX.Visible = false;
			// 
			// vistaButton_ExecutaRaportX
			// 
			this.vistaButton_ExecutaRaportX.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_ExecutaRaportX.Font = new System.Drawing.Font("Arial", 10F);
			this.vistaButton_ExecutaRaportX.Location = new System.Drawing.Point(14, 4);
			this.vistaButton_ExecutaRaportX.Name = "vistaButton_ExecutaRaportX";
			this.vistaButton_ExecutaRaportX.Padding = new System.Windows.Forms.Padding(6);
			this.vistaButton_ExecutaRaportX.Size = new System.Drawing.Size(136, 60);
			this.vistaButton_ExecutaRaportX.SVGImage.ImageSize = new System.Drawing.Size(24, 24);
			this.vistaButton_ExecutaRaportX.SVGImage.SVGPath = "BaseLine.Resources.SVG.roller_paper.svg";
			this.vistaButton_ExecutaRaportX.TabIndex = 11;
			this.vistaButton_ExecutaRaportX.TabStop = false;
			this.vistaButton_ExecutaRaportX.Text = "Tipareste raport X";
			this.vistaButton_ExecutaRaportX.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_ExecutaRaportX.TextCustom.Text = null;
			this.vistaButton_ExecutaRaportX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.vistaButton_ExecutaRaportX.Click += new System.EventHandler(this.vistaButton_ExecutaRaportX_Click);
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label10.BackColor = System.Drawing.Color.Silver;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label10.Location = new System.Drawing.Point(9, 72);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(329, 1);
			this.label10.TabIndex = 23;
			// 
			// txt_CashIn
			// 
			this.txt_CashIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_CashIn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txt_CashIn.KeyboardSettings.KeyboardFormat = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardFormat.TastNumericCuStergere;
			this.txt_CashIn.KeyboardSettings.ShowKeyboardButton = true;
			this.txt_CashIn.Location = new System.Drawing.Point(14, 13);
			this.txt_CashIn.Name = "txt_CashIn";
			this.txt_CashIn.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txt_CashIn.SelectTextOnEnter = true;
			this.txt_CashIn.Size = new System.Drawing.Size(173, 40);
			this.txt_CashIn.TabIndex = 34;
			this.txt_CashIn.Text = "0.00";
			this.txt_CashIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_CashOut
			// 
			this.txt_CashOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_CashOut.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txt_CashOut.KeyboardSettings.KeyboardFormat = ControlLibrary2015.Forms.Form_VirtualKeyboard.KeyboardFormat.TastNumericCuStergere;
			this.txt_CashOut.KeyboardSettings.ShowKeyboardButton = true;
			this.txt_CashOut.Location = new System.Drawing.Point(14, 8);
			this.txt_CashOut.Name = "txt_CashOut";
			this.txt_CashOut.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.txt_CashOut.SelectTextOnEnter = true;
			this.txt_CashOut.Size = new System.Drawing.Size(173, 40);
			this.txt_CashOut.TabIndex = 34;
			this.txt_CashOut.Text = "0.00";
			this.txt_CashOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Form_OperatiiCasaMarcat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.vistaButton_Close;
			this.ClientSize = new System.Drawing.Size(346, 416);
			this.Controls.Add(this.panel_RaportX);
			this.Controls.Add(this.panel_CashOut);
			this.Controls.Add(this.vistaButton_Close);
			this.Controls.Add(this.panel_CashIn);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.helpProvider.SetHelpKeyword(this, "600");
			this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_OperatiiCasaMarcat";
			this.helpProvider.SetShowHelp(this, true);
			this.ShowIcon = true;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.SVGIcon.FillColor = System.Drawing.Color.DimGray;
			this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
			this.SVGIcon.SVGPath = "BaseLine.Resources.SVG._2_6___Operatii_case_marcat.svg";
			this.Text = "Operatii casa de marcat";
			this.Load += new System.EventHandler(this.Form_OperatiiCasaMarcat_Load);
			this.Controls.SetChildIndex(this.panel_CashIn, 0);
			this.Controls.SetChildIndex(this.vistaButton_Close, 0);
			this.Controls.SetChildIndex(this.panel_CashOut, 0);
			this.Controls.SetChildIndex(this.panel_RaportX, 0);
			this.panel_CashIn.ResumeLayout(false);
			this.panel_CashOut.ResumeLayout(false);
			this.panel_RaportX.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private ControlLibrary2015.Buttons.VistaButton vistaButton_ExecutaRaportZ;
		private ControlLibrary2015.Buttons.VistaButton vistaButton_ExecutaSumaIn;
		private ControlLibrary2015.Buttons.VistaButton vistaButton_ExecutaSumaOut;
		private ControlLibrary2015.Buttons.VistaButton vistaButton_Close;
		private System.Windows.Forms.Panel panel_CashIn;
		private System.Windows.Forms.Panel panel_CashOut;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.Panel panel_RaportX;
		private ControlLibrary2015.Buttons.VistaButton vistaButton_ExecutaRaportX;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label4;
		private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_CashInExplicatie;
		private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_CashOutExplicatie;
		private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_CashIn;
		private ControlLibrary2015.TextBoxes.RichTextBoxEx txt_CashOut;
	}
}
