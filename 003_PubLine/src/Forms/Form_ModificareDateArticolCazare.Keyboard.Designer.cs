namespace PubLine.Forms
{
    public partial class Form_ModificareDateArticolCazare : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PubLine.Forms.Form_ModificareDateArticolCazare));
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_D);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_P);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_K);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_R);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_M);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_O);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_F);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_J);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_S);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Shift);
			this.panel_Keyboard.Controls.Add(this.vistaButton44);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_T);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_I);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_U);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_H);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_A);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_L);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_G);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_Y);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Letter_Z);
			this.panel_Keyboard.Controls.Add(this.vistaButton_CapsLock);
			this.panel_Keyboard.Controls.Add(this.vistaButton_Space);
			this.panel_Keyboard.Location = new System.Drawing.Point(8, 376);
			this.panel_Keyboard.Name = "panel_Keyboard";
			this.panel_Keyboard.Size = new System.Drawing.Size(547, 179);
			this.panel_Keyboard.TabIndex = 92;
			this.panel_Keyboard.Visible = false;
			// 
			// vistaButton_Divide
			// 
			this.vistaButton_Divide.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Divide.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Divide.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Divide.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Divide.CornerRadius = 8;
			this.vistaButton_Divide.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Divide.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Divide.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Divide.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Divide.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Divide.Location = new System.Drawing.Point(501, 90);
			this.vistaButton_Divide.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Divide.Name = "vistaButton_Divide";
			this.vistaButton_Divide.PreventFocus = true;
			this.vistaButton_Divide.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Divide.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Divide.Shortcut.Text = null;
			this.vistaButton_Divide.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Divide.TabIndex = 276;
			this.vistaButton_Divide.TabStop = false;
			this.vistaButton_Divide.Text = "/";
			this.vistaButton_Divide.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Divide.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Divide.TextGlow.UseTextGlow = true;
			// 
			// vistaButton_Cancel
			// 
			this.vistaButton_Cancel.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Cancel.BaseColor = System.Drawing.Color.Pink;
			this.vistaButton_Cancel.ButtonColor = System.Drawing.Color.PaleVioletRed;
			this.vistaButton_Cancel.CornerRadius = 8;
			this.vistaButton_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.vistaButton_Cancel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.vistaButton_Cancel.ForeColor = System.Drawing.Color.Pink;
			this.vistaButton_Cancel.HighlightColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Cancel.Location = new System.Drawing.Point(456, 0);
			this.vistaButton_Cancel.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Cancel.Name = "vistaButton_Cancel";
			this.vistaButton_Cancel.PreventFocus = true;
			this.vistaButton_Cancel.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Cancel.Shortcut.Text = null;
			this.vistaButton_Cancel.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Cancel.TabIndex = 51;
			this.vistaButton_Cancel.TabStop = false;
			this.vistaButton_Cancel.Text = "C";
			this.vistaButton_Cancel.TextGlow.OutLineColor = System.Drawing.Color.DarkRed;
			this.vistaButton_Cancel.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Cancel.TextGlow.UseTextGlow = true;
			this.vistaButton_Cancel.Click += new System.EventHandler(this.vistaButton_Cancel_Click);
			// 
			// vistaButton_Letter_N
			// 
			this.vistaButton_Letter_N.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_N.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_N.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_N.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_N.CornerRadius = 8;
			this.vistaButton_Letter_N.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_N.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_N.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_N.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_N.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_N.Location = new System.Drawing.Point(321, 90);
			this.vistaButton_Letter_N.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_N.Name = "vistaButton_Letter_N";
			this.vistaButton_Letter_N.PreventFocus = true;
			this.vistaButton_Letter_N.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_N.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_N.Shortcut.Text = null;
			this.vistaButton_Letter_N.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_N.TabIndex = 274;
			this.vistaButton_Letter_N.TabStop = false;
			this.vistaButton_Letter_N.Text = "N";
			this.vistaButton_Letter_N.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_N.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_N.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_N.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Enter
			// 
			this.vistaButton_Enter.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Enter.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.vistaButton_Enter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.vistaButton_Enter.ButtonColor = System.Drawing.Color.LimeGreen;
			this.vistaButton_Enter.CornerRadius = 8;
			this.vistaButton_Enter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Enter.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Enter.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.vistaButton_Enter.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Enter.HighlightColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Enter.Location = new System.Drawing.Point(475, 45);
			this.vistaButton_Enter.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Enter.Name = "vistaButton_Enter";
			this.vistaButton_Enter.PreventFocus = true;
			this.vistaButton_Enter.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Enter.Shortcut.Text = null;
			this.vistaButton_Enter.Size = new System.Drawing.Size(71, 45);
			this.vistaButton_Enter.TabIndex = 49;
			this.vistaButton_Enter.TabStop = false;
			this.vistaButton_Enter.Text = "Enter";
			this.vistaButton_Enter.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Enter.TextGlow.OutLinePenWidth = 4F;
			this.vistaButton_Enter.TextGlow.UseTextGlow = true;
			this.vistaButton_Enter.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_B
			// 
			this.vistaButton_Letter_B.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_B.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_B.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_B.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_B.CornerRadius = 8;
			this.vistaButton_Letter_B.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_B.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_B.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_B.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_B.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_B.Location = new System.Drawing.Point(276, 90);
			this.vistaButton_Letter_B.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_B.Name = "vistaButton_Letter_B";
			this.vistaButton_Letter_B.PreventFocus = true;
			this.vistaButton_Letter_B.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_B.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_B.Shortcut.Text = null;
			this.vistaButton_Letter_B.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_B.TabIndex = 273;
			this.vistaButton_Letter_B.TabStop = false;
			this.vistaButton_Letter_B.Text = "B";
			this.vistaButton_Letter_B.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_B.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_B.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_B.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Back
			// 
			this.vistaButton_Back.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Back.BaseColor = System.Drawing.Color.Silver;
			this.vistaButton_Back.ButtonColor = System.Drawing.Color.DarkGray;
			this.vistaButton_Back.CornerRadius = 8;
			this.vistaButton_Back.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Back.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.vistaButton_Back.ForeColor = System.Drawing.Color.Black;
			this.vistaButton_Back.HighlightColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Back.Image = ((System.Drawing.Image)(resources.GetObject("vistaButton_Back.Image")));
			this.vistaButton_Back.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.vistaButton_Back.ImageSize = new System.Drawing.Size(48, 32);
			this.vistaButton_Back.Location = new System.Drawing.Point(501, 0);
			this.vistaButton_Back.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Back.Name = "vistaButton_Back";
			this.vistaButton_Back.PreventFocus = true;
			this.vistaButton_Back.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Back.Shortcut.Text = null;
			this.vistaButton_Back.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Back.TabIndex = 50;
			this.vistaButton_Back.TabStop = false;
			this.vistaButton_Back.Text = null;
			this.vistaButton_Back.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Back.Click += new System.EventHandler(this.vistaButton_Back_Click);
			// 
			// vistaButton_Letter_Q
			// 
			this.vistaButton_Letter_Q.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_Q.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_Q.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_Q.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_Q.CornerRadius = 8;
			this.vistaButton_Letter_Q.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_Q.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_Q.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_Q.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_Q.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_Q.Location = new System.Drawing.Point(1, 0);
			this.vistaButton_Letter_Q.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_Q.Name = "vistaButton_Letter_Q";
			this.vistaButton_Letter_Q.PreventFocus = true;
			this.vistaButton_Letter_Q.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_Q.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_Q.Shortcut.Text = null;
			this.vistaButton_Letter_Q.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_Q.TabIndex = 241;
			this.vistaButton_Letter_Q.TabStop = false;
			this.vistaButton_Letter_Q.Text = "Q";
			this.vistaButton_Letter_Q.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_Q.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_Q.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_Q.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_V
			// 
			this.vistaButton_Letter_V.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_V.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_V.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_V.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_V.CornerRadius = 8;
			this.vistaButton_Letter_V.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_V.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_V.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_V.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_V.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_V.Location = new System.Drawing.Point(231, 90);
			this.vistaButton_Letter_V.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_V.Name = "vistaButton_Letter_V";
			this.vistaButton_Letter_V.PreventFocus = true;
			this.vistaButton_Letter_V.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_V.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_V.Shortcut.Text = null;
			this.vistaButton_Letter_V.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_V.TabIndex = 272;
			this.vistaButton_Letter_V.TabStop = false;
			this.vistaButton_Letter_V.Text = "V";
			this.vistaButton_Letter_V.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_V.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_V.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_V.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_W
			// 
			this.vistaButton_Letter_W.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_W.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_W.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_W.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_W.CornerRadius = 8;
			this.vistaButton_Letter_W.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_W.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_W.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_W.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_W.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_W.Location = new System.Drawing.Point(46, 0);
			this.vistaButton_Letter_W.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_W.Name = "vistaButton_Letter_W";
			this.vistaButton_Letter_W.PreventFocus = true;
			this.vistaButton_Letter_W.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_W.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_W.Shortcut.Text = null;
			this.vistaButton_Letter_W.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_W.TabIndex = 251;
			this.vistaButton_Letter_W.TabStop = false;
			this.vistaButton_Letter_W.Text = "W";
			this.vistaButton_Letter_W.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_W.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_W.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_W.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_C
			// 
			this.vistaButton_Letter_C.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_C.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_C.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_C.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_C.CornerRadius = 8;
			this.vistaButton_Letter_C.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_C.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_C.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_C.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_C.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_C.Location = new System.Drawing.Point(186, 90);
			this.vistaButton_Letter_C.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_C.Name = "vistaButton_Letter_C";
			this.vistaButton_Letter_C.PreventFocus = true;
			this.vistaButton_Letter_C.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_C.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_C.Shortcut.Text = null;
			this.vistaButton_Letter_C.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_C.TabIndex = 271;
			this.vistaButton_Letter_C.TabStop = false;
			this.vistaButton_Letter_C.Text = "C";
			this.vistaButton_Letter_C.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_C.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_C.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_C.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_E
			// 
			this.vistaButton_Letter_E.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_E.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_E.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_E.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_E.CornerRadius = 8;
			this.vistaButton_Letter_E.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_E.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_E.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_E.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_E.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_E.Location = new System.Drawing.Point(91, 0);
			this.vistaButton_Letter_E.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_E.Name = "vistaButton_Letter_E";
			this.vistaButton_Letter_E.PreventFocus = true;
			this.vistaButton_Letter_E.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_E.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_E.Shortcut.Text = null;
			this.vistaButton_Letter_E.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_E.TabIndex = 252;
			this.vistaButton_Letter_E.TabStop = false;
			this.vistaButton_Letter_E.Text = "E";
			this.vistaButton_Letter_E.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_E.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_E.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_E.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton43
			// 
			this.vistaButton43.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton43.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton43.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton43.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton43.CornerRadius = 8;
			this.vistaButton43.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton43.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton43.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton43.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton43.HighlightColor = System.Drawing.Color.White;
			this.vistaButton43.Location = new System.Drawing.Point(411, 90);
			this.vistaButton43.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton43.Name = "vistaButton43";
			this.vistaButton43.PreventFocus = true;
			this.vistaButton43.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton43.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton43.Shortcut.Text = null;
			this.vistaButton43.Size = new System.Drawing.Size(45, 45);
			this.vistaButton43.TabIndex = 248;
			this.vistaButton43.TabStop = false;
			this.vistaButton43.Text = ",";
			this.vistaButton43.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton43.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton43.TextGlow.UseTextGlow = true;
			this.vistaButton43.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_X
			// 
			this.vistaButton_Letter_X.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_X.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_X.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_X.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_X.CornerRadius = 8;
			this.vistaButton_Letter_X.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_X.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_X.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_X.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_X.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_X.Location = new System.Drawing.Point(141, 90);
			this.vistaButton_Letter_X.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_X.Name = "vistaButton_Letter_X";
			this.vistaButton_Letter_X.PreventFocus = true;
			this.vistaButton_Letter_X.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_X.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_X.Shortcut.Text = null;
			this.vistaButton_Letter_X.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_X.TabIndex = 270;
			this.vistaButton_Letter_X.TabStop = false;
			this.vistaButton_Letter_X.Text = "X";
			this.vistaButton_Letter_X.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_X.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_X.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_X.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_D
			// 
			this.vistaButton_Letter_D.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_D.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_D.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_D.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_D.CornerRadius = 8;
			this.vistaButton_Letter_D.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_D.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_D.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_D.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_D.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_D.Location = new System.Drawing.Point(160, 45);
			this.vistaButton_Letter_D.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_D.Name = "vistaButton_Letter_D";
			this.vistaButton_Letter_D.PreventFocus = true;
			this.vistaButton_Letter_D.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_D.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_D.Shortcut.Text = null;
			this.vistaButton_Letter_D.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_D.TabIndex = 262;
			this.vistaButton_Letter_D.TabStop = false;
			this.vistaButton_Letter_D.Text = "D";
			this.vistaButton_Letter_D.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_D.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_D.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_D.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_P
			// 
			this.vistaButton_Letter_P.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_P.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_P.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_P.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_P.CornerRadius = 8;
			this.vistaButton_Letter_P.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_P.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_P.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_P.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_P.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_P.Location = new System.Drawing.Point(406, 0);
			this.vistaButton_Letter_P.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_P.Name = "vistaButton_Letter_P";
			this.vistaButton_Letter_P.PreventFocus = true;
			this.vistaButton_Letter_P.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_P.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_P.Shortcut.Text = null;
			this.vistaButton_Letter_P.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_P.TabIndex = 259;
			this.vistaButton_Letter_P.TabStop = false;
			this.vistaButton_Letter_P.Text = "P";
			this.vistaButton_Letter_P.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_P.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_P.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_P.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_K
			// 
			this.vistaButton_Letter_K.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_K.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_K.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_K.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_K.CornerRadius = 8;
			this.vistaButton_Letter_K.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_K.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_K.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_K.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_K.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_K.Location = new System.Drawing.Point(385, 45);
			this.vistaButton_Letter_K.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_K.Name = "vistaButton_Letter_K";
			this.vistaButton_Letter_K.PreventFocus = true;
			this.vistaButton_Letter_K.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_K.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_K.Shortcut.Text = null;
			this.vistaButton_Letter_K.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_K.TabIndex = 267;
			this.vistaButton_Letter_K.TabStop = false;
			this.vistaButton_Letter_K.Text = "K";
			this.vistaButton_Letter_K.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_K.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_K.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_K.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_R
			// 
			this.vistaButton_Letter_R.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_R.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_R.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_R.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_R.CornerRadius = 8;
			this.vistaButton_Letter_R.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_R.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_R.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_R.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_R.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_R.Location = new System.Drawing.Point(136, 0);
			this.vistaButton_Letter_R.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_R.Name = "vistaButton_Letter_R";
			this.vistaButton_Letter_R.PreventFocus = true;
			this.vistaButton_Letter_R.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_R.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_R.Shortcut.Text = null;
			this.vistaButton_Letter_R.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_R.TabIndex = 253;
			this.vistaButton_Letter_R.TabStop = false;
			this.vistaButton_Letter_R.Text = "R";
			this.vistaButton_Letter_R.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_R.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_R.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_R.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_M
			// 
			this.vistaButton_Letter_M.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_M.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_M.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_M.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_M.CornerRadius = 8;
			this.vistaButton_Letter_M.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_M.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_M.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_M.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_M.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_M.Location = new System.Drawing.Point(366, 90);
			this.vistaButton_Letter_M.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_M.Name = "vistaButton_Letter_M";
			this.vistaButton_Letter_M.PreventFocus = true;
			this.vistaButton_Letter_M.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_M.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_M.Shortcut.Text = null;
			this.vistaButton_Letter_M.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_M.TabIndex = 275;
			this.vistaButton_Letter_M.TabStop = false;
			this.vistaButton_Letter_M.Text = "M";
			this.vistaButton_Letter_M.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_M.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_M.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_M.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_O
			// 
			this.vistaButton_Letter_O.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_O.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_O.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_O.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_O.CornerRadius = 8;
			this.vistaButton_Letter_O.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_O.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_O.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_O.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_O.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_O.Location = new System.Drawing.Point(361, 0);
			this.vistaButton_Letter_O.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_O.Name = "vistaButton_Letter_O";
			this.vistaButton_Letter_O.PreventFocus = true;
			this.vistaButton_Letter_O.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_O.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_O.Shortcut.Text = null;
			this.vistaButton_Letter_O.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_O.TabIndex = 258;
			this.vistaButton_Letter_O.TabStop = false;
			this.vistaButton_Letter_O.Text = "O";
			this.vistaButton_Letter_O.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_O.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_O.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_O.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_F
			// 
			this.vistaButton_Letter_F.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_F.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_F.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_F.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_F.CornerRadius = 8;
			this.vistaButton_Letter_F.Cursor = System.Windows.Forms.Cursors.Hand;
			this.vistaButton_Letter_F.DialogResult = System.Windows.Forms.DialogResult.None;
			this.vistaButton_Letter_F.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vistaButton_Letter_F.ForeColor = System.Drawing.Color.LightCyan;
			this.vistaButton_Letter_F.HighlightColor = System.Drawing.Color.White;
			this.vistaButton_Letter_F.Location = new System.Drawing.Point(205, 45);
			this.vistaButton_Letter_F.Margin = new System.Windows.Forms.Padding(0);
			this.vistaButton_Letter_F.Name = "vistaButton_Letter_F";
			this.vistaButton_Letter_F.PreventFocus = true;
			this.vistaButton_Letter_F.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
			this.vistaButton_Letter_F.Shortcut.ForeColor = System.Drawing.Color.Empty;
			this.vistaButton_Letter_F.Shortcut.Text = null;
			this.vistaButton_Letter_F.Size = new System.Drawing.Size(45, 45);
			this.vistaButton_Letter_F.TabIndex = 263;
			this.vistaButton_Letter_F.TabStop = false;
			this.vistaButton_Letter_F.Text = "F";
			this.vistaButton_Letter_F.TextGlow.OutLineColor = System.Drawing.Color.DarkGreen;
			this.vistaButton_Letter_F.TextGlow.OutLinePenWidth = 3F;
			this.vistaButton_Letter_F.TextGlow.UseTextGlow = true;
			this.vistaButton_Letter_F.Click += new System.EventHandler(this.vistaButton_Keyboard_Click);
			// 
			// vistaButton_Letter_J
			// 
			this.vistaButton_Letter_J.BackColor = System.Drawing.Color.Transparent;
			this.vistaButton_Letter_J.BaseColor = System.Drawing.Color.WhiteSmoke;
			this.vistaButton_Letter_J.BorderColor = System.Drawing.Color.DimGray;
			this.vistaButton_Letter_J.ButtonColor = System.Drawing.Color.Silver;
			this.vistaButton_Letter_J.CornerRadius = 8;
        }
    }
}
