/*
 * Turns receipts, kitchen orders, table bills, Z reports and cash-in or cash-out operations into
 * semicolon-separated command lines for a driver that runs in resident mode, and hands each batch
 * to it as a text file. Each public operation builds its lines in a StringBuilder. Money is
 * written as whole hundredths and quantities as thousandths, through a NumberFormatInfo with no
 * group separator and "." as the decimal point. Every batch goes through SendToPrinter, which
 * writes it next to the executable and then copies it into the folder in Cale. Receipt lines rely
 * on the VAT and payment lists filled by InitCoteTva and InitModalitatiPlata.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ControlLibrary2005.Forms;
using ControlLibrary2005.Functions;

namespace CashRegisters.Classes.Case
{
  public class Status
  {
    public bool HasErrors { get; set; }
    public string Raspuns { get; set; }
  }

  public class XKUBEDRV : BaseCashRegister
  {
    /// <summary>
    /// Only resident mode is offered and switched on, since file mode is disabled; port, register
    /// number and model settings are not used.
    /// </summary>
    public XKUBEDRV()
    {
      ClassName = "XKUBEDRV";

      _usePort = false;
      _useNumarCasa = false;
      _useModel = false;
      this.SupportsFileMode = false;
      this.SupportsRezidentMode = true;
      this.RezidentMode = true;

      _useText = true;

      _poateTipariDateNefiscale = true;
      _poateTipariRaportZ = true;
      PoateIntroduceSume = true;
      _poateScoateSume = true;

      Nume = "XKUBE-F";
      Descriere = "Driver-ul casei de marcat se numeste XKUBEDRV si il puteti obtine de la furnizorul casei de marcat.";
      DriverImplicit = "XKUBEDRV";
    }

    public override void InitModalitatiPlata()
    {
      // Indices 1 to 30 are offered for payment kinds, while the four known kinds start mapped to
      // indices 1 to 4.
      IndiciPlata = new List<string>();
      for (int i = 1; i <= 30; i++)
      {
        IndiciPlata.Add(i.ToString());
      }

      BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
      BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.NUMERAR, "1"));
      BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.CEC, "2"));
      BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.CARD, "3"));
      BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.BONURI, "4"));
    }

    public override void InitCoteTva()
    {
      // The base setup runs first, and then its index list and rate table are replaced with this
      // driver's values.
      base.InitCoteTva();

      IndiciTVA = new List<string>();
      for (int i = 1; i <= 8; i++)
      {
        IndiciTVA.Add(i.ToString());
      }

      BindingListCoteTVA = new BindingList<CotaTVA>();
      // Rates 0, 5, 9 and TvaMare map to the indices the receipt lines use: 7, 4, 2 and 1.
      BindingListCoteTVA.Add(new CotaTVA(0, "7"));
      BindingListCoteTVA.Add(new CotaTVA(5, "4"));
      BindingListCoteTVA.Add(new CotaTVA(9, "2"));
      BindingListCoteTVA.Add(new CotaTVA(TvaMare, "1"));
    }

    protected override bool TiparesteBonInternal()
    {
      System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
      nfi.NumberGroupSeparator = "";
      nfi.NumberDecimalSeparator = ".";

      var comanda = new StringBuilder();
      foreach (var articol in Articole)
      {
        var s = articol.Denumire.Trim();
        // ADAOS and DISCOUNT article lines are not sent as sale lines; the whole discount goes out
        // once, as the line built from TotalDiscount.
        if (s != "ADAOS" && s.StartsWith("DISCOUNT") == false)
        {
          // Price becomes hundredths and quantity thousandths; for example, 12.50 at 1.5 units
          // gives "1250" and "1500", with no group separator thanks to nfi.
          string pretTvaStr = (articol.PretTVA * 100).ToString("N0", nfi);
          string cantitateStr = (articol.Cantitate * 1000).ToString("N0", nfi);
          // An article whose VAT rate has no entry in BindingListCoteTVA gets index "0" through
          // the DefaultIfEmpty fallback.
          string indiceTva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
          comanda.AppendLine("1;" + s.LEFT(32) + ";1;01;" + indiceTva + ";" + pretTvaStr.LEFT(9) + ";" + cantitateStr.LEFT(8) + ";0;1");
        }
      }

      comanda.AppendLine("2;3;" + "-".PADR(42, '-'));
      if (TotalDiscount != 0m)
      {
        // The discount amount is sent without its sign, so a negative TotalDiscount such as -3.40
        // goes out as "340".
        comanda.AppendLine("7;1;1;1;0;" + Math.Abs((TotalDiscount * 100)).ToString("N0", nfi).LEFT(9) + ";1");
      }

      if (Bonuri > 0)
      {
        // The fallback index is used only when the list has no voucher entry; with the list from
        // InitModalitatiPlata the index is "4".
        string modalitateBoanuri = BindingListModalitatiPlata.Where(a => a.Denumire == ModalitatiPlata.BONURI).DefaultIfEmpty(new ModalitatePlata(ModalitatiPlata.BONURI, "3")).Single().Indice;
        comanda.AppendLine("5;" + (Bonuri * 100).ToString("N0", nfi).LEFT(9) + ";" + modalitateBoanuri + ";1;0");
      }
      // Card, cheque and cash lines are only sent while earlier payments leave part of TotalBon
      // uncovered.
      if ((Bonuri < TotalBon) && (Card > 0))
      {
        string modalitateCard = BindingListModalitatiPlata.Where(a => a.Denumire == ModalitatiPlata.CARD).DefaultIfEmpty(new ModalitatePlata(ModalitatiPlata.CARD, "2")).Single().Indice;
        comanda.AppendLine("5;" + (Card * 100).ToString("N0", nfi).LEFT(9) + ";" + modalitateCard + ";1;0");
      }
      if ((Bonuri + Card < TotalBon) && (Cec > 0))
      {
        string modalitateCec = BindingListModalitatiPlata.Where(a => a.Denumire == ModalitatiPlata.CEC).DefaultIfEmpty(new ModalitatePlata(ModalitatiPlata.CEC, "2")).Single().Indice;
        comanda.AppendLine("5;" + (Cec * 100).ToString("N0", nfi).LEFT(9) + ";" + modalitateCec + ";1;0");
      }
      if ((Bonuri + Card + Cec < TotalBon) && (Cash > 0))
      {
        string modalitateNumerar = BindingListModalitatiPlata.Where(a => a.Denumire == ModalitatiPlata.NUMERAR).DefaultIfEmpty(new ModalitatePlata(ModalitatiPlata.NUMERAR, "0")).Single().Indice;

        // When change is not to be shown, or the bill is fully paid, the cash line carries amount
        // 0 instead of the cash amount.
        if (!AfiseazaRest || AchitatIntegral)
        {
          comanda.AppendLine("5;" + "0" + ";" + modalitateNumerar + ";1;0");
        }
        else
        {
          comanda.AppendLine("5;" + (Cash * 100).ToString("N0", nfi).LEFT(9) + ";" + modalitateNumerar + ";1;0");
        }
      }

      // The client block is printed only when text is enabled, the client is taken onto the
      // receipt, and a fiscal code is present.
      if (UseText && PreiaClientPeBon && Client != null && this.Client.CodFiscal != string.Empty)
      {
        comanda.AppendLine("12;3;" + "******************************************************************".LEFT(32));

        if (Client.Denumire.Trim() != string.Empty)
        {
          comanda.AppendLine("12;3;" + this.Client.Denumire.Trim().ToUpper().LEFT(32));
        }

        comanda.AppendLine("12;3;" + "CLIENT " + this.Client.CodFiscal.Trim().ToUpper());
        comanda.AppendLine("12;3;" + "******************************************************************".LEFT(32));
      }

      if (this.Text != String.Empty)
      {
        // Free text is trimmed and padded to the 42-column line width.
        comanda.AppendLine("12;3;" + this.Text.Trim().PADR(42, ' '));
      }

      if (AfiseazaOperatorPeBon)
      {
        comanda.AppendLine("12;3;" + ("Operator:" + Operator).PADR(42, ' '));
      }

      return this.SendToPrinter(comanda.ToString(),"online_bon");
    }

    public override bool TiparesteComanda(string ospatar, string masa, string comanda, string header_text, string footer_text)
    {
      System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
      nfi.NumberGroupSeparator = "";
      nfi.NumberDecimalSeparator = ".";

      var command = new StringBuilder();
      // Non-fiscal output opens with command 20, and each printed line follows as a 21 command
      // whose second field is 5 for the header and 3 for body lines.
      command.AppendLine("20");
      command.AppendLine("21;5;" + header_text.LEFT(32));
      command.AppendLine("21;3;" + ("Ospatar " + ospatar).LEFT(42));
      command.AppendLine("21;3;" + AddToRight(("Comanda " + comanda), " Masa " + masa, 42));
      command.AppendLine("21;3;" + "-".PADR(42, '-'));

      foreach (var articol in Articole)
      {
        var denumire = articol.Denumire.Trim();
        var cantitateStr = articol.Cantitate.ToString("N3", nfi);
        // Line breaks in the extra info become spaces, so the info can be wrapped into
        // 40-character pieces, each in parentheses; 95 characters give pieces of 40, 40 and 15.
        var info = articol.InformatiiSuplimentare.Replace('\n', ' ').Replace('\r', ' ').Trim();

        command.AppendLine("21;3;" + AddToRight(denumire.LEFT(35), cantitateStr, 42));
        while (info.Length > 40)
        {
          command.AppendLine("21;3;" + "(" + info.LEFT(40) + ")");
          info = info.Remove(0, 40);
        }
        if (info.Length > 0)
        {
          command.AppendLine("21;3;" + "(" + info.LEFT(40) + ")");
        }
      }

      command.AppendLine("21;3;" + "-".PADR(42, '-'));
      return SendToPrinter(command.ToString(), "online_comanda");
    }

    public override bool TiparesteNota(string ospatar, string denumireMasa, string comanda, string header_text, string footer_text)
    {
      System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
      nfi.NumberGroupSeparator = "";
      nfi.NumberDecimalSeparator = ".";

      var command = new StringBuilder();
      command.AppendLine("20");
      command.AppendLine("21;5;" + header_text.LEFT(32));
      command.AppendLine("21;3;" + ("Ospatar " + ospatar).LEFT(42));
      // The table name is pushed to the right edge of a 42-column line, across from the order
      // number.
      command.AppendLine("21;3;" + AddToRight("Comanda " + comanda, denumireMasa, 42));
      command.AppendLine("21;3;" + "-".PADR(42, '-'));

      foreach (var articol in Articole)
      {
        var denumire = articol.Denumire.Trim();
        var pretTvaStr = articol.PretTVA.ToString("N2", nfi);
        var cantitateStr = articol.Cantitate.ToString("N3", nfi);
        var totalStr = articol.Total.ToString("N2", nfi);

        command.AppendLine("21;3;" + denumire.LEFT(42));
        // Each article takes two lines: the name, then "quantity x price" with the line total at
        // the right, for example "2.000 x 4.50" and "9.00".
        command.AppendLine("21;3;" + AddToRight(cantitateStr + " x " + pretTvaStr, totalStr, 42));
      }

      command.AppendLine("21;3;" + "-".PADR(42, '-'));
      // The total line uses the 4 style and a 32-column width, unlike the 42 columns of the body
      // lines.
      command.AppendLine("21;4;" + AddToRight("TOTAL ", TotalBon.ToString("N2", nfi).Trim(), 32));

      if (footer_text.Length > 0)
      {
        // A bare "21;3" line spaces the footer off from the total, and it is written only when a
        // footer exists.
        command.AppendLine("21;3");
      }
      // The footer is split on CRLF with empty lines dropped, and each line is wrapped at 40
      // characters like the order info.
      string[] afterText = footer_text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
      foreach (var line in afterText)
      {
        var info = line;
        while (info.Length > 40)
        {
          command.AppendLine("21;3;" + info.LEFT(40) ?? "");
          info = info.Remove(0, 40);
        }
        if (info.Length > 0)
        {
          command.AppendLine("21;3;" + info.LEFT(40) ?? "");
        }
      }

      return SendToPrinter(command.ToString(), "online_nota");
    }

    public override bool TiparesteRaportZ()
    {
      // The Z report is the single command "15", with no line break after it.
      return SendToPrinter("15", "online_RaportZ");
    }

    public override bool IntroduSuma(decimal suma, string explicatie)
    {
      var comanda = new StringBuilder();

      System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
      nfi.NumberGroupSeparator = "";
      nfi.NumberDecimalSeparator = ".";

      string sumaStr = (suma * 100).ToString("N0", nfi);
      // Cash-in uses "25;2" and cash-out "25;1", with the amount in hundredths; for example,
      // 150.75 becomes "15075".
      comanda.AppendLine("25;2;" + sumaStr.LEFT(9) + ";" + explicatie.LEFT(32));

      return SendToPrinter(comanda.ToString(),"online_CashIn");
    }

    public override bool ScoateSuma(decimal suma, string explicatie)
    {
      var comanda = new StringBuilder();

      System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
      nfi.NumberGroupSeparator = "";
      nfi.NumberDecimalSeparator = ".";

      string sumaStr = (suma * 100).ToString("N0", nfi);
      comanda.AppendLine("25;1;" + sumaStr.LEFT(9) + ";" + explicatie.LEFT(32));

      return SendToPrinter(comanda.ToString(), "online_CashOut");
    }

    private bool SendToPrinter(string comenzi, string fileNameMask)
    {
      try
      {
        // The batch is first written over xkubedrv.txt in the application folder, and only then
        // copied into the driver folder.
        var fileName = Application.StartupPath + "\\xkubedrv.txt";
        File.WriteAllText(fileName, comenzi);

        // A relative Cale is resolved against the current working directory.
        var cale = Path.GetFullPath(Cale) + "\\";
        // The name uses a 12-hour "hh" clock and whole seconds; when a file with that name is still
        // pending, a counter is added so the earlier file is kept.
        File.Copy(fileName, GetFreeFileName(cale, fileNameMask, DateTime.Now.ToString("hh_mm_ss")), false);
      }
      catch (Exception e)
      {
        // Any failure in writing or copying, including an existing target file, since the copy is
        // made without overwrite, is shown to the user and reported as false.
        Form_MessageBox.Show(e.Message, System.Drawing.SystemIcons.Error);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Puts text at the right end of a fixed-width line after original. If original alone fills the
    /// width, text is dropped; if both do not fit, text is cut to the space left. For example,
    /// "Comanda 12" and " Masa 5" at width 42 are joined by 25 spaces.
    /// </summary>
    private string AddToRight(string original, string text, int totalLength)
    {
      if (original.Length >= totalLength)
      {
        return original.LEFT(totalLength);
      }
      if (original.Length + text.Length > totalLength)
      {
        text = text.LEFT(totalLength - original.Length);
      }

      return (original + " ".PADR(totalLength - original.Length - text.Length, ' ') + text).LEFT(totalLength);
    }
  }
}
