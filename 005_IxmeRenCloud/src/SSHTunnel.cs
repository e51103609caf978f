/*
 * Opens an SSH connection to a jump host using a private key file and forwards a local loopback
 * port to a remote service, so local programs, COM clients through the ProgId included, can reach
 * that service. Connect checks the key, takes the cloud ID from it, finds the jump host IP,
 * connects and starts the forward. It reports failure through a false return and LastError instead
 * of exceptions. Disconnect, the SSH.NET error events and the finalizer all tear the tunnel down,
 * and Port and IsConnected show the live state.
 */
using ControlLibrary2015;
using Renci.SshNet;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IxmeRen.Cloud
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("IxmeRen.Cloud.SSHTunnel")]
    public class SSHTunnel
    {
        public SSHTunnel()
        {}

        private SshClient SSHClient { get; set; }
        public ForwardedPortLocal SSHPort { get; set; }

        /// <summary>
        /// RemotePort is the target port on the remote host. KeepAliveInterval is in seconds and is
        /// applied only when it is above 10.
        /// </summary>
        public uint RemotePort { get; set; } = 3060;
        public int KeepAliveInterval { get; set; } = 120;
        public string LastError { get; set; } = "";

        private string _port;
        /// <summary>
        /// Reads back the local port actually bound by the active forward, or null when there is no
        /// tunnel. A set value is only a request for the next Connect and cannot be changed while
        /// connected.
        /// </summary>
        public string Port
        {
            get => SSHPort?.BoundPort.ToString();
            set
            {
                if (this.IsConnected)
                    throw new InvalidOperationException("Portul nu poate fi schimbat daca tunelul este deschis!");
                _port = value; 
            }
        }
        public bool IsTest { get; internal set; }

        private string _rsaKey = null;
        /// <summary>
        /// A bare file name is resolved against the application folder, e.g. key.pem becomes
        /// StartupPath\key.pem; a path with a directory is returned as given.
        /// </summary>
        public string RSAKey
        {
            get
            {
                if (_rsaKey == null)
                    return null;
                else if (Path.GetFileName(_rsaKey) == _rsaKey)
                    return Path.Combine(Application.StartupPath, _rsaKey);
                else
                    return _rsaKey;
            }
            set
            {
                _rsaKey = value;
            }
        }
    
        /// <summary>
        /// An ID already assigned wins, and then neither ID nor IsTest is read from the key.
        /// Otherwise both come from the parsed key file. Parse exceptions are logged and return
        /// false.
        /// </summary>
        private bool ParseRSAKey()
        {
            try
            {
                RSAHelper.RSAKeyInfo rsaKeyInfo = RSAHelper.ParseRSAFile(RSAKey);
                if (!rsaKeyInfo.Succes)
                    return false;

                if (!Functions.IsNullOrEmpty(this.ID))
                    return true;
                this.ID = rsaKeyInfo.Instance;
                this.IsTest = rsaKeyInfo.IsTest;
                return true;
            }
            catch (Exception ex)
            {
                this.LastError = ex.Message;
                Functions.AddToLogAsync("IxmeRenLog.txt", ex.Message);
                return false;
            }
        }

        public string ID { get; set; }

        public string HostName { get; set; }
        public string IP { get; set; }

        public bool IsConnected { get => SSHClient?.IsConnected ?? false; }

        /// <summary>
        /// Without an explicit HostName the target is derived from ID; e.g. ID abc gives
        /// abc-svc.abc-ns.
        /// </summary>
        private string GetHostName()
        {
            if (Functions.IsNullOrEmpty(this.HostName))
                return ID + "-svc." + ID + "-ns";
            else
                return this.HostName;
        }

        /// <summary>
        /// Stops at the first failed check with LastError set and logged. The checks run in order:
        /// the key file exists, the key parses, the ID is known, SSH.NET can load the key, an IP is
        /// found, the session connects, the forward starts.
        /// </summary>
        public bool Connect()
        {
            this.LastError = "";
            // Any previous tunnel is dropped first, so calling Connect again replaces it instead
            // of stacking sessions.
            this.Disconnect();

            if (!System.IO.File.Exists(this.RSAKey))
            {
                this.LastError = "Fisierul " + this.RSAKey + " nu exista!";
                Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
                return false;
            }
            if (!this.ParseRSAKey())
                return false;
            if (this.ID == null)
            {
                this.LastError = "Nu am putut prelua ID-ul de Cloud." + Environment.NewLine + "Asigurati-va ca ati ales corect cheia de conectare";
                Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
                return false;
            }
        
            PrivateKeyFile privateKeyFile;
            try
            {
                privateKeyFile = new PrivateKeyFile(this.RSAKey);
            }
            catch (Exception ex2)
            {
                this.LastError = "Eroare la initializarea PrivateKeyFile " + this.RSAKey + Environment.NewLine + Functions.GetFullErrorMessage(ex2, true);
                Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
                return false;
            }

            // A key file whose name contains newserver, in any letter case, makes GetIpSSH use its
            // test source and cache file.
            bool flag1 = System.IO.Path.GetFileName(this.RSAKey.ToLower()).Contains("newserver");

            string ip = this.GetIpSSH(flag1);
            
            if (Functions.IsNullOrEmpty(ip))
            {
                this.LastError = "Nu a putut fi preluat IP-ul pentru conexiunea SSH!";
                Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
                return false;
            }

            // Jump host port 31500 and user jumpuser are fixed; only the IP varies.
            this.SSHClient = new SshClient(ip, 31500, "jumpuser", new PrivateKeyFile[] { privateKeyFile });
            try
            {
                if (this.KeepAliveInterval > 10)
                    this.SSHClient.KeepAliveInterval = TimeSpan.FromSeconds(this.KeepAliveInterval);

                this.SSHClient.Connect();
            }
            catch (Exception ex1)
            {
                this.Disconnect();

                this.LastError = ex1.Message;
                Functions.AddToLogAsync("IxmeRenLog.txt", ex1.Message);
                return false;
            }

            if (this.SSHClient.IsConnected == false)
            {
                this.LastError = "Conexiunea SSH nu a putut fi realizata!";
                Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
                return false;
            }


            try
            {
                // With a requested Port the forward binds that number, which must parse as an
                // unsigned integer or the catch below reports the error. Otherwise the library
                // picks the port, and Port reports it.
                if (!Functions.IsNullOrEmpty(this._port))
                    this.SSHPort = new Renci.SshNet.ForwardedPortLocal("127.0.0.1", uint.Parse(this._port), this.GetHostName(), this.RemotePort);
                else
                    this.SSHPort = new Renci.SshNet.ForwardedPortLocal("127.0.0.1", this.GetHostName(), this.RemotePort);

                this.SSHClient.AddForwardedPort(this.SSHPort);
                this.SSHPort.Start();
            }
            catch(Exception ex3)

            {
                this.Disconnect();

                this.LastError = ex3.Message;
                Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
                return false;
            }

            // Error handlers are attached only after full success, and only to the newly created
            // client and port.
            this.SSHClient.ErrorOccurred += SSHClient_ErrorOccurred;
            this.SSHPort.Exception += Port_Exception;

            return true;
        }

        /// <summary>
        /// An explicit IP skips the lookup. Otherwise the IP text is downloaded and cached beside
        /// the executable. If the download fails the cached file is read, and if neither works the
        /// built-in address is returned. Failures to write or read the cache are ignored.
        /// </summary>
        private string GetIpSSH(bool isNewServer = false)
        {
            if (!Functions.IsNullOrEmpty(this.IP))
                return this.IP;

            // IXMEREN_CLOUD_SITE_URL replaces the built-in base address and must end with a slash.
            string cloudip_url = Environment.GetEnvironmentVariable("IXMEREN_CLOUD_SITE_URL") ?? "https://www.vendor.example/";
            string ip = "";
            string fileName = "";
            if (isNewServer)
            {
                cloudip_url += "cloud_ip_test.php";
                ip = "203.0.113.10";
                fileName = Functions.GetExePath() + @"\cloud_ip_test.dat";
            }
            else
            {
                cloudip_url += "cloud_ip.php";
                ip = "203.0.113.10";
                fileName = Functions.GetExePath() + @"\cloud_ip.dat";
            }

            WebClient client = new WebClient();
            try
            {
                ip = client.DownloadString(cloudip_url);
                try
                {
                    System.IO.File.WriteAllText(fileName, ip);
                }
                catch {}
            }
            catch (Exception)
            {
                if (File.Exists(fileName))
                {
                    try
                    {
                        ip = System.IO.File.ReadAllText(fileName);
                    }
                    catch {}
                }
            }

            return ip;
        }

        /// <summary>
        /// Runs on the SSH.NET error event. LastError is set after Disconnect, so the event's
        /// message replaces any error from the teardown.
        /// </summary>
        private void SSHClient_ErrorOccurred(object sender, Renci.SshNet.Common.ExceptionEventArgs e)
        {
            Disconnect();
            this.LastError = e.Exception.Message;

            Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
        }

        private void Port_Exception(object sender, Renci.SshNet.Common.ExceptionEventArgs e)
        {
            Disconnect();
            this.LastError = e.Exception.Message;

            Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
        }

        /// <summary>
        /// Stops and removes the forward before closing the session. The client is disconnected and
        /// disposed only while it reports connected, and both references are then cleared so
        /// IsConnected turns false. An exception leaves the references as they were and returns
        /// false.
        /// </summary>
        public bool Disconnect()
        {
            try
            {
                this.SSHPort?.Stop();
                if (this.SSHPort != null)
                    this.SSHClient?.RemoveForwardedPort(this.SSHPort);
                this.SSHPort?.Dispose();
                if (this.SSHClient != null && this.SSHClient.IsConnected)
                {
                    this.SSHClient?.Disconnect();
                    this.SSHClient?.Dispose();
                }
                this.SSHPort = null;
                this.SSHClient = null;
                return true;
            }
            catch(Exception ex)
            {
                this.LastError = ex.Message;
                Functions.AddToLogAsync("IxmeRenLog.txt", this.LastError);
                return false;
            }
        }

        /// <summary>
        /// Runs Disconnect when the object is collected, in case the caller never did.
        /// </summary>
        ~SSHTunnel()
        {
            Disconnect();
        }
    }
}
