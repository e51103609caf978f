// Stand-in for the maker's ControlLibrary2005 (Functions): connection, conversion, string and keyboard helpers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ControlLibrary2005.Functions
{
    public static class CommonFunctions
    {
        /// <summary>Opens the connection unless it is already open (a broken one is reopened).</summary>
        public static void OpenConnection(this DbConnection connection)
        {
            if (connection.State == ConnectionState.Broken)
                connection.Close();
            if (connection.State != ConnectionState.Open)
                connection.Open();
        }

        /// <summary>Closes the connection if it is not already closed.</summary>
        public static void CloseConnection(this DbConnection connection)
        {
            if (connection != null && connection.State != ConnectionState.Closed)
                connection.Close();
        }

        public static void OpenConnection(this DbCommand command) => OpenConnection(command.Connection);

        public static void CloseConnection(this DbCommand command) => CloseConnection(command.Connection);

        /// <summary>A database blob (byte[]) as an image; null, DBNull, empty or unreadable data give null.</summary>
        public static Image ImageFromByte(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                // GDI+ needs the stream for the image's lifetime, so it is not disposed here.
                return Image.FromStream(new MemoryStream(bytes));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }

    /// <summary>Visual FoxPro style string functions and value conversions.</summary>
    public static class Extensions
    {
        /// <summary>The first n characters; the whole string when shorter; "" for null or n &lt;= 0.</summary>
        public static string LEFT(this string value, int length)
        {
            if (value == null || length <= 0)
                return string.Empty;
            return value.Length <= length ? value : value.Substring(0, length);
        }

        /// <summary>Exactly n characters: padded on the right with the char, or cut to the leftmost n.</summary>
        public static string PADR(this string value, int length, char padChar)
        {
            if (length <= 0)
                return string.Empty;
            return LEFT(value ?? string.Empty, length).PadRight(length, padChar);
        }

        /// <summary>Exactly n characters: padded on the left with the char, or cut to the leftmost n.</summary>
        public static string PADL(this string value, int length, char padChar)
        {
            if (length <= 0)
                return string.Empty;
            return LEFT(value ?? string.Empty, length).PadLeft(length, padChar);
        }

        /// <summary>True for null, DBNull and text that is empty or only white space.</summary>
        public static bool IsNullOrEmptyString(this object value)
            => value == null || value is DBNull || string.IsNullOrWhiteSpace(value.ToString());

        /// <summary>
        /// A database or grid flag as bool: null, DBNull and "" are false; a bool is itself; a
        /// number is true when not zero; "true", "t", "y", "yes", "da" are true (any case).
        /// </summary>
        public static bool ParseBoolObject(this object value)
        {
            if (value == null || value is DBNull)
                return false;
            if (value is bool b)
                return b;
            if (value is IConvertible && !(value is string) && !(value is char))
            {
                try { return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0; }
                catch (Exception) { return false; }
            }
            string text = value.ToString().Trim();
            if (text.Length == 0)
                return false;
            switch (text.ToUpperInvariant())
            {
                case "TRUE": case "T": case "Y": case "YES": case "DA":
                    return true;
            }
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal number) && number != 0;
        }

        public static int BoolToInt(this bool value) => value ? 1 : 0;
    }

    /// <summary>
    /// The user32 keyboard calls of the on-screen keyboards. Under Mono there is no user32, so a
    /// key press becomes SendKeys to the focused control, with Shift/Ctrl/Alt/Caps Lock state kept
    /// here; SetActiveWindow activates the form that owns the handle.
    /// </summary>
    public static class WindowsApiFunctions
    {
        private static bool shift, ctrl, alt, caps;
        private static Form lastForm;

        public static void SetActiveWindow(long hWnd)
        {
            Control control = null;
            try { control = Control.FromHandle(new IntPtr(hWnd)); }
            catch (Exception) { }
            Form form = control as Form ?? control?.FindForm();
            lastForm = form ?? lastForm;
            form?.Activate();
        }

        public static void keybd_event(byte bVk, int bScan, int dwFlags, int dwExtraInfo)
        {
            bool keyUp = (dwFlags & WindowsApi_KeybdEvents.KEYEVENTF_KEYUP) != 0;
            switch (bVk)
            {
                case 0x10: shift = !keyUp; return;
                case 0x11: ctrl = !keyUp; return;
                case 0x12: alt = !keyUp; return;
                case 0x14: if (!keyUp) caps = !caps; return;
            }
            if (keyUp)
                return;
            string keys = KeysFor(bVk);
            if (keys == null)
                return;
            string prefix = (ctrl ? "^" : "") + (alt ? "%" : "");
            // With no window manager Mono has no active window for SendKeys: the key then goes to
            // the focused control of the form last activated, as the messages a key press makes.
            if (Form.ActiveForm == null && lastForm != null && !lastForm.IsDisposed)
            {
                SendToFocusedControl(bVk, keys);
                return;
            }
            try
            {
                SendKeys.SendWait(prefix + keys);
            }
            catch (Exception)
            {
                // No focused window to receive the key: nothing is typed, as on Windows.
            }
        }

        private static void SendToFocusedControl(byte vk, string keys)
        {
            Control target = lastForm;
            while (true)
            {
                Control next = (target as Form)?.ActiveMdiChild ?? (target as ContainerControl)?.ActiveControl;
                if (next == null || next == target)
                    break;
                target = next;
            }
            System.Reflection.MethodInfo wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            void Send(int msg, int wParam) => wndProc.Invoke(target, new object[] { Message.Create(target.Handle, msg, new IntPtr(wParam), IntPtr.Zero) });
            Send(0x100, vk);
            // A printable key (a braced one is an escaped character) also sends its character.
            string text = keys.Length == 3 && keys[0] == '{' ? keys.Substring(1, 1) : keys;
            if (text.Length == 1)
                Send(0x102, text[0]);
            Send(0x101, vk);
        }

        private static string KeysFor(byte vk)
        {
            if (vk >= 0x41 && vk <= 0x5A)
            {
                char letter = (char)vk;
                return (shift ^ caps) ? letter.ToString() : char.ToLowerInvariant(letter).ToString();
            }
            if (vk >= 0x30 && vk <= 0x39)
                return shift ? Escape(")!@#$%^&*("[vk - 0x30]) : ((char)vk).ToString();
            switch (vk)
            {
                case 0x08: return "{BACKSPACE}";
                case 0x09: return shift ? "+{TAB}" : "{TAB}";
                case 0x0D: return "{ENTER}";
                case 0x1B: return "{ESC}";
                case 0x20: return " ";
                case 0x2E: return "{DELETE}";
                case 0x6A: return Escape('*');
                case 0x6B: return Escape('+');
                case 0x6D: return "-";
                case 0x6E: return ".";
                case 0x6F: return "/";
                case 0xBA: return shift ? ":" : ";";
                case 0xBB: return shift ? Escape('+') : "=";
                case 0xBC: return shift ? "<" : ",";
                case 0xBD: return shift ? "_" : "-";
                case 0xBE: return shift ? ">" : ".";
                case 0xBF: return shift ? "?" : "/";
                case 0xC0: return shift ? Escape('~') : "`";
                case 0xDB: return shift ? Escape('{') : Escape('[');
                case 0xDC: return shift ? "|" : "\\";
                case 0xDD: return shift ? Escape('}') : Escape(']');
                case 0xDE: return shift ? "\"" : "'";
            }
            return null;
        }

        // Characters with a meaning to SendKeys are sent in braces.
        private static string Escape(char c) => "+^%~(){}[]".IndexOf(c) >= 0 ? "{" + c + "}" : c.ToString();
    }

    /// <summary>Flags of keybd_event.</summary>
    public static class WindowsApi_KeybdEvents
    {
        public static int KEYEVENTF_EXTENDEDKEY => 0x1;
        public static int KEYEVENTF_KEYUP => 0x2;
        public static int VK_KEYUP => 0x2;
    }

    /// <summary>Windows virtual-key codes by the names and captions the keyboards use.</summary>
    public static class WindowsApi_VirtualKeyboardCodes
    {
        public static Dictionary<string, byte> keys { get; } = Build();

        private static Dictionary<string, byte> Build()
        {
            var map = new Dictionary<string, byte>
            {
                ["back"] = 0x08, ["backspace"] = 0x08, ["tab"] = 0x09, ["enter"] = 0x0D, ["shift"] = 0x10,
                ["ctrl"] = 0x11, ["alt"] = 0x12, ["caps"] = 0x14, ["esc"] = 0x1B, [" "] = 0x20, ["space"] = 0x20,
                ["del"] = 0x2E, ["delete"] = 0x2E, ["multiply"] = 0x6A, ["add"] = 0x6B, ["subtract"] = 0x6D,
                ["decimal"] = 0x6E, ["divide"] = 0x6F, [";"] = 0xBA, ["="] = 0xBB, [","] = 0xBC, ["-"] = 0xBD,
                ["."] = 0xBE, ["/"] = 0xBF, ["`"] = 0xC0, ["["] = 0xDB, ["\\"] = 0xDC, ["]"] = 0xDD, ["'"] = 0xDE,
            };
            for (char c = 'a'; c <= 'z'; c++)
                map[c.ToString()] = (byte)char.ToUpperInvariant(c);
            for (char c = '0'; c <= '9'; c++)
                map[c.ToString()] = (byte)c;
            return map;
        }
    }
}
