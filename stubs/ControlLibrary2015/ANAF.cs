// Stands in for the maker's ControlLibrary2015.ANAF (company look-up): written from the callers, see the README.
namespace ControlLibrary2015.ANAF
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Xml.Linq;

    /// <summary>A company as the VAT-payer registry describes it.</summary>
    public class Tert
    {
        public bool Found { get; set; }
        public string ErrorMessage { get; set; }
        public DateGeneraleTert DateGenerale { get; set; } = new DateGeneraleTert();
        public InregistrareScopuriTvaTert InregistrareScopuriTva { get; set; } = new InregistrareScopuriTvaTert();

        public class DateGeneraleTert
        {
            public string CUI { get; set; } = "";
            public string Denumire { get; set; } = "";
            public string NrRegCom { get; set; } = "";
            public string Adresa { get; set; } = "";
            public string Telefon { get; set; } = "";
            public string CodJudet { get; set; } = "";
            public string Localitate { get; set; } = "";
        }

        public class InregistrareScopuriTvaTert
        {
            public bool ScpTva { get; set; }
        }
    }

    /// <summary>
    /// Company look-up by fiscal code. The registry's web service can't be reached from here, so the
    /// answers come from a local XML file: <see cref="DataFile"/> when set, otherwise the program
    /// setting "CaleXmlAnaf", otherwise "anaf.xml" in the program folder. Its form:
    /// <c>&lt;Terti&gt;&lt;Tert CUI="14399840" Denumire="..." NrRegCom="J40/..." Adresa="..." Telefon="..."
    /// CodJudet="B" Localitate="..." ScpTva="true"/&gt;&lt;/Terti&gt;</c>.
    /// </summary>
    public static class MFinante
    {
        public static string DataFile { get; set; }

        private static string ResolveDataFile()
        {
            if (!string.IsNullOrWhiteSpace(DataFile))
                return DataFile;
            string setting = new PortableSettingsProvider().GetValue("CaleXmlAnaf", false)?.ToString();
            if (string.IsNullOrWhiteSpace(setting))
                setting = new PortableSettingsProvider().GetValue("CaleXmlAnaf", true)?.ToString();
            return !string.IsNullOrWhiteSpace(setting) ? setting : Path.Combine(Functions.GetExePath(), "anaf.xml");
        }

        /// <summary>The company with this fiscal code ("RO" prefix allowed); Found false with a message otherwise.</summary>
        public static Tert GetInfoTert(string cui, bool includeHistory)
        {
            string cf = cui.GetCFWithoutRO();
            if (!cf.IsCFValid())
                return new Tert { ErrorMessage = "Codul fiscal " + cui + " nu este valid." };
            string file = ResolveDataFile();
            XElement row;
            try
            {
                if (!File.Exists(file))
                    return new Tert { ErrorMessage = "Fisierul de date ANAF " + file + " nu exista." };
                row = XDocument.Load(file).Descendants("Tert")
                    .FirstOrDefault(t => ((string)t.Attribute("CUI") ?? "").GetCFWithoutRO() == cf);
            }
            catch (Exception ex)
            {
                return new Tert { ErrorMessage = ex.Message };
            }
            if (row == null)
                return new Tert { ErrorMessage = "Codul fiscal " + cf + " nu a fost gasit." };
            string A(string name) => ((string)row.Attribute(name) ?? "").Trim();
            return new Tert
            {
                Found = true,
                ErrorMessage = "",
                DateGenerale = new Tert.DateGeneraleTert
                {
                    CUI = cf,
                    Denumire = A("Denumire"),
                    NrRegCom = A("NrRegCom"),
                    Adresa = A("Adresa"),
                    Telefon = A("Telefon"),
                    CodJudet = A("CodJudet"),
                    Localitate = A("Localitate"),
                },
                InregistrareScopuriTva = new Tert.InregistrareScopuriTvaTert { ScpTva = A("ScpTva").ParseBoolObject() },
            };
        }

        public static Task<Tert> GetInfoTertAsync(string cui, bool includeHistory)
            => Task.Run(() => GetInfoTert(cui, includeHistory));

        /// <summary>The second source the program tries when the first finds nothing: the same data here.</summary>
        public static Task<Tert> GetInfoTertBackupAsync(string cui)
            => Task.Run(() => GetInfoTert(cui, false));
    }
}
