/*
 * Turns receipts, kitchen orders, bills, X/Z reports and cash in/out into semicolon-separated
 * command lines for CUSTOM fiscal printers, one command per line, and drops them as text files
 * into the folder Cale. TiparesteBonInternal passes the receipt to an InternalDriver when one is
 * set; otherwise it picks a builder by the Driver name. Each builder fills a StringBuilder from
 * the inherited Articole, Incasari, totals and client data and then calls SendToPrinter.
 * SendToPrinter first writes a temporary file in the application folder and then copies it to a
 * free name in Cale. The shared nfi field, or a local copy made the same way, makes amounts plain
 * digit strings.
 */
using System;
using System.Linq;
using ControlLibrary2015;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace CashRegisters.Classes.Case
{
    public enum TipDiscount { Procentual, Valoric }

    /// <summary>
    /// Printer class whose output is command files rather than a port, which is why the constructor
    /// turns off port and register-number use and keeps only the model choice.
    /// </summary>
    public class CustomPrinter : BaseCashRegister
    {
        #region variabile
        /// <summary>
        /// Used with "N0" to turn scaled amounts into bare integers. With the group separator set
        /// empty, 1234.50 * 100 prints as "123450" rather than "123,450", whatever the current
        /// culture.
        /// </summary>
        System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
        #endregion

        #region constructor
        public CustomPrinter()
            : base()
        {
            nfi.NumberGroupSeparator = ""; nfi.NumberDecimalSeparator = ".";

            ClassName = "CustomPrinter";
            _usePort = false;
            _useNumarCasa = false;
            _useModel = true;

            SupportsFileMode = false;
            SupportsRezidentMode = true;

            // Resident mode is the only mode offered, because SupportsFileMode is false just
            // above.
            RezidentMode = true;

            _useText = true;
            _poateTipariDateNefiscale = true;

            PoateTipariRaportZ = true;
            PoateIntroduceSume = true;
            PoateScoateSume = true;

            Nume = "CUSTOM";
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";

            // These defaults match the first entry that InitModeleCasa adds, so a new instance
            // starts on the XKUBE-F model.
            CodModel = "XKUBE-F";
            DriverImplicit = "XKUBEDRV";
        }
        #endregion
        
        #region initializare
        public override void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();
            // Only XKUBEDRV and KUBEDRV have receipt builders in TiparesteBonInternal. Picking
            // FiscalNet from the KUBEIIX-F list prints a receipt only when InternalDriver is set;
            // otherwise it returns the "not implemented" result.
            ModeleCasa.Add(new ModelCasa("XKUBE-F", "XKUBE-F", -1) { DriverImplicit = "XKUBEDRV" });
            ModeleCasa.Add(new ModelCasa("KUBEIIX-F", "KUBEIIX-F", -1) { DriverImplicit = "KUBEDRV", DriverList = new List<string>() { "KUBEDRV", "FiscalNet" } });
            
        }
        public override void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();
            // Offers printer payment indices 1 to 30 for the user to choose from. The defaults
            // below use only 1 to 5.
            for (int i = 1; i <= 30; i++)
                IndiciPlata.Add(i.ToString());

            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            // The second argument is the index written as the third field of each "5;" payment
            // line. The receipt builders also compare the name "NUMERAR" literally to sort cash
            // last and to decide its amount.
            BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "1", true, string.Empty, string.Empty));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "3", true, string.Empty, string.Empty));
            BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "4", true, string.Empty, string.Empty));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "2", true, string.Empty, string.Empty));
            BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5", true, string.Empty, string.Empty));
        }
        public override void InitCoteTva()
        {
            base.InitCoteTva();
            // Replaces whatever IndiciTVA the base method set with indices 1 to 8.
            IndiciTVA = new List<string>();
            for (int i = 1; i <= 8; i++)
                IndiciTVA.Add(i.ToString());

            BindingListCoteTVA = new BindingList<CotaTVA>();
            // The receipt builders match each article's TVA against these values exactly. A rate
            // not listed falls back to index "0". If TvaMare equals 0, 5 or 9, two entries match
            // and Single throws.
            BindingListCoteTVA.Add(new CotaTVA(0, "7"));
            BindingListCoteTVA.Add(new CotaTVA(5, "4"));
            BindingListCoteTVA.Add(new CotaTVA(9, "2"));
            BindingListCoteTVA.Add(new CotaTVA(TvaMare, "1"));
        }
        #endregion
         
        /// <summary>
        /// An InternalDriver takes precedence over the Driver name. A name other than the two
        /// handled here returns a failed TaskResult instead of throwing.
        /// </summary>
        protected override TaskResult TiparesteBonInternal()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteBonFiscal();

            switch (Driver)
            {
                case "XKUBEDRV": return TiparesteBonXKubeDrv();
                case "KUBEDRV": return TiparesteBonKubeDrv();
                default: return new TaskResult("Operatia nu a fost implementata.");
            }
        }

        /// <summary>
        /// Builds an XKUBEDRV receipt in a fixed order: item lines, a separator, an optional
        /// discount, payment lines, and then client and footer text lines. All of it goes out as a
        /// single file.
        /// </summary>
        public TaskResult TiparesteBonXKubeDrv()
        {
            #region initializari
            StringBuilder builder = new StringBuilder();
            string denumire, pretTVA, cantitate, indiceTVA;            
            #endregion

            #region TiparesteArticole
            foreach (Articol articol in Articole)
            {
                //nu tiparim discount, adaos si rindurile cu cantitate negativa
                denumire = articol.Denumire.Trim();
                // Only positive-quantity, non-adjustment rows become sale lines. Receipt-level
                // discount is sent once as the "7;" command below, and negative rows are not sent
                // at all by this driver.
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;
                
                //pretulTVA se inmulteste cu 100, cantitatea cu 10000, si se scot virgulele
                pretTVA = (articol.PretTVA * 100).ToString("N0", nfi);                
                // The quantity is scaled to 4 decimals, so 1.5 becomes "15000", and then cut to 8
                // characters. The price is scaled by 100, so 12.50 becomes "1250", and cut to 9
                // characters.
                cantitate = (articol.Cantitate * 10000).ToString("N0", nfi);
                
                //calculam indicativul de TVA
                indiceTVA = (from b in BindingListCoteTVA where b.TVA == articol.TVA select b).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                //construim comanda
                builder.AppendLine("1;" + 
                    VFP.LEFT(denumire, 32) + ";" + 
                    1 + ";" + 
                    "01;" + //imposibil de configurat din aplicatie
                    indiceTVA + ";" +
                    VFP.LEFT(pretTVA, 9) + ";" +
                    VFP.LEFT(cantitate, 8) + ";" +
                    "0;" + //imposibil de configurat din aplicatie
                    "1");   //imposibil de configurat din aplicatie
            }
            #endregion

            #region linie de separare
            // Field 2;3 followed by 42 dashes gives a full-width rule on the 42-column paper.
            builder.AppendLine("2;3;" + VFP.PADR("-", 42, '-'));
            #endregion

            #region discount procentual pe bon
            // This uses the total that includes storno. This driver sends no separate storno
            // lines, so the storno amount ends up in the single discount value.
            if (TotalDiscountIncludingStorno != 0)
            {
                builder.AppendLine("7;" + 
                    1 + ";" + 
                    1 + ";" + 
                    1 + ";" + 
                    0 + ";" + 
                    VFP.LEFT((Math.Abs(TotalDiscountIncludingStorno * 100)).ToString("N0", nfi), 9) + ";" +   //daca e negativ, ii dau abs pt a scapa de semn, oricum il am deja pe 1
                    1);  //imposibil de configurat din aplicatie
            }
            #endregion

            #region tiparearea platilor si a cheltuielilor pe buget
            // Running sum of the payments already sent, used to stop once the receipt total is
            // covered.
            decimal totalIncasari = 0;

            //filtram incasarile care au suma > 0, si facem un prim sort dupa proprietatea AcceptaRest
            IOrderedEnumerable<IncasareCasaMarcat> incasariFiltrate = Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest);
            
            //efectuam al doilea sort dupa denumire, cu NUMERAR la final
            incasariFiltrate = incasariFiltrate.ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire);
                      
            //tiparim liniile cu plati
            foreach (IncasareCasaMarcat incasare in incasariFiltrate)
            {
                // Payments stop being sent as soon as the running sum reaches TotalBon. With
                // TotalBon 100, CARD 100 and NUMERAR 50, only CARD is sent. With CARD 60 and
                // NUMERAR 50, both are sent and the sum reaches 110. Because of the ordering, cash
                // is the one most likely to be left out.
                if (totalIncasari < TotalBon)
                {
                    // Cash is the only method that can be sent as 0 instead of its amount, as
                    // decided by the AfiseazaRest and AchitatIntegral flags below.
                    if (incasare.MetodaIncasare.Denumire == "NUMERAR")
                    {
                        if (!AfiseazaRest || AchitatIntegral) //modul de afisare a restului, sau daca suma avansata a fost mai mare decat cea necesara pentru achitarea integrala a bonului
                            builder.AppendLine("5;" + 0 + ";" + incasare.MetodaIncasare.Indice + ";" + 1 + ";0");
                        else builder.AppendLine("5;" + VFP.LEFT((incasare.Suma*100).ToString("N0", nfi), 9) + ";" + incasare.MetodaIncasare.Indice + ";" + 1 + ";0");
                    }
                    else builder.AppendLine("5;" + VFP.LEFT((incasare.Suma*100).ToString("N0", nfi), 9) + ";" + incasare.MetodaIncasare.Indice + ";" + 1 + ";0");
                    totalIncasari += incasare.Suma;
                }
                else break;
            }
            #endregion

            #region header si footer
            // The client block is added only for a fiscal code that IsCFValid accepts. A "11;B;"
            // line carries the code, and the name follows as a text line when it is non-blank.
            if (Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                builder.AppendLine("11;B;" + Client.CodFiscal.Trim().ToUpper());
                if (Client.Denumire.Trim() != string.Empty)
                    builder.AppendLine("12;3;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 42));
            }
            // Free text, operator and order number each become one "12;3;" line cut to 42
            // characters. They are written after the payments.
            if (Text != string.Empty)
                builder.AppendLine("12;3;" + VFP.LEFT(Text.Trim(), 42));
            if (AfiseazaOperatorPeBon)
                builder.AppendLine("12;3;" + VFP.LEFT("Operator:" + Operator, 42));
            if (AfiseazaComandaPeBon)
                builder.AppendLine("12;3;" + VFP.LEFT("Comanda:" + Comanda, 42));
            #endregion

            // The "online_bon" mask names the file. Any write or copy error comes back as a failed
            // TaskResult rather than an exception.
            TaskResult res = SendToPrinter(builder.ToString(), "online_bon");
            return res;
        }

        /// <summary>
        /// Builds a KUBEDRV receipt. It differs from the XKUBEDRV layout in several ways:
        /// 42-character names with a unit of measure, quantities scaled by 100000, no cut on price
        /// or quantity, explicit storno lines, and a starred client block limited to 32 characters.
        /// </summary>
        private TaskResult TiparesteBonKubeDrv()
        {
            #region initializari
            StringBuilder builder = new StringBuilder();
            string denumire, pretTVA, cantitate, indiceTVA;
            #endregion

            #region TiparesteArticole
            foreach (Articol articol in Articole)
            {
                //nu tiparim discount, adaos si rindurile cu cantitate negativa
                denumire = articol.Denumire.Trim();
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;

                //pretulTVA se inmulteste cu 100, cantitatea cu 100000, si se scot virgulele
                pretTVA = (articol.PretTVA * 100).ToString("N0", nfi);
                // Here 1.5 units becomes "150000". Unlike the XKUBEDRV builder, the result is not
                // cut, so large values go out at full length.
                cantitate = (articol.Cantitate * 100000).ToString("N0", nfi);

                //calculam indicativul de TVA
                indiceTVA = (from b in BindingListCoteTVA where b.TVA == articol.TVA select b).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                //construim comanda
                builder.AppendLine("1;" +
                    VFP.LEFT(denumire, 42) + ";" +  //denumire articol
                    VFP.LEFT(articol.UnitateMasura,4) + ";" +   //unitate de masura
                    "1;" +
                    indiceTVA + ";" +   //indice tva
                    pretTVA + ";" + //pret
                    cantitate + ";" + //cantitate
                    "1");   //imposibil de configurat din aplicatie
            }
            #endregion

            #region Tiparire Storno
            // Each storno article becomes a "100;" line carrying its Total times 100 and its VAT
            // index. This is why the discount below uses TotalDiscount rather than the total that
            // includes storno.
            if (TotalStorno != 0)
            {
                foreach (Articol articol in ArticoleStorno)
                {
                    indiceTVA = (from b in BindingListCoteTVA where b.TVA == articol.TVA select b).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                    builder.AppendLine("100;" +
                        (articol.Total*100).ToString("N0",nfi) + ";" + //valoare articol
                        indiceTVA);   //indice tva
                }
            }
            #endregion

            #region discount procentual pe bon
            // The discount amount is sent as a positive value through Math.Abs, with the sign
            // carried by the fixed fields before it. An amount of exactly 0 adds no line.
            if (TotalDiscount != 0)
            {
                builder.AppendLine("7;" +
                    1 + ";" +
                    1 + ";" +
                    1 + ";" +
                    0 + ";" +
                    VFP.LEFT((Math.Abs(TotalDiscount * 100)).ToString("N0", nfi), 9) + ";" +   //daca e negativ, ii dau abs pt a scapa de semn, oricum il am deja pe 1
                    1);  //imposibil de configurat din aplicatie
            }
            #endregion

            #region tiparearea platilor si a cheltuielilor pe buget
            decimal totalIncasari = 0;

            //filtram incasarile care au suma > 0, si facem un prim sort dupa proprietatea AcceptaRest
            IOrderedEnumerable<IncasareCasaMarcat> incasariFiltrate = Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest);

            //efectuam al doilea sort dupa denumire, cu NUMERAR la final
            incasariFiltrate = incasariFiltrate.ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire);

            //tiparim liniile cu plati
            foreach (IncasareCasaMarcat incasare in incasariFiltrate)
            {
                // Same stopping rule as in the XKUBEDRV builder: payments after the one that makes
                // the running sum reach TotalBon are never sent.
                if (totalIncasari < TotalBon)
                {
                    if (incasare.MetodaIncasare.Denumire == "NUMERAR")
                    {
                        if (!AfiseazaRest || AchitatIntegral) //modul de afisare a restului, sau daca suma avansata a fost mai mare decat cea necesara pentru achitarea integrala a bonului
                            builder.AppendLine("5;" + 0 + ";" + incasare.MetodaIncasare.Indice + ";" + 1 + ";0");
                        else builder.AppendLine("5;" + VFP.LEFT((incasare.Suma * 100).ToString("N0", nfi), 9) + ";" + incasare.MetodaIncasare.Indice + ";" + 1 + ";0");
                    }
                    else builder.AppendLine("5;" + VFP.LEFT((incasare.Suma * 100).ToString("N0", nfi), 9) + ";" + incasare.MetodaIncasare.Indice + ";" + 1 + ";0");
                    totalIncasari += incasare.Suma;
                }
                else break;
            }
            #endregion

            #region header si footer
            // The client block also requires UseText here. It frames the name and the "CLIENT"
            // code between two lines of 32 asterisks.
            if (UseText && Client != null && ControlLibrary2015.Functions.IsCFValid(Client.CodFiscal))
            {
                builder.AppendLine("12;3;" + VFP.LEFT("******************************************************************", 32));
                if (Client.Denumire.Trim() != string.Empty)
                    builder.AppendLine("12;3;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 32));
                builder.AppendLine("12;3;CLIENT " + Client.CodFiscal.Trim().ToUpper());
                builder.AppendLine("12;3;" + VFP.LEFT("******************************************************************", 32));
            }

            if (Text != string.Empty)
                builder.AppendLine("12;3;" + VFP.PADR(Text.Trim(), 42,' '));
            if (AfiseazaOperatorPeBon)
                builder.AppendLine("12;3;" + VFP.PADR("Operator:" + Operator, 42,' '));
            if (AfiseazaComandaPeBon)
                builder.AppendLine("12;3;" + VFP.PADR("Comanda:" + Comanda, 42,' '));            
            #endregion

            TaskResult res = SendToPrinter(builder.ToString(), "online_bon");
            return res;
        }

        /// <summary>
        /// Builds a kitchen or bar order without prices. A "20" line comes first, followed only by
        /// "21;size;text" lines, and the file is named with the "online_comanda" mask.
        /// </summary>
        public override TaskResult TiparesteComanda(string ospatar, string masa, string comanda, string header_text, string footer_text)
        {
            var nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";

            #region header
            var builder = new StringBuilder();
            builder.AppendLine("20");
            builder.AppendLine("21;5;" + VFP.LEFT(header_text, 32));
            builder.AppendLine("21;3;" + VFP.LEFT("Ospatar " + ospatar, 42));
            // Puts the order number on the left and the table on the right of one 42-character
            // line.
            builder.AppendLine("21;3;" + AddToRight("Comanda " + comanda, " Masa " + masa, 42));
            builder.AppendLine("21;3;" + VFP.PADR("-", 42, '-'));
            #endregion

            var denumire = string.Empty; var cantitate = "0"; var info = string.Empty;
            foreach (var articol in Articole)
            {
                denumire = articol.Denumire.Trim();
                // The quantity is written with three decimals and a "." separator, so 2 becomes
                // "2.000". It is right-aligned against a name cut to 35 characters.
                cantitate = articol.Cantitate.ToString("N3", nfi);
                info = articol.InformatiiSuplimentare.Replace('\n', ' ').Replace('\r', ' ').Trim();
                         
                //denumire si cantitate
                builder.AppendLine("21;3;" + AddToRight(VFP.LEFT(denumire, 35), cantitate, 42));
                // Extra information is flattened to one line and then split into 40-character
                // chunks, each in parentheses. For example, 95 characters become chunks of 40, 40
                // and 15. An empty string adds no line.
                while (info.Length > 40)
                {
                    builder.AppendLine("21;3;(" + VFP.LEFT(info, 40) + ")");
                    info = info.Remove(0, 40);
                }
                if (info.Length > 0) builder.AppendLine("21;3;(" + VFP.LEFT(info, 40) + ")");
            }
            builder.AppendLine("21;3;" + VFP.PADR("-", 42, '-'));
            return SendToPrinter(builder.ToString(), "online_comanda");
        }
        /// <summary>
        /// Builds a bill in the same "20"/"21;..." format as TiparesteComanda. It differs by having
        /// two lines per article, a TOTAL line, and the footer text.
        /// </summary>
        public override TaskResult TiparesteNota(string ospatar, string denumireMasa, string comanda, string header_text, string footer_text)
        {
            var nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";

            #region header
            var builder = new StringBuilder();

            builder.AppendLine("20");
            builder.AppendLine("21;5;" + VFP.LEFT(header_text, 32));
            builder.AppendLine("21;3;" + VFP.LEFT("Ospatar " + ospatar, 42));
            builder.AppendLine("21;3;" + AddToRight("Comanda " + comanda, denumireMasa, 42));
            builder.AppendLine("21;3;" + VFP.PADR("-", 42, '-'));
            #endregion

            var denumire = string.Empty; var pretUnitar = string.Empty; var cantitate = string.Empty; var valoare = string.Empty;
            foreach (var articol in Articole)
            {
                denumire = articol.Denumire.Trim();
                pretUnitar = articol.PretTVA.ToString("N2", nfi);
                cantitate = articol.Cantitate.ToString("N3", nfi);
                valoare = articol.Total.ToString("N2", nfi);
                         
                builder.AppendLine("21;3;" + VFP.LEFT(denumire, 42));
                // The second line of each article is "quantity x unit price" on the left and the
                // article's Total on the right. For example, 2 units at 3.50 gives "2.000 x 3.50"
                // and "7.00".
                builder.AppendLine("21;3;" + AddToRight(cantitate + " x " + pretUnitar, valoare, 42));
            }
            builder.AppendLine("21;3;" + VFP.PADR("-", 42, '-'));
            // The TOTAL line uses size 4 and a 32-column width, unlike the 42-column lines above.
            builder.AppendLine("21;4;" + AddToRight("TOTAL " , TotalBon.ToString("N2", nfi).Trim(), 32));

            // A non-empty footer is preceded by one empty "21;3" line.
            if (footer_text.Length > 0)
                builder.AppendLine("21;3");

            // The footer is split only on CRLF, and empty lines are dropped. Each line is then
            // chunked to 40 characters like the extra information in TiparesteComanda.
            foreach (var line in footer_text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var linie = line;
                while (linie.Length > 40)
                {
                    builder.AppendLine("21;3;" + VFP.LEFT(linie, 40)); linie = linie.Remove(0, 40);
                }
                if (linie.Length > 0) builder.AppendLine("21;3;" + VFP.LEFT(linie, 40));    
            }
            
            return SendToPrinter(builder.ToString(), "online_nota");
        }
        public override TaskResult TiparesteRaportX()
        {
            // Both reports are a single bare command: "30" for X and "15" for Z.
            return SendToPrinter("30", "online_RaportX");            
        }
        public override TaskResult TiparesteRaportZ()
        {
            return SendToPrinter("15", "online_RaportZ");            
        }
        /// <summary>
        /// Cash in and cash out share the "25;" command and differ only in its second field: 2 puts
        /// money in here, and 1 takes it out in ScoateSuma. The amount is scaled by 100 and cut to
        /// 9 characters, and the explanation is cut to 32.
        /// </summary>
        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            var builder = new StringBuilder();
            var nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";

            builder.AppendLine("25;2;" + VFP.LEFT((suma * 100).ToString("N0", nfi), 9) + ";" + VFP.LEFT(explicatie, 32));
            return SendToPrinter(builder.ToString(), "online_CashIn");
        }
        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            var builder = new StringBuilder();
            var nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";

            builder.AppendLine("25;1;" + VFP.LEFT((suma * 100).ToString("N0", nfi), 9) + ";" + VFP.LEFT(explicatie, 32));
            return SendToPrinter(builder.ToString(), "online_CashOut");
        }

        /// <summary>
        /// Every call reuses the same temporary file, xkubedrv.txt, so calls must not overlap. The
        /// copy uses overwrite false, so an existing target name raises an exception, which is
        /// returned as a failed TaskResult. The return value is the only sign of failure.
        /// </summary>
        TaskResult SendToPrinter(String comenzi, String fileNameMask)
        {
            try
            {
                String tmpFile = Application.StartupPath + "\\xkubedrv.txt";
                System.IO.File.WriteAllText(tmpFile, comenzi);

                // Cale is turned into a full path, so a relative folder resolves against the
                // current directory.
                String dstPath = System.IO.Path.GetFullPath(Cale) + "\\";
                // The name uses a 12-hour "hh" clock and whole seconds; when a file with that name
                // is still pending, a counter is added so the earlier file is kept.
                System.IO.File.Copy(tmpFile, GetFreeFileName(dstPath, fileNameMask, DateTime.Now.ToString("hh_mm_ss")), false);
            }
            catch (Exception e) { return new TaskResult(Functions.GetFullErrorMessage(e, true)); }
            return new TaskResult(true);
        }

        /// <summary>
        /// Returns a string of exactly totalLength characters when the inputs fit: original on the
        /// left, text flush right, and spaces between. For example, "Comanda 12" (10) and " Masa 5"
        /// (7) at 42 get 25 spaces. If original alone fills the width, text is dropped; if both
        /// together are too long, text is cut to fit.
        /// </summary>
        String AddToRight(string original, string text, int totalLength)
        {
            //Triple-check we dont go out of bounds
            if (original.Length >= totalLength)
                return VFP.LEFT(original, totalLength);

            if (original.Length + text.Length > totalLength)
                text = VFP.LEFT(text, totalLength - original.Length);

            return VFP.LEFT(original + VFP.PADR(" ", totalLength - original.Length - text.Length, ' ') + text, totalLength);
        }
    }
}
