using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.Buttons;
using Shortcut = ControlLibrary2005.Buttons.Shortcut;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace BaseLine.UserControls
{
    /// <summary>
    /// 	ToolStripMenuItem cu ShortCut custom-extins intr-o clasa separata
    /// </summary>
    [Description("ToolStripMenuItem cu proprietati pentru drepturi")]
    [ToolboxBitmap(typeof(ToolStripButton), "ToolStripMenuItem")]
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    public class ToolStripMenuItemCustomText : ToolStripMenuItem
    {
        /// <summary>
        /// New items start with a hint styled as gray italics, so only the hint text and Show need
        /// setting.
        /// </summary>
        public ToolStripMenuItemCustomText()
        {
            //Cateva proprietati implicite
            ShortCut = new Shortcut();
            // The italic font is derived from the hint's own font, so its family and size stay as
            // they were.
            ShortCut.Font=new Font(ShortCut.Font,FontStyle.Italic);
            ShortCut.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Content serialization makes the designer write out the hint's own properties rather than
        /// replace the Shortcut object.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Shortcut ShortCut { get; set; }
    }

    public class ToolStripCustomRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// Only ToolStripMenuItemCustomText items with Show set get two lines; every other item
        /// keeps the base drawing.
        /// </summary>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            //Verific tipul de text si dupa care aleg cum deseneaza meniul
            if (e.Item is ToolStripMenuItemCustomText)
            {
                // The cast cannot yield null here because the type was checked just above.
                ToolStripMenuItemCustomText ShortItem = e.Item as ToolStripMenuItemCustomText;

                // With Show off, the item looks exactly like a plain menu item.
                if (ShortItem.ShortCut.Show==false)
                {
                    base.OnRenderItemText(e);
                }
                else
                {
                    //Pentru prima linie
                    e.TextRectangle.Inflate(0, -5);
                    // The caption is drawn 2 pixels below the text area's top and the hint at 16,
                    // leaving 14 pixels for the caption line.
                    e.Graphics.DrawString(ShortItem.Text + Environment.NewLine,
                        ShortItem.Font,
                        new SolidBrush(ShortItem.ForeColor),
                        e.TextRectangle.X,
                        e.TextRectangle.Y+2);
                    //Pentru a doua
                    e.Graphics.DrawString(ShortItem.ShortCut.Text,
                         ShortItem.ShortCut.Font,
                        new SolidBrush(ShortItem.ShortCut.ForeColor),
                         e.TextRectangle.X,
                         e.TextRectangle.Y +16);
                }
            }
            else
            {
                base.OnRenderItemText(e);
            }
        }
    }

    /// <summary>
    /// ToolStrip cu render custom - pesonal
    /// </summary>
    public class ToolStripEx : ToolStrip
    {
        public ToolStripEx()
        {
            // The two-line drawing works only on strips using this renderer, so each Ex strip sets
            // it on construction.
            Renderer = new ToolStripCustomRenderer();
        }
    }

    /// <summary>
    /// ContextMenuStrip cu render custom - pesonal
    /// </summary>
    public class ContextMenuStripEx : ContextMenuStrip
    {
        public ContextMenuStripEx()
        {
            //Acest lucru indeplineste functia corespunzatoare, fara sa stergem ceea ce este facut la baza
            this.Renderer = new ToolStripCustomRenderer();
        }
        /// <summary>
        /// This overload also sets the renderer, so strips created with a container draw hints too.
        /// </summary>
        public ContextMenuStripEx(System.ComponentModel.IContainer container)
            : base(container)
        {
            this.Renderer = new ToolStripCustomRenderer();
        }
    }
    /// <summary>
    /// MenuStrip cu render custom - pesonal
    /// </summary>
    public class MenuStripEx : MenuStrip
    {
        public MenuStripEx()
        {
            //Acest lucru indeplineste functia corespunzatoare, fara sa stergem ceea ce este facut la baza
            this.Renderer = new ToolStripCustomRenderer();
        }

    }
}
