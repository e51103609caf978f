namespace BaseLine.Forms
{
    partial class Form_ConfigurareRapoarte
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.reper46.BackColor = System.Drawing.Color.Gainsboro;
            this.reper46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper46.DataSource = "cod_articol";
            this.reper46.Descriere = "Proprietati valoare cod produs";
            this.reper46.FieldName = "CODARTICOL_VALOARE";
            this.reper46.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper46.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper46.Location = new System.Drawing.Point(320, 0);
            this.reper46.Margin = new System.Windows.Forms.Padding(1);
            this.reper46.Name = "reper46";
            this.reper46.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper46.Size = new System.Drawing.Size(67, 18);
            this.reper46.Supress = true;
            this.reper46.TabIndex = 18;
            this.reper46.Text = "Cod";
            // 
            // reper17
            // 
            this.reper17.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper17.AllowNumarZecimale = true;
            this.reper17.AllowText = false;
            this.reper17.BackColor = System.Drawing.Color.White;
            this.reper17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper17.DataSource = "pret_tva";
            this.reper17.Descriere = "Proprietati valoare pret";
            this.reper17.FieldName = "pretarticol_valoare";
            this.reper17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper17.Location = new System.Drawing.Point(173, 0);
            this.reper17.Margin = new System.Windows.Forms.Padding(1);
            this.reper17.Name = "reper17";
            this.reper17.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper17.Size = new System.Drawing.Size(71, 18);
            this.reper17.TabIndex = 17;
            this.reper17.Text = "Pret";
            // 
            // reper18
            // 
            this.reper18.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper18.AllowNumarZecimale = true;
            this.reper18.AllowText = false;
            this.reper18.BackColor = System.Drawing.Color.White;
            this.reper18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper18.DataSource = "total";
            this.reper18.Descriere = "Proprietati valoare total";
            this.reper18.FieldName = "totalarticol_valoare";
            this.reper18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper18.Location = new System.Drawing.Point(246, 0);
            this.reper18.Margin = new System.Windows.Forms.Padding(1);
            this.reper18.Name = "reper18";
            this.reper18.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper18.Size = new System.Drawing.Size(60, 18);
            this.reper18.TabIndex = 16;
            this.reper18.Text = "Total";
            // 
            // reper19
            // 
            this.reper19.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper19.AllowNumarZecimale = true;
            this.reper19.AllowText = false;
            this.reper19.BackColor = System.Drawing.Color.White;
            this.reper19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper19.DataSource = "cantitate";
            this.reper19.Descriere = "Proprietati valoare cantitate";
            this.reper19.FieldName = "cantitatearticol_valoare";
            this.reper19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper19.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper19.Location = new System.Drawing.Point(96, 0);
            this.reper19.Margin = new System.Windows.Forms.Padding(1);
            this.reper19.Name = "reper19";
            this.reper19.NumarZecimale = 3;
            this.reper19.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper19.Size = new System.Drawing.Size(75, 18);
            this.reper19.TabIndex = 15;
            this.reper19.Text = "Cantitate";
            // 
            // reper20
            // 
            this.reper20.AllowText = false;
            this.reper20.BackColor = System.Drawing.Color.White;
            this.reper20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper20.DataSource = "denumire_articol";
            this.reper20.Descriere = "Proprietati valoare denumire";
            this.reper20.FieldName = "denumirearticol_valoare";
            this.reper20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper20.Location = new System.Drawing.Point(6, 0);
            this.reper20.Margin = new System.Windows.Forms.Padding(1);
            this.reper20.Name = "reper20";
            this.reper20.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper20.Size = new System.Drawing.Size(88, 18);
            this.reper20.TabIndex = 14;
            this.reper20.Text = "Denumire";
            // 
            // splitterNota_Header
            // 
            this.splitterNota_Header.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitterNota_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterNota_Header.Location = new System.Drawing.Point(0, 249);
            this.splitterNota_Header.MinSize = 5;
            this.splitterNota_Header.Name = "splitterNota_Header";
            this.splitterNota_Header.Size = new System.Drawing.Size(782, 3);
            this.splitterNota_Header.TabIndex = 26;
            this.splitterNota_Header.TabStop = false;
            // 
            // panel_NotaHeader
            // 
            this.panel_NotaHeader.BackColor = System.Drawing.Color.White;
            this.panel_NotaHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_NotaHeader.Controls.Add(this.reper45);
            this.panel_NotaHeader.Controls.Add(this.reper_ClientTelefon_Valoare);
            this.panel_NotaHeader.Controls.Add(this.reper_ClientTelefon);
            this.panel_NotaHeader.Controls.Add(this.reper_ClientDenumire);
            this.panel_NotaHeader.Controls.Add(this.reper_ClientAdresa_Valoare);
            this.panel_NotaHeader.Controls.Add(this.reper_ClientAdresa);
            this.panel_NotaHeader.Controls.Add(this.reper_ClientCUI_Valoare);
            this.panel_NotaHeader.Controls.Add(this.reper_ClientCUI);
            this.panel_NotaHeader.Controls.Add(this.reper_ClientDenumire_Valoare);
            this.panel_NotaHeader.Controls.Add(this.reperNota_CameraValoare);
            this.panel_NotaHeader.Controls.Add(this.reperNota_CameraText);
            this.panel_NotaHeader.Controls.Add(this.reperNota_ComandaValoare);
            this.panel_NotaHeader.Controls.Add(this.reperNota_CUIValoare);
            this.panel_NotaHeader.Controls.Add(this.reperNota_OspatarValoare);
            this.panel_NotaHeader.Controls.Add(this.reperNota_MasaValoare);
            this.panel_NotaHeader.Controls.Add(this.reperNota_Ora);
            this.panel_NotaHeader.Controls.Add(this.reper26);
            this.panel_NotaHeader.Controls.Add(this.reperNota_DenumireRaport);
            this.panel_NotaHeader.Controls.Add(this.reperNota_ComandaText);
            this.panel_NotaHeader.Controls.Add(this.reper_SiglaNota);
            this.panel_NotaHeader.Controls.Add(this.reper_Nota_HeaderLine);
            this.panel_NotaHeader.Controls.Add(this.reper29);
            this.panel_NotaHeader.Controls.Add(this.reper30);
            this.panel_NotaHeader.Controls.Add(this.reper8);
            this.panel_NotaHeader.Controls.Add(this.reper5);
            this.panel_NotaHeader.Controls.Add(this.reper7);
            this.panel_NotaHeader.Controls.Add(this.reper6);
            this.panel_NotaHeader.Controls.Add(this.reperNota_OspatarText);
            this.panel_NotaHeader.Controls.Add(this.reperNota_MasaText);
            this.panel_NotaHeader.Controls.Add(this.reper1);
            this.panel_NotaHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_NotaHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_NotaHeader.Location = new System.Drawing.Point(0, 0);
            this.panel_NotaHeader.Name = "panel_NotaHeader";
            this.panel_NotaHeader.Size = new System.Drawing.Size(782, 249);
            this.panel_NotaHeader.TabIndex = 21;
            this.panel_NotaHeader.Tag = "Report_Header";
            // 
            // reper45
            // 
            this.reper45.BackColor = System.Drawing.Color.Gainsboro;
            this.reper45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper45.Descriere = "Proprietati text cod produs";
            this.reper45.FieldName = "codarticol_text";
            this.reper45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper45.Location = new System.Drawing.Point(320, 212);
            this.reper45.Margin = new System.Windows.Forms.Padding(1);
            this.reper45.Name = "reper45";
            this.reper45.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper45.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper45.Size = new System.Drawing.Size(67, 18);
            this.reper45.Supress = true;
            this.reper45.TabIndex = 45;
            this.reper45.Text = "Cod";
            // 
            // reper_ClientTelefon_Valoare
            // 
            this.reper_ClientTelefon_Valoare.AllowText = false;
            this.reper_ClientTelefon_Valoare.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_ClientTelefon_Valoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ClientTelefon_Valoare.DataSource = "telefon";
            this.reper_ClientTelefon_Valoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper_ClientTelefon_Valoare.Descriere = "Proprietati valoare cod fiscal";
            this.reper_ClientTelefon_Valoare.Enabled = false;
            this.reper_ClientTelefon_Valoare.FieldName = "client_telefon_valoare";
            this.reper_ClientTelefon_Valoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ClientTelefon_Valoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper_ClientTelefon_Valoare.Location = new System.Drawing.Point(496, 107);
            this.reper_ClientTelefon_Valoare.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ClientTelefon_Valoare.Name = "reper_ClientTelefon_Valoare";
            this.reper_ClientTelefon_Valoare.ParentReper = this.reper_ClientTelefon;
            this.reper_ClientTelefon_Valoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reper_ClientTelefon_Valoare.Size = new System.Drawing.Size(148, 18);
            this.reper_ClientTelefon_Valoare.Supress = true;
            this.reper_ClientTelefon_Valoare.TabIndex = 44;
            this.reper_ClientTelefon_Valoare.Text = "Telefon client - valoare";
            this.reper_ClientTelefon_Valoare.Visible = false;
            // 
            // reper_ClientTelefon
            // 
            this.reper_ClientTelefon.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_ClientTelefon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ClientTelefon.Descriere = "Proprietati text cod fiscal";
            this.reper_ClientTelefon.Enabled = false;
            this.reper_ClientTelefon.FieldName = "client_telefon_text";
            this.reper_ClientTelefon.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ClientTelefon.Location = new System.Drawing.Point(392, 107);
            this.reper_ClientTelefon.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ClientTelefon.Name = "reper_ClientTelefon";
            this.reper_ClientTelefon.Repere.Add(this.reper_ClientTelefon_Valoare);
            this.reper_ClientTelefon.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper_ClientTelefon.Size = new System.Drawing.Size(102, 18);
            this.reper_ClientTelefon.Supress = true;
            this.reper_ClientTelefon.TabIndex = 43;
            this.reper_ClientTelefon.Text = "Telefon";
            this.reper_ClientTelefon.Visible = false;
            // 
            // reper_ClientDenumire
            // 
            this.reper_ClientDenumire.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_ClientDenumire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ClientDenumire.Descriere = "Proprietati text cod fiscal";
            this.reper_ClientDenumire.Enabled = false;
            this.reper_ClientDenumire.FieldName = "client_denumire_text";
            this.reper_ClientDenumire.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ClientDenumire.Location = new System.Drawing.Point(392, 45);
            this.reper_ClientDenumire.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ClientDenumire.Name = "reper_ClientDenumire";
            this.reper_ClientDenumire.Repere.Add(this.reper_ClientDenumire_Valoare);
            this.reper_ClientDenumire.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper_ClientDenumire.Size = new System.Drawing.Size(102, 18);
            this.reper_ClientDenumire.Supress = true;
            this.reper_ClientDenumire.TabIndex = 42;
            this.reper_ClientDenumire.Text = "Client";
            this.reper_ClientDenumire.Visible = false;
            // 
            // reper_ClientDenumire_Valoare
            // 
            this.reper_ClientDenumire_Valoare.AllowText = false;
            this.reper_ClientDenumire_Valoare.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_ClientDenumire_Valoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ClientDenumire_Valoare.DataSource = "denumire";
            this.reper_ClientDenumire_Valoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper_ClientDenumire_Valoare.Descriere = "Proprietati text denumire societate";
            this.reper_ClientDenumire_Valoare.Enabled = false;
            this.reper_ClientDenumire_Valoare.FieldName = "client_denumire_valoare";
            this.reper_ClientDenumire_Valoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ClientDenumire_Valoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper_ClientDenumire_Valoare.Location = new System.Drawing.Point(496, 45);
            this.reper_ClientDenumire_Valoare.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ClientDenumire_Valoare.Name = "reper_ClientDenumire_Valoare";
            this.reper_ClientDenumire_Valoare.ParentReper = this.reper_ClientDenumire;
            this.reper_ClientDenumire_Valoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reper_ClientDenumire_Valoare.Size = new System.Drawing.Size(148, 18);
            this.reper_ClientDenumire_Valoare.Supress = true;
            this.reper_ClientDenumire_Valoare.TabIndex = 37;
            this.reper_ClientDenumire_Valoare.Text = "Denumire - valoare";
            this.reper_ClientDenumire_Valoare.Visible = false;
            // 
            // reper_ClientAdresa_Valoare
            // 
            this.reper_ClientAdresa_Valoare.AllowText = false;
            this.reper_ClientAdresa_Valoare.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_ClientAdresa_Valoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ClientAdresa_Valoare.DataSource = "adresa";
            this.reper_ClientAdresa_Valoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper_ClientAdresa_Valoare.Descriere = "Proprietati valoare cod fiscal";
            this.reper_ClientAdresa_Valoare.Enabled = false;
            this.reper_ClientAdresa_Valoare.FieldName = "client_adresa_valoare";
            this.reper_ClientAdresa_Valoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ClientAdresa_Valoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper_ClientAdresa_Valoare.Location = new System.Drawing.Point(496, 86);
            this.reper_ClientAdresa_Valoare.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ClientAdresa_Valoare.Name = "reper_ClientAdresa_Valoare";
            this.reper_ClientAdresa_Valoare.ParentReper = this.reper_ClientAdresa;
            this.reper_ClientAdresa_Valoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reper_ClientAdresa_Valoare.Size = new System.Drawing.Size(148, 18);
            this.reper_ClientAdresa_Valoare.Supress = true;
            this.reper_ClientAdresa_Valoare.TabIndex = 41;
            this.reper_ClientAdresa_Valoare.Text = "Adresa client - valoare";
            this.reper_ClientAdresa_Valoare.Visible = false;
            // 
            // reper_ClientAdresa
            // 
            this.reper_ClientAdresa.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_ClientAdresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ClientAdresa.Descriere = "Proprietati text cod fiscal";
            this.reper_ClientAdresa.Enabled = false;
            this.reper_ClientAdresa.FieldName = "client_adresa_text";
            this.reper_ClientAdresa.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ClientAdresa.Location = new System.Drawing.Point(392, 86);
            this.reper_ClientAdresa.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ClientAdresa.Name = "reper_ClientAdresa";
            this.reper_ClientAdresa.Repere.Add(this.reper_ClientAdresa_Valoare);
            this.reper_ClientAdresa.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper_ClientAdresa.Size = new System.Drawing.Size(102, 18);
            this.reper_ClientAdresa.Supress = true;
            this.reper_ClientAdresa.TabIndex = 40;
            this.reper_ClientAdresa.Text = "Adresa";
            this.reper_ClientAdresa.Visible = false;
            // 
            // reper_ClientCUI_Valoare
            // 
            this.reper_ClientCUI_Valoare.AllowText = false;
            this.reper_ClientCUI_Valoare.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_ClientCUI_Valoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ClientCUI_Valoare.DataSource = "cod_fiscal";
            this.reper_ClientCUI_Valoare.DeltaPoint = new System.Drawing.Point(-44, -1);
            this.reper_ClientCUI_Valoare.Descriere = "Proprietati valoare cod fiscal";
            this.reper_ClientCUI_Valoare.Enabled = false;
            this.reper_ClientCUI_Valoare.FieldName = "client_cui_valoare";
            this.reper_ClientCUI_Valoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ClientCUI_Valoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper_ClientCUI_Valoare.Location = new System.Drawing.Point(496, 66);
            this.reper_ClientCUI_Valoare.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ClientCUI_Valoare.Name = "reper_ClientCUI_Valoare";
            this.reper_ClientCUI_Valoare.ParentReper = this.reper_ClientCUI;
            this.reper_ClientCUI_Valoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reper_ClientCUI_Valoare.Size = new System.Drawing.Size(148, 18);
            this.reper_ClientCUI_Valoare.Supress = true;
            this.reper_ClientCUI_Valoare.TabIndex = 39;
            this.reper_ClientCUI_Valoare.Text = "C.U.I. client - valoare";
            this.reper_ClientCUI_Valoare.Visible = false;
            // 
            // reper_ClientCUI
            // 
            this.reper_ClientCUI.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_ClientCUI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ClientCUI.Descriere = "Proprietati text cod fiscal";
            this.reper_ClientCUI.Enabled = false;
            this.reper_ClientCUI.FieldName = "client_cui_text";
            this.reper_ClientCUI.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ClientCUI.Location = new System.Drawing.Point(392, 66);
            this.reper_ClientCUI.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ClientCUI.Name = "reper_ClientCUI";
            this.reper_ClientCUI.Repere.Add(this.reper_ClientCUI_Valoare);
            this.reper_ClientCUI.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper_ClientCUI.Size = new System.Drawing.Size(102, 18);
            this.reper_ClientCUI.Supress = true;
            this.reper_ClientCUI.TabIndex = 38;
            this.reper_ClientCUI.Text = "C.U.I. client";
            this.reper_ClientCUI.Visible = false;
            // 
            // reperNota_CameraValoare
            // 
            this.reperNota_CameraValoare.AllowText = false;
            this.reperNota_CameraValoare.BackColor = System.Drawing.Color.White;
            this.reperNota_CameraValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_CameraValoare.DataSource = "camera";
            this.reperNota_CameraValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperNota_CameraValoare.Descriere = "Proprietati valoare camera";
            this.reperNota_CameraValoare.FieldName = "camera_valoare";
            this.reperNota_CameraValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_CameraValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperNota_CameraValoare.Location = new System.Drawing.Point(110, 137);
            this.reperNota_CameraValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_CameraValoare.Name = "reperNota_CameraValoare";
            this.reperNota_CameraValoare.ParentReper = this.reperNota_CameraText;
            this.reperNota_CameraValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reperNota_CameraValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reperNota_CameraValoare.Size = new System.Drawing.Size(147, 18);
            this.reperNota_CameraValoare.TabIndex = 27;
            this.reperNota_CameraValoare.Text = "Camera - valoare";
            // 
            // reperNota_CameraText
            // 
            this.reperNota_CameraText.AllowText = false;
            this.reperNota_CameraText.BackColor = System.Drawing.Color.White;
            this.reperNota_CameraText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_CameraText.Descriere = "Proprietati text camera";
            this.reperNota_CameraText.FieldName = "camera_text";
            this.reperNota_CameraText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_CameraText.Location = new System.Drawing.Point(6, 137);
            this.reperNota_CameraText.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_CameraText.Name = "reperNota_CameraText";
            this.reperNota_CameraText.Repere.Add(this.reperNota_CameraValoare);
            this.reperNota_CameraText.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reperNota_CameraText.Size = new System.Drawing.Size(102, 18);
            this.reperNota_CameraText.TabIndex = 26;
            this.reperNota_CameraText.Text = "Camera";
            // 
            // reperNota_ComandaValoare
            // 
            this.reperNota_ComandaValoare.AllowText = false;
            this.reperNota_ComandaValoare.BackColor = System.Drawing.Color.White;
            this.reperNota_ComandaValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_ComandaValoare.DataSource = "comanda";
            this.reperNota_ComandaValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperNota_ComandaValoare.Descriere = "Proprietati valoare numar comanda";
            this.reperNota_ComandaValoare.FieldName = "comanda_valoare";
            this.reperNota_ComandaValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_ComandaValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperNota_ComandaValoare.Location = new System.Drawing.Point(110, 116);
            this.reperNota_ComandaValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_ComandaValoare.Name = "reperNota_ComandaValoare";
            this.reperNota_ComandaValoare.ParentReper = this.reperNota_ComandaText;
            this.reperNota_ComandaValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reperNota_ComandaValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reperNota_ComandaValoare.Size = new System.Drawing.Size(147, 18);
            this.reperNota_ComandaValoare.TabIndex = 25;
            this.reperNota_ComandaValoare.Text = "Comanda - valoare";
            // 
            // reperNota_ComandaText
            // 
            this.reperNota_ComandaText.AllowText = false;
            this.reperNota_ComandaText.BackColor = System.Drawing.Color.White;
            this.reperNota_ComandaText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_ComandaText.Descriere = "Proprietati text numar comanda";
            this.reperNota_ComandaText.FieldName = "comanda_text";
            this.reperNota_ComandaText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_ComandaText.Location = new System.Drawing.Point(6, 116);
            this.reperNota_ComandaText.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_ComandaText.Name = "reperNota_ComandaText";
            this.reperNota_ComandaText.Repere.Add(this.reperNota_ComandaValoare);
            this.reperNota_ComandaText.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reperNota_ComandaText.Size = new System.Drawing.Size(102, 18);
            this.reperNota_ComandaText.TabIndex = 19;
            this.reperNota_ComandaText.Text = "Comanda";
            // 
            // reperNota_CUIValoare
            // 
            this.reperNota_CUIValoare.AllowText = false;
            this.reperNota_CUIValoare.BackColor = System.Drawing.Color.White;
            this.reperNota_CUIValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_CUIValoare.DataSource = "codFiscal";
            this.reperNota_CUIValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperNota_CUIValoare.Descriere = "Proprietati valoare cod fiscal";
            this.reperNota_CUIValoare.FieldName = "cui_valoare";
            this.reperNota_CUIValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_CUIValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperNota_CUIValoare.Location = new System.Drawing.Point(110, 34);
            this.reperNota_CUIValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_CUIValoare.Name = "reperNota_CUIValoare";
            this.reperNota_CUIValoare.ParentReper = this.reper29;
            this.reperNota_CUIValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reperNota_CUIValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reperNota_CUIValoare.Size = new System.Drawing.Size(128, 18);
            this.reperNota_CUIValoare.TabIndex = 24;
            this.reperNota_CUIValoare.Text = "C.U.I. - valoare";
            // 
            // reper29
            // 
            this.reper29.AllowText = false;
            this.reper29.BackColor = System.Drawing.Color.White;
            this.reper29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper29.Descriere = "Proprietati text cod fiscal";
            this.reper29.FieldName = "cui_text";
            this.reper29.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper29.Location = new System.Drawing.Point(6, 34);
            this.reper29.Margin = new System.Windows.Forms.Padding(1);
            this.reper29.Name = "reper29";
            this.reper29.Repere.Add(this.reperNota_CUIValoare);
            this.reper29.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper29.Size = new System.Drawing.Size(102, 18);
            this.reper29.TabIndex = 17;
            this.reper29.Text = "C.U.I.";
            // 
            // reperNota_OspatarValoare
            // 
            this.reperNota_OspatarValoare.AllowText = false;
            this.reperNota_OspatarValoare.BackColor = System.Drawing.Color.White;
            this.reperNota_OspatarValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_OspatarValoare.DataSource = "ospatar";
            this.reperNota_OspatarValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperNota_OspatarValoare.Descriere = "Proprietati valoare ospatar";
            this.reperNota_OspatarValoare.FieldName = "ospatar_valoare";
            this.reperNota_OspatarValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_OspatarValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperNota_OspatarValoare.Location = new System.Drawing.Point(110, 75);
            this.reperNota_OspatarValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_OspatarValoare.Name = "reperNota_OspatarValoare";
            this.reperNota_OspatarValoare.ParentReper = this.reperNota_OspatarText;
            this.reperNota_OspatarValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reperNota_OspatarValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reperNota_OspatarValoare.Size = new System.Drawing.Size(128, 18);
            this.reperNota_OspatarValoare.TabIndex = 23;
            this.reperNota_OspatarValoare.Text = "Ospatar - valoare";
            // 
            // reperNota_OspatarText
            // 
            this.reperNota_OspatarText.AllowText = false;
            this.reperNota_OspatarText.BackColor = System.Drawing.Color.White;
            this.reperNota_OspatarText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_OspatarText.Descriere = "Proprietati text ospatar";
            this.reperNota_OspatarText.FieldName = "ospatar_text";
            this.reperNota_OspatarText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_OspatarText.Location = new System.Drawing.Point(6, 75);
            this.reperNota_OspatarText.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_OspatarText.Name = "reperNota_OspatarText";
            this.reperNota_OspatarText.Repere.Add(this.reperNota_OspatarValoare);
            this.reperNota_OspatarText.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reperNota_OspatarText.Size = new System.Drawing.Size(102, 18);
            this.reperNota_OspatarText.TabIndex = 7;
            this.reperNota_OspatarText.Text = "Ospatar";
            // 
            // reperNota_MasaValoare
            // 
            this.reperNota_MasaValoare.AllowText = false;
            this.reperNota_MasaValoare.BackColor = System.Drawing.Color.White;
            this.reperNota_MasaValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_MasaValoare.DataSource = "masa";
            this.reperNota_MasaValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperNota_MasaValoare.Descriere = "Proprietati valoare masa";
            this.reperNota_MasaValoare.FieldName = "masa_valoare";
            this.reperNota_MasaValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_MasaValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperNota_MasaValoare.Location = new System.Drawing.Point(110, 96);
            this.reperNota_MasaValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_MasaValoare.Name = "reperNota_MasaValoare";
            this.reperNota_MasaValoare.ParentReper = this.reperNota_MasaText;
            this.reperNota_MasaValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reperNota_MasaValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reperNota_MasaValoare.Size = new System.Drawing.Size(128, 18);
            this.reperNota_MasaValoare.TabIndex = 22;
            this.reperNota_MasaValoare.Text = "Masa - valoare";
            // 
            // reperNota_MasaText
            // 
            this.reperNota_MasaText.AllowText = false;
            this.reperNota_MasaText.BackColor = System.Drawing.Color.White;
            this.reperNota_MasaText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_MasaText.Descriere = "Proprietati text masa";
            this.reperNota_MasaText.FieldName = "masa_text";
            this.reperNota_MasaText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_MasaText.Location = new System.Drawing.Point(6, 96);
            this.reperNota_MasaText.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_MasaText.Name = "reperNota_MasaText";
            this.reperNota_MasaText.Repere.Add(this.reperNota_MasaValoare);
            this.reperNota_MasaText.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reperNota_MasaText.Size = new System.Drawing.Size(102, 18);
            this.reperNota_MasaText.TabIndex = 5;
            this.reperNota_MasaText.Text = "Masa";
            // 
            // reperNota_Ora
            // 
            this.reperNota_Ora.AllowText = false;
            this.reperNota_Ora.BackColor = System.Drawing.Color.White;
            this.reperNota_Ora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_Ora.DataSource = "PrintTime";
            this.reperNota_Ora.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperNota_Ora.Descriere = "Proprietati ora tiparirii";
            this.reperNota_Ora.FieldName = "timp_text";
            this.reperNota_Ora.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_Ora.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperNota_Ora.Location = new System.Drawing.Point(110, 55);
            this.reperNota_Ora.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_Ora.Name = "reperNota_Ora";
            this.reperNota_Ora.ParentReper = this.reper1;
            this.reperNota_Ora.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader_DatePrinted;
            this.reperNota_Ora.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reperNota_Ora.Size = new System.Drawing.Size(128, 18);
            this.reperNota_Ora.TabIndex = 21;
            this.reperNota_Ora.Text = "Ora - valoare";
            // 
            // reper1
            // 
            this.reper1.AllowText = false;
            this.reper1.BackColor = System.Drawing.Color.White;
            this.reper1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper1.DataSource = "PrintDate";
            this.reper1.Descriere = "Proprietati data tiparirii";
            this.reper1.FieldName = "data_text";
            this.reper1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper1.Location = new System.Drawing.Point(6, 55);
            this.reper1.Margin = new System.Windows.Forms.Padding(1);
            this.reper1.Name = "reper1";
            this.reper1.Repere.Add(this.reperNota_Ora);
            this.reper1.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader_DatePrinted;
            this.reper1.Size = new System.Drawing.Size(102, 18);
            this.reper1.TabIndex = 4;
            this.reper1.Text = "Data - valoare";
            // 
            // reper26
            // 
            this.reper26.BackColor = System.Drawing.Color.Gainsboro;
            this.reper26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper26.Descriere = "Informatii suplimentare";
            this.reper26.FieldName = "informatiiSuplimentareHeader_Text";
            this.reper26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper26.Location = new System.Drawing.Point(6, 185);
            this.reper26.Margin = new System.Windows.Forms.Padding(1);
            this.reper26.Name = "reper26";
            this.reper26.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper26.Size = new System.Drawing.Size(173, 18);
            this.reper26.Supress = true;
            this.reper26.TabIndex = 20;
            this.reper26.Text = "Informatii suplimentare";
            // 
            // reperNota_DenumireRaport
            // 
            this.reperNota_DenumireRaport.BackColor = System.Drawing.Color.White;
            this.reperNota_DenumireRaport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperNota_DenumireRaport.Descriere = "Denumire raport";
            this.reperNota_DenumireRaport.FieldName = "denumireraport_text";
            this.reperNota_DenumireRaport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperNota_DenumireRaport.Location = new System.Drawing.Point(6, 165);
            this.reperNota_DenumireRaport.Margin = new System.Windows.Forms.Padding(1);
            this.reperNota_DenumireRaport.Name = "reperNota_DenumireRaport";
            this.reperNota_DenumireRaport.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reperNota_DenumireRaport.Size = new System.Drawing.Size(111, 18);
            this.reperNota_DenumireRaport.TabIndex = 20;
            this.reperNota_DenumireRaport.Text = "Nota plata";
            // 
            // reper_SiglaNota
            // 
            this.reper_SiglaNota.AllowImage = true;
            this.reper_SiglaNota.AllowText = false;
            this.reper_SiglaNota.AllowTextAlign = false;
            this.reper_SiglaNota.AllowTextFont = false;
            this.reper_SiglaNota.BackColor = System.Drawing.Color.Gainsboro;
            this.reper_SiglaNota.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_SiglaNota.Descriere = "Proprietati sigla";
            this.reper_SiglaNota.FieldName = "sigla";
            this.reper_SiglaNota.Font = new System.Drawing.Font("Arial", 9.75F);
            this.reper_SiglaNota.Location = new System.Drawing.Point(240, 14);
            this.reper_SiglaNota.Margin = new System.Windows.Forms.Padding(1);
            this.reper_SiglaNota.Name = "reper_SiglaNota";
            this.reper_SiglaNota.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Image;
            this.reper_SiglaNota.Size = new System.Drawing.Size(114, 100);
            this.reper_SiglaNota.Supress = true;
            this.reper_SiglaNota.TabIndex = 18;
            this.reper_SiglaNota.Text = "Sigla";
            // 
            // reper_Nota_HeaderLine
            // 
            this.reper_Nota_HeaderLine.AllowText = false;
            this.reper_Nota_HeaderLine.AllowTextAlign = false;
            this.reper_Nota_HeaderLine.AllowTextFont = false;
            this.reper_Nota_HeaderLine.BackColor = System.Drawing.Color.Black;
            this.reper_Nota_HeaderLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_Nota_HeaderLine.Descriere = null;
            this.reper_Nota_HeaderLine.FieldName = "header_line";
            this.reper_Nota_HeaderLine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_Nota_HeaderLine.Location = new System.Drawing.Point(6, 235);
            this.reper_Nota_HeaderLine.Name = "reper_Nota_HeaderLine";
            this.reper_Nota_HeaderLine.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Line;
            this.reper_Nota_HeaderLine.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper_Nota_HeaderLine.Size = new System.Drawing.Size(300, 3);
            this.reper_Nota_HeaderLine.TabIndex = 16;
            this.reper_Nota_HeaderLine.Text = "label1";
            // 
            // reper30
            // 
            this.reper30.AllowText = false;
            this.reper30.BackColor = System.Drawing.Color.White;
            this.reper30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper30.DataSource = "denumireFirma";
            this.reper30.Descriere = "Proprietati denumire societate";
            this.reper30.FieldName = "denumiresocietate_text";
            this.reper30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper30.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper30.Location = new System.Drawing.Point(6, 14);
            this.reper30.Margin = new System.Windows.Forms.Padding(1);
            this.reper30.Name = "reper30";
            this.reper30.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reper30.Size = new System.Drawing.Size(232, 18);
            this.reper30.TabIndex = 14;
            this.reper30.Text = "Denumire societate";
            // 
            // reper8
            // 
            this.reper8.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper8.BackColor = System.Drawing.Color.White;
            this.reper8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper8.Descriere = "Proprietati antet pret";
            this.reper8.FieldName = "pretarticol_text";
            this.reper8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper8.Location = new System.Drawing.Point(173, 212);
            this.reper8.Margin = new System.Windows.Forms.Padding(1);
            this.reper8.Name = "reper8";
            this.reper8.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper8.Size = new System.Drawing.Size(71, 18);
            this.reper8.TabIndex = 13;
            this.reper8.Text = "Pret";
            // 
            // reper5
            // 
            this.reper5.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper5.BackColor = System.Drawing.Color.White;
            this.reper5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper5.Descriere = "Proprietati antet total";
            this.reper5.FieldName = "totalarticol_text";
            this.reper5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper5.Location = new System.Drawing.Point(246, 212);
            this.reper5.Margin = new System.Windows.Forms.Padding(1);
            this.reper5.Name = "reper5";
            this.reper5.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper5.Size = new System.Drawing.Size(60, 18);
            this.reper5.TabIndex = 12;
            this.reper5.Text = "Total";
            // 
            // reper7
            // 
            this.reper7.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper7.BackColor = System.Drawing.Color.White;
            this.reper7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper7.Descriere = "Proprietati antet cantitate";
            this.reper7.FieldName = "cantitatearticol_text";
            this.reper7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper7.Location = new System.Drawing.Point(96, 212);
            this.reper7.Margin = new System.Windows.Forms.Padding(1);
            this.reper7.Name = "reper7";
            this.reper7.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper7.Size = new System.Drawing.Size(75, 18);
            this.reper7.TabIndex = 11;
            this.reper7.Text = "Cantitate";
            // 
            // reper6
            // 
            this.reper6.BackColor = System.Drawing.Color.White;
            this.reper6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper6.Descriere = "Proprietati antet denumire";
            this.reper6.FieldName = "denumirearticol_text";
            this.reper6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper6.Location = new System.Drawing.Point(6, 212);
            this.reper6.Margin = new System.Windows.Forms.Padding(1);
            this.reper6.Name = "reper6";
            this.reper6.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper6.Size = new System.Drawing.Size(88, 18);
            this.reper6.TabIndex = 10;
            this.reper6.Text = "Denumire";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 1253);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(782, 38);
            this.panel14.TabIndex = 42;
            // 
            // panelFactura_DateDelegat
            // 
            this.panelFactura_DateDelegat.BackColor = System.Drawing.Color.White;
            this.panelFactura_DateDelegat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFactura_DateDelegat.Controls.Add(this.reper35);
            this.panelFactura_DateDelegat.Controls.Add(this.reper151);
            this.panelFactura_DateDelegat.Controls.Add(this.reper153);
            this.panelFactura_DateDelegat.Controls.Add(this.reper152);
            this.panelFactura_DateDelegat.Controls.Add(this.reper154);
            this.panelFactura_DateDelegat.Controls.Add(this.reper156);
            this.panelFactura_DateDelegat.Controls.Add(this.reper157);
            this.panelFactura_DateDelegat.Controls.Add(this.reper159);
            this.panelFactura_DateDelegat.Controls.Add(this.reper155);
            this.panelFactura_DateDelegat.Controls.Add(this.reper160);
            this.panelFactura_DateDelegat.Controls.Add(this.reper158);
            this.panelFactura_DateDelegat.Controls.Add(this.reper161);
            this.panelFactura_DateDelegat.Controls.Add(this.reper162);
            this.panelFactura_DateDelegat.Controls.Add(this.reper163);
            this.panelFactura_DateDelegat.Controls.Add(this.reper164);
            this.panelFactura_DateDelegat.Controls.Add(this.reper165);
            this.panelFactura_DateDelegat.Controls.Add(this.reper166);
            this.panelFactura_DateDelegat.Controls.Add(this.reper167);
            this.panelFactura_DateDelegat.Controls.Add(this.reper168);
            this.panelFactura_DateDelegat.Controls.Add(this.reper169);
            this.panelFactura_DateDelegat.Controls.Add(this.reper170);
            this.panelFactura_DateDelegat.Controls.Add(this.reper171);
            this.panelFactura_DateDelegat.Controls.Add(this.reper172);
            this.panelFactura_DateDelegat.Controls.Add(this.reper173);
            this.panelFactura_DateDelegat.Controls.Add(this.reper174);
            this.panelFactura_DateDelegat.Controls.Add(this.reper175);
            this.panelFactura_DateDelegat.Controls.Add(this.reper176);
            this.panelFactura_DateDelegat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFactura_DateDelegat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFactura_DateDelegat.Location = new System.Drawing.Point(0, 881);
            this.panelFactura_DateDelegat.Name = "panelFactura_DateDelegat";
            this.panelFactura_DateDelegat.Size = new System.Drawing.Size(782, 372);
            this.panelFactura_DateDelegat.TabIndex = 38;
            this.panelFactura_DateDelegat.Tag = "GroupSection_FooterDateDelegat";
            // 
            // reper35
            // 
            this.reper35.AllowText = false;
            this.reper35.BackColor = System.Drawing.Color.White;
            this.reper35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper35.DataSource = "predator_cnp";
            this.reper35.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper35.Descriere = "Proprietati cnp predator";
            this.reper35.FieldName = "predator_cnp_valoare";
            this.reper35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper35.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper35.Location = new System.Drawing.Point(3, 346);
            this.reper35.Margin = new System.Windows.Forms.Padding(1);
            this.reper35.Name = "reper35";
            this.reper35.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reper35.Size = new System.Drawing.Size(156, 18);
            this.reper35.TabIndex = 40;
            this.reper35.Text = "cnp predator";
            // 
            // reper151
            // 
            this.reper151.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper151.AllowNumarZecimale = true;
            this.reper151.AllowText = false;
            this.reper151.BackColor = System.Drawing.Color.White;
            this.reper151.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper151.DataSource = "valoare_tva";
            this.reper151.DataSourceName = "facturi";
            this.reper151.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper151.Descriere = "Proprietati valoare TVA factura";
            this.reper151.FieldName = "factura_tva_valoare";
            this.reper151.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper151.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper151.Location = new System.Drawing.Point(201, 4);
            this.reper151.Margin = new System.Windows.Forms.Padding(1);
            this.reper151.Name = "reper151";
            this.reper151.ParentReper = this.reper152;
            this.reper151.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper151.Size = new System.Drawing.Size(109, 18);
            this.reper151.TabIndex = 26;
            this.reper151.Text = "Valoare TVA";
            // 
            // reper152
            // 
            this.reper152.BackColor = System.Drawing.Color.White;
            this.reper152.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper152.Descriere = "Proprietati text TVA";
            this.reper152.FieldName = "factura_tva_text";
            this.reper152.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper152.Location = new System.Drawing.Point(3, 4);
            this.reper152.Margin = new System.Windows.Forms.Padding(1);
            this.reper152.Name = "reper152";
            this.reper152.Repere.Add(this.reper151);
            this.reper152.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper152.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper152.Size = new System.Drawing.Size(187, 18);
            this.reper152.TabIndex = 26;
            this.reper152.Text = "Text TVA";
            // 
            // reper153
            // 
            this.reper153.BackColor = System.Drawing.Color.White;
            this.reper153.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper153.Descriere = "Proprietati text semnatura si stampila";
            this.reper153.FieldName = "semnatura_primire_text";
            this.reper153.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper153.Location = new System.Drawing.Point(161, 237);
            this.reper153.Margin = new System.Windows.Forms.Padding(1);
            this.reper153.Name = "reper153";
            this.reper153.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper153.Size = new System.Drawing.Size(145, 63);
        }
    }
}
