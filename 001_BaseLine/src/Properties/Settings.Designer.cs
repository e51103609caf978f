namespace BaseLine.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("D:\\TFS Workspaces\\POSLine\\BaseLine")]
        public string DataBasePath {
            get {
                return ((string)(this["DataBasePath"]));
            }
            set {
                this["DataBasePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1973-01-01")]
        public global::System.DateTime LastSyncSaga {
            get {
                return ((global::System.DateTime)(this["LastSyncSaga"]));
            }
            set {
                this["LastSyncSaga"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CheckForUpdateAtStartup {
            get {
                return ((bool)(this["CheckForUpdateAtStartup"]));
            }
            set {
                this["CheckForUpdateAtStartup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool StartFullScreen {
            get {
                return ((bool)(this["StartFullScreen"]));
            }
            set {
                this["StartFullScreen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size LastSize {
            get {
                return ((global::System.Drawing.Size)(this["LastSize"]));
            }
            set {
                this["LastSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DataBaseServer {
            get {
                return ((string)(this["DataBaseServer"]));
            }
            set {
                this["DataBaseServer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool AutoUpdateNomeclatoare {
            get {
                return ((bool)(this["AutoUpdateNomeclatoare"]));
            }
            set {
                this["AutoUpdateNomeclatoare"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableHotelModule {
            get {
                return ((bool)(this["EnableHotelModule"]));
            }
            set {
                this["EnableHotelModule"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowDisplayClient {
            get {
                return ((bool)(this["ShowDisplayClient"]));
            }
            set {
                this["ShowDisplayClient"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point DisplayClientLocation {
            get {
                return ((global::System.Drawing.Point)(this["DisplayClientLocation"]));
            }
            set {
                this["DisplayClientLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("700, 500")]
        public global::System.Drawing.Size DisplayClientSize {
            get {
                return ((global::System.Drawing.Size)(this["DisplayClientSize"]));
            }
            set {
                this["DisplayClientSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CasaMarcat {
            get {
                return ((string)(this["CasaMarcat"]));
            }
            set {
                this["CasaMarcat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public int PanelGrupe_Height {
            get {
                return ((int)(this["PanelGrupe_Height"]));
            }
            set {
                this["PanelGrupe_Height"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AllowOneInstance {
            get {
                return ((bool)(this["AllowOneInstance"]));
            }
            set {
                this["AllowOneInstance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CaleXmlAnaf {
            get {
                return ((string)(this["CaleXmlAnaf"]));
            }
            set {
                this["CaleXmlAnaf"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string test {
            get {
                return ((string)(this["test"]));
            }
            set {
                this["test"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CantarElectronic {
            get {
                return ((string)(this["CantarElectronic"]));
            }
            set {
                this["CantarElectronic"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string ImprimantaImplicita_ComandaFerma {
            get {
                return ((string)(this["ImprimantaImplicita_ComandaFerma"]));
            }
            set {
                this["ImprimantaImplicita_ComandaFerma"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string ImprimantaImplicita_NotaPlata {
            get {
                return ((string)(this["ImprimantaImplicita_NotaPlata"]));
            }
            set {
                this["ImprimantaImplicita_NotaPlata"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string ImprimantaImplicita_FacturaCustom {
            get {
                return ((string)(this["ImprimantaImplicita_FacturaCustom"]));
            }
            set {
                this["ImprimantaImplicita_FacturaCustom"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DataBaseServerPath {
            get {
                return ((string)(this["DataBaseServerPath"]));
            }
            set {
                this["DataBaseServerPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string IP_ElectronicScale {
            get {
                return ((string)(this["IP_ElectronicScale"]));
            }
            set {
                this["IP_ElectronicScale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public string CaleDriverElectronicScale {
            get {
                return ((string)(this["CaleDriverElectronicScale"]));
            }
            set {
                this["CaleDriverElectronicScale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsManageability(global::System.Configuration.SettingsManageability.Roaming)]
        public bool FolosesteTastaturaVirtuala {
            get {
                return ((bool)(this["FolosesteTastaturaVirtuala"]));
            }
            set {
                this["FolosesteTastaturaVirtuala"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BaseLine.Classes.SetariButon SetariGeneraleArticol {
            get {
                return ((global::BaseLine.Classes.SetariButon)(this["SetariGeneraleArticol"]));
            }
            set {
                this["SetariGeneraleArticol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BaseLine.Classes.SetariButon SetariGeneraleGrupa {
            get {
                return ((global::BaseLine.Classes.SetariButon)(this["SetariGeneraleGrupa"]));
            }
            set {
                this["SetariGeneraleGrupa"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsProviderAttribute(typeof(global::ControlLibrary2015.PortableSettingsProvider))]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1900-01-01")]
        public global::System.DateTime LastClonaUpdate {
            get {
                return ((global::System.DateTime)(this["LastClonaUpdate"]));
            }
            set {
                this["LastClonaUpdate"] = value;
            }
        }
    }
}
