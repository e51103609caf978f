/*
 * Reads weights from a scale whose protocol is chosen at run time: either a CAS-style request with
 * a byte-by-byte reply, or a continuous line of space-separated tokens. The CAS handling follows
 * the DIGI class. The continuous handling strips control characters, turns commas into dots, cuts
 * a "kg" or "g" suffix, and takes the first token that parses as a number. The same token rule
 * drives SerialPortDataReceived while continuous reading is on. Unlike the DIGI class, parsing
 * here uses the current culture instead of MyCultureInfo.
 */
using ControlLibrary2015;
using System;
using System.IO.Ports;
using System.Text;

namespace BaseLine.Classes.Cantare
{
    class GenericScale : ElectronicScale
    {
        /// <summary>
        /// LoadData replaces these code and name values when a settings row exists for this scale.
        /// </summary>
        public GenericScale()
        {
            CodCantar = "GenericScale";
            NumeCantar = "Cantar generic";
            _useCommunicationProtocol = true;
        }
        /// <summary>
        /// Returns 0 when no port name is set, and defaultWeight when the port is already open or
        /// an exception occurs; otherwise it returns the parsed reading.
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
            // Formatted with the current culture, so its separators depend on the machine's
            // settings.
            string tempData = defaultWeight.ToString("N3");
            string tempdatb = string.Empty;
            try
            {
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
                    tempData = "";
                    // Digits and dots count only after an "s" byte, and a lowercased "@", "t" or
                    // "u" ends the read. The loop also stops at byte 3 or after 5 seconds, and a
                    // silent port ends it through a ReadTimeout exception.
                    while ((readByte = (byte)SP.ReadByte()) != (byte)3 && (DateTime.Now - dtInceput).TotalSeconds < 5)
                    {
                        // The default text is cleared before the loop so it does not prefix the
                        // digits.
                        if (tempData == "0.000") tempData = "";
                        tempdatb = Encoding.ASCII.GetString(new byte[] { readByte }).ToLower();
                        if (tempdatb == "@" || tempdatb == "t" || tempdatb == "u")
                        {
                            decimal brutWeight = 1;
                            // Parses with the current culture. On failure brutWeight is 0, and
                            // that 0 is returned after the message.
                            if (!decimal.TryParse(tempData, out brutWeight))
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

                        if (cantareste)
                        {
                            if (Functions.IsNumeric(tempdatb) || tempdatb == ".")
                            {
                                tempData += Encoding.ASCII.GetString(new byte[] { readByte });
                            }
                        }
                    }
                    SP.Close();
                }
                else if (CommunicationProtocol == Protocol_Continuu)
                {
                    decimal outVal = 0;
                    // Reads one line, then closes the port before parsing it.
                    string tempdata = SP.ReadLine();
                    SP.Close();

                    // Tokens are tried in order and the first that parses is returned. In "ST
                    // 1,5kg" the token "ST" fails, and "1,5kg" becomes "1.5", which is then
                    // parsed.
                    var values = tempdata.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string val in values)
                    {
                        tempdatb = StripSOTandEOT(val).Replace(",", ".").Trim();

                        // "kg" is checked first because such tokens also contain "g"; "500g", for
                        // example, becomes "500". Matching is case-sensitive.
                        if (tempdatb.Contains("kg"))
                        {
                            tempdatb = tempdatb.Substring(0, tempdatb.IndexOf("kg")).Trim();
                        }
                        else if (tempdatb.Contains("g"))
                        {
                            tempdatb = tempdatb.Substring(0, tempdatb.IndexOf("g")).Trim();
                        }

                        if (decimal.TryParse(tempdatb, out outVal))
                            return outVal;
                    }
                }

                // Reached when the CAS loop ends without a terminator letter, when no continuous
                // token parses, or for any other protocol value. Text that does not parse throws
                // into the catch, which yields defaultWeight.
                return decimal.Parse(Functions.ReplaceDiacritics(tempData));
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
                     "Weight:" + tempData);
                }

                return defaultWeight;
            }
        }
        /// <summary>
        /// Returns the raw reply: the CAS digits plus the terminator letter, or the whole line in
        /// continuous mode. It returns null if the port is already open, and "" on error or when no
        /// port name is set.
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
        private void SP_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show((sender as SerialPort).ReadExisting());
        }

        /// <summary>
        /// Runs for each DataReceived event while continuous reading is on. Each token is cleaned
        /// as in ReadWeight, and the first that parses sets CurrentWeight.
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

            var data = bufferData.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            string sk = "";
            decimal weight;
            foreach (string str in data)
            {
                sk = StripSOTandEOT(str).Replace(",", ".").Trim();

                if (sk.Contains("kg"))
                {
                    sk = sk.Substring(0, sk.IndexOf("kg")).Trim();
                }
                else if (sk.Contains("g"))
                {
                    sk = sk.Substring(0, sk.IndexOf("g")).Trim();
                }

                if (decimal.TryParse(sk, out weight))
                {
                    this.CurrentWeight = weight;
                    return;
                }
            }

            // No token parsed, so CurrentWeight is set to 0 from the initial "0".
            this.CurrentWeight = decimal.Parse(tempData);
        }

        public override string ToString()
        {
            return "Cantar generic";
        }
    }
}
