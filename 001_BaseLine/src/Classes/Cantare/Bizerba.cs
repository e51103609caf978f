/*
 * Reads weights from a Bizerba scale over a serial port, building on ElectronicScale. ReadWeight
 * and ReadBruteData set the protocol to continuous, open the port, read once and close it. Weight
 * text goes through GetWeightFromString, which takes the first space-separated token that contains
 * "kg". A CAS-protocol branch instead sends "W\r\n" and collects characters until a terminator or
 * until five seconds pass. SerialPortDataReceived, when invoked, reads one line from the open port
 * and stores its parsed value in CurrentWeight.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using DataTable = System.Data.DataTable;

namespace BaseLine.Classes.Cantare
{
    public class Bizerba : ElectronicScale
    {
        public Bizerba()
        {
            base.CodCantar = "Bizerba";
            base.NumeCantar = "Bizerba";
            _useCommunicationProtocol = true;
            base.CommunicationProtocol = Protocol_Continuu;
        }

        /// <summary>
        /// Citeste cantar din portul COM
        /// </summary>
        /// <param name="defaultWeight">valoarea implicita care se va returna in cazul in care exista o eroare sau nu se poate citi greutatea</param>
        /// <returns></returns>
        public override decimal ReadWeight(decimal defaultWeight = 0)
        {
            // Sets the continuous protocol on every call, overwriting whatever protocol was
            // configured before.
            this.CommunicationProtocol = Protocol_Continuu;

            // A missing port name returns 0, not defaultWeight.
            if (this.PortName == string.Empty)
            {
                Form_MessageBox.Show("Configurati portul de comunicare al cantarului.", ESVGImage.ExclamationCircle);
                return 0;
            }

            if (this.SP == null)
                return 0;

            string data = string.Empty;
            string weight = defaultWeight.ToString("N3");
            string aux = string.Empty;

            try
            {
                // When the port is already open, the call returns defaultWeight without reading
                // anything.
                if (!this.SP.IsOpen)
                    this.SP.Open();
                else
                    return defaultWeight;

                if (this.CommunicationProtocol == Protocol_CAS)
                {
                    this.SP.Write(Encoding.ASCII.GetBytes("W\r\n"), 0, 3);

                    byte aux2;
                    DateTime timp = DateTime.Now;
                    decimal pretw = 1;

                    // Each ReadByte blocks for up to the port's read timeout, and the five-second
                    // limit is only checked between bytes. Byte 3 ends the loop; the result then
                    // comes from GetWeightFromString on the still-empty data, which gives
                    // defaultWeight.
                    while (((aux2 = (byte)SP.ReadByte()) != 3) && ((DateTime.Now - timp).TotalSeconds < 5))
                    {
                        // weight starts as defaultWeight formatted "N3" in the current culture,
                        // and only an exact "0.000" is cleared. A non-zero default, or a culture
                        // that uses a comma decimal, leaves that text in front of the received
                        // digits.
                        if (weight == "0.000")
                            weight = "";


                        aux = Encoding.ASCII.GetString(new byte[] { aux2 }).ToLower();

                        // "s", "@", "t" or "u" end the reply, and the collected text is parsed
                        // with the current culture. If parsing fails, a message is shown and 0 is
                        // returned, because TryParse resets pretw.
                        if (aux == "s")
                        {
                            if (!decimal.TryParse(weight, out pretw))
                                Form_MessageBox.Show("Cantitatea nu a putut fi citita.", ESVGImage.ExclamationCircle);

                            this.SP.Close();
                            return pretw;
                        }
                        else if (aux == "@" || aux == "t" || aux == "u")
                        {
                            if (!decimal.TryParse(weight, out pretw))
                                Form_MessageBox.Show("Cantitatea nu a putut fi citita.", ESVGImage.ExclamationCircle);

                            this.SP.Close();
                            return pretw;
                        }
                        else if (Functions.IsNumeric(aux) || aux == ".")
                            weight += Encoding.ASCII.GetString(new byte[] { aux2 });
                    }

                    this.SP.Close();
                }
                else if (this.CommunicationProtocol == Protocol_Continuu)
                {
                    // Reads one line, up to the port's NewLine, and parses it below.
                    data = this.SP.ReadLine();
                    this.SP.Close();
                }

                // Example: "NET 1,250kg" yields the token "1,250kg" and the text "1.250". A reply
                // "1,250 kg" yields the lone token "kg" and the text "", which makes the Parse
                // below throw, so defaultWeight is returned.
                weight = GetWeightFromString(data, defaultWeight);

                // Parsed with the invariant culture, since GetWeightFromString always returns "." as
                // the decimal separator.
                return decimal.Parse(weight, NumberStyles.Number, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                try
                {
                    this.SP.Close();
                }
                catch { }

                // Errors in continuous mode are not shown and just return defaultWeight; for other
                // protocols the message includes the last byte read and the text collected so far.
                if (this.CommunicationProtocol != Protocol_Continuu)
                    Form_MessageBox.Show(ex.Message + Environment.NewLine + "Temp data: " + aux + " Weight:" + weight, ESVGImage.ExclamationCircle);

                return defaultWeight;
            }
        }

        /// <summary>
        /// Citesc datele de pe portul de comunicare folosit de cantar
        /// </summary>
        /// <returns>Returneaza string-ul pe care l-am citit de pe port</returns>
        public override string ReadBruteData()
        {
            // Returns "" for a missing port name or an error, null when the port is already open,
            // and otherwise the raw text read.
            this.CommunicationProtocol = Protocol_Continuu;

            if (this.PortName == string.Empty)
            {
                Form_MessageBox.Show("Configurati portul de comunicare al cantarului.", ESVGImage.ExclamationCircle);
                return "";
            }

            if (this.SP == null)
                return "";

            string data = string.Empty;
            string aux = string.Empty;

            try
            {
                if (!this.SP.IsOpen)
                    this.SP.Open();
                else
                    return null;

                if (this.CommunicationProtocol == Protocol_CAS)
                {
                    this.SP.Write(Encoding.ASCII.GetBytes("W\r\n"), 0, 3);

                    byte aux3;
                    DateTime timp = DateTime.Now;
                    bool cantitate = false;

                    // In this exchange, digits and dots are kept only after an "s" has arrived;
                    // "@", "t" or "u" is appended and the text returned at once. If five seconds
                    // pass first, the digits gathered so far are returned after the port is closed
                    // below.
                    while (((DateTime.Now - timp).TotalSeconds < 5))
                    {
                        aux3 = (byte)SP.ReadByte();

                        if (data == "0.000")
                            data = "";

                        aux = Encoding.ASCII.GetString(new byte[] { aux3 }).ToLower();

                        if (aux == "@" || aux == "t" || aux == "u")
                        {
                            data += aux;
                            this.SP.Close();
                            return data;
                        }
                        else if (aux == "s")
                            cantitate = true;

                        if (cantitate)
                        {
                            if (Functions.IsNumeric(aux) || aux == ".")
                                data += Encoding.ASCII.GetString(new byte[] { aux3 });
                        }
                    }
                }
                else if (this.CommunicationProtocol == Protocol_Continuu)
                    data = this.SP.ReadLine();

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

                if (this.CommunicationProtocol != Protocol_Continuu)
                    Form_MessageBox.Show(ex.Message + Environment.NewLine + "Temp data: " + aux + " Weight:" + data, ESVGImage.ExclamationCircle);

                return "";
            }
        }

        /// <summary>
        /// A failed ReadLine is ignored. If the text cannot be parsed, TryParse leaves weight at 0,
        /// so CurrentWeight is set to 0.
        /// </summary>
        protected override void SerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!SP.IsOpen)
                return;

            string data = string.Empty;

            try
            {
                data = SP.ReadLine();
            }
            catch
            {
                return;
            }

            decimal weight;
            decimal.TryParse(GetWeightFromString(data, decimal.Zero), NumberStyles.Any, MyCultureInfo, out weight);
            CurrentWeight = weight;
        }

        /// <summary>
        /// Splits on spaces, dropping empty entries, and returns the first token containing "kg"
        /// with "kg" removed and commas turned into dots. With no such token, including for empty
        /// input, it returns defaultWeight formatted "N3" in the invariant culture. For example, 0
        /// becomes "0.000" and 1234 becomes "1,234.000", which the NumberStyles.Number parse in
        /// ReadWeight accepts.
        /// </summary>
        private string GetWeightFromString(string portData, decimal defaultWeight)
        {
            string[] range = portData.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string weightString in range)
            {
                if (weightString.Contains("kg"))
                {
                    return weightString.Trim().Replace("kg", "").Replace(",", ".");
                }
            }

            return defaultWeight.ToString("N3", CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return "Bizerba";
        }
    }
}
