/*
 * On-screen numeric keypad: each click focuses BoundControl, if set, then sends a keystroke there;
 * with no bound control, keys reach whatever holds focus.
 */
namespace BaseLine.UserControls {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using static ControlLibrary2015.Functions;

    public partial class UserControl_Keyboard : UserControl {
        public UserControl_Keyboard() => InitializeComponent();

        [DefaultValue(null)]
        public Control BoundControl { get; set; }

        private void btnNumbers_Click(object sender, EventArgs e) {
            this.BoundControl?.Focus();

            // The caption ("0"–"9", "-" or ".") is the key sent, so one handler serves twelve
            // buttons.
            Keyboard.SendKey((sender as ControlLibrary2015.Buttons.VistaButtonBase).Text);
        }

        private void vistaButtonEnter_Click(object sender, EventArgs e) {
            this.BoundControl?.Focus();

            SendKeys.Send("{ENTER}");
        }

        private void vistaButtonBackspace_Click(object sender, EventArgs e) {
            this.BoundControl?.Focus();

            Keyboard.SendKey("back");
        }

        private void vistaButtonDeleteAll_Click(object sender, EventArgs e) {
            this.BoundControl?.Focus();

            // SendWait lets select-all finish before the delete runs.
            SendKeys.SendWait("^a");
            SendKeys.SendWait("{DEL}");
        }
    }
}
