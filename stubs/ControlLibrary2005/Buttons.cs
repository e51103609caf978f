// Stand-in for the maker's ControlLibrary2005 (Buttons, RadioButtons, CheckBoxes): the "Vista" look is kept as plain properties.
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.Datagrids;

namespace ControlLibrary2005.Buttons
{
    /// <summary>The small caption (a key hint) shown in a corner of a Vista control.</summary>
    public class Shortcut
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public bool Show { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.TopRight;
    }

    public class VistaTextGlow
    {
        public float OutLinePenWidth { get; set; }
        public Color OutLineColor { get; set; }
        public bool UseTextGlow { get; set; }
    }

    public class VistaButton : Button
    {
        private bool preventFocus;

        public Shortcut Shortcut { get; } = new Shortcut();
        public VistaTextGlow TextGlow { get; } = new VistaTextGlow();
        /// <summary>
        /// The colours and Draw flags below are only stored: nothing here overrides painting, so
        /// the button draws as a plain WinForms Button.
        /// </summary>
        public Color BaseColor { get; set; } = Color.Black;
        public Color ButtonColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Black;
        public Color HighlightColor { get; set; } = Color.White;
        public Color GlowColor { get; set; } = Color.FromArgb(141, 189, 255);
        public Color ImageTransparentColor { get; set; }
        public int CornerRadius { get; set; } = 8;
        public Size ImageSize { get; set; } = new Size(24, 24);
        public bool DrawGlowEfect { get; set; } = true;
        public bool DrawHighLightEfect { get; set; } = true;
        public bool DrawBaseColor { get; set; } = true;
        public bool DrawButtonColor { get; set; } = true;
        public bool DrawBorder { get; set; } = true;
        /// <summary>
        /// These two are only stored: unlike the same properties on a WinForms ContainerControl
        /// such as a Form, setting them here scales nothing.
        /// </summary>
        public SizeF AutoScaleDimensions { get; set; }
        public AutoScaleMode AutoScaleMode { get; set; }

        /// <summary>A button that never takes the focus (touch and on-screen keyboard buttons).</summary>
        public bool PreventFocus
        {
            get => preventFocus;
            set
            {
                preventFocus = value;
                SetStyle(ControlStyles.Selectable, !value);
            }
        }
    }

    public class VistaSplitButton : VistaButton
    {
        public Color ArrowColor { get; set; } = Color.Black;
        public bool ShowSplit { get; set; }
        public int SplitSectionWidth { get; set; } = 18;
    }
}

namespace ControlLibrary2005.RadioButtons
{
    using ControlLibrary2005.Buttons;

    public class VistaRadioButton : RadioButton
    {
        public Shortcut Shortcut { get; } = new Shortcut();
        public VistaTextGlow TextGlow { get; } = new VistaTextGlow();
        /// <summary>
        /// Only stored: unlike a WinForms Button's DialogResult, clicking this radio button does
        /// not set a modal form's result or close the form.
        /// </summary>
        public DialogResult DialogResult { get; set; }
        public Color BaseColor { get; set; } = Color.Black;
        public Color ButtonColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Black;
        public Color HighlightColor { get; set; } = Color.White;
        public int CornerRadius { get; set; } = 8;
        public Size ImageSize { get; set; } = new Size(24, 24);
        public bool DrawGlowEfect { get; set; } = true;
        public bool DrawHighLightEfect { get; set; } = true;
    }
}

namespace ControlLibrary2005.CheckBoxes
{
    using ControlLibrary2005.Buttons;

    public class VistaCheckBox : CheckBox
    {
        public Shortcut Shortcut { get; } = new Shortcut();
        public VistaTextGlow TextGlow { get; } = new VistaTextGlow();
        public DialogResult DialogResult { get; set; }
        public Color BaseColor { get; set; } = Color.Black;
        public Color ButtonColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; } = Color.Black;
        public Color HighlightColor { get; set; } = Color.White;
        public SelectionColor CheckColor { get; set; } = new SelectionColor();
        public int CornerRadius { get; set; } = 8;
        public bool DrawUnCheckedImageDisabled { get; set; }
    }
}
