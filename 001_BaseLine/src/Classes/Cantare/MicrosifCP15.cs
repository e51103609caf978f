/*
 * Reads from a scale through the serial port SP inherited from ElectronicScale: each read opens
 * the port if needed, reads two lines and closes it. ReadWeight parses the second, trimmed line,
 * strips '+' and 'g' and divides by 1000; it returns zero for empty PortName, null SP, a '-' or
 * unsigned line, or any exception. ReadBruteData returns both lines joined. On an exception, both
 * try to close the port and show the message in a box.
 */
using System;
using ControlLibrary2015.Forms;
namespace BaseLine.Classes.Cantare
{
    public class MicrosifCP15 : ElectronicScale
    {
        public MicrosifCP15() : base()
        {
            CodCantar = "MicrosifCP15";
            NumeCantar = "Microsif CP 15";
        }
        public override decimal ReadWeight(decimal defaultWeight = 0)
        {
            if (PortName == string.Empty) return decimal.Zero;
            if (SP == null) return decimal.Zero;

            try
            {
                if (!SP.IsOpen) SP.Open();
                // The first line is discarded and only the second is parsed.
                string cmd = SP.ReadLine();

                cmd = SP.ReadLine().Trim();
                SP.Close();
                
                if (cmd.StartsWith("-")) return decimal.Zero;

                if (cmd.StartsWith("+"))
                {
                    // For "+1250 g", stripping leaves "1250", which the next line turns into 1.25.
                    cmd = cmd.Replace("+", " ").Replace("g", " ").Trim();
                    return decimal.Parse(cmd.Replace("g", " ").Trim()) / 1000m;
                }
            }
            catch (Exception e)
            {
                // Closing is wrapped on its own so a second failure does not stop the message or
                // the zero result.
                try
                {
                    SP.Close();
                }
                catch { }
                Form_MessageBox.Show(e.Message, ESVGImage.Error);
                return decimal.Zero;
            }

            // A line starting with neither sign returns zero.
            return decimal.Zero;
        }
        public override string ReadBruteData()
        {
            if (PortName == string.Empty) return "";
            if (SP == null) return "";

            try
            {
                if (!SP.IsOpen) SP.Open();
                // Only the second line is trimmed; the first keeps any surrounding spaces.
                string cmd = SP.ReadLine() + SP.ReadLine().Trim();
                SP.Close();

                return cmd;
            }
            catch (Exception e)
            {
                try
                {
                    SP.Close();
                }
                catch { }
                Form_MessageBox.Show(e.Message, ESVGImage.Error);
                return "";
            }
        }
    }
}
