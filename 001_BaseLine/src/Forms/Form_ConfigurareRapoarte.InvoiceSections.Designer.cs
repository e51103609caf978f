namespace BaseLine.Forms
{
    partial class Form_ConfigurareRapoarte
    {
        /// <summary>
        /// The custom invoice's footer fields (totals, expedition and delegate data, signatures),
        /// its detail, extra-text and footer-text sections, the empty header panels and the
        /// splitters between the sections.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // reper154
            // 
            this.reper154.BackColor = System.Drawing.Color.White;
            this.reper154.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper154.Descriere = "Proprietati text valoare factura";
            this.reper154.FieldName = "factura_valoare_text";
            this.reper154.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper154.Location = new System.Drawing.Point(3, 24);
            this.reper154.Margin = new System.Windows.Forms.Padding(1);
            this.reper154.Name = "reper154";
            this.reper154.Repere.Add(this.reper155);
            this.reper154.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper154.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper154.Size = new System.Drawing.Size(187, 18);
            this.reper154.TabIndex = 27;
            this.reper154.Text = "Total fara TVA";
            // 
            // reper155
            // 
            this.reper155.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper155.AllowNumarZecimale = true;
            this.reper155.AllowText = false;
            this.reper155.BackColor = System.Drawing.Color.White;
            this.reper155.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper155.DataSource = "valoare";
            this.reper155.DataSourceName = "facturi";
            this.reper155.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper155.Descriere = "Proprietati valoare factura";
            this.reper155.FieldName = "factura_valoare_valoare";
            this.reper155.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper155.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper155.Location = new System.Drawing.Point(201, 24);
            this.reper155.Margin = new System.Windows.Forms.Padding(1);
            this.reper155.Name = "reper155";
            this.reper155.ParentReper = this.reper154;
            this.reper155.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper155.Size = new System.Drawing.Size(109, 18);
            this.reper155.TabIndex = 28;
            this.reper155.Text = "Valoare";
            // 
            // reper156
            // 
            this.reper156.BackColor = System.Drawing.Color.White;
            this.reper156.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper156.Descriere = "Proprietati text total factura";
            this.reper156.FieldName = "factura_total_text";
            this.reper156.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper156.Location = new System.Drawing.Point(3, 44);
            this.reper156.Margin = new System.Windows.Forms.Padding(1);
            this.reper156.Name = "reper156";
            this.reper156.Repere.Add(this.reper157);
            this.reper156.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper156.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper156.Size = new System.Drawing.Size(187, 18);
            this.reper156.TabIndex = 29;
            this.reper156.Text = "Total de plata";
            // 
            // reper157
            // 
            this.reper157.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper157.AllowNumarZecimale = true;
            this.reper157.AllowText = false;
            this.reper157.BackColor = System.Drawing.Color.White;
            this.reper157.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper157.DataSource = "total";
            this.reper157.DataSourceName = "facturi";
            this.reper157.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper157.Descriere = "Proprietati valoare total factura";
            this.reper157.FieldName = "factura_total_valoare";
            this.reper157.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper157.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper157.Location = new System.Drawing.Point(201, 44);
            this.reper157.Margin = new System.Windows.Forms.Padding(1);
            this.reper157.Name = "reper157";
            this.reper157.ParentReper = this.reper156;
            this.reper157.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.PositionLocked;
            this.reper157.Size = new System.Drawing.Size(109, 18);
            this.reper157.TabIndex = 30;
            this.reper157.Text = "Total";
            // 
            // reper158
            // 
            this.reper158.AllowText = false;
            this.reper158.AllowTextAlign = false;
            this.reper158.AllowTextFont = false;
            this.reper158.BackColor = System.Drawing.Color.Black;
            this.reper158.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper158.Descriere = "Proprietati linie totaluri";
            this.reper158.FieldName = "footer_line_totaluri";
            this.reper158.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper158.Location = new System.Drawing.Point(3, 66);
            this.reper158.Margin = new System.Windows.Forms.Padding(1);
            this.reper158.Name = "reper158";
            this.reper158.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Line;
            this.reper158.Size = new System.Drawing.Size(776, 1);
            this.reper158.TabIndex = 31;
            this.reper158.Text = "";
            // 
            // reper159
            // 
            this.reper159.BackColor = System.Drawing.Color.White;
            this.reper159.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper159.Descriere = "Proprietati text date expeditie";
            this.reper159.FieldName = "expeditie_text";
            this.reper159.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper159.Location = new System.Drawing.Point(3, 72);
            this.reper159.Margin = new System.Windows.Forms.Padding(1);
            this.reper159.Name = "reper159";
            this.reper159.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper159.Size = new System.Drawing.Size(300, 18);
            this.reper159.TabIndex = 32;
            this.reper159.Text = "Date privind expeditia";
            // 
            // reper160
            // 
            this.reper160.BackColor = System.Drawing.Color.White;
            this.reper160.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper160.Descriere = "Proprietati text nume delegat";
            this.reper160.FieldName = "delegat_nume_text";
            this.reper160.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper160.Location = new System.Drawing.Point(3, 92);
            this.reper160.Margin = new System.Windows.Forms.Padding(1);
            this.reper160.Name = "reper160";
            this.reper160.Repere.Add(this.reper161);
            this.reper160.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper160.Size = new System.Drawing.Size(150, 18);
            this.reper160.TabIndex = 33;
            this.reper160.Text = "Numele delegatului";
            // 
            // reper161
            // 
            this.reper161.AllowText = false;
            this.reper161.BackColor = System.Drawing.Color.White;
            this.reper161.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper161.DataSource = "delegat";
            this.reper161.DataSourceName = "clienti";
            this.reper161.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper161.Descriere = "Proprietati valoare nume delegat";
            this.reper161.FieldName = "delegat_nume_valoare";
            this.reper161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper161.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper161.Location = new System.Drawing.Point(161, 92);
            this.reper161.Margin = new System.Windows.Forms.Padding(1);
            this.reper161.Name = "reper161";
            this.reper161.ParentReper = this.reper160;
            this.reper161.Size = new System.Drawing.Size(250, 18);
            this.reper161.TabIndex = 34;
            this.reper161.Text = "Nume delegat";
            // 
            // reper162
            // 
            this.reper162.BackColor = System.Drawing.Color.White;
            this.reper162.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper162.Descriere = "Proprietati text act identitate delegat";
            this.reper162.FieldName = "delegat_bi_text";
            this.reper162.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper162.Location = new System.Drawing.Point(3, 112);
            this.reper162.Margin = new System.Windows.Forms.Padding(1);
            this.reper162.Name = "reper162";
            this.reper162.Repere.Add(this.reper163);
            this.reper162.Repere.Add(this.reper164);
            this.reper162.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper162.Size = new System.Drawing.Size(150, 18);
            this.reper162.TabIndex = 35;
            this.reper162.Text = "B.I./C.I. seria, nr.";
            // 
            // reper163
            // 
            this.reper163.AllowText = false;
            this.reper163.BackColor = System.Drawing.Color.White;
            this.reper163.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper163.DataSource = "bi_serie";
            this.reper163.DataSourceName = "clienti";
            this.reper163.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper163.Descriere = "Proprietati serie act identitate delegat";
            this.reper163.FieldName = "delegat_bi_serie_valoare";
            this.reper163.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper163.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper163.Location = new System.Drawing.Point(161, 112);
            this.reper163.Margin = new System.Windows.Forms.Padding(1);
            this.reper163.Name = "reper163";
            this.reper163.ParentReper = this.reper162;
            this.reper163.Size = new System.Drawing.Size(60, 18);
            this.reper163.TabIndex = 36;
            this.reper163.Text = "Serie";
            // 
            // reper164
            // 
            this.reper164.AllowText = false;
            this.reper164.BackColor = System.Drawing.Color.White;
            this.reper164.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper164.DataSource = "bi_numar";
            this.reper164.DataSourceName = "clienti";
            this.reper164.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper164.Descriere = "Proprietati numar act identitate delegat";
            this.reper164.FieldName = "delegat_bi_numar_valoare";
            this.reper164.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper164.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper164.Location = new System.Drawing.Point(225, 112);
            this.reper164.Margin = new System.Windows.Forms.Padding(1);
            this.reper164.Name = "reper164";
            this.reper164.ParentReper = this.reper162;
            this.reper164.Size = new System.Drawing.Size(100, 18);
            this.reper164.TabIndex = 37;
            this.reper164.Text = "Numar";
            // 
            // reper165
            // 
            this.reper165.BackColor = System.Drawing.Color.White;
            this.reper165.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper165.Descriere = "Proprietati text emitent act identitate";
            this.reper165.FieldName = "delegat_bi_pol_text";
            this.reper165.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper165.Location = new System.Drawing.Point(3, 132);
            this.reper165.Margin = new System.Windows.Forms.Padding(1);
            this.reper165.Name = "reper165";
            this.reper165.Repere.Add(this.reper166);
            this.reper165.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper165.Size = new System.Drawing.Size(150, 18);
            this.reper165.TabIndex = 38;
            this.reper165.Text = "Eliberat(a) de";
            // 
            // reper166
            // 
            this.reper166.AllowText = false;
            this.reper166.BackColor = System.Drawing.Color.White;
            this.reper166.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper166.DataSource = "bi_pol";
            this.reper166.DataSourceName = "clienti";
            this.reper166.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper166.Descriere = "Proprietati valoare emitent act identitate";
            this.reper166.FieldName = "delegat_bi_pol_valoare";
            this.reper166.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper166.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper166.Location = new System.Drawing.Point(161, 132);
            this.reper166.Margin = new System.Windows.Forms.Padding(1);
            this.reper166.Name = "reper166";
            this.reper166.ParentReper = this.reper165;
            this.reper166.Size = new System.Drawing.Size(250, 18);
            this.reper166.TabIndex = 39;
            this.reper166.Text = "Emitent";
            // 
            // reper167
            // 
            this.reper167.BackColor = System.Drawing.Color.White;
            this.reper167.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper167.Descriere = "Proprietati text mijloc de transport";
            this.reper167.FieldName = "delegat_masina_text";
            this.reper167.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper167.Location = new System.Drawing.Point(3, 152);
            this.reper167.Margin = new System.Windows.Forms.Padding(1);
            this.reper167.Name = "reper167";
            this.reper167.Repere.Add(this.reper168);
            this.reper167.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper167.Size = new System.Drawing.Size(150, 18);
            this.reper167.TabIndex = 40;
            this.reper167.Text = "Mijlocul de transport";
            // 
            // reper168
            // 
            this.reper168.AllowText = false;
            this.reper168.BackColor = System.Drawing.Color.White;
            this.reper168.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper168.DataSource = "masina";
            this.reper168.DataSourceName = "clienti";
            this.reper168.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper168.Descriere = "Proprietati valoare mijloc de transport";
            this.reper168.FieldName = "delegat_masina_valoare";
            this.reper168.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper168.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper168.Location = new System.Drawing.Point(161, 152);
            this.reper168.Margin = new System.Windows.Forms.Padding(1);
            this.reper168.Name = "reper168";
            this.reper168.ParentReper = this.reper167;
            this.reper168.Size = new System.Drawing.Size(250, 18);
            this.reper168.TabIndex = 41;
            this.reper168.Text = "Nr. auto";
            // 
            // reper169
            // 
            this.reper169.BackColor = System.Drawing.Color.White;
            this.reper169.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper169.Descriere = "Proprietati text data expedierii";
            this.reper169.FieldName = "data_expedierii_text";
            this.reper169.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper169.Location = new System.Drawing.Point(3, 172);
            this.reper169.Margin = new System.Windows.Forms.Padding(1);
            this.reper169.Name = "reper169";
            this.reper169.Repere.Add(this.reper170);
            this.reper169.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper169.Size = new System.Drawing.Size(400, 18);
            this.reper169.TabIndex = 42;
            this.reper169.Text = "Expedierea s-a efectuat in prezenta noastra la data de";
            // 
            // reper170
            // 
            this.reper170.AllowText = false;
            this.reper170.BackColor = System.Drawing.Color.White;
            this.reper170.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper170.DataSource = "data";
            this.reper170.DataSourceName = "facturi";
            this.reper170.DeltaPoint = new System.Drawing.Point(2, 0);
            this.reper170.Descriere = "Proprietati valoare data expedierii";
            this.reper170.FieldName = "data_expedierii_valoare";
            this.reper170.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper170.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper170.Location = new System.Drawing.Point(405, 172);
            this.reper170.Margin = new System.Windows.Forms.Padding(1);
            this.reper170.Name = "reper170";
            this.reper170.ParentReper = this.reper169;
            this.reper170.Size = new System.Drawing.Size(100, 18);
            this.reper170.TabIndex = 43;
            this.reper170.Text = "Data";
            // 
            // reper171
            // 
            this.reper171.BackColor = System.Drawing.Color.White;
            this.reper171.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper171.Descriere = "Proprietati text semnatura furnizor";
            this.reper171.FieldName = "semnatura_furnizor_text";
            this.reper171.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper171.Location = new System.Drawing.Point(3, 237);
            this.reper171.Margin = new System.Windows.Forms.Padding(1);
            this.reper171.Name = "reper171";
            this.reper171.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper171.Size = new System.Drawing.Size(145, 48);
            this.reper171.TabIndex = 44;
            this.reper171.Text = "Semnatura si stampila furnizor";
            // 
            // reper172
            // 
            this.reper172.AllowText = false;
            this.reper172.BackColor = System.Drawing.Color.White;
            this.reper172.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper172.DataSource = "predator_nume";
            this.reper172.Descriere = "Proprietati nume predator";
            this.reper172.FieldName = "predator_nume_valoare";
            this.reper172.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper172.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper172.Location = new System.Drawing.Point(3, 306);
            this.reper172.Margin = new System.Windows.Forms.Padding(1);
            this.reper172.Name = "reper172";
            this.reper172.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reper172.Size = new System.Drawing.Size(156, 18);
            this.reper172.TabIndex = 45;
            this.reper172.Text = "nume predator";
            // 
            // reper173
            // 
            this.reper173.AllowText = false;
            this.reper173.BackColor = System.Drawing.Color.White;
            this.reper173.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper173.DataSource = "predator_bi";
            this.reper173.Descriere = "Proprietati bi predator";
            this.reper173.FieldName = "predator_bi_valoare";
            this.reper173.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper173.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper173.Location = new System.Drawing.Point(3, 326);
            this.reper173.Margin = new System.Windows.Forms.Padding(1);
            this.reper173.Name = "reper173";
            this.reper173.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.DataHeader;
            this.reper173.Size = new System.Drawing.Size(156, 18);
            this.reper173.TabIndex = 46;
            this.reper173.Text = "bi predator";
            // 
            // reper174
            // 
            this.reper174.BackColor = System.Drawing.Color.White;
            this.reper174.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper174.Descriere = "Proprietati text predator";
            this.reper174.FieldName = "predator_text";
            this.reper174.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper174.Location = new System.Drawing.Point(3, 287);
            this.reper174.Margin = new System.Windows.Forms.Padding(1);
            this.reper174.Name = "reper174";
            this.reper174.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper174.Size = new System.Drawing.Size(156, 18);
            this.reper174.TabIndex = 47;
            this.reper174.Text = "Predat de";
            // 
            // reper175
            // 
            this.reper175.BackColor = System.Drawing.Color.White;
            this.reper175.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper175.Descriere = "Proprietati text semnatura delegat";
            this.reper175.FieldName = "semnatura_delegat_text";
            this.reper175.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper175.Location = new System.Drawing.Point(310, 237);
            this.reper175.Margin = new System.Windows.Forms.Padding(1);
            this.reper175.Name = "reper175";
            this.reper175.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper175.Size = new System.Drawing.Size(145, 63);
            this.reper175.TabIndex = 48;
            this.reper175.Text = "Semnatura delegat";
            // 
            // reper176
            // 
            this.reper176.AllowText = false;
            this.reper176.AllowTextAlign = false;
            this.reper176.AllowTextFont = false;
            this.reper176.BackColor = System.Drawing.Color.Black;
            this.reper176.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper176.Descriere = "Proprietati linie date delegat";
            this.reper176.FieldName = "footer_line_delegat";
            this.reper176.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper176.Location = new System.Drawing.Point(3, 232);
            this.reper176.Margin = new System.Windows.Forms.Padding(1);
            this.reper176.Name = "reper176";
            this.reper176.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Line;
            this.reper176.Size = new System.Drawing.Size(776, 1);
            this.reper176.TabIndex = 49;
            this.reper176.Text = "";
            // 
            // splitter21
            // 
            this.splitter21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter21.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter21.Location = new System.Drawing.Point(0, 878);
            this.splitter21.MinSize = 5;
            this.splitter21.Name = "splitter21";
            this.splitter21.Size = new System.Drawing.Size(782, 3);
            this.splitter21.TabIndex = 37;
            this.splitter21.TabStop = false;
            // 
            // panelFactura_FooterText
            // 
            this.panelFactura_FooterText.BackColor = System.Drawing.Color.White;
            this.panelFactura_FooterText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFactura_FooterText.Controls.Add(this.reper177);
            this.panelFactura_FooterText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFactura_FooterText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFactura_FooterText.Location = new System.Drawing.Point(0, 738);
            this.panelFactura_FooterText.Name = "panelFactura_FooterText";
            this.panelFactura_FooterText.Size = new System.Drawing.Size(782, 140);
            this.panelFactura_FooterText.TabIndex = 36;
            this.panelFactura_FooterText.Tag = "GroupSection_FooterText";
            // 
            // reper177
            // 
            this.reper177.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper177.AllowText = false;
            this.reper177.BackColor = System.Drawing.Color.White;
            this.reper177.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper177.DataSource = "footer_text";
            this.reper177.Descriere = "Proprietati text footer";
            this.reper177.FieldName = "factura_footer_text";
            this.reper177.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper177.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper177.Location = new System.Drawing.Point(2, 2);
            this.reper177.Margin = new System.Windows.Forms.Padding(1);
            this.reper177.Name = "reper177";
            this.reper177.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Text;
            this.reper177.Size = new System.Drawing.Size(301, 18);
            this.reper177.Supress = true;
            this.reper177.TabIndex = 26;
            this.reper177.Text = "Text suplimentar footer factura";
            // 
            // splitter22
            // 
            this.splitter22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter22.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter22.Location = new System.Drawing.Point(0, 735);
            this.splitter22.MinSize = 5;
            this.splitter22.Name = "splitter22";
            this.splitter22.Size = new System.Drawing.Size(782, 3);
            this.splitter22.TabIndex = 35;
            this.splitter22.TabStop = false;
            // 
            // panelFactura_DetaliiInformatiiSuplimentareArticol
            // 
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.BackColor = System.Drawing.Color.White;
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.Controls.Add(this.reper178);
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.Controls.Add(this.reper179);
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.Location = new System.Drawing.Point(0, 711);
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.Name = "panelFactura_DetaliiInformatiiSuplimentareArticol";
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.Size = new System.Drawing.Size(782, 24);
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.TabIndex = 34;
            this.panelFactura_DetaliiInformatiiSuplimentareArticol.Tag = "GroupSection_DetaliiSuplimentare";
            // 
            // reper178
            // 
            this.reper178.AllowText = false;
            this.reper178.BackColor = System.Drawing.Color.White;
            this.reper178.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper178.DataSource = "text_supl";
            this.reper178.Descriere = "Proprietati informatii suplimentare articol";
            this.reper178.FieldName = "inf_supl_articol_valoare";
            this.reper178.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper178.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper178.Location = new System.Drawing.Point(36, 0);
            this.reper178.Margin = new System.Windows.Forms.Padding(1);
            this.reper178.Name = "reper178";
            this.reper178.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper178.Size = new System.Drawing.Size(500, 18);
            this.reper178.TabIndex = 26;
            this.reper178.Text = "Informatii suplimentare articol";
            // 
            // reper179
            // 
            this.reper179.AllowText = false;
            this.reper179.AllowTextAlign = false;
            this.reper179.AllowTextFont = false;
            this.reper179.BackColor = System.Drawing.Color.Black;
            this.reper179.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper179.Descriere = "Proprietati linie articol";
            this.reper179.FieldName = "footer_line_articol";
            this.reper179.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper179.Location = new System.Drawing.Point(3, 21);
            this.reper179.Margin = new System.Windows.Forms.Padding(1);
            this.reper179.Name = "reper179";
            this.reper179.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.Line;
            this.reper179.Size = new System.Drawing.Size(776, 1);
            this.reper179.TabIndex = 27;
            this.reper179.Text = "";
            // 
            // splitter23
            // 
            this.splitter23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter23.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter23.Location = new System.Drawing.Point(0, 708);
            this.splitter23.MinSize = 5;
            this.splitter23.Name = "splitter23";
            this.splitter23.Size = new System.Drawing.Size(782, 3);
            this.splitter23.TabIndex = 33;
            this.splitter23.TabStop = false;
            // 
            // panelFactura_Detalii
            // 
            this.panelFactura_Detalii.BackColor = System.Drawing.Color.White;
            this.panelFactura_Detalii.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFactura_Detalii.Controls.Add(this.reper180);
            this.panelFactura_Detalii.Controls.Add(this.reper181);
            this.panelFactura_Detalii.Controls.Add(this.reper182);
            this.panelFactura_Detalii.Controls.Add(this.reper183);
            this.panelFactura_Detalii.Controls.Add(this.reper184);
            this.panelFactura_Detalii.Controls.Add(this.reper185);
            this.panelFactura_Detalii.Controls.Add(this.reper186);
            this.panelFactura_Detalii.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFactura_Detalii.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFactura_Detalii.Location = new System.Drawing.Point(0, 688);
            this.panelFactura_Detalii.Name = "panelFactura_Detalii";
            this.panelFactura_Detalii.Size = new System.Drawing.Size(782, 20);
            this.panelFactura_Detalii.TabIndex = 32;
            this.panelFactura_Detalii.Tag = "Page_Details";
            // 
            // reper180
            // 
            this.reper180.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper180.AllowText = false;
            this.reper180.BackColor = System.Drawing.Color.White;
            this.reper180.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper180.DataSource = "id";
            this.reper180.Descriere = "Proprietati numar curent";
            this.reper180.FieldName = "nr_crt_valoare";
            this.reper180.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper180.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper180.Location = new System.Drawing.Point(3, 0);
            this.reper180.Margin = new System.Windows.Forms.Padding(1);
            this.reper180.Name = "reper180";
            this.reper180.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper180.Size = new System.Drawing.Size(30, 18);
            this.reper180.TabIndex = 26;
            this.reper180.Text = "Nr.";
            // 
            // reper181
            // 
            this.reper181.AllowText = false;
            this.reper181.BackColor = System.Drawing.Color.White;
            this.reper181.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper181.DataSource = "denumire_articol";
            this.reper181.Descriere = "Proprietati valoare denumire articol";
            this.reper181.FieldName = "denumirearticol_valoare";
            this.reper181.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper181.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper181.Location = new System.Drawing.Point(36, 0);
            this.reper181.Margin = new System.Windows.Forms.Padding(1);
            this.reper181.Name = "reper181";
            this.reper181.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper181.Size = new System.Drawing.Size(300, 18);
            this.reper181.TabIndex = 27;
            this.reper181.Text = "Denumire articol";
            // 
            // reper182
            // 
            this.reper182.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper182.AllowText = false;
            this.reper182.BackColor = System.Drawing.Color.White;
            this.reper182.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper182.DataSource = "um";
            this.reper182.Descriere = "Proprietati valoare unitate de masura";
            this.reper182.FieldName = "um_valoare";
            this.reper182.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper182.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper182.Location = new System.Drawing.Point(340, 0);
            this.reper182.Margin = new System.Windows.Forms.Padding(1);
            this.reper182.Name = "reper182";
            this.reper182.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper182.Size = new System.Drawing.Size(40, 18);
            this.reper182.TabIndex = 28;
            this.reper182.Text = "U.M.";
            // 
            // reper183
            // 
            this.reper183.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper183.AllowNumarZecimale = true;
            this.reper183.AllowText = false;
            this.reper183.BackColor = System.Drawing.Color.White;
            this.reper183.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper183.DataSource = "cantitate";
            this.reper183.Descriere = "Proprietati valoare cantitate";
            this.reper183.FieldName = "cantitate_valoare";
            this.reper183.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper183.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper183.Location = new System.Drawing.Point(384, 0);
            this.reper183.Margin = new System.Windows.Forms.Padding(1);
            this.reper183.Name = "reper183";
            this.reper183.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper183.Size = new System.Drawing.Size(70, 18);
            this.reper183.TabIndex = 29;
            this.reper183.Text = "Cantitate";
            // 
            // reper184
            // 
            this.reper184.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper184.AllowNumarZecimale = true;
            this.reper184.AllowText = false;
            this.reper184.BackColor = System.Drawing.Color.White;
            this.reper184.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper184.DataSource = "pret";
            this.reper184.Descriere = "Proprietati valoare pret";
            this.reper184.FieldName = "pret_valoare";
            this.reper184.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper184.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper184.Location = new System.Drawing.Point(458, 0);
            this.reper184.Margin = new System.Windows.Forms.Padding(1);
            this.reper184.Name = "reper184";
            this.reper184.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper184.Size = new System.Drawing.Size(80, 18);
            this.reper184.TabIndex = 30;
            this.reper184.Text = "Pret";
            // 
            // reper185
            // 
            this.reper185.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper185.AllowNumarZecimale = true;
            this.reper185.AllowText = false;
            this.reper185.BackColor = System.Drawing.Color.White;
            this.reper185.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper185.DataSource = "valoare";
            this.reper185.Descriere = "Proprietati valoare articol";
            this.reper185.FieldName = "valoare_valoare";
            this.reper185.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper185.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper185.Location = new System.Drawing.Point(542, 0);
            this.reper185.Margin = new System.Windows.Forms.Padding(1);
            this.reper185.Name = "reper185";
            this.reper185.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper185.Size = new System.Drawing.Size(90, 18);
            this.reper185.TabIndex = 31;
            this.reper185.Text = "Valoare";
            // 
            // reper186
            // 
            this.reper186.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.reper186.AllowNumarZecimale = true;
            this.reper186.AllowText = false;
            this.reper186.BackColor = System.Drawing.Color.White;
            this.reper186.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper186.DataSource = "valoare_tva";
            this.reper186.Descriere = "Proprietati valoare TVA articol";
            this.reper186.FieldName = "tva_valoare";
            this.reper186.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper186.ForeColor = System.Drawing.Color.DodgerBlue;
            this.reper186.Location = new System.Drawing.Point(636, 0);
            this.reper186.Margin = new System.Windows.Forms.Padding(1);
            this.reper186.Name = "reper186";
            this.reper186.ResizingOptions = ControlLibrary2015.Helpers.ResizingOptions.ExtendHeight;
            this.reper186.Size = new System.Drawing.Size(90, 18);
            this.reper186.TabIndex = 32;
            this.reper186.Text = "TVA";
            // 
            // splitter24
            // 
            this.splitter24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter24.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter24.Location = new System.Drawing.Point(0, 685);
            this.splitter24.MinSize = 5;
            this.splitter24.Name = "splitter24";
            this.splitter24.Size = new System.Drawing.Size(782, 3);
            this.splitter24.TabIndex = 31;
            this.splitter24.TabStop = false;
            // 
            // panelFactura_HeaderDetalii
            // 
            this.panelFactura_HeaderDetalii.BackColor = System.Drawing.Color.White;
            this.panelFactura_HeaderDetalii.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFactura_HeaderDetalii.Controls.Add(this.reper187);
            this.panelFactura_HeaderDetalii.Controls.Add(this.reper188);
            this.panelFactura_HeaderDetalii.Controls.Add(this.reper189);
            this.panelFactura_HeaderDetalii.Controls.Add(this.reper190);
            this.panelFactura_HeaderDetalii.Controls.Add(this.reper191);
            this.panelFactura_HeaderDetalii.Controls.Add(this.reper192);
            this.panelFactura_HeaderDetalii.Controls.Add(this.reper193);
            this.panelFactura_HeaderDetalii.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFactura_HeaderDetalii.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFactura_HeaderDetalii.Location = new System.Drawing.Point(0, 645);
            this.panelFactura_HeaderDetalii.Name = "panelFactura_HeaderDetalii";
            this.panelFactura_HeaderDetalii.Size = new System.Drawing.Size(782, 40);
            this.panelFactura_HeaderDetalii.TabIndex = 30;
            this.panelFactura_HeaderDetalii.Tag = "GroupSection_HeaderDetalii";
            // 
            // reper187
            // 
            this.reper187.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper187.BackColor = System.Drawing.Color.White;
            this.reper187.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper187.Descriere = "Proprietati text nr. crt.";
            this.reper187.FieldName = "nr_crt_text";
            this.reper187.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper187.Location = new System.Drawing.Point(3, 2);
            this.reper187.Margin = new System.Windows.Forms.Padding(1);
            this.reper187.Name = "reper187";
            this.reper187.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper187.Size = new System.Drawing.Size(30, 36);
            this.reper187.TabIndex = 26;
            this.reper187.Text = "Nr. crt.";
            // 
            // reper188
            // 
            this.reper188.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper188.BackColor = System.Drawing.Color.White;
            this.reper188.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper188.Descriere = "Proprietati text denumirea produselor sau a serviciilor";
            this.reper188.FieldName = "denumirearticol_text";
            this.reper188.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper188.Location = new System.Drawing.Point(36, 2);
            this.reper188.Margin = new System.Windows.Forms.Padding(1);
            this.reper188.Name = "reper188";
            this.reper188.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper188.Size = new System.Drawing.Size(300, 36);
            this.reper188.TabIndex = 27;
            this.reper188.Text = "Denumirea produselor sau a serviciilor";
            // 
            // reper189
            // 
            this.reper189.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper189.BackColor = System.Drawing.Color.White;
            this.reper189.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper189.Descriere = "Proprietati text u.m.";
            this.reper189.FieldName = "um_text";
            this.reper189.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper189.Location = new System.Drawing.Point(340, 2);
            this.reper189.Margin = new System.Windows.Forms.Padding(1);
            this.reper189.Name = "reper189";
            this.reper189.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper189.Size = new System.Drawing.Size(40, 36);
            this.reper189.TabIndex = 28;
            this.reper189.Text = "U.M.";
            // 
            // reper190
            // 
            this.reper190.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper190.BackColor = System.Drawing.Color.White;
            this.reper190.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper190.Descriere = "Proprietati text cantitate";
            this.reper190.FieldName = "cantitate_text";
            this.reper190.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper190.Location = new System.Drawing.Point(384, 2);
            this.reper190.Margin = new System.Windows.Forms.Padding(1);
            this.reper190.Name = "reper190";
            this.reper190.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper190.Size = new System.Drawing.Size(70, 36);
            this.reper190.TabIndex = 29;
            this.reper190.Text = "Cantitate";
            // 
            // reper191
            // 
            this.reper191.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper191.BackColor = System.Drawing.Color.White;
            this.reper191.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper191.Descriere = "Proprietati text pret unitar (fara tva)";
            this.reper191.FieldName = "pret_text";
            this.reper191.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper191.Location = new System.Drawing.Point(458, 2);
            this.reper191.Margin = new System.Windows.Forms.Padding(1);
            this.reper191.Name = "reper191";
            this.reper191.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper191.Size = new System.Drawing.Size(80, 36);
            this.reper191.TabIndex = 30;
            this.reper191.Text = "Pret unitar (fara TVA)";
            // 
            // reper192
            // 
            this.reper192.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper192.BackColor = System.Drawing.Color.White;
            this.reper192.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper192.Descriere = "Proprietati text valoarea (fara tva)";
            this.reper192.FieldName = "valoare_text";
            this.reper192.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper192.Location = new System.Drawing.Point(542, 2);
            this.reper192.Margin = new System.Windows.Forms.Padding(1);
            this.reper192.Name = "reper192";
            this.reper192.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper192.Size = new System.Drawing.Size(90, 36);
            this.reper192.TabIndex = 31;
            this.reper192.Text = "Valoarea (fara TVA)";
            // 
            // reper193
            // 
            this.reper193.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.reper193.BackColor = System.Drawing.Color.White;
            this.reper193.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reper193.Descriere = "Proprietati text valoarea tva";
            this.reper193.FieldName = "tva_text";
            this.reper193.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reper193.Location = new System.Drawing.Point(636, 2);
            this.reper193.Margin = new System.Windows.Forms.Padding(1);
            this.reper193.Name = "reper193";
            this.reper193.ReportFieldKind = ControlLibrary2015.CrystalReports.ReportFieldKind.TextHeader;
            this.reper193.Size = new System.Drawing.Size(90, 36);
            this.reper193.TabIndex = 32;
            this.reper193.Text = "Valoarea TVA";
            // 
            // splitter25
            // 
            this.splitter25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter25.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter25.Location = new System.Drawing.Point(0, 645);
            this.splitter25.MinSize = 5;
            this.splitter25.Name = "splitter25";
            this.splitter25.Size = new System.Drawing.Size(782, 3);
            this.splitter25.TabIndex = 29;
            this.splitter25.TabStop = false;
            this.splitter25.Visible = false;
            // 
            // panelFactura_HeaderText
            // 
            this.panelFactura_HeaderText.BackColor = System.Drawing.Color.White;
            this.panelFactura_HeaderText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFactura_HeaderText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFactura_HeaderText.Location = new System.Drawing.Point(0, 645);
            this.panelFactura_HeaderText.Name = "panelFactura_HeaderText";
            this.panelFactura_HeaderText.Size = new System.Drawing.Size(782, 20);
            this.panelFactura_HeaderText.TabIndex = 28;
            this.panelFactura_HeaderText.Visible = false;
            // 
            // splitter26
            // 
            this.splitter26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter26.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter26.Location = new System.Drawing.Point(0, 645);
            this.splitter26.MinSize = 5;
            this.splitter26.Name = "splitter26";
            this.splitter26.Size = new System.Drawing.Size(782, 3);
            this.splitter26.TabIndex = 27;
            this.splitter26.TabStop = false;
            this.splitter26.Visible = false;
            // 
            // panelFactura_HeaderDateFactura
            // 
            this.panelFactura_HeaderDateFactura.BackColor = System.Drawing.Color.White;
            this.panelFactura_HeaderDateFactura.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFactura_HeaderDateFactura.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFactura_HeaderDateFactura.Location = new System.Drawing.Point(0, 645);
            this.panelFactura_HeaderDateFactura.Name = "panelFactura_HeaderDateFactura";
            this.panelFactura_HeaderDateFactura.Size = new System.Drawing.Size(782, 20);
            this.panelFactura_HeaderDateFactura.TabIndex = 26;
            this.panelFactura_HeaderDateFactura.Visible = false;
            // 
            // splitter27
            // 
            this.splitter27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter27.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter27.Location = new System.Drawing.Point(0, 645);
            this.splitter27.MinSize = 5;
            this.splitter27.Name = "splitter27";
            this.splitter27.Size = new System.Drawing.Size(782, 3);
            this.splitter27.TabIndex = 25;
            this.splitter27.TabStop = false;
            this.splitter27.Visible = false;
            // 
            // panelFactura_HeaderDateClient
            // 
            this.panelFactura_HeaderDateClient.BackColor = System.Drawing.Color.White;
            this.panelFactura_HeaderDateClient.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFactura_HeaderDateClient.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFactura_HeaderDateClient.Location = new System.Drawing.Point(0, 645);
            this.panelFactura_HeaderDateClient.Name = "panelFactura_HeaderDateClient";
            this.panelFactura_HeaderDateClient.Size = new System.Drawing.Size(782, 20);
            this.panelFactura_HeaderDateClient.TabIndex = 24;
            this.panelFactura_HeaderDateClient.Visible = false;
            // 
            // splitter28
            // 
            this.splitter28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitter28.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter28.Location = new System.Drawing.Point(0, 642);
            this.splitter28.MinSize = 5;
            this.splitter28.Name = "splitter28";
            this.splitter28.Size = new System.Drawing.Size(782, 3);
            this.splitter28.TabIndex = 23;
            this.splitter28.TabStop = false;
            // 
            // panelFactura_HeaderDateFurnizor
            // 
            this.panelFactura_HeaderDateFurnizor.Controls.Add(this.reper55);
            this.panelFactura_HeaderDateFurnizor.Controls.Add(this.reper194);
            this.panelFactura_HeaderDateFurnizor.Controls.Add(this.reper_Factura_DataDocumentText);
            this.panelFactura_HeaderDateFurnizor.Controls.Add(this.reper218);
            this.panelFactura_HeaderDateFurnizor.Controls.Add(this.reper_Factura_NrDocumentText);
        }
    }
}
