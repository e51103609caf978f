using System;
using System.IO;

namespace IxmeRen.Cloud
{
    /// <summary>
    /// Reads the cloud connection key that SSHTunnel opens the tunnel with. The key is the
    /// instance's private key in PEM form, and its file is named after the cloud instance
    /// ("&lt;instance&gt;.key"); a name holding "newserver" marks a key of the test cloud.
    /// </summary>
    public static class RSAHelper
    {
        public class RSAKeyInfo
        {
            public bool Succes { get; set; }
            public string Instance { get; set; }
            public bool IsTest { get; set; }
        }

        public static RSAKeyInfo ParseRSAFile(string fileName)
        {
            RSAKeyInfo keyInfo = new RSAKeyInfo();
            string text = File.ReadAllText(fileName);
            if (!text.Contains("-----BEGIN") || !text.Contains("PRIVATE KEY-----"))
                return keyInfo;

            keyInfo.Instance = Path.GetFileNameWithoutExtension(fileName);
            keyInfo.IsTest = Path.GetFileName(fileName).ToLower().Contains("newserver");
            keyInfo.Succes = keyInfo.Instance != "";
            return keyInfo;
        }
    }
}
