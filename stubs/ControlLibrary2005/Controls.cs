// Stand-in for the maker's ControlLibrary2005 (Forms, GroupBoxes, Panels, TextBoxes, ToolStripCustomItems, TreeViews).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ControlLibrary2005.Forms
{
    public class BaseForm : Form
    {
        /// <summary>The form sees the keys before its controls: the order screen's shortcuts (Ctrl+F6, Ctrl+G...) are handled in its own KeyDown.</summary>
        public BaseForm()
        {
            KeyPreview = true;
        }

        /// <summary>Escape closes the form.</summary>
        public bool CloseOnEscape { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (CloseOnEscape && keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}

namespace ControlLibrary2005.GroupBoxes
{
    /// <summary>A group box whose title can be clicked to fold it to its title line.</summary>
    public class CollapsibleGroupBox : GroupBox
    {
        private int expandedHeight;

        public bool Collapsible { get; set; }
        public bool Collapsed { get; private set; }

        public Color GroupBoxTextColor
        {
            get => ForeColor;
            set => ForeColor = value;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!Collapsible || e.Y > Font.Height + 2)
                return;
            Collapsed = !Collapsed;
            if (Collapsed)
            {
                expandedHeight = Height;
                Height = Font.Height + 6;
            }
            else
                Height = expandedHeight;
        }
    }
}

namespace ControlLibrary2005.Panels
{
    /// <summary>
    /// Only double buffering is added. The panel paints its background as any WinForms Panel does,
    /// so it is not see-through.
    /// </summary>
    public class TransparentPanel : Panel
    {
        public bool EnableDoubleBuffering
        {
            get => DoubleBuffered;
            set => DoubleBuffered = value;
        }
    }

    /// <summary>
    /// Likewise opaque: a plain FlowLayoutPanel with only double buffering added.
    /// </summary>
    public class TransparentFlowLayoutPanel : FlowLayoutPanel
    {
        public bool EnableDoubleBuffering
        {
            get => DoubleBuffered;
            set => DoubleBuffered = value;
        }
    }
}

namespace ControlLibrary2005.TextBoxes
{
    /// <summary>
    /// A text box that can accept numbers only (UseNumericMask), with at most Decimals decimals
    /// and not below MinimumValue, and that can select its text when entered.
    /// </summary>
    public class TextBoxEx : TextBox
    {
        public bool UseNumericMask { get; set; }
        public int Decimals { get; set; }
        public decimal MinimumValue { get; set; } = decimal.MinValue;
        public bool SelectTextOnEnter { get; set; }

        private static string DecimalSeparator => CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (SelectTextOnEnter && IsHandleCreated)
                BeginInvoke((Action)SelectAll);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!UseNumericMask || e.Handled || char.IsControl(e.KeyChar))
                return;
            char c = e.KeyChar;
            if (c == '.' || c == ',')
                c = DecimalSeparator[0];
            string proposed = Text.Substring(0, SelectionStart) + c + Text.Substring(SelectionStart + SelectionLength);
            if (!IsAcceptable(proposed))
            {
                e.Handled = true;
                return;
            }
            if (c != e.KeyChar)
            {
                e.Handled = true;
                SelectedText = c.ToString();
            }
        }

        private bool IsAcceptable(string text)
        {
            string separator = DecimalSeparator;
            if (text.StartsWith("-"))
            {
                if (MinimumValue >= 0)
                    return false;
                text = text.Substring(1);
            }
            int decimalsAt = text.IndexOf(separator, StringComparison.Ordinal);
            string whole = decimalsAt < 0 ? text : text.Substring(0, decimalsAt);
            string fraction = decimalsAt < 0 ? string.Empty : text.Substring(decimalsAt + separator.Length);
            if (decimalsAt >= 0 && (Decimals <= 0 || fraction.Length > Decimals))
                return false;
            foreach (char digit in whole + fraction)
                if (!char.IsDigit(digit))
                    return false;
            return true;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (UseNumericMask && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal value) && value < MinimumValue)
                Text = MinimumValue.ToString(CultureInfo.CurrentCulture);
        }
    }
}

namespace ControlLibrary2005.ToolStripCustomItems
{
    public class ToolStripSeparator : System.Windows.Forms.ToolStripSeparator { }
}

namespace ControlLibrary2005.TreeViews
{
    public class TreeViewEx : TreeView
    {
        public TreeViewEx()
        {
            DoubleBuffered = true;
        }
    }
}
