/*
 * Reads weights from a DIGI scale over the serial port configured in ElectronicScale, either on
 * demand or through the base class's continuous-read event. ReadWeight and ReadBruteData open the
 * shared SP port themselves, and they return at once without reading if it is already open. Under
 * Protocol_CAS they send a two-byte request and build the reply byte by byte. Under
 * Protocol_Continuu they take one line and use the last carriage-return-separated record that
 * starts with "0". SerialPortDataReceived applies the same record rule to lines pushed while
 * continuous reading is on, and stores the result in CurrentWeight. Numbers are parsed with
 * MyCultureInfo, so "." is the decimal separator.
 */
using ControlLibrary2015;
using System;
using System.IO.Ports;
using System.Text;

namespace BaseLine.Classes.Cantare
{
    public class Digi_DS_782 : ElectronicScale
    {
        /// <summary>
        /// LoadData replaces these code and name values when a settings row exists for this scale.
        /// </summary>
        public Digi_DS_782()
        {
            CodCantar = "Digi_DS_782";
            NumeCantar = "DIGI DS-782";
            _useCommunicationProtocol = true;
        }
        /// <summary>
        /// Returns 0 when no port name is set, and defaultWeight when the port is already open or
        /// any step throws; otherwise it returns the parsed reading.
        /// </summary>
        public override decimal ReadWeight(decimal defaultWeight = 0)
        {
            if (this.PortName == string.Empty)
            {
                Forms.Form_MessageBox.Show("Configurati portul de comunicare al cantarului.");

                return 0;
            }

            if (SP == null)
            {
                return 0;
            }

            string data = string.Empty;
            // Three decimals and no group separator, e.g. 1234.5 becomes "1234.500".
            string tempData = defaultWeight.ToString("N3", MyCultureInfo);
            string tempdatb = string.Empty;
            try
            {
                // An already open port is not shared: the method returns defaultWeight without
                // sending or reading anything.
                if (!SP.IsOpen)
                    SP.Open();
                else
                    return defaultWeight;


                if (CommunicationProtocol == Protocol_CAS)
                {
                    SP.Write(new byte[] { 5 }, 0, 1);
                    SP.Write(new byte[] { 17 }, 0, 1);

                    byte readByte;
                    DateTime dtInceput = DateTime.Now;
                    bool cantareste = false;
                    tempData = string.Empty;
                    // Reads until byte 3 arrives or 5 seconds have passed. The clock is checked
                    // only after each byte, so a silent port instead ends the read through a
                    // ReadTimeout exception (TimeOut, at least 2000 ms), which the catch below
                    // handles.
                    while ((readByte = (byte)SP.ReadByte()) != (byte)3 && (DateTime.Now - dtInceput).TotalSeconds < 5)
                    {
                        // Accumulated text equal to "0.000" is dropped at the start of an
                        // iteration, so a zero reading followed by more digits restarts the
                        // number.
                        if (tempData == "0.000") tempData = "";
                        tempdatb = Encoding.ASCII.GetString(new byte[] { readByte }).ToLower();
                        // Bytes are compared lowercased, so "T", "U" and "S" also match. Example:
                        // S,1,2,.,5,0,0,U collects "12.500" and returns 12.500.
                        if (tempdatb == "@" || tempdatb == "t" || tempdatb == "u")
                        {
                            // If the text does not parse, e.g. a terminator arrives before any
                            // digit, TryParse leaves brutWeight at 0, and that 0 is returned after
                            // the message.
                            decimal brutWeight = 1;
                            if (!decimal.TryParse(tempData, System.Globalization.NumberStyles.Any, MyCultureInfo, out brutWeight))
                            {
                                Forms.Form_MessageBox.Show("Cantitatea nu a putut fi citita.");
                            }
                            SP.Close();
                            return brutWeight;
                        }
                        else if (tempdatb == "s")
                        {
                            cantareste = true;
                        }

                        // Digits and dots are collected only after an "s" byte has been seen;
                        // bytes before it are ignored.
                        if (cantareste)
                        {
                            if (Functions.IsNumeric(tempdatb) || tempdatb == ".")
                            {
                                tempData += Encoding.ASCII.GetString(new byte[] { readByte });
                            }
                        }
                    }
                    // Reached when byte 3 or the time limit ends the loop without a terminator
                    // letter. The digits gathered so far are parsed below, and an empty string
                    // makes decimal.Parse throw into the catch.
                    SP.Close();
                }
                else if (CommunicationProtocol == Protocol_Continuu)
                {
                    // ReadLine blocks until a newline or ReadTimeout; the port is closed before
                    // the text is parsed.
                    string tempdata = SP.ReadLine();
                    SP.Close();

                    // Each record starting with "0" overwrites the previous choice, so the last
                    // one wins: "0012.340\r0012.350" yields 12.350.
                    var values = tempdata.Split(new[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var str in values)
                    {
                        if (str.StartsWith("0"))
                        {
                            tempData = str;
                        }
                    }
                }
                // If no record starts with "0", the formatted default is parsed. Parsing uses
                // MyCultureInfo.
                return decimal.Parse(tempData, System.Globalization.NumberStyles.Any, MyCultureInfo);
            }
            catch (Exception ex)
            {
                // Close is wrapped on its own so that a failure while closing does not escape the
                // handler.
                try
                {
                    SP.Close();
                }
                catch
                {
                }

                // No message in continuous mode, where a failed read just yields defaultWeight.
                if (CommunicationProtocol != Protocol_Continuu)
                {
                    Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + "Temp data: " + tempdatb +
                        "Weight:" + tempData);
                }

                return defaultWeight;
            }
        }
        /// <summary>
        /// Returns the raw reply instead of a number. Under CAS this is the collected digits plus
        /// the lowercased terminator letter, e.g. "12.500u"; in continuous mode it is the whole
        /// line. It returns null if the port was already open, and "" on error or when no port name
        /// is set.
        /// </summary>
        public override string ReadBruteData()
        {
            if (this.PortName == string.Empty)
            {
                Forms.Form_MessageBox.Show("Configurati portul de comunicare al cantarului.");

                return "";
            }

            if (SP == null)
            {
                return "";
            }

            string tempData = string.Empty;
            string tempdatb = string.Empty;
            try
            {
                if (!SP.IsOpen)
                    SP.Open();
                else
                    return null;

                if (CommunicationProtocol == Protocol_CAS)
                {
                    SP.Write(new byte[] { 5 }, 0, 1);
                    SP.Write(new byte[] { 17 }, 0, 1);

                    byte readByte;
                    DateTime dtInceput = DateTime.Now;
                    bool cantareste = false;
                    while ((readByte = (byte)SP.ReadByte()) != (byte)3 && (DateTime.Now - dtInceput).TotalSeconds < 5)
                    {
                        if (tempData == "0.000") tempData = "";
                        tempdatb = Encoding.ASCII.GetString(new byte[] { readByte }).ToLower();
                        if (tempdatb == "@" || tempdatb == "t" || tempdatb == "u")
                        {
                            tempData += tempdatb;
                            SP.Close();
                            return tempData;
                        }
                        else if (tempdatb == "s")
                        {
                            cantareste = true;
                        }

                        if (cantareste)
                        {
                            if (Functions.IsNumeric(tempdatb) || tempdatb == ".")
                            {
                                tempData += Encoding.ASCII.GetString(new byte[] { readByte });
                            }
                        }
                    }
                }
                else if (CommunicationProtocol == Protocol_Continuu)
                {
                    tempData = SP.ReadLine();
                }

                // Closes the port after CAS replies that ended on byte 3 or the time limit, after
                // continuous lines, and for other protocol values, for which tempData stays empty.
                if (SP.IsOpen)
                    SP.Close();

                return tempData;
            }
            catch (Exception ex)
            {
                try
                {
                    SP.Close();
                }
                catch
                {
                }

                if (CommunicationProtocol != Protocol_Continuu)
                {
                    Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + "Temp data: " + tempdatb +
                        " Weight:" + tempData);
                }

                return "";
            }
        }

        /// <summary>
        /// Runs for each DataReceived event while continuous reading is on, on the thread
        /// SerialPort uses for that event. The base class raises WeightChanged after it returns.
        /// </summary>
        protected override void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string tempData = "0";
            if (!SP.IsOpen) return;

            string bufferData = string.Empty;
            try
            {
                bufferData = SP.ReadLine();
            }
            catch
            {
                return;
            }

            // Same record rule as the continuous branch of ReadWeight; without a matching record
            // tempData stays "0".
            var values = bufferData.Split(new[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var str in values)
            {
                if (str.StartsWith("0"))
                {
                    tempData = str;
                }
            }

            decimal weight;
            // A failed parse sets weight to 0, so CurrentWeight becomes 0 rather than keeping its
            // previous value.
            decimal.TryParse(tempData, System.Globalization.NumberStyles.Any, MyCultureInfo, out weight);
            this.CurrentWeight = weight;
        }

        public override string ToString()
        {
            return "Digi (DS-782, DS-980)";
        }
    }
}
