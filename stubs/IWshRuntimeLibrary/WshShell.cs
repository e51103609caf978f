// Stand-in for the outside Windows Script Host COM library (Interop.IWshRuntimeLibrary): creates a
// shortcut file. Windows' binary .lnk format is not written; Save writes the shortcut's settings
// as plain "Name=value" lines at the path given.
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        /// <summary>Like the COM call, returns an object that the caller casts to IWshShortcut.</summary>
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        public WshShortcut(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }
        public string TargetPath { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("[Shortcut]");
            sb.AppendLine("TargetPath=" + TargetPath);
            sb.AppendLine("Description=" + Description);
            sb.AppendLine("IconLocation=" + IconLocation);
            File.WriteAllText(FullName, sb.ToString());
        }
    }
}
