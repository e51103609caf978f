// Stands in for the maker's ControlLibrary2015.Buttons and .RadioButtons: written from the callers, see the README.
namespace ControlLibrary2015.Buttons
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ControlLibrary2015.SVG;

    public enum BorderStyles { All, Bevel, Round }

    public enum EDrawBorder { Never, Always, Focused, FocusedLeft, Bottom, BottomLeft, BottomCenter }

    /// <summary>Look of the Vista-style buttons, radio buttons and tab buttons.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ButtonLookAndFeel
    {
        public EDrawBorder DrawBorder { get; set; } = EDrawBorder.Always;
        public BorderStyles BorderStyle { get; set; } = BorderStyles.All;
        public Color BorderColor { get; set; } = Color.Gray;
        public Color ButtonColor { get; set; } = Color.Gainsboro;
        public Color HoverColor { get; set; } = Color.LightGray;
        public Color CheckColor { get; set; } = Color.SteelBlue;
        public Color ForeColorWhenChecked { get; set; } = Color.White;
        public int CornerRadius { get; set; }
        public bool DrawButtonColor { get; set; } = true;
        public bool PreventFocus { get; set; }
    }

    /// <summary>The caption of a button: text, font, colour and alignment, passed on to the control.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextCustomSettings
    {
        private readonly Control _owner;

        public TextCustomSettings(Control owner) { _owner = owner; }

        public string Text { get => _owner.Text; set => _owner.Text = value; }
        public Font Font { get => _owner.Font; set => _owner.Font = value; }
        public Color ForeColor { get => _owner.ForeColor; set => _owner.ForeColor = value; }

        public ContentAlignment TextAlign
        {
            get => (_owner as ButtonBase)?.TextAlign ?? ContentAlignment.MiddleCenter;
            set { if (_owner is ButtonBase b) b.TextAlign = value; }
        }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextGlowSettings
    {
        public Color OutLineColor { get; set; } = Color.Transparent;
    }

    /// <summary>Vista-style button: a Button with look settings and an SVG icon.</summary>
    public class VistaButtonBase : Button
    {
        public VistaButtonBase()
        {
            TextCustom = new TextCustomSettings(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonLookAndFeel LookAndFeel { get; } = new ButtonLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextCustomSettings TextCustom { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextGlowSettings TextGlow { get; } = new TextGlowSettings();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SVGImage SVGImage { get; } = new SVGImage();

        public Size ImageSize { get; set; } = new Size(24, 24);

        public Color ImageTransparentColor { get; set; } = Color.Empty;

        public ButtonLookAndFeel GetLookAndFeel() => LookAndFeel;
    }

    public class VistaButton : VistaButtonBase
    {
    }
}

namespace ControlLibrary2015.RadioButtons
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ControlLibrary2015.Buttons;

    /// <summary>Vista-style radio button (also used as a check button).</summary>
    public class VistaRadioButton : RadioButton
    {
        public VistaRadioButton()
        {
            TextCustom = new TextCustomSettings(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonLookAndFeel LookAndFeel { get; } = new ButtonLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextCustomSettings TextCustom { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextGlowSettings TextGlow { get; } = new TextGlowSettings();

        public int CornerRadius { get; set; }
        public bool DrawGlowEfect { get; set; }
        public Color BaseColor { get; set; } = Color.Gainsboro;
        public Color ButtonColor { get; set; } = Color.Gainsboro;
        public Color BorderColor { get; set; } = Color.Gray;
    }
}

namespace ControlLibrary2015.SVG
{
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// An icon kept as an SVG resource. The stand-in has no SVG renderer: GetImage gives a transparent
    /// bitmap of the asked size.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SVGImage
    {
        /// <summary>Embedded resource name, e.g. "BaseLine.Resources.SVG.sql.svg".</summary>
        public string SVGPath { get; set; }
        public Size ImageSize { get; set; } = new Size(24, 24);
        public Color FillColor { get; set; } = Color.Black;

        public Image GetImage(int width, int height) => new Bitmap(System.Math.Max(1, width), System.Math.Max(1, height));
    }
}
