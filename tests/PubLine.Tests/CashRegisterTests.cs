/*
 * Checks the command files that each cash register class writes for the vendor's program, using
 * one fixed receipt and comparing the text byte for byte. Every test gets a new temporary folder
 * and a number culture with "." decimals and " " grouping, and both are undone in Dispose.
 * Register takes a register from the static factory list and points it at that folder, either as
 * the watched folder or through a program or ini file. It then loads the receipt, and
 * TiparesteBon, the report methods or the cash moves write the file. CommandFile finds the one
 * file a run produced and returns it with line feeds only.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using CashRegisters.Classes;
using CashRegisters.Classes.Case;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// The command files the registers hand to the vendor program. Registers come from the factory
    /// (BaseCashRegister.CashRegisters), as globalShare.CasaMarcat takes them, and print under the
    /// culture the programs set at start-up ("." decimal, " " grouping).
    /// </summary>
    public class CashRegisterTests : IDisposable
    {
        /// <summary>
        /// A new folder name per test instance, so files from one test cannot match another test's
        /// mask.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "publine-regs-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured when the field is initialised, before the constructor changes the culture, so
        /// Dispose can restore it.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Bonuri is the folder that folder-mode registers and the ini file point at.
        /// </summary>
        public CashRegisterTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Bonuri"));
            var ro = new CultureInfo("ro-RO");
            ro.NumberFormat.NumberDecimalSeparator = ".";
            ro.NumberFormat.NumberGroupSeparator = " ";
            // Set on the thread before any register formats an amount, so decimals come out with
            // ".".
            Thread.CurrentThread.CurrentCulture = ro;
            // Settings are reloaded after the culture is set.
            BaseCashRegister.LoadSettings();
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// A register set for receipt R1: Cafea 2 x 7.50 at 9 %, Pizza 1 x 30.00 at 19 %, paid CARD
        /// 20.00 and NUMERAR 25.00. In folder mode Cale is the watched folder; otherwise Cale is the
        /// vendor program (a harmless executable) or, for SAPEL, its asid.ini.
        /// </summary>
        private BaseCashRegister Register(string className, string driver, bool folder)
        {
            // The instance comes from the static factory list, so changes made to it, such as
            // CodModel in the model tests, are on the object that Register picks up.
            var register = BaseCashRegister.CashRegisters.Single(r => r.ClassName == className);
            // An empty driver keeps the one the register already has.
            if (driver != "") register.Driver = driver;
            if (folder)
            {
                register.RezidentMode = true;
                register.Cale = Path.Combine(dir, "Bonuri");
            }
            else if (className == "SapelPrinter")
            {
                register.Cale = Path.Combine(dir, "asid.ini");
                // The ini names Bonuri with a trailing "/" as the folder the receipt file goes to.
                File.WriteAllText(register.Cale, "BONDIR=" + Path.Combine(dir, "Bonuri") + "/" + Environment.NewLine);
            }
            else
            {
                register.Cale = Path.Combine(dir, "prog.exe");
                // /bin/true exits at once with success, so launching the program does nothing.
                // File.Copy throws if prog.exe already exists, so this branch can run only once
                // per test.
                File.Copy("/bin/true", register.Cale);
            }
            // Line totals: Cafea 2 x 7.50 = 15.00, net 13.76 plus VAT 1.24; Pizza 1 x 30.00, net
            // 25.21 plus 4.79. The receipt totals 45.00.
            register.Articole = new List<Articol>
            {
                new Articol { Cod = "1", Denumire = "Cafea", UnitateMasura = "buc", TVA = 9, Cantitate = 2, PretUnitar = 6.88m, PretTVA = 7.50m, Valoare = 13.76m, ValoareTVA = 1.24m, Total = 15m },
                new Articol { Cod = "2", Denumire = "Pizza", UnitateMasura = "buc", TVA = 19, Cantitate = 1, PretUnitar = 25.21m, PretTVA = 30m, Valoare = 25.21m, ValoareTVA = 4.79m, Total = 30m },
            };
            // The payments are 20 + 25 = 45, exactly the total. Methods are taken from the
            // register's own list, so each carries that register's index.
            register.Incasari = new List<IncasareCasaMarcat>
            {
                new IncasareCasaMarcat { MetodaIncasare = register.BindingListModalitatiPlata.Single(m => m.Denumire == ModalitatiPlata.CARD), Suma = 20m },
                new IncasareCasaMarcat { MetodaIncasare = register.BindingListModalitatiPlata.Single(m => m.Denumire == ModalitatiPlata.NUMERAR), Suma = 25m },
            };
            // No client, so no buyer lines come before the items.
            register.Client = null;
            return register;
        }

        private string CommandFile(string mask)
        {
            // Searched recursively from the test folder, because some registers write into Bonuri
            // and others beside the program.
            var files = Directory.GetFiles(dir, mask, SearchOption.AllDirectories);
            Assert.Single(files);
            // Carriage returns are stripped so the expected strings can use "\n" alone.
            return File.ReadAllText(files[0]).Replace("\r", "");
        }

        /// <summary>
        /// Each row gives the class, the driver ("" keeps the default), whether the watched folder
        /// is used, the file mask (with * where the name varies) and the expected text for the same
        /// receipt.
        /// </summary>
        [Theory]
        [InlineData("AClasPrinter", "", true, "cashfile.inp", "S;Cafea;2000;750;2;\nS;Pizza;1000;3000;1;\nT;------------------------;\nT;------------------------;\nP;2;2000;\nP;0;2500;\n")]
        [InlineData("ActivaPrinter", "", true, "bon_*.txt", "S^Cafea^750^2000^buc^2^1\nS^Pizza^3000^1000^buc^3^1\nP^3^2000\nP^0^2500\n")]
        [InlineData("CHDPrinter", "", false, "data_in.txt", "Sale: DeptNr = 1; Name = \"Cafea\"; Qnty = 2.000; Price = 7.5000\nSale: DeptNr = 1; Name = \"Pizza\"; Qnty = 1.000; Price = 30.0000\nTOTAL\nTender: NAME = CARD; AMOUNT = 20.00\nTender: AMOUNT = 25.00\n")]
        [InlineData("CustomPrinter", "", true, "online_bon_*.txt", "1;Cafea;1;01;2;750;20000;0;1\n1;Pizza;1;01;1;3000;10000;0;1\n2;3;------------------------------------------\n5;2000;3;1;0\n5;0;1;1;0\n")]
        [InlineData("DaisyPrinter", "", true, "bon.txt", "S,1,______,_,__;Cafea;7,50;2,000;1;1;2;0;0;\nS,1,______,_,__;Pizza;30,00;1,000;1;1;1;0;0;\nT,1,______,_,__;3;20,00;;;;\nT,1,______,_,__;0;25,00;;;;\nT,1,______,_,__;;;;;;\n")]
        [InlineData("DatecsPrinter", "", true, "bon_*.txt", "S^Cafea^750^2000^buc^2^1\nS^Pizza^3000^1000^buc^1^1\nP^3^2000\nP^0^2500\n")]
        [InlineData("ElkaPrinter", "", true, "elka_bon.txt", "0,1,\"Cafea       \",750,2000,2,1,+0000\n0,1,\"Pizza       \",3000,1000,1,1,+0000\n2,2000\n0,2500\n")]
        [InlineData("EltradePrinter", "", true, "eltrade_*.bon", "0002Cafea       00000750000020002\n0003Pizza       00003000000010001\n#E320.00\n#E0\n")]
        [InlineData("EuroPrinter", "", false, "euro.txt", "1;Cafea;1;1;2;750;2000;0\n1;Pizza;1;1;1;3000;1000;0\n5;2000;3;0;0\n5;2500;0;0;0\n")]
        [InlineData("IncotexPrinter", "", true, "incotex.txt", "R_TRP \"Cafea\"2.000buc*7.50V2\nR_TRP \"Pizza\"1.000buc*30.00V1\nR_STT P\nR_PM3 20.00\nR_PM0\n")]
        [InlineData("OlivettiPrinter", "", true, "bon_*.txt", "S^Cafea^750^2000^buc^2^1\nS^Pizza^3000^1000^buc^1^1\nP^3^2000\nP^0^2500\n")]
        [InlineData("OptimaPrinter", "", true, "online_bon_*.txt", "2;------------------\n1;Cafea;1;2;750;200000\n1;Pizza;1;1;3000;100000\n2;------------------\n5;2000;3;1;0\n5;2500;1;1;0\n")]
        [InlineData("OptimusPrinter", "", false, "data_in.txt", "q;1;Cafea                 ;B;750;2000;1500;;\nq;1;Pizza                 ;A;3000;1000;3000;;\nq;4;4500;2500;;2000;0;;\n")]
        [InlineData("OrgtechPrinter", "", true, "orgtech.bon", "S;1;Cafea;0000006.88;0002.000;0;0;2;;\nS;2;Pizza;0000025.21;0001.000;0;0;1;;\nT;3;20.00;\nT;1;;\n")]
        [InlineData("PartnerPrinter", "", true, "bon_*.txt", "S^Cafea^750^2000^buc^2^1\nS^Pizza^3000^1000^buc^1^1\nP^3^2000\nP^1^2500\n")]
        [InlineData("Sam4sPrinter", "", true, "bon_*.txt", "S^Cafea^750^2000^buc^2^1\nS^Pizza^3000^1000^buc^1^1\nP^3^2000\nP^0^2500\n")]
        [InlineData("SamsungPrinter", "", true, "data_in.txt", "V;Cafea;7.50;2.000;2;\nV;Pizza;30.00;1.000;1;\nP;20.00;3;\nP;0;1;\n")]
        [InlineData("SapelPrinter", "", false, "bon_*.TXT", "Cafea               ,0002.000,00000750,02\nPizza               ,0001.000,00003000,01\n@00002000\n<\n")]
        [InlineData("DatecsPrinter", "Fisco", true, "bon_*.txt", "S,1,______,_,__;Cafea;7.50;2.000;1;1;2;0;0;buc;\nS,1,______,_,__;Pizza;30.00;1.000;1;1;1;0;0;buc;\nT,1,______,_,__;3;20.00;;;;\nT,1,______,_,__;0;25.00;;;;\n")]
        [InlineData("DatecsPrinter", "KFPrint", true, "tx_*.inp", "S,1,______,_,__;Cafea;7.50;2.000;1;1;2;0;0;buc;\nS,1,______,_,__;Pizza;30.00;1.000;1;1;1;0;0;buc;\nT,1,______,_,__;3;20.00;;;;\nT,1,______,_,__;0;;;;;\n")]
        [InlineData("DatecsPrinter", "FPrint", true, "tx.inp", "H,1,______,_,__;\nS,1,______,_,__;Cafea;7.50;2.000;1;1;2;0;0;\nS,1,______,_,__;Pizza;30.00;1.000;1;1;1;0;0;\nT,1,______,_,__;3;20.00;;;;\nT,1,______,_,__;0;;;;;\nF,1,______,_,__;")]
        [InlineData("ActivaPrinter", "EcrBridge", true, "bon_*.txt", "FISCAL\nI;Cafea;2.000;7.50;2;buc\nI;Pizza;1.000;30.00;3;buc\nP;3;20.00\nP;0;0\n")]
        [InlineData("ActivaPrinter", "ServerTremol", true, "bon_*.txt", "V|Cafea~buc|2|7.50|2.000|0|0|0\nV|Pizza~buc|3|30.00|1.000|0|0|0\nP|3|20.00\nP|0|25.00\n")]
        public void ReceiptCommandFile(string className, string driver, bool folder, string mask, string expected)
        {
            var result = Register(className, driver, folder).TiparesteBon();

            // The result's message is shown if the print fails.
            Assert.True(result.Success, result.Message);
            Assert.Equal(expected, CommandFile(mask));
        }

        [Fact]
        public void Chd3010tBuyerLinesStandEachOnItsOwnLine()
        {
            var register = Register("CHDPrinter", "", false);
            // A buyer set on the receipt adds lines before the first sale. The name is upper-cased
            // on the way out.
            register.Client = new ClientCasaMarcat { Denumire = "Firma Test", CodFiscal = "RO12345674" };

            Assert.True(register.TiparesteBon().Success);
            Assert.StartsWith(":*******************\n:FIRMA TEST\n:CUI RO12345674\n:*******************\nSale: DeptNr = 1; Name = \"Cafea\"", CommandFile("data_in.txt"));
        }

        [Fact]
        public void IncotexSuccesMSendsTheUnitIndex()
        {
            // CodModel is set on the shared instance before Register fetches that same instance.
            BaseCashRegister.CashRegisters.Single(r => r.ClassName == "IncotexPrinter").CodModel = "SuccesM";
            var register = Register("IncotexPrinter", "", true);

            Assert.True(register.TiparesteBon().Success);
            // The pieces ("buc") go as the model's unit index 10.
            string bon = CommandFile("online.txt");
            Assert.Contains("\n1;Cafea;10;", bon);
            Assert.Contains("\n1;Pizza;10;", bon);
        }

        [Fact]
        public void ReceiptDiscountGoesOutOnceAfterTheItems()
        {
            var register = Register("DatecsPrinter", "", true);
            // The discount line brings the total to 45 - 5 = 40.
            register.Articole.Add(new Articol { Denumire = "DISCOUNT", UnitateMasura = "buc", TVA = 19, Cantitate = 1, PretTVA = -5m, Total = -5m });
            // Cash drops to 20, so the payments again equal the total: 20 + 20 = 40.
            register.Incasari[1].Suma = 20m;

            Assert.True(register.TiparesteBon().Success);
            // The discount is not written as a sale line. It is written once, after both items and
            // before the payments.
            Assert.Equal("S^Cafea^750^2000^buc^2^1\nS^Pizza^3000^1000^buc^1^1\nST^\nDV^500\nP^3^2000\nP^0^2000\n", CommandFile("bon_*.txt"));
        }

        [Fact]
        public void Chd3050SendsTheDiscountDefinitionsBeforeTheReceipt()
        {
            // The 3050 model sends the discount definitions through the program before the
            // receipt.
            BaseCashRegister.CashRegisters.Single(r => r.ClassName == "CHDPrinter").CodModel = "3050";
            var register = Register("CHDPrinter", "", false);
            register.Articole.Add(new Articol { Denumire = "DISCOUNT", UnitateMasura = "buc", TVA = 19, Cantitate = 1, PretTVA = -5m, Total = -5m });
            // The vendor program: the send takes a second; the receipt lists what it finds. Mono starts
            // it in the folder named as on Windows ("...\"), made here by that name.
            File.WriteAllText(register.Cale, "#!/bin/sh\ncd \"$(dirname \"$0\")\"\n[ $1 = Send ] && sleep 1 && touch trimis\n[ $1 = ExecuteFiscal ] && ls > l && mv l vazut\n");
            // The quotes keep the backslash in the new folder's name.
            Process.Start("mkdir", "'" + dir + "\\'").WaitForExit();
            try
            {
                Assert.True(register.TiparesteBon().Success);
                string vazut = Path.Combine(dir, "vazut");
                // Waits up to 50 x 100 ms = 5 s for the listing written by the program.
                for (int i = 0; i < 50 && !File.Exists(vazut); i++) Thread.Sleep(100);
                // trimis in the listing shows that the Send step had finished before the receipt
                // step ran.
                Assert.Contains("trimis", File.ReadAllText(vazut));
            }
            finally
            {
                // In finally, so the extra folder is removed even when an assertion fails.
                Process.Start("rmdir", "'" + dir + "\\'").WaitForExit();
            }
        }

        [Fact]
        public void EcrBridgeAmountsOverAThousandHaveNoGroupSeparator()
        {
            var register = Register("ActivaPrinter", "EcrBridge", true);
            // With the " " grouping set in the constructor, 1500 could come out as "1 500.00". The
            // assertion expects none.
            register.Articole[1].PretTVA = 1500m;
            register.Articole[1].Total = 1500m;

            Assert.True(register.TiparesteBon().Success);
            Assert.Contains("I;Pizza;1.000;1500.00;3;buc\n", CommandFile("bon_*.txt"));
        }

        [Fact]
        public void SamsungLeavesOutPaymentsOnceTheTotalIsCovered()
        {
            var register = Register("SamsungPrinter", "", true);
            // The card alone covers the 45 total, so the 10 in cash is expected to be left out of
            // the file.
            register.Incasari[0].Suma = 45m;
            register.Incasari[1].Suma = 10m;

            Assert.True(register.TiparesteBon().Success);
            Assert.Equal("V;Cafea;7.50;2.000;2;\nV;Pizza;30.00;1.000;1;\nP;45.00;3;\n", CommandFile("data_in.txt"));
        }

        [Fact]
        public void ReceiptIsRefusedWithoutTotalOrPath()
        {
            var register = Register("DatecsPrinter", "", true);
            // Empty Cale in folder mode is refused before anything is written.
            register.Cale = "";
            Assert.Contains("Alegeti calea catre folderul monitorizat", register.TiparesteBon().Message);

            register = Register("EuroPrinter", "", false);
            // A program path that does not exist is refused as well.
            register.Cale = Path.Combine(dir, "lipsa.exe");
            Assert.Contains("Alegeti calea catre fisierul de interfata", register.TiparesteBon().Message);

            // Cale still names the missing program, so the exact message shows that the zero-total
            // check is made before the path check.
            register.Articole.ForEach(a => a.Total = 0);
            Assert.Equal("Nu puteti tipari bonuri cu valoarea 0.", register.TiparesteBon().Message);
            // Refused receipts leave no command file.
            Assert.Empty(Directory.GetFiles(dir, "euro.txt", SearchOption.AllDirectories));
        }

        [Fact]
        public void ReportsAndCashMovesThroughTheDriver()
        {
            var register = Register("DatecsPrinter", "", true);

            Assert.True(register.TiparesteRaportX().Success);
            Assert.True(register.TiparesteRaportZ().Success);
            // Amounts are written in hundredths: 12 goes out as 1200 and 7.5 as 750.
            Assert.True(register.IntroduSuma(12m, "fond").Success);
            Assert.True(register.ScoateSuma(7.5m, "plata").Success);

            // Each operation writes its own file, matched by a mask of its own.
            Assert.Equal("X^", CommandFile("X_*.txt"));
            Assert.Equal("Z^", CommandFile("Z_*.txt"));
            Assert.Equal("I^1200", CommandFile("cashin_*.txt"));
            Assert.Equal("O^750", CommandFile("cashout_*.txt"));
        }

        [Fact]
        public void ReportsWithoutDriverAreRefused()
        {
            var register = Register("EuroPrinter", "", false);

            // Reports and cash moves need a driver, and this register has none.
            Assert.Equal("Alegeti driver-ul casei de marcat.", register.TiparesteRaportX().Message);
            Assert.Equal("Alegeti driver-ul casei de marcat.", register.IntroduSuma(10m, "").Message);
        }

        [Fact]
        public void SettingsFileConfiguresTheRegister()
        {
            // The settings file lives in a per-machine folder beside the program's start-up
            // folder.
            string settings = Path.Combine(System.Windows.Forms.Application.StartupPath, "..", "Settings", Environment.MachineName, "setari_case.xml");
            try
            {
                File.WriteAllText(settings, "<CaseMarcat><DatecsPrinter><CodModel>---</CodModel><Cale>" + Path.Combine(dir, "Bonuri") + "</Cale><PortName/><PortSpeed/>" +
                    "<NumarCasa>2</NumarCasa><NumarZecimale>2</NumarZecimale><Text/><RezidentMode>true</RezidentMode><AfiseazaDenumireaCompleta>false</AfiseazaDenumireaCompleta>" +
                    "<FolosesteFunctia81>false</FolosesteFunctia81><AfiseazaOperatorPeBon>false</AfiseazaOperatorPeBon><TipDiscount>V</TipDiscount><AddTimeStampToFile>false</AddTimeStampToFile>" +
                    "<ModalitatiPlata><Plata><Denumire>numerar</Denumire><Indice>0</Indice><AcceptaRest>true</AcceptaRest></Plata>" +
                    "<Plata><Denumire>CARD</Denumire><Indice>7</Indice><AcceptaRest>false</AcceptaRest><Use>true</Use></Plata></ModalitatiPlata>" +
                    "<IndiciCoteTVA><_9>5</_9><_19>6</_19><_24>9</_24></IndiciCoteTVA><IndiciUnitatiMasura/><Driver>Necunoscut</Driver></DatecsPrinter></CaseMarcat>");
                // Reloads the factory list from the file just written.
                BaseCashRegister.LoadSettings();

                var register = BaseCashRegister.CashRegisters.Single(r => r.ClassName == "DatecsPrinter");

                Assert.Equal(Path.Combine(dir, "Bonuri"), register.Cale);
                Assert.Equal("2", register.NumarCasa);
                // The file names driver Necunoscut, yet FiscalNet is expected.
                Assert.Equal("FiscalNet", register.Driver);
                Assert.False(register.AfiseazaRest);
                // Payment names come back upper-cased: "numerar" becomes NUMERAR.
                Assert.Equal(new[] { "NUMERAR", "CARD" }, register.BindingListModalitatiPlata.Select(m => m.Denumire));
                Assert.Equal(new[] { "3", "4", "5", "6" }, register.BindingListCoteTVA.Select(c => c.Indice));
            }
            finally
            {
                // The file is deleted and the settings reloaded, so later tests do not see this
                // configuration.
                File.Delete(settings);
                BaseCashRegister.LoadSettings();
            }
        }
    }
}
