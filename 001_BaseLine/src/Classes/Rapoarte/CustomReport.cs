/*
 * Prints a report whose layout is stored as rows of the Firebird table rapoarte_setari, drawing it
 * through a PrintDocument. LoadSettings reads the section and field rows for a report type and
 * name, and InitSectionSettings turns them into ReportSection objects grouped by section type,
 * each holding its ReportField objects. BeginPrint resets the per-job state. Each PrintPage call
 * prints the header, then one pass of the details sections per DataRow in Details, then the
 * footer, and stops with HasMorePages set when content passes the printable area. TopOffSet is the
 * shared vertical cursor: PrepareFieldForPrint measures values and grows section heights before
 * TiparesteCamp draws and the offset advances.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015.CrystalReports;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Drawing;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using BaseLine.Forms;
using Form_MessageBox = BaseLine.Forms.Form_MessageBox;
using BaseLine.Datasets;

namespace BaseLine.Classes.Rapoarte
{
    /// <summary>
    /// Layout-driven report printer. Its state (current row, page count, offset, printed flags)
    /// lives across PrintPage callbacks, so one instance prints one job at a time.
    /// </summary>
    public class CustomReport
    {
        #region Variables

        public bool hasChanges = false;
        
        /// <summary>
        /// Backing stores for Parameters and DataSources, created empty on first access.
        /// </summary>
        private Dictionary<string, object> _parameters;
        private Dictionary<string, DataTable> _dataSources;

        /// <summary>
        /// Detail rows printed in order, one pass of every details section per row. Must be set
        /// before printing a layout that has a details section, because its Count is read.
        /// </summary>
        private List<DataRow> _dtDetails;
        /// <summary>
        /// Layout rows; sections have TYPE 'SECTION' and fields have type 'field'.
        /// </summary>
        private DataTable _dtSetari;
        /// <summary>
        /// Document whose BeginPrint and PrintPage events drive all printing.
        /// </summary>
        private PrintDocument _pd;
        /// <summary>
        /// Arguments of the page being drawn, replaced on every PrintPage; drawing and HasMorePages
        /// go through it.
        /// </summary>
        internal PrintPageEventArgs _printEventArgs;
        /// <summary>
        /// Copied from BeginPrint; the red preview rectangles are drawn only for PrintToPreview.
        /// </summary>
        private PrintAction _printAction = PrintAction.PrintToPreview;

        /// <summary>
        /// Section being drawn; TiparesteCamp reads that section's height through it.
        /// </summary>
        private string _lastSectionName;
        /// <summary>
        /// Height of the section last drawn, used to advance TopOffSet and to size the last-page
        /// margin rectangle.
        /// </summary>
        private int _lastPrintedSectionHeight;

        /// <summary>
        /// Section type ("header", "details", "footer") to lowercased section name to section.
        /// </summary>
        private Dictionary<string, Dictionary<string, ReportSection>> _sectionSettings = new Dictionary<string, Dictionary<string, ReportSection>>();
        /// <summary>
        /// Every field of the report keyed by name, so a field name must be unique across all
        /// sections.
        /// </summary>
        private Dictionary<string, ReportField> _fieldSettings = new Dictionary<string, ReportField>();

        /// <summary>
        /// Index into Details of the next row to print. It is not advanced on a page break, so the
        /// row that did not fit is retried on the next page.
        /// </summary>
        private int currentRowPosition;
        /// <summary>
        /// Starts at 1 and grows on each page break; page 1 is where the printable area is
        /// captured.
        /// </summary>
        private int _pageCount = 1;
        /// <summary>
        /// Vertical cursor from the top of the page. It is negative while the rest of a split
        /// header or footer section is printed.
        /// </summary>
        private int _topOffSet = 0;
        /// <summary>
        /// Captured on the first page only and reused for every later fit check.
        /// </summary>
        private RectangleF printableArea;

        private ReportType _reportType;
        private PrintFieldEventArgs _printFieldEventArgs;

        /// <summary>
        /// Sum of the heights of the details sections not suppressed for the current row.
        /// </summary>
        private int currentRowPrintHeight = 0;
        private string _reportName = "";

        /// <summary>
        /// Static, so it applies to every report; LoadSettings clears it around its retry so the
        /// configuration form opens at most once per failing load.
        /// </summary>
        public static bool ShowConfigWindowsOnError = true;


        #endregion

        #region Properties

        /// <summary>
        /// Daca valoarea fieldurilor in special cele de tip Text trebuie printate pe fiecare inregistrare.
        /// </summary>
        public bool PrintTextFieldsOnEveryRow { get; set; }

        protected PrintAction PrintAction
        {
            get
            {
                return _printAction;
            }
            set
            {
                _printAction = value;
            }
        }

        public event EventHandler AfterRowPrint;
        /// <summary>
        /// Raised after a detail row is fully drawn, only when no page break was requested during
        /// that row. The handler always receives a null sender.
        /// </summary>
        private void OnAfterRowPrint(Object sender, EventArgs e)
        {
            if (AfterRowPrint != null)
                AfterRowPrint(null, e);
        }

        /// <summary>
        /// Contine toate seciunile si campurile de pe o sectiune 
        /// </summary>
        protected Dictionary<string, Dictionary<string, ReportSection>> SectionSettings
        {
            get { return _sectionSettings; }
        }

        /// <summary>
        /// Contine toate campurile ( de pe toate seciunile) 
        /// </summary>
        public Dictionary<string, ReportField> FieldSettings
        {
            get { return _fieldSettings; }
        }

        /// <summary>
        /// Offsetul vertical al inceputului de pagina
        /// </summary>
        protected int TopOffSet
        {
            get { return _topOffSet; }
            set { _topOffSet = value; }
        }

        /// <summary>
        /// Pozitia curenta pe care se printeaza in raport. Daca printarea este intrerupta si 
        /// se reia pe o pagina noua pozitia curenta nu se modifica
        /// </summary>
        protected int CurrentRowPosition
        {
            get
            {
                return currentRowPosition;
            }
        }
       
        /// <summary>
        /// Daca se vor printa margini pentru pagina in caz de preview
        /// </summary>
        public bool PrintPageMargins { get; set; }
        /// <summary>
        /// Daca se vor printa margini in jurul fiecarui camp (Metoda doar pentru testare)
        /// </summary>
        public bool PrintBordersAroundFields { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Only prepares the print document; the layout is built later by LoadSettings, by
        /// assigning DtSetari, or in BeginPrint.
        /// </summary>
        public CustomReport(ReportType raport, string reportName)
        {
            _reportType = raport;
            _reportName = reportName;

            _pd = new PrintDocument();
            // Both handlers work on this instance's fields, so printing the same report twice at
            // once would mix their state.
            _pd.BeginPrint += new PrintEventHandler(_pd_BeginPrint);
            _pd.PrintPage += new PrintPageEventHandler(_pd_PrintPage);

            // Defaults: no debug borders around fields, page frame shown in preview.
            PrintBordersAroundFields = false;
            PrintPageMargins = true;
        }

        #endregion

        #region Properties

        public string ReportName
        {
            get { return _reportName; }
            set { _reportName = value; }
        }

        /// <summary>
        /// Reassigning the list between jobs is fine, since BeginPrint resets the row position to
        /// 0.
        /// </summary>
        public List<DataRow> Details
        {
            get { return _dtDetails; }
            set { _dtDetails = value; }
        }

        public DataTable DtSetari
        {
            get
            {
                // Creates an empty typed settings table on first access, so callers never see
                // null.
                if (_dtSetari == null)
                {
                    _dtSetari = new DS_Data.RAPOARTE_SETARIDataTable();
                }

                return _dtSetari;
            }
            // Assigning a table rebuilds the section and field dictionaries at once, so the new
            // layout is used on the next print.
            set { _dtSetari = value; InitSectionSettings(); }
        }

        /// <summary>
        /// Se apeleaza automat la prima tiparire sau preview raport. Daca este nevoie se poate apela si manual
        /// </summary>
        public virtual void LoadSettings(string reportName = null)
        {
            // Rows loaded earlier that produced no sections are discarded, so the query below runs
            // again.
            if (DtSetari.Rows.Count != 0 && SectionSettings.Count == 0)
            {
                DtSetari.Clear();
            }

            // A null argument keeps the current report name.
            if (reportName != null)
            {
                this._reportName = reportName;
            }
            // The database is queried only when the table is empty, so settings already loaded
            // with sections are kept as they are.
            if (DtSetari.Rows.Count == 0)
            {
                var d= globalShare.GetDataConnectionServer(false);
                FbCommand cmd = new FbCommand("", d);
                // coalesce lets rows with a null REPORT_NAME match when the requested name equals
                // the report type. Rows are ordered by type and height.
                cmd.CommandText = "SELECT * FROM rapoarte_setari where REPORT_TYPE=@reportType AND coalesce(REPORT_NAME,REPORT_TYPE)=@reportName order by type asc, height ASC";
                cmd.Parameters.Add("@reportType", FbDbType.VarChar).Value = _reportType;
                cmd.Parameters.Add("@reportName", FbDbType.VarChar).Value = _reportName;

                // The table is cleared again right before loading so a retry never duplicates
                // rows.
                Functions.OpenConnection(cmd.Connection);
                this.DtSetari.Clear();
                this.DtSetari.Load(cmd.ExecuteReader());
                Functions.CloseConnection(cmd.Connection);
                // AcceptChanges marks the loaded rows Unchanged before the dictionaries are built.
                this.DtSetari.AcceptChanges();
                this.InitSectionSettings();

                // No sections after the query means the layout is missing. The user is warned, the
                // configuration form is shown, and the load runs once more.
                if (SectionSettings.Count == 0 && ShowConfigWindowsOnError)
                {
                    Form_MessageBox.Show(@"A aparut o eroare la tiparirea raportului."+Environment.NewLine +
                        @"Apasati 'Salvez' in fereastra urmatoare.", ControlLibrary2015.Forms.ESVGImage.Warning);
                    Form_ConfigurareRapoarte configuratieRapoarte = new Form_ConfigurareRapoarte();
                    configuratieRapoarte.ShowDialog(); configuratieRapoarte.Dispose();

                    // The recursive load runs with the flag off, so a second failure returns
                    // quietly instead of reopening the form; the flag is restored afterwards.
                    ShowConfigWindowsOnError = false;

                    this.LoadSettings(reportName);

                    ShowConfigWindowsOnError = true;
                }
            }

        }

        /// <summary>
        /// Parameter values keyed by each parameter field's DataSource. Parameter field names are
        /// not lowercased, so keys must match their case exactly.
        /// </summary>
        public Dictionary<string, object> Parameters
        {
            get
            {
                if (_parameters == null)
                {
                    _parameters = new Dictionary<string, object>();
                }

                return _parameters;
            }
            set { _parameters = value; }
        }

        /// <summary>
        /// Tables keyed by a field's DataSourceName; only the first row of each table is ever read.
        /// </summary>
        public Dictionary<string, DataTable> DataSources
        {
            get
            {
                if (_dataSources == null)
                {
                    _dataSources = new Dictionary<string, DataTable>();
                }

                return _dataSources;
            }
            set { _dataSources = value; }
        }
        public int PageCount
        {
            get { return _pageCount; }
            set { _pageCount = value; }
        }

        /// <summary>
        /// Inaltimea pe care s-a printat linia de date curenta 
        /// </summary>
        public int CurrentRowPrintHeight
        {
            // Height of the details row being printed, reset to 0 at the start of each row.
            get
            {
                return currentRowPrintHeight;
            }
        }

        public string PrinterName
        {
            get
            {
                return _pd.PrinterSettings.PrinterName;
            }
            set
            {
                // Choosing a printer also sets that printer's default margins to zero.
                _pd.PrinterSettings.PrinterName = value;
                _pd.PrinterSettings.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Returneaza PrintDocument pentru reportul curent
        /// </summary>
        public PrintDocument PrintDocument
        {
            get
            {
                // Mono's print preview leaves its preview controller on the document, so a later
                // Print would only redraw the preview; printing gets the standard controller back.
                if (_pd.PrintController.IsPreview) _pd.PrintController = new StandardPrintController();
                return _pd;
            }
        }
        #endregion

        #region Metode interne

        /// <summary>
        /// Metoda pentru setarea proptietilor standard printului / preview
        /// </summary>
        private void InitReportPrintSettings()
        {
            // Taken from the first page's settings and kept for the whole job.
            this.printableArea = this._printEventArgs.PageSettings.PrintableArea;
            // Mono reports an empty printable area; the page bounds stand in for it there.
            if (this.printableArea.IsEmpty) this.printableArea = this._printEventArgs.PageBounds;
            // Margins are zeroed on both the printer defaults and this page's settings, so later
            // pages built from either carry zero margins.
            this._printEventArgs.PageSettings.PrinterSettings.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            this._printEventArgs.PageSettings.Margins = _printEventArgs.PageSettings.PrinterSettings.DefaultPageSettings.Margins;
        }

        /// <summary>
        /// Se initializeaza proprietatea SectionDictionary din colectiile _dtSetari
        /// </summary>
        protected virtual void InitSectionSettings()
        {
            // Both dictionaries are rebuilt from scratch with new section and field objects, so
            // anything attached to the previous objects is not carried over.
            this._sectionSettings.Clear();
            this._fieldSettings.Clear();

            // Sections are taken in Y order, which makes SectionIndex follow their vertical
            // position within each type. The lowercased FieldName becomes the section key.
            foreach (DataRow rd in this.DtSetari.Select("TYPE='SECTION' and section_type<>''").OrderBy(a => a["Y"]))
            {
                if (rd.RowState != DataRowState.Deleted)
                {
                    ReportSection rSection = new ReportSection(rd);
                    rSection.FieldName = rSection.FieldName.ToLower();
                    if (!this._sectionSettings.ContainsKey(rSection.SectionType))
                    {
                        _sectionSettings.Add(rSection.SectionType, new Dictionary<string, ReportSection>());
                    }
                    // Add throws if two sections of the same type share a name.
                    _sectionSettings[rSection.SectionType].Add(rSection.FieldName, rSection);
                    _sectionSettings[rSection.SectionType][rSection.FieldName].SectionHeight = rSection.Height;
                    // Zero-based position within its type; for example, details sections at Y 0
                    // and Y 40 get indices 0 and 1.
                    _sectionSettings[rSection.SectionType][rSection.FieldName].SectionIndex = _sectionSettings[rSection.SectionType].Count - 1;
                    _sectionSettings[rSection.SectionType][rSection.FieldName].Printed = false;
                }
            }

            //se seteaza section order pentru fiecare rand in parte
            foreach (DataRow r in this.DtSetari.Rows)
            {
                // Copies each section's index into section_order of every row belonging to it
                // (section and field rows alike), so fields can be sorted by section below.
                // AcceptChanges keeps this write from showing as an edit.
                if (r.RowState != DataRowState.Deleted && _sectionSettings.ContainsKey(r["section_type"].ToString()) && _sectionSettings[r["section_type"].ToString()].ContainsKey(r["section_name"].ToString().ToLower()))
                {
                    r["section_order"] = this._sectionSettings[r["section_type"].ToString()][r["section_name"].ToString().ToLower()].SectionIndex;
                    r.AcceptChanges();
                }
            }

            ReportField rField;
            // Fields are sorted by section order, then Y, then X, so each section receives its
            // fields top to bottom and left to right.
            foreach (DataRow rd in this.DtSetari.Select("type='field' and section_type<>''", "section_order asc,Y asc,X asc"))
            {
                if (rd.RowState != DataRowState.Deleted)
                {
                    rField = new ReportField(rd);

                    // Parameter field names keep their case; all other field names are lowercased.
                    if (rField.ReportFieldKind != ReportFieldKind.Parameter)
                    {
                        rField.FieldName = rField.FieldName.ToLower();
                    }

                    //campurile care urmeaza sa se printeze
                    _sectionSettings[rField.SectionType][rField.SectionName].FieldSettings.Add(rField.FieldName, rField);

                    //campurile de pe intregul raport
                    _fieldSettings.Add(rField.FieldName, rField);
                }
            }

        }

        #endregion

        #region Eveniment printare

        /// <summary>
        /// Resets per-job state so the same report can be previewed and then printed, or printed
        /// again, from the start.
        /// </summary>
        private void _pd_BeginPrint(object sender, PrintEventArgs e)
        {
            this.PageCount = 1;
            this.currentRowPosition = 0;
            this._printAction = e.PrintAction;
            this.TopOffSet = 0;

            // Builds the layout from DtSetari if it has not been built yet.
            if (SectionSettings.Count == 0)
            {
                this.InitSectionSettings();
            }

            // Clears every Printed flag so headers and footers print once per job and all fields
            // are drawn again.
            foreach (KeyValuePair<string, Dictionary<string, ReportSection>> r in SectionSettings)
            {
                foreach (KeyValuePair<string, ReportSection> s in r.Value)
                {
                    s.Value.Printed = false;
                    foreach (KeyValuePair<string, ReportField> rp in s.Value.FieldSettings)
                    {
                        rp.Value.Printed = false;
                    }
                }
            }
        }

        /// <summary>
        /// Called once per page; HasMorePages set inside TiparesteRaport makes the framework call
        /// it again.
        /// </summary>
        private void _pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            _printEventArgs = e;
            
            // Printable area and margins are set up only on the first page of the job.
            if (this.PageCount == 1)
            {
                this.InitReportPrintSettings();
            }

            this.TiparesteRaport();
        }

        #endregion

        #region Metode de printare
        /// <summary>
        /// Metoda de manipulare a raportului pe metode de printare separate
        /// </summary>
        protected void TiparesteRaport()
        {
            // Headers print once per job. On later pages their sections are already marked Printed
            // and are skipped, unless a header was split across a page.
            TiparesteSectiune("header");

            // When a section did not fit, the page ends right away; the next PrintPage resumes
            // from the Printed flags, currentRowPosition and TopOffSet.
            if (_printEventArgs.HasMorePages)
            {
                this.PrintPageMarginsPreview();
                return;
            }

            TiparesteSectiune("details");

            if (_printEventArgs.HasMorePages)
            {
                this.PrintPageMarginsPreview();
                return;
            }

            // The footer follows the last detail row on the same page when it fits.
            TiparesteSectiune("footer");

            // The closing frame is drawn only when the footer finished on this page.
            this.PrintPageMarginsPreview(!_printEventArgs.HasMorePages);
        }

        private void PrintPageMarginsPreview(bool lastPage = false)
        {
            // Draws a red frame in preview only, never on paper.
            if (this._printAction == PrintAction.PrintToPreview && PrintPageMargins)
            {
                if (lastPage)
                {
                    // On the last page the frame ends at the current offset plus the height of the
                    // last section drawn.
                    this._printEventArgs.Graphics.DrawRectangle(Pens.Red,
                        (float)0.1,
                        (float)0.1,
                        printableArea.Width,
                        this.TopOffSet + _lastPrintedSectionHeight - 0.1f);
                }
                else
                {
                    // On a full page the frame covers the printable height minus its top.
                    this._printEventArgs.Graphics.DrawRectangle(Pens.Red,
                        (float)0.1,
                        (float)0.1,
                        printableArea.Width,
                        printableArea.Height - printableArea.Y - 0.1f);
                }
            }
        }

        /// <summary>
        /// Tiparire pentru un nume de sectiune
        /// </summary>
        /// <param name="sectiune"></param>
        protected void TiparesteSectiune(string sectiune)
        {
            // A report without this section type simply skips it.
            if (!SectionSettings.ContainsKey(sectiune))
            {
                return;
            }

            // Headers and footers are printed once and may split across pages; details repeat per
            // row and are never split.
            if (sectiune != "details")
            {
                // First pass: prepares every section not yet printed, measuring its fields so
                // SectionHeight fits grown text before anything is drawn.
                foreach (KeyValuePair<string, ReportSection> d in this._sectionSettings[sectiune])
                {
                    if (!d.Value.Printed)
                    {
                        d.Value.SectionHeight = d.Value.Height;
                        d.Value.Supress = false;
                        this._printFieldEventArgs = new PrintFieldEventArgs() { Cancel = false, PrintPageEventArgs = this._printEventArgs, ReportField = null };
                        // The handler may cancel the section or set its brush through the shared
                        // event arguments.
                        d.Value.OnBeforeRowSectionPrint(this._printFieldEventArgs);

                        if (this._printFieldEventArgs.Cancel)
                        {
                            // A cancelled section is skipped for this page call only; it stays
                            // unprinted.
                            d.Value.Supress = true;
                            continue;
                        }

                        d.Value.Brush = this._printFieldEventArgs.Brush;

                        foreach (KeyValuePair<string, ReportField> r in d.Value.FieldSettings)
                        {
                            if (!r.Value.Printed && !r.Value.Supress)
                            {
                                this.PrepareFieldForPrint(r.Value, null);
                            }
                        }

                        // Continuing a split section: TopOffSet holds minus the Top of the first
                        // field left over, so the height shrinks to the rest. Example: height 300
                        // split at Top 200 gives TopOffSet -200 and a remaining height of 100.
                        if (TopOffSet < 0)
                        {
                            d.Value.SectionHeight = d.Value.SectionHeight + TopOffSet;
                        }
                    }
                }
                // Second pass: draws each prepared section field by field.
                foreach (KeyValuePair<string, ReportSection> d in this._sectionSettings[sectiune])
                {
                    if (!d.Value.Printed && !d.Value.Supress)
                    {
                        _lastSectionName = d.Value.SectionName;
                        _lastPrintedSectionHeight = 0;

                        foreach (KeyValuePair<string, ReportField> r in d.Value.FieldSettings)
                        {
                            if (!r.Value.Printed && !r.Value.Supress)
                            {
                                // The field's bottom (offset + Top + measured height + area Y)
                                // must stay within the printable height. Example: area height
                                // 1000, Y 0, TopOffSet 800, Top 200, height 50 gives 1050, so the
                                // page breaks.
                                if (printableArea.Height < TopOffSet +
                                    r.Value.Top + r.Value.PrintHeight + printableArea.Y)
                                {
                                    // Fields drawn so far are already marked Printed. Setting the
                                    // offset to minus this field's Top places it at the top of the
                                    // next page (200 - 200 = 0 in the example).
                                    this.TopOffSet = -r.Value.Top;
                                    this._printEventArgs.HasMorePages = true;
                                    this._pageCount++;
                                    return;
                                }

                                this.TiparesteCamp(r.Value, null);
                            }
                        }

                        // After a split section finishes, the next section starts below its
                        // remaining part; otherwise the offset advances by the height of the section
                        // just printed.
                        if (TopOffSet < 0)
                        {
                            // Example: the 100 remaining from a 300-high section split at 200
                            // becomes the offset for the next section.
                            TopOffSet = this._lastPrintedSectionHeight;
                        }
                        else
                        {
                            TopOffSet += this._lastPrintedSectionHeight;
                        }

                        // Marked printed so later pages skip it, then the after-print event runs.
                        d.Value.Printed = true;
                        d.Value.OnAfterRowSectionPrint(new PrintFieldEventArgs() { Cancel = false, PrintPageEventArgs = this._printEventArgs, ReportField = null });
                    }
                }
            }
            else
            {
                // The inner dictionary exists only once a section was added, so at least one
                // details section is present.
                _lastSectionName = this._sectionSettings[sectiune].Keys.ElementAt(0);

                // Resumes at currentRowPosition, so a row rejected on the previous page is printed
                // first.
                while (currentRowPosition < Details.Count)
                {
                    currentRowPrintHeight = 0;
                    this._lastSectionName = this._sectionSettings[sectiune].Keys.ElementAt(0);
                    foreach (KeyValuePair<string, ReportSection> d in this._sectionSettings[sectiune])
                    {
                        // Unlike headers and footers, details sections are reset on every row, so
                        // each row measures and prints them afresh.
                        d.Value.SectionHeight = d.Value.Height;
                        d.Value.Printed = false;
                        d.Value.Supress = false;
                        this._printFieldEventArgs = new PrintFieldEventArgs() { Cancel = false, PrintPageEventArgs = this._printEventArgs, ReportField = null };
                        d.Value.OnBeforeRowSectionPrint(this._printFieldEventArgs);

                        if (this._printFieldEventArgs.Cancel)
                        {
                            d.Value.Supress = true;
                            continue;
                        }

                        d.Value.Brush = this._printFieldEventArgs.Brush;

                        foreach (KeyValuePair<string, ReportField> r in d.Value.FieldSettings)
                        {
                            if (!r.Value.Supress)
                            {
                                // Values come from the current detail row; PrepareFieldForPrint
                                // reads it through currentRowPosition.
                                this.PrepareFieldForPrint(r.Value, Details[currentRowPosition]);
                            }
                        }
                    }


                    // The row height is the sum of all sections that are not suppressed, each
                    // grown to fit its text.
                    foreach (KeyValuePair<string, ReportSection> d in this._sectionSettings[sectiune])
                    {
                        if (!d.Value.Supress)
                        {
                            currentRowPrintHeight += d.Value.SectionHeight;
                        }
                    }

                    // The whole row must fit. Otherwise the page ends with the offset at 0 and the
                    // same row is tried on the next page. Example: area height 1000, TopOffSet
                    // 950, row height 60 gives 1010, so the page breaks.
                    if (printableArea.Height < TopOffSet + currentRowPrintHeight + printableArea.Y)
                    {
                        this.TopOffSet = 0;
                        this._printEventArgs.HasMorePages = true;
                        this._pageCount++;
                        return;
                    }

                    foreach (KeyValuePair<string, ReportSection> d in this._sectionSettings[sectiune])
                    {
                        if (!d.Value.Supress)
                        {
                            _lastSectionName = d.Value.SectionName;
                            _lastPrintedSectionHeight = 0;

                            foreach (KeyValuePair<string, ReportField> r in d.Value.FieldSettings)
                            {
                                if (!r.Value.Supress)
                                {
                                    this.TiparesteCamp(r.Value, Details[currentRowPosition]);
                                }
                            }
                            // Each section starts where the previous section of the row ended.
                            TopOffSet += this._lastPrintedSectionHeight;

                            d.Value.OnAfterRowSectionPrint(new PrintFieldEventArgs() { Cancel = false, PrintPageEventArgs = this._printEventArgs, ReportField = null });
                        }
                    }

                    // Advanced only after the row is drawn, so a page break before this point
                    // retries the row.
                    currentRowPosition++;

                    // HasMorePages can be set during the row only through the page arguments
                    // passed to section or field events; the loop then stops after this row and
                    // skips AfterRowPrint.
                    if (_printEventArgs.HasMorePages)
                    {
                        return;
                    }

                    this.OnAfterRowPrint(null,null);
                    
                }   
            }
        }

        /// <summary>
        /// Gives a field its text and value, runs its before-print event, applies numeric
        /// formatting, and measures the text so PrintHeight and the owning section's height fit it.
        /// </summary>
        protected virtual void PrepareFieldForPrint(ReportField rField, DataRow dataRow)
        {
            // The field starts with its section's brush and its designed height, so growth from a
            // previous row is discarded.
            rField.Brush = this._sectionSettings[rField.SectionType][rField.SectionName].Brush;
            rField.PrintHeight = rField.Height;

            // A suppressed (cancelled) section also skips loading the value.
            if (!this._sectionSettings[rField.SectionType][rField.SectionName].Supress)
            {
                switch (rField.ReportFieldKind)
                {
                    // A named data source reads the first row of that table. Without a name the
                    // value comes from the current detail row. Any failure (missing table, column
                    // or row) leaves empty text and the previous Value.
                    case ReportFieldKind.DataSource:
                        try
                        {
                            if (rField.DataSourceName != string.Empty)
                            {
                                rField.Text = DataSources[rField.DataSourceName].Rows[0][rField.DataSource].ToString();
                                rField.Value = DataSources[rField.DataSourceName].Rows[0][rField.DataSource];
                            }
                            else
                            {
                                rField.Text = Details[currentRowPosition][rField.DataSource].ToString();
                                rField.Value = Details[currentRowPosition][rField.DataSource];
                            }
                        }
                        catch
                        {
                            rField.Text = "";
                        }
                        break;
                    // A parameter with no entry returns at once, leaving the previous text, the
                    // designed height and no event.
                    case ReportFieldKind.Parameter:
                        if (Parameters.ContainsKey(rField.DataSource))
                        {
                            rField.Text = Parameters[rField.DataSource].ToString();
                        }
                        else
                        {
                            return;
                        }
                        break;
                    case ReportFieldKind.Function:
                        // DataSource is matched against the lowercase names "printdate" and
                        // "printtime"; other values leave the text as it was.
                        if (rField.DataSource == "PrintDate".ToLower())
                        {
                            rField.Text = DateTime.Now.ToString("dd.MM.yyyy");
                        }
                        else
                            if (rField.DataSource == "PrintTime".ToLower())
                            {
                                rField.Text = DateTime.Now.ToString("HH:mm:ss");
                            }
                        break;
                    case ReportFieldKind.Shape:
                    case ReportFieldKind.Line:
                    // Lines, shapes and every other kind return before the event and measuring, so
                    // they keep their designed height and their Printed flag.
                    default:
                        return;
                }
            }

            this._printFieldEventArgs = new PrintFieldEventArgs() { Cancel = false, PrintPageEventArgs = this._printEventArgs, ReportField = rField, Brush = rField.Brush };
            // Printed is reset so TiparesteCamp draws the field again, including on every detail
            // row.
            rField.Printed = false;
            // The handler may cancel, or replace the brush through the event arguments.
            rField.OnBeforeFieldPrint(_printFieldEventArgs);

            if (this._printFieldEventArgs.Cancel)
            {
                return;
            }

            // Empty text needs no measuring; the field keeps its designed height.
            if (rField.Text == string.Empty)
            {
                return;
            }

            rField.Brush = this._printFieldEventArgs.Brush;

            // The decimals setting overrides any custom format; for example, NumarZecimale 2 gives
            // "N2".
            if (rField.AllowNumarZecimale)
            {
                rField.CustomStringFormat = "N" + rField.NumarZecimale.ToString();
            }

            // Formatting is applied to Value only when it is non-null, so text from parameters or
            // functions is left as is. The result follows the current culture.
            if (rField.Value != null && rField.CustomStringFormat != string.Empty)
            {
                rField.Text = string.Format("{0:" + rField.CustomStringFormat + "}", rField.Value);
            }

            // Text is wrapped to the field width. Example: Height 20 and a measured 45.3 give a
            // PrintHeight of 45; with Top 30 the section grows to at least 75.
            SizeF s = this._printEventArgs.Graphics.MeasureString(rField.Text, rField.Font, rField.Width, rField.StringFormat);
            rField.PrintHeight = Math.Max(rField.Height, (int)s.Height);
            this._sectionSettings[rField.SectionType][rField.SectionName].SectionHeight = Math.Max(this._sectionSettings[rField.SectionType][rField.SectionName].SectionHeight, rField.Top + rField.PrintHeight);
        }

        /// <summary>
        /// Tipareste un camp
        /// </summary>      
        protected void TiparesteCamp(ReportField rField, DataRow dataRow)
        {
            // The field's designed position shifted down by the current offset, with its measured
            // height.
            RectangleF rect = new RectangleF(rField.Left, rField.Top + this.TopOffSet, rField.Width, rField.PrintHeight);

            // Recorded on each field so the caller reads the current section's final height once
            // the field loop ends.
            this._lastPrintedSectionHeight = this._sectionSettings[rField.SectionType][this._lastSectionName].SectionHeight;
            
            // Header and footer fields already drawn on an earlier page are skipped when a split
            // section continues.
            if (!rField.Printed)
            {
                switch (rField.ReportFieldKind)
                {
                    case ReportFieldKind.Image:
                        if (rField.Image != null)
                        {
                            // The image is scaled to the field's rectangle.
                            this._printEventArgs.Graphics.DrawImage(rField.Image, rField.Left, rField.Top + TopOffSet, rField.Width, rField.PrintHeight);
                        }
                        break;

                    case ReportFieldKind.Line:
                        // A black horizontal line at the field's top, as long as its width.
                        this._printEventArgs.Graphics.DrawLine(System.Drawing.Pens.Black,
                            rField.Left, TopOffSet + rField.Top,
                            rField.Left + rField.Width,
                            TopOffSet + rField.Top);
                        break;
                    case ReportFieldKind.Shape:
                        this._printEventArgs.Graphics.DrawRectangle(Pens.Black,
                            rField.Left, rField.Top + TopOffSet,
                            rField.Width, rField.PrintHeight);
                        break;
                    default:
                        // Text kinds with empty text draw nothing.
                        if (!Functions.IsNullOrEmpty(rField.Text))
                        {
                            _printEventArgs.Graphics.DrawString(rField.Text, rField.Font, rField.Brush, rect, rField.StringFormat);
                        }

                        break;
                }

                // With the property off, fields that return before the reset in
                // PrepareFieldForPrint (lines, shapes, images, missing parameters) stay marked and
                // are drawn once per job; fields that reach the reset are drawn on every row
                // either way.
                if (!this.PrintTextFieldsOnEveryRow)
                {
                    rField.Printed = true;
                }
            }

            
            // Debug outline of each field's rectangle, in preview only.
            if (this._printAction == PrintAction.PrintToPreview && this.PrintBordersAroundFields)
            {
                this._printEventArgs.Graphics.DrawRectangle(Pens.Red, Rectangle.Round(rect));
            }

            // In headers and footers, a field that grew pushes later fields down by its growth.
            // Example: Height 20 printed at 45 adds 25 to the offset. Detail rows instead advance
            // by whole section heights.
            if (rField.SectionType != "details")
            {
                this.TopOffSet += (rField.PrintHeight - rField.Height);
            }

        }

        #endregion


        /// <summary>
        /// Returneaza denumirile modelelor de raport (REPORT_NAME) pentru tipul de raport curent
        /// </summary>
        public DataTable ReadReportModels()
        {
            var d = globalShare.GetDataConnectionServer(true);
            FbCommand cmd = d.CreateCommand();
            // Distinct names stored for this report type; rows with no name add a null entry.
            cmd.CommandText = "SELECT distinct REPORT_NAME from rapoarte_setari WHERE report_type=@reportType";
            cmd.Parameters.Add("@reportType", FbDbType.VarChar).Value = _reportType.ToString();
            DataTable dt = new DataTable();

            Functions.LoadUsingDataAdapter(dt, cmd, LoadOption.Upsert);

            return dt;
        }

    }
}
