using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.Forms;
using ControlLibrary2005.Helpers;
using System.Drawing.Printing;
using ControlLibrary2005;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        /// <summary>
        /// Order and booking transfer buttons share positions, so both Accept/Renunt pairs overlap;
        /// the keyboard panel starts hidden.
        /// </summary>
        void InitializeComponentPart11()
        {
            this.flowLayoutPanel_LocatieDetalii.Padding = new System.Windows.Forms.Padding(4, 3, 0, 0);
            this.flowLayoutPanel_LocatieDetalii.Size = new System.Drawing.Size(464, 236);
            this.flowLayoutPanel_LocatieDetalii.TabIndex = 63;
            // 
            // flowLayoutPanel_Locatii
            // 
            this.flowLayoutPanel_Locatii.AutoScroll = true;
            this.flowLayoutPanel_Locatii.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton7);
            this.flowLayoutPanel_Locatii.Controls.Add(this.vistaRadioButton9);
            this.flowLayoutPanel_Locatii.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Locatii.Location = new System.Drawing.Point(0, 27);
            this.flowLayoutPanel_Locatii.Name = "flowLayoutPanel_Locatii";
            this.flowLayoutPanel_Locatii.Padding = new System.Windows.Forms.Padding(4, 3, 0, 0);
            this.flowLayoutPanel_Locatii.Size = new System.Drawing.Size(464, 50);
            this.flowLayoutPanel_Locatii.TabIndex = 62;
            // 
            // vistaRadioButton7
            // 
            this.vistaRadioButton7.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton7.BaseColor = System.Drawing.Color.LightGray;
            this.vistaRadioButton7.BorderColor = System.Drawing.Color.Gray;
            this.vistaRadioButton7.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton7.Checked = true;
            this.vistaRadioButton7.CornerRadius = 8;
            this.vistaRadioButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton7.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton7.Location = new System.Drawing.Point(5, 4);
            this.vistaRadioButton7.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton7.Name = "vistaRadioButton7";
            this.vistaRadioButton7.Padding = new System.Windows.Forms.Padding(2, 2, 4, 3);
            this.vistaRadioButton7.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaRadioButton7.Shortcut.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton7.Shortcut.Show = true;
            this.vistaRadioButton7.Shortcut.Text = "158.85";
            this.vistaRadioButton7.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton7.Size = new System.Drawing.Size(85, 38);
            this.vistaRadioButton7.TabIndex = 19;
            this.vistaRadioButton7.Text = "Comanda 1";
            this.vistaRadioButton7.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaRadioButton7.TextGlow.OutLinePenWidth = 3F;

            this.vistaRadioButton9.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton9.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton9.BaseColor = System.Drawing.Color.LightGray;
            this.vistaRadioButton9.BorderColor = System.Drawing.Color.Gray;
            this.vistaRadioButton9.ButtonColor = System.Drawing.Color.AliceBlue;
            this.vistaRadioButton9.CornerRadius = 8;
            this.vistaRadioButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton9.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton9.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton9.Location = new System.Drawing.Point(92, 4);
            this.vistaRadioButton9.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton9.Name = "vistaRadioButton9";
            this.vistaRadioButton9.Padding = new System.Windows.Forms.Padding(2, 2, 4, 3);
            this.vistaRadioButton9.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaRadioButton9.Shortcut.Show = true;
            this.vistaRadioButton9.Shortcut.Text = "521.12";
            this.vistaRadioButton9.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton9.Size = new System.Drawing.Size(85, 38);
            this.vistaRadioButton9.TabIndex = 21;
            this.vistaRadioButton9.Text = "Comanda 1";
            this.vistaRadioButton9.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vistaRadioButton9.TextGlow.OutLinePenWidth = 3F;


            // 
            // lbl_TransferText
            // 
            this.lbl_TransferText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_TransferText.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_TransferText.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_TransferText.Location = new System.Drawing.Point(0, 0);
            this.lbl_TransferText.Margin = new System.Windows.Forms.Padding(3);
            this.lbl_TransferText.Name = "lbl_TransferText";
            this.lbl_TransferText.Size = new System.Drawing.Size(464, 27);
            this.lbl_TransferText.TabIndex = 58;
            this.lbl_TransferText.Text = "Alegeti masa pe care transferati comanda curenta";
            this.lbl_TransferText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_TransferButtons
            // 
            this.panel_TransferButtons.Controls.Add(this.vistaButton_AcceptTransferComanda);
            this.panel_TransferButtons.Controls.Add(this.vistaButton_RenuntTransferComanda);
            this.panel_TransferButtons.Controls.Add(this.vistaButton_AcceptTransferRezervare);
            this.panel_TransferButtons.Controls.Add(this.vistaButton_RenuntTransferRezervare);
            this.panel_TransferButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_TransferButtons.Location = new System.Drawing.Point(0, 313);
            this.panel_TransferButtons.Name = "panel_TransferButtons";
            this.panel_TransferButtons.Size = new System.Drawing.Size(464, 52);
            this.panel_TransferButtons.TabIndex = 64;
            // 
            // vistaButton_AcceptTransferComanda
            // 
            this.vistaButton_AcceptTransferComanda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_AcceptTransferComanda.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AcceptTransferComanda.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_AcceptTransferComanda.CornerRadius = 8;
            this.vistaButton_AcceptTransferComanda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AcceptTransferComanda.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AcceptTransferComanda.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_AcceptTransferComanda.Location = new System.Drawing.Point(284, 6);
            this.vistaButton_AcceptTransferComanda.Name = "vistaButton_AcceptTransferComanda";
            this.vistaButton_AcceptTransferComanda.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AcceptTransferComanda.Shortcut.Text = null;
            this.vistaButton_AcceptTransferComanda.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_AcceptTransferComanda.TabIndex = 59;
            this.vistaButton_AcceptTransferComanda.Text = "&Accept";
            this.vistaButton_AcceptTransferComanda.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AcceptTransferComanda.Click += new System.EventHandler(this.vistaButton_AcceptTransferComanda_Click);
            // 
            // vistaButton_RenuntTransferComanda
            // 
            this.vistaButton_RenuntTransferComanda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_RenuntTransferComanda.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_RenuntTransferComanda.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_RenuntTransferComanda.CornerRadius = 8;
            this.vistaButton_RenuntTransferComanda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_RenuntTransferComanda.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_RenuntTransferComanda.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_RenuntTransferComanda.Location = new System.Drawing.Point(371, 6);
            this.vistaButton_RenuntTransferComanda.Name = "vistaButton_RenuntTransferComanda";
            this.vistaButton_RenuntTransferComanda.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_RenuntTransferComanda.Shortcut.Text = null;
            this.vistaButton_RenuntTransferComanda.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_RenuntTransferComanda.TabIndex = 60;
            this.vistaButton_RenuntTransferComanda.Text = "&Renunt";
            this.vistaButton_RenuntTransferComanda.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_RenuntTransferComanda.Click += new System.EventHandler(this.vistaButton_RenuntTransferComanda_Click);
            // 
            // vistaButton_AcceptTransferRezervare
            // 
            this.vistaButton_AcceptTransferRezervare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_AcceptTransferRezervare.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_AcceptTransferRezervare.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_AcceptTransferRezervare.CornerRadius = 8;
            this.vistaButton_AcceptTransferRezervare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_AcceptTransferRezervare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_AcceptTransferRezervare.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_AcceptTransferRezervare.Location = new System.Drawing.Point(284, 6);
            this.vistaButton_AcceptTransferRezervare.Name = "vistaButton_AcceptTransferRezervare";
            this.vistaButton_AcceptTransferRezervare.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_AcceptTransferRezervare.Shortcut.Text = null;
            this.vistaButton_AcceptTransferRezervare.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_AcceptTransferRezervare.TabIndex = 61;
            this.vistaButton_AcceptTransferRezervare.Text = "&Accept";
            this.vistaButton_AcceptTransferRezervare.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_AcceptTransferRezervare.Click += new System.EventHandler(this.vistaButton_AcceptTransferRezervare_Click);
            // 
            // vistaButton_RenuntTransferRezervare
            // 
            this.vistaButton_RenuntTransferRezervare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_RenuntTransferRezervare.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_RenuntTransferRezervare.BorderColor = System.Drawing.Color.Black;
            this.vistaButton_RenuntTransferRezervare.CornerRadius = 8;
            this.vistaButton_RenuntTransferRezervare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_RenuntTransferRezervare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_RenuntTransferRezervare.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vistaButton_RenuntTransferRezervare.Location = new System.Drawing.Point(371, 6);
            this.vistaButton_RenuntTransferRezervare.Name = "vistaButton_RenuntTransferRezervare";
            this.vistaButton_RenuntTransferRezervare.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_RenuntTransferRezervare.Shortcut.Text = null;
            this.vistaButton_RenuntTransferRezervare.Size = new System.Drawing.Size(85, 40);
            this.vistaButton_RenuntTransferRezervare.TabIndex = 62;
            this.vistaButton_RenuntTransferRezervare.Text = "&Renunt";
            this.vistaButton_RenuntTransferRezervare.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_RenuntTransferRezervare.Click += new System.EventHandler(this.vistaButton_RenuntTransferRezervare_Click);
            // 
            // panel_Keyboard
            // 
            this.panel_Keyboard.Controls.Add(this.panel_NumericKeyboard);
            this.panel_Keyboard.Controls.Add(this.vistaButton1);
            this.panel_Keyboard.Controls.Add(this.vistaButton7);
            this.panel_Keyboard.Controls.Add(this.vistaButton8);
            this.panel_Keyboard.Controls.Add(this.vistaButton9);
            this.panel_Keyboard.Controls.Add(this.vistaButton10);
            this.panel_Keyboard.Controls.Add(this.vistaButton11);
            this.panel_Keyboard.Controls.Add(this.vistaButton12);
            this.panel_Keyboard.Controls.Add(this.vistaButton13);
            this.panel_Keyboard.Controls.Add(this.vistaButton14);
            this.panel_Keyboard.Controls.Add(this.vistaButton15);
            this.panel_Keyboard.Controls.Add(this.vistaButton16);
            this.panel_Keyboard.Controls.Add(this.vistaButton26);
            this.panel_Keyboard.Controls.Add(this.vistaButton27);
            this.panel_Keyboard.Controls.Add(this.vistaButton29);
            this.panel_Keyboard.Controls.Add(this.vistaButton30);
            this.panel_Keyboard.Controls.Add(this.vistaButton31);
            this.panel_Keyboard.Controls.Add(this.vistaButton33);
            this.panel_Keyboard.Controls.Add(this.vistaButton34);
            this.panel_Keyboard.Controls.Add(this.vistaButton35);
            this.panel_Keyboard.Controls.Add(this.vistaButton37);
            this.panel_Keyboard.Controls.Add(this.vistaButton38);
            this.panel_Keyboard.Controls.Add(this.vistaButton39);
            this.panel_Keyboard.Controls.Add(this.vistaButton42);
            this.panel_Keyboard.Controls.Add(this.vistaButton46);
            this.panel_Keyboard.Controls.Add(this.vistaButton48);
            this.panel_Keyboard.Controls.Add(this.vistaButton49);
            this.panel_Keyboard.Controls.Add(this.vistaButton50);
            this.panel_Keyboard.Controls.Add(this.vistaButton52);
            this.panel_Keyboard.Controls.Add(this.vistaButton_CapsLock);
            this.panel_Keyboard.Controls.Add(this.vistaButton54);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Alt);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Shift);
            this.panel_Keyboard.Controls.Add(this.vistaButton57);
            this.panel_Keyboard.Controls.Add(this.vistaButton59);
            this.panel_Keyboard.Controls.Add(this.vistaButton_Ctrl);
            this.panel_Keyboard.Controls.Add(this.vistaButton62);
            this.panel_Keyboard.Controls.Add(this.vistaButton63);
            this.panel_Keyboard.Controls.Add(this.panel_NumericKeyboardTop);


            this.panel_Keyboard.Dock = DockStyle.Bottom;
            this.panel_Keyboard.Location = new System.Drawing.Point(316, 365);
            this.panel_Keyboard.Name = "panel_Keyboard";
            this.panel_Keyboard.Size = new System.Drawing.Size(467, 38);
            this.panel_Keyboard.TabIndex = 241;
            this.panel_Keyboard.Visible = false;

            this.panel_NumericKeyboard.Controls.Add(this.vistaButton6);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton28);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton32);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton36);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton41);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton45);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton47);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton51);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton58);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton61);
            this.panel_NumericKeyboard.Controls.Add(this.vistaButton64);
            this.panel_NumericKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.panel_NumericKeyboard.Location = new System.Drawing.Point(520, -118);
            this.panel_NumericKeyboard.Name = "panel_NumericKeyboard";
            this.panel_NumericKeyboard.Size = new System.Drawing.Size(116, 156);
            this.panel_NumericKeyboard.TabIndex = 241;
            // 
            // vistaButton6
            // 
            this.vistaButton6.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton6.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton6.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton6.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.vistaButton6.ForeColor = System.Drawing.Color.Black;
            this.vistaButton6.Location = new System.Drawing.Point(77, 118);
            this.vistaButton6.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton6.Name = "vistaButton6";
            this.vistaButton6.PreventFocus = true;
            this.vistaButton6.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton6.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton6.Shortcut.Text = null;
            this.vistaButton6.Size = new System.Drawing.Size(38, 38);
            this.vistaButton6.TabIndex = 238;
            this.vistaButton6.TabStop = false;
            this.vistaButton6.Text = ".";
            this.vistaButton6.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton6.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton28
            // 
            this.vistaButton28.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton28.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton28.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton28.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton28.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton28.ForeColor = System.Drawing.Color.Black;
            this.vistaButton28.Location = new System.Drawing.Point(1, 79);
            this.vistaButton28.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton28.Name = "vistaButton28";
            this.vistaButton28.PreventFocus = true;
            this.vistaButton28.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton28.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton28.Shortcut.Text = null;
            this.vistaButton28.Size = new System.Drawing.Size(38, 38);
            this.vistaButton28.TabIndex = 194;
            this.vistaButton28.TabStop = false;
            this.vistaButton28.Text = "1";
            this.vistaButton28.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton28.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton32
            // 
            this.vistaButton32.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton32.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton32.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton32.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton32.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton32.ForeColor = System.Drawing.Color.Black;
            this.vistaButton32.Location = new System.Drawing.Point(39, 1);
            this.vistaButton32.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton32.Name = "vistaButton32";
            this.vistaButton32.PreventFocus = true;
            this.vistaButton32.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton32.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton32.Shortcut.Text = null;
            this.vistaButton32.Size = new System.Drawing.Size(38, 38);
            this.vistaButton32.TabIndex = 200;
            this.vistaButton32.TabStop = false;
            this.vistaButton32.Text = "8";
            this.vistaButton32.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton32.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton36
            // 
            this.vistaButton36.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton36.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton36.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton36.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton36.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton36.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton36.ForeColor = System.Drawing.Color.Black;
            this.vistaButton36.Location = new System.Drawing.Point(1, 1);
            this.vistaButton36.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton36.Name = "vistaButton36";
            this.vistaButton36.PreventFocus = true;
            this.vistaButton36.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton36.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton36.Shortcut.Text = null;
            this.vistaButton36.Size = new System.Drawing.Size(38, 38);
            this.vistaButton36.TabIndex = 199;
            this.vistaButton36.TabStop = false;
            this.vistaButton36.Text = "7";
            this.vistaButton36.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton36.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton41
            // 
            this.vistaButton41.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton41.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton41.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton41.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton41.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton41.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton41.ForeColor = System.Drawing.Color.Black;
            this.vistaButton41.Location = new System.Drawing.Point(1, 40);
            this.vistaButton41.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton41.Name = "vistaButton41";
            this.vistaButton41.PreventFocus = true;
            this.vistaButton41.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton41.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton41.Shortcut.Text = null;
            this.vistaButton41.Size = new System.Drawing.Size(38, 38);
            this.vistaButton41.TabIndex = 197;
            this.vistaButton41.TabStop = false;
            this.vistaButton41.Text = "4";
            this.vistaButton41.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton41.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton45
            // 
            this.vistaButton45.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton45.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton45.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton45.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton45.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton45.ForeColor = System.Drawing.Color.Black;
            this.vistaButton45.Location = new System.Drawing.Point(1, 118);
            this.vistaButton45.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton45.Name = "vistaButton45";
            this.vistaButton45.PreventFocus = true;
            this.vistaButton45.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton45.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton45.Shortcut.Text = null;
            this.vistaButton45.Size = new System.Drawing.Size(78, 38);
            this.vistaButton45.TabIndex = 193;
            this.vistaButton45.TabStop = false;
            this.vistaButton45.Text = "0";
            this.vistaButton45.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton45.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton47
            // 
            this.vistaButton47.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton47.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton47.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton47.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton47.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton47.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton47.ForeColor = System.Drawing.Color.Black;
            this.vistaButton47.Location = new System.Drawing.Point(39, 40);
            this.vistaButton47.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton47.Name = "vistaButton47";
            this.vistaButton47.PreventFocus = true;
            this.vistaButton47.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton47.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton47.Shortcut.Text = null;
            this.vistaButton47.Size = new System.Drawing.Size(38, 38);
            this.vistaButton47.TabIndex = 237;
            this.vistaButton47.TabStop = false;
            this.vistaButton47.Text = "5";
            this.vistaButton47.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton47.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton51
            // 
            this.vistaButton51.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton51.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton51.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton51.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton51.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton51.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton51.ForeColor = System.Drawing.Color.Black;
            this.vistaButton51.Location = new System.Drawing.Point(77, 40);
            this.vistaButton51.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton51.Name = "vistaButton51";
            this.vistaButton51.PreventFocus = true;
            this.vistaButton51.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton51.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton51.Shortcut.Text = null;
            this.vistaButton51.Size = new System.Drawing.Size(38, 38);
            this.vistaButton51.TabIndex = 198;
            this.vistaButton51.TabStop = false;
            this.vistaButton51.Text = "6";
            this.vistaButton51.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton51.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton58
            // 
            this.vistaButton58.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton58.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton58.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton58.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton58.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton58.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton58.ForeColor = System.Drawing.Color.Black;
            this.vistaButton58.Location = new System.Drawing.Point(77, 79);
            this.vistaButton58.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton58.Name = "vistaButton58";
            this.vistaButton58.PreventFocus = true;
            this.vistaButton58.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton58.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton58.Shortcut.Text = null;
            this.vistaButton58.Size = new System.Drawing.Size(38, 38);
            this.vistaButton58.TabIndex = 196;
            this.vistaButton58.TabStop = false;
            this.vistaButton58.Text = "3";
            this.vistaButton58.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton58.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton61
            // 
            this.vistaButton61.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton61.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton61.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton61.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton61.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton61.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton61.ForeColor = System.Drawing.Color.Black;
            this.vistaButton61.Location = new System.Drawing.Point(39, 79);
            this.vistaButton61.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton61.Name = "vistaButton61";
            this.vistaButton61.PreventFocus = true;
            this.vistaButton61.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton61.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton61.Shortcut.Text = null;
            this.vistaButton61.Size = new System.Drawing.Size(38, 38);
            this.vistaButton61.TabIndex = 195;
            this.vistaButton61.TabStop = false;
            this.vistaButton61.Text = "2";
            this.vistaButton61.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton61.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton64
            // 
            this.vistaButton64.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton64.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton64.BorderColor = System.Drawing.Color.SkyBlue;
            this.vistaButton64.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton64.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton64.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton64.ForeColor = System.Drawing.Color.Black;
            this.vistaButton64.Location = new System.Drawing.Point(77, 1);
            this.vistaButton64.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton64.Name = "vistaButton64";
            this.vistaButton64.PreventFocus = true;
            this.vistaButton64.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton64.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton64.Shortcut.Text = null;
            this.vistaButton64.Size = new System.Drawing.Size(38, 38);
            this.vistaButton64.TabIndex = 201;
            this.vistaButton64.TabStop = false;
            this.vistaButton64.Text = "9";
            this.vistaButton64.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton64.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton1
            // 
            this.vistaButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton1.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton1.BorderColor = System.Drawing.Color.Black;
            this.vistaButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.vistaButton1.Location = new System.Drawing.Point(426, -39);
            this.vistaButton1.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.PreventFocus = true;
            this.vistaButton1.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton1.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton1.Shortcut.Text = null;
            this.vistaButton1.Size = new System.Drawing.Size(38, 38);
            this.vistaButton1.TabIndex = 239;
            this.vistaButton1.TabStop = false;
            this.vistaButton1.Text = "/";
            this.vistaButton1.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton_Divide_Click);
            // 
            // vistaButton7
            // 
            this.vistaButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton7.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton7.BorderColor = System.Drawing.Color.Black;
            this.vistaButton7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton7.Location = new System.Drawing.Point(274, -39);
            this.vistaButton7.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton7.Name = "vistaButton7";
            this.vistaButton7.PreventFocus = true;
            this.vistaButton7.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton7.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton7.Shortcut.Text = null;
            this.vistaButton7.Size = new System.Drawing.Size(38, 38);
            this.vistaButton7.TabIndex = 235;
            this.vistaButton7.TabStop = false;
            this.vistaButton7.Text = "N";
            this.vistaButton7.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton7.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton8
            // 
            this.vistaButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton8.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton8.BorderColor = System.Drawing.Color.Black;
            this.vistaButton8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton8.Location = new System.Drawing.Point(236, -39);
            this.vistaButton8.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton8.Name = "vistaButton8";
            this.vistaButton8.PreventFocus = true;
            this.vistaButton8.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton8.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton8.Shortcut.Text = null;
            this.vistaButton8.Size = new System.Drawing.Size(38, 38);
            this.vistaButton8.TabIndex = 234;
            this.vistaButton8.TabStop = false;
            this.vistaButton8.Text = "B";
            this.vistaButton8.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton8.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton9
            // 
            this.vistaButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton9.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton9.BorderColor = System.Drawing.Color.Black;
            this.vistaButton9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton9.Location = new System.Drawing.Point(59, -115);
            this.vistaButton9.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton9.Name = "vistaButton9";
            this.vistaButton9.PreventFocus = true;
            this.vistaButton9.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton9.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton9.Shortcut.Text = null;
            this.vistaButton9.Size = new System.Drawing.Size(38, 38);
            this.vistaButton9.TabIndex = 188;
            this.vistaButton9.TabStop = false;
            this.vistaButton9.Text = "Q";
            this.vistaButton9.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton9.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton10
            // 
            this.vistaButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton10.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton10.BorderColor = System.Drawing.Color.Black;
            this.vistaButton10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton10.Location = new System.Drawing.Point(198, -39);
            this.vistaButton10.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton10.Name = "vistaButton10";
            this.vistaButton10.PreventFocus = true;
            this.vistaButton10.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton10.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton10.Shortcut.Text = null;
            this.vistaButton10.Size = new System.Drawing.Size(38, 38);
            this.vistaButton10.TabIndex = 233;
            this.vistaButton10.TabStop = false;
            this.vistaButton10.Text = "V";
            this.vistaButton10.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton10.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton11
            // 
            this.vistaButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton11.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton11.BorderColor = System.Drawing.Color.Black;
            this.vistaButton11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton11.Location = new System.Drawing.Point(96, -115);
            this.vistaButton11.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton11.Name = "vistaButton11";
            this.vistaButton11.PreventFocus = true;
            this.vistaButton11.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton11.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton11.Shortcut.Text = null;
            this.vistaButton11.Size = new System.Drawing.Size(38, 38);
            this.vistaButton11.TabIndex = 209;
            this.vistaButton11.TabStop = false;
            this.vistaButton11.Text = "W";
            this.vistaButton11.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton11.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton12
            // 
            this.vistaButton12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton12.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton12.BorderColor = System.Drawing.Color.Black;
            this.vistaButton12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton12.Location = new System.Drawing.Point(160, -39);
            this.vistaButton12.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton12.Name = "vistaButton12";
            this.vistaButton12.PreventFocus = true;
            this.vistaButton12.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton12.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton12.Shortcut.Text = null;
            this.vistaButton12.Size = new System.Drawing.Size(38, 38);
            this.vistaButton12.TabIndex = 232;
            this.vistaButton12.TabStop = false;
            this.vistaButton12.Text = "C";
            this.vistaButton12.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton12.Click += new System.EventHandler(this.vistaButtonKeyboard_Click);
            // 
            // vistaButton13
            // 
            this.vistaButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton13.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton13.BorderColor = System.Drawing.Color.Black;
            this.vistaButton13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton13.Location = new System.Drawing.Point(133, -115);
            this.vistaButton13.Margin = new System.Windows.Forms.Padding(1);
            this.vistaButton13.Name = "vistaButton13";
            this.vistaButton13.PreventFocus = true;
            this.vistaButton13.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton13.Shortcut.ForeColor = System.Drawing.Color.Empty;
            this.vistaButton13.Shortcut.Text = null;
            this.vistaButton13.Size = new System.Drawing.Size(38, 38);
            this.vistaButton13.TabIndex = 211;
            this.vistaButton13.TabStop = false;
            this.vistaButton13.Text = "E";
        }
    }
}
