// Stands in for the maker's ControlLibrary2015 controls (combo boxes, pop-ups, text boxes, date pickers, panels, progress bars, tool strip items): written from the callers, see the README.
namespace ControlLibrary2015.ComboBoxes
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ControlLibrary2015.Datagrids;

    /// <summary>
    /// Combo box whose drop-down is described by a grid (columns, look). Selection works as in any
    /// ComboBox (DataSource, DisplayMember, ValueMember, SelectedValue).
    /// </summary>
    public class ComboBoxMultiColumn : ComboBox, ISupportInitialize
    {
        public DataGridViewEx DataGridViewComboBox { get; } = new DataGridViewEx();

        public int ComboBoxHeight { get; set; }

        /// <summary>Widens the drop-down to its longest item.</summary>
        public bool AutoSizePopupWidth { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>The drop-down grid lists the combo's rows (its BS finds a row by a column value).</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            DataGridViewComboBox.DataSource = DataSource == null ? null : new BindingSource(DataSource, "");
            base.OnDataSourceChanged(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (AutoSizePopupWidth && Items.Count > 0)
            {
                using (Graphics g = CreateGraphics())
                {
                    int widest = Items.Cast<object>().Max(i => (int)g.MeasureString(GetItemText(i), Font).Width);
                    DropDownWidth = Math.Max(Width, widest + SystemInformation.VerticalScrollBarWidth + 8);
                }
            }
            base.OnDropDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DataGridViewComboBox.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Combo box listing the named colours, each drawn with its swatch.</summary>
    public class ComboBoxColorPicker : ComboBox
    {
        public ComboBoxColorPicker()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
            {
                Color c = Color.FromKnownColor(k);
                if (!c.IsSystemColor && c.A == 255)
                    Items.Add(c);
            }
        }

        public bool PositionDropDown { get; set; }

        public Point DropDownLocation { get; set; }

        public Color SelectedColor
        {
            get => SelectedItem is Color c ? c : Color.Empty;
            set
            {
                if (value.IsEmpty)
                {
                    SelectedIndex = -1;
                    return;
                }
                int index = Items.Cast<object>().ToList().FindIndex(i => i is Color c && c.ToArgb() == value.ToArgb());
                if (index < 0)
                    index = Items.Add(value);
                SelectedIndex = index;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && Items[e.Index] is Color c)
            {
                var swatch = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 24, e.Bounds.Height - 4);
                using (var brush = new SolidBrush(c))
                    e.Graphics.FillRectangle(brush, swatch);
                e.Graphics.DrawRectangle(Pens.Gray, swatch);
                TextRenderer.DrawText(e.Graphics, c.IsNamedColor ? c.Name : "#" + c.ToArgb().ToString("X8"), e.Font,
                    new Point(swatch.Right + 4, e.Bounds.Top + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace ControlLibrary2015.PopupControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A drop-down window that shows a control and closes when the user clicks elsewhere.</summary>
    public class Popup : ToolStripDropDown
    {
        private readonly ToolStripControlHost _host;

        public Popup(Control content)
        {
            Content = content ?? throw new ArgumentNullException(nameof(content));
            AutoSize = false;
            DoubleBuffered = true;
            Padding = Margin = Padding.Empty;
            _host = new ToolStripControlHost(content) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false };
            Size = content.Size;
            Items.Add(_host);
            content.Disposed += (s, e) => Close();
        }

        public Control Content { get; }

        /// <summary>Whether the window follows the size of its content.</summary>
        public bool Resizable { get; set; }

        protected override void OnOpening(System.ComponentModel.CancelEventArgs e)
        {
            Size size = Content.Size;
            if (!MaximumSize.IsEmpty)
                size = new Size(Math.Min(size.Width, MaximumSize.Width), Math.Min(size.Height, MaximumSize.Height));
            _host.Size = size;
            Size = size;
            base.OnOpening(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Resizable && _host != null)
                _host.Size = Size;
        }
    }

    /// <summary>Plain combo box (the pop-up library's own).</summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
    }
}

namespace ControlLibrary2015.TextBoxes
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using ControlLibrary2015.Forms;

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class KeyboardSettings
    {
        public bool ShowKeyboardButton { get; set; }
        public Form_VirtualKeyboard.KeyboardFormat KeyboardFormat { get; set; } = Form_VirtualKeyboard.KeyboardFormat.TastCompletNumeric;
        public Form_VirtualKeyboard.KeyboardPreferredPosition PreferredPosition { get; set; } = Form_VirtualKeyboard.KeyboardPreferredPosition.Bottom;
    }

    /// <summary>
    /// Rich text box with a placeholder, text alignment, character casing, Enter as Tab, select-all on
    /// entering, and the on-screen keyboard on entering when the program asks for it.
    /// </summary>
    public class RichTextBoxEx : RichTextBox, ISupportInitialize
    {
        private ContentAlignment _textAlign = ContentAlignment.TopLeft;
        private static Form_VirtualKeyboard _keyboard;

        public void BeginInit() { }
        public void EndInit() { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public KeyboardSettings KeyboardSettings { get; } = new KeyboardSettings();

        public string PlaceHolder { get; set; } = "";
        public bool UseEnterAsTab { get; set; }
        public bool SelectTextOnEnter { get; set; }
        public CharacterCasing CharacterCasing { get; set; } = CharacterCasing.Normal;

        public ContentAlignment TextAlign
        {
            get => _textAlign;
            set
            {
                _textAlign = value;
                string a = value.ToString();
                int start = SelectionStart, length = SelectionLength;
                SelectAll();
                SelectionAlignment = a.EndsWith("Right") ? HorizontalAlignment.Right : a.EndsWith("Center") ? HorizontalAlignment.Center : HorizontalAlignment.Left;
                Select(start, length);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (SelectTextOnEnter)
                BeginInvoke(new Action(SelectAll));
            if (KeyboardSettings.ShowKeyboardButton && Form_VirtualKeyboard.AlwaysShowKeyboard && !ReadOnly)
            {
                if (_keyboard == null || _keyboard.IsDisposed)
                    _keyboard = new Form_VirtualKeyboard(KeyboardSettings.KeyboardFormat);
                _keyboard.Show();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (UseEnterAsTab && e.KeyCode == Keys.Enter && !e.Shift)
            {
                e.SuppressKeyPress = true;
                SelectNextControl(this, true, true, true, true);
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (CharacterCasing == CharacterCasing.Upper)
                e.KeyChar = char.ToUpper(e.KeyChar, CultureInfo.CurrentCulture);
            else if (CharacterCasing == CharacterCasing.Lower)
                e.KeyChar = char.ToLower(e.KeyChar, CultureInfo.CurrentCulture);
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && !string.IsNullOrEmpty(PlaceHolder))
            {
                using (Graphics g = CreateGraphics())
                    TextRenderer.DrawText(g, PlaceHolder, Font, ClientRectangle, SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.Top);
            }
        }
    }

    /// <summary>
    /// Text box with Enter as Tab and an optional numeric mask: only digits, one decimal separator
    /// (up to Decimals digits after it) and a minus sign when MinimumValue allows negatives; on
    /// leaving, the value is formatted with Decimals decimals and raised to MinimumValue.
    /// </summary>
    public class TextBoxExtended : TextBox
    {
        public bool UseEnterAsTab { get; set; }
        public bool UseNumericMask { get; set; }
        public int Decimals { get; set; }
        public decimal MinimumValue { get; set; } = decimal.MinValue;

        private static string Separator => CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (UseEnterAsTab && e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SelectNextControl(this, true, true, true, true);
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!UseNumericMask || e.Handled || char.IsControl(e.KeyChar))
                return;
            char c = e.KeyChar;
            if (c == '.' || c == ',')
                c = Separator[0];
            string next = Text.Substring(0, SelectionStart) + c + Text.Substring(SelectionStart + SelectionLength);
            if (!IsAcceptable(next))
            {
                e.Handled = true;
                return;
            }
            e.KeyChar = c;
        }

        /// <summary>Whether the text could be (the start of) a number this box accepts.</summary>
        public bool IsAcceptable(string text)
        {
            if (text.Length == 0 || (text == "-" && MinimumValue < 0))
                return true;
            int sep = text.IndexOf(Separator, StringComparison.Ordinal);
            if (sep >= 0 && (Decimals <= 0 || text.Length - sep - Separator.Length > Decimals))
                return false;
            return decimal.TryParse(text.EndsWith(Separator) ? text + "0" : text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.CurrentCulture, out decimal v)
                && (v >= 0 || MinimumValue < 0);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!UseNumericMask || Text.Length == 0)
                return;
            if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal v))
                Text = Math.Max(v, MinimumValue).ToString("F" + Math.Max(0, Decimals), CultureInfo.CurrentCulture);
        }
    }
}

namespace ControlLibrary2015.DateTimePickers
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using ControlLibrary2015.ComboBoxes;

    public class ValueChangedEventArgs : EventArgs
    {
    }

    public delegate void ValueChangedEventHandler(ValueChangedEventArgs e);

    /// <summary>Date picker that can be empty: SelectedDate is null then, and nothing is shown.</summary>
    public class DateTimePickerCustom : DateTimePicker, ISupportInitialize
    {
        private string _format = "dd.MM.yyyy";
        private bool _empty;

        public DateTimePickerCustom()
        {
            base.Format = DateTimePickerFormat.Custom;
            CustomFormat = _format;
        }

        /// <summary>Display format (a .NET date format string, e.g. "dd.MM.yyyy HH:mm").</summary>
        public new string Format
        {
            get => _format;
            set { _format = value; if (!_empty) CustomFormat = value; }
        }

        /// <summary>Look only: the picker always drops a calendar.</summary>
        public ComboBoxStyle DropDownStyle { get; set; } = ComboBoxStyle.DropDown;

        public DateTime? SelectedDate
        {
            get => _empty ? (DateTime?)null : Value;
            set
            {
                _empty = !value.HasValue;
                CustomFormat = _empty ? " " : _format;
                if (value.HasValue)
                {
                    DateTime v = value.Value < MinDate ? MinDate : value.Value > MaxDate ? MaxDate : value.Value;
                    if (Value != v)
                        Value = v;
                    else
                        OnValueChanged(EventArgs.Empty);
                }
                else
                {
                    OnValueChanged(EventArgs.Empty);
                }
            }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (_empty && Focused)
            {
                _empty = false;
                CustomFormat = _format;
            }
            base.OnValueChanged(eventargs);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// Period selector: start and end pickers, plus a year and a month list that set the period to that
    /// year or month.
    /// </summary>
    public class ComplexDateTimeCustom : UserControl
    {
        private bool _settingPeriod;

        public ComplexDateTimeCustom()
        {
            Size = new Size(430, 32);
            DateTimePicker_DataInceput = new DateTimePickerCustom { Format = "dd.MM.yyyy HH:mm", Width = 130, Dock = DockStyle.Left };
            DateTimePicker_DataSfarsit = new DateTimePickerCustom { Format = "dd.MM.yyyy HH:mm", Width = 130, Dock = DockStyle.Left };
            Combobox_An = new ComboBoxMultiColumn { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70, Dock = DockStyle.Left };
            Combobox_Luna = new ComboBoxMultiColumn { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100, Dock = DockStyle.Left };
            Combobox_An.Items.Add("");
            for (int y = DateTime.Today.Year; y >= DateTime.Today.Year - 10; y--)
                Combobox_An.Items.Add(y);
            Combobox_Luna.Items.Add("");
            for (int m = 1; m <= 12; m++)
                Combobox_Luna.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m));
            Combobox_An.SelectionChangeCommitted += (s, e) => ApplyYearMonth();
            Combobox_Luna.SelectionChangeCommitted += (s, e) => ApplyYearMonth();
            Controls.Add(Combobox_Luna);
            Controls.Add(Combobox_An);
            Controls.Add(DateTimePicker_DataSfarsit);
            Controls.Add(DateTimePicker_DataInceput);
            DateTimePicker_DataInceput.ValueChanged += (s, e) => RaiseValueChanged();
            DateTimePicker_DataSfarsit.ValueChanged += (s, e) => RaiseValueChanged();
        }

        /// <summary>Raised when the start or the end of the period changes (not while a year or month sets both).</summary>
        public event ValueChangedEventHandler ValueChanged;

        private void RaiseValueChanged()
        {
            if (!_settingPeriod)
                ValueChanged?.Invoke(new ValueChangedEventArgs());
        }

        public DateTimePickerCustom DateTimePicker_DataInceput { get; }
        public DateTimePickerCustom DateTimePicker_DataSfarsit { get; }
        public ComboBoxMultiColumn Combobox_An { get; }
        public ComboBoxMultiColumn Combobox_Luna { get; }

        public DateTime? DataInceput
        {
            get => DateTimePicker_DataInceput.SelectedDate;
            set => DateTimePicker_DataInceput.SelectedDate = value;
        }

        public DateTime? DataSfarsit
        {
            get => DateTimePicker_DataSfarsit.SelectedDate;
            set => DateTimePicker_DataSfarsit.SelectedDate = value;
        }

        /// <summary>A year alone is the whole year; with a month, that month (from 00:00 to the last tick).</summary>
        private void ApplyYearMonth()
        {
            if (_settingPeriod || !(Combobox_An.SelectedItem is int year))
                return;
            _settingPeriod = true;
            try
            {
                int month = Combobox_Luna.SelectedIndex;
                DateTime start = month > 0 ? new DateTime(year, month, 1) : new DateTime(year, 1, 1);
                DateTime end = (month > 0 ? start.AddMonths(1) : start.AddYears(1)).AddTicks(-1);
                DataInceput = start;
                DataSfarsit = end;
            }
            finally
            {
                _settingPeriod = false;
            }
            ValueChanged?.Invoke(new ValueChangedEventArgs());
        }
    }
}

namespace ControlLibrary2015.TabControls.CustomUserControl
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ControlLibrary2015.Buttons;

    public class TabControlCustomSelectedEventArgs : EventArgs
    {
        public TabControlCustomSelectedEventArgs(TabPagePanel tabPage) { TabPage = tabPage; }

        public TabPagePanel TabPage { get; }
    }

    /// <summary>A page of a TabControlCustom; TabText is its caption (and its button's text).</summary>
    public class TabPagePanel : Panel
    {
        public string TabText
        {
            get => Text;
            set
            {
                Text = value;
                if (Parent?.Parent is TabControlCustom owner)
                {
                    foreach (TabButton b in owner.TabPanelButtons.Controls.OfType<TabButton>().Where(b => b.TabPage == this))
                        b.Text = value;
                }
            }
        }
    }

    /// <summary>Button of a TabControlCustom; checking it shows its TabPage.</summary>
    public class TabButton : RadioButton
    {
        private TabPagePanel _tabPage;

        public TabButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonLookAndFeel LookAndFeel { get; } = new ButtonLookAndFeel();

        public TabPagePanel TabPage
        {
            get => _tabPage;
            set { _tabPage = value; if (Checked) Owner?.ShowTab(value); }
        }

        private TabControlCustom Owner => Parent?.Parent as TabControlCustom;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (Checked && _tabPage != null)
                Owner?.ShowTab(_tabPage);
        }
    }

    /// <summary>
    /// Tab control made of a row of TabButtons (TabPanelButtons) and a container of TabPagePanels
    /// (TabContainer); one page is shown at a time.
    /// </summary>
    public class TabControlCustom : UserControl
    {
        private TabPagePanel _selected;
        private bool _showing;

        public TabControlCustom()
        {
            TabContainer = new Panel { Dock = DockStyle.Fill, Name = "TabContainer" };
            TabPanelButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 44, WrapContents = false, Name = "flowLayoutPanel_TabButtons" };
            Controls.Add(TabContainer);
            Controls.Add(TabPanelButtons);
            TabPanelButtons.ControlAdded += (s, e) =>
            {
                if (e.Control is TabButton b)
                {
                    if (!TabSize.IsEmpty)
                        b.Size = TabSize;
                    if (b.Checked && b.TabPage != null)
                        ShowTab(b.TabPage);
                }
            };
            TabContainer.ControlAdded += (s, e) =>
            {
                if (e.Control is TabPagePanel page && page != _selected && _selected != null)
                    page.Visible = false;
            };
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FlowLayoutPanel TabPanelButtons { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Panel TabContainer { get; }

        public Size TabSize { get; set; }

        public event EventHandler<TabControlCustomSelectedEventArgs> Selected;

        public TabPagePanel SelectedTab
        {
            get => _selected;
            set => ShowTab(value);
        }

        internal void ShowTab(TabPagePanel page)
        {
            if (page == null || _showing)
                return;
            _showing = true;
            try
            {
                _selected = page;
                foreach (TabPagePanel p in TabContainer.Controls.OfType<TabPagePanel>())
                    p.Visible = p == page;
                page.BringToFront();
                foreach (TabButton b in TabPanelButtons.Controls.OfType<TabButton>())
                {
                    if (b.TabPage == page && !b.Checked)
                        b.Checked = true;
                }
            }
            finally
            {
                _showing = false;
            }
            Selected?.Invoke(this, new TabControlCustomSelectedEventArgs(page));
        }

        /// <summary>Removes the page and its button; the first remaining page is shown if it was selected.</summary>
        public void RemoveTabPage(TabPagePanel page)
        {
            if (page == null)
                return;
            foreach (TabButton b in TabPanelButtons.Controls.OfType<TabButton>().Where(b => b.TabPage == page).ToList())
                TabPanelButtons.Controls.Remove(b);
            TabContainer.Controls.Remove(page);
            if (_selected == page)
            {
                _selected = null;
                TabButton next = TabPanelButtons.Controls.OfType<TabButton>().FirstOrDefault(b => b.TabPage != null);
                if (next != null)
                    ShowTab(next.TabPage);
            }
        }
    }
}

namespace ControlLibrary2015.GroupBoxes
{
    using System.Windows.Forms;

    public enum DrawStyle { Default, Vista }

    public class GroupBoxEx : GroupBox
    {
        public DrawStyle DrawStyle { get; set; }
    }
}

namespace ControlLibrary2015.Panels
{
    using System.Drawing;
    using System.Windows.Forms;

    public class PanelEx : Panel
    {
        public Color HoverColor { get; set; } = Color.Empty;
        public bool PreventFocus { get; set; }
    }
}

namespace ControlLibrary2015.ProgressBars
{
    using System.Drawing;
    using System.Windows.Forms;

    public enum BorderStyle { None, Flat }

    /// <summary>Progress bar with a look of blocks and an optional percentage (look only here).</summary>
    public class ProgressBarEx : ProgressBar
    {
        public int BlockWidth { get; set; } = 10;
        public int BlockSpaceWidth { get; set; } = 2;
        public Color FillColor { get; set; } = Color.SteelBlue;
        public bool ShowPercent { get; set; }
        public BorderStyle BorderStyle { get; set; }

        /// <summary>The position as a number (designers set it as a float); kept within Minimum..Maximum.</summary>
        public new float Value
        {
            get => base.Value;
            set => base.Value = (int)System.Math.Max(Minimum, System.Math.Min(Maximum, System.Math.Round(value)));
        }
    }
}

namespace ControlLibrary2015.TreeViews
{
    using System.Windows.Forms;

    public class TreeViewEx : TreeView
    {
    }
}

namespace ControlLibrary2015.ToolStripCustomItems
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using ControlLibrary2015.SVG;

    public class ToolStripButtonEx : ToolStripButton
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SVGImage SVGImage { get; } = new SVGImage();
    }
}
