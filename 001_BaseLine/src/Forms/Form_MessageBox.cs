/*
 * A modal message box that shows one or two buttons, sizes itself to its message and returns which
 * button was pressed. Every static Show overload passes its arguments on to the five-argument
 * Show, filling in a null owner, the shared default title or a null image where the caller gives
 * none. That Show builds the form, picks an owner, shows it modally, disposes it and returns the
 * result. The constructor edits the button table that InitializeComponent builds, so that call
 * must come first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2015.Forms;
 
namespace BaseLine.Forms
{
    /// <summary>
    /// Clasa pentru afisarea unor mesaje
    /// </summary>
    [System.ComponentModel.DefaultProperty("Show")]
    public partial class Form_MessageBox : Form
    {
        #region Enums 
        /// <summary>
        /// Each alias shares the value of a base member, so the switch in the constructor cannot
        /// tell OK, Ok or btnOk apart from Accept.
        /// </summary>
        public enum MessageBoxButtons
        {
            Accept,
            Renunt,
            AcceptRenunt,
            Da,
            Nu,
            DaNu,
            // The names the callers use for the same buttons.
            OK = Accept,
            Ok = Accept,
            btnOk = Accept,
            OKCancel = AcceptRenunt,
            YesNo = DaNu,
            /// <summary>
            /// Since YesNoCancel has the value of DaNu, it shows only the two Da/Nu buttons and
            /// there is no third choice.
            /// </summary>
            YesNoCancel = DaNu
        } 
        #endregion

        #region Constructor
        public Form_MessageBox(string text, string caption, MessageBoxButtons buttons, Image iconImage)
        {
            InitializeComponent();
            //adaugam butoanele
            switch (buttons)
            {
                case MessageBoxButtons.Accept:
                    this.vistaButton_Renunt.Visible = false;
                    // The designer's five column styles are 50% spacer, Accept 106, separator 20,
                    // Renunt 106 and 50% spacer; removing index 2 twice drops the separator and
                    // Renunt styles, so the two 50% styles flank Accept.
                    this.tableLayoutPanel_Butoane.ColumnStyles.RemoveAt(2);
                    this.tableLayoutPanel_Butoane.ColumnStyles.RemoveAt(2);
                    // With Renunt hidden, Esc must click Accept, so Esc closes the box with Yes.
                    CancelButton = this.vistaButton_Accept;

                    break;
                case MessageBoxButtons.Renunt:
                    this.vistaButton_Accept.Visible = false;
                    // Removing index 1 twice drops the Accept and separator styles; Renunt stays
                    // the cancel button set by the designer.
                    this.tableLayoutPanel_Butoane.ColumnStyles.RemoveAt(1);
                    this.tableLayoutPanel_Butoane.ColumnStyles.RemoveAt(1);
                    break;
                case MessageBoxButtons.AcceptRenunt:
                    CancelButton = this.vistaButton_Renunt;
                    break;
                case MessageBoxButtons.Da:
                    this.vistaButton_Accept.Text = "Da";
                    CancelButton = this.vistaButton_Renunt;
                    break;
                case MessageBoxButtons.Nu:
                    this.vistaButton_Renunt.Text = "Nu";
                    CancelButton = this.vistaButton_Renunt;
                    break;
                case MessageBoxButtons.DaNu:
                    this.vistaButton_Accept.Text = "Da";
                    this.vistaButton_Renunt.Text = "Nu";
                    CancelButton = this.vistaButton_Renunt;
                    break;

            }

            //title   
            this.Text = caption;
            // The main form can be null, for example before it exists, so its icon is borrowed
            // only when it is set.
            if (globalShare.MainForm != null)
                this.Icon = globalShare.MainForm.Icon;

            //mesaj
            label_Message.Text = text;
            //iconita mesajului
            if (iconImage != null)
            {
                // With no image the icon label stays empty but keeps its 40-pixel column.
                label_Icon.ImageAlign = ContentAlignment.MiddleCenter;
                label_Icon.Image = iconImage;
            }

            //verificam daca textul incape pe un rand

            SizeF textSize = CreateGraphics().MeasureString(label_Message.Text, label_Message.Font);
            //daca textul nu intra pe un singur rand marim icoana si fereastra
            if (textSize.Height > label_Message.Height - label_Message.Padding.Top - label_Message.Padding.Bottom)
            {
                // MeasureString with no width limit does not wrap, so height grows only for
                // explicit line breaks. Example: the label is 109 high with 10+10 padding, leaving
                // 89; text measuring 120 gives 121 + 45 + 20 = 186 as the client height.
                this.ClientSize = new Size(this.ClientSize.Width, (int)(textSize.Height + 1) + tableLayoutPanel_Butoane.Height + label_Message.Padding.Top + label_Message.Padding.Bottom);
            }
            //verificam daca trebuie marit fereastra in latime
            if (textSize.Width > label_Message.Width - label_Message.Padding.Left - label_Message.Padding.Right)
            {
                // Example: a 260-wide label with 15+10 padding leaves 235; text measuring 400 wide
                // gives a window width of 40 + 401 + 25 + 15 = 481.
                this.Width = label_Icon.Width + (int)(textSize.Width + 1) + label_Message.Padding.Left + label_Message.Padding.Right + 15;
            }

        } 
        #endregion

        #region ShowMethodes
        //Message
        public static DialogResult Show(string text)
        {
            // A null owner lets the main Show choose the owner window.
            return Show((IWin32Window)null, text, globalShare.messageBoxTitle, MessageBoxButtons.Accept, null);
        }
        public static DialogResult Show(string text, string caption)
        {
            return Show((IWin32Window)null, text, caption, MessageBoxButtons.Accept, null);
        }
        public static DialogResult Show(string text, Image image)
        {
            return Show((IWin32Window)null, text, globalShare.messageBoxTitle, MessageBoxButtons.Accept, image);
        }
        public static DialogResult Show(string text, Icon icon)
        {
            // The icon must not be null, since ToBitmap is called on it.
            return Show((IWin32Window)null, text, globalShare.messageBoxTitle, MessageBoxButtons.Accept, icon.ToBitmap());
        }

        //Message with Buttons

        public static DialogResult Show(string text, MessageBoxButtons buttons)
        {
            return Show((IWin32Window)null, text, globalShare.messageBoxTitle, buttons, null);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show((IWin32Window)null, text, caption, buttons, null);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, Icon icon)
        {
            return Show((IWin32Window)null, text, caption, buttons, icon.ToBitmap());
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, Image image)
        {
            return Show((IWin32Window)null, text, caption, buttons, image);
        }
        //Message with an SVG icon: the icons are look only and are left blank here
        public static DialogResult Show(string text, ESVGImage type, Image image = null)
        {
            // The type argument is ignored; only the optional image reaches the box.
            return Show((IWin32Window)null, text, globalShare.messageBoxTitle, MessageBoxButtons.Accept, image);
        }
        public static DialogResult Show(string text, string caption, ESVGImage type)
        {
            return Show((IWin32Window)null, text, caption, MessageBoxButtons.Accept, null);
        }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, ESVGImage type, Color? colorText = null)
        {
            // Both type and colorText are ignored, so no icon is shown.
            return Show((IWin32Window)null, text, caption, buttons, null);
        }
        //messagebox method call 

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, Image image)
        {
            //create instance

            Form_MessageBox newMessageBox = new Form_MessageBox(text, caption, buttons, image);
            // TopMost keeps the box in front even when it ends up with no owner.
            newMessageBox.TopMost = true;
            //show dialog
            DialogResult result;
            if (owner == null)
            {
                // A visible main form becomes the owner so the box centres on it; a hidden one
                // would not be a useful parent.
                if (globalShare.MainForm != null && globalShare.MainForm.Visible)
                    result = newMessageBox.ShowDialog(globalShare.MainForm);
                else
                {
                    // CenterParent has nothing to centre on without an owner, so the box is
                    // centred on the screen instead.
                    newMessageBox.StartPosition = FormStartPosition.CenterScreen;
                    result = newMessageBox.ShowDialog();

                }

            }
            else
            {
                result = newMessageBox.ShowDialog(owner);
            }
           
            // ShowDialog leaves the form undisposed after it closes, so it is released here once
            // the result has been read.
            newMessageBox.Dispose();
            //return result
            return result;
        } 
        #endregion

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            // Setting the form's DialogResult closes the modal box and becomes the value that
            // ShowDialog returns.
            this.DialogResult = DialogResult.Yes;
        }

        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            // Renunt, or Nu after relabelling, always yields No, including when Esc presses it as
            // the cancel button.
            this.DialogResult = DialogResult.No;
        }
    }
}
