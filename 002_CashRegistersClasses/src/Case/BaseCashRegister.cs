/*
 * Models a fiscal cash register: its configuration (payment methods, VAT codes, units, model,
 * driver name, port, path), the receipt being printed and the totals derived from it, and
 * per-machine persistence of those settings. Printing, reports and cash in/out go through a driver
 * object. InternalDriver finds that driver by reflection from the name that Driver validates
 * against DriverList, and links it back to the register. The static CashRegisters property fills a
 * cache through LoadSettings, which creates one instance of every direct subclass in this
 * namespace and overlays values from setari_case.xml. SaveSettings writes those values back.
 * LoadOldCashRegisters and LoadData read an older DataSet file instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using CashRegisters.Classes.Drivere;
using ControlLibrary2015;
using ControlLibrary2015.Forms;

namespace CashRegisters.Classes.Case
{
    /// <summary>
    /// Base for register types. LoadSettings only picks up classes in this namespace whose direct
    /// base type is this class, and each needs a parameterless constructor for
    /// Activator.CreateInstance.
    /// </summary>
    public class BaseCashRegister : INotifyPropertyChanged
    {
        #region CONSTRUCTOR

        /// <summary>
        /// TvaMare must be set before InitCoteTva, because the last VAT entry copies its value
        /// once. Overridden Init methods run here, before the subclass constructor body but after
        /// its field initializers.
        /// </summary>
        public BaseCashRegister()
        {
            TvaMare = 19;

            InitUnitatiMasura();
            InitModalitatiPlata();
            InitCoteTva();
            InitModeleCasa();
            // Storing null makes the Nume getter fall back to ClassName.
            Nume = null;

            // Starts empty, so DriverList skips this step of its fallback chain unless a subclass
            // fills it.
            DefaultDriverList = new List<string>();
        }

        /// <summary>
        /// Builds the choices offered for payment indices and the default payment methods.
        /// LoadSettings replaces these defaults when the file lists any payments. LoadData relies
        /// on their order: NUMERAR, CARD, BONURI, CEC.
        /// </summary>
        public virtual void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();
            // Inclusive bound: 21 index strings, "0" through "20".
            for (int i = 0; i <= 20; i++)
            {
                IndiciPlata.Add(i.ToString().Trim());
            }

            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            // The third argument is the value LoadSettings reads from AcceptaRest. Here only
            // NUMERAR and METODE MODERNE get true.
            BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "0", true, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "3",false, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "1",false, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "4",false, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("METODE MODERNE", "5", true, "", ""));
        }
        /// <summary>
        /// Seven selectable codes and four rates. With TvaMare = 19 the rates 0, 5, 9 and 19 map to
        /// codes "4", "3", "2" and "1". LoadSettings re-maps codes by rate, while LoadData re-maps
        /// them by position.
        /// </summary>
        public virtual void InitCoteTva()
        {
            IndiciTVA = new List<string> { "0", "1", "2", "3", "4", "5", "6" };

            BindingListCoteTVA = new BindingList<CotaTVA>();
            BindingListCoteTVA.Add(new CotaTVA(0, "4"));
            BindingListCoteTVA.Add(new CotaTVA(5, "3"));
            BindingListCoteTVA.Add(new CotaTVA(9, "2"));
            // Captures TvaMare's current value, so changing TvaMare later does not update this
            // entry.
            BindingListCoteTVA.Add(new CotaTVA(TvaMare, "1"));
        }

        /// <summary>
        /// Left empty here. When _useModel is true, the ModelCasa getter falls back to
        /// ModeleCasa[0], so a subclass using models must fill this list.
        /// </summary>
        public virtual void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();
        }

        /// <summary>
        /// Both lists start empty. LoadSettings only re-maps units that a subclass has already
        /// added.
        /// </summary>
        public virtual void InitUnitatiMasura()
        {
            IndiciUnitatiMasura = new List<string>();
            BindingListUnitatiMasura = new BindingList<UnitateMasura>();
        }

        #endregion

        #region FUNCTII VIRTUALE

        /// <summary>
        /// Functie de export in format xml.
        /// </summary>
        public virtual TaskResult ExportToXml(string cale, DateTime deLa, DateTime panaLa)
        {
            // The default result only carries a message; subclasses that support export override
            // this.
            return new TaskResult("Functia de export in xml nu a fost implementata.");
        }

        #endregion

        #region PROPRIETATI VIRTUALE

        /// <summary>
        /// SaveSettings names each register's XML element after ClassName, while LoadSettings looks
        /// elements up by the runtime type name. A subclass's settings are read back only if the
        /// two match.
        /// </summary>
        public string ClassName { get; protected set; } = "BaseCashRegister";
        private string _nume = null;
        public string TextCaleFisierInterfata { get; protected set; } = "Cale fisier de interfata";
        public string TextCaleFolderMonitorizat { get; protected set; } = "Cale folder monitorizat de driver-ul casei de marcat";
        private string _cale = string.Empty;
        private string _descriere;
        /// <summary>
        /// Cache filled lazily by InternalDriver and cleared by the Driver setter so the next read
        /// builds the newly chosen driver.
        /// </summary>
        private BaseCashRegisterDriver _internalDriver;
        /// <summary>
        /// Capability flags that subclasses set; the read-only Use* properties expose them.
        /// </summary>
        protected bool _usePort = false;
        protected bool _useNumarCasa = false;
        protected bool _useNumarZecimale = false;
        protected bool _useModel = false;
        protected bool _useText = false;
        protected string _portName = "";
        protected string _portSpeed = "";
        protected string _numarCasa = "1";
        protected int _numarZecimale = 2;
        protected string _text = string.Empty;

        [DefaultValue(false)]
        public bool SupportsRezidentMode { get; internal set; } = false;

        [DefaultValue(true)]
        public bool SupportsFileMode { get; internal set; } = true;

        protected string _codModel = "";
        protected bool _poateTipariDateNefiscale = false;
        private bool _poateTipariRaportZ = false;
        private bool _poateTipariRaportX = false;
        private bool _poateIntroduceSume = false;
        private bool _poateScoateSume = false;
        protected bool _poateAfisaRest = true;
        protected bool _poateAfisaDenumireaCompleta = false;

        public bool UseIndiciModalitatiPlata { get; protected set; } = true;
        public bool UseIndiciCoteTva { get; protected set; } = true;
        public bool UseIndiciUnitatiMasura { get; protected set; } = false;

        #endregion

        /// <summary>
        /// Filter string handed to the OpenFileDialog in AlegeCale when the interface path is a
        /// file.
        /// </summary>
        protected string _fileExtensionFilter = "";

        #region PROPRIETATI SI VARIABILE PERSONALE

        [DefaultValue(19)]
        public int TvaMare { get; set; }
        [DefaultValue(null)]
        public string Nume
        {
            get { if (_nume == null) return ClassName; else return _nume; }
            set { _nume = value; }
        }
        private string _driver = "";

        /// <summary>
        /// Raw stored choice; the RezidentMode getter only returns it when the register supports
        /// both modes.
        /// </summary>
        [DefaultValue(false)]
        private bool _rezidentMode = false;
        public bool AfiseazaDenumireaCompleta { get; set; } = false;
        public bool FolosesteFunctia81 { get; set; } = false;
        public bool TrimiteSumaCardLaPOS { get; set; } = false;
        public bool AfiseazaOperatorPeBon { get; set; } = false;
        public bool AfiseazaComandaPeBon { get; set; } = false;
        public bool AfiseazaRest { get; set; } = true;
        public string TipDiscount { get; set; } = "P";
        public bool AddTimeStampToFile { get; set; } = false;

        /// <summary>
        /// Any non-null driver hides the stored description. Reading this property may create the
        /// driver by reflection.
        /// </summary>
        public string Descriere
        {
            get
            {
                if (InternalDriver != null) return "";
                else return _descriere;
            }
            set
            {
                _descriere = value;
            }
        }

        [DefaultValue(false)]
        public virtual bool UsePort { get { return _usePort; } }

        [DefaultValue(false)]
        public bool UseNumarCasa { get { return _useNumarCasa; } }

        [DefaultValue(false)]
        public bool UseNumarZecimale { get { return _useNumarZecimale; } }

        [DefaultValue(false)]
        public bool UseModel { get { return _useModel; } }

        [DefaultValue(false)]
        public bool UseText { get { return _useText; } }

        public virtual bool PoateTipariDateNefiscale { get { return _poateTipariDateNefiscale; } }

        /// <summary>
        /// An available driver's capability wins; the internally set value is only used while no
        /// driver resolves. The same rule holds for the X report, cash-in and cash-out flags below.
        /// </summary>
        public bool PoateTipariRaportZ
        {
            get
            {
                if (InternalDriver != null)
                {
                    return InternalDriver.PoateTipariRaportZ;
                }
                else
                {
                    return _poateTipariRaportZ;
                }
            }
            internal set
            {
                _poateTipariRaportZ = value;
            }
        }

        /// <summary>
        /// Same rule as the Z report flag: the driver's value when a driver resolves, the stored
        /// one otherwise.
        /// </summary>
        public bool PoateTipariRaportX
        {
            get
            {
                if (InternalDriver != null)
                {
                    return InternalDriver.PoateTipariRaportX;
                }
                else
                {
                    return _poateTipariRaportX;
                }
            }
            internal set
            {
                _poateTipariRaportX = value;
            }
        }

        /// <summary>
        /// Same driver-first rule as above.
        /// </summary>
        public bool PoateIntroduceSume
        {
            get
            {
                if (InternalDriver != null)
                {
                    return InternalDriver.PoateIntroduceSume;
                }
                else
                {
                    return _poateIntroduceSume;
                }
            }
            internal set
            {
                _poateIntroduceSume = value;
            }
        }

        /// <summary>
        /// Same driver-first rule as above.
        /// </summary>
        public bool PoateScoateSume
        {
            get
            {
                if (InternalDriver != null)
                {
                    return InternalDriver.PoateScoateSume;
                }
                else
                {
                    return _poateScoateSume;
                }
            }
            internal set
            {
                _poateScoateSume = value;
            }
        }

        public bool PoateAfisaRest
        {
            get { return _poateAfisaRest; }
            set { _poateAfisaRest = value; }
        }
        public bool PoateAfisaDenumireaCompleta
        {
            get { return _poateAfisaDenumireaCompleta; }
            set { _poateAfisaDenumireaCompleta = value; }
        }

        protected List<string> DefaultDriverList { get; set; }

        /// <summary>
        /// Fallback chain: the model's DriverList, then the model's single DriverImplicit, then
        /// DefaultDriverList, then this register's DriverImplicit, then an empty list. For example,
        /// a model with an empty list and DriverImplicit "X" yields ["X"].
        /// </summary>
        public List<string> DriverList
        {
            get
            {
                if (this.ModelCasa.DriverList.Count > 0) return this.ModelCasa.DriverList;
                else
                {
                    if (this.ModelCasa.DriverImplicit != "") return new List<string>() { this.ModelCasa.DriverImplicit };
                    else
                    {
                        if (DefaultDriverList.Count > 0) return DefaultDriverList;
                        else
                        {
                            if (DriverImplicit != "") return new List<string>() { DriverImplicit };
                            else
                            {
                                return new List<string>();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The getter repairs and stores _driver instead of only reading it. An empty name, or one
        /// missing from DriverList, is replaced by the model's default when models are used, then
        /// checked again against this register's DriverImplicit. For example, with DriverList
        /// ["A","B"] and a stored "C", the getter returns DriverImplicit. The setter stores any
        /// value unchecked.
        /// </summary>
        public string Driver
        {
            get
            {
                if (UseModel)
                {
                    if (_driver == "")
                    {
                        _driver = this.ModelCasa.DriverImplicit;
                    }
                    else
                    {
                        if (!DriverList.Contains(_driver)) _driver = this.ModelCasa.DriverImplicit;
                    }
                }
                if (_driver == "")
                    _driver = DriverImplicit;
                else
                {
                    if (!DriverList.Contains(_driver)) _driver = DriverImplicit;
                }
                return _driver;
            }
            set
            {
                _driver = value;
                // Drops the cached driver so InternalDriver instantiates the newly named class on
                // its next read.
                _internalDriver = null;
                OnPropertyChanged("Driver");
            }
        }
        /// <summary>
        /// Last-resort driver name used by both DriverList and the Driver getter.
        /// </summary>
        internal string DriverImplicit { get; set; }

        /// <summary>
        /// Lazily creates the driver. Only types in BaseCashRegisterDriver's namespace whose direct
        /// base is that class and whose Name equals Driver are candidates. When none matches, the
        /// result stays null and the search repeats on every read.
        /// </summary>
        public BaseCashRegisterDriver InternalDriver
        {
            get
            {
                if (_internalDriver == null && Driver != string.Empty)
                {
                    var clasaCasaDeMarcat = Assembly.GetExecutingAssembly().GetTypes()
                                .Where(t => String.Equals(t.Namespace, typeof(BaseCashRegisterDriver).Namespace, StringComparison.Ordinal))
                                .Where(t => t.BaseType == typeof(BaseCashRegisterDriver)).SingleOrDefault(t => t.Name == Driver);

                    if (clasaCasaDeMarcat != null)
                    {
                        _internalDriver = (BaseCashRegisterDriver)Activator.CreateInstance(clasaCasaDeMarcat);
                        // Back-reference so the driver can read this register's receipt and
                        // settings.
                        _internalDriver.CasaMarcat = this;
                    }
                }
                return _internalDriver;
            }
        }

        /// <summary>
        /// Assigning "" is ignored, so a stored code can't be cleared this way. When models are
        /// used, the matching ModelCasa is reselected, or an empty new ModelCasa is used if the
        /// code is unknown. SingleOrDefault throws if two models share the code.
        /// </summary>
        [DefaultValue("")]
        public string CodModel
        {
            get { return _codModel; }
            set
            {
                if (value == "") return;
                _codModel = value;
                if (_useModel) { _modelCasa = ModeleCasa.Where(a => a.CodModel == CodModel).DefaultIfEmpty(new ModelCasa()).SingleOrDefault(); }
                OnPropertyChanged("CodModel");
            }
        }

        private ModelCasa _modelCasa;
        /// <summary>
        /// Without models, every read returns a fresh placeholder. With models, the first read
        /// picks the entry matching CodModel, or ModeleCasa[0] if none matches, and caches it. The
        /// setter bypasses that lookup and raises no change notification.
        /// </summary>
        public ModelCasa ModelCasa
        {
            get
            {
                if (!_useModel) return new ModelCasa("", "", -1);
                else
                {
                    if (_modelCasa == null) _modelCasa = ModeleCasa.Where(a => a.CodModel == CodModel).DefaultIfEmpty(ModeleCasa[0]).SingleOrDefault();
                    return _modelCasa;
                }
            }
            set
            {
                _modelCasa = value;
            }
        }

        /// <summary>
        /// Holds a folder path when a driver or resident mode is used, and an interface file path
        /// otherwise (see TiparesteBon and AlegeCale).
        /// </summary>
        [DefaultValue("")]
        public string Cale
        {
            get { return _cale; }
            set
            {
                _cale = value;
                OnPropertyChanged("Cale");
            }
        }

        [DefaultValue("")]
        public string PortName
        {
            get { return _portName; }
            set
            {
                _portName = value;
                OnPropertyChanged("PortName");
            }
        }

        [DefaultValue("")]
        public string PortSpeed
        {
            get { return _portSpeed; }
            set
            {
                _portSpeed = value;
                OnPropertyChanged("PortSpeed");
            }
        }

        [DefaultValue("1")]
        public string NumarCasa
        {
            get { return _numarCasa; }
            set
            {
                _numarCasa = value;
                OnPropertyChanged("NumarCasa");
            }
        }

        [DefaultValue(2)]
        public virtual int NumarZecimale
        {
            get { return _numarZecimale; }
            set
            {
                _numarZecimale = value;
                OnPropertyChanged("NumarZecimale");
            }
        }

        [DefaultValue("")]
        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                OnPropertyChanged("Text");
            }
        }

        public virtual bool PoateExportaXmlAnaf { 
            // False whenever no driver resolves.
            get { return InternalDriver != null && InternalDriver.PoateExportaXmlANAF; } 
        }

        /// <summary>
        /// A register that does not support resident mode always reports false. One that supports
        /// only resident mode always reports true. Only a register supporting both returns the
        /// stored choice. The setter stores the value regardless.
        /// </summary>
        public bool RezidentMode
        {
            get
            {
                if (!SupportsRezidentMode) return false;
                else if (!SupportsFileMode) return true;
                else return _rezidentMode;
            }
            set
            {
                _rezidentMode = value;
            }
        }

        /// <summary>
        /// Toate modelele de casa posibile
        /// </summary>
        public List<ModelCasa> ModeleCasa { get; set; }

        /// <summary>
        /// Lista indici modalitati plata.
        /// </summary>
        public List<string> IndiciPlata { get; set; }

        /// <summary>
        /// Lista de indici ai modalitatilor de plata.
        /// </summary>
        public BindingList<ModalitatePlata> BindingListModalitatiPlata { get; set; }

        /// <summary>
        /// Lista codurilor de TVA disponibile. De exemplu 0,1,2,3,4
        /// </summary>
        public List<string> IndiciTVA { get; set; }

        /// <summary>
        /// Lista cotelor de TVA
        /// </summary>
        public BindingList<CotaTVA> BindingListCoteTVA { get; set; }

        /// <summary>
        /// Lista indicilor de unitati de masura disponibile. De exemplu: 0,1,2,3,4
        /// </summary>
        public List<string> IndiciUnitatiMasura { get; set; }

        /// <summary>
        /// Lista unitatilor de masura
        /// </summary>
        public BindingList<UnitateMasura> BindingListUnitatiMasura { get; set; }

        #endregion

        #region INFORMATII BON
        /// <summary>
        /// Exact decimal equality between payments and receipt total, with no rounding tolerance.
        /// When Incasari is null the sum is null, and the lifted comparison yields false.
        /// </summary>
        public bool AchitatIntegral
        {
            get
            {
                // The null-conditional makes this a nullable decimal.
                var incasariTotal = Incasari?.Sum(a => a.Suma);
                var totalBon = TotalBon;

                return incasariTotal == totalBon;
            }
        }
        public ClientCasaMarcat Client { get; set; }
        public List<Articol> Articole { get; set; }
        public List<IncasareCasaMarcat> Incasari { get; set; }
        public string Operator { get; set; }
        public string Comanda { get; set; }
        #endregion

        #region FUNCTII COMUNE
        /// <summary>
        /// Refuses a zero total; negative totals pass. Driver and resident modes need only a
        /// non-empty Cale, since it is a folder. File mode also requires the interface file to
        /// exist. The actual printing happens only after these checks pass.
        /// </summary>
        public TaskResult TiparesteBon()
        {
            if (TotalBon == 0)
            {
                return new TaskResult("Nu puteti tipari bonuri cu valoarea 0.");
            }

            if (InternalDriver != null || RezidentMode)
            {
                if (Functions.IsNullOrEmpty(Cale))
                {
                    return new TaskResult("Bonul nu a fost tiparit." + Environment.NewLine + "Alegeti calea catre folderul monitorizat de driverul casei de marcat.");
                }
            }
            else
            {
                if (Functions.IsNullOrEmpty(Cale) || !File.Exists(Cale))
                {
                    return new TaskResult("Bonul nu a fost tiparit." + Environment.NewLine + "Alegeti calea catre fisierul de interfata.");
                }
            }
            return TiparesteBonInternal();
        }

        /// <summary>
        /// Override point for registers that write the receipt themselves. The default forwards to
        /// the driver, or returns a message when none resolves.
        /// </summary>
        protected virtual TaskResult TiparesteBonInternal()
        {
            if (InternalDriver != null) return InternalDriver.TiparesteBonFiscal();
            return new TaskResult { Message = "Alegeti casa de marcat." };
        }

        /// <summary>
        /// Stub result; registers that support kitchen orders override this.
        /// </summary>
        public virtual TaskResult TiparesteComanda(string ospatar, string masa, string comanda, String header_text, string footer_text)
        {
            return new TaskResult("Functia de tiparire comanda nu a fost implementata.");

        }

        /// <summary>
        /// Stub result, overridden where bill printing is supported.
        /// </summary>
        public virtual TaskResult TiparesteNota(string ospatar, string masa, string comanda, String header_text, string footer_text)
        {
            return new TaskResult("Functia de tiparire nota nu a fost implementata.");

        }

        /// <summary>
        /// Forwards to the driver, or returns a message when no driver resolves; the Z report,
        /// cash-in and cash-out methods below follow the same pattern.
        /// </summary>
        public virtual TaskResult TiparesteRaportX()
        {
            if (InternalDriver != null) return InternalDriver.TiparesteRaportX();
            return new TaskResult { Message = "Alegeti driver-ul casei de marcat."};
        }

        public virtual TaskResult TiparesteRaportZ()
        {
            if (InternalDriver != null) return InternalDriver.TiparesteRaportZ();
            return new TaskResult { Message = "Alegeti driver-ul casei de marcat."};
        }

        public virtual TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            if (InternalDriver != null) return InternalDriver.IntroduSuma(suma, explicatie);
            return new TaskResult { Message = "Alegeti driver-ul casei de marcat." };
    }

        public virtual TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            if (InternalDriver != null) return InternalDriver.ScoateSuma(suma, explicatie);
            return new TaskResult { Message = "Alegeti driver-ul casei de marcat." };
        }

        /// <summary>
        /// Uses the same test as TiparesteBon to choose between picking a folder and picking an
        /// existing file. Cancelling leaves Cale unchanged, and the current Cale is returned either
        /// way.
        /// </summary>
        public virtual string AlegeCale()
        {
            if (RezidentMode || InternalDriver != null)
            {
                FolderBrowserDialog fd = new FolderBrowserDialog();
                fd.Description = "Alege calea catre directorul programului de interfata";
                fd.SelectedPath = Cale;
                DialogResult dresult = fd.ShowDialog();
                if (dresult == DialogResult.OK) Cale = fd.SelectedPath;
                return Cale;
            }
            else
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.CheckFileExists = true;
                fd.CheckPathExists = true;
                fd.Filter = _fileExtensionFilter;
                fd.Multiselect = false;
                fd.Title = "Alege calea catre fisierul de interfata";
                fd.FileName = Cale;
                DialogResult dresult = fd.ShowDialog();
                if (dresult == DialogResult.OK) Cale = fd.FileName;
                fd.Dispose();
                return Cale;
            }
        }

        /// <summary>
        /// Sum of every line's Total, including discount, storno and tip lines; 0 for an empty
        /// list.
        /// </summary>
        public decimal TotalBon
        {
            get
            {
                return Articole.AsEnumerable().Select(articol => articol.Total).DefaultIfEmpty(0).Sum();
            }
        }

        /// <summary>
        /// Lines whose trimmed name begins with "DISCOUNT" (case-sensitive).
        /// </summary>
        public decimal TotalDiscount
        {
            get
            {
                return Articole.AsEnumerable().Where(articol => articol.Denumire.Trim().StartsWith("DISCOUNT")).Select(articol => articol.Total).DefaultIfEmpty(0).Sum();
            }
        }

        /// <summary>
        /// A DISCOUNT line with negative quantity is counted once, so this equals TotalDiscount
        /// plus TotalStorno.
        /// </summary>
        public decimal TotalDiscountIncludingStorno
        {
            get
            {
                return Articole.AsEnumerable().Where(articol => (articol.Denumire.Trim().StartsWith("DISCOUNT") || articol.Cantitate < 0)).Select(articol => articol.Total).DefaultIfEmpty(0).Sum();
            }
        }

        /// <summary>
        /// Negative-quantity lines that are not discounts, the complement of TotalDiscount within
        /// TotalDiscountIncludingStorno.
        /// </summary>
        public decimal TotalStorno
        {
            get
            {
                return Articole.AsEnumerable().Where(articol => (!articol.Denumire.Trim().StartsWith("DISCOUNT") && articol.Cantitate < 0)).Select(articol => articol.Total).DefaultIfEmpty(0).Sum();
            }
        }

        /// <summary>
        /// Discount as a percentage of the pre-discount amount without tips. Example: a 100 item
        /// and a -10 DISCOUNT line give TotalBon 90, so |-10 × 100| / (90 - 0 - (-10)) = 10. A zero
        /// denominator, as with an empty receipt, throws DivideByZeroException.
        /// </summary>
        public decimal ProcentDiscount()
        {
            // "BACSIS" is matched exactly, without the trimming the other filters apply.
            var totalBacsis = Articole.Where(articol => articol.Denumire == "BACSIS").Select(articol => articol.Total).DefaultIfEmpty(0).Sum();
            return (Math.Abs(TotalDiscountIncludingStorno * 100)) / (TotalBon - totalBacsis - TotalDiscountIncludingStorno);
        }

        public List<Articol> ArticoleStorno
        {
            get
            {
                // Same lines as TotalStorno, minus those whose PretTVA rounds to 0 at two
                // decimals, e.g. 0.004.
                return Articole.Where(a => !a.Denumire.Trim().StartsWith("DISCOUNT") && a.Cantitate < 0 && Decimal.Round(a.PretTVA, 2) != 0).ToList();
            }
        }

        public decimal TotalAdaos
        {
            get
            {
                // Exact match on the trimmed name "ADAOS", unlike the prefix match used for
                // discounts.
                return Articole.AsEnumerable().Where(articol => articol.Denumire.Trim() == "ADAOS").Select(articol => articol.Total).DefaultIfEmpty(0).Sum();
            }
        }
        #endregion


        /// <summary>
        /// Lazily yields consecutive pieces of at most maxChunkSize characters, the last one
        /// possibly shorter. For example, "ABCDEFG" with 3 gives "ABC", "DEF", "G". An empty string
        /// yields nothing, and maxChunkSize must be positive.
        /// </summary>
        public IEnumerable<string> GetChunks(string str, int maxChunkSize)
        {
            for (int i = 0; i < str.Length; i += maxChunkSize)
                yield return str.Substring(i, Math.Min(maxChunkSize, str.Length - i));
        }

        /// <summary>
        /// The command file folder + fileNameMask_stamp.txt; while a file with that name is still
        /// pending, a counter is added so the earlier file is kept.
        /// </summary>
        protected static string GetFreeFileName(string folder, string fileNameMask, string stamp)
        {
            // The folder is concatenated directly, so it must end with a separator. For example,
            // "C:\\out\\" + "bon" + "1200" gives "C:\\out\\bon_1200.txt", then "bon_1200_1.txt",
            // "bon_1200_2.txt" and so on while each exists.
            string file = folder + fileNameMask + "_" + stamp + ".txt";
            for (int n = 1; File.Exists(file); n++)
                file = folder + fileNameMask + "_" + stamp + "_" + n + ".txt";
            return file;
        }

        #region FUNCTII SI PROPRIETATI STATIC

        /// <summary>
        /// Per-machine folder: Settings\&lt;machine name&gt; beside the application's own folder.
        /// It is created on first use, and GetFullPath resolves the ".." segment.
        /// </summary>
        internal static string GetLocalSettingsDirectory()
        {
            var dirLocalSettings = Path.GetFullPath(Application.StartupPath + "/../Settings/" + Environment.MachineName);
            if (!Directory.Exists(dirLocalSettings)) Directory.CreateDirectory(dirLocalSettings);
            return Path.GetFullPath(dirLocalSettings);
        }
        /// <summary>
        /// Each read repeats the directory existence check.
        /// </summary>
        private static string SettingsFilePath { get { return GetLocalSettingsDirectory() + "/setari_case.xml"; } }

        public static bool _eroareCitireCaseMarcat = false;

        /// <summary>
        /// Cache shared by all callers and replaced wholesale by LoadSettings.
        /// </summary>
        static List<BaseCashRegister> cashRegisters;
        /// <summary>
        /// Returns a new list sorted by Nume that holds the cached instances. The cache is reloaded
        /// when it is null or has fewer than two registers, so with a single register type every
        /// read creates fresh instances.
        /// </summary>
        public static List<BaseCashRegister> CashRegisters
        {
            get
            {
                if (cashRegisters != null && cashRegisters.Count > 1)
                {
                    return new List<BaseCashRegister>(cashRegisters.OrderBy(a => a.Nume).ToList());
                }
                else
                {
                    LoadSettings();
                    return new List<BaseCashRegister>(cashRegisters.OrderBy(a => a.Nume).ToList());
                }
            }
        }

        /// <summary>
        /// Always creates one instance per register type, even when the file is missing or
        /// unreadable; those instances keep their constructor defaults. Each instance is matched to
        /// a root child element with its type name.
        /// </summary>
        public static void LoadSettings()
        {
            cashRegisters = new List<BaseCashRegister>();

            BaseCashRegister cashRegister;
            XDocument el = null;
            var clase = Assembly.GetExecutingAssembly().GetTypes()
                            .Where(t => string.Equals(t.Namespace, typeof(BaseCashRegister).Namespace, StringComparison.Ordinal))
                            .Where(t => (t.BaseType == typeof(BaseCashRegister) && t.Name != null)).ToList();

            XElement el2 = null;

            try
            {
                // Any load failure leaves el null, which makes every register skip the overlay
                // below.
                el = XDocument.Load(SettingsFilePath);
            }
            catch
            {
            }

            foreach (var clasaCasaDeMarcat in clase)
            {
                cashRegister = (BaseCashRegister)Activator.CreateInstance(clasaCasaDeMarcat);
                cashRegisters.Add(cashRegister);

                if (el == null)
                {
                    continue;
                }

                el2 = el.Root.Elements().Where(a => a.Name == clasaCasaDeMarcat.Name).FirstOrDefault();

                if (el2 == null)
                {
                    continue;
                }

                // CodModel is applied before Driver so the model that Driver's read-time
                // validation consults is the stored one. These elements are required: if one is
                // missing, .Value throws and the load stops with only the registers built so far
                // in the cache.
                cashRegister.CodModel = el2.Element("CodModel").Value;
                cashRegister.Driver = el2.Element("Driver").Value;
                cashRegister.Cale = el2.Element("Cale").Value.ToString();
                cashRegister.PortName = el2.Element("PortName").Value;
                cashRegister.PortSpeed = el2.Element("PortSpeed").Value;
                cashRegister.NumarCasa = el2.Element("NumarCasa").Value;
                // An empty value becomes 0 decimals; non-numeric text throws FormatException.
                cashRegister.NumarZecimale = int.Parse(string.IsNullOrEmpty(el2.Element("NumarZecimale").Value) ? "0" : el2.Element("NumarZecimale").Value);
                cashRegister.Text = el2.Element("Text").Value;
                cashRegister.RezidentMode = Functions.ParseBoolObject(el2.Element("RezidentMode").Value);
                cashRegister.AfiseazaDenumireaCompleta = Functions.ParseBoolObject(el2.Element("AfiseazaDenumireaCompleta").Value);
                cashRegister.FolosesteFunctia81 = Functions.ParseBoolObject(el2.Element("FolosesteFunctia81").Value);
                cashRegister.AfiseazaOperatorPeBon = Functions.ParseBoolObject(el2.Element("AfiseazaOperatorPeBon").Value);
                // Optional element; if it is absent, the constructor default stays.
                if (el2.Element("AfiseazaComandaPeBon") != null)
                {
                    cashRegister.AfiseazaComandaPeBon = Functions.ParseBoolObject(el2.Element("AfiseazaComandaPeBon").Value);
                }
                // A missing element gives false, not the property's default of true.
                cashRegister.AfiseazaRest = el2.Elements("AfiseazaRestPeBon").Any() ? Functions.ParseBoolObject(el2.Element("AfiseazaRestPeBon").Value) : false;
                cashRegister.TipDiscount = el2.Element("TipDiscount").Value;
                cashRegister.AddTimeStampToFile = Functions.ParseBoolObject(el2.Element("AddTimeStampToFile").Value);

                if (el2.Element("TrimiteSumaCardLaPOS") != null)
                {
                    cashRegister.TrimiteSumaCardLaPOS = Functions.ParseBoolObject(el2.Element("TrimiteSumaCardLaPOS").Value);
                }

                List<ModalitatePlata> modalitatiPlata = null;
                // Older layout: one child per payment, named after the payment and holding its
                // index. Every payment starts as accepting change, then CARD, BONURI and CEC are
                // set to false; other names such as METODE MODERNE keep true.
                if (el2.Element("IndiciModalitatiPlata") != null)
                {
                    // citim vechea structura
                    modalitatiPlata = el2.Element("IndiciModalitatiPlata").Elements().Select(i => new ModalitatePlata(i.Name.ToString(), i.Value.ToString(), true, "", "")).ToList();
                    var modalitatePlataTemp = modalitatiPlata.Find(a => a.Denumire == "NUMERAR");
                    if (modalitatePlataTemp != null) modalitatePlataTemp.AcceptaRest = true;
                    modalitatePlataTemp = modalitatiPlata.Find(a => a.Denumire == "CARD");
                    if (modalitatePlataTemp != null) modalitatePlataTemp.AcceptaRest = false;
                    modalitatePlataTemp = modalitatiPlata.Find(a => a.Denumire == "BONURI");
                    if (modalitatePlataTemp != null) modalitatePlataTemp.AcceptaRest = false;
                    modalitatePlataTemp = modalitatiPlata.Find(a => a.Denumire == "CEC");
                    if (modalitatePlataTemp != null) modalitatePlataTemp.AcceptaRest = false;
                }
                else
                {
                    // Current layout, as written by SaveSettings: Plata elements whose names are
                    // trimmed and upper-cased. ClientImplicit and ContIncasare default to "" and
                    // Use defaults to true when absent; the other three children are required.
                    modalitatiPlata = el2.Element("ModalitatiPlata").Elements().Select(i => new ModalitatePlata
                    (
                        i.Element("Denumire").Value.ToString().Trim().ToUpper(),
                        i.Element("Indice").Value.ToString(),
                        Functions.ParseBoolObject(i.Element("AcceptaRest").Value),
                        i.Element("ClientImplicit")?.Value.ToString().Trim() ?? "",
                        i.Element("ContIncasare")?.Value.ToString().Trim() ?? ""
                    )
                    {
                        Use = i.Element("Use") == null ? true : Functions.ParseBoolObject(i.Element("Use").Value)
                    }).ToList();
                }

                // An empty list keeps the constructor defaults. Clearing and refilling the same
                // BindingList keeps existing bindings attached to it.
                if (modalitatiPlata.Count > 0)
                {
                    // eliminam vechile diciuri de dinainte
                    cashRegister.BindingListModalitatiPlata.Clear();
                    foreach (var modalitatePlata in modalitatiPlata)
                    {
                        cashRegister.BindingListModalitatiPlata.Add(modalitatePlata);
                    }
                }

                // Element names are "_" plus the rate (e.g. "_19"), since XML names cannot start
                // with a digit. Removing the underscores gives a rate → code map. A missing
                // element throws, and duplicate rates make ToDictionary throw.
                var indiciTVA =
                    el2.Element("IndiciCoteTVA").Elements()
                        .Select(i => new DictionaryEntry(int.Parse(i.Name.ToString().Replace("_", "")), i.Value.ToString())).ToDictionary(a => a.Key,
                            a => a.Value);

                // Only rates already in the list are updated; codes for rates absent from the list
                // are ignored.
                foreach (var h in cashRegister.BindingListCoteTVA)
                {
                    if (indiciTVA.ContainsKey(h.TVA))
                    {
                        h.Indice = indiciTVA[h.TVA].ToString();
                    }
                }

                // Element names are the unit names written by SaveSettings. Any error here,
                // including a missing element or duplicate names, is swallowed and leaves unit
                // codes at their defaults.
                try
                {
                    var indiciUM = el2.Element("IndiciUnitatiMasura").Elements().Select(i => new UnitateMasura(i.Name.ToString(), i.Value.ToString())).ToDictionary(a => a.Denumire, a => a.Indice);

                    foreach (var h in cashRegister.BindingListUnitatiMasura)
                    {
                        if (indiciUM.ContainsKey(h.Denumire))
                        {
                            h.Indice = indiciUM[h.Denumire].ToString();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Overwrites the file with one element per register, named by ClassName; LoadSettings
        /// reads the children by name, so their order does not matter. Reading Driver here stores
        /// its normalized value. Unit names must be valid XML names after trimming. Errors from
        /// building or saving propagate; otherwise the result is true.
        /// </summary>
        public static bool SaveSettings(List<BaseCashRegister> listaCaseMarcat)
        {
            XElement elem = new XElement("CaseMarcat",
                listaCaseMarcat.Select(x => new XElement(x.ClassName,
                        new XElement("CodModel", x.CodModel),
                        new XElement("Cale", x.Cale),
                        new XElement("PortName", x.PortName),
                        new XElement("PortSpeed", x.PortSpeed),
                        new XElement("NumarCasa", x.NumarCasa),
                        new XElement("NumarZecimale", x.NumarZecimale),
                        new XElement("Text", x.Text),
                        new XElement("RezidentMode", x.RezidentMode),
                        new XElement("AfiseazaDenumireaCompleta", x.AfiseazaDenumireaCompleta),
                        new XElement("FolosesteFunctia81", x.FolosesteFunctia81),
                        new XElement("AfiseazaOperatorPeBon", x.AfiseazaOperatorPeBon),
                        new XElement("AfiseazaComandaPeBon", x.AfiseazaComandaPeBon),
                        new XElement("AfiseazaRestPeBon", x.AfiseazaRest),

                        new XElement("TipDiscount", x.TipDiscount),
                        new XElement("AddTimeStampToFile", x.AddTimeStampToFile),
                        new XElement("TrimiteSumaCardLaPOS", x.TrimiteSumaCardLaPOS),

                        new XElement("ModalitatiPlata",
                            x.BindingListModalitatiPlata.Select(modalitatePlata => new XElement("Plata",
                                        new XElement("Denumire", modalitatePlata.Denumire.ToString()),
                                        new XElement("Indice", modalitatePlata.Indice),
                                        new XElement("AcceptaRest", modalitatePlata.AcceptaRest),
                                        new XElement("ClientImplicit", modalitatePlata.ClientImplicit),
                                        new XElement("ContIncasare", modalitatePlata.ContTransfer),
                                        new XElement("Use", modalitatePlata.Use)
                                    ))),
                        new XElement("IndiciCoteTVA",
                            x.BindingListCoteTVA.Select(indiceTva => new XElement("_" + indiceTva.TVA.ToString(),
                                indiceTva.Indice))),

                        new XElement("IndiciUnitatiMasura",
                            x.BindingListUnitatiMasura.Select(unitateMasura => new XElement(unitateMasura.Denumire.Trim(),
                                unitateMasura.Indice))),
                        new XElement("Driver", x.Driver)
                    ))
            );

            // Saves to the same per-machine path that LoadSettings reads.
            elem.Save(SettingsFilePath);

            return true;
        }

        /// <summary>
        /// Deleting the file and reloading resets every cached register to constructor defaults.
        /// Instances obtained earlier keep their old values. Errors are reported through a message
        /// box and not thrown.
        /// </summary>
        public static void ResetSettings()
        {
            try
            {
                File.Delete(SettingsFilePath);
                MessageBoxEx.Show("Setarile locale pentru casa de marcat au fost resetate.", System.Drawing.SystemIcons.Information);
                LoadSettings();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, System.Drawing.SystemIcons.Error);
            }
        }

        /// <summary>
        /// Reads the older case.xml table; read errors leave the typed table empty. New instances
        /// are appended to the existing cache, which must already exist. Rows match on the CASA
        /// column equal to ClassName, and two matching rows make SingleOrDefault throw.
        /// </summary>
        private static void LoadOldCashRegisters()
        {
            _eroareCitireCaseMarcat = false;
            DS_Data.CASE_SETARIDataTable ct = new DS_Data.CASE_SETARIDataTable();
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(GetLocalSettingsDirectory() + "/case.xml");
                ct.Merge(ds.Tables["case_setari"]);
            }
            catch
            {
            }

            BaseCashRegister cashRegister = null;
            foreach (var tip in Assembly.GetExecutingAssembly().GetTypes()
            .Where(t => String.Equals(t.Namespace, typeof(BaseCashRegister).Namespace, StringComparison.Ordinal))
            .Where(t => (t.BaseType == typeof(BaseCashRegister) && t.Name != null)).ToArray())
            {
                cashRegister = (BaseCashRegister)Activator.CreateInstance(tip);
                var drSetareCasa = ct.AsEnumerable().Where(a => a["CASA"].ToString() == cashRegister.ClassName).DefaultIfEmpty<DS_Data.CASE_SETARIRow>(null).SingleOrDefault();

                cashRegisters.Add(cashRegister);
                cashRegister.LoadData(drSetareCasa);
            }
        }

        #endregion

        #region EVENTS

        /// <summary>Evenimentul care se produce la modificarea unei proprietati. </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Metoda care se apeleaza pentru efectuarea actiunilor asociate modificarii proprietatii. </summary>
        /// <param name="name">Numele proprietatii. </param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Does nothing when no handler is attached.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Applies one row of the older settings table; a null row leaves all defaults untouched.
        /// </summary>
        private void LoadData(DataRow drSetareCasa)
        {
            if (drSetareCasa == null) return;

            // Remembers the current code, or the first model's code when none is set and models
            // are used. An empty cod_model in the row can then fall back to it; the setter itself
            // ignores "".
            string codModel = CodModel;
            if (codModel == "" && _useModel && ModeleCasa.Count > 0) codModel = ModeleCasa[0].CodModel;

            CodModel = drSetareCasa["cod_model"].ToString();
            if (CodModel == "") CodModel = codModel;

            Cale = drSetareCasa["cale"].ToString();

            // Semicolon-separated codes, applied by position to the default order NUMERAR, CARD,
            // BONURI, CEC (e.g. "0;3;1;4"). Empty entries are dropped, so "0;;3" has only two
            // entries. Fewer than three entries throws IndexOutOfRangeException.
            string[] indiciPlati = drSetareCasa["indici_plata"].ToString().Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            BindingListModalitatiPlata[0].Indice = indiciPlati[0];
            BindingListModalitatiPlata[1].Indice = indiciPlati[1];
            BindingListModalitatiPlata[2].Indice = indiciPlati[2];
            if (indiciPlati.Length > 3)
            {
                if (BindingListModalitatiPlata.Count > 3)
                    BindingListModalitatiPlata[3].Indice = indiciPlati[3];
            }

            // Applied by position to the rates in InitCoteTva's order (0, 5, 9, TvaMare); the
            // fourth code is optional.
            string[] indiciTVA = drSetareCasa["indici_tva"].ToString().Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            BindingListCoteTVA[0].Indice = indiciTVA[0];
            BindingListCoteTVA[1].Indice = indiciTVA[1];
            BindingListCoteTVA[2].Indice = indiciTVA[2];
            try
            {
                BindingListCoteTVA[3].Indice = indiciTVA[3];
            }
            catch { }

            PortName = drSetareCasa["port_name"].ToString();
            PortSpeed = drSetareCasa["port_speed"].ToString();
            NumarCasa = drSetareCasa["nr_casa"].ToString();
            // Must hold an integer, or int.Parse throws FormatException.
            NumarZecimale = int.Parse(drSetareCasa["nr_zecimale"].ToString());
            Text = drSetareCasa["text"].ToString();
            AfiseazaRest = Functions.ParseBoolObject(drSetareCasa["afiseaza_rest"]);
            FolosesteFunctia81 = Functions.ParseBoolObject(drSetareCasa["foloseste_functia_81"]);
            AfiseazaOperatorPeBon = Functions.ParseBoolObject(drSetareCasa["afiseaza_operator"]);
            AfiseazaComandaPeBon = Functions.ParseBoolObject(drSetareCasa["afiseaza_comanda"]);
            AfiseazaDenumireaCompleta = Functions.ParseBoolObject(drSetareCasa["AFISEAZA_DENUMIREA_COMPLETA"]);
            if (SupportsRezidentMode)
            {
                // "-1" in this column means keep the current resident-mode choice.
                if (drSetareCasa["rezident_mode"].ToString() != "-1")
                {
                    RezidentMode = Functions.ParseBoolObject(drSetareCasa["rezident_mode"]);
                }
            }

            TipDiscount = drSetareCasa["tip_discount"].ToString();
            // Failures reading or parsing this column are ignored, keeping the current value.
            try
            {
                AddTimeStampToFile = Functions.ParseBoolObject(drSetareCasa["add_timestamp"].ToString());
            }
            catch { }
        }

        #endregion
    }
}
