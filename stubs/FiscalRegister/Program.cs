// Stand-in for the vendor program that drives a fiscal cash register (FiscalNet, Fisco, KFPrint,
// EcrBridge, ServerTremol, and the Fisco-style files that DatecsPrinter writes itself). No register
// and no vendor program exist here: this program plays the vendor program at the seam the drivers
// already have.
//
//   Folder mode (resident): FiscalRegister.exe --folder <watched folder> [--journal <file>]
//                           [--program KFPrint] [--pos-answer 1|0|-1]
//     Reads each command file that appears in the folder, checks that its lines are well formed,
//     writes what the register would have printed to the journal and deletes the file. A card
//     terminal request (pos_*.txt, "POS^<amount>") gets its answer in <folder>/../Raspuns/ with
//     the same name: BONOK=<pos-answer>.
//   Exe mode: a copy of FiscalRegister.exe stands at the register's Cale and is started by the
//     register with the command file (written next to it) or a command as arguments; the journal
//     is fiscal-journal.txt next to the exe.
//
// The journal lists receipts (items, discount, VAT per index, payments, change), X and Z reports,
// cash in and out, card payments and the lines that were refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace FiscalRegister
{
    internal class Receipt
    {
        public readonly List<string> Lines = new List<string>();
        public readonly Dictionary<string, decimal> Vat = new Dictionary<string, decimal>();
        public readonly List<Tuple<string, decimal?>> Payments = new List<Tuple<string, decimal?>>();
        public decimal Total;
        public decimal Discount;
        public bool HasItems;

        public void Item(string name, decimal qty, decimal price, string vat)
        {
            decimal value = Math.Round(qty * price, 2);
            Total += value;
            Vat[vat] = (Vat.TryGetValue(vat, out decimal v) ? v : 0) + value;
            HasItems = true;
            Lines.Add("  ITEM " + name.Trim() + " | qty " + qty.ToString("0.000", CultureInfo.InvariantCulture) + " | price " + Money(price) + " | VAT " + vat + " | value " + Money(value));
        }

        public void Percent(decimal percent)
        {
            Discount += Math.Round(Total * percent / 100, 2);
        }

        public static string Money(decimal d) => d.ToString("0.00", CultureInfo.InvariantCulture);

        /// <summary>Payments in order; an empty amount pays what is left. Returns the journal text.</summary>
        public string Close(string source)
        {
            if (!HasItems) throw new FormatException("receipt without items");
            decimal due = Total - Discount, paid = 0;
            var sb = new StringBuilder();
            sb.AppendLine(Stamp() + "RECEIPT " + source);
            foreach (var line in Lines) sb.AppendLine(line);
            if (Discount != 0) sb.AppendLine("  DISCOUNT " + Money(Discount));
            foreach (var p in Payments)
            {
                decimal amount = p.Item2 ?? Math.Max(due - paid, 0);
                paid += amount;
                sb.AppendLine("  PAYMENT " + p.Item1 + " " + Money(amount) + (p.Item2 == null ? " (rest)" : ""));
            }
            if (Payments.Count == 0) { paid = due; sb.AppendLine("  PAYMENT default " + Money(due) + " (rest)"); }
            if (paid < due) throw new FormatException("payments " + Money(paid) + " do not cover the total " + Money(due));
            sb.AppendLine("  TOTAL " + Money(due) + string.Concat(Vat.OrderBy(v => v.Key).Select(v => " | VAT " + v.Key + " " + Money(v.Value))) + " | PAID " + Money(paid) + " | CHANGE " + Money(paid - due));
            return sb.ToString();
        }

        public static string Stamp() => "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "] ";
    }

    internal static class Program
    {
        static string journal;
        static string program = "";
        static string posAnswer = "1";
        static readonly Regex FiscoLine = new Regex(@"^([A-Z]),(\d+),______,_,__;(.*)$");

        static int Main(string[] args)
        {
            string folder = null;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--folder") folder = args[++i];
                else if (args[i] == "--journal") journal = args[++i];
                else if (args[i] == "--program") program = args[++i];
                else if (args[i] == "--pos-answer") posAnswer = args[++i];
            }
            if (folder == null) return ExeMode(args);

            folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(folder);
            journal = journal ?? Path.Combine(Path.GetDirectoryName(folder), "fiscal-journal.txt");
            Console.WriteLine("FiscalRegister: watching " + folder + ", journal " + journal);
            while (true)
            {
                foreach (var file in new DirectoryInfo(folder).GetFiles().OrderBy(f => f.LastWriteTimeUtc).ThenBy(f => f.Name))
                {
                    string text;
                    try { text = File.ReadAllText(file.FullName, Encoding.Default); File.Delete(file.FullName); }
                    catch (IOException) { continue; }
                    Process(file.Name, text, Path.Combine(Path.GetDirectoryName(folder), "Raspuns"));
                }
                Thread.Sleep(200);
            }
        }

        /// <summary>Started at the register's Cale with a command file next to it, or a command.</summary>
        static int ExeMode(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            journal = Path.Combine(dir, "fiscal-journal.txt");
            if (args.Length == 0) { Append(Receipt.Stamp() + "STARTED" + Environment.NewLine); return 0; }
            string joined = string.Join(" ", args);
            if (args[0] == "FUN" && args.Length > 1) { Append(Receipt.Stamp() + args[1] + " REPORT" + Environment.NewLine); return 0; }
            if (args[0] == "CASH" && args.Length > 1)
            {
                decimal amount = Number(args[1].TrimStart('+', '-'));
                Append(Receipt.Stamp() + (args[1].StartsWith("-") ? "CASH OUT " : "CASH IN ") + Receipt.Money(amount) + Environment.NewLine);
                return 0;
            }
            string file = Path.Combine(dir, args[0]);
            if (!File.Exists(file)) file = Path.Combine(Directory.GetCurrentDirectory(), args[0]);
            if (File.Exists(file)) { Process(Path.GetFileName(file), File.ReadAllText(file, Encoding.Default), Path.Combine(dir, "Raspuns")); return 0; }
            // A command given as an argument (for instance "A,1,______,_,__;;;X;;;").
            Process("(arguments)", joined, Path.Combine(dir, "Raspuns"));
            return 0;
        }

        static void Append(string text)
        {
            File.AppendAllText(journal, text);
            Console.Write(text);
        }

        static decimal Number(string s)
        {
            s = s.Trim();
            if (s.Contains(",") && !s.Contains(".")) s = s.Replace(',', '.');
            return decimal.Parse(s, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
        }

        static decimal? Optional(string s) => string.IsNullOrWhiteSpace(s) || Number(s) == 0 ? (decimal?)null : Number(s);

        static void Process(string name, string text, string answerFolder)
        {
            var lines = text.Replace("\r", "").Split('\n').Where(l => l.Trim() != "").ToList();
            int lineNo = 0;
            try
            {
                if (lines.Count == 0) throw new FormatException("empty command file");
                string first = lines[0];
                string result;
                if (first.Contains("^")) result = FiscalNet(lines, name, answerFolder, ref lineNo);
                else if (FiscoLine.IsMatch(first)) result = Fisco(lines, name, ref lineNo);
                else if (first.Contains("|") || first == "X" || first == "Z") result = Tremol(lines, name, ref lineNo);
                else result = EcrBridge(lines, name, ref lineNo);
                Append(result);
            }
            catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException || ex is OverflowException)
            {
                Append(Receipt.Stamp() + "ERROR " + name + (lineNo > 0 ? " line " + lineNo + " (" + lines[lineNo - 1] + ")" : "") + ": " + ex.Message + Environment.NewLine);
            }
        }

        static void Fields(string[] f, int count, string line)
        {
            if (f.Length < count) throw new FormatException("expected " + count + " fields");
        }

        static string Single(string what, decimal? amount = null) =>
            Receipt.Stamp() + what + (amount == null ? "" : " " + Receipt.Money(amount.Value)) + Environment.NewLine;

        // FiscalNet: '^'-separated, amounts in hundredths, quantities in thousandths.
        static string FiscalNet(List<string> lines, string name, string answerFolder, ref int lineNo)
        {
            var r = new Receipt();
            foreach (var line in lines)
            {
                lineNo++;
                var f = line.Split('^');
                switch (f[0])
                {
                    case "S": Fields(f, 7, line); r.Item(f[1], Number(f[3]) / 1000, Number(f[2]) / 100, f[5]); break;
                    case "TL": Fields(f, 2, line); r.Lines.Add("  TEXT " + f[1]); break;
                    case "CF": Fields(f, 2, line); r.Lines.Add("  CLIENT CF " + f[1]); break;
                    case "ST": break;
                    case "DV": Fields(f, 2, line); r.Discount += Number(f[1]) / 100; break;
                    case "DP": Fields(f, 2, line); r.Percent(Number(f[1]) / 100); break;
                    case "P": Fields(f, 3, line); r.Payments.Add(Tuple.Create(f[1], Optional(f[2]).HasValue ? Number(f[2]) / 100 : (decimal?)null)); break;
                    case "X": return Single("X REPORT");
                    case "Z": return Single("Z REPORT");
                    case "I": Fields(f, 2, line); return Single("CASH IN", Number(f[1]) / 100);
                    case "O": Fields(f, 2, line); return Single("CASH OUT", Number(f[1]) / 100);
                    case "RF": Fields(f, 4, line); return Single("XML EXPORT " + f[1] + " - " + f[2] + " to " + f[3]);
                    case "POS":
                        Fields(f, 2, line);
                        decimal amount = Number(f[1]) / 100;
                        if (amount <= 0) throw new FormatException("card amount must be positive");
                        Directory.CreateDirectory(answerFolder);
                        File.WriteAllText(Path.Combine(answerFolder, name), "BONOK=" + posAnswer);
                        return Single("CARD " + Receipt.Money(amount) + " BONOK=" + posAnswer);
                    default: throw new FormatException("unknown command " + f[0]);
                }
            }
            lineNo = 0;
            return r.Close(name);
        }

        // Fisco, KFPrint and the Fisco-style files of DatecsPrinter: "<C>,<nr>,______,_,__;fields".
        static string Fisco(List<string> lines, string name, ref int lineNo)
        {
            var r = new Receipt();
            for (int i = 0; i < lines.Count; i++)
            {
                lineNo++;
                var m = FiscoLine.Match(lines[i]);
                if (!m.Success) throw new FormatException("line is not <command>,<nr>,______,_,__;...");
                var f = m.Groups[3].Value.Split(';');
                switch (m.Groups[1].Value)
                {
                    case "S": Fields(f, 6, lines[i]); r.Item(f[0], Number(f[2]), Number(f[1]), f[5]); break;
                    case "H": case "F": case "L": break;
                    case "K": r.Lines.Add("  CLIENT CF " + f[0]); break;
                    case "P": r.Lines.Add("  TEXT " + string.Join(" ", f.Where(t => t != ""))); break;
                    case "C":
                        Fields(f, 2, lines[i]);
                        if (f[0] == "3") r.Discount += Number(f[1]);
                        else if (f[0] == "1") r.Percent(Number(f[1]));
                        else throw new FormatException("discount type must be 1 or 3");
                        break;
                    case "T":
                        Fields(f, 2, lines[i]);
                        // "T;4;;;;;" directly before a discount is the subtotal.
                        if (f[1] == "" && i + 1 < lines.Count && lines[i + 1].StartsWith("C,")) break;
                        if (f[0] == "" && f[1] == "") break;
                        r.Payments.Add(Tuple.Create(f[0], Optional(f[1])));
                        break;
                    case "Z":
                        if (f[0] == "0" || f[0] == "X") return Single("X REPORT");
                        if (f[0] == "1" || f[0] == "Z" || f[0] == "") return Single("Z REPORT");
                        throw new FormatException("report type must be 0/X or 1/Z");
                    case "A":
                        if (f.Contains("X")) return Single("X REPORT");
                        if (f.Contains("Z")) return Single("Z REPORT");
                        throw new FormatException("unknown report");
                    case "I":
                        Fields(f, 2, lines[i]);
                        bool kfprint = string.Equals(program, "KFPrint", StringComparison.OrdinalIgnoreCase);
                        if (f[0] != "0" && f[0] != "1") throw new FormatException("cash direction must be 0 or 1");
                        return Single((f[0] == "1") == kfprint ? "CASH IN" : "CASH OUT", Number(f[1]));
                    default: throw new FormatException("unknown command " + m.Groups[1].Value);
                }
            }
            lineNo = 0;
            return r.Close(name);
        }

        // EcrBridge: ';'-separated, decimal amounts.
        static string EcrBridge(List<string> lines, string name, ref int lineNo)
        {
            var r = new Receipt();
            foreach (var line in lines)
            {
                lineNo++;
                var f = line.Split(';');
                switch (f[0])
                {
                    case "FISCAL": if (f.Length > 1) r.Lines.Add("  CLIENT CF " + f[1]); break;
                    case "I": Fields(f, 6, line); r.Item(f[1], Number(f[2]), Number(f[3]), f[4]); break;
                    case "S": Fields(f, 3, line); if (f[1] != "V") throw new FormatException("discount type must be V"); r.Discount += Math.Abs(Number(f[2])); break;
                    case "P": Fields(f, 3, line); r.Payments.Add(Tuple.Create(f[1], Optional(f[2]))); break;
                    case "T": r.Lines.Add("  TEXT " + (f.Length > 1 ? f[1] : "")); break;
                    case "X": return Single("X REPORT");
                    case "Z": return Single("Z REPORT");
                    case "RA": Fields(f, 2, line); return Single("CASH IN", Number(f[1]));
                    case "RO": Fields(f, 2, line); return Single("CASH OUT", Number(f[1]));
                    default: throw new FormatException("unknown command " + f[0]);
                }
            }
            lineNo = 0;
            return r.Close(name);
        }

        // ServerTremol: '|'-separated, decimal amounts.
        static string Tremol(List<string> lines, string name, ref int lineNo)
        {
            var r = new Receipt();
            foreach (var line in lines)
            {
                lineNo++;
                var f = line.Split('|');
                switch (f[0])
                {
                    case "C": Fields(f, 4, line); r.Lines.Add("  CLIENT CF " + f[1].Trim() + " " + f[2].Trim()); break;
                    case "V":
                        Fields(f, 8, line);
                        r.Item(f[1].Split('~')[0], Number(f[4]), Number(f[3]), f[2]);
                        r.Discount += Number(f[5]);
                        break;
                    case "U": Fields(f, 4, line); r.Discount += Math.Abs(Number(f[2])); break;
                    case "P": Fields(f, 3, line); r.Payments.Add(Tuple.Create(f[1], Optional(f[2]))); break;
                    case "T": r.Lines.Add("  TEXT " + (f.Length > 1 ? f[1] : "")); break;
                    case "X": return Single("X REPORT");
                    case "Z": return Single("Z REPORT");
                    case "+": Fields(f, 2, line); return Single("CASH IN", Number(f[1]));
                    case "-": Fields(f, 2, line); return Single("CASH OUT", Number(f[1]));
                    default: throw new FormatException("unknown command " + f[0]);
                }
            }
            lineNo = 0;
            return r.Close(name);
        }
    }
}
