using PubLine.Classes;
using ControlLibrary2005.Buttons;
using System;
using System.Windows.Forms;
using ControlLibrary2005.Forms;
using System.Drawing;
using ControlLibrary2005.Panels;
using ControlLibrary2005;
using FirebirdSql.Data.FirebirdClient;
using CashRegisters;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        private void InitializeComponentPart12()
        {
            vistaButton13.TextGlow.OutLinePenWidth = 3F;


            vistaButton13.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton14
            // 
            this.vistaButton14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton14.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton14.BorderColor = System.Drawing.Color.Black;
            this.vistaButton14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton14.Location = new System.Drawing.Point(122, -39);
            this.vistaButton14.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton14.Name = "vistaButton14";
            this.vistaButton14.PreventFocus = true;
            this.vistaButton14.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton14.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton14.Shortcut.Text = null;
            this.vistaButton14.Size = new System.Drawing.Size(38, 38);
            this.vistaButton14.TabIndex = 231;
            this.vistaButton14.TabStop = false;
            this.vistaButton14.Text = "X";
            this.vistaButton14.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton14.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton15
            // 
            this.vistaButton15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton15.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton15.BorderColor = System.Drawing.Color.Black;
            this.vistaButton15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton15.Location = new System.Drawing.Point(171, -115);
            this.vistaButton15.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton15.Name = "vistaButton15";
            this.vistaButton15.PreventFocus = true;
            this.vistaButton15.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton15.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton15.Shortcut.Text = null;
            this.vistaButton15.Size = new System.Drawing.Size(38, 38);
            this.vistaButton15.TabIndex = 213;
            this.vistaButton15.TabStop = false;
            this.vistaButton15.Text = "R";
            this.vistaButton15.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton15.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton16
            // 
            this.vistaButton16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton16.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton16.BorderColor = System.Drawing.Color.Black;
            this.vistaButton16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton16.Location = new System.Drawing.Point(302, -77);
            this.vistaButton16.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton16.Name = "vistaButton16";
            this.vistaButton16.PreventFocus = true;
            this.vistaButton16.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton16.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton16.Shortcut.Text = null;
            this.vistaButton16.Size = new System.Drawing.Size(38, 38);
            this.vistaButton16.TabIndex = 227;
            this.vistaButton16.TabStop = false;
            this.vistaButton16.Text = "J";
            this.vistaButton16.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton16.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton26
            // 
            this.vistaButton26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton26.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton26.BorderColor = System.Drawing.Color.Black;
            this.vistaButton26.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton26.Location = new System.Drawing.Point(209, -115);
            this.vistaButton26.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton26.Name = "vistaButton26";
            this.vistaButton26.PreventFocus = true;
            this.vistaButton26.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton26.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton26.Shortcut.Text = null;
            this.vistaButton26.Size = new System.Drawing.Size(38, 38);
            this.vistaButton26.TabIndex = 214;
            this.vistaButton26.TabStop = false;
            this.vistaButton26.Text = "T";
            this.vistaButton26.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton26.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton27
            // 
            this.vistaButton27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton27.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton27.BorderColor = System.Drawing.Color.Black;
            this.vistaButton27.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton27.Location = new System.Drawing.Point(264, -77);
            this.vistaButton27.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton27.Name = "vistaButton27";
            this.vistaButton27.PreventFocus = true;
            this.vistaButton27.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton27.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton27.Shortcut.Text = null;
            this.vistaButton27.Size = new System.Drawing.Size(38, 38);
            this.vistaButton27.TabIndex = 226;
            this.vistaButton27.TabStop = false;
            this.vistaButton27.Text = "H";
            this.vistaButton27.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton27.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton29
            // 
            this.vistaButton29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton29.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton29.BorderColor = System.Drawing.Color.Black;
            this.vistaButton29.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton29.Location = new System.Drawing.Point(247, -115);
            this.vistaButton29.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton29.Name = "vistaButton29";
            this.vistaButton29.PreventFocus = true;
            this.vistaButton29.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton29.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton29.Shortcut.Text = null;
            this.vistaButton29.Size = new System.Drawing.Size(38, 38);
            this.vistaButton29.TabIndex = 215;
            this.vistaButton29.TabStop = false;
            this.vistaButton29.Text = "Y";
            this.vistaButton29.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton29.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton30
            // 
            this.vistaButton30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton30.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton30.BorderColor = System.Drawing.Color.Black;
            this.vistaButton30.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton30.Location = new System.Drawing.Point(112, -1);
            this.vistaButton30.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton30.Name = "vistaButton30";
            this.vistaButton30.PreventFocus = true;
            this.vistaButton30.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton30.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton30.Shortcut.Text = null;
            this.vistaButton30.Size = new System.Drawing.Size(382, 38);
            this.vistaButton30.TabIndex = 205;
            this.vistaButton30.TabStop = false;
            this.vistaButton30.Text = " ";
            this.vistaButton30.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton30.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton31
            // 
            this.vistaButton31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton31.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton31.BorderColor = System.Drawing.Color.Black;
            this.vistaButton31.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton31.Location = new System.Drawing.Point(226, -77);
            this.vistaButton31.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton31.Name = "vistaButton31";
            this.vistaButton31.PreventFocus = true;
            this.vistaButton31.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton31.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton31.Shortcut.Text = null;
            this.vistaButton31.Size = new System.Drawing.Size(38, 38);
            this.vistaButton31.TabIndex = 225;
            this.vistaButton31.TabStop = false;
            this.vistaButton31.Text = "G";
            this.vistaButton31.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton31.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton33
            // 
            this.vistaButton33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton33.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton33.BorderColor = System.Drawing.Color.Black;
            this.vistaButton33.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton33.Location = new System.Drawing.Point(285, -115);
            this.vistaButton33.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton33.Name = "vistaButton33";
            this.vistaButton33.PreventFocus = true;
            this.vistaButton33.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton33.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton33.Shortcut.Text = null;
            this.vistaButton33.Size = new System.Drawing.Size(38, 38);
            this.vistaButton33.TabIndex = 216;
            this.vistaButton33.TabStop = false;
            this.vistaButton33.Text = "U";
            this.vistaButton33.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton33.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton34
            // 
            this.vistaButton34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton34.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton34.BorderColor = System.Drawing.Color.Black;
            this.vistaButton34.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton34.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.vistaButton34.Location = new System.Drawing.Point(388, -39);
            this.vistaButton34.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton34.Name = "vistaButton34";
            this.vistaButton34.PreventFocus = true;
            this.vistaButton34.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton34.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton34.Shortcut.Text = null;
            this.vistaButton34.Size = new System.Drawing.Size(38, 38);
            this.vistaButton34.TabIndex = 206;
            this.vistaButton34.TabStop = false;
            this.vistaButton34.Text = ".";
            this.vistaButton34.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton34.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton35
            // 
            this.vistaButton35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton35.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton35.BorderColor = System.Drawing.Color.Black;
            this.vistaButton35.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton35.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton35.Location = new System.Drawing.Point(188, -77);
            this.vistaButton35.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton35.Name = "vistaButton35";
            this.vistaButton35.PreventFocus = true;
            this.vistaButton35.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton35.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton35.Shortcut.Text = null;
            this.vistaButton35.Size = new System.Drawing.Size(38, 38);
            this.vistaButton35.TabIndex = 224;
            this.vistaButton35.TabStop = false;
            this.vistaButton35.Text = "F";
            this.vistaButton35.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton35.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton37
            // 
            this.vistaButton37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton37.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton37.BorderColor = System.Drawing.Color.Black;
            this.vistaButton37.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton37.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton37.Location = new System.Drawing.Point(340, -77);
            this.vistaButton37.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton37.Name = "vistaButton37";
            this.vistaButton37.PreventFocus = true;
            this.vistaButton37.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton37.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton37.Shortcut.Text = null;
            this.vistaButton37.Size = new System.Drawing.Size(38, 38);
            this.vistaButton37.TabIndex = 228;
            this.vistaButton37.TabStop = false;
            this.vistaButton37.Text = "K";
            this.vistaButton37.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton37.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton38
            // 
            this.vistaButton38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton38.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton38.BorderColor = System.Drawing.Color.Black;
            this.vistaButton38.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton38.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.vistaButton38.Location = new System.Drawing.Point(350, -39);
            this.vistaButton38.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton38.Name = "vistaButton38";
            this.vistaButton38.PreventFocus = true;
            this.vistaButton38.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton38.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton38.Shortcut.Text = null;
            this.vistaButton38.Size = new System.Drawing.Size(38, 38);
            this.vistaButton38.TabIndex = 204;
            this.vistaButton38.TabStop = false;
            this.vistaButton38.Text = ",";
            this.vistaButton38.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton38.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton39
            // 
            this.vistaButton39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton39.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton39.BorderColor = System.Drawing.Color.Black;
            this.vistaButton39.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton39.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton39.Location = new System.Drawing.Point(150, -77);
            this.vistaButton39.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton39.Name = "vistaButton39";
            this.vistaButton39.PreventFocus = true;
            this.vistaButton39.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton39.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton39.Shortcut.Text = null;
            this.vistaButton39.Size = new System.Drawing.Size(38, 38);
            this.vistaButton39.TabIndex = 223;
            this.vistaButton39.TabStop = false;
            this.vistaButton39.Text = "D";
            this.vistaButton39.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton39.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton42
            // 
            this.vistaButton42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton42.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton42.BorderColor = System.Drawing.Color.Black;
            this.vistaButton42.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton42.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton42.Location = new System.Drawing.Point(312, -39);
            this.vistaButton42.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton42.Name = "vistaButton42";
            this.vistaButton42.PreventFocus = true;
            this.vistaButton42.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton42.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton42.Shortcut.Text = null;
            this.vistaButton42.Size = new System.Drawing.Size(38, 38);
            this.vistaButton42.TabIndex = 236;
            this.vistaButton42.TabStop = false;
            this.vistaButton42.Text = "M";
            this.vistaButton42.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton42.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton46
            // 
            this.vistaButton46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton46.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton46.BorderColor = System.Drawing.Color.Black;
            this.vistaButton46.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton46.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton46.Location = new System.Drawing.Point(112, -77);
            this.vistaButton46.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton46.Name = "vistaButton46";
            this.vistaButton46.PreventFocus = true;
            this.vistaButton46.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton46.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton46.Shortcut.Text = null;
            this.vistaButton46.Size = new System.Drawing.Size(38, 38);
            this.vistaButton46.TabIndex = 221;
            this.vistaButton46.TabStop = false;
            this.vistaButton46.Text = "S";
            this.vistaButton46.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton46.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton48
            // 
            this.vistaButton48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton48.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton48.BorderColor = System.Drawing.Color.Black;
            this.vistaButton48.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton48.Location = new System.Drawing.Point(323, -115);
            this.vistaButton48.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton48.Name = "vistaButton48";
            this.vistaButton48.PreventFocus = true;
            this.vistaButton48.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton48.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton48.Shortcut.Text = null;
            this.vistaButton48.Size = new System.Drawing.Size(38, 38);
            this.vistaButton48.TabIndex = 217;
            this.vistaButton48.TabStop = false;
            this.vistaButton48.Text = "I";
            this.vistaButton48.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton48.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton49
            // 
            this.vistaButton49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton49.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton49.BorderColor = System.Drawing.Color.Black;
            this.vistaButton49.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton49.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton49.Location = new System.Drawing.Point(2, -115);
            this.vistaButton49.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton49.Name = "vistaButton49";
            this.vistaButton49.PreventFocus = true;
            this.vistaButton49.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton49.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton49.Shortcut.Text = null;
            this.vistaButton49.Size = new System.Drawing.Size(57, 38);
            this.vistaButton49.TabIndex = 187;
            this.vistaButton49.TabStop = false;
            this.vistaButton49.Text = "Tab";
            this.vistaButton49.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton49.Click += new System.EventHandler(this.vistaButton_Tab_Click);
            // 
            // vistaButton50
            // 
            this.vistaButton50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton50.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton50.BorderColor = System.Drawing.Color.Black;
            this.vistaButton50.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton50.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton50.Location = new System.Drawing.Point(74, -77);
            this.vistaButton50.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton50.Name = "vistaButton50";
            this.vistaButton50.PreventFocus = true;
            this.vistaButton50.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton50.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton50.Shortcut.Text = null;
            this.vistaButton50.Size = new System.Drawing.Size(38, 38);
            this.vistaButton50.TabIndex = 220;
            this.vistaButton50.TabStop = false;
            this.vistaButton50.Text = "A";
            this.vistaButton50.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton50.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton52
            // 
            this.vistaButton52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton52.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton52.BorderColor = System.Drawing.Color.Black;
            this.vistaButton52.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton52.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton52.Location = new System.Drawing.Point(84, -39);
            this.vistaButton52.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton52.Name = "vistaButton52";
            this.vistaButton52.PreventFocus = true;
            this.vistaButton52.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton52.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton52.Shortcut.Text = null;
            this.vistaButton52.Size = new System.Drawing.Size(38, 38);
            this.vistaButton52.TabIndex = 230;
            this.vistaButton52.TabStop = false;
            this.vistaButton52.Text = "Z";
            this.vistaButton52.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton52.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton_CapsLock
            // 
            this.vistaButton_CapsLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_CapsLock.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_CapsLock.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_CapsLock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_CapsLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton_CapsLock.Location = new System.Drawing.Point(2, -77);
            this.vistaButton_CapsLock.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_CapsLock.Name = "vistaButton_CapsLock";
            this.vistaButton_CapsLock.PreventFocus = true;
            this.vistaButton_CapsLock.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_CapsLock.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton_CapsLock.Shortcut.Text = null;
            this.vistaButton_CapsLock.Size = new System.Drawing.Size(72, 38);
            this.vistaButton_CapsLock.TabIndex = 190;
            this.vistaButton_CapsLock.TabStop = false;
            this.vistaButton_CapsLock.Text = "Caps";
            this.vistaButton_CapsLock.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_CapsLock.Click += new System.EventHandler(this.vistaButton_CapsLock_Click);
            // 
            // vistaButton54
            // 
            this.vistaButton54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton54.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton54.BorderColor = System.Drawing.Color.Black;
            this.vistaButton54.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton54.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton54.Location = new System.Drawing.Point(378, -77);
            this.vistaButton54.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton54.Name = "vistaButton54";
            this.vistaButton54.PreventFocus = true;
            this.vistaButton54.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton54.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton54.Shortcut.Text = null;
            this.vistaButton54.Size = new System.Drawing.Size(38, 38);
            this.vistaButton54.TabIndex = 229;
            this.vistaButton54.TabStop = false;
            this.vistaButton54.Text = "L";
            this.vistaButton54.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton54.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton_Alt
            // 
            this.vistaButton_Alt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_Alt.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Alt.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Alt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Alt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Alt.Location = new System.Drawing.Point(57, -1);
            this.vistaButton_Alt.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_Alt.Name = "vistaButton_Alt";
            this.vistaButton_Alt.PreventFocus = true;
            this.vistaButton_Alt.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Alt.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton_Alt.Shortcut.Text = null;
            this.vistaButton_Alt.Size = new System.Drawing.Size(55, 38);
            this.vistaButton_Alt.TabIndex = 203;
            this.vistaButton_Alt.TabStop = false;
            this.vistaButton_Alt.Text = "Alt";
            this.vistaButton_Alt.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Alt.Click += new System.EventHandler(this.vistaButton_Alt_Click);
            // 
            // vistaButton_Shift
            // 
            this.vistaButton_Shift.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_Shift.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Shift.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Shift.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Shift.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Shift.Location = new System.Drawing.Point(2, -39);
            this.vistaButton_Shift.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_Shift.Name = "vistaButton_Shift";
            this.vistaButton_Shift.PreventFocus = true;
            this.vistaButton_Shift.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Shift.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton_Shift.Shortcut.Text = null;
            this.vistaButton_Shift.Size = new System.Drawing.Size(82, 38);
            this.vistaButton_Shift.TabIndex = 192;
            this.vistaButton_Shift.TabStop = false;
            this.vistaButton_Shift.Text = "Shift";
            this.vistaButton_Shift.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Shift.Click += new System.EventHandler(this.vistaButton_Shift_Click);
            // 
            // vistaButton57
            // 
            this.vistaButton57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton57.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton57.BorderColor = System.Drawing.Color.Black;
            this.vistaButton57.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton57.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton57.Location = new System.Drawing.Point(361, -115);
            this.vistaButton57.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton57.Name = "vistaButton57";
            this.vistaButton57.PreventFocus = true;
            this.vistaButton57.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton57.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton57.Shortcut.Text = null;
            this.vistaButton57.Size = new System.Drawing.Size(38, 38);
            this.vistaButton57.TabIndex = 218;
            this.vistaButton57.TabStop = false;
            this.vistaButton57.Text = "O";
            this.vistaButton57.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton57.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton59
            // 
            this.vistaButton59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton59.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton59.BorderColor = System.Drawing.Color.Black;
            this.vistaButton59.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton59.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton59.Location = new System.Drawing.Point(399, -115);
            this.vistaButton59.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton59.Name = "vistaButton59";
            this.vistaButton59.PreventFocus = true;
            this.vistaButton59.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton59.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton59.Shortcut.Text = null;
            this.vistaButton59.Size = new System.Drawing.Size(38, 38);
            this.vistaButton59.TabIndex = 219;
            this.vistaButton59.TabStop = false;
            this.vistaButton59.Text = "P";
            this.vistaButton59.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton59.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton_Ctrl
            // 
            this.vistaButton_Ctrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_Ctrl.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Ctrl.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_Ctrl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Ctrl.Location = new System.Drawing.Point(2, -1);
            this.vistaButton_Ctrl.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton_Ctrl.Name = "vistaButton_Ctrl";
            this.vistaButton_Ctrl.PreventFocus = true;
            this.vistaButton_Ctrl.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Ctrl.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton_Ctrl.Shortcut.Text = null;
            this.vistaButton_Ctrl.Size = new System.Drawing.Size(55, 38);
            this.vistaButton_Ctrl.TabIndex = 202;
            this.vistaButton_Ctrl.TabStop = false;
            this.vistaButton_Ctrl.Text = "Ctrl";
            this.vistaButton_Ctrl.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Ctrl.Click += new System.EventHandler(this.vistaButton_Ctrl_Click);
            // 
            // vistaButton62
            // 
            this.vistaButton62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton62.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton62.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.vistaButton62.BorderColor = System.Drawing.Color.LimeGreen;
            this.vistaButton62.ButtonColor = System.Drawing.Color.LimeGreen;
            this.vistaButton62.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton62.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton62.ForeColor = System.Drawing.Color.Black;
            this.vistaButton62.Location = new System.Drawing.Point(417, -77);
            this.vistaButton62.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton62.Name = "vistaButton62";
            this.vistaButton62.PreventFocus = true;
            this.vistaButton62.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton62.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton62.Shortcut.Text = null;
            this.vistaButton62.Size = new System.Drawing.Size(77, 38);
            this.vistaButton62.TabIndex = 191;
            this.vistaButton62.TabStop = false;
            this.vistaButton62.Text = "Enter";
            this.vistaButton62.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton62.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton63
            // 
            this.vistaButton63.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton63.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton63.BorderColor = System.Drawing.Color.Black;
            this.vistaButton63.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton63.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.vistaButton63.Image = global::PubLine.Properties.Resources.leftArrow1;
            this.vistaButton63.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton63.ImageSize = new System.Drawing.Size(50, 38);
            this.vistaButton63.Location = new System.Drawing.Point(437, -115);
            this.vistaButton63.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton63.Name = "vistaButton63";
            this.vistaButton63.PreventFocus = true;
            this.vistaButton63.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton63.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton63.Shortcut.Text = null;
            this.vistaButton63.Size = new System.Drawing.Size(57, 38);
            this.vistaButton63.TabIndex = 189;
            this.vistaButton63.TabStop = false;
            this.vistaButton63.Text = null;
            this.vistaButton63.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton63.Click += new System.EventHandler(this.vistaButton_BackSpace_Click);
            // 
            // panel_NumericKeyboardTop
            // 
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton40);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton19);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton25);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton24);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton22);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton21);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton20);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton18);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton17);
            this.panel_NumericKeyboardTop.Controls.Add(this.vistaButton23);
            this.panel_NumericKeyboardTop.Location = new System.Drawing.Point(31, 1);
            this.panel_NumericKeyboardTop.Name = "panel_NumericKeyboardTop";
            this.panel_NumericKeyboardTop.Size = new System.Drawing.Size(395, 39);
            this.panel_NumericKeyboardTop.TabIndex = 242;
            // 
            // vistaButton40
            // 
            this.vistaButton40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton40.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton40.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton40.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton40.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton40.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton40.ForeColor = System.Drawing.Color.Black;
            this.vistaButton40.Location = new System.Drawing.Point(351, 1);
            this.vistaButton40.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton40.Name = "vistaButton40";
            this.vistaButton40.PreventFocus = true;
            this.vistaButton40.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
        }
    }
}
