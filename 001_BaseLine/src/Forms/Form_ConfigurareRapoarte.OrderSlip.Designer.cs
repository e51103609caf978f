namespace BaseLine.Forms
{
    public partial class Form_ConfigurareRapoarte : ControlLibrary2015.Forms.Form_BaseEx
    {
        private void InitializeComponentPart5()
        {

            this.reper37.Size = new System.Drawing.Size(99, 18);
            this.reper37.TabIndex = 22;
            this.reper37.Text = "pret TVA";
            // 
            // reper43
            // 
            this.reper43.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper43.AllowNumarZecimale = true;
            this.reper43.AllowText = false;
            this.reper43.BackColor = System.Drawing.Color.White;
            this.reper43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper43.DataSource = "pret";
            this.reper43.Descriere = "Proprietati pret";
            this.reper43.FieldName = "pretarticol_valoare";
            this.reper43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper43.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper43.Location = new System.Drawing.Point(8, 92);
            this.reper43.Margin = new System.Windows.Forms.Padding(1);
            this.reper43.Name = "reper43";
            this.reper43.Size = new System.Drawing.Size(99, 18);
            this.reper43.TabIndex = 15;
            this.reper43.Text = "pret";
            // 
            // reper44
            // 
            this.reper44.AllowText = false;
            this.reper44.BackColor = System.Drawing.Color.White;
            this.reper44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper44.DataSource = "denumire";
            this.reper44.Descriere = "Proprietati valoare denumire";
            this.reper44.FieldName = "denumirearticol_valoare";
            this.reper44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper44.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper44.Location = new System.Drawing.Point(6, 42);
            this.reper44.Margin = new System.Windows.Forms.Padding(1);
            this.reper44.Name = "reper44";
            this.reper44.Size = new System.Drawing.Size(300, 26);
            this.reper44.TabIndex = 14;
            this.reper44.Text = "Denumire articol";
            // 
            // reper67
            // 
            this.reper67.AllowImage = true;
            this.reper67.AllowText = false;
            this.reper67.AllowTextAlign = false;
            this.reper67.AllowTextFont = false;
            this.reper67.BackColor = System.Drawing.Color.Gainsboro;
            this.reper67.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper67.Descriere = "Proprietati sigla";
            this.reper67.FieldName = "sigla";
            this.reper67.Font = new System.Drawing.Font("Arial", 9.75F);
            this.reper67.Location = new System.Drawing.Point(400, 14);
            this.reper67.Margin = new System.Windows.Forms.Padding(1);
            this.reper67.Name = "reper67";
            this.reper67.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Image;
            this.reper67.Size = new System.Drawing.Size(106, 83);
            this.reper67.Supress = true;
            this.reper67.TabIndex = 18;
            this.reper67.Text = "Sigla";
            // 
            // reper69
            // 
            this.reper69.AllowText = false;
            this.reper69.BackColor = System.Drawing.Color.White;
            this.reper69.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper69.DataSource = "denumireFirma";
            this.reper69.Descriere = "Proprietati denumire societate";
            this.reper69.FieldName = "denumireSocietate_text";
            this.reper69.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper69.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper69.Location = new System.Drawing.Point(6, 3);
            this.reper69.Margin = new System.Windows.Forms.Padding(1);
            this.reper69.Name = "reper69";
            this.reper69.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Label;
            this.reper69.Size = new System.Drawing.Size(300, 26);
            this.reper69.TabIndex = 14;
            this.reper69.Text = "Denumire societate";
            // 
            // splitter4
            // 
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter4.Location = new System.Drawing.Point(0, 46);
            this.splitter4.MinSize = 5;
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(799, 3);
            this.splitter4.TabIndex = 47;
            this.splitter4.TabStop = false;
            this.splitter4.Visible = false;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(799, 46);
            this.panel20.TabIndex = 44;
            this.panel20.Tag = "";
            this.panel20.Visible = false;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 325);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(799, 38);
            this.panel15.TabIndex = 43;
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 322);
            this.splitter1.MinSize = 5;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(799, 3);
            this.splitter1.TabIndex = 40;
            this.splitter1.TabStop = false;
            // 
            // panel_ComandaFooter
            // 
            this.panel_ComandaFooter.AutoScroll = true;
            this.panel_ComandaFooter.BackColor = System.Drawing.Color.White;
            this.panel_ComandaFooter.Controls.Add(this.reper_ComandaFooterLine);
            this.panel_ComandaFooter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ComandaFooter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_ComandaFooter.Location = new System.Drawing.Point(0, 246);
            this.panel_ComandaFooter.Name = "panel_ComandaFooter";
            this.panel_ComandaFooter.Size = new System.Drawing.Size(799, 76);
            this.panel_ComandaFooter.TabIndex = 29;
            this.panel_ComandaFooter.Tag = "Report_Footer";
            // 
            // reper_ComandaFooterLine
            // 
            this.reper_ComandaFooterLine.AllowText = false;
            this.reper_ComandaFooterLine.AllowTextAlign = false;
            this.reper_ComandaFooterLine.AllowTextFont = false;
            this.reper_ComandaFooterLine.BackColor = System.Drawing.Color.Black;
            this.reper_ComandaFooterLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ComandaFooterLine.Descriere = "Proprietati linie footer";
            this.reper_ComandaFooterLine.FieldName = "FOOTER_LINE";
            this.reper_ComandaFooterLine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ComandaFooterLine.Location = new System.Drawing.Point(4, 4);
            this.reper_ComandaFooterLine.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ComandaFooterLine.Name = "reper_ComandaFooterLine";
            this.reper_ComandaFooterLine.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Line;
            this.reper_ComandaFooterLine.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper_ComandaFooterLine.Size = new System.Drawing.Size(307, 3);
            this.reper_ComandaFooterLine.TabIndex = 15;
            this.reper_ComandaFooterLine.Text = "Linie footer";
            // 
            // splitter_Specificatii
            // 
            this.splitter_Specificatii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter_Specificatii.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter_Specificatii.Location = new System.Drawing.Point(0, 243);
            this.splitter_Specificatii.MinSize = 5;
            this.splitter_Specificatii.Name = "splitter_Specificatii";
            this.splitter_Specificatii.Size = new System.Drawing.Size(799, 3);
            this.splitter_Specificatii.TabIndex = 39;
            this.splitter_Specificatii.TabStop = false;
            // 
            // panel_ComandaSpecificatii
            // 
            this.panel_ComandaSpecificatii.AutoScroll = true;
            this.panel_ComandaSpecificatii.BackColor = System.Drawing.Color.White;
            this.panel_ComandaSpecificatii.Controls.Add(this.reper33);
            this.panel_ComandaSpecificatii.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ComandaSpecificatii.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_ComandaSpecificatii.Location = new System.Drawing.Point(0, 221);
            this.panel_ComandaSpecificatii.Name = "panel_ComandaSpecificatii";
            this.panel_ComandaSpecificatii.Size = new System.Drawing.Size(799, 22);
            this.panel_ComandaSpecificatii.TabIndex = 31;
            this.panel_ComandaSpecificatii.Tag = "Page_DetailsB";
            // 
            // reper33
            // 
            this.reper33.AllowText = false;
            this.reper33.BackColor = System.Drawing.Color.White;
            this.reper33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper33.DataSource = "specificatii";
            this.reper33.Descriere = "Proprietati valoare specificatii produs";
            this.reper33.FieldName = "SPECIFICATIIARTICOL_VALOARE";
            this.reper33.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper33.Location = new System.Drawing.Point(73, 1);
            this.reper33.Margin = new System.Windows.Forms.Padding(1);
            this.reper33.Name = "reper33";
            this.reper33.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper33.Size = new System.Drawing.Size(238, 18);
            this.reper33.TabIndex = 15;
            this.reper33.Text = "Specificatii";
            // 
            // splitter_Detalii
            // 
            this.splitter_Detalii.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter_Detalii.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter_Detalii.Location = new System.Drawing.Point(0, 218);
            this.splitter_Detalii.MinSize = 5;
            this.splitter_Detalii.Name = "splitter_Detalii";
            this.splitter_Detalii.Size = new System.Drawing.Size(799, 3);
            this.splitter_Detalii.TabIndex = 38;
            this.splitter_Detalii.TabStop = false;
            // 
            // panel_ComandaDetails
            // 
            this.panel_ComandaDetails.AutoScroll = true;
            this.panel_ComandaDetails.BackColor = System.Drawing.Color.White;
            this.panel_ComandaDetails.Controls.Add(this.reper14);
            this.panel_ComandaDetails.Controls.Add(this.reper13);
            this.panel_ComandaDetails.Controls.Add(this.reper15);
            this.panel_ComandaDetails.Controls.Add(this.reper16);
            this.panel_ComandaDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ComandaDetails.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_ComandaDetails.Location = new System.Drawing.Point(0, 198);
            this.panel_ComandaDetails.Name = "panel_ComandaDetails";
            this.panel_ComandaDetails.Size = new System.Drawing.Size(799, 20);
            this.panel_ComandaDetails.TabIndex = 25;
            this.panel_ComandaDetails.Tag = "Page_DetailsA";
            // 
            // reper14
            // 
            this.reper14.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper14.AllowNumarZecimale = true;
            this.reper14.AllowText = false;
            this.reper14.BackColor = System.Drawing.Color.White;
            this.reper14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper14.DataSource = "pret_tva";
            this.reper14.Descriere = "Proprietati valoare pret produs";
            this.reper14.FieldName = "PRETARTICOL_VALOARE";
            this.reper14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper14.Location = new System.Drawing.Point(256, 0);
            this.reper14.Margin = new System.Windows.Forms.Padding(1);
            this.reper14.Name = "reper14";
            this.reper14.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper14.Size = new System.Drawing.Size(55, 18);
            this.reper14.TabIndex = 28;
            this.reper14.Text = "Pret";
            // 
            // reper13
            // 
            this.reper13.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper13.AllowNumarZecimale = true;
            this.reper13.AllowText = false;
            this.reper13.BackColor = System.Drawing.Color.White;
            this.reper13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper13.DataSource = "cantitate";
            this.reper13.Descriere = "Proprietati valoare cantitate produs";
            this.reper13.FieldName = "CANTITATEARTICOL_VALOARE";
            this.reper13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper13.Location = new System.Drawing.Point(186, 0);
            this.reper13.Margin = new System.Windows.Forms.Padding(1);
            this.reper13.Name = "reper13";
            this.reper13.NumarZecimale = 3;
            this.reper13.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper13.Size = new System.Drawing.Size(68, 18);
            this.reper13.TabIndex = 17;
            this.reper13.Text = "Cantitate";
            // 
            // reper15
            // 
            this.reper15.AllowText = false;
            this.reper15.BackColor = System.Drawing.Color.White;
            this.reper15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper15.DataSource = "denumire_articol";
            this.reper15.Descriere = "Proprietati valoare denumire produs";
            this.reper15.FieldName = "DENUMIREARTICOL_VALOARE";
            this.reper15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper15.Location = new System.Drawing.Point(73, 0);
            this.reper15.Margin = new System.Windows.Forms.Padding(1);
            this.reper15.Name = "reper15";
            this.reper15.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper15.Size = new System.Drawing.Size(111, 18);
            this.reper15.TabIndex = 15;
            this.reper15.Text = "Denumire";
            // 
            // reper16
            // 
            this.reper16.AllowText = false;
            this.reper16.BackColor = System.Drawing.Color.White;
            this.reper16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper16.DataSource = "cod_articol";
            this.reper16.Descriere = "Proprietati valoare cod produs";
            this.reper16.FieldName = "CODARTICOL_VALOARE";
            this.reper16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper16.Location = new System.Drawing.Point(4, 0);
            this.reper16.Margin = new System.Windows.Forms.Padding(1);
            this.reper16.Name = "reper16";
            this.reper16.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper16.Size = new System.Drawing.Size(67, 18);
            this.reper16.TabIndex = 14;
            this.reper16.Text = "Cod";
            // 
            // splitter_Header
            // 
            this.splitter_Header.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter_Header.Location = new System.Drawing.Point(0, 195);
            this.splitter_Header.Name = "splitter_Header";
            this.splitter_Header.Size = new System.Drawing.Size(799, 3);
            this.splitter_Header.TabIndex = 37;
            this.splitter_Header.TabStop = false;
            // 
            // panel_ComandaHeader
            // 
            this.panel_ComandaHeader.AutoScroll = true;
            this.panel_ComandaHeader.BackColor = System.Drawing.Color.White;
            this.panel_ComandaHeader.Controls.Add(this.reper25);
            this.panel_ComandaHeader.Controls.Add(this.reper22);
            this.panel_ComandaHeader.Controls.Add(this.reperComanda_MasaValoare);
            this.panel_ComandaHeader.Controls.Add(this.reperComanda_OspatarValoare);
            this.panel_ComandaHeader.Controls.Add(this.reperComanda_GestiuneValoare);
            this.panel_ComandaHeader.Controls.Add(this.reperComanda_Ora);
            this.panel_ComandaHeader.Controls.Add(this.reperComanda_CUIValoare);
            this.panel_ComandaHeader.Controls.Add(this.reper_DenumireRaport);
            this.panel_ComandaHeader.Controls.Add(this.reper_CUIText);
            this.panel_ComandaHeader.Controls.Add(this.reper_DenumireSocietate);
            this.panel_ComandaHeader.Controls.Add(this.reper_Comanda_HeaderLine);
            this.panel_ComandaHeader.Controls.Add(this.reper21);
            this.panel_ComandaHeader.Controls.Add(this.reper23);
            this.panel_ComandaHeader.Controls.Add(this.reper24);
            this.panel_ComandaHeader.Controls.Add(this.reper_Ospatar);
            this.panel_ComandaHeader.Controls.Add(this.reper_Gestiune);
            this.panel_ComandaHeader.Controls.Add(this.reper_Masa);
            this.panel_ComandaHeader.Controls.Add(this.reper_ComandaData);
            this.panel_ComandaHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_ComandaHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_ComandaHeader.Location = new System.Drawing.Point(0, 0);
            this.panel_ComandaHeader.Name = "panel_ComandaHeader";
            this.panel_ComandaHeader.Size = new System.Drawing.Size(799, 195);
            this.panel_ComandaHeader.TabIndex = 24;
            this.panel_ComandaHeader.Tag = "Report_Header";
            // 
            // reper25
            // 
            this.reper25.AllowText = false;
            this.reper25.BackColor = System.Drawing.Color.White;
            this.reper25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper25.DataSource = "nr_comanda";
            this.reper25.Descriere = "Proprietati valoare nr. comanda";
            this.reper25.FieldName = "nrcomanda_valoare";
            this.reper25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper25.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper25.Location = new System.Drawing.Point(123, 138);
            this.reper25.Margin = new System.Windows.Forms.Padding(1);
            this.reper25.Name = "reper25";
            this.reper25.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Label;
            this.reper25.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper25.Size = new System.Drawing.Size(111, 18);
            this.reper25.TabIndex = 28;
            this.reper25.Text = "nr. comanda";
            // 
            // reper22
            // 
            this.reper22.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper22.BackColor = System.Drawing.Color.White;
            this.reper22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper22.Descriere = "Proprietati text pret produs";
            this.reper22.FieldName = "PRETARTICOL_TEXT";
            this.reper22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper22.Location = new System.Drawing.Point(256, 166);
            this.reper22.Margin = new System.Windows.Forms.Padding(1);
            this.reper22.Name = "reper22";
            this.reper22.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper22.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper22.Size = new System.Drawing.Size(55, 18);
            this.reper22.TabIndex = 27;
            this.reper22.Text = "Pret";
            // 
            // reperComanda_MasaValoare
            // 
            this.reperComanda_MasaValoare.AllowText = false;
            this.reperComanda_MasaValoare.BackColor = System.Drawing.Color.White;
            this.reperComanda_MasaValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperComanda_MasaValoare.DataSource = "masa";
            this.reperComanda_MasaValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperComanda_MasaValoare.Descriere = "Proprietati valoare masa";
            this.reperComanda_MasaValoare.FieldName = "masa_valoare";
            this.reperComanda_MasaValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperComanda_MasaValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperComanda_MasaValoare.Location = new System.Drawing.Point(108, 113);
            this.reperComanda_MasaValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperComanda_MasaValoare.Name = "reperComanda_MasaValoare";
            this.reperComanda_MasaValoare.ParentReper = this.reper_Masa;
            this.reperComanda_MasaValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Label;
            this.reperComanda_MasaValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reperComanda_MasaValoare.Size = new System.Drawing.Size(126, 18);
            this.reperComanda_MasaValoare.TabIndex = 26;
            this.reperComanda_MasaValoare.Text = "Masa - valoare";
            // 
            // reper_Masa
            // 
            this.reper_Masa.BackColor = System.Drawing.Color.White;
            this.reper_Masa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_Masa.Descriere = "Proprietati text masa";
            this.reper_Masa.FieldName = "masa_text";
            this.reper_Masa.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_Masa.Location = new System.Drawing.Point(4, 113);
            this.reper_Masa.Margin = new System.Windows.Forms.Padding(1);
            this.reper_Masa.Name = "reper_Masa";
            this.reper_Masa.Repere.Add(this.reperComanda_MasaValoare);
            this.reper_Masa.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper_Masa.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper_Masa.Size = new System.Drawing.Size(102, 18);
            this.reper_Masa.TabIndex = 5;
            this.reper_Masa.Text = "Masa";
            // 
            // reperComanda_OspatarValoare
            // 
            this.reperComanda_OspatarValoare.AllowText = false;
            this.reperComanda_OspatarValoare.BackColor = System.Drawing.Color.White;
            this.reperComanda_OspatarValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperComanda_OspatarValoare.DataSource = "ospatar";
            this.reperComanda_OspatarValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperComanda_OspatarValoare.Descriere = "Proprietati valoare ospatar";
            this.reperComanda_OspatarValoare.FieldName = "ospatar_valoare";
            this.reperComanda_OspatarValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperComanda_OspatarValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperComanda_OspatarValoare.Location = new System.Drawing.Point(108, 93);
            this.reperComanda_OspatarValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperComanda_OspatarValoare.Name = "reperComanda_OspatarValoare";
            this.reperComanda_OspatarValoare.ParentReper = this.reper_Ospatar;
            this.reperComanda_OspatarValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Label;
            this.reperComanda_OspatarValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reperComanda_OspatarValoare.Size = new System.Drawing.Size(126, 18);
            this.reperComanda_OspatarValoare.TabIndex = 25;
            this.reperComanda_OspatarValoare.Text = "Ospatar - valoare";
            // 
            // reper_Ospatar
            // 
            this.reper_Ospatar.BackColor = System.Drawing.Color.White;
            this.reper_Ospatar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_Ospatar.Descriere = "Proprietati text ospatar";
            this.reper_Ospatar.FieldName = "ospatar_text";
            this.reper_Ospatar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_Ospatar.Location = new System.Drawing.Point(4, 93);
            this.reper_Ospatar.Margin = new System.Windows.Forms.Padding(1);
            this.reper_Ospatar.Name = "reper_Ospatar";
            this.reper_Ospatar.Repere.Add(this.reperComanda_OspatarValoare);
            this.reper_Ospatar.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper_Ospatar.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper_Ospatar.Size = new System.Drawing.Size(102, 18);
            this.reper_Ospatar.TabIndex = 7;
            this.reper_Ospatar.Text = "Ospatar";
            // 
            // reperComanda_GestiuneValoare
            // 
            this.reperComanda_GestiuneValoare.AllowText = false;
            this.reperComanda_GestiuneValoare.BackColor = System.Drawing.Color.White;
            this.reperComanda_GestiuneValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperComanda_GestiuneValoare.DataSource = "gestiune";
            this.reperComanda_GestiuneValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperComanda_GestiuneValoare.Descriere = "Proprietati valoare gestiune";
            this.reperComanda_GestiuneValoare.FieldName = "gestiune_valoare";
            this.reperComanda_GestiuneValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperComanda_GestiuneValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperComanda_GestiuneValoare.Location = new System.Drawing.Point(108, 72);
            this.reperComanda_GestiuneValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperComanda_GestiuneValoare.Name = "reperComanda_GestiuneValoare";
            this.reperComanda_GestiuneValoare.ParentReper = this.reper_Gestiune;
            this.reperComanda_GestiuneValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Label;
            this.reperComanda_GestiuneValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reperComanda_GestiuneValoare.Size = new System.Drawing.Size(126, 18);
            this.reperComanda_GestiuneValoare.TabIndex = 24;
            this.reperComanda_GestiuneValoare.Text = "Gestiune - valoare";
            // 
            // reper_Gestiune
            // 
            this.reper_Gestiune.BackColor = System.Drawing.Color.White;
            this.reper_Gestiune.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_Gestiune.Descriere = "Proprietati text gestiune";
            this.reper_Gestiune.FieldName = "gestiune_text";
            this.reper_Gestiune.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_Gestiune.Location = new System.Drawing.Point(4, 72);
            this.reper_Gestiune.Margin = new System.Windows.Forms.Padding(1);
            this.reper_Gestiune.Name = "reper_Gestiune";
            this.reper_Gestiune.Repere.Add(this.reperComanda_GestiuneValoare);
            this.reper_Gestiune.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper_Gestiune.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper_Gestiune.Size = new System.Drawing.Size(102, 18);
            this.reper_Gestiune.TabIndex = 6;
            this.reper_Gestiune.Text = "Gestiune";
            // 
            // reperComanda_Ora
            // 
            this.reperComanda_Ora.AllowText = false;
            this.reperComanda_Ora.BackColor = System.Drawing.Color.White;
            this.reperComanda_Ora.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperComanda_Ora.DataSource = "PrintTime";
            this.reperComanda_Ora.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperComanda_Ora.Descriere = "Ora tiparirii";
            this.reperComanda_Ora.FieldName = "timp_text";
            this.reperComanda_Ora.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperComanda_Ora.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperComanda_Ora.Location = new System.Drawing.Point(108, 52);
            this.reperComanda_Ora.Margin = new System.Windows.Forms.Padding(1);
            this.reperComanda_Ora.Name = "reperComanda_Ora";
            this.reperComanda_Ora.ParentReper = this.reper_ComandaData;
            this.reperComanda_Ora.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Date;
            this.reperComanda_Ora.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reperComanda_Ora.Size = new System.Drawing.Size(126, 18);
            this.reperComanda_Ora.TabIndex = 23;
            this.reperComanda_Ora.Text = "Ora - valoare";
            // 
            // reper_ComandaData
            // 
            this.reper_ComandaData.AllowText = false;
            this.reper_ComandaData.BackColor = System.Drawing.Color.White;
            this.reper_ComandaData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_ComandaData.DataSource = "PrintDate";
            this.reper_ComandaData.Descriere = "Data tiparirii";
            this.reper_ComandaData.FieldName = "data_text";
            this.reper_ComandaData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_ComandaData.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper_ComandaData.Location = new System.Drawing.Point(4, 52);
            this.reper_ComandaData.Margin = new System.Windows.Forms.Padding(1);
            this.reper_ComandaData.Name = "reper_ComandaData";
            this.reper_ComandaData.Repere.Add(this.reperComanda_Ora);
            this.reper_ComandaData.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Date;
            this.reper_ComandaData.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper_ComandaData.Size = new System.Drawing.Size(102, 18);
            this.reper_ComandaData.TabIndex = 4;
            this.reper_ComandaData.Text = "Data - valoare";
            // 
            // reperComanda_CUIValoare
            // 
            this.reperComanda_CUIValoare.AllowText = false;
            this.reperComanda_CUIValoare.BackColor = System.Drawing.Color.White;
            this.reperComanda_CUIValoare.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reperComanda_CUIValoare.DataSource = "codFiscal";
            this.reperComanda_CUIValoare.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reperComanda_CUIValoare.Descriere = "Proprietati valoare cod fiscal";
            this.reperComanda_CUIValoare.FieldName = "cui_valoare";
            this.reperComanda_CUIValoare.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reperComanda_CUIValoare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reperComanda_CUIValoare.Location = new System.Drawing.Point(108, 31);
            this.reperComanda_CUIValoare.Margin = new System.Windows.Forms.Padding(1);
            this.reperComanda_CUIValoare.Name = "reperComanda_CUIValoare";
            this.reperComanda_CUIValoare.ParentReper = this.reper_CUIText;
            this.reperComanda_CUIValoare.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Label;
            this.reperComanda_CUIValoare.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reperComanda_CUIValoare.Size = new System.Drawing.Size(126, 18);
            this.reperComanda_CUIValoare.TabIndex = 22;
            this.reperComanda_CUIValoare.Text = "C.U.I. - valoare";
            // 
            // reper_CUIText
            // 
            this.reper_CUIText.BackColor = System.Drawing.Color.White;
            this.reper_CUIText.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_CUIText.Descriere = "Proprietati text cod fiscal";
            this.reper_CUIText.FieldName = "cui_text";
            this.reper_CUIText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_CUIText.Location = new System.Drawing.Point(4, 31);
            this.reper_CUIText.Margin = new System.Windows.Forms.Padding(1);
            this.reper_CUIText.Name = "reper_CUIText";
            this.reper_CUIText.Repere.Add(this.reperComanda_CUIValoare);
            this.reper_CUIText.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper_CUIText.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper_CUIText.Size = new System.Drawing.Size(102, 18);
            this.reper_CUIText.TabIndex = 19;
            this.reper_CUIText.Text = "C.U.I.";
            // 
            // reper_DenumireRaport
            // 
            this.reper_DenumireRaport.BackColor = System.Drawing.Color.White;
            this.reper_DenumireRaport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_DenumireRaport.Descriere = "Proprietati denumire raport";
            this.reper_DenumireRaport.FieldName = "denumireraport_text";
            this.reper_DenumireRaport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_DenumireRaport.Location = new System.Drawing.Point(4, 138);
            this.reper_DenumireRaport.Margin = new System.Windows.Forms.Padding(1);
            this.reper_DenumireRaport.Name = "reper_DenumireRaport";
            this.reper_DenumireRaport.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper_DenumireRaport.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper_DenumireRaport.Size = new System.Drawing.Size(115, 18);
            this.reper_DenumireRaport.TabIndex = 21;
            this.reper_DenumireRaport.Text = "Comanda ferma";
            // 
            // reper_DenumireSocietate
            // 
            this.reper_DenumireSocietate.AllowText = false;
            this.reper_DenumireSocietate.BackColor = System.Drawing.Color.White;
            this.reper_DenumireSocietate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_DenumireSocietate.DataSource = "denumireFirma";
            this.reper_DenumireSocietate.Descriere = "Proprietati text denumire societate";
            this.reper_DenumireSocietate.FieldName = "denumiresocietate_text";
            this.reper_DenumireSocietate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_DenumireSocietate.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper_DenumireSocietate.Location = new System.Drawing.Point(4, 11);
            this.reper_DenumireSocietate.Margin = new System.Windows.Forms.Padding(1);
            this.reper_DenumireSocietate.Name = "reper_DenumireSocietate";
            this.reper_DenumireSocietate.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Label;
            this.reper_DenumireSocietate.Size = new System.Drawing.Size(148, 18);
            this.reper_DenumireSocietate.TabIndex = 18;
            this.reper_DenumireSocietate.Text = "Denumire societate";
            // 
            // reper_Comanda_HeaderLine
            // 
            this.reper_Comanda_HeaderLine.AllowText = false;
            this.reper_Comanda_HeaderLine.AllowTextAlign = false;
            this.reper_Comanda_HeaderLine.AllowTextFont = false;
            this.reper_Comanda_HeaderLine.BackColor = System.Drawing.Color.Black;
            this.reper_Comanda_HeaderLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper_Comanda_HeaderLine.Descriere = "Proprietati linie header";
            this.reper_Comanda_HeaderLine.FieldName = "HEADER_LINE";
            this.reper_Comanda_HeaderLine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper_Comanda_HeaderLine.Location = new System.Drawing.Point(4, 186);
            this.reper_Comanda_HeaderLine.Margin = new System.Windows.Forms.Padding(1);
            this.reper_Comanda_HeaderLine.Name = "reper_Comanda_HeaderLine";
            this.reper_Comanda_HeaderLine.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Line;
            this.reper_Comanda_HeaderLine.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper_Comanda_HeaderLine.Size = new System.Drawing.Size(307, 3);
            this.reper_Comanda_HeaderLine.TabIndex = 14;
            this.reper_Comanda_HeaderLine.Text = "Linie header";
            // 
            // reper21
            // 
            this.reper21.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper21.BackColor = System.Drawing.Color.White;
            this.reper21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper21.Descriere = "Proprietati text cantitate produs";
            this.reper21.FieldName = "cantitatearticol_text";
            this.reper21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper21.Location = new System.Drawing.Point(186, 166);
            this.reper21.Margin = new System.Windows.Forms.Padding(1);
            this.reper21.Name = "reper21";
            this.reper21.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper21.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper21.Size = new System.Drawing.Size(68, 18);
            this.reper21.TabIndex = 13;
            this.reper21.Text = "Cant.";
            // 
            // reper23
            // 
            this.reper23.BackColor = System.Drawing.Color.White;
            this.reper23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper23.Descriere = "Proprietati text denumire produs";
            this.reper23.FieldName = "denumirearticol_text";
            this.reper23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper23.Location = new System.Drawing.Point(73, 166);
            this.reper23.Margin = new System.Windows.Forms.Padding(1);
            this.reper23.Name = "reper23";
            this.reper23.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper23.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper23.Size = new System.Drawing.Size(111, 18);
            this.reper23.TabIndex = 11;
            this.reper23.Text = "Denumire";
            // 
            // reper24
            // 
            this.reper24.BackColor = System.Drawing.Color.White;
            this.reper24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper24.Descriere = "Proprietati text cod produs";
            this.reper24.FieldName = "codarticol_text";
            this.reper24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper24.Location = new System.Drawing.Point(4, 166);
            this.reper24.Margin = new System.Windows.Forms.Padding(1);
            this.reper24.Name = "reper24";
            this.reper24.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.LabelInFormatPattern;
            this.reper24.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper24.Size = new System.Drawing.Size(67, 18);
            this.reper24.TabIndex = 10;
            this.reper24.Text = "Cod";
            // 
            // reper2
            // 
            this.reper2.BackColor = System.Drawing.Color.White;
            this.reper2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper2.Location = new System.Drawing.Point(0, 0);
            this.reper2.Name = "reper2";
            this.reper2.Size = new System.Drawing.Size(99, 15);
            this.reper2.TabIndex = 0;
            this.reper2.Text = "label1";
            // 
            // reper3
            // 
            this.reper3.BackColor = System.Drawing.Color.White;
            this.reper3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper3.Location = new System.Drawing.Point(0, 0);
            this.reper3.Name = "reper3";
            this.reper3.Size = new System.Drawing.Size(99, 15);
            this.reper3.TabIndex = 0;
            this.reper3.Text = "label1";
            // 
            // reper4
            // 
            this.reper4.BackColor = System.Drawing.Color.White;
            this.reper4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper4.Location = new System.Drawing.Point(0, 0);
            this.reper4.Name = "reper4";
            this.reper4.Size = new System.Drawing.Size(99, 15);
            this.reper4.TabIndex = 0;
            this.reper4.Text = "label1";
            // 
            // reper12
            // 
            this.reper12.BackColor = System.Drawing.Color.White;
            this.reper12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper12.Location = new System.Drawing.Point(0, 0);
            this.reper12.Name = "reper12";
            this.reper12.Size = new System.Drawing.Size(99, 15);
            this.reper12.TabIndex = 0;
            this.reper12.Text = "label1";
            // 
            // reper27
            // 
            this.reper27.BackColor = System.Drawing.Color.White;
            this.reper27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper27.Location = new System.Drawing.Point(0, 0);
            this.reper27.Name = "reper27";
            this.reper27.Size = new System.Drawing.Size(99, 15);
            this.reper27.TabIndex = 0;
            this.reper27.Text = "label1";
            // 
            // reper77
            // 
            this.reper77.BackColor = System.Drawing.Color.White;
            this.reper77.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper77.Location = new System.Drawing.Point(0, 0);
            this.reper77.Name = "reper77";
            this.reper77.Size = new System.Drawing.Size(99, 15);
            this.reper77.TabIndex = 0;
            this.reper77.Text = "label1";
            // 
            // reper80
            // 
            this.reper80.BackColor = System.Drawing.Color.White;
            this.reper80.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper80.Location = new System.Drawing.Point(0, 0);
            this.reper80.Name = "reper80";
            this.reper80.Size = new System.Drawing.Size(99, 15);
            this.reper80.TabIndex = 0;
            this.reper80.Text = "label1";
            // 
            // reper81
            // 
            this.reper81.BackColor = System.Drawing.Color.White;
            this.reper81.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper81.Location = new System.Drawing.Point(0, 0);
            this.reper81.Name = "reper81";
            this.reper81.Size = new System.Drawing.Size(99, 15);
            this.reper81.TabIndex = 0;
            this.reper81.Text = "label1";
            // 
            // reper86
            // 
            this.reper86.BackColor = System.Drawing.Color.White;
            this.reper86.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper86.Location = new System.Drawing.Point(0, 0);
            this.reper86.Name = "reper86";
            this.reper86.Size = new System.Drawing.Size(99, 15);
            this.reper86.TabIndex = 0;
            this.reper86.Text = "label1";
            // 
            // reper87
            // 
            this.reper87.BackColor = System.Drawing.Color.White;
            this.reper87.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper87.Location = new System.Drawing.Point(0, 0);
            this.reper87.Name = "reper87";
            this.reper87.Size = new System.Drawing.Size(99, 15);
            this.reper87.TabIndex = 0;
            this.reper87.Text = "label1";
            // 
            // reper88
            // 
            this.reper88.BackColor = System.Drawing.Color.White;
            this.reper88.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper88.Location = new System.Drawing.Point(0, 0);
            this.reper88.Name = "reper88";
            this.reper88.Size = new System.Drawing.Size(99, 15);
            this.reper88.TabIndex = 0;
            this.reper88.Text = "label1";
            // 
            // reper89
            // 
            this.reper89.BackColor = System.Drawing.Color.White;
            this.reper89.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper89.Location = new System.Drawing.Point(0, 0);
            this.reper89.Name = "reper89";
            this.reper89.Size = new System.Drawing.Size(99, 15);
            this.reper89.TabIndex = 0;
            this.reper89.Text = "label1";
            // 
            // reper90
            // 
            this.reper90.BackColor = System.Drawing.Color.White;
            this.reper90.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper90.Location = new System.Drawing.Point(0, 0);
            this.reper90.Name = "reper90";
            this.reper90.Size = new System.Drawing.Size(99, 15);
            this.reper90.TabIndex = 0;
            this.reper90.Text = "label1";
            // 
            // reper91
            // 
            this.reper91.BackColor = System.Drawing.Color.White;
            this.reper91.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper91.Location = new System.Drawing.Point(0, 0);
            this.reper91.Name = "reper91";
            this.reper91.Size = new System.Drawing.Size(99, 15);
            this.reper91.TabIndex = 0;
            this.reper91.Text = "label1";
            // 
            // reper92
            // 
            this.reper92.BackColor = System.Drawing.Color.White;
            this.reper92.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper92.Location = new System.Drawing.Point(0, 0);
            this.reper92.Name = "reper92";
            this.reper92.Size = new System.Drawing.Size(99, 15);
            this.reper92.TabIndex = 0;
            this.reper92.Text = "label1";
            // 
            // reper93
            // 
            this.reper93.BackColor = System.Drawing.Color.White;
            this.reper93.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper93.Location = new System.Drawing.Point(0, 0);
            this.reper93.Name = "reper93";
            this.reper93.Size = new System.Drawing.Size(99, 15);
            this.reper93.TabIndex = 0;
            this.reper93.Text = "label1";
            // 
            // reper94
            // 
            this.reper94.BackColor = System.Drawing.Color.White;
            this.reper94.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper94.Location = new System.Drawing.Point(0, 0);
            this.reper94.Name = "reper94";
            this.reper94.Size = new System.Drawing.Size(99, 15);
            this.reper94.TabIndex = 0;
            this.reper94.Text = "label1";
            // 
            // reper95
            // 
            this.reper95.BackColor = System.Drawing.Color.White;
            this.reper95.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper95.Location = new System.Drawing.Point(0, 0);
            this.reper95.Name = "reper95";
            this.reper95.Size = new System.Drawing.Size(99, 15);
            this.reper95.TabIndex = 0;
            this.reper95.Text = "label1";
            // 
            // reper96
            // 
            this.reper96.BackColor = System.Drawing.Color.White;
            this.reper96.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper96.Location = new System.Drawing.Point(0, 0);
            this.reper96.Name = "reper96";
            this.reper96.Size = new System.Drawing.Size(99, 15);
            this.reper96.TabIndex = 0;
            this.reper96.Text = "label1";
            // 
            // reper97
            // 
            this.reper97.BackColor = System.Drawing.Color.White;
            this.reper97.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper97.Location = new System.Drawing.Point(0, 0);
            this.reper97.Name = "reper97";
            this.reper97.Size = new System.Drawing.Size(99, 15);
            this.reper97.TabIndex = 0;
            this.reper97.Text = "label1";
            // 
            // reper98
            // 
            this.reper98.BackColor = System.Drawing.Color.White;
            this.reper98.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper98.Location = new System.Drawing.Point(0, 0);
            this.reper98.Name = "reper98";
            this.reper98.Size = new System.Drawing.Size(99, 15);
            this.reper98.TabIndex = 0;
            this.reper98.Text = "label1";
            // 
            // reper99
            // 
            this.reper99.BackColor = System.Drawing.Color.White;
            this.reper99.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper99.Location = new System.Drawing.Point(0, 0);
            this.reper99.Name = "reper99";
            this.reper99.Size = new System.Drawing.Size(99, 15);
            this.reper99.TabIndex = 0;
            this.reper99.Text = "label1";
            // 
            // reper100
            // 
            this.reper100.BackColor = System.Drawing.Color.White;
            this.reper100.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper100.Location = new System.Drawing.Point(0, 0);
            this.reper100.Name = "reper100";
            this.reper100.Size = new System.Drawing.Size(99, 15);
            this.reper100.TabIndex = 0;
            this.reper100.Text = "label1";
            // 
            // reper101
            // 
            this.reper101.BackColor = System.Drawing.Color.White;
            this.reper101.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper101.Location = new System.Drawing.Point(0, 0);
            this.reper101.Name = "reper101";
        }
    }
}
