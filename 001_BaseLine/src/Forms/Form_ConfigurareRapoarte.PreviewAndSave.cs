/*
 * Moves report layout settings between the designer's Reper controls, the per-report DtSetari
 * tables held in rapoarte, Crystal Reports objects and the RAPOARTE_SETARI table of a Firebird
 * database. ConfigureFormControls loads each control from its matching settings row, or creates
 * that row from the control when none exists. SyncronizeSettingsDataTables copies panel and
 * control state back into the tables, and PreviewRaportPrintDocument and SalveazaSetari both run
 * it first. SalveazaSetari then writes every table row to the database in one transaction.
 * Reper_PropertyChanged and SalveazaSetari share the hasChanges flag of each report, and
 * _currentReport picks the report the preview and reset buttons act on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using BaseLine.Classes;
using System.Data.SqlClient;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using ControlLibrary2015.CrystalReports;
using ControlLibrary2015.Helpers;
using System.Drawing;
using System.Diagnostics;

namespace BaseLine.Forms
{
    public partial class Form_ConfigurareRapoarte : ControlLibrary2015.Forms.Form_BaseEx
    {
        /// <summary>
        /// Set to false at the start of every SalveazaSetari call and to true only after its
        /// transaction commits; the save button reads it to decide whether the form may close.
        /// </summary>
        private bool _setariSalvate;

        /// <summary>
        /// Fills each enabled Reper in the collection from its settings row in the report's
        /// DtSetari. A control whose FieldName is non-empty and has no row gets a new row built
        /// from the control's current state. A control with an empty FieldName and no row is left
        /// untouched. A null collection does nothing.
        /// </summary>
        void ConfigureFormControls(ReportType raport, Control.ControlCollection controls)
        {
            if (controls == null)
            {
                return;
            }

            DataRow row;
            ReportField rf=null;
            List<ControlLibrary2015.CrystalReports.Reper> toLoad = new List<ControlLibrary2015.CrystalReports.Reper>();

            foreach (ControlLibrary2015.CrystalReports.Reper reper in controls.OfType<ControlLibrary2015.CrystalReports.Reper>())
            {
                if (reper.Enabled == false)
                {
                    continue;
                }

                // Matching ignores deleted rows, surrounding spaces and letter case, so a control
                // named " Total " matches a row whose FIELD_NAME is "TOTAL". Only the first match
                // is used.
                row = rapoarte[raport].DtSetari.AsEnumerable().Where(setare => setare.RowState != DataRowState.Deleted && setare["FIELD_NAME"].ToString().Trim().ToLower() == reper.FieldName.Trim().ToLower()).FirstOrDefault();
                if (row == null && reper.FieldName != string.Empty)
                {
                    if (reper.ParentReper != null)
                    {
                        toLoad.Add(reper);
                        // AdaugaSetare returns null if building the field throws, and the block
                        // below then leaves the control unchanged.
                        rf = AdaugaSetare(raport, reper);
                    }
                    else
                    {
                        rf = AdaugaSetare(raport, reper);
                    }
                }
                else if (row != null)
                {
                    // For an existing row, the field kind, data source, data source name and
                    // custom format always come from the control, not from the stored settings;
                    // the other values flow the other way below.
                    row["field_kind"] = reper.ReportFieldKind.ToString();
                    row["datasource"] = reper.DataSource;
                    row["datasource_name"] = reper.DataSourceName;
                    row["custom_format"] = reper.CustomStringFormat;
                    // AcceptChanges marks the row Unchanged, but SalveazaSetari picks between
                    // insert and update by the sign of the id, not by row state. A row added
                    // earlier with a negative id is therefore still inserted on save.
                    row.AcceptChanges();
                    rf = new ReportField(row);

                }
                else continue;

                // The assignments below run with SuppressPropertyChanged raised and lower it again
                // at the end. The handler is detached before it is attached, so calling this
                // method again never subscribes it twice.
                if (rf != null)
                {
                    reper.Supress = rf.Supress;
                    reper.SuppressPropertyChanged = true;
                    reper.PropertyChanged -= Reper_PropertyChanged;
                    reper.PropertyChanged += Reper_PropertyChanged;
                    // The Allow flags limit which stored values a control takes. Font, location
                    // and suppression are always applied.
                    if (reper.AllowText)
                    {
                        reper.Text = rf.Text;
                    }
                    if (reper.AllowTextAlign)
                    {
                        reper.Alignment = rf.ContentAlignment;
                    }
                    if (reper.AllowNumarZecimale)
                    {
                        reper.NumarZecimale = rf.NumarZecimale;
                    }
                    reper.Font = rf.Font;
                    if (reper.AllowImage)
                    {
                        reper.Image = rf.Image;
                        reper.BackgroundImage = rf.Image;
                    }

                    // The stored Left/Top become the control's position inside its panel. The size
                    // is restored only along the axes that ResizingOptions permits, so a
                    // ResizeVertical control keeps its own width.
                    reper.Location = new Point(rf.Left, rf.Top);
                    switch (reper.ResizingOptions)
                    {
                        case ResizingOptions.ResizeBoth:
                            reper.Size = new Size(rf.Width, rf.Height);
                            break;
                        case ResizingOptions.ResizeVertical:
                            reper.Height = rf.Height;
                            break;
                        case ResizingOptions.ResizeHorizontal:
                            reper.Width = rf.Width;
                            break;
                        case ResizingOptions.NoResize:
                            break;
                    }
                    reper.SuppressPropertyChanged = false;
                }


            }
        }




        /// <summary>
        /// Any watched property change on any Reper marks the report in _currentReport as changed,
        /// whichever report the control belongs to.
        /// </summary>
        private void Reper_PropertyChanged(object sender, EventArgs e)
        {
            rapoarte[_currentReport].hasChanges = true;
        }

        /// <summary>
        /// Builds a ReportField from the control, tagged with the report type name and the report's
        /// ReportName, and appends it as a new row. Any exception is shown with its stack trace and
        /// null is returned.
        /// </summary>
        ReportField AdaugaSetare(ReportType raport, ControlLibrary2015.CrystalReports.Reper ctrl)
        {
            try
            {
                ReportField rf = new ReportField(ctrl, raport.ToString());
                rf.ReportName = rapoarte[raport].ReportName;
                return AdaugaSetare(raport, rf);
            }
            catch (Exception ex)
            {
                ControlLibrary2015.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Adauga setare noua la raport");
            }
            return null;
        }

        /// <summary>
        /// Appends one row for the field to the report's DtSetari and returns the same ReportField
        /// instance.
        /// </summary>
        ReportField AdaugaSetare(ReportType raport, ReportField reportField)
        {
            short keepPageTogether;

            // Only the price text and price value fields of the report named "Comanda" start with
            // 1 in that position; every other new row starts with 0.
            if (reportField.ReportName == "Comanda" && (reportField.FieldName == "PRETARTICOL_TEXT" || reportField.FieldName == "PRETARTICOL_VALOARE"))
            {
                keepPageTogether = 1;
            }
            else
            {
                keepPageTogether = 0;
            }

            // The values are positional, so their order must match the column order of DtSetari.
            // The id is negative to mark a row not yet stored: with 3 rows already in the table
            // the new id is -4, and SalveazaSetari swaps it for a generator value when inserting.
            // Section order starts at 0.
            rapoarte[raport].DtSetari.Rows.Add(
                -(rapoarte[raport].DtSetari.Rows.Count + 1)
                , raport.ToString()
                , reportField.ReportName
                , reportField.FieldName
                , reportField.FieldInfo
                , reportField.Text
                , reportField.ContentAlignment.ToString()
                , ControlLibrary2015.Functions.FontConverter.ToString(reportField.Font)
                , reportField.Height
                , reportField.Width
                , reportField.ImageByte
                , reportField.Left, reportField.Top
                , reportField.Type.ToString()
                , keepPageTogether
                , reportField.NumarZecimale
                , reportField.ReportFieldKind.ToString()
                , reportField.DataSourceName
                , reportField.DataSource
                , reportField.SectionName
                , reportField.SectionType
                , 0
                , reportField.CustomStringFormat);

            return reportField;
        }

        void PreviewRaport(ReportType raport)
        {
        }

        /// <summary>
        /// Copies the current report's designer state into its table, then sends its PrintDocument
        /// to the preview control on the printer named in cbo_Imprimante with zero margins. It
        /// works on _currentReport regardless of the argument passed, and any exception is shown in
        /// an error message box.
        /// </summary>
        void PreviewRaportPrintDocument(ReportType raport)
        {
            try
            {
                SyncronizeSettingsDataTables(_currentReport);
                rapoarte[_currentReport].PrintDocument.DefaultPageSettings.PrinterSettings.PrinterName = cbo_Imprimante.Text;
                rapoarte[_currentReport].PrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                rapoarte[_currentReport].DtSetari = rapoarte[_currentReport].DtSetari;

                printPreviewControl1.Document = rapoarte[_currentReport].PrintDocument;
                // Detaching before attaching keeps exactly one EndPrint handler on the document
                // across repeated previews.
                printPreviewControl1.Document.EndPrint -= Document_EndPrint;
                printPreviewControl1.Document.EndPrint += Document_EndPrint;
            }
            catch (Exception ex)
            {
                ControlLibrary2015.Forms.Form_MessageBox.Show(ex.Message, ControlLibrary2015.Forms.ESVGImage.Error, null);
            }
        }

        /// <summary>
        /// When the document finishes rendering, the preview shows one column with one row per
        /// page, so a 3-page report appears as 3 pages stacked vertically.
        /// </summary>
        private void Document_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            printPreviewControl1.Columns = 1;
            printPreviewControl1.Rows = rapoarte[_currentReport].PageCount;
        }

        /// <summary>
        /// Pushes each named Reper's layout into the Crystal report object of the same name.
        /// Objects that come back null are skipped. A failure on one control is shown together with
        /// its field name, and the loop goes on with the next control.
        /// </summary>
        void ConfigureReportFields(ReportClass report, Control.ControlCollection controls)
        {
            if (controls == null)
            {
                return;
            }
            ReportObject reportObject;
            foreach (ControlLibrary2015.CrystalReports.Reper reper in controls.OfType<ControlLibrary2015.CrystalReports.Reper>().Where(r => r.FieldName != string.Empty))
            {
                try
                {
                    reportObject = report.ReportDefinition.ReportObjects[reper.FieldName];
                    if (reportObject == null)
                    {
                        continue;
                    }
                    CRFunctions.ConfigureReportObject(reportObject, new ReportField(reper, ""));
                }
                catch (Exception ex)
                {
                    ControlLibrary2015.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine + reper.FieldName);
                }
            }

        }

        /// <summary>
        /// Builds a section ReportField from the control's Tag string and sets its height to the
        /// control's client display height before applying it to the Crystal report. A null Tag
        /// throws on ToString and is reported in the message box.
        /// </summary>
        void ConfigureReportSection(ReportClass report, Control sectionControl)
        {
            try
            {
                ReportField rf = new ReportField(sectionControl.Tag.ToString());
                rf.Height = sectionControl.DisplayRectangle.Height;
                CRFunctions.ConfigureReportSection(report, rf);
            }
            catch (Exception ex)
            {
                ControlLibrary2015.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, globalShare.ProductName);
            }
        }

        private void vistaButton_ResetSettings_Click(object sender, EventArgs e)
        {
            // Runs backwards because deleting a row that was added and never accepted removes it
            // from Rows, shifting later indices. Rows that already have database ids stay as
            // Deleted and are removed from the database on the next save.
            for (int i = rapoarte[_currentReport].DtSetari.Rows.Count - 1; i >= 0; i -= 1)
            {
                rapoarte[_currentReport].DtSetari.Rows[i].Delete();
            }

            ApplySettings(_currentReport);

        }

        private void vistaButton_SalveazaSetari_Click(object sender, EventArgs e)
        {
            SalveazaSetari(ReportType.None);
            // If saving failed, the error was already shown, and the form stays open with its
            // edits.
            if (!_setariSalvate)
            {
                return;
            }
            // The shared cached settings are emptied so their next use reloads them from the
            // database; the reports stay the ones their callers hold.
            foreach (var raport in globalShare.RapoarteSetari.Values) raport.DtSetari.Clear();
            this.Close();
        }

        /// <summary>
        /// Copies designer state into the tables of the report types this product uses, then
        /// inserts, updates or deletes RAPOARTE_SETARI rows in one transaction. ReportType.None
        /// saves every report in rapoarte; any other value saves only that one.
        /// </summary>
        void SalveazaSetari(ReportType reportType)
        {
            _setariSalvate = false;
            // MarketLine also syncs the label report, and PubLine the order report. NotaPlata and
            // FacturaCustom are synced for every product.
            switch (globalShare.Product)
            {
                case PRODUCT.MarketLine:
                    SyncronizeSettingsDataTables(ReportType.Eticheta);
                    break;
                case PRODUCT.PubLine:
                    SyncronizeSettingsDataTables(ReportType.Comanda);

                    // File.Delete does not throw when the file is absent. It and the syncing steps
                    // run outside the try block, so their exceptions reach the caller without a
                    // rollback.
                    File.Delete(globalShare.GetDataDirectory() + "\\comanda.rpt");

                    break;
                default:
                    break;
            }

            SyncronizeSettingsDataTables(ReportType.NotaPlata);
            File.Delete(globalShare.GetDataDirectory() + "\\nota.rpt");

            SyncronizeSettingsDataTables(ReportType.FacturaCustom);

            // The connection is opened and the transaction begun before the try block, so a
            // failure here propagates and no rollback runs.
            FbConnection conn = globalShare.GetDataConnectionServer(true, null);

            ControlLibrary2015.Functions.OpenConnection(conn);
            FbTransaction trans = conn.BeginTransaction();
            // The insert, update and delete commands share one connection and one transaction, so
            // they commit or roll back together. Their parameter lists must match the named
            // placeholders in the SQL set below.
            FbCommand inserare = new FbCommand("", conn, trans);
            inserare.Parameters.Add("@ID", FbDbType.Integer);
            inserare.Parameters.Add("@REPORT_TYPE", FbDbType.VarChar);
            inserare.Parameters.Add("@REPORT_NAME", FbDbType.VarChar);
            inserare.Parameters.Add("@FIELD_NAME", FbDbType.VarChar);
            inserare.Parameters.Add("@FIELD_INFO", FbDbType.VarChar);
            inserare.Parameters.Add("@TEXT", FbDbType.VarChar);
            inserare.Parameters.Add("@TEXT_ALIGN", FbDbType.VarChar);
            inserare.Parameters.Add("@TEXT_FONT", FbDbType.VarChar);
            inserare.Parameters.Add("@HEIGHT", FbDbType.Integer);
            inserare.Parameters.Add("@WIDTH", FbDbType.Integer);
            inserare.Parameters.Add("@IMAGE", FbDbType.Binary);
            inserare.Parameters.Add("@X", FbDbType.Integer);
            inserare.Parameters.Add("@Y", FbDbType.Integer);
            inserare.Parameters.Add("@TYPE", FbDbType.VarChar);
            inserare.Parameters.Add("@SUPRESS", FbDbType.Integer);
            inserare.Parameters.Add("@NUMAR_ZECIMALE", FbDbType.Integer);
            inserare.Parameters.Add("@FIELD_KIND", FbDbType.VarChar);
            inserare.Parameters.Add("@DATASOURCE_NAME", FbDbType.VarChar);
            inserare.Parameters.Add("@DATASOURCE", FbDbType.VarChar);
            inserare.Parameters.Add("@SECTION_NAME", FbDbType.VarChar);
            inserare.Parameters.Add("@SECTION_TYPE", FbDbType.VarChar);
            inserare.Parameters.Add("@SECTION_ORDER", FbDbType.Integer);
            inserare.Parameters.Add("@CUSTOM_FORMAT", FbDbType.VarChar);

            FbCommand update = new FbCommand("", conn, trans);
            update.Parameters.Add("@ID", FbDbType.Integer);
            update.Parameters.Add("@REPORT_TYPE", FbDbType.VarChar);
            update.Parameters.Add("@REPORT_NAME", FbDbType.VarChar);
            update.Parameters.Add("@FIELD_NAME", FbDbType.VarChar);
            update.Parameters.Add("@FIELD_INFO", FbDbType.VarChar);
            update.Parameters.Add("@TEXT", FbDbType.VarChar);
            update.Parameters.Add("@TEXT_ALIGN", FbDbType.VarChar);
            update.Parameters.Add("@TEXT_FONT", FbDbType.VarChar);
            update.Parameters.Add("@HEIGHT", FbDbType.Integer);
            update.Parameters.Add("@WIDTH", FbDbType.Integer);
            update.Parameters.Add("@IMAGE", FbDbType.Binary);
            update.Parameters.Add("@X", FbDbType.Integer);
            update.Parameters.Add("@Y", FbDbType.Integer);
            update.Parameters.Add("@TYPE", FbDbType.VarChar);
            update.Parameters.Add("@SUPRESS", FbDbType.Integer);
            update.Parameters.Add("@NUMAR_ZECIMALE", FbDbType.Integer);
            update.Parameters.Add("@FIELD_KIND", FbDbType.VarChar);
            update.Parameters.Add("@DATASOURCE_NAME", FbDbType.VarChar);
            update.Parameters.Add("@DATASOURCE", FbDbType.VarChar);
            update.Parameters.Add("@SECTION_NAME", FbDbType.VarChar);
            update.Parameters.Add("@SECTION_TYPE", FbDbType.VarChar);
            update.Parameters.Add("@SECTION_ORDER", FbDbType.Integer);
            update.Parameters.Add("@CUSTOM_FORMAT", FbDbType.VarChar);


            FbCommand stergere = new FbCommand("", conn, trans);
            stergere.Parameters.Add("@ID", FbDbType.Integer);

            inserare.CommandText = @"INSERT INTO RAPOARTE_SETARI(ID, REPORT_TYPE, REPORT_NAME, FIELD_NAME, FIELD_INFO, TEXT, TEXT_ALIGN, TEXT_FONT, HEIGHT, WIDTH, IMAGE, X, Y, ""TYPE"", SUPRESS, NUMAR_ZECIMALE,FIELD_KIND,DATASOURCE_NAME,DATASOURCE,SECTION_NAME,SECTION_TYPE,SECTION_ORDER,CUSTOM_FORMAT)VALUES(@ID, @REPORT_TYPE, @REPORT_NAME, @FIELD_NAME, @FIELD_INFO, @TEXT, @TEXT_ALIGN, @TEXT_FONT, @HEIGHT, @WIDTH, @IMAGE, @X, @Y, @TYPE, @SUPRESS, @NUMAR_ZECIMALE,@FIELD_KIND,@DATASOURCE_NAME,@DATASOURCE,@SECTION_NAME,@SECTION_TYPE,@SECTION_ORDER,@CUSTOM_FORMAT)";
            update.CommandText = @"UPDATE RAPOARTE_SETARI SET REPORT_TYPE=@REPORT_TYPE, REPORT_NAME=@REPORT_NAME, FIELD_NAME=@FIELD_NAME, FIELD_INFO=@FIELD_INFO, TEXT=@TEXT, TEXT_ALIGN=@TEXT_ALIGN, TEXT_FONT=@TEXT_FONT, HEIGHT=@HEIGHT, WIDTH=@WIDTH, IMAGE=@IMAGE, X=@X, Y=@Y, ""TYPE""=@TYPE, SUPRESS=@SUPRESS, NUMAR_ZECIMALE=@NUMAR_ZECIMALE,FIELD_KIND=@FIELD_KIND,DATASOURCE_NAME=@DATASOURCE_NAME,DATASOURCE=@DATASOURCE,SECTION_NAME=@SECTION_NAME,SECTION_TYPE=@SECTION_TYPE,SECTION_ORDER=@SECTION_ORDER,CUSTOM_FORMAT=@CUSTOM_FORMAT WHERE ID=@ID";
            stergere.CommandText = "DELETE FROM RAPOARTE_SETARI WHERE ID=@ID";

            try
            {
                // Each selected report's rows are split by state: not deleted with a negative id
                // means insert, Deleted means delete, and everything else means update, unchanged
                // rows included.
                foreach (var r in rapoarte.Where(a => reportType == ReportType.None || a.Key == reportType))
                {

                    foreach (DataRow row in r.Value.DtSetari.Rows)
                    {

                        // RowState is tested first because reading row["id"] on a deleted row
                        // throws; the && stops before int.Parse is reached.
                        if (row.RowState != DataRowState.Deleted && int.Parse(row["id"].ToString()) < 0)
                        {
                            // The generator value is fetched inside the same transaction and
                            // written back into the row, so the next save updates this row instead
                            // of inserting it again.
                            row["id"] = globalShare.GetNextValue("id", "rapoarte_setari", trans);
                            inserare.Parameters["@ID"].Value = row["ID"];
                            inserare.Parameters["@REPORT_TYPE"].Value = row["REPORT_TYPE"];
                            inserare.Parameters["@REPORT_NAME"].Value = row["REPORT_NAME"];
                            inserare.Parameters["@FIELD_NAME"].Value = row["FIELD_NAME"];
                            inserare.Parameters["@FIELD_INFO"].Value = row["FIELD_INFO"];
                            inserare.Parameters["@TEXT"].Value = row["TEXT"];
                            inserare.Parameters["@TEXT_ALIGN"].Value = row["TEXT_ALIGN"];
                            inserare.Parameters["@TEXT_FONT"].Value = row["TEXT_FONT"];
                            inserare.Parameters["@HEIGHT"].Value = row["HEIGHT"];
                            inserare.Parameters["@WIDTH"].Value = row["WIDTH"];
                            inserare.Parameters["@IMAGE"].Value = row["IMAGE"];
                            inserare.Parameters["@X"].Value = row["X"];
                            inserare.Parameters["@Y"].Value = row["Y"];
                            inserare.Parameters["@TYPE"].Value = row["TYPE"];
                            inserare.Parameters["@SUPRESS"].Value = row["SUPRESS"];
                            inserare.Parameters["@NUMAR_ZECIMALE"].Value = row["NUMAR_ZECIMALE"];
                            inserare.Parameters["@FIELD_KIND"].Value = row["FIELD_KIND"];
                            inserare.Parameters["@DATASOURCE_NAME"].Value = row["DATASOURCE_NAME"];
                            inserare.Parameters["@DATASOURCE"].Value = row["DATASOURCE"];
                            inserare.Parameters["@SECTION_NAME"].Value = row["SECTION_NAME"];
                            inserare.Parameters["@SECTION_TYPE"].Value = row["SECTION_TYPE"];
                            inserare.Parameters["@SECTION_ORDER"].Value = row["SECTION_ORDER"];
                            inserare.Parameters["@CUSTOM_FORMAT"].Value = row["CUSTOM_FORMAT"];
                            inserare.ExecuteNonQuery();
                        }
                        else if (row.RowState == DataRowState.Deleted)
                        {
                            // A deleted row exposes only its Original version, so the id to delete
                            // is read from there.
                            stergere.Parameters["@ID"].Value = row["ID", DataRowVersion.Original];
                            stergere.ExecuteNonQuery();
                        }
                        else
                        {
                            update.Parameters["@ID"].Value = row["ID"];
                            update.Parameters["@REPORT_TYPE"].Value = row["REPORT_TYPE"];
                            update.Parameters["@REPORT_NAME"].Value = row["REPORT_NAME"];
                            update.Parameters["@FIELD_NAME"].Value = row["FIELD_NAME"];
                            update.Parameters["@FIELD_INFO"].Value = row["FIELD_INFO"];
                            update.Parameters["@TEXT"].Value = row["TEXT"];
                            update.Parameters["@TEXT_ALIGN"].Value = row["TEXT_ALIGN"];
                            update.Parameters["@TEXT_FONT"].Value = row["TEXT_FONT"];
                            update.Parameters["@HEIGHT"].Value = row["HEIGHT"];
                            update.Parameters["@WIDTH"].Value = row["WIDTH"];
                            update.Parameters["@IMAGE"].Value = row["IMAGE"];
                            update.Parameters["@X"].Value = row["X"];
                            update.Parameters["@Y"].Value = row["Y"];
                            update.Parameters["@TYPE"].Value = row["TYPE"];
                            update.Parameters["@SUPRESS"].Value = row["SUPRESS"];
                            update.Parameters["@NUMAR_ZECIMALE"].Value = row["NUMAR_ZECIMALE"];
                            update.Parameters["@FIELD_KIND"].Value = row["FIELD_KIND"];
                            update.Parameters["@DATASOURCE_NAME"].Value = row["DATASOURCE_NAME"];
                            update.Parameters["@DATASOURCE"].Value = row["DATASOURCE"];
                            update.Parameters["@SECTION_NAME"].Value = row["SECTION_NAME"];
                            update.Parameters["@SECTION_TYPE"].Value = row["SECTION_TYPE"];
                            update.Parameters["@SECTION_ORDER"].Value = row["SECTION_ORDER"];
                            update.Parameters["@CUSTOM_FORMAT"].Value = row["CUSTOM_FORMAT"];
                            update.ExecuteNonQuery();
                        }
                    }

                    // AcceptChanges drops the Deleted rows from the table and marks the rest
                    // Unchanged once the report's rows have been sent.
                    r.Value.hasChanges = false;
                    r.Value.DtSetari.AcceptChanges();
                }

                // The flag is set only after the commit succeeds, so any exception leaves it
                // false.
                trans.Commit();
                _setariSalvate = true;


            }
            catch (Exception ex)
            {
                // Rollback discards every statement sent in this call; the error and its stack
                // trace are then shown.
                trans.Rollback();
                ControlLibrary2015.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Salvare setari");
            }
            // Closing runs on both the success and the failure path.
            ControlLibrary2015.Functions.CloseConnection(conn);
        }

        private void vistaButton_Inchide_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies each designer panel of the given report into its DtSetari, through one field pass
        /// and one section pass per panel. Each call passes a section kind string and the panel's
        /// Tag, and a panel without a Tag throws here. Report types with no case are not synced,
        /// but the cleanup below still runs for them.
        /// </summary>
        void SyncronizeSettingsDataTables(ReportType raport)
        {
            switch (raport)
            {
                case ReportType.Comanda:
                    SyncronizeFieldSettings(raport, panel_ComandaHeader.Controls, "header", panel_ComandaHeader.Tag.ToString());
                    SyncronizeFieldSettings(raport, panel_ComandaDetails.Controls, "details", panel_ComandaDetails.Tag.ToString());
                    SyncronizeFieldSettings(raport, panel_ComandaSpecificatii.Controls, "details", panel_ComandaSpecificatii.Tag.ToString());
                    SyncronizeFieldSettings(raport, panel_ComandaFooter.Controls, "footer", panel_ComandaFooter.Tag.ToString());
                    SyncronizeSectionSettings(raport, panel_ComandaHeader, "header");
                    SyncronizeSectionSettings(raport, panel_ComandaDetails, "details");
                    SyncronizeSectionSettings(raport, panel_ComandaSpecificatii, "details");
                    SyncronizeSectionSettings(raport, panel_ComandaFooter, "footer");
                    break;
                case ReportType.NotaPlata:
                    SyncronizeFieldSettings(raport, panel_NotaHeader.Controls, "header", panel_NotaHeader.Tag.ToString());
                    SyncronizeFieldSettings(raport, panel_NotaDetails.Controls, "details", panel_NotaDetails.Tag.ToString());
                    SyncronizeFieldSettings(raport, panel_NotaFooter.Controls, "footer", panel_NotaFooter.Tag.ToString());
                    SyncronizeFieldSettings(raport, panel_Bacsis.Controls, "footer", panel_Bacsis.Tag.ToString());
                    SyncronizeSectionSettings(raport, panel_NotaHeader, "header");
                    SyncronizeSectionSettings(raport, panel_NotaDetails, "details");
                    SyncronizeSectionSettings(raport, panel_NotaFooter, "footer");
                    SyncronizeSectionSettings(raport, panel_Bacsis, "footer");
                    break;
                case ReportType.FacturaCustom:
                    SyncronizeFieldSettings(raport, panelFactura_HeaderDateFurnizor.Controls, "header", panelFactura_HeaderDateFurnizor.Tag.ToString());
                    SyncronizeFieldSettings(raport, panelFactura_HeaderDetalii.Controls, "header", panelFactura_HeaderDetalii.Tag.ToString());
                    SyncronizeFieldSettings(raport, panelFactura_Detalii.Controls, "details", panelFactura_Detalii.Tag.ToString());
                    SyncronizeFieldSettings(raport, panelFactura_DetaliiInformatiiSuplimentareArticol.Controls, "details", panelFactura_DetaliiInformatiiSuplimentareArticol.Tag.ToString());
                    SyncronizeFieldSettings(raport, panelFactura_FooterText.Controls, "footer", panelFactura_FooterText.Tag.ToString());
                    SyncronizeFieldSettings(raport, panelFactura_DateDelegat.Controls, "footer", panelFactura_DateDelegat.Tag.ToString());
                    SyncronizeSectionSettings(raport, panelFactura_HeaderDateFurnizor, "header");
                    SyncronizeSectionSettings(raport, panelFactura_HeaderDetalii, "header");
                    SyncronizeSectionSettings(raport, panelFactura_Detalii, "details");
                    SyncronizeSectionSettings(raport, panelFactura_DetaliiInformatiiSuplimentareArticol, "details");
                    SyncronizeSectionSettings(raport, panelFactura_FooterText, "footer");
                    SyncronizeSectionSettings(raport, panelFactura_DateDelegat, "footer");
                    break;
                case ReportType.Eticheta:
                    SyncronizeFieldSettings(raport, panel_EtichetaDetails.Controls, "details", panel_EtichetaDetails.Tag.ToString());
                    SyncronizeSectionSettings(raport, panel_EtichetaDetails, "details");
                    break;
                default:
                    break;
            }

            // Deletes every remaining row whose section_type is empty, walking backwards so
            // removed rows do not shift the indices still to visit. A DBNull value also prints as
            // "", so such rows are deleted too.
            for (int i = rapoarte[raport].DtSetari.Rows.Count - 1; i >= 0; i -= 1)
            {
                if (rapoarte[raport].DtSetari.Rows[i].RowState != DataRowState.Deleted && rapoarte[raport].DtSetari.Rows[i]["section_type"].ToString() == "")
                {
                    rapoarte[raport].DtSetari.Rows[i].Delete();
                }
            }

        }




    }

}
