/*
 * Reads a CAS scale over a serial port by polling. Both methods turn on RTS and DTR, open the
 * port, send byte 5 and require byte 6 back, then send byte 17 and read a 16-byte reply; the port
 * is closed in finally. ReadWeight then extracts the number and scales it by its unit, while
 * ReadBruteData returns the reply as text. The constructor empties the protocol choices.
 */
using System.Windows.Forms;
using ControlLibrary2015;
using ControlLibrary2015.Forms;

namespace BaseLine.Classes.Cantare
{
    public class CAS : ElectronicScale
    {
        public CAS()
        {
            base.CodCantar = "CAS";
            base.NumeCantar = "CAS";
            _useCommunicationProtocol = false;
            CommunicationTypesDataSource.Clear();
            base.CommunicationProtocol = Protocol_None;
        }

        /// <summary>
        /// Citeste cantar din portul COM
        /// </summary>
        /// <returns></returns>
        public override decimal ReadWeight(decimal defaultWeight = 0)
        {
            // A missing port name returns 0 rather than defaultWeight.
            if (PortName == string.Empty)
            {
                Form_MessageBox.Show("Configurati portul de comunicare al cantarului.", ESVGImage.ExclamationCircle);
                return 0;
            }

            if (this.SP == null)
                return 0;

            SP.RtsEnable = true;
            SP.DtrEnable = true;
            decimal pret = defaultWeight;

            try
            {
                if (!this.SP.IsOpen)
                    this.SP.Open();
                else
                    return pret;

                SP.Write(new byte[] { 5 }, 0, 1);
                System.Threading.Thread.Sleep(100);
                // Any reply other than 6 returns defaultWeight; the finally block still closes the
                // port.
                if (SP.ReadByte() != 6)
                    return pret;

                System.Threading.Thread.Sleep(100);

                SP.Write(new byte[] { 17 }, 0, 1);
                System.Threading.Thread.Sleep(100);

                int nRead = 16;
                byte[] data = new byte[nRead];
                // Read can return fewer than 16 bytes; unfilled positions stay 0 and appear as NUL
                // characters in the text.
                SP.Read(data, 0, nRead);

                string dataString = System.Text.Encoding.ASCII.GetString(data);

                // The number runs from just after the first "s", in any case, up to the first unit
                // found. Units are tried in the order kg, pc, g, so the "g" inside "kg" is not
                // matched first.
                int start = dataString.ToLower().IndexOf("s");
                if (start < 0)
                    return pret;

                System.Collections.Generic.Dictionary<string, int> UnitOfMeasure = new System.Collections.Generic.Dictionary<string, int>();
                UnitOfMeasure.Add("kg", 1);
                UnitOfMeasure.Add("g", 1000);
                UnitOfMeasure.Add("pc", 1);

                int end = dataString.ToLower().IndexOf("kg");
                string um = "kg";
                if (end < 0)
                {
                    um = "pc";
                    end = dataString.ToLower().IndexOf("pc");
                    if (end < 0)
                    {
                        um = "g";
                        end = dataString.ToLower().IndexOf("g");
                        if (end < 0)
                            return pret;
                    }
                }

                // The value is parsed with the invariant culture and divided by the unit factor.
                // Example: "S 0.450kg" gives " 0.450" and 0.450, while "S 450g" gives 450 / 1000 =
                // 0.45. A failed parse sets pret to 0, so 0 is returned. A unit found before the
                // "s" makes Substring throw, and the catch then leaves pret at defaultWeight.
                decimal.TryParse(dataString.Substring(start + 1, end - start - 1), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out pret);

                return pret / UnitOfMeasure[um];
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (SP.IsOpen)
                    SP.Close();
            }

            return pret;
        }

        /// <summary>
        /// Runs the same exchange and returns the 16 bytes as ASCII text; it returns "" when the
        /// port name is missing, the port is already open, the scale does not answer 6, or an error
        /// occurs.
        /// </summary>
        public override string ReadBruteData()
        {
            if (PortName == string.Empty)
            {
                Form_MessageBox.Show("Configurati portul de comunicare al cantarului.", ESVGImage.ExclamationCircle);
                return "";
            }

            if (this.SP == null)
                return "";

            SP.RtsEnable = true;
            SP.DtrEnable = true;

            string dataString = "";

            try
            {
                if (!this.SP.IsOpen)
                    this.SP.Open();
                else
                    return "";

                SP.Write(new byte[] { 5 }, 0, 1);
                System.Threading.Thread.Sleep(100);
                if (SP.ReadByte() != 6)
                    return "";

                System.Threading.Thread.Sleep(100);

                SP.Write(new byte[] { 17 }, 0, 1);
                System.Threading.Thread.Sleep(100);

                int nRead = 16;
                byte[] data = new byte[nRead];
                SP.Read(data, 0, nRead);

                dataString = System.Text.Encoding.ASCII.GetString(data);

                return dataString;
            }
            catch (System.Exception ex)
            {
                Form_MessageBox.Show(ex.Message, ESVGImage.ExclamationCircle);
            }
            finally
            {
                if (SP.IsOpen)
                    SP.Close();
            }

            return dataString;
        }
    }
}
