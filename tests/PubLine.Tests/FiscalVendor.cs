using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BaseLine.Classes;
using CashRegisters.Classes.Case;

namespace PubLine.Tests
{
    /// <summary>
    /// The DatecsPrinter register of the settings, resident on a folder under the test's own, made
    /// the program's register, with the vendor program stand-in answering there and keeping its
    /// journal; disposing stops the stand-in and leaves the program without a register.
    /// </summary>
    internal sealed class FiscalVendor : IDisposable
    {
        public readonly string Journal;
        private readonly Process vendor;

        public FiscalVendor(string dir)
        {
            string folder = Path.Combine(dir, "Bonuri");
            Journal = Path.Combine(dir, "journal.txt");
            Directory.CreateDirectory(folder);
            BaseCashRegister.LoadSettings();
            var register = BaseCashRegister.CashRegisters.Single(r => r.ClassName == "DatecsPrinter");
            register.RezidentMode = true;
            register.Cale = folder;
            globalShare.CasaMarcat = register;
            vendor = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(TestDatabase.Root, "out", "Stubs", "FiscalRegister.exe") + "\" --folder \"" + folder + "\" --journal \"" + Journal + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
        }

        public void Dispose()
        {
            vendor.Kill();
            globalShare.CasaMarcat = null;
        }
    }
}
