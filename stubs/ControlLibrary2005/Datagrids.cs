// Stand-in for the maker's ControlLibrary2005 (Datagrids): colours, footer totals and the grid columns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLibrary2005.Datagrids
{
    /// <summary>A pair of colours (the two ends of a gradient).</summary>
    public class SelectionColor
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }

        public SelectionColor() { }

        public SelectionColor(Color color) : this(color, color) { }

        public SelectionColor(Color color1, Color color2)
        {
            Color1 = color1;
            Color2 = color2;
        }
    }

    /// <summary>
    /// An empty class that adds no sorting: a grid sorts just as a WinForms DataGridView does.
    /// </summary>
    public class SortExtender { }

    public enum DrawingMode
    {
        Color,
        FULL,
        FullyColorized,
        CommonColor,
        OverrideColor,
        OnlyRow,
        OnlyForeColor,
        TextAndForeColor,
        Header_Overall,
        DrawFocusBorder,
        EvenOdd
    }

    public delegate void CustomColorEventHandler(CustomColorEventArgs e);

    /// <summary>Raised for each data row being painted; the handler sets the row's colours.</summary>
    public class CustomColorEventArgs : EventArgs
    {
        public CustomColorEventArgs(int rowIndex, DataRowView rowView)
        {
            RowIndex = rowIndex;
            RowView = rowView;
        }

        public int RowIndex { get; }
        public DataRowView RowView { get; }
        public DrawingMode DrawMode { get; set; }
        public SelectionColor DrawColor { get; set; }
        public SelectionColor SelectionColor { get; set; }
        public SelectionColor CurrentCellSelectionColor { get; set; }
        public Color ForeColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Color CellColor { get; set; }
    }

    /// <summary>A total shown in a footer row: the sum of the column over the rows that match Filter.</summary>
    public class ComputedColumn
    {
        public string Name { get; set; }
        public int ColumnIndex { get; set; }
        /// <summary>A DataView row filter; empty means every row.</summary>
        public string Filter { get; set; }
        public decimal Value { get; set; }
    }

    public class FooterRow
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public List<ComputedColumn> ComputedColumns { get; } = new List<ComputedColumn>();
    }

    /// <summary>A narrow column that takes the place of the vertical scroll bar while the bar is hidden.</summary>
    public class DataGridViewScrollBarHelperColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Only a read-only text column. The column itself has no code that sizes it to the scroll
        /// bar or hides it when the bar shows.
        /// </summary>
        public DataGridViewScrollBarHelperColumn()
        {
            ReadOnly = true;
        }
    }

    /// <summary>
    /// Adds nothing to DataGridViewTextBoxColumn.
    /// </summary>
    public class DataGridViewTextBoxColumnEx : DataGridViewTextBoxColumn { }

    /// <summary>A text column whose cells hold dates.</summary>
    public class DataGridViewDateColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewDateColumn()
        {
            // Only the value type is set. The cells stay text box cells, so a date is typed into a
            // plain text box and no date picker opens.
            ValueType = typeof(DateTime);
        }
    }

    public class DataGridViewButtonColumnEx : DataGridViewButtonColumn
    {
        public DataGridViewButtonColumnEx()
        {
            CellTemplate = new DataGridViewButtonCellEx();
        }

        public bool DrawTextWhenHide { get; set; }
    }

    /// <summary>A button cell that can be hidden (painted as an empty cell that ignores clicks).</summary>
    public class DataGridViewButtonCellEx : DataGridViewButtonCell
    {
        public bool Hide { get; set; }

        public override object Clone()
        {
            DataGridViewButtonCellEx cell = (DataGridViewButtonCellEx)base.Clone();
            cell.Hide = Hide;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!Hide)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            using (Brush back = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            if ((OwningColumn as DataGridViewButtonColumnEx)?.DrawTextWhenHide == true)
                TextRenderer.DrawText(graphics, formattedValue as string, cellStyle.Font, cellBounds, cellStyle.ForeColor);
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (!Hide)
                base.OnContentClick(e);
        }
    }

    /// <summary>A combo box column whose drop-down list is described by a grid (older form).</summary>
    public class DataGridViewMultiColumnCombobox : DataGridViewComboBoxColumn
    {
        /// <summary>
        /// Columns, ColumnWidths, ShowColumnHeaders and ShownColumn are only stored. The cells drop
        /// the single-column list of a plain DataGridViewComboBoxColumn.
        /// </summary>
        public string Columns { get; set; }
        public string ColumnWidths { get; set; }
        /// <summary>
        /// This hides the base column's Items collection. Setting the array does not fill that
        /// collection, so the cells' drop-down lists do not get these entries.
        /// </summary>
        public new string[] Items { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public string ShownColumn { get; set; }
    }

    /// <summary>A combo box column edited by a <see cref="DataGridViewMultiColumnComboboxExEditingControl"/>.</summary>
    public class DataGridViewMultiColumnComboboxEx : DataGridViewComboBoxColumn
    {
        public DataGridViewMultiColumnComboboxEx()
        {
            CellTemplate = new DataGridViewMultiColumnComboboxExCell();
        }

        /// <summary>The grid that describes the drop-down list (columns, colours, search).</summary>
        public ExtendedDataGridView DataGridViewCombobox { get; } = new ExtendedDataGridView();
        public bool SelectItemOnMouseClick { get; set; }
        public bool DropDownOnTextChange { get; set; }
        public ComboBoxStyle DropDownStyle { get; set; } = ComboBoxStyle.DropDownList;
    }

    public class DataGridViewMultiColumnComboboxExCell : DataGridViewComboBoxCell
    {
        public override Type EditType => typeof(DataGridViewMultiColumnComboboxExEditingControl);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (DataGridView.EditingControl is DataGridViewMultiColumnComboboxExEditingControl combo && OwningColumn is DataGridViewMultiColumnComboboxEx column)
            {
                combo.DropDownStyle = column.DropDownStyle;
                combo.DataGridViewCombobox = column.DataGridViewCombobox;
            }
        }

        /// <summary>The cell keeps the value member of the chosen item (the code), not the text shown; Mono's combo box cell keeps the text.</summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            if (DataGridView?.EditingControl is ComboBox combo && combo.SelectedValue != null && Equals(combo.Text, formattedValue))
                return combo.SelectedValue;
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>The cell shows the display member of the item whose value member it keeps.</summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (value != null && value != DBNull.Value && !string.IsNullOrEmpty(ValueMember) && !string.IsNullOrEmpty(DisplayMember)
                && ListBindingHelper.GetList(DataSource) is System.Collections.IList items)
                foreach (object item in items)
                {
                    var properties = System.ComponentModel.TypeDescriptor.GetProperties(item);
                    if (Equals(properties[ValueMember]?.GetValue(item)?.ToString().Trim(), value.ToString().Trim()))
                        return properties[DisplayMember]?.GetValue(item)?.ToString();
                }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
    }

    /// <summary>The editing control of <see cref="DataGridViewMultiColumnComboboxEx"/> cells: the multi-column combo box itself.</summary>
    public class DataGridViewMultiColumnComboboxExEditingControl : ComboBoxes.MultiColumnComboboxEx, IDataGridViewEditingControl
    {
        private bool valueChanged;

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public int EditingControlColumnIndex => EditingControlDataGridView?.CurrentCell?.ColumnIndex ?? -1;

        public object EditingControlFormattedValue
        {
            get => GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting);
            set
            {
                if (value is string text)
                {
                    int index = FindStringExact(text);
                    if (index >= 0)
                        SelectedIndex = index;
                    else if (DropDownStyle != ComboBoxStyle.DropDownList)
                        Text = text;
                }
            }
        }

        public bool EditingControlValueChanged
        {
            get => valueChanged;
            set => valueChanged = value;
        }

        public Cursor EditingPanelCursor => Cursors.Default;
        public bool RepositionEditingControlOnValueChange => false;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            BackColor = dataGridViewCellStyle.BackColor.A == 255 ? dataGridViewCellStyle.BackColor : SystemColors.Window;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Down: case Keys.Up: case Keys.PageDown: case Keys.PageUp: case Keys.Home: case Keys.End:
                    return true;
                case Keys.Enter: case Keys.Escape:
                    return DroppedDown;
            }
            return !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Text;

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll && DropDownStyle != ComboBoxStyle.DropDownList)
                SelectAll();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex != -1 && EditingControlDataGridView != null)
            {
                valueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
