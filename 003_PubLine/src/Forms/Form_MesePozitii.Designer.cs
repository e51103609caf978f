namespace PubLine.Forms
{
    partial class Form_MesePozitii
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.flowLayoutPanel_Locatii = new System.Windows.Forms.FlowLayoutPanel();
            this.vistaRadioButton1 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton2 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton3 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton4 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.vistaRadioButton5 = new ControlLibrary2005.RadioButtons.VistaRadioButton();
            this.panel_Mese = new System.Windows.Forms.Panel();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.pictureBox_Image = new System.Windows.Forms.PictureBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vistaButton2 = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_SetariAfisareMese = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_AdaugaMasa = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2005.Buttons.VistaButton();
            this.vistaButton1 = new ControlLibrary2005.Buttons.VistaButton();
            this.ds_data = new PubLine.Datasets.DS_Data();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.flowLayoutPanel_Locatii.SuspendLayout();
            this.panel_Mese.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Image)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_Locatii
            // 
            this.flowLayoutPanel_Locatii.AutoScroll = true;
            this.flowLayoutPanel_Locatii.BackColor = System.Drawing.Color.LightCyan;
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton1);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton2);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton3);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton4);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton5);
            this.flowLayoutPanel_Locatii.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Locatii.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Locatii.Name = "flowLayoutPanel_Locatii";
            this.flowLayoutPanel_Locatii.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanel_Locatii.Size = new System.Drawing.Size(584, 70);
            this.flowLayoutPanel_Locatii.TabIndex = 0;
            // 
            // vistaRadioButton1
            // 
            this.vistaRadioButton1.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton1.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton1.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton1.CornerRadius = 8;
            this.vistaRadioButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton1.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton1.Location = new System.Drawing.Point(5, 10);
            this.vistaRadioButton1.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton1.Name = "vistaRadioButton1";
            this.vistaRadioButton1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton1.Shortcut.Text = null;
            this.vistaRadioButton1.Size = new System.Drawing.Size(100, 50);
            this.vistaRadioButton1.TabIndex = 14;
            this.vistaRadioButton1.Text = "Mansarda";
            this.vistaRadioButton1.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton2
            // 
            this.vistaRadioButton2.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton2.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton2.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton2.CornerRadius = 8;
            this.vistaRadioButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton2.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton2.Location = new System.Drawing.Point(110, 10);
            this.vistaRadioButton2.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton2.Name = "vistaRadioButton2";
            this.vistaRadioButton2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton2.Shortcut.Text = null;
            this.vistaRadioButton2.Size = new System.Drawing.Size(100, 50);
            this.vistaRadioButton2.TabIndex = 15;
            this.vistaRadioButton2.Text = "Terasa";
            this.vistaRadioButton2.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton3
            // 
            this.vistaRadioButton3.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton3.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton3.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton3.CornerRadius = 8;
            this.vistaRadioButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton3.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton3.Location = new System.Drawing.Point(215, 10);
            this.vistaRadioButton3.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton3.Name = "vistaRadioButton3";
            this.vistaRadioButton3.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton3.Shortcut.Text = null;
            this.vistaRadioButton3.Size = new System.Drawing.Size(100, 50);
            this.vistaRadioButton3.TabIndex = 16;
            this.vistaRadioButton3.Text = "Restaurant";
            this.vistaRadioButton3.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton4
            // 
            this.vistaRadioButton4.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton4.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton4.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton4.CornerRadius = 8;
            this.vistaRadioButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton4.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton4.Location = new System.Drawing.Point(320, 10);
            this.vistaRadioButton4.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton4.Name = "vistaRadioButton4";
            this.vistaRadioButton4.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton4.Shortcut.Text = null;
            this.vistaRadioButton4.Size = new System.Drawing.Size(100, 50);
            this.vistaRadioButton4.TabIndex = 17;
            this.vistaRadioButton4.Text = "Piscina";
            this.vistaRadioButton4.TextGlow.OutLinePenWidth = 3F;
            // 
            // vistaRadioButton5
            // 
            this.vistaRadioButton5.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton5.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton5.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaRadioButton5.Checked = true;
            this.vistaRadioButton5.CornerRadius = 8;
            this.vistaRadioButton5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton5.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton5.Location = new System.Drawing.Point(425, 10);
            this.vistaRadioButton5.Margin = new System.Windows.Forms.Padding(0, 10, 5, 10);
            this.vistaRadioButton5.Name = "vistaRadioButton5";
            this.vistaRadioButton5.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaRadioButton5.Shortcut.Text = null;
            this.vistaRadioButton5.Size = new System.Drawing.Size(100, 50);
            this.vistaRadioButton5.TabIndex = 18;
            this.vistaRadioButton5.Text = "Bar";
            this.vistaRadioButton5.TextGlow.OutLinePenWidth = 3F;
            // 
            // panel_Mese
            // 
            this.panel_Mese.AutoScroll = true;
            this.panel_Mese.BackColor = System.Drawing.Color.LightCyan;
            this.panel_Mese.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Mese.Controls.Add(this.lbl_Info);
            this.panel_Mese.Controls.Add(this.pictureBox_Image);
            this.panel_Mese.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Mese.Location = new System.Drawing.Point(0, 73);
            this.panel_Mese.Name = "panel_Mese";
            this.panel_Mese.Size = new System.Drawing.Size(584, 292);
            this.panel_Mese.TabIndex = 1;
            // 
            // lbl_Info
            // 
            this.lbl_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Info.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Info.Location = new System.Drawing.Point(0, 0);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(582, 290);
            this.lbl_Info.TabIndex = 0;
            this.lbl_Info.Text = "Pentru a adauga mese in aceasta locatie foloseste butonul \"Adauga masa\"";
            this.lbl_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_Image
            // 
            this.pictureBox_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Image.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Image.Name = "pictureBox_Image";
            this.pictureBox_Image.Size = new System.Drawing.Size(582, 290);
            this.pictureBox_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Image.TabIndex = 1;
            this.pictureBox_Image.TabStop = false;
            this.pictureBox_Image.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 70);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(584, 3);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightCyan;
            this.panel1.Controls.Add(this.vistaButton2);
            this.panel1.Controls.Add(this.vistaButton_SetariAfisareMese);
            this.panel1.Controls.Add(this.vistaButton_AdaugaMasa);
            this.panel1.Controls.Add(this.vistaButton_Renunt);
            this.panel1.Controls.Add(this.vistaButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 365);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 49);
            this.panel1.TabIndex = 3;
            // 
            // vistaButton2
            // 
            this.vistaButton2.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton2.Location = new System.Drawing.Point(247, 6);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton2.Shortcut.Text = null;
            this.vistaButton2.Size = new System.Drawing.Size(100, 39);
            this.vistaButton2.TabIndex = 4;
            this.vistaButton2.Text = "Imagine";
            this.vistaButton2.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton2.Visible = false;
            this.vistaButton2.Click += new System.EventHandler(this.vistaButton2_Click);
            // 
            // vistaButton_SetariAfisareMese
            // 
            this.vistaButton_SetariAfisareMese.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_SetariAfisareMese.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_SetariAfisareMese.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_SetariAfisareMese.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_SetariAfisareMese.CornerRadius = 8;
            this.vistaButton_SetariAfisareMese.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_SetariAfisareMese.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_SetariAfisareMese.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_SetariAfisareMese.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_SetariAfisareMese.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_SetariAfisareMese.Image = global::PubLine.Properties.Resources.options;
            this.vistaButton_SetariAfisareMese.Location = new System.Drawing.Point(131, 6);
            this.vistaButton_SetariAfisareMese.Name = "vistaButton_SetariAfisareMese";
            this.vistaButton_SetariAfisareMese.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vistaButton_SetariAfisareMese.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_SetariAfisareMese.Shortcut.Text = null;
            this.vistaButton_SetariAfisareMese.Size = new System.Drawing.Size(110, 39);
            this.vistaButton_SetariAfisareMese.TabIndex = 3;
            this.vistaButton_SetariAfisareMese.Text = "Setari afisare";
            this.vistaButton_SetariAfisareMese.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaButton_SetariAfisareMese.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_SetariAfisareMese.Click += new System.EventHandler(this.vistaButton_SetariAfisareMese_Click);
            // 
            // vistaButton_AdaugaMasa
            // 
            this.vistaButton_AdaugaMasa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_AdaugaMasa.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AdaugaMasa.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_AdaugaMasa.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_AdaugaMasa.CornerRadius = 8;
            this.vistaButton_AdaugaMasa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AdaugaMasa.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AdaugaMasa.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_AdaugaMasa.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_AdaugaMasa.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_AdaugaMasa.Image = global::PubLine.Properties.Resources.add;
            this.vistaButton_AdaugaMasa.Location = new System.Drawing.Point(5, 6);
            this.vistaButton_AdaugaMasa.Name = "vistaButton_AdaugaMasa";
            this.vistaButton_AdaugaMasa.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.vistaButton_AdaugaMasa.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AdaugaMasa.Shortcut.Text = null;
            this.vistaButton_AdaugaMasa.Size = new System.Drawing.Size(120, 39);
            this.vistaButton_AdaugaMasa.TabIndex = 2;
            this.vistaButton_AdaugaMasa.Text = "Adauga masa";
            this.vistaButton_AdaugaMasa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vistaButton_AdaugaMasa.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AdaugaMasa.Click += new System.EventHandler(this.vistaButton_AdaugaMasa_Click);
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Renunt.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton_Renunt.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton_Renunt.CornerRadius = 8;
            this.vistaButton_Renunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Renunt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Renunt.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_Renunt.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Renunt.Location = new System.Drawing.Point(478, 6);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            this.vistaButton_Renunt.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Renunt.Shortcut.Text = null;
            this.vistaButton_Renunt.Size = new System.Drawing.Size(100, 39);
            this.vistaButton_Renunt.TabIndex = 1;
            this.vistaButton_Renunt.Text = "&Renunt";
            this.vistaButton_Renunt.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Renunt.Click += new System.EventHandler(this.vistaButton_Renunt_Click);
            // 
            // vistaButton1
            // 
            this.vistaButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton1.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaButton1.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaButton1.CornerRadius = 8;
            this.vistaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton1.ForeColor = System.Drawing.Color.Black;
            this.vistaButton1.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton1.Location = new System.Drawing.Point(376, 6);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton1.Shortcut.Text = null;
            this.vistaButton1.Size = new System.Drawing.Size(100, 39);
            this.vistaButton1.TabIndex = 0;
            this.vistaButton1.Text = "&Accept";
            this.vistaButton1.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton1_Click);
            // 
            // ds_data
            // 
            this.ds_data.DataSetName = "ds_data";
            this.ds_data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_MesePozitii
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 414);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Mese);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.flowLayoutPanel_Locatii);
            this.helpProvider.SetHelpKeyword(this, "330");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Name = "Form_MesePozitii";
            this.helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aranjare mese";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MesePozitii_FormClosing);
            this.Load += new System.EventHandler(this.Form_AranjareMese_Load);
            this.flowLayoutPanel_Locatii.ResumeLayout(false);
            this.panel_Mese.ResumeLayout(false);
            this.panel_Mese.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Image)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Locatii;
        private System.Windows.Forms.Panel panel_Mese;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Renunt;
        private ControlLibrary2005.Buttons.VistaButton vistaButton1;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton1;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton2;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton3;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton4;
        private ControlLibrary2005.RadioButtons.VistaRadioButton vistaRadioButton5;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa1;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa2;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa4;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa3;
        private PubLine.UserControls.VistaButtonMasa vistaButtonMasa5;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_AdaugaMasa;
        private System.Windows.Forms.Label lbl_Info;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_SetariAfisareMese;
        public PubLine.Datasets.DS_Data ds_data;
        private ControlLibrary2005.Buttons.VistaButton vistaButton2;
        private System.Windows.Forms.PictureBox pictureBox_Image;
        private System.Windows.Forms.HelpProvider helpProvider;
    }
}
