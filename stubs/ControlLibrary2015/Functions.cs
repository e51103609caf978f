// Stands in for the maker's ControlLibrary2015 (root namespace helpers): written from the callers, see the README.
namespace ControlLibrary2015
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;

    /// <summary>Database, conversion, validation and logging helpers. Most are also extension methods.</summary>
    public static class Functions
    {
        /// <summary>Debug flag set by the program when it runs from the IDE.</summary>
        public static bool RunFromVisualStudio { get; set; }

        #region Connections

        /// <summary>Opens the connection unless it is already open (a broken one is closed first).</summary>
        public static void OpenConnection(this DbConnection connection)
        {
            if (connection == null || connection.State == ConnectionState.Open)
                return;
            if (connection.State == ConnectionState.Broken)
                connection.Close();
            connection.Open();
        }

        public static void OpenConnection(this DbCommand command) => OpenConnection(command?.Connection);

        /// <summary>Closes the connection if it is not closed already.</summary>
        public static void CloseConnection(this DbConnection connection)
        {
            if (connection != null && connection.State != ConnectionState.Closed)
                connection.Close();
        }

        public static void CloseConnection(this DbCommand command) => CloseConnection(command?.Connection);

        /// <summary>
        /// Runs the command and loads its rows into the (typed) table through a data adapter. With a
        /// LoadOption the rows are merged that way (rows with the same key are updated); without one
        /// the adapter's usual fill applies. The connection is left as it was found.
        /// </summary>
        public static void LoadUsingDataAdapter(this DataTable dataTable, DbCommand command, LoadOption? loadOption = null)
        {
            if (dataTable == null) throw new ArgumentNullException(nameof(dataTable));
            if (command == null) throw new ArgumentNullException(nameof(command));
            if (command is FbCommand fbCommand)
            {
                using (var adapter = new FbDataAdapter(fbCommand))
                {
                    if (loadOption.HasValue)
                        adapter.FillLoadOption = loadOption.Value;
                    adapter.Fill(dataTable);
                }
                return;
            }
            bool wasClosed = command.Connection.State != ConnectionState.Open;
            try
            {
                OpenConnection(command);
                using (DbDataReader reader = command.ExecuteReader())
                    dataTable.Load(reader, loadOption ?? LoadOption.OverwriteChanges);
            }
            finally
            {
                if (wasClosed)
                    CloseConnection(command);
            }
        }

        public static void LoadUsingDataAdapter(this DbCommand command, DataTable dataTable, LoadOption? loadOption = null)
            => LoadUsingDataAdapter(dataTable, command, loadOption);

        #endregion

        #region Values and null handling

        /// <summary>
        /// Reads a flag stored as bool, number, "1"/"0", "true"/"false", "T"/"F", "Y"/"N" or "DA"/"NU".
        /// null, DBNull and empty text are false.
        /// </summary>
        public static bool ParseBoolObject(this object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return false;
                case bool b:
                    return b;
                case char c:
                    return ParseBoolObject(c.ToString());
                case string s:
                    s = s.Trim();
                    if (s.Length == 0)
                        return false;
                    switch (s.ToUpperInvariant())
                    {
                        case "TRUE": case "T": case "Y": case "YES": case "DA": case "D": case "ON":
                            return true;
                        case "FALSE": case "F": case "N": case "NO": case "NU": case "OFF":
                            return false;
                    }
                    return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) && d != 0;
                case IConvertible conv:
                    try { return conv.ToDecimal(CultureInfo.InvariantCulture) != 0; }
                    catch { return ParseBoolObject(conv.ToString(CultureInfo.InvariantCulture)); }
                default:
                    return ParseBoolObject(value.ToString());
            }
        }

        /// <summary>True for null, DBNull and text that is empty or only white space.</summary>
        public static bool IsNullOrEmpty(this object value)
            => value == null || value is DBNull || string.IsNullOrWhiteSpace(value.ToString());

        public static bool IsNullOrEmpty(this string value) => string.IsNullOrWhiteSpace(value);

        public static bool IsNullOrDBNull(object value) => value == null || value is DBNull;

        public static int BoolToInt(this bool value) => value ? 1 : 0;

        /// <summary>The first value that is neither null nor DBNull; null when there is none.</summary>
        public static object GetFirstNonNullValue(params object[] values)
            => values?.FirstOrDefault(v => !IsNullOrDBNull(v));

        /// <summary>True when the text is a number in the current or the invariant culture.</summary>
        public static bool IsNumeric(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return false;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out _)
                || decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out _);
        }

        /// <summary>Keeps the digits only ("RO 123-45" gives "12345").</summary>
        public static string GetOnlyNumber(string value)
            => value == null ? string.Empty : new string(value.Where(char.IsDigit).ToArray());

        private static readonly Dictionary<char, char> Diacritics = new Dictionary<char, char>
        {
            ['ă'] = 'a', ['â'] = 'a', ['î'] = 'i', ['ș'] = 's', ['ş'] = 's', ['ț'] = 't', ['ţ'] = 't',
            ['Ă'] = 'A', ['Â'] = 'A', ['Î'] = 'I', ['Ș'] = 'S', ['Ş'] = 'S', ['Ț'] = 'T', ['Ţ'] = 'T',
        };

        /// <summary>Replaces the Romanian letters with diacritics by their plain letters.</summary>
        public static string ReplaceDiacritics(string value)
            => value == null ? null : new string(value.Select(c => Diacritics.TryGetValue(c, out char r) ? r : c).ToArray());

        #endregion

        #region Images, fonts, colours

        /// <summary>An image from a database blob (byte[]); null for null, DBNull, empty or unreadable data.</summary>
        public static Image ImageFromByte(this object value)
        {
            if (!(value is byte[] bytes) || bytes.Length == 0)
                return null;
            try
            {
                using (var ms = new MemoryStream(bytes))
                using (var img = Image.FromStream(ms))
                    return new Bitmap(img);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>The image as PNG bytes for a database blob; null for no image.</summary>
        public static byte[] ImageToByte(this Image image)
        {
            if (image == null)
                return null;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>A scaled copy of the image; null for no image.</summary>
        public static Image ResizeImage(this Image image, int width, int height)
        {
            if (image == null)
                return null;
            var result = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(image, 0, 0, result.Width, result.Height);
            }
            return result;
        }

        /// <summary>Lighter (factor &gt; 0) or darker (factor &lt; 0) colour; the factor runs from -1 to 1.</summary>
        public static Color ChangeColorBrightness(Color color, float correctionFactor)
        {
            float r = color.R, g = color.G, b = color.B;
            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                r *= correctionFactor; g *= correctionFactor; b *= correctionFactor;
            }
            else
            {
                r = (255 - r) * correctionFactor + r;
                g = (255 - g) * correctionFactor + g;
                b = (255 - b) * correctionFactor + b;
            }
            return Color.FromArgb(color.A, (int)r, (int)g, (int)b);
        }

        /// <summary>Appends text to a rich text box in the given colour and font.</summary>
        public static void AppendText(RichTextBox box, string text, Color color, Font font)
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            box.SelectionColor = color;
            box.SelectionFont = font ?? box.Font;
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
            box.SelectionFont = box.Font;
        }

        /// <summary>Fonts as text, the way they are kept in the database ("Arial, 9pt, style=Bold").</summary>
        public static class FontConverter
        {
            private static readonly System.Drawing.FontConverter Converter = new System.Drawing.FontConverter();

            public static string ToString(Font font) => font == null ? string.Empty : Converter.ConvertToInvariantString(font);

            /// <summary>
            /// Reads invariant strings and those written under a culture that separates with ';'.
            /// Empty text gives null; text that is not a font throws.
            /// </summary>
            public static Font FromString(string value)
            {
                if (string.IsNullOrWhiteSpace(value))
                    return null;
                try
                {
                    return (Font)Converter.ConvertFromInvariantString(value.Replace(';', ','));
                }
                catch (Exception) when (value.Contains(';'))
                {
                    return (Font)Converter.ConvertFromString(null, CultureInfo.CurrentCulture, value);
                }
            }
        }

        #endregion

        #region Validation

        /// <summary>Removes white space and a leading "RO" (any case): " ro 123 " gives "123".</summary>
        public static string GetCFWithoutRO(this string codFiscal)
        {
            if (codFiscal == null)
                return string.Empty;
            string cf = Regex.Replace(codFiscal, @"\s+", "");
            if (cf.StartsWith("RO", StringComparison.OrdinalIgnoreCase))
                cf = cf.Substring(2);
            return cf;
        }

        /// <summary>
        /// Romanian fiscal code (CUI/CIF) check: 2 to 10 digits, the last one a control digit. The
        /// other digits, right aligned under the key 753217532, are multiplied and summed; the sum
        /// times 10 modulo 11 is the control digit, 10 counting as 0. A leading "RO" is allowed.
        /// </summary>
        public static bool IsCFValid(this string codFiscal)
        {
            string cf = GetCFWithoutRO(codFiscal);
            if (cf.Length < 2 || cf.Length > 10 || !cf.All(c => c >= '0' && c <= '9'))
                return false;
            const string key = "753217532";
            string body = cf.Substring(0, cf.Length - 1).PadLeft(9, '0');
            int sum = 0;
            for (int i = 0; i < 9; i++)
                sum += (body[i] - '0') * (key[i] - '0');
            int control = sum * 10 % 11;
            if (control == 10)
                control = 0;
            return control == cf[cf.Length - 1] - '0';
        }

        public static bool IsEMailValid(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;
            return Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        #endregion

        #region Errors, log, environment

        /// <summary>
        /// The messages of the exception and its inner exceptions, one per line. With details each
        /// line is prefixed by the exception type and the stack trace of the outer one is added.
        /// </summary>
        public static string GetFullErrorMessage(this Exception exception, bool withDetails = false)
        {
            var sb = new StringBuilder();
            for (Exception ex = exception; ex != null; ex = ex.InnerException)
            {
                if (sb.Length > 0)
                    sb.AppendLine();
                sb.Append(withDetails ? ex.GetType().Name + ": " + ex.Message : ex.Message);
            }
            if (withDetails && exception?.StackTrace != null)
                sb.AppendLine().Append(exception.StackTrace);
            return sb.ToString();
        }

        private static readonly object LogLock = new object();

        /// <summary>
        /// Appends "dd.MM.yyyy HH:mm:ss text" to the log file (relative names are in the program
        /// folder) without blocking the caller. Write errors are ignored.
        /// </summary>
        public static Task AddToLogAsync(string fileName, object text)
        {
            string line = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) + " " + text + Environment.NewLine;
            string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(GetExePath(), fileName);
            return Task.Run(() =>
            {
                try
                {
                    lock (LogLock)
                        File.AppendAllText(path, line, Encoding.UTF8);
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            });
        }

        /// <summary>
        /// Answers whether the maker's internet services can be used: whether the site that
        /// IXMEREN_CLOUD_SITE_URL names (here the CloudApi stand-in) answers within 3 seconds, with
        /// any HTTP status. With no site named there is none to reach.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            string site = Environment.GetEnvironmentVariable("IXMEREN_CLOUD_SITE_URL");
            if (string.IsNullOrEmpty(site))
                return false;
            try
            {
                var request = System.Net.WebRequest.Create(site);
                request.Timeout = 3000;
                using (request.GetResponse())
                    return true;
            }
            catch (System.Net.WebException ex)
            {
                ex.Response?.Close();
                return ex.Status == System.Net.WebExceptionStatus.ProtocolError;
            }
            catch (UriFormatException)
            {
                return false;
            }
        }

        /// <summary>The program folder, without a trailing separator.</summary>
        public static string GetExePath()
            => AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

        /// <summary>Directory.Exists that gives up (false) after 5 seconds on an unreachable share.</summary>
        public static bool DirectoryExists(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return false;
            Task<bool> check = Task.Run(() => Directory.Exists(path));
            return check.Wait(TimeSpan.FromSeconds(5)) && check.Result;
        }

        #endregion

        /// <summary>Sends keys to the focused control (the on-screen keyboard).</summary>
        public static class Keyboard
        {
            /// <summary>"back" is a backspace; any other text is typed as it is.</summary>
            public static void SendKey(string key)
            {
                if (string.IsNullOrEmpty(key))
                    return;
                if (string.Equals(key, "back", StringComparison.OrdinalIgnoreCase))
                    SendKeys.Send("{BACKSPACE}");
                else
                    SendKeys.Send(Regex.Replace(key, @"[+^%~(){}\[\]]", "{$0}"));
            }
        }
    }

    /// <summary>
    /// Visual FoxPro string functions with fixed-width results (fiscal printers, customer display).
    /// Plain static methods, so that files importing the class with "using static" can call LEFT(...);
    /// the extension forms ("text".LEFT(n)) are in <see cref="VFPExtensions"/>.
    /// </summary>
    public static class VFP
    {
        /// <summary>The first n characters; all of a shorter text; "" for null or n &lt;= 0.</summary>
        public static string LEFT(string text, int length)
        {
            if (text == null || length <= 0)
                return string.Empty;
            return text.Length <= length ? text : text.Substring(0, length);
        }

        /// <summary>Exactly n characters: padded on the right, or the leftmost n of a longer text.</summary>
        public static string PADR(string text, int length, char padChar = ' ')
        {
            text = text ?? string.Empty;
            if (length <= 0)
                return string.Empty;
            return text.Length >= length ? text.Substring(0, length) : text.PadRight(length, padChar);
        }

        /// <summary>Exactly n characters: padded on the left, or the leftmost n of a longer text.</summary>
        public static string PADL(string text, int length, char padChar = ' ')
        {
            text = text ?? string.Empty;
            if (length <= 0)
                return string.Empty;
            return text.Length >= length ? text.Substring(0, length) : text.PadLeft(length, padChar);
        }
    }

    /// <summary>The VFP string functions as extension methods.</summary>
    public static class VFPExtensions
    {
        public static string LEFT(this string text, int length) => VFP.LEFT(text, length);

        public static string PADR(this string text, int length, char padChar = ' ') => VFP.PADR(text, length, padChar);

        public static string PADL(this string text, int length, char padChar = ' ') => VFP.PADL(text, length, padChar);
    }

    /// <summary>Outcome of an operation: Success and a message.</summary>
    public class TaskResult
    {
        public TaskResult() { }

        public TaskResult(bool success) { Success = success; }

        /// <summary>A failure with this message.</summary>
        public TaskResult(string errorMessage) { Success = false; Message = errorMessage; }

        public bool Success { get; set; }

        public string Message { get; set; }

        public static implicit operator bool(TaskResult result) => result != null && result.Success;

        public override string ToString() => Success ? "OK" : Message;
    }

    /// <summary>String encryption used for the stored passwords.</summary>
    public static class EncryptionHelper
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("o6806642kbM7c5");

        /// <summary>
        /// AES (256-bit key, CBC, PKCS7) with key and IV derived from the secret by PBKDF2 over a
        /// fixed salt, Base64 output. Deterministic: the same text and secret always give the same
        /// result, so stored values can be compared.
        /// </summary>
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            if (string.IsNullOrEmpty(plainText)) throw new ArgumentNullException(nameof(plainText));
            if (string.IsNullOrEmpty(sharedSecret)) throw new ArgumentNullException(nameof(sharedSecret));
            using (var aes = CreateAes(sharedSecret))
            using (var ms = new MemoryStream())
            {
                using (var cs = new System.Security.Cryptography.CryptoStream(ms, aes.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                using (var sw = new StreamWriter(cs))
                    sw.Write(plainText);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        private static System.Security.Cryptography.Aes CreateAes(string sharedSecret)
        {
            var key = new System.Security.Cryptography.Rfc2898DeriveBytes(sharedSecret, Salt);
            var aes = System.Security.Cryptography.Aes.Create();
            aes.KeySize = 256;
            aes.BlockSize = 128;
            aes.Key = key.GetBytes(aes.KeySize / 8);
            aes.IV = key.GetBytes(aes.BlockSize / 8);
            return aes;
        }
    }

    /// <summary>Reads the cloud instance of an SSH key file.</summary>
    public static class RSAHelper
    {
        public class RSAKeyInfo
        {
            public bool Succes { get; set; }
            public string Instance { get; set; }
            public bool IsTest { get; set; }
        }

        /// <summary>
        /// The instance is the key's comment: the "Comment:" header of an SSH2/PuTTY key, the comment
        /// inside an unencrypted OpenSSH key, or a "# instance" line; failing those, the file name
        /// without extension. A comment ending in "-test" or ":test" marks a test instance (and is
        /// cut off). Succes is false when the file is not a key.
        /// </summary>
        public static RSAKeyInfo ParseRSAFile(string keyFilePath)
        {
            var info = new RSAKeyInfo();
            if (string.IsNullOrEmpty(keyFilePath) || !File.Exists(keyFilePath))
                return info;
            string text = File.ReadAllText(keyFilePath);
            if (!text.Contains("PRIVATE KEY") && !text.Contains("PuTTY-User-Key-File"))
                return info;

            string comment = null;
            Match m = Regex.Match(text, @"^(?:Comment:\s*|#\s*)""?([^""\r\n]+)""?\s*$", RegexOptions.Multiline);
            if (m.Success)
                comment = m.Groups[1].Value.Trim();
            if (comment == null && text.Contains("BEGIN OPENSSH PRIVATE KEY"))
                comment = OpenSshComment(text);
            if (string.IsNullOrWhiteSpace(comment))
                comment = Path.GetFileNameWithoutExtension(keyFilePath);

            m = Regex.Match(comment, @"^(.*?)[-:]test$", RegexOptions.IgnoreCase);
            info.IsTest = m.Success;
            info.Instance = m.Success ? m.Groups[1].Value : comment;
            info.Succes = !string.IsNullOrEmpty(info.Instance);
            return info;
        }

        private static string OpenSshComment(string text)
        {
            try
            {
                string b64 = string.Concat(text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("-----")));
                byte[] data = Convert.FromBase64String(b64);
                int pos = Encoding.ASCII.GetByteCount("openssh-key-v1") + 1;
                byte[] ReadBlock()
                {
                    int len = (data[pos] << 24) | (data[pos + 1] << 16) | (data[pos + 2] << 8) | data[pos + 3];
                    var block = new byte[len];
                    Array.Copy(data, pos + 4, block, 0, len);
                    pos += 4 + len;
                    return block;
                }
                string cipher = Encoding.ASCII.GetString(ReadBlock());
                if (cipher != "none")
                    return null;
                ReadBlock(); ReadBlock(); // kdf name, kdf options
                pos += 4;                 // number of keys
                ReadBlock();              // public key
                byte[] priv = ReadBlock();
                data = priv; pos = 8;     // two check integers
                string type = Encoding.ASCII.GetString(ReadBlock());
                int fields = type == "ssh-rsa" ? 6 : type.StartsWith("ecdsa") ? 3 : 2;
                for (int i = 0; i < fields; i++)
                    ReadBlock();
                return Encoding.UTF8.GetString(ReadBlock());
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>Default look templates the program sets once at start.</summary>
    public static class DESIGN
    {
        public static class DEFAULT_VALUES
        {
            public static Buttons.VistaButton DefaultButtonLook { get; } = new Buttons.VistaButton();
            public static RadioButtons.VistaRadioButton DefaultCheckBoxLook { get; } = new RadioButtons.VistaRadioButton();
            public static Datagrids.DataGridViewEx DefaultDataGridViewLook { get; } = new Datagrids.DataGridViewEx();
            public static Datagrids.DataGridViewEx DefaultDataGridViewComboBoxLook { get; } = new Datagrids.DataGridViewEx();
            public static MenuItemLook DefaultToolStripMenuItemCustomText { get; } = new MenuItemLook();

            public class MenuItemLook
            {
                public SVG.SVGImage SVGImage { get; } = new SVG.SVGImage();
            }
        }
    }
}
