// Stands in for the maker's ControlLibrary2015.Buttons and .RadioButtons: written from the callers, see the README.
namespace ControlLibrary2015.Buttons
{
    using System;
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

    /// <summary>
    /// A second, smaller caption drawn on the button besides its Text (a key hint such as "Esc", a
    /// count): its text, font, colour and place.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextCustomSettings
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.BottomRight;
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class TextGlowSettings
    {
        public Color OutLineColor { get; set; } = Color.Transparent;
    }

    /// <summary>
    /// Base of the Vista-style buttons and radio buttons: a ButtonBase that paints itself from its
    /// look settings (colour, border, image, caption) and carries an SVG icon description.
    /// </summary>
    public class VistaButtonBase : ButtonBase
    {
        private bool _hover;

        public VistaButtonBase()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonLookAndFeel LookAndFeel { get; } = new ButtonLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextCustomSettings TextCustom { get; } = new TextCustomSettings();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextGlowSettings TextGlow { get; } = new TextGlowSettings();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SVGImage SVGImage { get; } = new SVGImage();

        public Size ImageSize { get; set; } = new Size(24, 24);

        public Color ImageTransparentColor { get; set; } = Color.Empty;

        public ButtonLookAndFeel GetLookAndFeel() => LookAndFeel;

        /// <summary>Drawn as pressed (a checked radio button).</summary>
        protected virtual bool IsPressed => false;

        protected override void OnMouseEnter(EventArgs e) { _hover = true; Invalidate(); base.OnMouseEnter(e); }

        protected override void OnMouseLeave(EventArgs e) { _hover = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            Color back = IsPressed ? LookAndFeel.CheckColor
                : _hover && Enabled ? LookAndFeel.HoverColor
                : LookAndFeel.DrawButtonColor ? LookAndFeel.ButtonColor : BackColor;
            using (var brush = new SolidBrush(back))
                g.FillRectangle(brush, r);
            if (BackgroundImage != null)
                g.DrawImage(BackgroundImage, r);
            bool border = LookAndFeel.DrawBorder == EDrawBorder.Always
                || (Focused && (LookAndFeel.DrawBorder == EDrawBorder.Focused || LookAndFeel.DrawBorder == EDrawBorder.FocusedLeft));
            if (border)
                using (var pen = new Pen(LookAndFeel.BorderColor))
                    g.DrawRectangle(pen, 0, 0, r.Width - 1, r.Height - 1);
            else if (LookAndFeel.DrawBorder >= EDrawBorder.Bottom)
                using (var pen = new Pen(LookAndFeel.BorderColor))
                    g.DrawLine(pen, 0, r.Height - 1, r.Width - 1, r.Height - 1);
            Rectangle content = Rectangle.Inflate(r, -Padding.Horizontal / 2 - 2, -Padding.Vertical / 2 - 2);
            if (Image != null)
            {
                Rectangle img = new Rectangle(content.Location, Image.Size);
                if (TextImageRelation == TextImageRelation.ImageBeforeText)
                {
                    img.Y = content.Top + (content.Height - img.Height) / 2;
                    content = Rectangle.FromLTRB(img.Right + 4, content.Top, content.Right, content.Bottom);
                }
                else if (TextImageRelation == TextImageRelation.ImageAboveText)
                {
                    img.X = content.Left + (content.Width - img.Width) / 2;
                    content = Rectangle.FromLTRB(content.Left, img.Bottom + 2, content.Right, content.Bottom);
                }
                else
                {
                    img.X = content.Left + (content.Width - img.Width) / 2;
                    img.Y = content.Top + (content.Height - img.Height) / 2;
                }
                g.DrawImage(Image, img);
            }
            string a = TextAlign.ToString();
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis
                | (a.EndsWith("Left") ? TextFormatFlags.Left : a.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter)
                | (a.StartsWith("Top") ? TextFormatFlags.Top : a.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter);
            Color fore = !Enabled ? SystemColors.GrayText : IsPressed ? LookAndFeel.ForeColorWhenChecked : ForeColor;
            TextRenderer.DrawText(g, Text, Font, content, fore, flags);
            if (!string.IsNullOrEmpty(TextCustom.Text))
            {
                string c = TextCustom.TextAlign.ToString();
                TextFormatFlags customFlags = TextFormatFlags.WordBreak
                    | (c.EndsWith("Left") ? TextFormatFlags.Left : c.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter)
                    | (c.StartsWith("Top") ? TextFormatFlags.Top : c.StartsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter);
                Color customFore = !Enabled ? SystemColors.GrayText : TextCustom.ForeColor.IsEmpty ? fore : TextCustom.ForeColor;
                TextRenderer.DrawText(g, TextCustom.Text, TextCustom.Font ?? Font, Rectangle.Inflate(r, -3, -2), customFore, customFlags);
            }
        }
    }

    /// <summary>Vista-style push button; it can be a form's AcceptButton or CancelButton.</summary>
    public class VistaButton : VistaButtonBase, IButtonControl
    {
        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value) => IsDefault = value;

        public void PerformClick()
        {
            if (CanSelect || Visible && Enabled)
                OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None)
                form.DialogResult = DialogResult;
            base.OnClick(e);
        }
    }
}

namespace ControlLibrary2015.RadioButtons
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using ControlLibrary2015.Buttons;

    /// <summary>Vista-style radio button: clicking checks it and clears the other ones of its container.</summary>
    [DefaultEvent("CheckedChanged")]
    public class VistaRadioButton : VistaButtonBase
    {
        private bool _checked;

        public event EventHandler CheckedChanged;

        public bool AutoCheck { get; set; } = true;

        public Appearance Appearance { get; set; } = Appearance.Button;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                if (value && AutoCheck && Parent != null)
                {
                    foreach (VistaRadioButton other in Parent.Controls.OfType<VistaRadioButton>())
                    {
                        if (other != this && other.AutoCheck)
                            other.Checked = false;
                    }
                }
                Invalidate();
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        protected override bool IsPressed => _checked;

        protected virtual void OnCheckedChanged(EventArgs e) => CheckedChanged?.Invoke(this, e);

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheck)
                Checked = true;
            base.OnClick(e);
        }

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
