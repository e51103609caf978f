/*
 * Drives a serial-port customer display, showing an item name on one row and quantity with total
 * on the next, or a promotional text when cleared. Settings come either from the five-argument
 * constructor, which marks them loaded, or from the first row of the display_setari table through
 * Load. Use, ShowText and ClearScreen call Load first whenever nothing has been loaded yet. The
 * SerialPort is built once, on first access of SP, from Port and PortSpeed. Each ShowText or
 * ClearScreen call opens the port, writes, and closes it again, and also tries to close it when a
 * write fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Classes.AfisajClient
{
    public class CustomerDisplay
    {
        /// <summary>
        /// Set only by the full constructor and by Load; while it is false, reading Use or calling
        /// ShowText or ClearScreen first runs a database Load.
        /// </summary>
        bool _loaded = false;
        /// <summary>
        /// Created lazily by SP; once created, its PortName and BaudRate are not refreshed, so
        /// later changes to Port or PortSpeed do not reach it.
        /// </summary>
        protected SerialPort _sp;
        bool _use = false;

        /// <summary>
        /// Assigns defaults but leaves _loaded false, so the Use value set here is replaced from
        /// the database on the first read of Use.
        /// </summary>
        public CustomerDisplay()
        {
            this.Use = false;
            this.Port = "";
            this.PortSpeed = "9600";
        }

        /// <summary>
        /// Marks the settings as loaded and enabled, so no database read happens;
        /// SendCariageReturnAndLineFeed and UseOnlyNumbers keep their false defaults.
        /// </summary>
        public CustomerDisplay(string port, string port_speed, int linii, int coloane, string text_publicitar)
        {
            _loaded = true;
            _use = true;

            this.Port = port;
            this.PortSpeed = port_speed;
            this.Linii = linii;
            this.Coloane = coloane;
            this.TextPublicitar = text_publicitar;
        }

        #region Proprietati

        public bool Use
        {
            get
            {
                if (!_loaded)
                    this.Load();

                return _use;
            }
            set
            {
                _use = value;
            }
        }

        public string Port { get; set; }

        public string PortSpeed { get; set; }

        public int Coloane { get; set; }

        public int Linii { get; set; }

        public string TextPublicitar { get; set; }

        public bool SendCariageReturnAndLineFeed { get; set; }

        public bool UseOnlyNumbers { get; set; }

        #endregion

        /// <summary>
        /// Only the first row of display_setari is used; with no rows every setting falls back to
        /// defaults: disabled, 2 lines of 20 columns, 9600 baud, CR/LF on. A non-numeric linii or
        /// coloane value makes int.Parse throw out of Load. It returns true whenever it does not
        /// throw.
        /// </summary>
        public bool Load()
        {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = @"SELECT * FROM display_setari";

            Functions.OpenConnection(cmd.Connection);
            DataTable dt = new DataTable();
            dt.Load(cmd.ExecuteReader());
            Functions.CloseConnection(cmd.Connection);

            if (dt.Rows.Count == 0)
            {
                this.Port = "";
                this.PortSpeed = "9600";
                this.Linii = 2;
                this.Coloane = 20;
                this._use = false;
                this.TextPublicitar = "";
                this.SendCariageReturnAndLineFeed = true;
                this.UseOnlyNumbers = false;
            }
            else
            {
                this._use = Functions.ParseBoolObject(dt.Rows[0]["use"].ToString());
                this.Port = dt.Rows[0]["port_name"].ToString();
                this.PortSpeed = dt.Rows[0]["port_speed"].ToString();
                this.Linii = int.Parse(dt.Rows[0]["linii"].ToString());
                this.Coloane = int.Parse(dt.Rows[0]["coloane"].ToString());
                this.TextPublicitar = dt.Rows[0]["text"].ToString();
                this.SendCariageReturnAndLineFeed = Functions.ParseBoolObject(dt.Rows[0]["send_carriage_return"]);
                this.UseOnlyNumbers = Functions.ParseBoolObject(dt.Rows[0]["use_only_numbers"]);
            }

            this._loaded = true;

            return true;
        }

        /// <summary>
        /// int.Parse throws for a non-numeric PortSpeed; ShowText and ClearScreen read SP before
        /// their try blocks, so that exception reaches their caller.
        /// </summary>
        protected SerialPort SP {
            get
            {
                if (_sp == null)
                {
                    _sp = new SerialPort();
                    _sp.PortName = this.Port;
                    _sp.BaudRate = int.Parse(this.PortSpeed);
                }
                return _sp;
            }
        }

        #region Metode

        /// <summary>
        /// Returns false when the display is disabled, when no port is set, or when a write fails
        /// (after logging and showing the error); returns true once both rows were written.
        /// </summary>
        public bool ShowText(string denumire, string cantitate, string um, string total)
        {
            if (!this._loaded)
                this.Load();

            if (!this.Use)
                return false;

            if (this.Port == string.Empty)
                return false;

            if (this.SP == null)
                return false;

            try
            {
                if (!this.SP.IsOpen)
                    this.SP.Open();

                // The quantity part is cut to Coloane - total.Length characters, and the total is
                // then given Coloane - prelim.Length characters, so together they span one row.
                // Example: Coloane 20, cantitate "2", um "buc", total "15.00" gives prelim "2 buc"
                // (5 characters) and a 15-character field for the total.
                string prelim = cantitate.Trim() + " " + um.Trim();
                prelim = VFP.LEFT(prelim, this.Coloane - total.Length);

                // The name is cut and padded to exactly Coloane characters, so it fills the first
                // row.
                string text1 = VFP.PADR(VFP.LEFT(denumire.Trim(), this.Coloane), this.Coloane, ' '); //rand1
                string text2 = prelim + VFP.PADL(total, this.Coloane - prelim.Length, ' '); //rand2

                //Sterg escranul
                this.SP.Write(new byte[] { 12 }, 0, 1);

                //Scriu pe display
                if (this.UseOnlyNumbers)
                {
                    // In numbers-only mode only the total is sent, one byte per character. Each
                    // character code is formatted as hex and parsed back, which gives the same
                    // value. A character above 255 makes byte.Parse throw and ends in the catch
                    // below. A fixed three-byte sequence is written after the total.
                    List<byte> bytes = new List<byte>();
                    foreach (char c in total)
                        bytes.Add(byte.Parse(string.Format("{0:X}", Convert.ToInt32(c)), System.Globalization.NumberStyles.HexNumber));

                    SP.Write(bytes.ToArray(), 0, bytes.Count);

                    bytes.Clear();
                    bytes.Add(byte.Parse("1B", System.Globalization.NumberStyles.HexNumber));
                    bytes.Add(byte.Parse("73", System.Globalization.NumberStyles.HexNumber));
                    bytes.Add(byte.Parse("32", System.Globalization.NumberStyles.HexNumber));
                    SP.Write(bytes.ToArray(), 0, bytes.Count);
                }
                else
                {
                    this.SP.Write(text1);

                    // When this is on, carriage return (13) and line feed (10) separate the two
                    // rows; otherwise the second row follows the first directly.
                    if (this.SendCariageReturnAndLineFeed)
                    {
                        this.SP.Write(new byte[] { 13 }, 0, 1);
                        this.SP.Write(new byte[] { 10 }, 0, 1);
                    }

                    this.SP.Write(text2);
                }

                //Inchid portul
                this.SP.Close();
            }
            catch (Exception ex)
            {
                // The close is attempted in its own try so that a failure there does not replace
                // the original error being reported.
                try
                {
                    this.SP.Close();
                }
                catch { }

                Functions.AddToLogAsync(globalShare.ProductName + ".log", Functions.GetFullErrorMessage(ex));
                Form_MessageBox.Show(ex.Message, ESVGImage.ExclamationCircle);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Joins the four 32-bit parts returned by decimal.GetBits, each written as four bytes in
        /// the machine's byte order, giving 16 bytes.
        /// </summary>
        public static byte[] GetBytes(decimal dec)
        {
            int[] bits = decimal.GetBits(dec);
            List<byte> bytes = new List<byte>();

            foreach (int i in bits)
                bytes.AddRange(BitConverter.GetBytes(i));

            return bytes.ToArray();
        }

        /// <summary>
        /// Uses the same guards and open/write/close pattern as ShowText, and writes TextPublicitar
        /// after the clear byte. Unlike ShowText, its error path only shows the message and does
        /// not write to the log.
        /// </summary>
        public bool ClearScreen()
        {
            if (!this._loaded)
                this.Load();

            if (!this.Use)
                return false;

            if (this.Port == string.Empty)
                return false;

            if (this.SP == null)
                return false;

            try
            {
                if (!this.SP.IsOpen)
                    this.SP.Open();

                //Sterg escranul
                this.SP.Write(new byte[] { 12 }, 0, 1);

                //Scriu textul publicitar
                this.SP.Write(this.TextPublicitar);

                //Inchid portul
                this.SP.Close();
            }
            catch (Exception ex)
            {
                try
                {
                    this.SP.Close();
                }
                catch { }

                Form_MessageBox.Show(ex.Message, ESVGImage.ExclamationCircle);
                return false;
            }

            return true;
        }

        #endregion
    }
}
