// Stands in for the maker's ControlLibrary2015 settings provider: written from the callers, see the README.
namespace ControlLibrary2015
{
    using System;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;

    /// <summary>
    /// Keeps the settings in one XML file per program next to the exe, "&lt;ApplicationName&gt;.settings":
    /// <c>&lt;Settings&gt;&lt;Name&gt;value&lt;/Name&gt;...&lt;MACHINE&gt;&lt;Name&gt;value&lt;/Name&gt;&lt;/MACHINE&gt;&lt;/Settings&gt;</c>.
    /// Roaming settings (SettingsManageability.Roaming) sit directly under the root; the others under
    /// the element named after this computer, so one installation on a share serves many machines.
    /// </summary>
    public class PortableSettingsProvider : SettingsProvider
    {
        private const string Root = "Settings";
        private string _applicationName;

        public PortableSettingsProvider() { }

        /// <summary>A provider for another program's settings (the helper app reads PubLine's).</summary>
        public PortableSettingsProvider(string applicationName) { _applicationName = applicationName; }

        /// <summary>Folder of the settings files; the program folder unless set (tests set it).</summary>
        public static string SettingsFolder { get; set; }

        /// <summary>
        /// ProviderBase would return the name passed to Initialize; here Name always gives the
        /// class name, whatever name Initialize received.
        /// </summary>
        public override string Name => nameof(PortableSettingsProvider);

        public override string ApplicationName
        {
            get
            {
                if (!string.IsNullOrEmpty(_applicationName))
                    return _applicationName;
                Assembly entry = Assembly.GetEntryAssembly();
                string product = entry?.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
                return !string.IsNullOrWhiteSpace(product) ? product.Trim()
                    : entry != null ? entry.GetName().Name
                    : AppDomain.CurrentDomain.FriendlyName;
            }
            set { _applicationName = value; }
        }

        /// <summary>
        /// ProviderBase.Initialize throws on a null or empty name; this override passes the class
        /// name in their place, so a provider built with the parameterless constructor can be
        /// initialized with no name.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
            => base.Initialize(string.IsNullOrEmpty(name) ? Name : name, config);

        public string SettingsFile
            => Path.Combine(SettingsFolder ?? AppDomain.CurrentDomain.BaseDirectory, ApplicationName + ".settings");

        private static string MachineElement => System.Xml.XmlConvert.EncodeLocalName(Environment.MachineName);

        private XDocument Load()
        {
            try
            {
                if (File.Exists(SettingsFile))
                {
                    XDocument doc = XDocument.Load(SettingsFile);
                    if (doc.Root != null && doc.Root.Name == Root)
                        return doc;
                }
            }
            catch (System.Xml.XmlException) { }
            return new XDocument(new XElement(Root));
        }

        private static XElement Container(XDocument doc, bool roaming, bool create)
        {
            if (roaming)
                return doc.Root;
            XElement machine = doc.Root.Element(MachineElement);
            if (machine == null && create)
                doc.Root.Add(machine = new XElement(MachineElement));
            return machine;
        }

        /// <summary>The stored text of a setting, or null when it was never saved.</summary>
        public object GetValue(string name, bool isRoaming)
            => Container(Load(), isRoaming, false)?.Element(System.Xml.XmlConvert.EncodeLocalName(name))?.Value;

        private static bool IsRoaming(SettingsProperty property)
            => property.Attributes.Values.OfType<SettingsManageabilityAttribute>().Any(a => a.Manageability == SettingsManageability.Roaming);

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            XDocument doc = Load();
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property) { IsDirty = false };
                XElement element = Container(doc, IsRoaming(property), false)?.Element(System.Xml.XmlConvert.EncodeLocalName(property.Name));
                if (element != null)
                    value.SerializedValue = element.Value;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            XDocument doc = Load();
            foreach (SettingsPropertyValue value in collection)
            {
                XElement container = Container(doc, IsRoaming(value.Property), true);
                string elementName = System.Xml.XmlConvert.EncodeLocalName(value.Name);
                XElement element = container.Element(elementName);
                if (element == null)
                    container.Add(element = new XElement(elementName));
                element.Value = value.SerializedValue?.ToString() ?? string.Empty;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            doc.Save(SettingsFile);
        }
    }
}
