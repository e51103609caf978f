// Stand-in for the maker's ControlLibrary2005 (CrystalReports): saved report-layout rows applied to Crystal report objects.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace ControlLibrary2005.CrystalReports
{
    public enum ReportFieldType
    {
        Field,
        Section
    }

    /// <summary>One saved layout row of RAPOARTE_SETARI: a report object's or a section's position, size, font, text and picture (pixels).</summary>
    public class ReportField
    {
        public ReportField(DataRow row)
        {
            FieldName = Text(row, "field_name");
            FieldInfo = Text(row, "field_info");
            FieldText = Text(row, "text");
            SectionName = Text(row, "section_name");
            FontText = Text(row, "text_font");
            Left = Number(row, "x");
            Top = Number(row, "y");
            Width = Number(row, "width");
            Height = Number(row, "height");
            Supress = Number(row, "supress") != 0;
            Type = Enum.TryParse(Text(row, "type"), true, out ReportFieldType type) ? type : ReportFieldType.Field;
            if (row.Table.Columns.Contains("image") && row["image"] is byte[] image && image.Length > 0)
                ImageByte = image;
        }

        public ReportFieldType Type { get; }
        public string FieldName { get; }
        public string FieldInfo { get; }
        public string FieldText { get; }
        public string SectionName { get; }
        public string FontText { get; }
        public int Left { get; }
        public int Top { get; }
        public int Width { get; }
        public int Height { get; }
        public bool Supress { get; }
        public byte[] ImageByte { get; }

        /// <summary>True when the row holds a picture.</summary>
        public bool AllowImage => ImageByte != null;

        public Image Image => ImageByte == null ? null : Image.FromStream(new MemoryStream(ImageByte));

        /// <summary>The saved font, or null when the row has none or it cannot be read.</summary>
        public Font Font
        {
            get
            {
                if (string.IsNullOrEmpty(FontText))
                    return null;
                try { return (Font)new FontConverter().ConvertFromInvariantString(FontText); }
                catch (Exception) { return null; }
            }
        }

        /// <summary>The field as the one-row table that feeds a report's picture.</summary>
        public DataTable AsDataSource()
        {
            DataTable table = new DataTable("PubLine_Classes_ReportField");
            table.Columns.Add("FieldName", typeof(string));
            table.Columns.Add("Text", typeof(string));
            table.Columns.Add("Image", typeof(byte[]));
            table.Rows.Add(FieldName, FieldText, (object)ImageByte ?? DBNull.Value);
            return table;
        }

        private static string Text(DataRow row, string column) =>
            row.Table.Columns.Contains(column) && !(row[column] is DBNull) ? row[column].ToString() : string.Empty;

        private static int Number(DataRow row, string column) =>
            int.TryParse(Text(row, column), out int value) ? value : 0;
    }

    /// <summary>Applies saved layout rows to Crystal report objects and sections.</summary>
    public static class Functions
    {
        // Layout rows are in screen pixels (96 per inch); Crystal positions are in twips (1440 per inch).
        private const int TwipsPerPixel = 15;

        public static void ConfigureReportObject(ReportObject reportObject, ReportField field)
        {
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
                if (!string.IsNullOrEmpty(field.FieldText))
                    text.Text = field.FieldText;
                if (font != null)
                    text.ApplyFont(font);
            }
            else if (reportObject is FieldObject fieldObject && font != null)
                fieldObject.ApplyFont(font);
        }

        public static void ConfigureReportSection(ReportClass report, ReportField field)
        {
            string name = string.IsNullOrEmpty(field.SectionName) ? field.FieldName : field.SectionName;
            foreach (Section section in report.ReportDefinition.Sections)
            {
                if (!string.Equals(section.Name, name, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (field.Height > 0)
                    section.Height = field.Height * TwipsPerPixel;
                section.SectionFormat.EnableSuppress = field.Supress;
            }
        }
    }

    /// <summary>The Crystal viewer as the forms use it.</summary>
    public class CrystalReportViewerEx : CrystalReportViewer { }
}
