using System;
using System.Drawing;
using System.Xml.Serialization;

namespace BaseLine.Classes
{
    /// <summary>
    /// Look of the article or group buttons, kept in the user settings (SetariGeneraleArticol,
    /// SetariGeneraleGrupa) and edited by ProprietatiButon. A new instance holds the defaults the
    /// "reset" links go back to: no colours of its own, bold 8.25pt Arial, 150x60.
    /// </summary>
    [Serializable]
    public class SetariButon
    {
        public enum ButtonType
        {
            Articol,
            Grupa
        }

        public ButtonType TipButon { get; set; } = ButtonType.Articol;
        public string FontName { get; set; } = "Arial";
        public float FontSize { get; set; } = 8.25f;
        public FontStyle FontStyle { get; set; } = FontStyle.Bold;
        public Size Size { get; set; } = new Size(150, 60);
        public Color ButtonColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;

        [XmlIgnore]
        public Font Font
        {
            get { return new Font(FontName, FontSize, FontStyle); }
        }
    }
}
