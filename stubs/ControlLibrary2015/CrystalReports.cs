// Stands in for the maker's ControlLibrary2015.CrystalReports (report fields, sections and the layout designer's field): written from the callers, see the README.
namespace ControlLibrary2015.CrystalReports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using ControlLibrary2015.Helpers;

    /// <summary>What a report field shows. The rfk* names are kept for old layouts.</summary>
    public enum ReportFieldKind
    {
        Text, TextHeader, Label, LabelInFormatPattern, DataHeader, DataHeader_DatePrinted, DataField, DataSource,
        Parameter, Function, Date, Image, Line, LineRepeat, Shape, Section,
        rfkTextoLibero, rfkDataSource, rfkLine, rfkValoareFixaCuFormatSpecial,
    }

    /// <summary>Whether a settings row describes a field or a section.</summary>
    public enum ReportFieldType { Field, Section }

    /// <summary>Arguments of the print events: the field (null for a section), the page, the brush; Cancel skips it.</summary>
    public class PrintFieldEventArgs : CancelEventArgs
    {
        private Brush _brush;

        public ReportField ReportField { get; set; }
        public PrintPageEventArgs PrintPageEventArgs { get; set; }

        /// <summary>The brush the text is drawn with; black unless a handler changes it.</summary>
        public Brush Brush { get => _brush ?? Brushes.Black; set => _brush = value; }
    }

    public delegate void PrintFieldEventHandler(PrintFieldEventArgs e);

    /// <summary>
    /// One field (or section) of a report layout, read from a RAPOARTE_SETARI row: FIELD_NAME,
    /// FIELD_INFO, TEXT, TEXT_ALIGN, TEXT_FONT, HEIGHT, WIDTH, IMAGE, X, Y, TYPE, SUPRESS,
    /// NUMAR_ZECIMALE, FIELD_KIND, DATASOURCE_NAME, DATASOURCE, SECTION_NAME, SECTION_TYPE,
    /// CUSTOM_FORMAT. Section names and data sources (but parameter names) are kept lower case.
    /// </summary>
    public class ReportField
    {
        private Brush _brush;
        private Font _font;
        private ContentAlignment _alignment = ContentAlignment.MiddleLeft;

        /// <summary>A section of this name (its height is set by the caller).</summary>
        public ReportField(string fieldName)
        {
            FieldName = fieldName ?? "";
            Type = ReportFieldType.Section;
            ReportFieldKind = ReportFieldKind.Section;
            SectionName = FieldName.ToLower();
        }

        public ReportField(DataRow row)
        {
            FieldName = Str(row, "FIELD_NAME");
            ReportName = Str(row, "REPORT_NAME");
            FieldInfo = Str(row, "FIELD_INFO");
            Text = Str(row, "TEXT");
            if (Enum.TryParse(Str(row, "TEXT_ALIGN"), true, out ContentAlignment alignment))
                _alignment = alignment;
            try { _font = Functions.FontConverter.FromString(Str(row, "TEXT_FONT")); }
            catch (Exception) { _font = null; }
            Height = Int(row, "HEIGHT");
            Width = Int(row, "WIDTH");
            ImageByte = Get(row, "IMAGE") as byte[];
            Image = ImageByte.ImageFromByte();
            Left = Int(row, "X");
            Top = Int(row, "Y");
            Type = string.Equals(Str(row, "TYPE"), "SECTION", StringComparison.OrdinalIgnoreCase) ? ReportFieldType.Section : ReportFieldType.Field;
            Supress = Get(row, "SUPRESS").ParseBoolObject();
            NumarZecimale = Int(row, "NUMAR_ZECIMALE");
            DataSourceName = Str(row, "DATASOURCE_NAME");
            DataSource = Str(row, "DATASOURCE");
            SectionName = Str(row, "SECTION_NAME").ToLower();
            SectionType = Str(row, "SECTION_TYPE");
            if (Enum.TryParse(Str(row, "FIELD_KIND"), true, out ReportFieldKind kind))
                ReportFieldKind = PrintKind(kind);
            // Parameter names are looked up as written; other data sources are kept lower case.
            if (ReportFieldKind != ReportFieldKind.Parameter)
                DataSource = DataSource.ToLower();
            CustomStringFormat = Str(row, "CUSTOM_FORMAT");
            AllowNumarZecimale = FieldInfoFlag(FieldInfo, nameof(Reper.AllowNumarZecimale));
            PrintHeight = Height;
        }

        /// <summary>A field as the layout designer's control describes it.</summary>
        public ReportField(Reper reper, string reportName)
        {
            ReportName = reportName;
            FieldName = reper.FieldName ?? "";
            FieldInfo = CreateFieldInfo(reper);
            Text = reper.Text;
            _alignment = reper.Alignment;
            _font = reper.Font;
            Height = reper.Height;
            Width = reper.Width;
            Left = reper.Left;
            Top = reper.Top;
            Image = reper.Image;
            ImageByte = reper.Image.ImageToByte();
            Type = reper.ReportFieldKind == ReportFieldKind.Section ? ReportFieldType.Section : ReportFieldType.Field;
            Supress = reper.Supress;
            NumarZecimale = reper.NumarZecimale;
            AllowNumarZecimale = reper.AllowNumarZecimale;
            ReportFieldKind = reper.ReportFieldKind;
            DataSourceName = reper.DataSourceName ?? "";
            DataSource = (reper.DataSource ?? "").ToLower();
            CustomStringFormat = reper.CustomStringFormat ?? "";
            Control section = reper.Parent;
            SectionName = (section?.Tag?.ToString() ?? "").ToLower();
            PrintHeight = Height;
        }

        /// <summary>
        /// The kind a report prints a saved field as. The layout designer saves the kind of its
        /// control (Text, Label, DataHeader, DataField, rfkDataSource...); what the field shows follows
        /// from its data source: none is fixed text, PrintDate/PrintTime the print time, a named table
        /// (DATASOURCE_NAME) or a column of the detail rows a DataSource, and any other name in a
        /// header or footer one of the report's parameters. A fixed value with a special format is
        /// set by the report's own handler at print time (a Function with no data source).
        /// </summary>
        private ReportFieldKind PrintKind(ReportFieldKind kind)
        {
            switch (kind)
            {
                case ReportFieldKind.rfkLine:
                    return ReportFieldKind.Line;
                case ReportFieldKind.Date:
                case ReportFieldKind.DataHeader_DatePrinted:
                case ReportFieldKind.rfkValoareFixaCuFormatSpecial:
                    return ReportFieldKind.Function;
                case ReportFieldKind.Text:
                case ReportFieldKind.TextHeader:
                case ReportFieldKind.Label:
                case ReportFieldKind.LabelInFormatPattern:
                case ReportFieldKind.DataHeader:
                case ReportFieldKind.DataField:
                case ReportFieldKind.rfkDataSource:
                case ReportFieldKind.rfkTextoLibero:
                    if (DataSource.Length == 0)
                        return kind;
                    if (DataSourceName.Length > 0 || SectionType == "details")
                        return ReportFieldKind.DataSource;
                    return ReportFieldKind.Parameter;
                default:
                    return kind;
            }
        }

        private static object Get(DataRow row, string column)
            => row.Table.Columns.Contains(column) && !row.IsNull(column) ? row[column] : null;

        private static string Str(DataRow row, string column) => Get(row, column)?.ToString() ?? "";

        private static int Int(DataRow row, string column)
        {
            object v = Get(row, column);
            try { return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); }
            catch (FormatException) { return 0; }
        }

        private static bool FieldInfoFlag(string fieldInfo, string name)
            => (fieldInfo ?? "").Split(';').Any(p => p.Trim().Equals(name + "=1", StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Describes the designer control for its settings row: "Descriere=...;AllowText=1;AllowTextAlign=1;
        /// AllowTextFont=1;AllowNumarZecimale=0;AllowImage=0". The flags tell the printing code what the
        /// field may change (AllowNumarZecimale turns on the decimals format).
        /// </summary>
        public static string CreateFieldInfo(Reper reper)
        {
            string F(bool b) => b ? "1" : "0";
            return "Descriere=" + (reper.Descriere ?? "").Replace(";", ",")
                + ";AllowText=" + F(reper.AllowText)
                + ";AllowTextAlign=" + F(reper.AllowTextAlign)
                + ";AllowTextFont=" + F(reper.AllowTextFont)
                + ";AllowNumarZecimale=" + F(reper.AllowNumarZecimale)
                + ";AllowImage=" + F(reper.AllowImage);
        }

        public string ReportName { get; set; }
        public string FieldName { get; set; }
        public string FieldInfo { get; set; } = "";
        public ReportFieldType Type { get; set; }
        public ReportFieldKind ReportFieldKind { get; set; } = ReportFieldKind.Text;
        public string SectionName { get; set; } = "";
        public string SectionType { get; set; } = "";
        public string Text { get; set; } = "";
        public object Value { get; set; }
        public string DataSourceName { get; set; } = "";
        public string DataSource { get; set; } = "";
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        /// <summary>The height the field takes on the page once its text is measured (at least Height).</summary>
        public int PrintHeight { get; set; }

        public int NumarZecimale { get; set; }
        public bool AllowNumarZecimale { get; set; }
        public string CustomStringFormat { get; set; } = "";
        public bool Supress { get; set; }
        public bool Printed { get; set; }
        public Image Image { get; set; }
        public byte[] ImageByte { get; set; }

        public Font Font
        {
            get => _font ?? Control.DefaultFont;
            set => _font = value;
        }

        public Brush Brush
        {
            get => _brush ?? Brushes.Black;
            set => _brush = value;
        }

        public ContentAlignment ContentAlignment
        {
            get => _alignment;
            set => _alignment = value;
        }

        /// <summary>
        /// The text layout for ContentAlignment, wrapping on words, unclipped: the report sizes each field to
        /// its measured text, and Mono's printer Graphics places text in points but clips it to the rectangle
        /// in page units (1/100 inch), which would hide every field below the first few lines.
        /// </summary>
        public StringFormat StringFormat
        {
            get
            {
                string a = _alignment.ToString();
                return new StringFormat
                {
                    Alignment = a.EndsWith("Left") ? StringAlignment.Near : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center,
                    LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center,
                    Trimming = StringTrimming.Word,
                    FormatFlags = StringFormatFlags.NoClip,
                };
            }
        }

        /// <summary>Raised before the field is measured and drawn; handlers may change it or cancel.</summary>
        public event PrintFieldEventHandler BeforeFieldPrint;

        public void OnBeforeFieldPrint(PrintFieldEventArgs e) => BeforeFieldPrint?.Invoke(e);

        public override string ToString() => FieldName;
    }

    /// <summary>A section (header, details, footer...) of a report layout and the fields in it.</summary>
    public class ReportSection
    {
        private Brush _brush;

        public ReportSection(DataRow row)
        {
            object Get(string c) => row.Table.Columns.Contains(c) && !row.IsNull(c) ? row[c] : null;
            FieldName = Get("FIELD_NAME")?.ToString() ?? "";
            SectionName = (Get("SECTION_NAME")?.ToString() ?? FieldName).ToLower();
            if (SectionName.Length == 0)
                SectionName = FieldName.ToLower();
            SectionType = Get("SECTION_TYPE")?.ToString() ?? "";
            object h = Get("HEIGHT");
            Height = h == null ? 0 : Convert.ToInt32(h, CultureInfo.InvariantCulture);
            SectionHeight = Height;
            Supress = Get("SUPRESS").ParseBoolObject();
        }

        public string FieldName { get; set; }
        public string SectionName { get; set; }
        public string SectionType { get; set; }
        public int SectionIndex { get; set; }

        /// <summary>Designed height.</summary>
        public int Height { get; set; }

        /// <summary>Height on the current page, grown to fit the fields' text.</summary>
        public int SectionHeight { get; set; }

        public bool Supress { get; set; }
        public bool Printed { get; set; }

        public Brush Brush
        {
            get => _brush ?? Brushes.Black;
            set => _brush = value;
        }

        public Dictionary<string, ReportField> FieldSettings { get; } = new Dictionary<string, ReportField>();

        public event PrintFieldEventHandler BeforeRowSectionPrint;
        public event PrintFieldEventHandler AfterRowSectionPrint;

        public void OnBeforeRowSectionPrint(PrintFieldEventArgs e) => BeforeRowSectionPrint?.Invoke(e);

        public void OnAfterRowSectionPrint(PrintFieldEventArgs e) => AfterRowSectionPrint?.Invoke(e);
    }

    /// <summary>
    /// A field of the report layout designer: a label-like control whose settings (field name, data
    /// source, kind, alignment, decimals, format, suppression) are saved as the report's settings.
    /// Changes raise PropertyChanged unless SuppressPropertyChanged is set.
    /// </summary>
    public class Reper : Control
    {
        private ContentAlignment _alignment = ContentAlignment.MiddleLeft;
        private bool _supress;
        private int _numarZecimale;
        private Image _image;

        public Reper()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            btn_ShowProperties = new Button { Text = "...", Size = new Size(16, 16), Dock = DockStyle.Right, Visible = false, FlatStyle = FlatStyle.Flat, TabStop = false };
            Controls.Add(btn_ShowProperties);
            GotFocus += (s, e) => btn_ShowProperties.Visible = true;
            LostFocus += (s, e) => btn_ShowProperties.Visible = btn_ShowProperties.Focused;
        }

        /// <summary>The small button that opens the field's properties.</summary>
        public Button btn_ShowProperties { get; }

        public string FieldName { get; set; } = "";
        public string Descriere { get; set; } = "";
        public string DataSource { get; set; } = "";
        public string DataSourceName { get; set; } = "";
        public ReportFieldKind ReportFieldKind { get; set; } = ReportFieldKind.Text;
        public ResizingOptions ResizingOptions { get; set; } = ResizingOptions.NoResize;
        public string CustomStringFormat { get; set; } = "";

        public bool AllowText { get; set; } = true;
        public bool AllowTextAlign { get; set; } = true;
        public bool AllowTextFont { get; set; } = true;
        public bool AllowNumarZecimale { get; set; }
        public bool AllowImage { get; set; }

        /// <summary>Offset used to place the field relative to its title field.</summary>
        public Point DeltaPoint { get; set; }

        /// <summary>The title field this one belongs to (null for a title).</summary>
        public Reper ParentReper { get; set; }

        /// <summary>The fields that follow this title when it moves.</summary>
        public List<Reper> Repere { get; } = new List<Reper>();

        public bool SuppressPropertyChanged { get; set; }

        public event EventHandler PropertyChanged;

        public ContentAlignment Alignment
        {
            get => _alignment;
            set { _alignment = value; Changed(); }
        }

        public bool Supress
        {
            get => _supress;
            set { _supress = value; Changed(); }
        }

        public int NumarZecimale
        {
            get => _numarZecimale;
            set { _numarZecimale = value; Changed(); }
        }

        public Image Image
        {
            get => _image;
            set { _image = value; Changed(); }
        }

        private void Changed()
        {
            Invalidate();
            if (!SuppressPropertyChanged)
                PropertyChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Changed(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Changed(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); Changed(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Changed(); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image != null)
                e.Graphics.DrawImage(_image, ClientRectangle);
            string a = _alignment.ToString();
            TextFormatFlags flags = TextFormatFlags.WordBreak
                | (a.EndsWith("Left") ? TextFormatFlags.Left : a.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter)
                | (a.StartsWith("Top") ? TextFormatFlags.Top : a.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter);
            Color fore = _supress ? Color.Silver : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, fore, flags);
            using (var pen = new Pen(Focused ? Color.DodgerBlue : Color.LightGray) { DashStyle = _supress ? System.Drawing.Drawing2D.DashStyle.Dot : System.Drawing.Drawing2D.DashStyle.Solid })
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>Conversions and Crystal Reports helpers for the report layouts.</summary>
    public static partial class CRFunctions
    {
        /// <summary>
        /// Layout units to whole millimetres. Layouts are drawn on the printer page, whose unit is a
        /// hundredth of an inch, so 100 units give 25 mm (25.4 rounded).
        /// </summary>
        public static int PixelsToMilimeters(int pixels) => (int)Math.Round(pixels * 0.254);
    }
}

namespace ControlLibrary2015.CrystalReports
{
    using System;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;

    public static partial class CRFunctions
    {
        // Layout fields are in screen pixels (96 per inch); Crystal positions are in twips (1440 per inch).
        private const int TwipsPerPixel = 15;

        /// <summary>Applies a saved field (position, size, suppression, font, text) to a Crystal report object.</summary>
        public static void ConfigureReportObject(ReportObject reportObject, ReportField field)
        {
            if (reportObject == null || field == null)
                return;
            reportObject.Left = field.Left * TwipsPerPixel;
            reportObject.Top = field.Top * TwipsPerPixel;
            if (field.Width > 0)
                reportObject.Width = field.Width * TwipsPerPixel;
            if (field.Height > 0)
                reportObject.Height = field.Height * TwipsPerPixel;
            reportObject.ObjectFormat.EnableSuppress = field.Supress;
            Font font = field.Font;
            if (reportObject is TextObject text)
            {
                if (!string.IsNullOrEmpty(field.Text))
                    text.Text = field.Text;
                text.ApplyFont(font);
            }
            else if (reportObject is FieldObject fieldObject)
            {
                fieldObject.ApplyFont(font);
            }
        }

        /// <summary>Applies a saved section (height, suppression) to the report section of the same name.</summary>
        public static void ConfigureReportSection(ReportClass report, ReportField field)
        {
            if (report == null || field == null || string.IsNullOrEmpty(field.FieldName))
                return;
            Section section = report.ReportDefinition.Sections[field.FieldName];
            if (field.Height > 0)
                section.Height = field.Height * TwipsPerPixel;
            section.SectionFormat.EnableSuppress = field.Supress;
        }
    }

    /// <summary>
    /// The Crystal viewer with a chosen printer: GetReportDocument gives the report set to print there,
    /// and printing goes to CustomPrintHandler when a form handles it itself.
    /// </summary>
    public class CrystalReportViewerEx : CrystalReportViewer
    {
        public string PrinterName { get; set; } = "";

        /// <summary>When on, the report takes PrinterName as soon as it is shown.</summary>
        public bool SetPrinterAtLoad { get; set; } = true;

        public event EventHandler CustomPrintHandler;

        public new object ReportSource
        {
            get => base.ReportSource;
            set
            {
                if (SetPrinterAtLoad && !string.IsNullOrEmpty(PrinterName) && value is ReportDocument report)
                    report.PrintOptions.PrinterName = PrinterName;
                base.ReportSource = value;
            }
        }

        /// <summary>The report shown, set to print on PrinterName (when one is chosen).</summary>
        public ReportDocument GetReportDocument()
        {
            var report = base.ReportSource as ReportDocument;
            if (report != null && !string.IsNullOrEmpty(PrinterName))
                report.PrintOptions.PrinterName = PrinterName;
            return report;
        }

        /// <summary>The viewer's print command: the form's handler when there is one, else the report is printed.</summary>
        public new void PrintReport()
        {
            if (CustomPrintHandler != null)
                CustomPrintHandler(this, EventArgs.Empty);
            else
            {
                GetReportDocument();
                base.PrintReport();
            }
        }
    }
}
