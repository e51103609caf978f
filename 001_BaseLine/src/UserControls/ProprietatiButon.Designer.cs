using System.Windows.Forms;

using ControlLibrary2015.ComboBoxes;

using System.Drawing;


using System.Collections.Generic;

namespace BaseLine.UserControls
{
    public partial class ProprietatiButon
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            colorPickerComboBox_ButtonColor = new ControlLibrary2015.ComboBoxes.ComboBoxColorPicker();
            panel_CuloareText = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            colorPickerComboBox_ForeColor = new ControlLibrary2015.ComboBoxes.ComboBoxColorPicker();
            label2 = new System.Windows.Forms.Label();
            panel_Font = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            cbo_FontStyle = new ControlLibrary2015.PopupControl.ComboBox();
            txt_MarimeFont = new ControlLibrary2015.TextBoxes.TextBoxExtended();
            comboBox_Font = new ControlLibrary2015.PopupControl.ComboBox();
            label_FontStyle = new System.Windows.Forms.Label();
            label_DimensiuneFont = new System.Windows.Forms.Label();
            label_Font = new System.Windows.Forms.Label();
            panel_Titlu = new System.Windows.Forms.Panel();
            vistaButton_Inchide = new ControlLibrary2015.Buttons.VistaButton();
            lbl_Titlu = new System.Windows.Forms.Label();
            label_Inaltime = new System.Windows.Forms.Label();
            panel_Dimensiune = new System.Windows.Forms.Panel();
            txt_Latime = new ControlLibrary2015.TextBoxes.TextBoxExtended();
            txt_Inaltime = new ControlLibrary2015.TextBoxes.TextBoxExtended();
            panel_CuloareButon = new System.Windows.Forms.Panel();
            panel_CuloareText.SuspendLayout();
            panel_Font.SuspendLayout();
            panel_Titlu.SuspendLayout();
            panel_Dimensiune.SuspendLayout();
            panel_CuloareButon.SuspendLayout();
            SuspendLayout();
            // 
            // colorPickerComboBox_ButtonColor
            // 
            colorPickerComboBox_ButtonColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            colorPickerComboBox_ButtonColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            colorPickerComboBox_ButtonColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            colorPickerComboBox_ButtonColor.DropDownHeight = 200;
            colorPickerComboBox_ButtonColor.DropDownLocation = new System.Drawing.Point(0, 0);
            colorPickerComboBox_ButtonColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            colorPickerComboBox_ButtonColor.FormattingEnabled = true;
            colorPickerComboBox_ButtonColor.IntegralHeight = false;
            colorPickerComboBox_ButtonColor.Location = new System.Drawing.Point(96, 7);
            colorPickerComboBox_ButtonColor.Name = "colorPickerComboBox_ButtonColor";
            colorPickerComboBox_ButtonColor.PositionDropDown = false;
            colorPickerComboBox_ButtonColor.SelectedColor = System.Drawing.Color.Empty;
            colorPickerComboBox_ButtonColor.Size = new System.Drawing.Size(142, 21);
            colorPickerComboBox_ButtonColor.TabIndex = 16;
            colorPickerComboBox_ButtonColor.SelectionChangeCommitted += comboBox_Font_SelectionChangeCommitted;
            // 
            // panel_CuloareText
            // 
            panel_CuloareText.Controls.Add(label7);
            panel_CuloareText.Controls.Add(colorPickerComboBox_ForeColor);
            panel_CuloareText.Dock = System.Windows.Forms.DockStyle.Top;
            panel_CuloareText.Location = new System.Drawing.Point(0, 168);
            panel_CuloareText.Name = "panel_CuloareText";
            panel_CuloareText.Size = new System.Drawing.Size(280, 35);
            panel_CuloareText.TabIndex = 36;
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(4, 7);
            label7.Margin = new System.Windows.Forms.Padding(2);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(89, 21);
            label7.TabIndex = 29;
            label7.Text = "Culoare text";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorPickerComboBox_ForeColor
            // 
            colorPickerComboBox_ForeColor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            colorPickerComboBox_ForeColor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            colorPickerComboBox_ForeColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            colorPickerComboBox_ForeColor.DropDownHeight = 200;
            colorPickerComboBox_ForeColor.DropDownLocation = new System.Drawing.Point(0, 0);
            colorPickerComboBox_ForeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            colorPickerComboBox_ForeColor.FormattingEnabled = true;
            colorPickerComboBox_ForeColor.IntegralHeight = false;
            colorPickerComboBox_ForeColor.Location = new System.Drawing.Point(96, 7);
            colorPickerComboBox_ForeColor.Name = "colorPickerComboBox_ForeColor";
            colorPickerComboBox_ForeColor.PositionDropDown = false;
            colorPickerComboBox_ForeColor.SelectedColor = System.Drawing.Color.Empty;
            colorPickerComboBox_ForeColor.Size = new System.Drawing.Size(142, 21);
            colorPickerComboBox_ForeColor.TabIndex = 28;
            colorPickerComboBox_ForeColor.SelectionChangeCommitted += comboBox_Font_SelectionChangeCommitted;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(5, 8);
            label2.Margin = new System.Windows.Forms.Padding(2);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(89, 21);
            label2.TabIndex = 15;
            label2.Text = "Culoare buton";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Font
            // 
            panel_Font.Controls.Add(label9);
            panel_Font.Controls.Add(cbo_FontStyle);
            panel_Font.Controls.Add(txt_MarimeFont);
            panel_Font.Controls.Add(comboBox_Font);
            panel_Font.Controls.Add(label_FontStyle);
            panel_Font.Controls.Add(label_DimensiuneFont);
            panel_Font.Controls.Add(label_Font);
            panel_Font.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Font.Location = new System.Drawing.Point(0, 42);
            panel_Font.Name = "panel_Font";
            panel_Font.Size = new System.Drawing.Size(280, 91);
            panel_Font.TabIndex = 32;
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label9.BackColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(6, 5);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(260, 1);
            label9.TabIndex = 78;
            label9.Text = "label9";
            // 
            // cbo_FontStyle
            // 
            cbo_FontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbo_FontStyle.FormattingEnabled = true;
            cbo_FontStyle.Items.AddRange(new object[] { "Regular", "Italic", "Bold", "Bold, Italic" });
            cbo_FontStyle.Location = new System.Drawing.Point(96, 64);
            cbo_FontStyle.Margin = new System.Windows.Forms.Padding(2);
            cbo_FontStyle.Name = "cbo_FontStyle";
            cbo_FontStyle.Size = new System.Drawing.Size(142, 21);
            cbo_FontStyle.TabIndex = 24;
            cbo_FontStyle.SelectionChangeCommitted += comboBox_Font_SelectionChangeCommitted;
            // 
            // txt_MarimeFont
            // 
            txt_MarimeFont.Location = new System.Drawing.Point(96, 40);
            txt_MarimeFont.Margin = new System.Windows.Forms.Padding(2);
            txt_MarimeFont.MinimumValue = new decimal(new int[] { 1, 0, 0, 0 });
            txt_MarimeFont.Name = "txt_MarimeFont";
            txt_MarimeFont.Size = new System.Drawing.Size(142, 20);
            txt_MarimeFont.TabIndex = 21;
            txt_MarimeFont.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_MarimeFont.UseEnterAsTab = false;
            txt_MarimeFont.UseNumericMask = true;
            txt_MarimeFont.TextChanged += txt_MarimeFont_TextChanged;
            // 
            // comboBox_Font
            // 
            comboBox_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_Font.DropDownWidth = 200;
            comboBox_Font.FormattingEnabled = true;
            comboBox_Font.Location = new System.Drawing.Point(96, 15);
            comboBox_Font.Name = "comboBox_Font";
            comboBox_Font.Size = new System.Drawing.Size(142, 21);
            comboBox_Font.TabIndex = 19;
            comboBox_Font.SelectionChangeCommitted += comboBox_Font_SelectionChangeCommitted;
            // 
            // label_FontStyle
            // 
            label_FontStyle.Location = new System.Drawing.Point(6, 64);
            label_FontStyle.Margin = new System.Windows.Forms.Padding(2);
            label_FontStyle.Name = "label_FontStyle";
            label_FontStyle.Size = new System.Drawing.Size(89, 21);
            label_FontStyle.TabIndex = 25;
            label_FontStyle.Text = "Stil font";
            label_FontStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_DimensiuneFont
            // 
            label_DimensiuneFont.Location = new System.Drawing.Point(6, 40);
            label_DimensiuneFont.Margin = new System.Windows.Forms.Padding(2);
            label_DimensiuneFont.Name = "label_DimensiuneFont";
            label_DimensiuneFont.Size = new System.Drawing.Size(89, 21);
            label_DimensiuneFont.TabIndex = 23;
            label_DimensiuneFont.Text = "Marime font";
            label_DimensiuneFont.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Font
            // 
            label_Font.Location = new System.Drawing.Point(6, 15);
            label_Font.Margin = new System.Windows.Forms.Padding(2);
            label_Font.Name = "label_Font";
            label_Font.Size = new System.Drawing.Size(89, 21);
            label_Font.TabIndex = 20;
            label_Font.Text = "Font";
            label_Font.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Titlu
            // 
            panel_Titlu.Controls.Add(vistaButton_Inchide);
            panel_Titlu.Controls.Add(lbl_Titlu);
            panel_Titlu.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Titlu.Location = new System.Drawing.Point(0, 0);
            panel_Titlu.Name = "panel_Titlu";
            panel_Titlu.Size = new System.Drawing.Size(280, 42);
            panel_Titlu.TabIndex = 31;
            // 
            // vistaButton_Inchide
            // 
            vistaButton_Inchide.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            vistaButton_Inchide.Cursor = System.Windows.Forms.Cursors.Hand;
            vistaButton_Inchide.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            vistaButton_Inchide.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            vistaButton_Inchide.ImageSize = new System.Drawing.Size(16, 16);
            vistaButton_Inchide.Location = new System.Drawing.Point(239, 1);
            vistaButton_Inchide.LookAndFeel.DrawButtonColor = false;
            vistaButton_Inchide.LookAndFeel.PreventFocus = true;
            vistaButton_Inchide.Name = "vistaButton_Inchide";
            vistaButton_Inchide.Size = new System.Drawing.Size(40, 40);
            vistaButton_Inchide.SVGImage.FillColor = System.Drawing.Color.Crimson;
            vistaButton_Inchide.SVGImage.ImageSize = new System.Drawing.Size(16, 16);
            vistaButton_Inchide.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            vistaButton_Inchide.TabIndex = 9;
            vistaButton_Inchide.TabStop = false;
            vistaButton_Inchide.Text = "";
            vistaButton_Inchide.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            vistaButton_Inchide.TextCustom.Text = null;
            vistaButton_Inchide.Click += vistaButton_Inchide_Click;
            // 
            // lbl_Titlu
            // 
            lbl_Titlu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lbl_Titlu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            lbl_Titlu.Location = new System.Drawing.Point(1, 1);
            lbl_Titlu.Name = "lbl_Titlu";
            lbl_Titlu.Size = new System.Drawing.Size(234, 40);
            lbl_Titlu.TabIndex = 0;
            lbl_Titlu.Text = "Proprietati buton";
            lbl_Titlu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Inaltime
            //
            label_Inaltime.Location = new System.Drawing.Point(5, 7);
            label_Inaltime.Margin = new System.Windows.Forms.Padding(2);
            label_Inaltime.Name = "label_Inaltime";
            label_Inaltime.Size = new System.Drawing.Size(89, 21);
            label_Inaltime.TabIndex = 7;
            label_Inaltime.Text = "Latime, inaltime";
            label_Inaltime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Dimensiune
            // 
            panel_Dimensiune.Controls.Add(txt_Latime);
            panel_Dimensiune.Controls.Add(txt_Inaltime);
            panel_Dimensiune.Controls.Add(label_Inaltime);
            panel_Dimensiune.Dock = System.Windows.Forms.DockStyle.Top;
            panel_Dimensiune.Location = new System.Drawing.Point(0, 203);
            panel_Dimensiune.Name = "panel_Dimensiune";
            panel_Dimensiune.Size = new System.Drawing.Size(280, 35);
            panel_Dimensiune.TabIndex = 33;
            // 
            // txt_Latime
            // 
            txt_Latime.Decimals = 0;
            txt_Latime.Location = new System.Drawing.Point(96, 7);
            txt_Latime.Margin = new System.Windows.Forms.Padding(3);
            txt_Latime.Name = "txt_Latime";
            txt_Latime.Size = new System.Drawing.Size(70, 20);
            txt_Latime.TabIndex = 13;
            txt_Latime.TextAlign = HorizontalAlignment.Right;
            txt_Latime.UseEnterAsTab = false;
            txt_Latime.UseNumericMask = true;
            txt_Latime.TextChanged += txt_MarimeFont_TextChanged;
            // 
            // txt_Inaltime
            // 
            txt_Inaltime.Decimals = 0;
            txt_Inaltime.Location = new System.Drawing.Point(168, 7);
            txt_Inaltime.Margin = new System.Windows.Forms.Padding(3);
            txt_Inaltime.Name = "txt_Inaltime";
            txt_Inaltime.Size = new System.Drawing.Size(70, 20);
            txt_Inaltime.TabIndex = 6;
            txt_Inaltime.TextAlign = HorizontalAlignment.Right;
            txt_Inaltime.UseEnterAsTab = false;
            txt_Inaltime.UseNumericMask = true;
            txt_Inaltime.TextChanged += txt_MarimeFont_TextChanged;
            // 
            // panel_CuloareButon
            // 
            panel_CuloareButon.Controls.Add(colorPickerComboBox_ButtonColor);
            panel_CuloareButon.Controls.Add(label2);
            panel_CuloareButon.Dock = System.Windows.Forms.DockStyle.Top;
            panel_CuloareButon.Location = new System.Drawing.Point(0, 133);
            panel_CuloareButon.Name = "panel_CuloareButon";
            panel_CuloareButon.Size = new System.Drawing.Size(280, 35);
            panel_CuloareButon.TabIndex = 35;
            // 
            // ProprietatiButon
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(panel_Dimensiune);
            Controls.Add(panel_CuloareText);
            Controls.Add(panel_CuloareButon);
            Controls.Add(panel_Font);
            Controls.Add(panel_Titlu);
            Name = "ProprietatiButon";
            Size = new System.Drawing.Size(280, 261);
            panel_CuloareText.ResumeLayout(false);
            panel_Font.ResumeLayout(false);
            panel_Font.PerformLayout();
            panel_Titlu.ResumeLayout(false);
            panel_Dimensiune.ResumeLayout(false);
            panel_Dimensiune.PerformLayout();
            panel_CuloareButon.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
