// Stand-in for the maker's ControlLibrary2005 (Barcodes): EAN-13 codes with their check digit.
namespace ControlLibrary2005.Barcodes
{
    public class Ean13
    {
        public string CountryCode { get; set; }
        public string ManufacturerCode { get; set; }
        public string ProductCode { get; set; }

        public Ean13(string countryCode, string manufacturerCode, string productCode)
        {
            CountryCode = countryCode;
            ManufacturerCode = manufacturerCode;
            ProductCode = productCode;
        }

        /// <summary>The check digit of the first twelve digits: weights 1,3,1,3... from the left.</summary>
        public string ChecksumDigit
        {
            get
            {
                string digits = CountryCode + ManufacturerCode + ProductCode;
                int sum = 0;
                for (int i = 0; i < digits.Length; i++)
                    sum += (digits[i] - '0') * (i % 2 == 0 ? 1 : 3);
                return ((10 - sum % 10) % 10).ToString();
            }
        }

        /// <summary>The thirteen-digit code.</summary>
        public override string ToString() => CountryCode + ManufacturerCode + ProductCode + ChecksumDigit;
    }
}
