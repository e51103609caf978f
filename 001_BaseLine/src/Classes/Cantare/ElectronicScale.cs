/*
 * Holds the serial-port settings and protocol choice shared by the scale types, builds a
 * SerialPort from them, and keeps a static, lazily loaded list of configured scales. LoadData
 * fills the settings from a data row. The serial setting setters call OnPropertyChanged, which
 * drops the cached port so that SP rebuilds it with the new values on next use. Subclasses
 * override ReadWeight and ReadBruteData for on-demand reads and SerialPortDataReceived for
 * continuous reads. StartContinuousRead wires that override to the port's DataReceived event, and
 * WeightChanged follows each call. ElectronicScales creates one instance per name of the
 * ElectronicScales enum by reflection and fills it from the matching row of the cantare_setari
 * table.
 */
using ControlLibrary2015;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Linq;

namespace BaseLine.Classes.Cantare
{
    /// <summary>
    /// Raises PropertyChanged only from the serial setting setters; Id, CodCantar, NumeCantar and
    /// CommunicationProtocol raise no event.
    /// </summary>
    public class ElectronicScale : INotifyPropertyChanged
    {
        // protocoale de comunicare
        public const string Protocol_None = "0000";
        public const string Protocol_Continuu = "0001";
        public const string Protocol_CAS = "0002";
        public const string Protocol_NCI = "0003";
        public const string Protocol_MettlerToledo_8217 = "0004";
        /// <summary>
        /// Maps each four-character protocol code, the form stored in CommunicationProtocol and in
        /// the communication_type column, to its display text.
        /// </summary>
        public Dictionary<string, string> ProtocolsDescription;

        private int _id = -1;
        protected string _portName = "";
        protected string _portSpeed = "9600";
        protected int _timeOut = -1;
        private int _dataBits = 8;
        private StopBits _stopBits = System.IO.Ports.StopBits.One;
        protected SerialPort _sp;
        private Parity _parity;
        private Handshake _flowControl;
        private CultureInfo _myCultureInfo;
        protected bool _useCommunicationProtocol;
        /// <summary>
        /// Each instance fills this table in its constructor with codes in "cod" and text in
        /// "nume", but only for the None, continuous and CAS codes; subclasses may override
        /// CommunicationTypesDataSource to offer others.
        /// </summary>
        protected DataTable _communicationTypesDataSource = new DataTable();
        /// <summary>
        /// Plain auto-property: changing it does not reset the cached port.
        /// </summary>
        public string CommunicationProtocol { get; set; } = ElectronicScale.Protocol_None;
        public event PropertyChangedEventHandler PropertyChanged;

        public ElectronicScale()
        {
            ProtocolsDescription = new Dictionary<string, string>();
            ProtocolsDescription.Add(ElectronicScale.Protocol_None, "");
            ProtocolsDescription.Add(ElectronicScale.Protocol_Continuu, "Protocol standard continuu");
            ProtocolsDescription.Add(ElectronicScale.Protocol_CAS, "Protocol CAS");
            ProtocolsDescription.Add(ElectronicScale.Protocol_NCI, "Protocol NCI");
            ProtocolsDescription.Add(ElectronicScale.Protocol_MettlerToledo_8217, "MettlerToledo 8217");

            _id = -1;
            this.CodCantar = "";
            this.NumeCantar = "";
            _portName = "COM1";
            _portSpeed = "9600";
            _timeOut = -1;

            _communicationTypesDataSource.Columns.Add("cod");
            _communicationTypesDataSource.Columns.Add("nume");
            _communicationTypesDataSource.Rows.Add(new object[] { Protocol_None, ProtocolsDescription[Protocol_None] });
            _communicationTypesDataSource.Rows.Add(new object[] { Protocol_Continuu, ProtocolsDescription[Protocol_Continuu] });
            _communicationTypesDataSource.Rows.Add(new object[] { Protocol_CAS, ProtocolsDescription[Protocol_CAS] });
        }
        protected void OnPropertyChanged(string name)
        {
            // Clearing _sp makes the next SP access build a new SerialPort from the current
            // settings.
            _sp = null;
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string CodCantar { get; set; }
        public string NumeCantar { get; set; }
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
        [DefaultValue(8)]
        public int DataBits
        {
            get { return _dataBits; }
            set
            {
                _dataBits = value;
                OnPropertyChanged("DataBits");
            }
        }
        [DefaultValue(System.IO.Ports.Parity.None)]
        public Parity Parity
        {
            get { return _parity; }
            set
            {
                _parity = value;
                OnPropertyChanged("Parity");
            }
        }
        [DefaultValue(System.IO.Ports.StopBits.One)]
        public StopBits StopBits
        {
            get { return _stopBits; }
            set
            {
                _stopBits = value;
                OnPropertyChanged("StopBits");
            }
        }
        [DefaultValue(System.IO.Ports.Handshake.None)]
        public Handshake FlowControl
        {
            get { return _flowControl; }
            set
            {
                _flowControl = value;
                OnPropertyChanged("FlowControl");
            }
        }
        [DefaultValue(2000)]
        public int TimeOut
        {
            // Values below 2000 read as 2000 ms. This includes the default -1 and the 0 left by a
            // failed parse in LoadData; a value of 3500, for example, stays 3500.
            get
            {
                if (_timeOut >= 2000)
                {
                    return _timeOut;
                }
                return 2000;
            }
            set
            {
                _timeOut = value;
                OnPropertyChanged("TimeOut");
            }
        }
        /// <summary>
        /// Built on first access and reused until a setting change clears _sp. int.Parse throws
        /// FormatException if PortSpeed is not a whole number. ReadTimeout takes the effective
        /// TimeOut, so reads wait at least 2000 ms.
        /// </summary>
        protected SerialPort SP
        {
            get
            {
                if (_sp == null)
                {
                    _sp = new SerialPort();
                    _sp.PortName = PortName;
                    _sp.BaudRate = int.Parse(PortSpeed);
                    _sp.DataBits = DataBits;
                    _sp.Parity = Parity;
                    _sp.StopBits = StopBits;
                    _sp.Handshake = FlowControl;
                    _sp.ReadTimeout = TimeOut;
                }
                return _sp;
            }
        }

        /// <summary>
        /// Only empty strings fail these checks; the port itself is neither opened nor tested.
        /// </summary>
        public bool IsConfigValid
        {
            get
            {
                return this.PortName != string.Empty &&
                       this.PortSpeed != "" &&
                       this.CodCantar != string.Empty;
            }
        }
        public bool UseCommunicationProtocol
        {
            get
            {
                return _useCommunicationProtocol;
            }
        }
        public virtual CultureInfo MyCultureInfo
        {
            get
            {
                // Created once and cached. The ro-RO culture is kept, but its decimal separator is
                // forced to "." and its group separator emptied, so "1234.5" parses and "N3"
                // formats without grouping.
                if (_myCultureInfo == null)
                {
                    _myCultureInfo = new CultureInfo("ro-RO");
                    _myCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
                    _myCultureInfo.NumberFormat.NumberGroupSeparator = "";
                }

                return _myCultureInfo;
            }
        }
        public virtual DataTable CommunicationTypesDataSource
        {
            get
            {
                return _communicationTypesDataSource;
            }
        }
        /// <summary>
        /// A null row leaves every setting unchanged, so a scale without a stored row keeps its
        /// constructor defaults. Missing columns, a non-integer id or data_bits, or names that
        /// match no Parity, StopBits or Handshake value throw to the caller.
        /// </summary>
        public void LoadData(DataRow drSetariCantar)
        {
            if (drSetariCantar == null)
                return;

            this.Id = int.Parse(drSetariCantar["id"].ToString());
            this.CodCantar = drSetariCantar["cod_cantar"].ToString();
            this.NumeCantar = drSetariCantar["nume_cantar"].ToString();
            this.PortName = drSetariCantar["port_name"].ToString();
            this.PortSpeed = drSetariCantar["port_speed"].ToString();
            // Writes the field directly, bypassing the setter and OnPropertyChanged. A value that
            // does not parse leaves _timeOut at 0, which TimeOut reports as 2000.
            int.TryParse(drSetariCantar["timeout"].ToString(), out _timeOut);

            // Overrides any protocol a subclass constructor set, such as the Protocol_NCI of
            // MettlerToledo.
            this.CommunicationProtocol = drSetariCantar["communication_type"].ToString();
            this.DataBits = int.Parse(drSetariCantar["data_bits"].ToString());
            this.Parity = (Parity)Enum.Parse(typeof(Parity), drSetariCantar["parity"].ToString());
            this.StopBits = (StopBits)Enum.Parse(typeof(StopBits), drSetariCantar["stop_bits"].ToString());
            this.FlowControl = (Handshake)Enum.Parse(typeof(Handshake), drSetariCantar["flow_control"].ToString());
        }
        /// <summary>
        /// Returns seven strings in the order id, code, name, port, speed, effective timeout,
        /// protocol. The timeout comes from TimeOut, so a stored -1 appears as "2000".
        /// </summary>
        public string[] ToArray()
        {
            List<string> lista = new List<string>();
            lista.Add(Id.ToString());
            lista.Add(this.CodCantar);
            lista.Add(this.NumeCantar);
            lista.Add(this.PortName);
            lista.Add(this.PortSpeed);
            lista.Add(this.TimeOut.ToString());
            lista.Add(this.CommunicationProtocol);

            return lista.ToArray();
        }
        /// <summary>
        /// Set by SerialPortDataReceived during continuous reading; ReadWeight returns its value
        /// without storing it here.
        /// </summary>
        public decimal CurrentWeight { get; protected set; }
        public virtual decimal ReadWeight(decimal defaultWeight = 0)
        {
            Forms.Form_MessageBox.Show("Alegeti cantarul electronic.");
            return 0;
        }
        public virtual string ReadBruteData()
        {
            Forms.Form_MessageBox.Show("Alegeti cantarul electronic.");
            return string.Empty;
        }
        /// <summary>
        /// Opens the port if needed and attaches the DataReceived handler. Removing the handler
        /// first keeps exactly one subscription across repeated calls. _sp is non-null there
        /// because the SP access above created it. Returns false after a message if opening fails.
        /// </summary>
        public virtual bool StartContinuousRead()
        {
            if (this.PortName == string.Empty)
            {
                Forms.Form_MessageBox.Show("Configurati portul de comunicare al cantarului.");

                return false;
            }

            if (SP == null)
            {
                return false;
            }

            string tempData = string.Empty;

            try
            {
                if (!SP.IsOpen)
                    SP.Open();

                _sp.DataReceived -= _sp_DataReceived;
                _sp.DataReceived += _sp_DataReceived;
            }
            catch (Exception ex)
            {
                Forms.Form_MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }
        public virtual bool StopContinuousRead()
        {
            if (this.PortName == string.Empty)
            {
                Forms.Form_MessageBox.Show("Configurati portul de comunicare al cantarului.");

                return false;
            }

            if (SP == null)
            {
                return false;
            }

            try
            {
                // Detaches the handler before closing, so no further data events reach the
                // subclass.
                _sp.DataReceived -= _sp_DataReceived;
                _sp.Close();

            }
            catch (Exception ex)
            {
                Forms.Form_MessageBox.Show(ex.Message);

                return false;
            }

            return true;
        }
        private void _sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            OnSerialPortDataReceived(sender, e);
        }

        private void OnSerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // WeightChanged is raised after every call, including ones where the override returned
            // early without changing CurrentWeight.
            SerialPortDataReceived(sender, e);

            OnWeightChanged(new EventArgs());
        }
        /// <summary>
        /// Scales used for continuous reading must override this, because the base version throws
        /// on the port's event thread.
        /// </summary>
        protected virtual void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            throw new NotImplementedException("Implement the serial port data received event");
        }
        public event EventHandler WeightChanged;
        protected void OnWeightChanged(EventArgs e)
        {
            EventHandler handler = WeightChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public override string ToString()
        {
            return this.NumeCantar;
        }

        private static List<ElectronicScale> _electronicScales;
        public static List<ElectronicScale> ElectronicScales
        {
            get
            {
                // Reloads when nothing is loaded yet or the cached list has at most one entry.
                // Each call returns a new list sorted by NumeCantar, while the cached list keeps
                // load order.
                if (_electronicScales == null || _electronicScales.Count <= 1)
                {
                    LoadSettings();
                }
                return _electronicScales.OrderBy(a => a.NumeCantar).ToList();
            }
        }

        /// <summary>
        /// Queries the database on each run and rebuilds the list from scratch, so instances from
        /// an earlier load are not in the new list.
        /// </summary>
        private static void LoadSettings()
        {
            _electronicScales = new List<ElectronicScale>();

            ElectronicScale tempScale = null;

            var cmd = globalShare.GetDataConnectionServer(true, null).CreateCommand();
            cmd.CommandText = "select * from cantare_setari";
            Functions.OpenConnection(cmd.Connection);
            DataTable dtDate = new DataTable();
            dtDate.Load(cmd.ExecuteReader());
            Functions.CloseConnection(cmd.Connection);
            DataRow drSetariCantar;
            // Each enum name must match a class in this namespace that has a parameterless
            // constructor. The full enum name is needed because, inside this class,
            // ElectronicScales resolves to the static property.
            foreach (string str in Enum.GetNames(typeof(BaseLine.Classes.Cantare.ElectronicScales)))
            {
                // The base entry is added without a settings row, so it keeps its constructor
                // defaults.
                if (str == BaseLine.Classes.Cantare.ElectronicScales.ElectronicScale.ToString())
                {
                    _electronicScales.Add(new ElectronicScale());
                    continue;
                }

                try
                {
                    // Takes the first row whose COD_CANTAR equals the enum name, or null when none
                    // does.
                    drSetariCantar = dtDate.AsEnumerable().Where(a => a["COD_CANTAR"].ToString() == str).DefaultIfEmpty(null).FirstOrDefault();
                    // If no such type exists, Type.GetType returns null and CreateInstance throws;
                    // the catch shows the message and the scale is left out of the list.
                    tempScale = (ElectronicScale)Activator.CreateInstance(Type.GetType("BaseLine.Classes.Cantare." + str));
                    tempScale.LoadData(drSetariCantar);
                    _electronicScales.Add(tempScale);
                }
                catch (Exception ex)
                {
                    Forms.Form_MessageBox.Show(ex.Message, "Adaugare cantar in lista");
                }
            }
        }
        public string StripSOTandEOT(string input)
        {
            string temp = "";
            foreach (char str in input)
            {
                if (str != 02 && str != 03)
                {
                    temp += str;
                }
            }
            return temp.Trim();
        }
    }
}
