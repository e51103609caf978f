/*
 * A VistaButton that also carries a payment-mode string, which is empty by default.
 */
using ControlLibrary2015.Buttons;

namespace BaseLine.UserControls
{
    public class VistaButtonModalitatePlata : VistaButton
    {
        /// <summary>
        /// ModalitatePlata
        /// </summary>
        public string ModalitatePlata { get; set; } = "";
    }
}
