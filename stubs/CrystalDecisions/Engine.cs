// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): a plain renderer stand-in,
// not the report engine. A report keeps what the code gives it (data source tables, parameter
// values, section settings); printing and saving write a plain-text rendering of it (see
// PlainTextReport). There is no .rpt layout: sections, parameter fields and tables are made on
// first use, so the typed report classes' accessors by index answer; a section holds no objects,
// so a look-up of a report object by name gives null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using PageSettings = System.Drawing.Printing.PageSettings;
using PrinterSettings = System.Drawing.Printing.PrinterSettings;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A list whose items are made on first use, by index or by name.</summary>
    public class AutoList<T> : IEnumerable<T> where T : class
    {
        private readonly List<T> _items = new List<T>();
        private readonly Func<string, int, T> _make;
        private readonly Func<T, string> _name;

        internal AutoList(Func<string, int, T> make, Func<T, string> name)
        {
            _make = make;
            _name = name;
        }

        public int Count { get { return _items.Count; } }

        public T this[int index]
        {
            get
            {
                while (_items.Count <= index)
                    _items.Add(_make(null, _items.Count));
                return _items[index];
            }
        }

        public T this[string name]
        {
            get
            {
                T item = Find(name);
                if (item == null)
                {
                    item = _make(name, _items.Count);
                    _items.Add(item);
                }
                return item;
            }
        }

        internal T Find(string name)
        {
            return _items.Find(i => string.Equals(_name(i), name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class ReportDocument : Component
    {
        private ReportDefinition _reportDefinition;
        private DataDefinition _dataDefinition;
        private Database _database;
        private PrintOptions _printOptions;
        private Subreports _subreports;

        public virtual string Name { get { return GetType().Name; } }

        public ReportDefinition ReportDefinition { get { return _reportDefinition ?? (_reportDefinition = new ReportDefinition()); } }
        public DataDefinition DataDefinition { get { return _dataDefinition ?? (_dataDefinition = new DataDefinition()); } }
        public Database Database { get { return _database ?? (_database = new Database()); } }
        public PrintOptions PrintOptions { get { return _printOptions ?? (_printOptions = new PrintOptions()); } }
        public Subreports Subreports { get { return _subreports ?? (_subreports = new Subreports()); } }

        public void SetParameterValue(string name, object val)
        {
            // In Crystal Reports a name that the report does not define throws. Here the look-up
            // makes a new parameter instead, so a misspelt name is stored without any error and
            // never reaches a field.
            DataDefinition.ParameterFields[name].CurrentValue = val;
        }

        /// <summary>A DataSet fills the tables of the same names; anything else fills the first table.</summary>
        public void SetDataSource(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                Database.Tables[table.TableName].SetDataSource(table);
        }

        public void SetDataSource(DataTable dataTable)
        {
            FirstTable(dataTable.TableName).SetDataSource(dataTable);
        }

        public void SetDataSource(IEnumerable enumerable)
        {
            FirstTable("Table").SetDataSource(enumerable);
        }

        /// <summary>A typed table is a table (it is also a list of its rows).</summary>
        public void SetDataSource<TRow>(TypedTableBase<TRow> dataTable) where TRow : DataRow
        {
            SetDataSource((DataTable)dataTable);
        }

        private Table FirstTable(string name)
        {
            return Database.Tables.Count > 0 ? Database.Tables[0] : Database.Tables[string.IsNullOrEmpty(name) ? "Table" : name];
        }

        /// <summary>Data are read when rendered; nothing to refresh.</summary>
        public void Refresh()
        {
        }

        /// <summary>Writes the rendering into the report output folder.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // Only nCopies is used, and only as text in the header line; collated, startPageN and
            // endPageN are ignored. Crystal Reports sends that many copies of the given page range
            // (0 and 0 for all pages) to the printer named in PrintOptions.
            PlainTextReport.Write(this, null, "printer: " + PrintOptions.PrinterName + ", copies: " + nCopies);
        }

        /// <summary>Writes the rendering into the report output folder, under the file name given.</summary>
        public void SaveAs(string filename)
        {
            PlainTextReport.Write(this, filename, null);
        }

        /// <summary>Nothing is held open between renderings; nothing to close.</summary>
        public void Close()
        {
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class Subreports : AutoList<ReportDocument>
    {
        internal Subreports() : base((n, i) => new SubreportDocument(n ?? "Subreport" + (i + 1)), r => r.Name) { }
    }

    internal class SubreportDocument : ReportDocument
    {
        private readonly string _name;
        internal SubreportDocument(string name) { _name = name; }
        public override string Name { get { return _name; } }
    }

    public class ReportDefinition
    {
        private readonly Sections _sections = new Sections();
        public Sections Sections { get { return _sections; } }

        /// <summary>All objects of all sections; a name that no section holds gives null.</summary>
        public ReportObjects ReportObjects
        {
            get
            {
                ReportObjects all = new ReportObjects();
                foreach (Section s in _sections)
                    foreach (ReportObject o in s.ReportObjects)
                        all.Add(o);
                return all;
            }
        }
    }

    public class Sections : AutoList<Section>
    {
        internal Sections() : base((n, i) => new Section(n ?? "Section" + (i + 1)), s => s.Name) { }
    }

    public class Section
    {
        internal Section(string name)
        {
            Name = name;
            SectionFormat = new SectionFormat();
            ReportObjects = new ReportObjects();
            // Every section starts with this same fixed height. In Crystal Reports a section's
            // height comes from the report's layout.
            Height = 200;
        }

        public string Name { get; private set; }
        public int Height { get; set; }
        public SectionFormat SectionFormat { get; private set; }
        public ReportObjects ReportObjects { get; private set; }
    }

    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class ReportObjects : IEnumerable<ReportObject>
    {
        private readonly List<ReportObject> _items = new List<ReportObject>();

        public int Count { get { return _items.Count; } }
        public ReportObject this[int index] { get { return _items[index]; } }
        public ReportObject this[string name] { get { return _items.Find(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase)); } }

        internal void Add(ReportObject reportObject) { _items.Add(reportObject); }

        public IEnumerator<ReportObject> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class ReportObject
    {
        public ReportObject() { ObjectFormat = new ObjectFormat(); }

        public string Name { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public ObjectFormat ObjectFormat { get; private set; }
    }

    public class ObjectFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
        public Font Font { get; private set; }
        public void ApplyFont(Font font) { Font = font; }
    }

    public class FieldObject : ReportObject
    {
        public Font Font { get; private set; }
        public void ApplyFont(Font font) { Font = font; }
    }

    public class DataDefinition
    {
        private readonly ParameterFieldDefinitions _parameterFields = new ParameterFieldDefinitions();
        private readonly SortFields _sortFields = new SortFields();

        public ParameterFieldDefinitions ParameterFields { get { return _parameterFields; } }
        public SortFields SortFields { get { return _sortFields; } }
    }

    public class ParameterFieldDefinitions : AutoList<ParameterFieldDefinition>
    {
        internal ParameterFieldDefinitions() : base((n, i) => new ParameterFieldDefinition(n), p => p.Name) { }
    }

    /// <summary>A parameter of the report; without a layout a parameter exists once it is named or asked for.</summary>
    public class ParameterFieldDefinition : IParameterField
    {
        internal ParameterFieldDefinition(string name) { Name = name; }

        public string Name { get; private set; }
        public object CurrentValue { get; set; }
    }

    public class SortFields : AutoList<SortField>
    {
        internal SortFields() : base((n, i) => new SortField(), s => null) { }
    }

    public class SortField
    {
        public FieldDefinition Field { get; set; }
    }

    public class Database
    {
        private readonly Tables _tables = new Tables();
        public Tables Tables { get { return _tables; } }
    }

    public class Tables : AutoList<Table>
    {
        internal Tables() : base((n, i) => new Table(n ?? "Table" + (i + 1)), t => t.Name) { }
    }

    public class Table
    {
        private readonly FieldDefinitions _fields;

        internal Table(string name)
        {
            Name = name;
            _fields = new FieldDefinitions(this);
        }

        public string Name { get; private set; }
        public FieldDefinitions Fields { get { return _fields; } }

        /// <summary>The rows the report shows; kept as given.</summary>
        public DataTable Data { get; private set; }

        public void SetDataSource(DataTable dataTable)
        {
            Data = dataTable;
        }

        public void SetDataSource(DataSet dataSet)
        {
            Data = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
        }

        public void SetDataSource<TRow>(TypedTableBase<TRow> dataTable) where TRow : DataRow
        {
            Data = dataTable;
        }

        /// <summary>A list of objects becomes a table of their public properties.</summary>
        public void SetDataSource(IEnumerable enumerable)
        {
            if (enumerable is DataView view)
            {
                Data = view.ToTable();
                return;
            }
            DataTable dt = new DataTable(Name);
            foreach (object item in enumerable)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                if (dt.Columns.Count == 0)
                    foreach (PropertyDescriptor p in props)
                        dt.Columns.Add(p.Name, typeof(object));
                DataRow row = dt.NewRow();
                foreach (PropertyDescriptor p in props)
                    if (dt.Columns.Contains(p.Name))
                        row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                dt.Rows.Add(row);
            }
            Data = dt;
        }
    }

    public class FieldDefinitions : AutoList<FieldDefinition>
    {
        internal FieldDefinitions(Table table) : base((n, i) => new FieldDefinition(table, n), f => f.Name) { }
    }

    public class FieldDefinition
    {
        internal FieldDefinition(Table table, string name)
        {
            Table = table;
            Name = name;
        }

        public Table Table { get; private set; }
        public string Name { get; private set; }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
        public PaperSize PaperSize { get; set; }
        public bool DissociatePageSizeAndPrinterPaperSize { get; set; }

        /// <summary>Takes the printer; the page layout is not modelled.</summary>
        public void CopyFrom(PrinterSettings printer, PageSettings page)
        {
            PrinterName = printer.PrinterName;
        }
    }
}
