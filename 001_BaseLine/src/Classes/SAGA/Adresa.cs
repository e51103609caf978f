/*
 * Holds the parts of a postal address and formats them into a single line.
 */
namespace BaseLine.Classes.SAGA
{
    public class Adresa
    {
        public string Localitate { get; set; }

        public string Judet { get; set; }

        public string Strada { get; set; }

        public string CodPostal { get; set; }

        public string Nr { get; set; }

        public string Bloc { get; set; }

        public string Scara { get; set; }

        public string Etaj { get; set; }

        public string Apartament { get; set; }

        public string Sector { get; set; }

        /// <summary>
        /// Appends each non-empty part as ", label value" in a fixed order, then removes the
        /// leading comma and trims the leading space. Example: Localitate "Cluj" and Nr "5" give ",
        /// Cluj, nr. 5", then "Cluj, nr. 5". With every part empty it returns "", and
        /// whitespace-only parts are still appended.
        /// </summary>
        public override string ToString()
        {
            var result = string.Empty;
            if (Localitate != null && Localitate != string.Empty)
                result += ", " + Localitate;

            if (Strada != null && Strada != string.Empty)
                result += ", str. " + Strada;

            if (Nr != null && Nr != string.Empty)
                result += ", nr. " + Nr;

            if (Bloc != null && Bloc != string.Empty)
                result += ", bl. " + Bloc;

            if (Scara != null && Scara != string.Empty)
                result += ", sc. " + Scara;

            if (Etaj != null && Etaj != string.Empty)
                result += ", et. " + Etaj;

            if (Apartament != null && Apartament != string.Empty)
                result += ", ap. " + Apartament;

            if (Sector != null && Sector != string.Empty)
                result += ", sector " + Sector;

            if (CodPostal != null && CodPostal != string.Empty)
                result += ", cod postal " + CodPostal;

            if (Judet != null && Judet != string.Empty)
                result += ", judet " + Judet;

            if (result != string.Empty)
                result = result.Remove(0, 1);

            return result.Trim();
        }
    }


}
