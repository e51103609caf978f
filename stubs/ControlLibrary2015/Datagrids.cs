// Stands in for the maker's ControlLibrary2015.Datagrids: written from the callers, see the README.
namespace ControlLibrary2015.Datagrids
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using ControlLibrary2015.Datagrids.Classes;

    public enum DrawingMode { Default, Row, Convert, Both, ApplyCustomColors }

    /// <summary>Colours for one row, asked for while the row is painted.</summary>
    public class CustomColorEventArgs : EventArgs
    {
        public CustomColorEventArgs(DataRowView rowView, int rowIndex) { RowView = rowView; RowIndex = rowIndex; }

        public DataRowView RowView { get; }
        public int RowIndex { get; }
        public DrawingMode DrawMode { get; set; } = DrawingMode.Default;
        public Color DrawColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Color SelectionColor { get; set; } = Color.Empty;
        public Color SelectionForeColor { get; set; } = Color.Empty;
        public Color CurrentCellSelectionColor { get; set; } = Color.Empty;
    }

    public delegate void CustomColorEventHandler(CustomColorEventArgs e);

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class HoverEffectSettings
    {
        public Color HoverColor { get; set; } = Color.WhiteSmoke;
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GridLookAndFeel
    {
        public Color CurrentCellColor { get; set; } = Color.SteelBlue;
        public Color CurrentRowColor { get; set; } = Color.LightSteelBlue;
        public Color DrawColor { get; set; } = Color.White;
        public HoverEffectSettings HoverEffect { get; } = new HoverEffectSettings();
    }

    /// <summary>Type-to-search: typed text moves to (or filters on) the rows matching it in these columns.</summary>
    public class SearchSettings
    {
        /// <summary>Column names or data property names; empty means every visible column.</summary>
        public List<string> SearchColumns { get; } = new List<string>();
        public bool FilterWhenSearch { get; set; }
        public bool CaseSensitive { get; set; }
    }

    public class ExportSettings
    {
        /// <summary>Column names or data property names to export; empty means every visible column.</summary>
        public List<string> ExportColumns { get; } = new List<string>();
    }

    public class GridSettings
    {
        public SearchSettings SearchSettings { get; } = new SearchSettings();
        public ExportSettings ExportSettings { get; } = new ExportSettings();
    }

    /// <summary>
    /// DataGridView with footer/header total rows, type-to-search, CSV export, per-row custom colours
    /// and a spacer column that fills the width left by the vertical scroll bar.
    /// </summary>
    public class DataGridViewEx : DataGridView
    {
        private readonly Timer _searchTimer = new Timer { Interval = 1500 };
        private string _searchText = "";
        private bool _refreshing;

        public DataGridViewEx()
        {
            // Rows are added through the edit tool bar: no new row of the user's (its grids' designers never set it).
            AllowUserToAddRows = false;
            // Only the designer's columns: a grid that shows every field asks for it (Form_SqlQueryResult).
            AutoGenerateColumns = false;
            _searchTimer.Tick += (s, e) => { _searchTimer.Stop(); _searchText = ""; };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridLookAndFeel LookAndFeel { get; } = new GridLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridSettings Settings { get; } = new GridSettings();

        public DataGridViewCellStyle ColumnHeadersDefaultCellStyleEx => ColumnHeadersDefaultCellStyle;

        public DataGridViewRow RowTemplateEx => RowTemplate;

        /// <summary>After each data binding the last row becomes the current one.</summary>
        public bool AllwaysPositionOnLastRow { get; set; }

        public bool UseScrollBarHelperColumn { get; set; }

        public List<FooterRow> FooterRows { get; } = new List<FooterRow>();

        public List<FooterRow> HeaderRows { get; } = new List<FooterRow>();

        /// <summary>The grid's data source when it is a BindingSource.</summary>
        public BindingSource BS => DataSource as BindingSource;

        public event CustomColorEventHandler RequestCustomColor;

        /// <summary>Raised before the totals are recomputed; a handler may set values itself (SetValue) or cancel.</summary>
        public event CancelEventHandler RefreshFooterRowsValues;

        #region Totals

        /// <summary>
        /// Recomputes every footer and header cell: the sum of its grid column over the bound rows that
        /// match its Filter (a DataView row filter), unless a RefreshFooterRowsValues handler gave it a
        /// value. A cancelled refresh keeps the values as they are.
        /// </summary>
        public void RefreshHeaderAndFooterRowsValues()
        {
            if (_refreshing)
                return;
            _refreshing = true;
            try
            {
                IEnumerable<ComputedColumn> cells = FooterRows.Concat(HeaderRows).SelectMany(r => r.Columns);
                foreach (ComputedColumn c in cells)
                    c.ValueSetByCaller = false;
                var e = new CancelEventArgs();
                RefreshFooterRowsValues?.Invoke(this, e);
                if (e.Cancel)
                    return;
                foreach (ComputedColumn c in cells.Where(c => !c.ValueSetByCaller))
                {
                    object sum = ComputeSum(c);
                    if (sum != null)
                        c.ShowValue(sum);
                }
                LayoutTotals();
            }
            finally
            {
                _refreshing = false;
            }
        }

        /// <summary>The rows the totals run over: the bound list, through a DataView when there is one.</summary>
        private IEnumerable<object> BoundItems(string filter)
        {
            object source = DataSource;
            string member = DataMember;
            if (source is BindingSource bs)
            {
                if (bs.List is DataView view && !string.IsNullOrWhiteSpace(filter))
                {
                    string rowFilter = string.IsNullOrWhiteSpace(view.RowFilter) ? filter : "(" + view.RowFilter + ") AND (" + filter + ")";
                    return new DataView(view.Table, rowFilter, view.Sort, view.RowStateFilter).Cast<object>();
                }
                return bs.List.Cast<object>();
            }
            if (source is DataSet ds && !string.IsNullOrEmpty(member))
                source = ds.Tables[member];
            if (source is DataTable table)
                source = table.DefaultView;
            if (source is DataView dv)
                return (string.IsNullOrWhiteSpace(filter) ? dv : new DataView(dv.Table, filter, dv.Sort, dv.RowStateFilter)).Cast<object>();
            if (source is IListSource ls)
                return ls.GetList().Cast<object>();
            if (source is IEnumerable list)
                return list.Cast<object>();
            return Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.DataBoundItem ?? r);
        }

        private object ComputeSum(ComputedColumn c)
        {
            DataGridViewColumn column = FindColumn(c.DataGridColumn);
            if (column == null)
                return null;
            string property = column.DataPropertyName;
            decimal sum = 0;
            bool any = false;
            foreach (object item in BoundItems(c.Filter))
            {
                object value;
                if (item is DataGridViewRow row)
                    value = row.Cells[column.Index].Value;
                else if (string.IsNullOrEmpty(property))
                    continue;
                else if (item is DataRowView drv)
                    value = drv.Row.Table.Columns.Contains(property) ? drv[property] : null;
                else
                    value = TypeDescriptor.GetProperties(item)[property]?.GetValue(item);
                if (value == null || value is DBNull || value is bool || value is string)
                    continue;
                try
                {
                    sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    any = true;
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                }
            }
            return any || BoundItemsIsEmptyNumeric(column) ? (object)sum : null;
        }

        private bool BoundItemsIsEmptyNumeric(DataGridViewColumn column)
        {
            Type t = column.ValueType;
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
        }

        internal DataGridViewColumn FindColumn(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            return Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Name == name)
                ?? Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Places the total labels just under (footer) or above (header) the grid, under their columns.</summary>
        internal void LayoutTotals()
        {
            if (Parent == null)
                return;
            LayoutRows(FooterRows, Bottom);
            LayoutRows(HeaderRows, Top - 22);
        }

        private void LayoutRows(List<FooterRow> rows, int top)
        {
            int y = top;
            foreach (FooterRow row in rows)
            {
                foreach (ComputedColumn c in row.Columns)
                {
                    DataGridViewColumn first = FindColumn(c.DataGridColumn);
                    if (first == null)
                        continue;
                    DataGridViewColumn last = FindColumn(c.DataGridSpanColumn) ?? first;
                    Rectangle a = GetColumnDisplayRectangle(first.Index, false);
                    Rectangle b = GetColumnDisplayRectangle(last.Index, false);
                    Control target = c.CustomControl ?? (Control)c.TextBox ?? c.DefaultLabel(this);
                    if (target.Parent == null)
                        Parent.Controls.Add(target);
                    if (target.Parent == Parent && a.Width > 0)
                    {
                        target.Bounds = new Rectangle(Left + a.Left, y, Math.Max(b.Right - a.Left, a.Width), 22);
                        target.Visible = Visible;
                        target.BringToFront();
                    }
                }
                y += rows == FooterRows ? 22 : -22;
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (AllwaysPositionOnLastRow && Rows.Count > 0)
            {
                int last = Rows.Count - (AllowUserToAddRows && Rows[Rows.Count - 1].IsNewRow ? 2 : 1);
                if (last >= 0)
                {
                    DataGridViewColumn col = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                    if (col != null)
                    {
                        try { CurrentCell = Rows[last].Cells[col.Index]; }
                        catch (InvalidOperationException) { }
                    }
                }
            }
            if (FooterRows.Count + HeaderRows.Count > 0)
                RefreshHeaderAndFooterRowsValues();
            ShowHideScrollBarHelperColumn();
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            // An empty picture (null, DBNull) shows the cell's null value; Mono would hand it to ImageConverter and throw.
            if ((e.Value == null || e.Value == DBNull.Value) && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = e.CellStyle.NullValue as Image;
                e.FormattingApplied = true;
            }
        }

        /// <summary>The cell whose CellValueChanged handlers are running.</summary>
        private Point? _valueChangingCell;

        /// <summary>
        /// Raised once for an edit, as in .NET: when a handler resets the bound list, Mono rebuilds the
        /// rows, leaves the cell and commits the same edit again, which would raise the event for the
        /// cell inside its own handler, without end.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            var cell = new Point(e.ColumnIndex, e.RowIndex);
            if (_valueChangingCell == cell)
                return;
            Point? outer = _valueChangingCell;
            _valueChangingCell = cell;
            try { base.OnCellValueChanged(e); }
            finally { _valueChangingCell = outer; }
            if (FooterRows.Count + HeaderRows.Count > 0)
                RefreshHeaderAndFooterRowsValues();
        }

        /// <summary>
        /// The edit of the current cell ends before the cell to move to is taken, as in .NET: Mono takes
        /// it first, and a CellValueChanged handler that reloads the bound list (its rows made anew)
        /// leaves Mono a cell of no row to move to.
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (IsCurrentCellInEditMode && CurrentCellAddress != new Point(columnIndex, rowIndex) && !EndEdit())
                return false;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            if (FooterRows.Count + HeaderRows.Count > 0)
                RefreshHeaderAndFooterRowsValues();
            ShowHideScrollBarHelperColumn();
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            ShowHideScrollBarHelperColumn();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            LayoutTotals();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            LayoutTotals();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutTotals();
            ShowHideScrollBarHelperColumn();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                LayoutTotals();
        }

        #endregion

        /// <summary>
        /// The spacer columns (DataGridViewScrollBarHelperColumn) take the width the vertical scroll
        /// bar would take, so they show only while it is hidden and UseScrollBarHelperColumn is on.
        /// </summary>
        public void ShowHideScrollBarHelperColumn()
        {
            bool show = UseScrollBarHelperColumn && !VerticalScrollBar.Visible;
            foreach (DataGridViewScrollBarHelperColumn c in Columns.OfType<DataGridViewScrollBarHelperColumn>())
            {
                if (c.Visible != show)
                    c.Visible = show;
            }
        }

        #region Custom colours

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            if (RequestCustomColor != null && e.RowIndex >= 0 && e.RowIndex < Rows.Count)
            {
                DataGridViewRow row = Rows[e.RowIndex];
                var args = new CustomColorEventArgs(row.DataBoundItem as DataRowView, e.RowIndex);
                RequestCustomColor(args);
                ApplyCustomColors(row, args);
            }
            base.OnRowPrePaint(e);
        }

        private void ApplyCustomColors(DataGridViewRow row, CustomColorEventArgs e)
        {
            DataGridViewCellStyle style = row.DefaultCellStyle;
            if (e.DrawMode == DrawingMode.Default)
            {
                style.BackColor = Color.Empty;
                style.ForeColor = Color.Empty;
                style.SelectionBackColor = Color.Empty;
                style.SelectionForeColor = Color.Empty;
                return;
            }
            style.BackColor = e.DrawColor;
            style.ForeColor = e.ForeColor;
            style.SelectionBackColor = e.SelectionColor.IsEmpty ? e.CurrentCellSelectionColor : e.SelectionColor;
            style.SelectionForeColor = e.SelectionForeColor;
        }

        #endregion

        #region Search

        private IEnumerable<DataGridViewColumn> SearchColumns()
        {
            var names = Settings.SearchSettings.SearchColumns;
            IEnumerable<DataGridViewColumn> visible = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible);
            return names.Count == 0 ? visible : names.Select(FindColumn).Where(c => c != null);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || IsCurrentCellInEditMode || char.IsControl(e.KeyChar))
                return;
            _searchText += e.KeyChar;
            _searchTimer.Stop();
            _searchTimer.Start();
            e.Handled = Search(_searchText);
        }

        /// <summary>
        /// Moves to the first row whose search columns start with the text; with FilterWhenSearch the
        /// bound DataView is filtered to the rows containing it instead. True when a row was found.
        /// </summary>
        public bool Search(string text)
        {
            SearchSettings s = Settings.SearchSettings;
            List<DataGridViewColumn> columns = SearchColumns().ToList();
            if (columns.Count == 0)
                return false;
            if (s.FilterWhenSearch && BS != null && BS.List is DataView)
            {
                string escaped = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                BS.Filter = string.Join(" OR ", columns.Where(c => !string.IsNullOrEmpty(c.DataPropertyName))
                    .Select(c => "CONVERT([" + c.DataPropertyName + "], 'System.String') LIKE '%" + escaped + "%'"));
                return BS.Count > 0;
            }
            StringComparison cmp = s.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow || !row.Visible)
                    continue;
                DataGridViewColumn match = columns.FirstOrDefault(c => (row.Cells[c.Index].FormattedValue?.ToString() ?? "").StartsWith(text, cmp));
                if (match != null)
                {
                    CurrentCell = row.Cells[match.Visible ? match.Index : columns.First(c => c.Visible).Index];
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region Export

        /// <summary>Asks for a file and writes the visible rows to it as CSV (';' separated, UTF-8).</summary>
        public void ExportData()
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = (FindForm()?.Text ?? Name) + ".csv" })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    ExportData(dialog.FileName);
            }
        }

        public void ExportData(string fileName)
        {
            using (var writer = new StreamWriter(fileName, false, new UTF8Encoding(true)))
                WriteCsv(writer);
        }

        /// <summary>Header line with the column titles, then one line per visible row of formatted values.</summary>
        public void WriteCsv(TextWriter writer)
        {
            var names = Settings.ExportSettings.ExportColumns;
            List<DataGridViewColumn> columns = (names.Count == 0
                    ? Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewScrollBarHelperColumn) && !(c is DataGridViewButtonColumn))
                    : names.Select(FindColumn).Where(c => c != null))
                .OrderBy(c => c.DisplayIndex).ToList();
            string Csv(object v)
            {
                string s = v?.ToString() ?? "";
                return s.IndexOfAny(new[] { ';', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            }
            writer.WriteLine(string.Join(";", columns.Select(c => Csv(c.HeaderText))));
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow || !row.Visible)
                    continue;
                writer.WriteLine(string.Join(";", columns.Select(c => Csv(row.Cells[c.Index].FormattedValue))));
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _searchTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Spacer column at the right of a grid, shown while the vertical scroll bar is hidden.</summary>
    public class DataGridViewScrollBarHelperColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewScrollBarHelperColumn()
        {
            ReadOnly = true;
            Resizable = DataGridViewTriState.False;
            SortMode = DataGridViewColumnSortMode.NotSortable;
            Width = SystemInformation.VerticalScrollBarWidth;
        }
    }

    /// <summary>Button cell that can hide its button (the cell is then painted empty, or with its text).</summary>
    public class DataGridViewButtonCellEx : DataGridViewButtonCell
    {
        public bool HideButton { get; set; }

        public override object Clone()
        {
            var clone = (DataGridViewButtonCellEx)base.Clone();
            clone.HideButton = HideButton;
            return clone;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!HideButton)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            using (var back = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds.X, cellBounds.Y, cellBounds.Width - 1, cellBounds.Height - 1);
            if ((OwningColumn as DataGridViewButtonColumnEx)?.DrawTextWhenHideButton == true)
                TextRenderer.DrawText(graphics, formattedValue?.ToString(), cellStyle.Font, cellBounds, cellStyle.ForeColor);
        }
    }

    public class DataGridViewButtonColumnEx : DataGridViewButtonColumn
    {
        public DataGridViewButtonColumnEx()
        {
            CellTemplate = new DataGridViewButtonCellEx();
        }

        public bool DrawTextWhenHideButton { get; set; }

        /// <summary>Hides the buttons of every cell made from now on (and of the template).</summary>
        public bool HideButton
        {
            get => ((DataGridViewButtonCellEx)CellTemplate).HideButton;
            set => ((DataGridViewButtonCellEx)CellTemplate).HideButton = value;
        }

        public override object Clone()
        {
            var clone = (DataGridViewButtonColumnEx)base.Clone();
            clone.DrawTextWhenHideButton = DrawTextWhenHideButton;
            return clone;
        }
    }

    /// <summary>Check-box column whose header shows a check box that checks or clears the whole column.</summary>
    public class DataGridViewCheckBoxColumnEx : DataGridViewCheckBoxColumn
    {
        public DataGridViewCheckBoxColumnEx()
        {
            CheckBox.CheckedChanged += (s, e) => SetAll(CheckBox.Checked);
        }

        public CheckBox CheckBox { get; } = new CheckBox { AutoSize = true, BackColor = Color.Transparent, Visible = false };

        public bool ShowHeaderCheckBox
        {
            get => CheckBox.Visible;
            set => CheckBox.Visible = value;
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (DataGridView != null && CheckBox.Parent != DataGridView)
            {
                DataGridView.Controls.Add(CheckBox);
                DataGridView.ColumnWidthChanged += (s, e) => PlaceCheckBox();
                DataGridView.Scroll += (s, e) => PlaceCheckBox();
                DataGridView.SizeChanged += (s, e) => PlaceCheckBox();
                PlaceCheckBox();
            }
        }

        private void PlaceCheckBox()
        {
            if (DataGridView == null || Index < 0)
                return;
            Rectangle r = DataGridView.GetCellDisplayRectangle(Index, -1, true);
            CheckBox.Location = new Point(r.Left + Math.Max(0, (r.Width - CheckBox.Width) / 2), r.Top + Math.Max(0, (r.Height - CheckBox.Height) / 2));
        }

        private void SetAll(bool value)
        {
            if (DataGridView == null || ReadOnly)
                return;
            DataGridView.EndEdit();
            object v = value ? (TrueValue ?? true) : (FalseValue ?? false);
            foreach (DataGridViewRow row in DataGridView.Rows)
            {
                if (!row.IsNewRow && !row.Cells[Index].ReadOnly)
                    row.Cells[Index].Value = v;
            }
            DataGridView.EndEdit();
        }
    }

    /// <summary>Header cell of a DataGridViewCheckBoxColumnEx (the check box itself is a child control).</summary>
    public class DataGridViewCheckBoxColumnHeaderCell : DataGridViewColumnHeaderCell
    {
    }

    public class DataGridViewComboBoxCellEx : DataGridViewComboBoxCell
    {
        public override Type EditType => typeof(DataGridViewComboBoxExEditingControl);

        /// <summary>The value of the item whose text was chosen (Mono's combo box cell parses the text itself).</summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) =>
            ItemMember(DisplayMember, formattedValue, ValueMember, out object value) ? value
                : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);

        /// <summary>The text of the item whose value the cell holds (Mono's cell shows the value itself).</summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context) =>
            ItemMember(ValueMember, value, DisplayMember, out object text) ? Convert.ToString(text)
                : base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);

        /// <summary>The member <paramref name="to"/> of the list's item whose member <paramref name="from"/> shows as <paramref name="key"/>.</summary>
        private bool ItemMember(string from, object key, string to, out object result)
        {
            result = null;
            if (key == null || DataSource == null || string.IsNullOrEmpty(DisplayMember) || string.IsNullOrEmpty(ValueMember))
                return false;
            foreach (object item in ListBindingHelper.GetList(DataSource) as System.Collections.IEnumerable)
                if (Convert.ToString(TypeDescriptor.GetProperties(item)[from]?.GetValue(item)) == Convert.ToString(key))
                {
                    result = TypeDescriptor.GetProperties(item)[to]?.GetValue(item);
                    return true;
                }
            return false;
        }

        /// <summary>The drop-down opens on the cell's item (Mono's leaves the list's first item chosen).</summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl is ComboBox combo && DataSource != null && initialFormattedValue is string text)
                combo.SelectedIndex = combo.FindStringExact(text);
        }
    }

    public class DataGridViewComboBoxExEditingControl : DataGridViewComboBoxEditingControl
    {
        /// <summary>The item chosen reaches the cell and its row before the form's handlers read the row.</summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            EditingControlDataGridView?.NotifyCurrentCellDirty(true);
            EditingControlDataGridView?.CommitEdit(DataGridViewDataErrorContexts.Commit);
            base.OnSelectionChangeCommitted(e);
        }
    }

    /// <summary>Combo box column with a grid that describes its drop-down (columns, look).</summary>
    public class DataGridViewComboBoxColumnEx : DataGridViewComboBoxColumn
    {
        public DataGridViewComboBoxColumnEx()
        {
            CellTemplate = new DataGridViewComboBoxCellEx();
        }

        public DataGridViewEx DataGridViewComboBox { get; } = new DataGridViewEx();

        public ComboBoxStyle DropDownStyle { get; set; } = ComboBoxStyle.DropDownList;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DataGridViewComboBox.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace ControlLibrary2015.Datagrids.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>A row of totals under (footer) or above (header) a DataGridViewEx.</summary>
    public class FooterRow
    {
        public string Name { get; set; }
        public List<ComputedColumn> Columns { get; } = new List<ComputedColumn>();
    }

    /// <summary>
    /// One total: the sum of the grid column DataGridColumn (spanning to DataGridSpanColumn) over the
    /// rows matching Filter, or the value given by SetValue. Shown in CustomControl, else TextBox, else
    /// a label the grid places under the column.
    /// </summary>
    public class ComputedColumn
    {
        private Label _defaultLabel;

        public string Name { get; set; }
        public string DataGridColumn { get; set; }
        public string DataGridSpanColumn { get; set; }
        public FooterRow FooterRow { get; set; }
        public string Filter { get; set; }
        public Label CustomControl { get; set; }
        public TextBox TextBox { get; set; }

        /// <summary>The value shown now (a sum or the caller's value).</summary>
        public object Value { get; private set; }

        internal bool ValueSetByCaller { get; set; }

        /// <summary>Shows a value computed by the caller instead of the sum (until the next refresh).</summary>
        public void SetValue(object value)
        {
            ValueSetByCaller = true;
            ShowValue(value);
        }

        internal void ShowValue(object value)
        {
            Value = value;
            string text = value == null ? "" :
                value is IFormattable f && !(value is DateTime) ? f.ToString("N2", CultureInfo.CurrentCulture) : value.ToString();
            if (CustomControl != null)
                CustomControl.Text = text;
            else if (TextBox != null)
                TextBox.Text = text;
            else if (_defaultLabel != null)
                _defaultLabel.Text = text;
            else
                _pendingText = text;
        }

        private string _pendingText;

        internal Label DefaultLabel(Control grid)
        {
            if (_defaultLabel == null)
            {
                _defaultLabel = new Label
                {
                    Name = "lbl_" + Name,
                    AutoSize = false,
                    TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                    Font = new System.Drawing.Font(grid.Font, System.Drawing.FontStyle.Bold),
                    Text = _pendingText ?? "",
                };
            }
            return _defaultLabel;
        }
    }

    public class ComputedColumnEventArgs : EventArgs
    {
        public string Value { get; set; }
    }
}
