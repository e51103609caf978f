/*
 * Handles the events of the report configuration form: switching between report design tabs,
 * choosing a printer, toggling preview options, and adding, deleting or switching named report
 * models. All handlers share the rapoarte collection, indexed by ReportType, and the
 * _currentReport field, which selects the report being edited. The two Syncronize methods copy the
 * layout of on-screen section and field controls back into that report's DtSetari settings table,
 * matching rows by FIELD_NAME. Model changes go through CitesteSetariModelRaportCurent, which
 * offers to save pending changes before it reads and applies the newly chosen model.
 */
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using ControlLibrary2015.CrystalReports;
using BaseLine.Classes;
using BaseLine.Classes.Rapoarte;

namespace BaseLine.Forms
{
    public partial class Form_ConfigurareRapoarte : Form_BaseEx
    {
        /// <summary>
        /// Writes a section control's vertical position and height into its settings row. Sections
        /// always start at X 0 and get the fixed field info "0;0;0;0". The row is found by
        /// comparing FIELD_NAME with the control's Tag, both trimmed and lower-cased, so a Tag of "
        /// Header" matches a row named "header". Deleted rows are skipped because reading their
        /// fields would throw. If no row matches, nothing is written.
        /// </summary>
        private void SyncronizeSectionSettings(ReportType raport, Control sectionControl, string section_type)
        {
            // FirstOrDefault means that when several rows match, only the first one is updated.
            var _dr = rapoarte[raport].DtSetari.AsEnumerable().Where(setare => setare.RowState != DataRowState.Deleted && setare["FIELD_NAME"].ToString().Trim().ToLower() == sectionControl.Tag.ToString().Trim().ToLower()).FirstOrDefault();
            if (_dr == null)
                return;
            _dr["X"] = 0;
            _dr["Y"] = sectionControl.Top;
            _dr["HEIGHT"] = sectionControl.Height;
            _dr["FIELD_INFO"] = "0;0;0;0";
            _dr["section_type"] = section_type;
            // A section is named after its own FIELD_NAME, while fields take the name of the
            // section that holds them.
            _dr["section_name"] = _dr["FIELD_NAME"];
        }
        /// <summary>
        /// For each Reper control in the collection, finds its settings row by FieldName and copies
        /// its display properties, geometry and data binding into that row, tagged with the owning
        /// section. Controls of other types are ignored. A null collection does nothing, and a
        /// Reper with no matching row is not saved.
        /// </summary>
        private void SyncronizeFieldSettings(ReportType raport, Control.ControlCollection controls, string section_type, string section_name)
        {

            if (controls == null)
                return;
            DataRow _drFields = null;
            foreach (var ctrl in controls.OfType<Reper>())
            {
                // SingleOrDefault throws InvalidOperationException if two undeleted rows have the
                // same name after trimming and lower-casing, unlike the section lookup, which
                // takes the first match.
                _drFields = rapoarte[raport]
                            .DtSetari
                            .AsEnumerable().Where(setare => setare.RowState != DataRowState.Deleted && setare["FIELD_NAME"].ToString().Trim().ToLower() == ctrl.FieldName.Trim().ToLower())
                            .SingleOrDefault();
                if (_drFields != null)
                {
                    _drFields["SUPRESS"] = ctrl.Supress;
                    _drFields["IMAGE"] = ctrl.Image.ImageToByte();
                    _drFields["TEXT"] = ctrl.Text;
                    _drFields["TEXT_ALIGN"] = ctrl.Alignment.ToString();
                    _drFields["NUMAR_ZECIMALE"] = ctrl.NumarZecimale;
                    _drFields["TEXT_FONT"] = Functions.FontConverter.ToString(ctrl.Font);
                    _drFields["HEIGHT"] = ctrl.Height;
                    _drFields["WIDTH"] = ctrl.Width;
                    _drFields["X"] = ctrl.Left;
                    _drFields["Y"] = ctrl.Top;
                    _drFields["FIELD_INFO"] = ReportField.CreateFieldInfo(ctrl);
                    _drFields["field_kind"] = ctrl.ReportFieldKind.ToString();
                    _drFields["datasource"] = ctrl.DataSource;
                    _drFields["section_type"] = section_type;
                    _drFields["section_name"] = section_name;
                    _drFields["custom_format"] = ctrl.CustomStringFormat;
                }
            }
        }
        #region printer settings
        /// <summary>
        /// Stores the chosen printer on the current report and then refreshes whatever depends on
        /// it. On a design tab it updates the page margin marker and the label panel limits; on the
        /// preview tab it renders the preview again.
        /// </summary>
        private void multiColumnComboboxEx_Imprimante_SelectedValueChanged(object sender, EventArgs e)
        {
            rapoarte[_currentReport].PrinterName = cbo_Imprimante.SelectedValue.ToString();
            if (tabControlCustom_Rapoarte.SelectedTab == tabPagePanel_ComandaFerma ||
                tabControlCustom_Rapoarte.SelectedTab == tabPagePanel_NotaDePlata ||
                tabControlCustom_Rapoarte.SelectedTab == tabPagePanel_FacturaCustom ||
                tabControlCustom_Rapoarte.SelectedTab == tabPagePanel_EtichetaArticol)
            {
                SetPrinterPageMargin();
                return;
            }
            if (tabControlCustom_Rapoarte.SelectedTab == tabPagePanel_Preview)
            {
                PreviewRaportPrintDocument(_currentReport);
                return;
            }
        }
        /// <summary>
        /// Moves the right margin label to the width of the chosen printer's printable area, so the
        /// designer shows where printing stops. On the label tab it also caps the panel's height.
        /// For example, with a printable height of 300 and a panel 450 high, the panel shrinks to
        /// 300 and cannot grow beyond it. A MaximumSize width of 0 leaves the width unlimited. Any
        /// error while querying the printer is swallowed, and the layout stays as it was.
        /// </summary>
        private void SetPrinterPageMargin()
        {
            try
            {
                // With no printer selected, the layout is left untouched.
                if (cbo_Imprimante.SelectedValue == null)
                    return;
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = cbo_Imprimante.SelectedValue.ToString();
                lbl_PageMarginRight.Left = (int)pd.DefaultPageSettings.PrintableArea.Width;
                if (tabControlCustom_Rapoarte.SelectedTab == tabPagePanel_EtichetaArticol)
                {
                    panel_EtichetaDetails.Height = Math.Min((int)pd.DefaultPageSettings.PrintableArea.Height,panel_EtichetaDetails.Height);
                    panel_EtichetaDetails.MaximumSize = new System.Drawing.Size(0, (int)pd.DefaultPageSettings.PrintableArea.Height);
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion
        private void btnTiparesteRaport_Click(object sender, EventArgs e)
        {
            // Sends the current report's PrintDocument to its configured printer.
            rapoarte[_currentReport].PrintDocument.Print();
        }
        /// <summary>
        /// Copies the state of both checkboxes, not only the field-area one, so the report always
        /// holds both flags as they appear on screen. The preview is redrawn only while it is
        /// visible.
        /// </summary>
        private void chk_ShowFieldPrintArea_CheckedChanged(object sender, EventArgs e)
        {
            rapoarte[_currentReport].PrintBordersAroundFields = chk_ShowFieldPrintArea.Checked;
            rapoarte[_currentReport].PrintPageMargins = chk_DrawPageMargins.Checked;
            if (tabControlCustom_Rapoarte.SelectedTab == tabPagePanel_Preview)
            {
                PreviewRaportPrintDocument(_currentReport);
                return;
            }
        }

        private void Form_ConfigurareRapoarte_FormClosed(object sender, FormClosedEventArgs e)
        {
            // CustomReport.ShowConfigWindowsOnError is static, so setting it back to true on close
            // affects every report after the form is gone.
            CustomReport.ShowConfigWindowsOnError = true;
        }

        /// <summary>
        /// Asks for a new model name and rejects an empty name or one already in the model list. It
        /// then adds the name to the list, selects it, and reads and saves the model. ReportName is
        /// switched before reading and saving, so SalveazaSetari writes under the new name.
        /// </summary>
        private void btn_AdaugaRaport_Click(object sender, EventArgs e)
        {
            string _numeRaport;
            using (Form_AdaugaRaport _form = new Form_AdaugaRaport())
            {
                _form.ShowDialog(this);
                _numeRaport = _form.NumeRaport;
            }
            if (_numeRaport == "")
            {
                return;
            }
            // Find returns the index of the matching row, or -1 when no row matches.
            if (cbo_ModelRaport.DataGridViewComboBox.BS.Find("REPORT_NAME", _numeRaport) > -1)
            {
                Form_MessageBox.Show("Acest model de raport deja exista. Alegeti alt nume.", ESVGImage.image_warning);
                return;
            }
            rapoarte[_currentReport].ReportName = _numeRaport;
            DataTable _dt = cbo_ModelRaport.DataSource as DataTable;
            _dt.Rows.Add(_numeRaport);
            // AcceptChanges leaves the new list row in the Unchanged state, so the combo's table
            // carries no pending additions.
            _dt.AcceptChanges();
            cbo_ModelRaport.SelectedValue = _numeRaport;
            CitesteSetariModelRaportCurent();
            SalveazaSetari(_currentReport);
        }

        /// <summary>
        /// Deletes every rapoarte_setari row for this report type and model name through a
        /// parameterized command. It then reloads the model list and falls back to the default
        /// model.
        /// </summary>
        private void btn_StergeRaport_Click(object sender, EventArgs e)
        {
            string _numeRaport = cbo_ModelRaport.SelectedValue.ToString();
            // The model whose name equals the ReportType name, such as "Comanda", is the default
            // model and is protected.
            if (_numeRaport == _currentReport.ToString())
            {
                Form_MessageBox.Show("Nu puteti sterge acest model de raport.", ESVGImage.image_warning);
                return;
            }
            if (Form_MessageBox.Show(@"Sunteti sigur ca doriti sa stergeti acest model de raport?", "Stergere model", Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.image_questionmark, System.Drawing.Color.Crimson) == DialogResult.No)
                return;
            var _com = BaseLine.Classes.globalShare.GetDataConnectionServer(true).CreateCommand();
            _com.CommandText = "DELETE from rapoarte_setari WHERE report_type=@reportType AND report_name=@report_name";
            _com.Parameters.Add("@reportType", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = _currentReport.ToString();
            _com.Parameters.Add("@report_name", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = _numeRaport;
            _com.OpenConnection();
            _com.ExecuteNonQuery();
            _com.CloseConnection();
            ApplySettings(_currentReport);
            cbo_ModelRaport.DataSource = rapoarte[_currentReport].ReadReportModels();
            // Selecting the default model and then reading it switches the editor over to that
            // model.
            cbo_ModelRaport.SelectedValue = _currentReport.ToString();
            CitesteSetariModelRaportCurent();
        }

        private void cbo_ModelRaport_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CitesteSetariModelRaportCurent();
        }

        /// <summary>
        /// If the current model has changes, the user chooses. Cancel puts the combo back on the
        /// model still being edited, so the selection and ReportName stay in step. Yes saves under
        /// the old name, because ReportName is changed only afterwards. No discards the changes.
        /// </summary>
        private void CitesteSetariModelRaportCurent()
        {
            string _numeRaport;
            if (rapoarte[_currentReport].hasChanges)
            {
                DialogResult _raspuns = Form_MessageBox.Show("Raportul curent are modificari! Doriti sa salvati modificarile facute?", "Salvare raport", Form_MessageBox.MessageBoxButtons.YesNoCancel, ESVGImage.image_questionmark);
                if (_raspuns == DialogResult.Cancel)
                {
                    cbo_ModelRaport.SelectedValue = rapoarte[_currentReport].ReportName;
                    return;
                }
                else if (_raspuns == DialogResult.Yes)
                {
                    SalveazaSetari(_currentReport);
                }
            }
            _numeRaport = cbo_ModelRaport.SelectedValue.ToString();
            rapoarte[_currentReport].ReportName = _numeRaport;
            ReadSettings(_currentReport);
            ApplySettings(_currentReport);
        }

        /// <summary>
        /// On a design tab for a different report, switches _currentReport and loads that report's
        /// printer, preview flags, margins and model list. The comparison with _currentReport makes
        /// reselecting the same report's tab do nothing. Any other tab hides the print button, and
        /// the preview tab shows it again and renders the current report. With no reports loaded,
        /// nothing happens.
        /// </summary>
        private void tabControlCustom_Rapoarte_Selected(object sender, ControlLibrary2015.TabControls.CustomUserControl.TabControlCustomSelectedEventArgs e)
        {
            if (rapoarte.Count == 0)
                return;
            // The margin marker appears only on design tabs and is kept above the layout controls.
            lbl_PageMarginRight.Visible = e.TabPage != tabPagePanel_Preview;
            lbl_PageMarginRight.BringToFront();
            if (e.TabPage == tabPagePanel_ComandaFerma && _currentReport != ReportType.Comanda)
            {
                // The preview tab's title follows the last design tab, for example "Preview " plus
                // that tab's text in lower case.
                tabPagePanel_Preview.TabText = "Preview " + e.TabPage.Text.ToLower();
                // The printer box is set from code before _currentReport changes; its handler
                // (SelectionChangeCommitted) runs only on the user's choice, so no report's
                // printer is written here.
                cbo_Imprimante.SelectedValue = rapoarte[ReportType.Comanda].PrinterName;
                // _currentReport changes before the flags and model list are read, so those reads
                // use the newly selected report.
                _currentReport = ReportType.Comanda;
                chk_ShowFieldPrintArea.Checked = rapoarte[_currentReport].PrintBordersAroundFields;
                chk_DrawPageMargins.Checked = rapoarte[_currentReport].PrintPageMargins;
                SetPrinterPageMargin();
                // Reloads the model list and selects the default model, the one named after the
                // report type.
                cbo_ModelRaport.DataSource = rapoarte[_currentReport].ReadReportModels();
                cbo_ModelRaport.SelectedValue = _currentReport.ToString();
                return;
            }
            if (e.TabPage == tabPagePanel_NotaDePlata && _currentReport != ReportType.NotaPlata)
            {
                tabPagePanel_Preview.TabText = "Preview " + e.TabPage.Text.ToLower();
                cbo_Imprimante.SelectedValue = rapoarte[ReportType.NotaPlata].PrinterName;
                _currentReport = ReportType.NotaPlata;
                chk_ShowFieldPrintArea.Checked = rapoarte[_currentReport].PrintBordersAroundFields;
                chk_DrawPageMargins.Checked = rapoarte[_currentReport].PrintPageMargins;
                SetPrinterPageMargin();
                cbo_ModelRaport.DataSource = rapoarte[_currentReport].ReadReportModels();
                cbo_ModelRaport.SelectedValue = _currentReport.ToString();
                return;
            }
            if (e.TabPage == tabPagePanel_FacturaCustom && _currentReport != ReportType.FacturaCustom)
            {
                tabPagePanel_Preview.TabText = "Preview " + e.TabPage.Text.ToLower();
                cbo_Imprimante.SelectedValue = rapoarte[ReportType.FacturaCustom].PrinterName;
                _currentReport = ReportType.FacturaCustom;
                chk_ShowFieldPrintArea.Checked = rapoarte[_currentReport].PrintBordersAroundFields;
                chk_DrawPageMargins.Checked = rapoarte[_currentReport].PrintPageMargins;
                SetPrinterPageMargin();
                cbo_ModelRaport.DataSource = rapoarte[_currentReport].ReadReportModels();
                cbo_ModelRaport.SelectedValue = _currentReport.ToString();
                return;
            }
            if (e.TabPage == tabPagePanel_EtichetaArticol && _currentReport != ReportType.Eticheta)
            {
                tabPagePanel_Preview.TabText = "Preview " + e.TabPage.Text.ToLower();
                cbo_Imprimante.SelectedValue = rapoarte[ReportType.Eticheta].PrinterName;
                _currentReport = ReportType.Eticheta;
                chk_ShowFieldPrintArea.Checked = rapoarte[_currentReport].PrintBordersAroundFields;
                chk_DrawPageMargins.Checked = rapoarte[_currentReport].PrintPageMargins;
                SetPrinterPageMargin();
                cbo_ModelRaport.DataSource = rapoarte[_currentReport].ReadReportModels();
                cbo_ModelRaport.SelectedValue = _currentReport.ToString();
                return;
            }

            // Hidden first, so every tab other than the preview ends up without the print button.
            btn_PrintDocument.Visible = false;
            if (e.TabPage == tabPagePanel_Preview)
            {
                btn_PrintDocument.Visible = true;
                PreviewRaportPrintDocument(_currentReport);
                return;
            }
        }

        /// <summary>
        /// Releases the designer-created components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
