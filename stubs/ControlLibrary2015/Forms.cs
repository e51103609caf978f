// Stands in for the maker's ControlLibrary2015.Forms: written from the callers, see the README.
namespace ControlLibrary2015.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using ControlLibrary2015.Buttons;
    using ControlLibrary2015.SVG;

    /// <summary>Icon of a message box; the program uses several names for the same icon.</summary>
    public enum ESVGImage
    {
        None,
        Error, ERROR, CRITICAL, fatal_error, getErrorImage,
        Warning, image_warning, Alert, Excl, Exclamation, ExclamationCircle,
        Question, Quest, Blue_Question, image_questionmark,
        Info, INFO, Information, Mesaj,
        OK, Check, Cross,
        DMSSAGA,
    }

    /// <summary>Base of the program's forms: an SVG icon and an optional close button.</summary>
    public class Form_BaseEx : Form
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SVGImage SVGIcon { get; } = new SVGImage();

        public bool ShowCloseButton
        {
            get => ControlBox;
            set => ControlBox = value;
        }
    }

    /// <summary>Message box with an icon, a caption and OK or Yes/No buttons.</summary>
    public class Form_MessageBox : Form
    {
        public enum MessageBoxButtons { OK, YesNo }

        public enum MessageBoxButtonSize { Small, Normal, Large }

        public static MessageBoxButtonSize DefaultMessageBoxButtonSize { get; set; } = MessageBoxButtonSize.Normal;

        /// <summary>Caption of the messages shown without one (the program's name unless set).</summary>
        public static string DefaultMessageBoxTitle { get; set; }

        /// <summary>When set, Show asks it instead of showing a window (tests, unattended runs).</summary>
        public static Func<string, string, MessageBoxButtons, ESVGImage, DialogResult> AutoAnswer { get; set; }

        public static Color DefaultSvgFillColor { get; set; } = Color.FromArgb(3, 115, 161);

        private readonly Label _text;

        public Form_MessageBox(string text, string caption, MessageBoxButtons buttons, ESVGImage image, Color? colorText)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            Font = new Font("Arial", 10f);
            ClientSize = new Size(420, 170);

            var icon = new PictureBox { Image = IconOf(image)?.ToBitmap(), SizeMode = PictureBoxSizeMode.CenterImage, Bounds = new Rectangle(12, 20, 48, 48) };
            _text = new Label { Text = text ?? "", Bounds = new Rectangle(70, 16, 338, 100), ForeColor = colorText ?? SystemColors.ControlText, AutoEllipsis = true };
            Controls.Add(icon);
            Controls.Add(_text);
            if (buttons == MessageBoxButtons.YesNo)
            {
                AddButton("Da", DialogResult.Yes, 210);
                AcceptButton = AddButton("Nu", DialogResult.No, 314);
                CancelButton = (IButtonControl)AcceptButton;
            }
            else
            {
                AcceptButton = CancelButton = AddButton("OK", DialogResult.OK, 314);
            }
        }

        private VistaButton AddButton(string text, DialogResult result, int left)
        {
            int height = DefaultMessageBoxButtonSize == MessageBoxButtonSize.Small ? 28 : DefaultMessageBoxButtonSize == MessageBoxButtonSize.Large ? 44 : 34;
            var button = new VistaButton { Text = text, DialogResult = result, Bounds = new Rectangle(left, ClientSize.Height - height - 10, 94, height) };
            Controls.Add(button);
            return button;
        }

        internal static Icon IconOf(ESVGImage image)
        {
            switch (image)
            {
                case ESVGImage.Error: case ESVGImage.ERROR: case ESVGImage.CRITICAL: case ESVGImage.fatal_error: case ESVGImage.getErrorImage: case ESVGImage.Cross:
                    return SystemIcons.Error;
                case ESVGImage.Warning: case ESVGImage.image_warning: case ESVGImage.Alert: case ESVGImage.Excl: case ESVGImage.Exclamation: case ESVGImage.ExclamationCircle:
                    return SystemIcons.Warning;
                case ESVGImage.Question: case ESVGImage.Quest: case ESVGImage.Blue_Question: case ESVGImage.image_questionmark:
                    return SystemIcons.Question;
                case ESVGImage.None:
                    return null;
                default:
                    return SystemIcons.Information;
            }
        }

        /// <summary>Shows the message and returns the button pressed (OK, Yes or No).</summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, ESVGImage image, Color? colorText = null)
        {
            if (AutoAnswer != null)
                return AutoAnswer(text, caption, buttons, image);
            using (var form = new Form_MessageBox(text, caption, buttons, image, colorText))
                return owner != null ? form.ShowDialog(owner) : form.ShowDialog();
        }

        public static DialogResult Show(string text) => Show(null, text, Caption(), MessageBoxButtons.OK, ESVGImage.Info);

        public static DialogResult Show(string text, ESVGImage image, Color? colorText = null) => Show(null, text, Caption(), MessageBoxButtons.OK, image, colorText);

        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, ESVGImage.Info);

        public static DialogResult Show(string text, string caption, ESVGImage image) => Show(null, text, caption, MessageBoxButtons.OK, image);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, ESVGImage image = ESVGImage.None, Color? colorText = null)
            => Show(null, text, caption, buttons, image == ESVGImage.None && buttons == MessageBoxButtons.YesNo ? ESVGImage.Question : image, colorText);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, Color colorText)
            => Show(text, caption, buttons, ESVGImage.None, colorText);

        public static DialogResult Show(IWin32Window owner, string text) => Show(owner, text, Caption(), MessageBoxButtons.OK, ESVGImage.Info);

        public static DialogResult Show(IWin32Window owner, string text, ESVGImage image) => Show(owner, text, Caption(), MessageBoxButtons.OK, image);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons = MessageBoxButtons.OK)
            => Show(owner, text, caption, buttons, buttons == MessageBoxButtons.YesNo ? ESVGImage.Question : ESVGImage.Info);

        private static string Caption() => DefaultMessageBoxTitle ?? Application.ProductName;
    }

    /// <summary>Plain message with a system icon (used by the cash register drivers).</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, Icon icon)
        {
            ESVGImage image = icon == SystemIcons.Error || icon == SystemIcons.Hand ? ESVGImage.Error
                : icon == SystemIcons.Warning || icon == SystemIcons.Exclamation ? ESVGImage.Warning
                : icon == SystemIcons.Question ? ESVGImage.Question
                : ESVGImage.Information;
            return Form_MessageBox.Show(text, image);
        }
    }

    /// <summary>
    /// On-screen keyboard that types into the focused control of the active form without taking the
    /// focus itself.
    /// </summary>
    public class Form_VirtualKeyboard : Form
    {
        public enum KeyboardFormat { Numeric, TastNumericCuStergere, TastCompletNumeric }

        public enum KeyboardPreferredPosition { Bottom, Right }

        /// <summary>Whether the keyboard opens by itself for the text boxes that offer it.</summary>
        public static bool AlwaysShowKeyboard { get; set; }

        public Form_VirtualKeyboard() : this(KeyboardFormat.TastCompletNumeric) { }

        public Form_VirtualKeyboard(KeyboardFormat format)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Tastatura";
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Controls.Add(panel);
            string keys = format == KeyboardFormat.TastCompletNumeric ? "1234567890QWERTYUIOPASDFGHJKLZXCVBNM.,-" : "789456123.0";
            foreach (char k in keys)
                panel.Controls.Add(KeyButton(k.ToString(), k.ToString()));
            if (format != KeyboardFormat.Numeric)
                panel.Controls.Add(KeyButton("<-", "back"));
            panel.Controls.Add(KeyButton("Enter", null));
            int columns = format == KeyboardFormat.TastCompletNumeric ? 10 : 3;
            ClientSize = new Size(columns * 54 + 8, (panel.Controls.Count + columns - 1) / columns * 54 + 8);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom - Height);
        }

        protected override bool ShowWithoutActivation => true;

        /// <summary>
        /// Mono gives the focus to a form it shows, ShowWithoutActivation or not, and sends the typed
        /// keys to the focused window: once the focus change under way is done, the focus goes back to
        /// the form that had it, on the control it made active.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_SETFOCUS = 0x0007;
            Form typedInto = m.Msg == WM_SETFOCUS ? FromHandle(m.WParam)?.FindForm() : null;
            if (typedInto != null && typedInto != this)
                BeginInvoke(new Action(() => (typedInto.ActiveControl ?? typedInto).Focus()));
        }

        private Button KeyButton(string caption, string key)
        {
            var button = new KeyButtonControl { Text = caption, Size = new Size(48, 48), TabStop = false, Margin = new Padding(3) };
            button.Click += (s, e) =>
            {
                if (key == null)
                    SendKeys.Send("{ENTER}");
                else
                    Functions.Keyboard.SendKey(key);
            };
            return button;
        }
    }

    /// <summary>A key that never takes the focus from the control being typed into.</summary>
    internal class KeyButtonControl : Button
    {
        public KeyButtonControl() { SetStyle(ControlStyles.Selectable, false); }
    }
}
