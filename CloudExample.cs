// Example of the IxmeRen.Cloud library's calls (Firme, Bilant), as the README shows how to run it:
//   CloudExample.exe <instance> <cod fiscal> <email> <password> <database file>
// It uploads the database file, backs it up, lists the backups, downloads the newest one and
// restores from the download, updates the balance-sheet formulas, and then calls once with a wrong password.
using System;
using System.IO;
using System.Linq;
using IxmeRen.Cloud.API;

internal static class CloudExample
{
    private static void Main(string[] args)
    {
        string instanta = args[0], codFiscal = args[1], utilizator = args[2], parola = args[3], fisier = args[4];

        var upload = Firme.UploadFirma(instanta, codFiscal, utilizator, parola, fisier);
        Console.WriteLine("UploadFirma: " + upload.Success + " " + upload.Message);

        var backup = Firme.BackupDatabase(instanta, codFiscal, utilizator, parola);
        Console.WriteLine("BackupDatabase: " + backup.Success + " " + backup.Message);

        var list = Firme.GetBackupList(instanta, codFiscal, utilizator, parola);
        Console.WriteLine("GetBackupList: " + list.Success + " " + list.Message);
        string backupFile = list.Data.OrderBy(t => t.Date).Last().FileName;

        string destination = Path.Combine(Path.GetTempPath(), backupFile);
        var download = Firme.DownloadBackup(instanta, codFiscal, utilizator, parola, backupFile, destination);
        Console.WriteLine("DownloadBackup: " + download.Success + " " + (download.Success ? destination + ", " + new FileInfo(destination).Length + " bytes" : download.Message));

        var restore = Firme.RestoreDatabase(instanta, codFiscal, utilizator, parola, destination);
        Console.WriteLine("RestoreDatabase: " + restore.Success + " " + restore.Message);

        var credentials = new APICredentials { InstanceID = instanta, CodFiscal = codFiscal, Email = utilizator, Parola = parola };
        var formule = Bilant.ActualizeazaFormule(credentials, "UU", DateTime.Today.Year.ToString(), 12, false);
        Console.WriteLine("ActualizeazaFormule: " + formule.Success + " " + formule.Message);

        var refused = Firme.BackupDatabase(instanta, codFiscal, utilizator, "parola gresita");
        Console.WriteLine("BackupDatabase, wrong password: " + refused.Success + " " + refused.Message);
    }
}
