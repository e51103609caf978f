// Stand-in for Crystal Reports' rendering: writes what a report was given (title = report class
// name, parameters, every row of every table in the order of its sort fields, subreports) as plain text.
// The folder is named by the environment variable PUBLINE_REPORT_OUT; by default it is a Reports
// folder beside the running exe.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class PlainTextReport
    {
        public const string OutputFolderVariable = "PUBLINE_REPORT_OUT";

        public static string OutputFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(OutputFolderVariable);
                if (string.IsNullOrEmpty(folder))
                {
                    Assembly exe = Assembly.GetEntryAssembly();
                    string exeFolder = exe != null ? Path.GetDirectoryName(exe.Location) : AppDomain.CurrentDomain.BaseDirectory;
                    folder = Path.Combine(exeFolder, "Reports");
                }
                return folder;
            }
        }

        /// <summary>Writes the rendering; fileName (a path in the caller's form) gives the file name, else one is made.</summary>
        public static string Write(ReportDocument report, string fileName, string header)
        {
            string folder = OutputFolder;
            Directory.CreateDirectory(folder);
            string name = fileName == null
                ? report.Name + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt"
                : fileName.Split('\\', '/').Last();
            string path = Path.Combine(folder, name);
            StringBuilder text = new StringBuilder();
            if (header != null)
                text.AppendLine("[" + header + "]");
            text.Append(Render(report));
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
            return path;
        }

        public static string Render(ReportDocument report)
        {
            StringBuilder sb = new StringBuilder();
            Render(report, sb);
            return sb.ToString();
        }

        private static void Render(ReportDocument report, StringBuilder sb)
        {
            sb.AppendLine(report.Name);
            sb.AppendLine(new string('=', report.Name.Length));
            foreach (IParameterField p in report.DataDefinition.ParameterFields)
                if (p.Name != null)
                    sb.AppendLine(p.Name + ": " + Format(p.CurrentValue));
            foreach (Table table in report.Database.Tables)
            {
                sb.AppendLine();
                sb.AppendLine("[" + table.Name + "]");
                DataTable data = table.Data;
                if (data == null)
                    continue;
                sb.AppendLine(string.Join(" | ", data.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                DataView view = new DataView(data);
                // The sort uses only the field names, so every column sorts ascending, as DataView
                // does by default, whereas Crystal Reports honours each sort field's direction;
                // fields of other tables, and names this table lacks, are left out.
                view.Sort = string.Join(", ", report.DataDefinition.SortFields
                    .Where(s => s.Field != null && s.Field.Table == table && data.Columns.Contains(s.Field.Name))
                    .Select(s => "[" + s.Field.Name + "]"));
                foreach (DataRowView row in view)
                    sb.AppendLine(string.Join(" | ", row.Row.ItemArray.Select(Format)));
            }
            foreach (ReportDocument sub in report.Subreports)
            {
                sb.AppendLine();
                Render(sub, sb);
            }
        }

        private static string Format(object value)
        {
            if (value == null || value is DBNull)
                return "";
            // A byte array, such as a picture field that Crystal Reports would draw, is written
            // only as its length.
            if (value is byte[] bytes)
                return "(" + bytes.Length + " bytes)";
            return Convert.ToString(value).Trim();
        }
    }
}
