// Stands in for the maker's ControlLibrary2015.Barcodes: written from the callers, see the README.
namespace ControlLibrary2015.Barcodes
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;

    /// <summary>
    /// EAN-13 code: builds the 13 digits with their check digit and draws the bars. Width, Height and
    /// the drawing position are in millimetres.
    /// </summary>
    public class Ean13
    {
        private static readonly string[] LCodes = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        private static readonly string[] GCodes = { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" };
        private static readonly string[] RCodes = { "1110010", "1100110", "1101100", "1000010", "1011100", "1001110", "1010000", "1000100", "1001000", "1110100" };
        private static readonly string[] Parity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        /// <summary>Country, manufacturer and product codes make the first 12 digits; the check digit is computed.</summary>
        public Ean13(string countryCode, string manufacturerCode, string productCode)
        {
            CountryCode = countryCode ?? "";
            ManufacturerCode = manufacturerCode ?? "";
            ProductCode = productCode ?? "";
            string first12 = CountryCode + ManufacturerCode + ProductCode;
            if (first12.Length != 12 || !first12.All(char.IsDigit))
                throw new ArgumentException("An EAN-13 code needs 12 digits before the check digit: " + first12);
            ChecksumDigit = CalculateChecksumDigit(first12).ToString();
        }

        /// <summary>A code given whole, with its check digit (which is recomputed).</summary>
        public Ean13(string countryCode, string manufacturerCode, string productCode, string checksumDigit)
            : this(countryCode, manufacturerCode, productCode)
        {
        }

        public string CountryCode { get; }
        public string ManufacturerCode { get; }
        public string ProductCode { get; }
        public string ChecksumDigit { get; }

        /// <summary>Bar width in millimetres (the standard 37.29 mm at scale 1).</summary>
        public float Width { get; set; } = 37.29f;

        /// <summary>Bar height in millimetres, digits included.</summary>
        public float Height { get; set; } = 25.93f;

        public override string ToString() => CountryCode + ManufacturerCode + ProductCode + ChecksumDigit;

        /// <summary>Weights 1 and 3 alternate from the left over the first 12 digits.</summary>
        public static int CalculateChecksumDigit(string first12)
        {
            int sum = 0;
            for (int i = 0; i < 12; i++)
                sum += (first12[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - sum % 10) % 10;
        }

        /// <summary>True for 13 digits whose last one is the right check digit.</summary>
        public static bool IsEan13Valid(string code)
        {
            if (code == null || code.Length != 13 || !code.All(c => c >= '0' && c <= '9'))
                return false;
            return CalculateChecksumDigit(code.Substring(0, 12)) == code[12] - '0';
        }

        /// <summary>The 95 modules of the symbol, "1" for a bar.</summary>
        public string EncodeModules()
        {
            string code = ToString();
            string parity = Parity[code[0] - '0'];
            var sb = new System.Text.StringBuilder("101");
            for (int i = 1; i <= 6; i++)
                sb.Append((parity[i - 1] == 'L' ? LCodes : GCodes)[code[i] - '0']);
            sb.Append("01010");
            for (int i = 7; i <= 12; i++)
                sb.Append(RCodes[code[i] - '0']);
            sb.Append("101");
            return sb.ToString();
        }

        /// <summary>Draws the bars and the digits with the top-left corner at pt (millimetres).</summary>
        public void DrawEan13Barcode(Graphics g, Point pt)
        {
            GraphicsState state = g.Save();
            try
            {
                g.PageUnit = GraphicsUnit.Millimeter;
                g.SmoothingMode = SmoothingMode.None;
                string modules = EncodeModules();
                // 11 modules of quiet zone on the left (where the first digit is written), 7 on the right.
                float module = Width / (95 + 18);
                float textHeight = Height * 0.15f;
                float barHeight = Height - textHeight;
                float x0 = pt.X + 11 * module;
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i] != '1')
                        continue;
                    bool guard = i < 3 || (i >= 45 && i < 50) || i >= 92;
                    g.FillRectangle(Brushes.Black, x0 + i * module, pt.Y, module, guard ? barHeight + textHeight / 2 : barHeight);
                }
                string code = ToString();
                using (var font = new Font("Arial", Math.Max(textHeight * 0.9f, 0.5f), GraphicsUnit.Millimeter))
                {
                    float y = pt.Y + barHeight;
                    g.DrawString(code.Substring(0, 1), font, Brushes.Black, pt.X + 4 * module, y);
                    g.DrawString(code.Substring(1, 6), font, Brushes.Black, x0 + 4 * module, y);
                    g.DrawString(code.Substring(7, 6), font, Brushes.Black, x0 + 50 * module, y);
                }
            }
            finally
            {
                g.Restore(state);
            }
        }
    }
}
