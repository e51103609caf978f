// Stand-in for the maker's ControlLibrary2005 (Datagrids.ExtendedDataGridView): search, footer totals, custom colours, export.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ControlLibrary2005.Datagrids
{
    public class ExtendedDataGridView : DataGridView
    {
        public class GridSearchSettings
        {
            /// <summary>Columns (names or data property names) searched; empty means every visible bound column.</summary>
            public List<string> SearchColumns { get; } = new List<string>();
            public bool CaseSensitive { get; set; }
            /// <summary>Typing filters the rows instead of moving to the first match.</summary>
            public bool FilterWhenSearch { get; set; }
        }

        public class GridSettings
        {
            public GridSearchSettings SearchSettings { get; } = new GridSearchSettings();
            /// <summary>Columns written by ExportData; null or empty means every visible column.</summary>
            public List<string> ExportColumns { get; set; }
        }

        public class GridHoverProperties
        {
            public Color HoverColor1 { get; set; }
            public Color HoverColor2 { get; set; }
            public bool ShowHoverEffect { get; set; }
        }

        private string searchText = string.Empty;
        private DateTime lastSearchKey;
        private Form parentForm;

        public ExtendedDataGridView()
        {
            DoubleBuffered = true;
        }

        public GridSettings Settings { get; set; } = new GridSettings();
        public GridHoverProperties HoverProperties { get; } = new GridHoverProperties();
        public SelectionColor SelectionColor { get; set; } = new SelectionColor();
        public SelectionColor DrawColor { get; set; } = new SelectionColor();
        public SelectionColor CurrentCellSelectionColor { get; set; } = new SelectionColor();
        public string[] ComputedColumns { get; set; } = new string[0];
        public SortExtender SortExtender { get; set; }
        public bool ForceSaveOnValidation { get; set; }
        public bool EliminateEmptySpaces { get; set; }
        public bool JumpOverReadOnly { get; set; }
        public bool UseScrollBarHelperColumn { get; set; }
        public bool UseFooterRowsCollection { get; set; }
        public List<FooterRow> FooterRows { get; } = new List<FooterRow>();

        public Form ParentForm
        {
            get => parentForm ?? FindForm();
            set => parentForm = value;
        }

        /// <summary>The scroll bar is protected in DataGridView; the forms read its state.</summary>
        public new ScrollBar VerticalScrollBar => base.VerticalScrollBar;

        /// <summary>Mono's setter only stores the index: its grid scrolls from the offset of its scroll bar's handler, which counts every column before.</summary>
        public new int FirstDisplayedScrollingColumnIndex
        {
            get => base.FirstDisplayedScrollingColumnIndex;
            set
            {
                base.FirstDisplayedScrollingColumnIndex = value;
                // The handler stops at the columns Mono marks displayed, which it does when it paints.
                Refresh();
                int offset = Math.Min(HorizontalScrollBar.Maximum, Columns.Cast<DataGridViewColumn>().Take(value).Sum(c => c.Width));
                typeof(DataGridView).GetMethod("OnHScrollBarScroll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?
                    .Invoke(this, new object[] { HorizontalScrollBar, new ScrollEventArgs(ScrollEventType.ThumbPosition, offset) });
            }
        }

        public BindingSource BS => DataSource as BindingSource;

        public event CustomColorEventHandler RequestCustomColor;

        /// <summary>Shows the helper column only while the vertical scroll bar is hidden, so column widths stay put.</summary>
        public void ShowHideScrollBarHelperColumn()
        {
            bool show = UseScrollBarHelperColumn && !base.VerticalScrollBar.Visible;
            foreach (DataGridViewColumn column in Columns)
                if (column is DataGridViewScrollBarHelperColumn)
                    column.Visible = show;
        }

        #region custom colours
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            // An empty picture (null, DBNull) shows the cell's null value; Mono would hand it to ImageConverter and throw.
            if ((e.Value == null || e.Value == DBNull.Value) && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = e.CellStyle.NullValue as Image;
                e.FormattingApplied = true;
            }
            if (RequestCustomColor == null || e.RowIndex < 0 || e.RowIndex >= Rows.Count)
                return;
            DataRowView rowView = Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (rowView == null)
                return;
            CustomColorEventArgs args = new CustomColorEventArgs(e.RowIndex, rowView)
            {
                DrawColor = DrawColor,
                SelectionColor = SelectionColor,
                CurrentCellSelectionColor = CurrentCellSelectionColor
            };
            RequestCustomColor(args);
            Color back = args.CellColor;
            if (back.IsEmpty && args.DrawColor != null)
                back = args.DrawMode == DrawingMode.EvenOdd && e.RowIndex % 2 == 1 ? args.DrawColor.Color2 : args.DrawColor.Color1;
            if (!back.IsEmpty)
                e.CellStyle.BackColor = back;
            if (!args.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = args.ForeColor;
            SelectionColor selection = CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex
                ? args.CurrentCellSelectionColor ?? args.SelectionColor : args.SelectionColor;
            if (selection != null && !selection.Color1.IsEmpty)
                e.CellStyle.SelectionBackColor = selection.Color1;
            if (!args.SelectionForeColor.IsEmpty)
                e.CellStyle.SelectionForeColor = args.SelectionForeColor;
        }
        #endregion

        #region editing
        /// <summary>A combo box cell that stores the value of the item whose text was chosen (Mono parses the text itself).</summary>
        private class LookupComboBoxCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                if (formattedValue is string text && DataSource != null && !string.IsNullOrEmpty(DisplayMember) && !string.IsNullOrEmpty(ValueMember))
                    foreach (object item in ListBindingHelper.GetList(DataSource) as System.Collections.IEnumerable)
                        if (Convert.ToString(TypeDescriptor.GetProperties(item)[DisplayMember]?.GetValue(item)) == text)
                            return TypeDescriptor.GetProperties(item)[ValueMember]?.GetValue(item);
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewComboBoxColumn combo && combo.CellTemplate.GetType() == typeof(DataGridViewComboBoxCell))
                combo.CellTemplate = new LookupComboBoxCell { DataSource = combo.DataSource, DisplayMember = combo.DisplayMember, ValueMember = combo.ValueMember };
            base.OnColumnAdded(e);
        }

        protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            if (EliminateEmptySpaces && e.Value is string text)
                e.Value = text.Trim();
            base.OnCellParsing(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (ForceSaveOnValidation && !e.Cancel)
            {
                EndEdit();
                BS?.EndEdit();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            if (JumpOverReadOnly && (key == Keys.Enter || key == Keys.Tab) && CurrentCell != null && !IsCurrentCellInEditMode)
            {
                if (MoveToNextEditableCell((keyData & Keys.Shift) == 0))
                    return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private bool MoveToNextEditableCell(bool forward)
        {
            int columns = Columns.Count;
            int position = CurrentCell.RowIndex * columns + CurrentCell.ColumnIndex;
            for (int step = 1; step < Rows.Count * columns; step++)
            {
                int next = forward ? position + step : position - step;
                if (next < 0 || next >= Rows.Count * columns)
                    return false;
                DataGridViewCell cell = Rows[next / columns].Cells[next % columns];
                if (cell.Visible && !cell.ReadOnly)
                {
                    CurrentCell = cell;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region type-to-search
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || IsCurrentCellInEditMode || (!ReadOnly && EditMode != DataGridViewEditMode.EditProgrammatically))
                return;
            if (e.KeyChar == (char)Keys.Escape)
                searchText = string.Empty;
            else if (e.KeyChar == '\b')
                searchText = searchText.Length > 0 ? searchText.Substring(0, searchText.Length - 1) : string.Empty;
            else if (!char.IsControl(e.KeyChar))
                searchText = (DateTime.Now - lastSearchKey).TotalSeconds > 2 && !Settings.SearchSettings.FilterWhenSearch ? e.KeyChar.ToString() : searchText + e.KeyChar;
            else
                return;
            lastSearchKey = DateTime.Now;
            e.Handled = true;
            Search(searchText);
        }

        /// <summary>Filters on, or moves to the first row that contains, the text in the search columns.</summary>
        public void Search(string text)
        {
            searchText = text ?? string.Empty;
            if (Settings.SearchSettings.FilterWhenSearch)
            {
                ApplyFilter();
                return;
            }
            if (searchText.Length == 0)
                return;
            StringComparison comparison = Settings.SearchSettings.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            List<DataGridViewColumn> columns = SearchColumnList();
            foreach (DataGridViewRow row in Rows)
            {
                foreach (DataGridViewColumn column in columns)
                {
                    if ((row.Cells[column.Index].FormattedValue?.ToString() ?? string.Empty).IndexOf(searchText, comparison) >= 0)
                    {
                        CurrentCell = row.Cells[column.Index];
                        return;
                    }
                }
            }
        }

        private List<DataGridViewColumn> SearchColumnList()
        {
            List<string> names = Settings.SearchSettings.SearchColumns;
            return Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && !string.IsNullOrEmpty(c.DataPropertyName)
                    && (names.Count == 0 || names.Any(n => string.Equals(n, c.Name, StringComparison.OrdinalIgnoreCase) || string.Equals(n, c.DataPropertyName, StringComparison.OrdinalIgnoreCase))))
                .ToList();
        }

        private void ApplyFilter()
        {
            List<string> parts = new List<string>();
            if (Settings.SearchSettings.FilterWhenSearch && searchText.Length > 0)
            {
                string pattern = EscapeLike(searchText);
                List<string> conditions = SearchColumnList()
                    .Select(c => "CONVERT([" + c.DataPropertyName.Replace("]", "\\]") + "], 'System.String') LIKE '%" + pattern + "%'")
                    .ToList();
                if (conditions.Count > 0)
                    parts.Add("(" + string.Join(" OR ", conditions) + ")");
            }
            string filter = string.Join(" AND ", parts);
            if (DataSource is BindingSource bindingSource)
                bindingSource.Filter = filter;
            else if (DataSource is DataView view)
                view.RowFilter = filter;
            else if (DataSource is DataTable table)
                table.DefaultView.RowFilter = filter;
        }

        private static string EscapeLike(string text)
        {
            StringBuilder builder = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    builder.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    builder.Append("''");
                else
                    builder.Append(c);
            }
            return builder.ToString();
        }

        private DataView DataView()
        {
            object source = DataSource;
            if (source is BindingSource bindingSource)
                source = bindingSource.List;
            if (source is DataView view)
                return view;
            if (source is DataTable table)
                return table.DefaultView;
            return null;
        }
        #endregion

        #region footer rows
        /// <summary>Recomputes every footer total from the rows shown in the grid.</summary>
        public void RefreshFooterRows()
        {
            foreach (FooterRow footer in FooterRows)
            {
                foreach (ComputedColumn computed in footer.ComputedColumns)
                {
                    HashSet<DataRow> matching = null;
                    DataView view = DataView();
                    if (!string.IsNullOrEmpty(computed.Filter) && view != null)
                        matching = new HashSet<DataRow>(new DataView(view.Table, computed.Filter, null, DataViewRowState.CurrentRows).Cast<DataRowView>().Select(r => r.Row));
                    decimal sum = 0;
                    if (computed.ColumnIndex >= 0 && computed.ColumnIndex < Columns.Count)
                    {
                        foreach (DataGridViewRow row in Rows)
                        {
                            if (row.IsNewRow)
                                continue;
                            if (matching != null && !(row.DataBoundItem is DataRowView rowView && matching.Contains(rowView.Row)))
                                continue;
                            object value = row.Cells[computed.ColumnIndex].Value;
                            if (value != null && !(value is DBNull) && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out decimal number))
                                sum += number;
                        }
                    }
                    computed.Value = sum;
                }
            }
            Invalidate();
        }

        private int FooterHeight => UseFooterRowsCollection ? FooterRows.Count * RowTemplate.Height : 0;

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (FooterRows.Count > 0)
                RefreshFooterRows();
            if (UseScrollBarHelperColumn)
                ShowHideScrollBarHelperColumn();
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (FooterRows.Count > 0)
                RefreshFooterRows();
        }

        private BindingSource boundList;

        /// <summary>
        /// The totals follow a reload of the bound list (a table cleared and filled again): .NET
        /// raises DataBindingComplete for it, Mono only when the data source is set. Posted, so that
        /// they are summed once Mono has rebuilt the rows.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (boundList != null)
                boundList.ListChanged -= BoundListChanged;
            boundList = BS;
            if (boundList != null)
                boundList.ListChanged += BoundListChanged;
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset && FooterRows.Count > 0 && IsHandleCreated)
                BeginInvoke(new Action(RefreshFooterRows));
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                BindNewColumns();
        }

        /// <summary>
        /// WinForms' grid binds its columns again when the list says its properties changed
        /// (ResetBindings(true)); Mono's binds them only when the data source is set, so a column
        /// whose property the list had not yet (a relation's rows while the parent list is empty)
        /// stays blank. The grid is bound again once the list has it.
        /// </summary>
        private void BindNewColumns()
        {
            PropertyDescriptorCollection properties = ((ITypedList)boundList).GetItemProperties(null);
            if (BindingContext != null && Columns.Cast<DataGridViewColumn>().Any(c => !c.IsDataBound && !string.IsNullOrEmpty(c.DataPropertyName) && properties.Find(c.DataPropertyName, true) != null))
            {
                object source = DataSource;
                DataSource = null;
                DataSource = source;
            }
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            if (FooterRows.Count > 0)
                RefreshFooterRows();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (FooterHeight == 0)
                return;
            int bottom = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0);
            int top = bottom - FooterHeight;
            Font font = new Font(Font, FontStyle.Bold);
            using (Brush back = new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor.IsEmpty ? SystemColors.Control : ColumnHeadersDefaultCellStyle.BackColor))
            {
                foreach (FooterRow footer in FooterRows)
                {
                    Rectangle band = new Rectangle(0, top, ClientSize.Width, RowTemplate.Height);
                    e.Graphics.FillRectangle(back, band);
                    e.Graphics.DrawLine(SystemPens.ControlDark, band.Left, band.Top, band.Right, band.Top);
                    if (RowHeadersVisible && !string.IsNullOrEmpty(footer.Caption))
                        TextRenderer.DrawText(e.Graphics, footer.Caption, font, new Rectangle(0, top, RowHeadersWidth, band.Height), ForeColor, TextFormatFlags.VerticalCenter);
                    foreach (ComputedColumn computed in footer.ComputedColumns)
                    {
                        if (computed.ColumnIndex < 0 || computed.ColumnIndex >= Columns.Count || !Columns[computed.ColumnIndex].Visible)
                            continue;
                        Rectangle cell = GetColumnDisplayRectangle(computed.ColumnIndex, true);
                        if (cell.Width == 0)
                            continue;
                        string format = Columns[computed.ColumnIndex].DefaultCellStyle.Format;
                        string text = computed.Value.ToString(string.IsNullOrEmpty(format) ? "N2" : format, CultureInfo.CurrentCulture);
                        TextRenderer.DrawText(e.Graphics, text, font, new Rectangle(cell.Left, top, cell.Width - 2, band.Height), ForeColor,
                            TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                    }
                    top += RowTemplate.Height;
                }
            }
            font.Dispose();
        }
        #endregion

        #region export
        /// <summary>Writes the rows shown in the grid to a CSV file the user chooses.</summary>
        public void ExportData()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = (Name ?? "export") + ".csv" })
            {
                if (dialog.ShowDialog(ParentForm) != DialogResult.OK)
                    return;
                ExportData(dialog.FileName);
            }
        }

        public void ExportData(string fileName)
        {
            List<string> names = Settings.ExportColumns;
            List<DataGridViewColumn> columns = Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && !(c is DataGridViewScrollBarHelperColumn) && !(c is DataGridViewButtonColumn)
                    && (names == null || names.Count == 0 || names.Contains(c.Name) || names.Contains(c.DataPropertyName)))
                .OrderBy(c => c.DisplayIndex)
                .ToList();
            string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            StringBuilder csv = new StringBuilder();
            csv.AppendLine(string.Join(separator, columns.Select(c => Quote(c.HeaderText, separator))));
            foreach (DataGridViewRow row in Rows)
            {
                if (!row.IsNewRow && row.Visible)
                    csv.AppendLine(string.Join(separator, columns.Select(c => Quote(row.Cells[c.Index].FormattedValue?.ToString(), separator))));
            }
            File.WriteAllText(fileName, csv.ToString(), Encoding.UTF8);
        }

        private static string Quote(string text, string separator)
        {
            text = text ?? string.Empty;
            return text.Contains(separator) || text.Contains("\"") || text.Contains("\n") ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
        }
        #endregion
    }
}
