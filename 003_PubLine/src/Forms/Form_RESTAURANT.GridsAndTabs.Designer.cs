#pragma warning disable 1591
namespace PubLine.Forms
{
    partial class Form_RESTAURANT
    {
        /// <summary>
        /// Lays out order, payment and client grids, booking tabs and menus.
        /// </summary>
        private void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_RESTAURANT));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();

            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn5.HeaderText = "Valoare";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "VALOARE_TVA";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewTextBoxColumn6.HeaderText = "Tva";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 60;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "TOTAL";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn7.HeaderText = "Total";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ADAOS";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn8.HeaderText = "Adaos";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "DISCOUNT";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn9.HeaderText = "Discount";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 60;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "NR_FACTURA";
            this.dataGridViewTextBoxColumn10.HeaderText = "";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "VALOARE";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn12.HeaderText = "Valoare";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 75;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "COD_CLIENT";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn16.HeaderText = "Cod client";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 60;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "DENUMIRE_CLIENT";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn17.HeaderText = "Denumire client";
            this.dataGridViewTextBoxColumn17.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn18.HeaderText = "Cod";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 80;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn19.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Width = 130;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "MOD_PLATA";
            this.dataGridViewTextBoxColumn22.FillWeight = 24.30167F;
            this.dataGridViewTextBoxColumn22.HeaderText = "Mod plata";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn22.Width = 110;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "VALOARE";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn23.FillWeight = 251.3967F;
            this.dataGridViewTextBoxColumn23.HeaderText = "Valoare";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn24.DataPropertyName = "EXPLICATIE";
            this.dataGridViewTextBoxColumn24.FillWeight = 24.30167F;
            this.dataGridViewTextBoxColumn24.HeaderText = "Explicatie";
            this.dataGridViewTextBoxColumn24.MinimumWidth = 40;
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn25.DataPropertyName = "DENUMIRE_ARTICOL";
            this.dataGridViewTextBoxColumn25.HeaderText = "";
            this.dataGridViewTextBoxColumn25.MinimumWidth = 159;
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn26.DataPropertyName = "DENUMIRE_ARTICOL";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = null;
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn26.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn26.MinimumWidth = 159;
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "CANTITATE";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewTextBoxColumn27.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn27.HeaderText = "Cantitate";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.Width = 70;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "COMANDAT";
            this.dataGridViewCheckBoxColumn1.HeaderText = "C";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "SERVIT";
            this.dataGridViewCheckBoxColumn2.HeaderText = "S";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "ANULAT";
            this.dataGridViewCheckBoxColumn3.HeaderText = "A";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn3.Width = 20;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "TOTAL";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.dataGridViewTextBoxColumn28.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewTextBoxColumn28.HeaderText = "Total";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.Visible = false;
            this.dataGridViewTextBoxColumn28.Width = 70;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "DATA_COMANDA";
            dataGridViewCellStyle33.Format = "T";
            dataGridViewCellStyle33.NullValue = null;
            this.dataGridViewTextBoxColumn29.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewTextBoxColumn29.HeaderText = "Ora comanda";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.Visible = false;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "DATA_SERVIRE";
            dataGridViewCellStyle34.Format = "T";
            dataGridViewCellStyle34.NullValue = null;
            this.dataGridViewTextBoxColumn30.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewTextBoxColumn30.HeaderText = "Ora servire";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.Visible = false;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "DATA_ANULARE";
            dataGridViewCellStyle35.Format = "T";
            dataGridViewCellStyle35.NullValue = null;
            this.dataGridViewTextBoxColumn31.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewTextBoxColumn31.HeaderText = "Ora anulare";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.Visible = false;
            this.dataGridViewTextBoxColumn31.Width = 17;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.Width = 17;
            // 
            // splitter_ComenziDeschise
            // 
            this.splitter_ComenziDeschise.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter_ComenziDeschise.Location = new System.Drawing.Point(0, 97);
            this.splitter_ComenziDeschise.Name = "splitter_ComenziDeschise";
            this.splitter_ComenziDeschise.Size = new System.Drawing.Size(783, 1);
            this.splitter_ComenziDeschise.TabIndex = 14;
            this.splitter_ComenziDeschise.TabStop = false;
            this.splitter_ComenziDeschise.Visible = false;
            // 
            // panel_ButoaneExtra
            // 
            this.panel_ButoaneExtra.Controls.Add(this.panel7);
            this.panel_ButoaneExtra.Controls.Add(this.panel_TabCazare);
            this.panel_ButoaneExtra.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ButoaneExtra.Location = new System.Drawing.Point(0, 55);
            this.panel_ButoaneExtra.Name = "panel_ButoaneExtra";
            this.panel_ButoaneExtra.Size = new System.Drawing.Size(783, 42);
            this.panel_ButoaneExtra.TabIndex = 15;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.flowLayoutPanel_RezervariDeschise);
            this.panel7.Controls.Add(this.flowLayoutPanel_ComenziDeschise);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(145, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(638, 42);
            this.panel7.TabIndex = 16;
            // 
            // flowLayoutPanel_RezervariDeschise
            // 
            this.flowLayoutPanel_RezervariDeschise.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel_RezervariDeschise.AutoScroll = true;
            this.flowLayoutPanel_RezervariDeschise.BackColor = System.Drawing.Color.LightCyan;
            this.flowLayoutPanel_RezervariDeschise.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel_RezervariDeschise.Name = "flowLayoutPanel_RezervariDeschise";
            this.flowLayoutPanel_RezervariDeschise.Padding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.flowLayoutPanel_RezervariDeschise.Size = new System.Drawing.Size(632, 42);
            this.flowLayoutPanel_RezervariDeschise.TabIndex = 15;
            // 
            // flowLayoutPanel_ComenziDeschise
            // 
            this.flowLayoutPanel_ComenziDeschise.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowLayoutPanel_ComenziDeschise.AutoScroll = true;
            this.flowLayoutPanel_ComenziDeschise.Location = new System.Drawing.Point(3, 0);
            this.flowLayoutPanel_ComenziDeschise.Name = "flowLayoutPanel_ComenziDeschise";
            this.flowLayoutPanel_ComenziDeschise.Padding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.flowLayoutPanel_ComenziDeschise.Size = new System.Drawing.Size(631, 42);
            this.flowLayoutPanel_ComenziDeschise.TabIndex = 14;
            this.flowLayoutPanel_ComenziDeschise.Visible = false;
            // 
            // panel_TabCazare
            // 
            this.panel_TabCazare.Controls.Add(this.vistaRadioButton_ServiciiCamera);
            this.panel_TabCazare.Controls.Add(this.vistaRadioButton_Cazare);
            this.panel_TabCazare.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_TabCazare.Location = new System.Drawing.Point(0, 0);
            this.panel_TabCazare.Name = "panel_TabCazare";
            this.panel_TabCazare.Size = new System.Drawing.Size(145, 42);
            this.panel_TabCazare.TabIndex = 1;
            // 
            // vistaRadioButton_ServiciiCamera
            // 
            this.vistaRadioButton_ServiciiCamera.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_ServiciiCamera.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_ServiciiCamera.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_ServiciiCamera.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_ServiciiCamera.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_ServiciiCamera.Checked = true;
            this.vistaRadioButton_ServiciiCamera.CornerRadius = 8;
            this.vistaRadioButton_ServiciiCamera.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_ServiciiCamera.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_ServiciiCamera.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton_ServiciiCamera.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_ServiciiCamera.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_ServiciiCamera.Location = new System.Drawing.Point(71, 2);
            this.vistaRadioButton_ServiciiCamera.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_ServiciiCamera.Name = "vistaRadioButton_ServiciiCamera";
            this.vistaRadioButton_ServiciiCamera.Padding = new System.Windows.Forms.Padding(2, 2, 4, 3);
            this.vistaRadioButton_ServiciiCamera.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaRadioButton_ServiciiCamera.Shortcut.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_ServiciiCamera.Shortcut.Text = "158.85";
            this.vistaRadioButton_ServiciiCamera.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton_ServiciiCamera.Size = new System.Drawing.Size(71, 38);
            this.vistaRadioButton_ServiciiCamera.TabIndex = 23;
            this.vistaRadioButton_ServiciiCamera.Text = "Servicii restaurant";
            this.vistaRadioButton_ServiciiCamera.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_ServiciiCamera.Click += new System.EventHandler(this.vistaRadioButton_ServiciiCamera_Click);
            // 
            // vistaRadioButton_Cazare
            // 
            this.vistaRadioButton_Cazare.Appearance = System.Windows.Forms.Appearance.Normal;
            this.vistaRadioButton_Cazare.BackColor = System.Drawing.Color.Transparent;
            this.vistaRadioButton_Cazare.BaseColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_Cazare.BorderColor = System.Drawing.Color.SteelBlue;
            this.vistaRadioButton_Cazare.ButtonColor = System.Drawing.Color.DeepSkyBlue;
            this.vistaRadioButton_Cazare.CornerRadius = 8;
            this.vistaRadioButton_Cazare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaRadioButton_Cazare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaRadioButton_Cazare.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaRadioButton_Cazare.ForeColor = System.Drawing.Color.Black;
            this.vistaRadioButton_Cazare.HighlightColor = System.Drawing.Color.White;
            this.vistaRadioButton_Cazare.Location = new System.Drawing.Point(4, 2);
            this.vistaRadioButton_Cazare.Margin = new System.Windows.Forms.Padding(1);
            this.vistaRadioButton_Cazare.Name = "vistaRadioButton_Cazare";
            this.vistaRadioButton_Cazare.Padding = new System.Windows.Forms.Padding(2, 2, 4, 3);
            this.vistaRadioButton_Cazare.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.vistaRadioButton_Cazare.Shortcut.ForeColor = System.Drawing.Color.LightCyan;
            this.vistaRadioButton_Cazare.Shortcut.Text = "158.85";
            this.vistaRadioButton_Cazare.Shortcut.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.vistaRadioButton_Cazare.Size = new System.Drawing.Size(66, 38);
            this.vistaRadioButton_Cazare.TabIndex = 22;
            this.vistaRadioButton_Cazare.Text = "Cazare";
            this.vistaRadioButton_Cazare.TextGlow.OutLinePenWidth = 3F;
            this.vistaRadioButton_Cazare.Click += new System.EventHandler(this.vistaRadioButton_Cazare_Click);
            // 
            // extendedDataGridView9
            // 
            this.extendedDataGridView9.AllowUserToAddRows = false;
            this.extendedDataGridView9.AllowUserToDeleteRows = false;
            this.extendedDataGridView9.AllowUserToResizeRows = false;
            this.extendedDataGridView9.AutoGenerateColumns = false;
            this.extendedDataGridView9.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView9.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.extendedDataGridView9.ColumnHeadersHeight = 20;
            this.extendedDataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cODDataGridViewTextBoxColumn2,
            this.dENUMIREDataGridViewTextBoxColumn2,
            this.cODFISCALDataGridViewTextBoxColumn1,
            this.rEGCOMDataGridViewTextBoxColumn,
            this.aNALITICDataGridViewTextBoxColumn1,
            this.aDRESADataGridViewTextBoxColumn,
            this.cODAGENTDataGridViewTextBoxColumn,
            this.dENUMIREAGENTDataGridViewTextBoxColumn,
            this.bANCADataGridViewTextBoxColumn,
            this.cONTBANCADataGridViewTextBoxColumn,
            this.jUDETDataGridViewTextBoxColumn,
            this.tELEFONDataGridViewTextBoxColumn,
            this.dISCOUNTDataGridViewTextBoxColumn});
            this.extendedDataGridView9.ComputedColumns = new string[0];
            selectionColor1.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor1.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView9.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView9.DataSource = this.clientiBindingSource;
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView9.DefaultCellStyle = dataGridViewCellStyle43;
            this.extendedDataGridView9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView9.DrawColor = selectionColor2;
            this.extendedDataGridView9.EliminateEmptySpaces = true;
            this.extendedDataGridView9.ForceSaveOnValidation = true;
            this.extendedDataGridView9.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView9.MultiSelect = false;
            this.extendedDataGridView9.Name = "extendedDataGridView9";
            this.extendedDataGridView9.ParentForm = null;
            this.extendedDataGridView9.ReadOnly = true;
            this.extendedDataGridView9.RowHeadersWidth = 15;
            this.extendedDataGridView9.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView9.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView9.RowTemplate.Height = 20;
            this.extendedDataGridView9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor3.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor3.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView9.SelectionColor = selectionColor3;
            this.extendedDataGridView9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView9.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns23")));
            this.extendedDataGridView9.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView9.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView9.Size = new System.Drawing.Size(498, 163);
            this.extendedDataGridView9.SortExtender = null;
            this.extendedDataGridView9.TabIndex = 0;
            // 
            // cODDataGridViewTextBoxColumn2
            // 
            this.cODDataGridViewTextBoxColumn2.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn2.HeaderText = "COD";
            this.cODDataGridViewTextBoxColumn2.Name = "cODDataGridViewTextBoxColumn2";
            this.cODDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dENUMIREDataGridViewTextBoxColumn2
            // 
            this.dENUMIREDataGridViewTextBoxColumn2.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn2.HeaderText = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn2.Name = "dENUMIREDataGridViewTextBoxColumn2";
            this.dENUMIREDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // cODFISCALDataGridViewTextBoxColumn1
            // 
            this.cODFISCALDataGridViewTextBoxColumn1.DataPropertyName = "COD_FISCAL";
            this.cODFISCALDataGridViewTextBoxColumn1.HeaderText = "COD_FISCAL";
            this.cODFISCALDataGridViewTextBoxColumn1.Name = "cODFISCALDataGridViewTextBoxColumn1";
            this.cODFISCALDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // rEGCOMDataGridViewTextBoxColumn
            // 
            this.rEGCOMDataGridViewTextBoxColumn.DataPropertyName = "REG_COM";
            this.rEGCOMDataGridViewTextBoxColumn.HeaderText = "REG_COM";
            this.rEGCOMDataGridViewTextBoxColumn.Name = "rEGCOMDataGridViewTextBoxColumn";
            this.rEGCOMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aNALITICDataGridViewTextBoxColumn1
            // 
            this.aNALITICDataGridViewTextBoxColumn1.DataPropertyName = "ANALITIC";
            this.aNALITICDataGridViewTextBoxColumn1.HeaderText = "ANALITIC";
            this.aNALITICDataGridViewTextBoxColumn1.Name = "aNALITICDataGridViewTextBoxColumn1";
            this.aNALITICDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // aDRESADataGridViewTextBoxColumn
            // 
            this.aDRESADataGridViewTextBoxColumn.DataPropertyName = "ADRESA";
            this.aDRESADataGridViewTextBoxColumn.HeaderText = "ADRESA";
            this.aDRESADataGridViewTextBoxColumn.Name = "aDRESADataGridViewTextBoxColumn";
            this.aDRESADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cODAGENTDataGridViewTextBoxColumn
            // 
            this.cODAGENTDataGridViewTextBoxColumn.DataPropertyName = "COD_AGENT";
            this.cODAGENTDataGridViewTextBoxColumn.HeaderText = "COD_AGENT";
            this.cODAGENTDataGridViewTextBoxColumn.Name = "cODAGENTDataGridViewTextBoxColumn";
            this.cODAGENTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dENUMIREAGENTDataGridViewTextBoxColumn
            // 
            this.dENUMIREAGENTDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_AGENT";
            this.dENUMIREAGENTDataGridViewTextBoxColumn.HeaderText = "DENUMIRE_AGENT";
            this.dENUMIREAGENTDataGridViewTextBoxColumn.Name = "dENUMIREAGENTDataGridViewTextBoxColumn";
            this.dENUMIREAGENTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bANCADataGridViewTextBoxColumn
            // 
            this.bANCADataGridViewTextBoxColumn.DataPropertyName = "BANCA";
            this.bANCADataGridViewTextBoxColumn.HeaderText = "BANCA";
            this.bANCADataGridViewTextBoxColumn.Name = "bANCADataGridViewTextBoxColumn";
            this.bANCADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cONTBANCADataGridViewTextBoxColumn
            // 
            this.cONTBANCADataGridViewTextBoxColumn.DataPropertyName = "CONT_BANCA";
            this.cONTBANCADataGridViewTextBoxColumn.HeaderText = "CONT_BANCA";
            this.cONTBANCADataGridViewTextBoxColumn.Name = "cONTBANCADataGridViewTextBoxColumn";
            this.cONTBANCADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // jUDETDataGridViewTextBoxColumn
            // 
            this.jUDETDataGridViewTextBoxColumn.DataPropertyName = "JUDET";
            this.jUDETDataGridViewTextBoxColumn.HeaderText = "JUDET";
            this.jUDETDataGridViewTextBoxColumn.Name = "jUDETDataGridViewTextBoxColumn";
            this.jUDETDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tELEFONDataGridViewTextBoxColumn
            // 
            this.tELEFONDataGridViewTextBoxColumn.DataPropertyName = "TELEFON";
            this.tELEFONDataGridViewTextBoxColumn.HeaderText = "TELEFON";
            this.tELEFONDataGridViewTextBoxColumn.Name = "tELEFONDataGridViewTextBoxColumn";
            this.tELEFONDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dISCOUNTDataGridViewTextBoxColumn
            // 
            this.dISCOUNTDataGridViewTextBoxColumn.DataPropertyName = "DISCOUNT";
            this.dISCOUNTDataGridViewTextBoxColumn.HeaderText = "DISCOUNT";
            this.dISCOUNTDataGridViewTextBoxColumn.Name = "dISCOUNTDataGridViewTextBoxColumn";
            this.dISCOUNTDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // extendedDataGridView12
            // 
            this.extendedDataGridView12.AllowUserToAddRows = false;
            this.extendedDataGridView12.AllowUserToDeleteRows = false;
            this.extendedDataGridView12.AllowUserToResizeRows = false;
            this.extendedDataGridView12.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.extendedDataGridView12.ColumnHeadersHeight = 20;
            this.extendedDataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView12.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor4.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView12.CurrentCellSelectionColor = selectionColor4;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView12.DefaultCellStyle = dataGridViewCellStyle44;
            this.extendedDataGridView12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView12.DrawColor = selectionColor5;
            this.extendedDataGridView12.EliminateEmptySpaces = true;
            this.extendedDataGridView12.ForceSaveOnValidation = true;
            this.extendedDataGridView12.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView12.MultiSelect = false;
            this.extendedDataGridView12.Name = "extendedDataGridView12";
            this.extendedDataGridView12.ParentForm = null;
            this.extendedDataGridView12.ReadOnly = true;
            this.extendedDataGridView12.RowHeadersWidth = 15;
            this.extendedDataGridView12.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView12.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView12.RowTemplate.Height = 20;
            this.extendedDataGridView12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor6.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor6.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView12.SelectionColor = selectionColor6;
            this.extendedDataGridView12.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView12.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns24")));
            this.extendedDataGridView12.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView12.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView12.Size = new System.Drawing.Size(578, 163);
            this.extendedDataGridView12.SortExtender = null;
            this.extendedDataGridView12.TabIndex = 0;
            // 
            // extendedDataGridView13
            // 
            this.extendedDataGridView13.AllowUserToAddRows = false;
            this.extendedDataGridView13.AllowUserToDeleteRows = false;
            this.extendedDataGridView13.AllowUserToResizeRows = false;
            this.extendedDataGridView13.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView13.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.extendedDataGridView13.ColumnHeadersHeight = 20;
            this.extendedDataGridView13.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView13.ComputedColumns = new string[0];
            selectionColor7.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor7.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView13.CurrentCellSelectionColor = selectionColor7;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView13.DefaultCellStyle = dataGridViewCellStyle45;
            this.extendedDataGridView13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extendedDataGridView13.DrawColor = selectionColor8;
            this.extendedDataGridView13.EliminateEmptySpaces = true;
            this.extendedDataGridView13.ForceSaveOnValidation = true;
            this.extendedDataGridView13.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView13.MultiSelect = false;
            this.extendedDataGridView13.Name = "extendedDataGridView13";
            this.extendedDataGridView13.ParentForm = null;
            this.extendedDataGridView13.ReadOnly = true;
            this.extendedDataGridView13.RowHeadersWidth = 15;
            this.extendedDataGridView13.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView13.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView13.RowTemplate.Height = 20;
            this.extendedDataGridView13.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor9.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor9.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView13.SelectionColor = selectionColor9;
            this.extendedDataGridView13.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView13.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns25")));
            this.extendedDataGridView13.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView13.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView13.Size = new System.Drawing.Size(728, 163);
            this.extendedDataGridView13.SortExtender = null;
            this.extendedDataGridView13.TabIndex = 0;
            // 
            // cODDataGridViewTextBoxColumn3
            // 
            this.cODDataGridViewTextBoxColumn3.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn3.HeaderText = "COD";
            this.cODDataGridViewTextBoxColumn3.Name = "cODDataGridViewTextBoxColumn3";
            // 
            // tELEFONDataGridViewTextBoxColumn1
            // 
            this.tELEFONDataGridViewTextBoxColumn1.DataPropertyName = "TELEFON";
            this.tELEFONDataGridViewTextBoxColumn1.HeaderText = "TELEFON";
            this.tELEFONDataGridViewTextBoxColumn1.Name = "tELEFONDataGridViewTextBoxColumn1";
            // 
            // bISERIEDataGridViewTextBoxColumn
            // 
            this.bISERIEDataGridViewTextBoxColumn.DataPropertyName = "BI_SERIE";
            this.bISERIEDataGridViewTextBoxColumn.HeaderText = "BI_SERIE";
            this.bISERIEDataGridViewTextBoxColumn.Name = "bISERIEDataGridViewTextBoxColumn";
            // 
            // bINUMARDataGridViewTextBoxColumn
            // 
            this.bINUMARDataGridViewTextBoxColumn.DataPropertyName = "BI_NUMAR";
            this.bINUMARDataGridViewTextBoxColumn.HeaderText = "BI_NUMAR";
            this.bINUMARDataGridViewTextBoxColumn.Name = "bINUMARDataGridViewTextBoxColumn";
            // 
            // bIPOLDataGridViewTextBoxColumn
            // 
            this.bIPOLDataGridViewTextBoxColumn.DataPropertyName = "BI_POL";
            this.bIPOLDataGridViewTextBoxColumn.HeaderText = "BI_POL";
            this.bIPOLDataGridViewTextBoxColumn.Name = "bIPOLDataGridViewTextBoxColumn";
            // 
            // mASINADataGridViewTextBoxColumn
            // 
            this.mASINADataGridViewTextBoxColumn.DataPropertyName = "MASINA";
            this.mASINADataGridViewTextBoxColumn.HeaderText = "MASINA";
            this.mASINADataGridViewTextBoxColumn.Name = "mASINADataGridViewTextBoxColumn";
            // 
            // uMDataGridViewTextBoxColumn
            // 
            this.uMDataGridViewTextBoxColumn.DataPropertyName = "UM";
            this.uMDataGridViewTextBoxColumn.HeaderText = "UM";
            this.uMDataGridViewTextBoxColumn.Name = "uMDataGridViewTextBoxColumn";
            this.uMDataGridViewTextBoxColumn.ReadOnly = true;
            this.uMDataGridViewTextBoxColumn.Width = 35;
            // 
            // pRETTVADataGridViewTextBoxColumn
            // 
            this.pRETTVADataGridViewTextBoxColumn.DataPropertyName = "PRET_TVA";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N4";
            dataGridViewCellStyle46.NullValue = null;
            this.pRETTVADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle46;
            this.pRETTVADataGridViewTextBoxColumn.HeaderText = "Pret cu TVA";
            this.pRETTVADataGridViewTextBoxColumn.Name = "pRETTVADataGridViewTextBoxColumn";
            this.pRETTVADataGridViewTextBoxColumn.ReadOnly = true;
            this.pRETTVADataGridViewTextBoxColumn.Width = 80;
            // 
            // sTOCDataGridViewTextBoxColumn
            // 
            this.sTOCDataGridViewTextBoxColumn.DataPropertyName = "STOC";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "N3";
            dataGridViewCellStyle47.NullValue = null;
            this.sTOCDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle47;
            this.sTOCDataGridViewTextBoxColumn.HeaderText = "Stoc";
            this.sTOCDataGridViewTextBoxColumn.Name = "sTOCDataGridViewTextBoxColumn";
            this.sTOCDataGridViewTextBoxColumn.ReadOnly = true;
            this.sTOCDataGridViewTextBoxColumn.Width = 80;
            // 
            // dENUMIREGESTIUNEDataGridViewTextBoxColumn
            // 
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.HeaderText = "Gestiune";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.MinimumWidth = 80;
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.Name = "dENUMIREGESTIUNEDataGridViewTextBoxColumn";
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iMPRIMANTADataGridViewTextBoxColumn
            // 
            this.iMPRIMANTADataGridViewTextBoxColumn.DataPropertyName = "IMPRIMANTA";
            this.iMPRIMANTADataGridViewTextBoxColumn.HeaderText = "IMPRIMANTA";
            this.iMPRIMANTADataGridViewTextBoxColumn.Name = "iMPRIMANTADataGridViewTextBoxColumn";
            // 
            // bLOCATDataGridViewTextBoxColumn
            // 
            this.bLOCATDataGridViewTextBoxColumn.DataPropertyName = "BLOCAT";
            this.bLOCATDataGridViewTextBoxColumn.HeaderText = "BLOCAT";
            this.bLOCATDataGridViewTextBoxColumn.Name = "bLOCATDataGridViewTextBoxColumn";
            // 
            // contextMenuStrip_StareRezervare
            // 
            this.contextMenuStrip_StareRezervare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_RezervareConfirmata,
            this.toolStripMenuItem_RezervareNeconfirmata});
            this.contextMenuStrip_StareRezervare.Name = "contextMenuStrip_StatusRezervare";
            this.contextMenuStrip_StareRezervare.Size = new System.Drawing.Size(164, 80);
            // 
            // toolStripMenuItem_RezervareConfirmata
            // 
            this.toolStripMenuItem_RezervareConfirmata.Name = "toolStripMenuItem_RezervareConfirmata";
            this.toolStripMenuItem_RezervareConfirmata.Size = new System.Drawing.Size(163, 38);
            this.toolStripMenuItem_RezervareConfirmata.Text = "Confirmata";
            this.toolStripMenuItem_RezervareConfirmata.Click += new System.EventHandler(this.toolStripMenuItem_RezervareNeconfirmata_Click);
            // 
            // toolStripMenuItem_RezervareNeconfirmata
            // 
            this.toolStripMenuItem_RezervareNeconfirmata.Image = global::PubLine.Properties.Resources.ok;
            this.toolStripMenuItem_RezervareNeconfirmata.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_RezervareNeconfirmata.Name = "toolStripMenuItem_RezervareNeconfirmata";
            this.toolStripMenuItem_RezervareNeconfirmata.Size = new System.Drawing.Size(163, 38);
            this.toolStripMenuItem_RezervareNeconfirmata.Text = "Neconfirmata";
            this.toolStripMenuItem_RezervareNeconfirmata.Click += new System.EventHandler(this.toolStripMenuItem_RezervareNeconfirmata_Click);
            // 
            // contextMenuStrip_Documente
            // 
            this.contextMenuStrip_Documente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_VoucherCazare,
            this.toolStripMenuItem_ProformaCazare,
            this.toolStripMenuItem_FacturaCazare});
            this.contextMenuStrip_Documente.Name = "contextMenuStrip_Documente";
            this.contextMenuStrip_Documente.Size = new System.Drawing.Size(219, 118);
            this.contextMenuStrip_Documente.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Documente_Opening);
            // 
            // toolStripMenuItem_VoucherCazare
            // 
            this.toolStripMenuItem_VoucherCazare.Image = global::PubLine.Properties.Resources.doc_star;
            this.toolStripMenuItem_VoucherCazare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_VoucherCazare.Name = "toolStripMenuItem_VoucherCazare";
            this.toolStripMenuItem_VoucherCazare.Size = new System.Drawing.Size(218, 38);
            this.toolStripMenuItem_VoucherCazare.Text = "Voucher cazare";
            this.toolStripMenuItem_VoucherCazare.Click += new System.EventHandler(this.toolStripMenuItem_VoucherCazare_Click);
            // 
            // toolStripMenuItem_ProformaCazare
            // 
            this.toolStripMenuItem_ProformaCazare.Image = global::PubLine.Properties.Resources.icon_report;
            this.toolStripMenuItem_ProformaCazare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_ProformaCazare.Name = "toolStripMenuItem_ProformaCazare";
            this.toolStripMenuItem_ProformaCazare.Size = new System.Drawing.Size(218, 38);
            this.toolStripMenuItem_ProformaCazare.Text = "Factura proforma cazare";
            this.toolStripMenuItem_ProformaCazare.Click += new System.EventHandler(this.toolStripMenuItem_ProformaCazare_Click);
            // 
            // toolStripMenuItem_FacturaCazare
            // 
            this.toolStripMenuItem_FacturaCazare.Image = global::PubLine.Properties.Resources.doc_stats;
            this.toolStripMenuItem_FacturaCazare.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_FacturaCazare.Name = "toolStripMenuItem_FacturaCazare";
            this.toolStripMenuItem_FacturaCazare.Size = new System.Drawing.Size(218, 38);
            this.toolStripMenuItem_FacturaCazare.Text = "Factura cazare";
            this.toolStripMenuItem_FacturaCazare.Click += new System.EventHandler(this.toolStripMenuItemFacturaCazare_Click);
            // 
            // ds_Saga
            // 
            this.ds_Saga.DataSetName = "DS_Saga";
            this.ds_Saga.EnforceConstraints = false;
            this.ds_Saga.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // clientiFacturaBindingSource
            // 
            this.clientiFacturaBindingSource.DataMember = "CLIENTI";
            this.clientiFacturaBindingSource.DataSource = this.ds_data;
            this.clientiFacturaBindingSource.CurrentItemChanged += new System.EventHandler(this.clientiFacturaBindingSource_CurrentItemChanged);
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn35.HeaderText = "COD";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn36.HeaderText = "DENUMIRE";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "COD_FISCAL";
            this.dataGridViewTextBoxColumn37.HeaderText = "COD_FISCAL";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "REG_COM";
            this.dataGridViewTextBoxColumn38.HeaderText = "REG_COM";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.DataPropertyName = "ANALITIC";
            this.dataGridViewTextBoxColumn50.HeaderText = "ANALITIC";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            // 
            // dataGridViewTextBoxColumn53
            // 
            this.dataGridViewTextBoxColumn53.DataPropertyName = "ADRESA";
            this.dataGridViewTextBoxColumn53.HeaderText = "ADRESA";
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            // 
            // dataGridViewTextBoxColumn54
            // 
            this.dataGridViewTextBoxColumn54.DataPropertyName = "COD_AGENT";
            this.dataGridViewTextBoxColumn54.HeaderText = "COD_AGENT";
            this.dataGridViewTextBoxColumn54.Name = "dataGridViewTextBoxColumn54";
            // 
            // dataGridViewTextBoxColumn55
            // 
            this.dataGridViewTextBoxColumn55.DataPropertyName = "DENUMIRE_AGENT";
            this.dataGridViewTextBoxColumn55.HeaderText = "DENUMIRE_AGENT";
            this.dataGridViewTextBoxColumn55.Name = "dataGridViewTextBoxColumn55";
            // 
            // dataGridViewTextBoxColumn56
            // 
            this.dataGridViewTextBoxColumn56.DataPropertyName = "BANCA";
            this.dataGridViewTextBoxColumn56.HeaderText = "BANCA";
            this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
            // 
            // dataGridViewTextBoxColumn57
            // 
            this.dataGridViewTextBoxColumn57.DataPropertyName = "CONT_BANCA";
            this.dataGridViewTextBoxColumn57.HeaderText = "CONT_BANCA";
            this.dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
            // 
            // dataGridViewTextBoxColumn58
            // 
            this.dataGridViewTextBoxColumn58.DataPropertyName = "JUDET";
            this.dataGridViewTextBoxColumn58.HeaderText = "JUDET";
            this.dataGridViewTextBoxColumn58.Name = "dataGridViewTextBoxColumn58";
            // 
            // dataGridViewTextBoxColumn59
            // 
            this.dataGridViewTextBoxColumn59.DataPropertyName = "TELEFON";
            this.dataGridViewTextBoxColumn59.HeaderText = "TELEFON";
            this.dataGridViewTextBoxColumn59.Name = "dataGridViewTextBoxColumn59";
            // 
            // dataGridViewTextBoxColumn60
            // 
            this.dataGridViewTextBoxColumn60.DataPropertyName = "DISCOUNT";
            this.dataGridViewTextBoxColumn60.HeaderText = "DISCOUNT";
            this.dataGridViewTextBoxColumn60.Name = "dataGridViewTextBoxColumn60";
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.DataPropertyName = "DELEGAT";
            this.dataGridViewTextBoxColumn61.HeaderText = "DELEGAT";
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            // 
            // dataGridViewTextBoxColumn62
            // 
            this.dataGridViewTextBoxColumn62.DataPropertyName = "BI_SERIE";
            this.dataGridViewTextBoxColumn62.HeaderText = "BI_SERIE";
            this.dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
            // 
            // dataGridViewTextBoxColumn63
            // 
            this.dataGridViewTextBoxColumn63.DataPropertyName = "BI_POL";
            this.dataGridViewTextBoxColumn63.HeaderText = "BI_POL";
            this.dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
            // 
            // dataGridViewTextBoxColumn64
            // 
            this.dataGridViewTextBoxColumn64.DataPropertyName = "BI_NUMAR";
            this.dataGridViewTextBoxColumn64.HeaderText = "BI_NUMAR";
            this.dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
            // 
            // dataGridViewTextBoxColumn65
            // 
            this.dataGridViewTextBoxColumn65.DataPropertyName = "MASINA";
            this.dataGridViewTextBoxColumn65.HeaderText = "MASINA";
            this.dataGridViewTextBoxColumn65.Name = "dataGridViewTextBoxColumn65";
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.DataPropertyName = "is_black_listed";
            this.dataGridViewCheckBoxColumn6.HeaderText = "is_black_listed";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            // 
            // dataGridViewTextBoxColumn66
            // 
            this.dataGridViewTextBoxColumn66.DataPropertyName = "inf_supl_blacklist";
            this.dataGridViewTextBoxColumn66.HeaderText = "inf_supl_blacklist";
            this.dataGridViewTextBoxColumn66.Name = "dataGridViewTextBoxColumn66";
            // 
            // dataGridViewTextBoxColumn67
            // 
            this.dataGridViewTextBoxColumn67.DataPropertyName = "cb_card";
            this.dataGridViewTextBoxColumn67.HeaderText = "cb_card";
            this.dataGridViewTextBoxColumn67.Name = "dataGridViewTextBoxColumn67";
            // 
            // contextMenuStrip_OperatiiSpecialeCazare
            // 
            this.contextMenuStrip_OperatiiSpecialeCazare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_RezervareNoua,
            this.toolStripSeparator3,
            this.toolStripMenuItem_DiscountCazare,
            this.toolStripSeparator8,
            this.toolStripMenuItem_TransferaRezervare,
            this.toolStripMenuItem_TransferProduseRezervarePeRoomService,
            this.toolStripSeparator6,
            this.toolStripMenuItem_CreeazaGrup,
            this.toolStripMenuItem_AsociazaRezervareLaGrup,
            this.toolStripMenuItem_EliminaRezervareDinGrup,
            this.toolStripMenuItem_StergeGrup,
            this.toolStripSeparator4,
            this.toolStripMenuItem_AnuleazaRezervare});
            this.contextMenuStrip_OperatiiSpecialeCazare.Name = "contextMenuStrip_OperatiiSpeciale";
            this.contextMenuStrip_OperatiiSpecialeCazare.Size = new System.Drawing.Size(310, 370);
            this.contextMenuStrip_OperatiiSpecialeCazare.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_OperatiiSpecialeCazare_Opening);
            // 
            // toolStripMenuItem_RezervareNoua
            // 
            this.toolStripMenuItem_RezervareNoua.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem_RezervareNoua.ForeColor = System.Drawing.Color.Navy;
            this.toolStripMenuItem_RezervareNoua.Image = global::PubLine.Properties.Resources.doc_add;
            this.toolStripMenuItem_RezervareNoua.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_RezervareNoua.Name = "toolStripMenuItem_RezervareNoua";
            this.toolStripMenuItem_RezervareNoua.Size = new System.Drawing.Size(309, 38);
            this.toolStripMenuItem_RezervareNoua.Text = "Rezervare noua";
            this.toolStripMenuItem_RezervareNoua.Click += new System.EventHandler(this.toolStripMenuItem_RezervareNoua_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(306, 6);
            // 
            // toolStripMenuItem_DiscountCazare
            // 
            this.toolStripMenuItem_DiscountCazare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_DiscountCazare.ForeColor = System.Drawing.Color.DarkGoldenrod;
        }
    }
}
