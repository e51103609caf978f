/*
 * Tests the cloud client calls (Firme, Bilant and SSHTunnel) against a local CloudApi.exe server
 * that mono runs with its own data folder and a single instance record. CloudApiServer is a class
 * fixture: it picks a free loopback port, starts the process, polls it until it answers, and then
 * points both IXMEREN_CLOUD_* environment variables at it. Each test gets a fresh 8-byte temp file
 * to use as the local database. The tests then check what the server stored by reading
 * DataFolder/<firma>/<name> directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using IxmeRen.Cloud;
using IxmeRen.Cloud.API;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// The cloud stand-in (stubs/CloudApi) on a free local port, with one instance that owns two
    /// companies; IXMEREN_CLOUD_WEB_URL points the client at it.
    /// </summary>
    public class CloudApiServer : IDisposable
    {
        /// <summary>
        /// These values build the --instance argument as instance:email:password:firma,firmagoala.
        /// FirmaGoala never gets a database uploaded, so the error tests use it for the "nothing
        /// there" answers.
        /// </summary>
        public const string Instance = "inst1", Email = "Ana@Firma.ro", Password = "parola+1", Firma = "12345674", FirmaGoala = "18547290";
        /// <summary>
        /// The GUID keeps each fixture's folder unique; Dispose deletes it recursively together
        /// with everything the server wrote.
        /// </summary>
        public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "publine-cloud-" + Guid.NewGuid().ToString("N"));
        public readonly string Url;
        private readonly Process process;

        public CloudApiServer()
        {
            // Binding to port 0 lets the OS pick a free port. The listener is stopped right away
            // so the server process can bind that port itself.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            // The e-mail is lower-cased here because the client sends it lower-case, as the
            // wrong-credentials test relies on.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(TestDatabase.Root, "out", "Stubs", "CloudApi.exe") + "\" --port " + port +
                " --data \"" + DataFolder + "\" --instance " + Instance + ":" + Email.ToLower() + ":" + Password + ":" + Firma + "," + FirmaGoala)
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Polls cloud_ip.php up to 100 times with 100 ms pauses, about 10 s in all. If the
            // server never answers, the loop just ends and the tests fail on their first call.
            for (int i = 0; i < 100; i++)
            {
                try { new WebClient().DownloadString(Url + "cloud_ip.php"); break; }
                catch (WebException) { Thread.Sleep(100); }
            }
            // Set only after the server answers, so no client call can go to a port that is not
            // listening yet.
            Environment.SetEnvironmentVariable("IXMEREN_CLOUD_WEB_URL", Url);
            Environment.SetEnvironmentVariable("IXMEREN_CLOUD_SITE_URL", Url);
        }

        public void Dispose()
        {
            // Cleared before the kill so that nothing later in the process reaches the dead port.
            Environment.SetEnvironmentVariable("IXMEREN_CLOUD_WEB_URL", null);
            Environment.SetEnvironmentVariable("IXMEREN_CLOUD_SITE_URL", null);
            process.Kill();
            process.WaitForExit();
            Directory.Delete(DataFolder, true);
        }
    }

    /// <summary>
    /// As a class fixture, one server is shared by every test in this class, while xUnit builds a
    /// new instance of the class, and so a new temp file, for each test.
    /// </summary>
    public class CloudApiTests : IClassFixture<CloudApiServer>, IDisposable
    {
        private readonly CloudApiServer server;
        /// <summary>
        /// The local name is random, but the server stores the upload as CONT_BAZA.FDB, as the
        /// first test checks.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "CONT_BAZA_" + Guid.NewGuid().ToString("N") + ".FDB");

        public CloudApiTests(CloudApiServer server)
        {
            this.server = server;
            // The bytes include 0, CR, LF and 250, so any text-mode handling of the upload or
            // download would change the compared content. The count of 8 is the size the backup
            // list must report.
            File.WriteAllBytes(file, new byte[] { 1, 2, 3, 250, 0, 13, 10, 45 });
        }

        public void Dispose() => File.Delete(file);

        /// <summary>
        /// This is the server's storage path for a company's file, read directly to check what a
        /// call stored.
        /// </summary>
        private string Stored(string firma, string name) => Path.Combine(server.DataFolder, firma, name);

        [Fact]
        public void UploadBackupListDownloadRestore()
        {
            // The steps depend on each other: upload, then server-side backup, then list. The
            // single listed backup is downloaded and then sent back by the restore.
            var upload = Firme.UploadFirma(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, CloudApiServer.Password, file);
            Assert.True(upload.Success, upload.Message);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Stored(CloudApiServer.Firma, "CONT_BAZA.FDB")));

            var backup = Firme.BackupDatabase(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, CloudApiServer.Password);
            Assert.True(backup.Success, backup.Message);

            var list = Firme.GetBackupList(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, CloudApiServer.Password);
            Assert.True(list.Success, list.Message);
            var saved = list.Data.Single();
            Assert.Equal(8, saved.Size);
            // The list's Message joins file name, date as dd.MM.yyyy HH:mm:ss and size with
            // semicolons.
            Assert.Equal(saved.FileName + ";" + saved.Date.ToString("dd.MM.yyyy HH:mm:ss") + ";8", list.Message);

            string destination = file + ".fbk";
            var download = Firme.DownloadBackup(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, CloudApiServer.Password, saved.FileName, destination);
            Assert.True(download.Success, download.Message);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(destination));

            // The restore sends the given backup file.
            File.WriteAllBytes(Stored(CloudApiServer.Firma, "CONT_BAZA.FDB"), new byte[] { 9 });
            // The stored database was overwritten with one byte just before this call. The final
            // comparison therefore holds only if the restore wrote the downloaded backup's content
            // back.
            var restore = Firme.RestoreDatabase(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, CloudApiServer.Password, destination);
            Assert.True(restore.Success, restore.Message);
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Stored(CloudApiServer.Firma, "CONT_BAZA.FDB")));
            File.Delete(destination);
        }

        [Fact]
        public void ErrorAnswersOfTheFirmCalls()
        {
            // The server's message comes back for a company without a database or backups.
            Assert.Equal("Firma nu are baza de date incarcata.", Firme.BackupDatabase(CloudApiServer.Instance, CloudApiServer.FirmaGoala, CloudApiServer.Email, CloudApiServer.Password).Message);
            // A download that fails must not create the destination file, which the test checks
            // next.
            var download = Firme.DownloadBackup(CloudApiServer.Instance, CloudApiServer.FirmaGoala, CloudApiServer.Email, CloudApiServer.Password, "lipsa.fbk", file + ".fbk");
            Assert.False(download.Success);
            Assert.Equal("Salvarea lipsa.fbk nu exista.", download.Message);
            Assert.False(File.Exists(file + ".fbk"));
            Assert.Empty(Firme.GetBackupList(CloudApiServer.Instance, CloudApiServer.FirmaGoala, CloudApiServer.Email, CloudApiServer.Password).Data);

            // A missing local file is found only after the job information was fetched.
            Assert.Equal("Fisierul nu exista!", Firme.UploadFirma(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, CloudApiServer.Password, file + ".lipsa").Message);
            Assert.Equal("Fisierul nu exista!", Firme.RestoreDatabase(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, CloudApiServer.Password, file + ".lipsa").Message);
            // Wrong credentials stop at GetJobInfo; the e-mail is sent lower-case.
            var refused = Firme.UploadFirma(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, "gresita", file);
            // Only the password differs from a valid call, so this failure comes from
            // authentication and not from the file.
            Assert.False(refused.Success);
            Assert.Equal("Datele de autentificare sunt invalide.", refused.Message);
            // A company of another instance is refused by the API call itself.
            Assert.Equal("Firma 99999999 nu apartine instantei inst1.", Firme.BackupDatabase(CloudApiServer.Instance, "99999999", CloudApiServer.Email, CloudApiServer.Password).Message);
        }

        [Fact]
        public void ActualizeazaFormuleSendsItsParameters()
        {
            var credentials = new APICredentials { InstanceID = CloudApiServer.Instance, CodFiscal = CloudApiServer.Firma, Email = CloudApiServer.Email, Parola = CloudApiServer.Password };

            // The server appends one line per call to bilant.log. The bool reaches it formatted as
            // True.
            var result = Bilant.ActualizeazaFormule(credentials, "UU", "2024", 6, true);
            Assert.True(result.Success, result.Message);
            Assert.EndsWith(";UU;2024;6;True", File.ReadAllLines(Stored(CloudApiServer.Firma, "bilant.log")).Last());

            // Month 13 lies outside the 1 to 12 range, so the call fails with one detail entry
            // that names lunaBilant.
            var invalid = Bilant.ActualizeazaFormule(credentials, "UU", "2024", 13, false);
            Assert.False(invalid.Success);
            Assert.Equal("Parametri invalizi.", invalid.Message);
            Assert.Equal("lunaBilant trebuie sa fie intre 1 si 12", invalid.ErrorDetails.Single().Message);
        }

        [Fact]
        public void UnreachableServerFailsTheCall()
        {
            // Nothing listens on loopback port 9, so the call must fail with a non-empty message.
            // Only WEB_URL is changed, and finally restores the fixture URL for the other tests.
            Environment.SetEnvironmentVariable("IXMEREN_CLOUD_WEB_URL", "http://127.0.0.1:9/");
            try
            {
                var result = Firme.BackupDatabase(CloudApiServer.Instance, CloudApiServer.Firma, CloudApiServer.Email, CloudApiServer.Password);
                Assert.False(result.Success);
                Assert.NotEqual("", result.Message);
            }
            finally
            {
                Environment.SetEnvironmentVariable("IXMEREN_CLOUD_WEB_URL", server.Url);
            }
        }
    
        /// <summary>
        /// The tunnel of the SAGA "WEB" mode: the SSH server's address comes from the address page
        /// (the stand-in), the instance from the key file's name (out/ssh/publine.key, made by
        /// tools/setup.sh for the loopback sshd on port 31500, user jumpuser), and the forward
        /// reaches the Firebird server as publine-svc.publine-ns:3060.
        /// </summary>
        [Fact]
        public void SshTunnelForwardsToTheFirebirdServer()
        {
            // The tunnel takes its ID, expected to be "publine", from this key file's name.
            var tunnel = new SSHTunnel { RSAKey = Path.Combine(TestDatabase.Root, "out", "ssh", "publine.key") };
            try
            {
                Assert.True(tunnel.Connect(), tunnel.LastError);
                Assert.Equal("publine", tunnel.ID);

                using (var database = new TestDatabase())
                using (var connection = new FbConnection(new FbConnectionStringBuilder(database.ConnectionString) { DataSource = "127.0.0.1", Port = int.Parse(tunnel.Port) }.ConnectionString))
                {
                    connection.Open();
                    Assert.Equal(1, new FbCommand("SELECT 1 FROM rdb$database", connection).ExecuteScalar());
                }
            }
            finally
            {
                // Disconnecting in finally closes the tunnel even when an assertion fails, and
                // IsConnected is checked after that.
                tunnel.Disconnect();
            }
            Assert.False(tunnel.IsConnected);
        }

        [Fact]
        public void SshTunnelRefusesAMissingKey()
        {
            // Nothing ever creates file + ".key", so Connect must fail and report the full path in
            // LastError.
            var tunnel = new SSHTunnel { RSAKey = file + ".key" };

            Assert.False(tunnel.Connect());
            Assert.Equal("Fisierul " + file + ".key nu exista!", tunnel.LastError);
        }
    }
}
