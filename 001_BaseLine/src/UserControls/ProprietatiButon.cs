/*
 * Edits a button's font, size and colors through stacked panels, writing each change into the
 * shared SetariButon object and then onto the live button. The constructor fills the controls from
 * the settings while _supressChange is raised, so that filling them triggers no updates. After
 * that, a committed combo selection or a text change in the numeric boxes runs UpdateObiect and
 * then RefreshDisplay. UpdateObiect also saves the application settings, and Close dismisses a
 * hosting Popup when the control sits inside one.
 */
using ControlLibrary2015.ComboBoxes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.UserControls
{
    public partial class ProprietatiButon : UserControl
    {
        private Classes.SetariButon _setariButon;

        private ControlLibrary2015.Buttons.VistaButtonBase _btn;

        private IContainer components;

        /// <summary>
        /// Raised while the control writes values itself, so RefreshSize, UpdateObiect and the
        /// change handlers return at once instead of reading half-filled controls.
        /// </summary>
        private bool _supressChange;

        private ControlLibrary2015.ComboBoxes.ComboBoxColorPicker colorPickerComboBox_ButtonColor;

        private Panel panel_CuloareText;

        internal Label label7;

        private ControlLibrary2015.ComboBoxes.ComboBoxColorPicker colorPickerComboBox_ForeColor;

        internal Label label2;

        private Panel panel_Font;

        private Label label9;

        private ControlLibrary2015.PopupControl.ComboBox cbo_FontStyle;

        private ControlLibrary2015.TextBoxes.TextBoxExtended txt_MarimeFont;

        private ControlLibrary2015.PopupControl.ComboBox comboBox_Font;

        internal Label label_FontStyle;

        internal Label label_DimensiuneFont;

        internal Label label_Font;

        private Panel panel_Titlu;

        private Label lbl_Titlu;

        internal Label label_Inaltime;

        private Panel panel_Dimensiune;

        public ControlLibrary2015.TextBoxes.TextBoxExtended txt_Latime;

        public ControlLibrary2015.TextBoxes.TextBoxExtended txt_Inaltime;

        private Panel panel_CuloareButon;

        private ControlLibrary2015.Buttons.VistaButton vistaButton_Inchide;

        public ProprietatiButon(ControlLibrary2015.Buttons.VistaButtonBase btn, Classes.SetariButon setariButon)
        {
            InitializeComponent();
            _btn = btn;
            _setariButon = setariButon;
            _supressChange = true;
            // The title depends only on whether the settings describe a group; any other button
            // type gets the article title.
            if (_setariButon.TipButon == Classes.SetariButon.ButtonType.Grupa)
            {
                lbl_Titlu.Text = "Proprietati grupa";
            }
            else
            {
                lbl_Titlu.Text = "Proprietati articol";
            }

            comboBox_Font.DisplayMember = "Name";
            comboBox_Font.ValueMember = "Name";
            comboBox_Font.DataSource = FontFamily.Families;
            // ValueMember is "Name", so the font family is matched by its name string; a name not
            // in the installed families leaves no selection.
            comboBox_Font.SelectedValue = setariButon.Font.Name;
            txt_MarimeFont.Text = setariButon.Font.Size.ToString();
            // Matches against the listed strings; a combined style prints as "Bold, Italic", which
            // is listed, while Underline or Strikeout matches nothing.
            cbo_FontStyle.SelectedItem = setariButon.Font.Style.ToString();

            // Color.Empty goes first in both pickers so that "no color" can be chosen, followed by
            // the shared color list in the same order.
            colorPickerComboBox_ButtonColor.Items.Add(Color.Empty);
            colorPickerComboBox_ForeColor.Items.Add(Color.Empty);

            foreach (Color c in Classes.globalShare.colors)
            {
                colorPickerComboBox_ButtonColor.Items.Add(c);
                colorPickerComboBox_ForeColor.Items.Add(c);
            }

            txt_Inaltime.Text = setariButon.Size.Height.ToString();
            txt_Latime.Text = setariButon.Size.Width.ToString();
            colorPickerComboBox_ButtonColor.SelectedColor = setariButon.ButtonColor;
            colorPickerComboBox_ForeColor.SelectedColor = setariButon.ForeColor;
            // Must be cleared before RefreshSize, which does nothing while the flag is raised.
            _supressChange = false;
            RefreshSize();
        }

        /// <summary>
        /// Sums the heights of the visible child panels plus 20; with all five shown that is
        /// 42+91+35+35+35 = 238, so Height becomes 258.
        /// </summary>
        private void RefreshSize()
        {
            if (_supressChange)
            {
                return;
            }
            var num = 0;
            foreach (Panel oType in from c in Controls.OfType<Panel>()
                where c.Visible
                select c)
            {
                num = num + oType.Height;
            }

            Height = num + 20;
        }

        /// <summary>
        /// Copies size, button color, fore color and font from the settings onto the live button,
        /// with the flag raised so that no update runs in the meantime.
        /// </summary>
        public void RefreshDisplay()
        {
            _supressChange = true;
            _btn.Size = _setariButon.Size;
            _btn.GetLookAndFeel().ButtonColor = _setariButon.ButtonColor;
            _btn.ForeColor = _setariButon.ForeColor;
            _btn.Font = _setariButon.Font;
            _supressChange = false;
        }

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            if (Parent is ControlLibrary2015.PopupControl.Popup)
            {
                (Parent as ControlLibrary2015.PopupControl.Popup).Close();
            }
        }

        private void UpdateObiect()
        {
            if (_supressChange)
            {
                return;
            }

            try
            {
                // Each assignment happens in turn, so if a later parse throws (an empty width box,
                // for example), the fields set before it stay changed and the later ones, along
                // with Save, are skipped; the empty catch hides the failure.
                _setariButon.FontName = comboBox_Font.SelectedValue.ToString();
                _setariButon.FontSize = float.Parse(txt_MarimeFont.Text);
                // Enum.Parse accepts the comma-separated "Bold, Italic" item. A style the box
                // does not list (Underline, Strikeout) leaves it without a selection, and the
                // stored style is kept.
                _setariButon.FontStyle = (FontStyle)Enum.Parse(typeof(FontStyle),
                    cbo_FontStyle.SelectedItem?.ToString() ?? _setariButon.FontStyle.ToString());
                _setariButon.Size = new Size(int.Parse(txt_Latime.Text), int.Parse(txt_Inaltime.Text));
                _setariButon.ButtonColor = colorPickerComboBox_ButtonColor.SelectedColor;
                _setariButon.ForeColor = colorPickerComboBox_ForeColor.SelectedColor;
                Properties.Settings.Default.Save();
            }
            catch 
            {
                // ignored
            }
        }

        /// <summary>
        /// Turns auto-close off or on for a hosting Popup; when the parent is something else, these
        /// calls do nothing.
        /// </summary>
        private void SetAutoCloseOff()
        {
            if (Parent is ControlLibrary2015.PopupControl.Popup)
            {
                (Parent as ControlLibrary2015.PopupControl.Popup).AutoClose = false;
            }
        }

        private void SetAutoCloseOn()
        {
            if (Parent is ControlLibrary2015.PopupControl.Popup)
            {
                (Parent as ControlLibrary2015.PopupControl.Popup).AutoClose = true;
            }
        }

        /// <summary>
        /// Commits the color and then turns auto-close back on for the hosting popup.
        /// </summary>
        private void colorPickerComboBox_ButtonColor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateObiect();
            SetAutoCloseOn();
        }

        private void vistaButton_Accept_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void Close()
        {
            if (Parent is ControlLibrary2015.PopupControl.Popup)
            {
                (Parent as ControlLibrary2015.PopupControl.Popup).Close();
            }
        }

        /// <summary>
        /// Shared by the font size, width and height boxes; each keystroke that parses updates the
        /// settings and redraws the button at once.
        /// </summary>
        private void txt_MarimeFont_TextChanged(object sender, EventArgs e)
        {
            if (_supressChange)
            {
                return;
            }

            UpdateObiect();
            RefreshDisplay();
        }

        private void comboBox_Font_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (_supressChange)
            {
                return;
            }

            UpdateObiect();
            RefreshDisplay();
        }

        /// <summary>
        /// Resets both colors to the defaults of a fresh SetariButon and stores them, but does not
        /// call RefreshDisplay, so the live button keeps its old colors until the next edit.
        /// </summary>
        private void linkLabel_ReseteazaSetariGrupa_Click(object sender, EventArgs e)
        {
            colorPickerComboBox_ButtonColor.SelectedColor = new Classes.SetariButon().ButtonColor;
            colorPickerComboBox_ForeColor.SelectedColor = new Classes.SetariButon().ForeColor;
            UpdateObiect();
        }

        private void vistaButton_Inchide_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
