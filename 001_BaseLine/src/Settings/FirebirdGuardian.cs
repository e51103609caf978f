using System;
using System.Net.Sockets;
using System.ServiceProcess;
using Microsoft.Win32;

namespace BaseLine.Settings
{
    /// <summary>
    /// The Firebird Guardian service of this machine. On Windows it is the service itself and its
    /// registered program path. Where there are no Windows services it reports the local server:
    /// running when the server answers on 127.0.0.1 at the port the program uses (3060), and no
    /// registered program path.
    /// </summary>
    public static class FirebirdGuardian
    {
        private const string ServiceName = "FirebirdGuardianDefaultInstance";
        private const int ServerPort = 3060;

        public static ServiceControllerStatus Status()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                try
                {
                    using (ServiceController service = new ServiceController(ServiceName))
                        return service.Status;
                }
                catch (InvalidOperationException)
                {
                    return ServiceControllerStatus.Stopped;
                }
            }

            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect("127.0.0.1", ServerPort);
                    return ServiceControllerStatus.Running;
                }
            }
            catch (SocketException)
            {
                return ServiceControllerStatus.Stopped;
            }
        }

        public static string GetImagePath()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return string.Empty;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + ServiceName))
                return key?.GetValue("ImagePath")?.ToString() ?? string.Empty;
        }
    }
}
