/*
 * Reads weights over a serial port and sets 9600 baud, 7 data bits, odd parity, one stop bit and
 * no handshake as its port settings. Each read opens the port, sends a request for the chosen
 * protocol, waits 200 ms, takes whatever has arrived and closes the port. NCI sends "W\r\n" and
 * keeps the reply text without control characters. Mettler Toledo 8217 sends a single byte and
 * rebuilds a number from the hex dump of the reply. CommunicationTypesDataSource offers these two
 * protocols plus a blank entry.
 */
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace BaseLine.Classes.Cantare
{
    public class DataLogic : ElectronicScale
    {
        public DataLogic()
        {
            base.CodCantar = "DataLogic";
            base.NumeCantar = "DataLogic 8300/8400";
            _useCommunicationProtocol = false;

            base.CommunicationProtocol = Protocol_NCI;
            PortSpeed = "9600";
            DataBits = 7;
            Parity = Parity.Odd;
            StopBits = StopBits.One;
            FlowControl = Handshake.None;
        }

        /// <summary>
        /// Citeste cantar din portul COM
        /// </summary>
        /// <param name="defaultWeight">valoarea implicita care se va returna in cazul in care exista o eroare sau nu se poate citi greutatea</param>
        /// <returns></returns>
        public override decimal ReadWeight(decimal defaultWeight = 0)
        {
            // A missing port name returns 0, not defaultWeight.
            if (PortName == string.Empty)
            {
                Form_MessageBox.Show("Configurati portul de comunicare al cantarului.", ESVGImage.ExclamationCircle);
                return 0;
            }

            if (this.SP == null)
                return 0;

            string aux = string.Empty;
            decimal greutate;

            try
            {
                // When the port is already open, the call returns defaultWeight without reading
                // anything.
                if (!this.SP.IsOpen)
                    this.SP.Open();
                else
                    return defaultWeight;

                switch (base.CommunicationProtocol)
                {
                    case Protocol_NCI:
                        this.SP.Write(Encoding.ASCII.GetBytes("W\r\n"), 0, 3);
                        Thread.Sleep(200);

                        aux = this.SP.ReadExisting();
                        // Control characters such as CR and LF are removed, so only the printable
                        // reply text is parsed.
                        aux = new string(aux.Where(c => !char.IsControl(c)).ToArray());

                        // A reply starting with "?" becomes "0" after the message, so ReadWeight
                        // returns 0 rather than defaultWeight.
                        if (aux.Trim().StartsWith("?"))
                        {
                            Form_MessageBox.Show("Cantitatea nu a putut fi citita. Ridicati si puneti din nou produsul pe cantar.", ESVGImage.ExclamationCircle);
                            aux = "0";
                        }

                        break;
                    case Protocol_MettlerToledo_8217:
                        // Produces a one-byte array from the hex text "57".
                        byte[] command = "57".Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                        this.SP.Write(command, 0, command.Length);

                        Thread.Sleep(200);

                        #region TEST

                        // Only the bytes that arrived during the 200 ms wait are read; anything
                        // arriving later is not part of this reading.
                        int br = SP.BytesToRead;
                        var b = new byte[br];
                        SP.Read(b, 0, br);

                        // BitConverter.ToString gives two hex digits per byte joined by dashes,
                        // for example "02-30-31".
                        aux = BitConverter.ToString(b);

                        // Errors in this block, such as Remove on a short or empty dump, are
                        // swallowed and leave aux as it was at that step, so the Parse below
                        // usually fails and defaultWeight is returned.
                        try
                        {
                            // A dump containing "BF-08" becomes "", which the Parse below rejects,
                            // so defaultWeight is returned.
                            if (aux.Contains("BF-08"))
                                aux = "";
                            else
                            {
                                // Trace: bytes 02 30 31 35 32 35 03 give "02-30-31-35-32-35-03".
                                // Dropping the first two and last two characters and the dashes
                                // leaves "3031353235". Keeping the odd positions gives "01525",
                                // and replacing the character at index 2 with a dot gives "01.25",
                                // which parses to 1.25.
                                aux = aux.Remove(0, 2);
                                aux = aux.Substring(0, aux.Length - 2);
                                aux = aux.Replace(" ", "");
                                aux = aux.Replace("-", "");
                                aux = string.Join("", aux.Where((ch, index) => index % 2 != 0));
                                aux = aux.Remove(2, 1);
                                aux = aux.Insert(2, ".");
                            }
                        }
                        catch
                        {
                              
                        }

                        #endregion

                        break;
                    default:
                        break;
                }

                if (this.SP.IsOpen)
                    this.SP.Close();

                // Parsed with the invariant culture, which uses "." as the decimal separator, as
                // set above.
                greutate = decimal.Parse(aux.Replace("?", ""), CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                try
                {
                    this.SP.Close();
                }
                catch { }

                // Only NCI errors are shown to the user; every error returns defaultWeight.
                if (CommunicationProtocol == Protocol_NCI)
                    Form_MessageBox.Show(ex.Message + Environment.NewLine + "Port data: " + aux, ESVGImage.ExclamationCircle);

                greutate = defaultWeight;
            }

            return greutate;
        }

        /// <summary>
        /// Citesc datele de pe portul de comunicare folosit de cantar
        /// </summary>
        /// <returns>Returneaza string-ul pe care l-am citit de pe port</returns>
        public override string ReadBruteData()
        {
            // Returns "" for a missing port name or an error and null when the port is already
            // open. Otherwise it returns the NCI text without control characters, or, for Mettler
            // Toledo 8217, the raw dash-separated hex dump.
            if (PortName == string.Empty)
            {
                Form_MessageBox.Show("Configurati portul de comunicare al cantarului.", ESVGImage.ExclamationCircle);
                return "";
            }

            if (this.SP == null)
                return "";

            string data = string.Empty;

            try
            {
                if (!this.SP.IsOpen)
                    this.SP.Open();
                else
                    return null;

                switch (base.CommunicationProtocol)
                {
                    case Protocol_NCI:
                        this.SP.Write(Encoding.ASCII.GetBytes("W\r\n"), 0, 3);
                        Thread.Sleep(200);

                        data = this.SP.ReadExisting();
                        data = new string(data.Where(c => !char.IsControl(c)).ToArray());

                        // Unlike ReadWeight, a reply starting with "?" is still returned as read
                        // after the message.
                        if (data.Trim().StartsWith("?"))
                            Form_MessageBox.Show("Cantitatea nu a putut fi citita. Ridicati si puneti din nou produsul pe cantar.", ESVGImage.ExclamationCircle);

                        break;
                    case Protocol_MettlerToledo_8217:
                        byte[] command = "57".Split(' ').Select(s => Convert.ToByte(s, 16)).ToArray();
                        this.SP.Write(command, 0, command.Length);

                        Thread.Sleep(200);

                        int br = SP.BytesToRead;
                        var b = new byte[br];
                        SP.Read(b, 0, br);

                        data = BitConverter.ToString(b);

                        break;
                    default:
                        break;
                }

                if (this.SP.IsOpen)
                    this.SP.Close();

                return data;
            }
            catch (Exception ex)
            {
                try
                {
                    this.SP.Close();
                }
                catch { }

                if (CommunicationProtocol == Protocol_NCI)
                    Form_MessageBox.Show(ex.Message + Environment.NewLine + "Temp data: " + data + " Weight:" + data, ESVGImage.ExclamationCircle);

                return "";
            }
        }

        /// <summary>
        /// Each read clears the base table and refills it with a blank row and the two protocols
        /// with their descriptions, so callers always receive the same table object, repopulated.
        /// </summary>
        public override DataTable CommunicationTypesDataSource
        {
            get
            {
                base.CommunicationTypesDataSource.Clear();
                base.CommunicationTypesDataSource.Rows.Add("    ", "");
                base.CommunicationTypesDataSource.Rows.Add(Protocol_NCI, ProtocolsDescription[Protocol_NCI]);
                base.CommunicationTypesDataSource.Rows.Add(Protocol_MettlerToledo_8217, ProtocolsDescription[Protocol_MettlerToledo_8217]);
                return base.CommunicationTypesDataSource;
            }
        }

        public override string ToString()
        {
            return "DataLogic";
        }
    }
}
