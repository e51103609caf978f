/*
 * Splits a scale EAN-13 barcode into fixed-width fields. A barcode that is not 13 characters or
 * fails the EAN-13 check leaves every field empty.
 */
using ControlLibrary2015.Barcodes;

namespace BaseLine.Classes
{
    public class BarCodeScales
    {
        private string _barcode;

        public BarCodeScales(string barcode)
        {
            BarCode = barcode;
        }

        public string BarCode
        {
            get { return _barcode; }
            set
            {
                // Layout by position: characters 0–1 are the country prefix, 2–6 the PLU, 7–11 the
                // quantity text and 12 the check digit. The value must not be null, because Length
                // is read first.
                if (value.Length == 13 && Ean13.IsEan13Valid(value))
                {
                    _barcode = value;
                    CountryCode = _barcode.Substring(0, 2);
                    PluCode = _barcode.Substring(2, 5);
                    Cantitate = _barcode.Substring(7, 5);
                    ControlDigit = _barcode.Substring(12, 1);
                }
                else
                {
                    _barcode = string.Empty;
                    CountryCode = string.Empty;
                    PluCode = string.Empty;
                    Cantitate = string.Empty;
                    ControlDigit = string.Empty;
                }
            }
        }

        public string CountryCode { get; protected set; }
        public string PluCode { get; protected set; }
        public string Cantitate { get; protected set; }
        public string ControlDigit { get; protected set; }
    }
}
