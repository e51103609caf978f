/*
 * Reads weights from a Mettler Toledo scale using the NCI exchange. It writes a three-byte text
 * command and collects the digits and dots of the reply until a terminating letter, byte 3 or a
 * 5-second limit. The constructor preselects Protocol_NCI and sets UseCommunicationProtocol to
 * false, and CommunicationTypesDataSource offers only an empty entry and NCI. ReadWeight returns
 * the parsed value and ReadBruteData the collected text; both open the port themselves and close
 * it after the NCI exchange.
 */
using ControlLibrary2015;
using System;
using System.Data;
using System.IO.Ports;
using System.Text;

namespace BaseLine.Classes.Cantare
{
    public class MettlerToledo : ElectronicScale
    {
        public MettlerToledo()
        {
            CodCantar = "MettlerToledo";
            NumeCantar = "Mettler Toledo";
            _useCommunicationProtocol = false;
            // LoadData later replaces this with the stored communication_type, so Protocol_NCI
            // holds only when no row exists or the row stores it.
            CommunicationProtocol = Protocol_NCI;
        }

        /// <summary>
        /// Returns 0 when no port name is set, and defaultWeight when the port is already open or
        /// an exception occurs.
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
            // Current-culture text of defaultWeight. The CAS and default branches leave it
            // unchanged, so they return defaultWeight rounded to three decimals.
            string tempData = defaultWeight.ToString("N3");
            string tempdatb = string.Empty;
            decimal outValue = 0;
            try
            {
                if (!SP.IsOpen)
                    SP.Open();
                else
                    return defaultWeight;

                switch (CommunicationProtocol)
                {
                    case Protocol_NCI:
                        {
                            tempData = string.Empty;
                            SP.Write(Encoding.ASCII.GetBytes("W\r\n"), 0, 3);

                            byte readByte;
                            DateTime dtInceput = DateTime.Now;
                            // Digits and dots are collected from the first byte, with no "s" gate,
                            // and "s" ends the read just as "@", "t" and "u" do. Example: bytes
                            // 1,2,.,3,4,S give "12.34" and return 12.34.
                            while ((readByte = (byte)SP.ReadByte()) != (byte)3 && (DateTime.Now - dtInceput).TotalSeconds < 5)
                            {
                                if (tempData == "0.000") tempData = "";
                                tempdatb = Encoding.ASCII.GetString(new byte[] { readByte }).ToLower();
                                if (tempdatb == "s")
                                {
                                    // A failed parse, e.g. a terminator before any digit, leaves
                                    // outValue at 0, and that 0 is returned after the message.
                                    if (!decimal.TryParse(tempData, out outValue))
                                    {
                                        Forms.Form_MessageBox.Show("Cantitatea nu a putut fi citita.");
                                    }
                                    SP.Close();
                                    return outValue;
                                }
                                else if (tempdatb == "@" || tempdatb == "t" || tempdatb == "u")
                                {
                                    if (!decimal.TryParse(tempData, out outValue))
                                    {
                                        Forms.Form_MessageBox.Show("Cantitatea nu a putut fi citita.");
                                    }
                                    SP.Close();
                                    return outValue;
                                }
                                else if (Functions.IsNumeric(tempdatb) || tempdatb == ".")
                                {
                                    tempData += Encoding.ASCII.GetString(new byte[] { readByte });
                                }
                            }
                            // Reached when byte 3 or the time limit ends the loop. The collected
                            // digits are parsed below, and an empty string throws into the catch,
                            // which yields defaultWeight.
                            SP.Close();
                            break;
                        }
                    case Protocol_CAS:
                        break;
                    default:
                        break;
                }

                return decimal.Parse(tempData);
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

                // The message appears only for NCI; other protocols return defaultWeight without
                // one.
                if (CommunicationProtocol == Protocol_NCI)
                {
                    Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + "Temp data: " + tempdatb +
                     "Weight:" + tempData);
                }

                return defaultWeight;
            }
        }
        /// <summary>
        /// Returns the reply text for NCI, null if the port is already open, and "" for other
        /// protocols or on error.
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

                if (CommunicationProtocol == Protocol_NCI)
                {
                    SP.Write(Encoding.ASCII.GetBytes("W\r\n"), 0, 3);
                    byte readByte;
                    DateTime dtInceput = DateTime.Now;
                    while ((readByte = (byte)SP.ReadByte()) != (byte)3 && (DateTime.Now - dtInceput).TotalSeconds < 5)
                    {
                        if (tempData == "0.000") tempData = "";
                        tempdatb = Encoding.ASCII.GetString(new byte[] { readByte }).ToLower();
                        // "s" returns the digits without the letter, while "@", "t" and "u" are
                        // appended: "12.34" versus "12.34u".
                        if (tempdatb == "s")
                        {
                            SP.Close();
                            return tempData;
                        }
                        else if (tempdatb == "@" || tempdatb == "t" || tempdatb == "u")
                        {
                            tempData += tempdatb;
                            SP.Close();
                            return tempData;
                        }
                        else
                        {
                            if (Functions.IsNumeric(tempdatb) || tempdatb == ".")
                            {
                                tempData += Encoding.ASCII.GetString(new byte[] { readByte });
                            }
                        }
                    }
                }

                // For protocols other than NCI nothing is sent or read, so the port is only closed
                // and "" is returned.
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

                if (CommunicationProtocol == Protocol_NCI)
                {
                    Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + "Temp data: " + tempdatb +
                        " Weight:" + tempData);
                }

                return "";
            }
        }

        public override DataTable CommunicationTypesDataSource
        {
            get
            {
                // Each read clears the base table and refills it with two rows: a four-space code
                // with the None description, and NCI. Repeated reads therefore do not accumulate
                // rows, and the base rows for continuous and CAS are gone.
                base.CommunicationTypesDataSource.Clear();
                base.CommunicationTypesDataSource.Rows.Add(new object[] { "    ", ProtocolsDescription[Protocol_None] });
                base.CommunicationTypesDataSource.Rows.Add(new object[] { Protocol_NCI, ProtocolsDescription[Protocol_NCI] });
                return base.CommunicationTypesDataSource;
            }
        }
        public override string ToString()
        {
            return "Mettler Toledo";
        }
    }
}
