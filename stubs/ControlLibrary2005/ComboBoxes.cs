// Stand-in for the maker's ControlLibrary2005 (ComboBoxes): multi-column and colour combo boxes.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2005.Datagrids;

namespace ControlLibrary2005.ComboBoxes
{
    /// <summary>
    /// A combo box whose list is described by a grid. Selection works as in ComboBox (DataSource,
    /// DisplayMember, ValueMember, SelectedValue); the list shows the display member.
    /// </summary>
    public class MultiColumnComboboxEx : ComboBox
    {
        /// <summary>The grid that describes the drop-down list (columns, colours, search).</summary>
        public ExtendedDataGridView DataGridViewCombobox { get; set; } = new ExtendedDataGridView();
        public ExtendedDataGridView.GridSettings Settings { get; set; }
        public int ComboBoxHeight { get; set; }
        public Size PopupMaximumSize { get; set; }
        public Size PopupMinimumSize { get; set; }
        public bool SelectItemOnMouseClick { get; set; }
        public bool ShowSettingsButton { get; set; }
        public bool FilterOnTextChange { get; set; }
        public bool AutoSizePopupWidth { get; set; }

        /// <summary>
        /// The designers set 1 here because the maker's control opens its grid instead of the
        /// combo's list; here the list is what opens (but see OnDropDown), so it keeps the usual
        /// height.
        /// </summary>
        public new int DropDownHeight
        {
            get => base.DropDownHeight;
            set => base.DropDownHeight = Math.Max(value, 106);
        }

        /// <summary>The selected value as text ("" when nothing is selected).</summary>
        public string Value => SelectedValue?.ToString() ?? string.Empty;

        public void ClosePopup()
        {
            DroppedDown = false;
            popup?.Close();
        }

        /// <summary>The drop-down that shows the grid (see OnDropDown).</summary>
        private ToolStripDropDown popup;

        /// <summary>
        /// A grid with a button column (an action on a row, such as adding that row's client) can
        /// only be used in the grid, which the maker's control drops instead of the list: such a
        /// combo drops its grid here too, as wide as the combo's list.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (DataGridViewCombobox.Columns.OfType<DataGridViewButtonColumn>().Any())
                BeginInvoke((Action)ShowGrid);
        }

        private void ShowGrid()
        {
            DroppedDown = false;
            if (popup == null)
            {
                popup = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
                popup.Items.Add(new ToolStripControlHost(DataGridViewCombobox) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty });
                // The drop-down is a window of its own: the grid binds its rows in the form's context.
                DataGridViewCombobox.BindingContext = BindingContext;
            }
            // Mono counts hidden columns' widths when it works out whether a clicked column shows
            // whole, and otherwise scrolls the grid under the mouse, so the click misses the button.
            foreach (DataGridViewColumn column in DataGridViewCombobox.Columns)
                if (!column.Visible) column.Width = column.MinimumWidth;
            popup.Size = popup.Items[0].Size = new Size(Math.Max(Width, DropDownWidth), DataGridViewCombobox.Height);
            popup.Show(this, new Point(0, Height));
            DataGridViewCombobox.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                popup?.Dispose();
            base.Dispose(disposing);
        }

        private CurrencyManager followed;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            Follow();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Follow();
        }

        private void Follow()
        {
            if (followed != null) followed.ListChanged -= KeepPosition;
            followed = DataManager;
            if (followed != null) followed.ListChanged += KeepPosition;
        }

        /// <summary>
        /// The selection stays on the row the binding is on when the bound list is reloaded
        /// (Mono's combo drops it and leaves SelectedItem null).
        /// </summary>
        private void KeepPosition(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            if (SelectedIndex < 0 && followed.Position >= 0 && followed.Position < Items.Count)
                SelectedIndex = followed.Position;
        }
    }

    /// <summary>A combo box of colour names drawn with their colour.</summary>
    public class ColorPickerComboBox : ComboBox
    {
        private Color customColor = Color.Empty;

        public Point DropDownLocation { get; set; }
        public bool PositionDropDown { get; set; }

        public Color SelectedColor
        {
            get => SelectedItem != null ? Color.FromName(SelectedItem.ToString()) : customColor;
            set
            {
                customColor = value;
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0; i++)
                {
                    if (string.Equals(Items[i].ToString(), value.Name, StringComparison.OrdinalIgnoreCase))
                        index = i;
                }
                SelectedIndex = index;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                string name = Items[e.Index].ToString();
                Rectangle swatch = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 20, e.Bounds.Height - 4);
                using (Brush brush = new SolidBrush(Color.FromName(name)))
                    e.Graphics.FillRectangle(brush, swatch);
                e.Graphics.DrawRectangle(Pens.Black, swatch);
                TextRenderer.DrawText(e.Graphics, name, e.Font, new Point(swatch.Right + 4, e.Bounds.Top + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
