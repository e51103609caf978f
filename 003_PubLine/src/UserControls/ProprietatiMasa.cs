/*
 * Edits one table button in a popup. The constructor fills the font and color lists, then
 * RefreshDisplay loads the button's current values into the controls. After that, every edit,
 * commit or reset-link click calls UpdateObiect, which writes all the controls back to the button
 * and its Masa record. The _supressChange flag stops RefreshDisplay's own control updates from
 * being written back halfway through. Opening a drop-down turns off the parent popup's AutoClose,
 * and committing a choice turns it back on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Datagrids;
using BaseLine.Classes;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.ComboBoxes;
using PubLine.Forms;
using BaseLine.Forms;
using static PubLine.Classes.ConfigRestaurant;
using System.Drawing.Imaging;

namespace PubLine.UserControls
{
    using BaseLine.Classes;

    public partial class ProprietatiMasa : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The button being edited; every read and write of table settings goes through it and its
        /// Masa object.
        /// </summary>
        VistaButtonMasa _vistaButtonMasa;
        /// <summary>
        /// While true, UpdateObiect returns at once, so values set in code during RefreshDisplay
        /// are not pushed back field by field.
        /// </summary>
        bool _supressChange = false;

        /// <summary>
        /// InitializeComponent must run first so the controls exist. RefreshDisplay runs last,
        /// after the lists are filled, so the selected font and colors can match existing items.
        /// </summary>
        public ProprietatiMasa(VistaButtonMasa button)
        {
            InitializeComponent();
            _vistaButtonMasa = button;

            comboBox_Font.DisplayMember = "Name";
            comboBox_Font.ValueMember = "Name";
            // Binding the families with Name as the value lets RefreshDisplay select a font by its
            // name string.
            comboBox_Font.DataSource = FontFamily.Families;

            // All three color pickers get the same list of color names from globalShare.colors.
            foreach (string str in globalShare.colors.ConvertAll(c => c.Name))
            {
                colorPickerComboBox_BaseColor.Items.Add(str);
                colorPickerComboBox_ButtonColor.Items.Add(str);
                colorPickerComboBox_BorderColor.Items.Add(str);
            }

            RefreshDisplay();
        }

        public DataTable DtLocatii
        {
            get
            {
                if (multiColumnComboboxEx_Locatie.DataSource == null)
                {
                    return null;
                }
                else
                {
                    BindingSource _bind = (multiColumnComboboxEx_Locatie.DataSource as BindingSource);
                    return (_bind.DataSource as DataTable);
                }
            }
            set
            {
                multiColumnComboboxEx_Locatie.DataGridViewCombobox.AutoGenerateColumns = false;

                multiColumnComboboxEx_Locatie.DataSource = new BindingSource(value, "");
            }
        }

        /// <summary>
        /// Copies the button's state into the controls with change handling suppressed; call it
        /// again whenever the button is changed from outside.
        /// </summary>
        public void RefreshDisplay()
        {
            _supressChange = true;

            textBoxEx_Cod.Text = _vistaButtonMasa.Masa.Cod.ToString();
            textBoxEx_Denumire.Text = _vistaButtonMasa.Masa.Denumire.ToString();
            multiColumnComboboxEx_Locatie.SelectedValue = _vistaButtonMasa.Masa.CodLocatie;
            comboBox_Font.SelectedValue = _vistaButtonMasa.Font.Name;
            textBoxEx_DimensiuneFont.Text = _vistaButtonMasa.Font.Size.ToString();
            // Style.ToString must match one of the four list items; for example, Bold | Italic
            // gives "Bold, Italic", the fourth item.
            comboBox_FontStyle.SelectedItem = _vistaButtonMasa.Font.Style.ToString();

            textBoxEx_PozitieX.Text = _vistaButtonMasa.Left.ToString();
            textBoxEx_PozitieY.Text = _vistaButtonMasa.Top.ToString();
            textBoxEx_Latime.Text = _vistaButtonMasa.Width.ToString();
            textBoxEx_Inaltime.Text = _vistaButtonMasa.Height.ToString();

            colorPickerComboBox_BaseColor.SelectedColor = _vistaButtonMasa.BaseColor;
            colorPickerComboBox_ButtonColor.SelectedColor = _vistaButtonMasa.ButtonColor;
            colorPickerComboBox_BorderColor.SelectedColor = _vistaButtonMasa.BorderColor;
            textBoxEx_CornerRadius.Text = _vistaButtonMasa.CornerRadius.ToString();
            chk_ShowReservationButton.Checked = _vistaButtonMasa.vistaButton_Rezervari.Visible;

            _supressChange = false;
        }

        /// <summary>
        /// Shared by the combo boxes, the color pickers and the checkbox's CheckedChanged. It
        /// applies the change, then re-enables AutoClose, which the DropDown handler turned off.
        /// </summary>
        private void comboBox_Font_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateObiect();
            SetAutoCloseOn();
        }

        /// <summary>
        /// Shared TextChanged handler for every text box, so changes apply on each keystroke.
        /// </summary>
        private void textBoxEx_DimensiuneFont_TextChanged(object sender, EventArgs e)
        {
            UpdateObiect();
        }

        /// <summary>
        /// Builds the font from the three font controls. A parse failure, such as an empty size box
        /// or no style selected, shows a message box instead of throwing.
        /// </summary>
        private void SetFont()
        {
            try
            {
                Font _fnt = new Font(comboBox_Font.SelectedValue.ToString(),
                    float.Parse(textBoxEx_DimensiuneFont.Text),
                    (FontStyle)Enum.Parse(typeof(FontStyle), comboBox_FontStyle.SelectedItem.ToString()),
                    GraphicsUnit.Point);

                _vistaButtonMasa.Font = _fnt;
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
            }
        }

        /// <summary>
        /// Closes the popup only when the control is hosted directly in a PopupControl.Popup.
        /// </summary>
        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            if (this.Parent is PopupControl.Popup)
            {
                (this.Parent as PopupControl.Popup).Close();
            }
        }

        /// <summary>
        /// Resets only the base and button colors; the border color is left as it is.
        /// </summary>
        private void linkLabel_DefaultValues_CuloareMasaLibera_Click(object sender, EventArgs e)
        {
            colorPickerComboBox_BaseColor.SelectedColor =
                 DefaultSettings.Color_MasaLibera.BaseColor;

            colorPickerComboBox_ButtonColor.SelectedColor =
                DefaultSettings.Color_MasaLibera.ButtonColor;

            UpdateObiect();
        }

        /// <summary>
        /// Writes every control back to the button, not just the one that changed. Each numeric
        /// parse has its own try, so a bad field keeps its old value without stopping the others. X
        /// and Y share one block: if X fails, neither is applied; if only Y fails, Left changes but
        /// Top does not.
        /// </summary>
        private void UpdateObiect()
        {
            if (_supressChange == true)
            {
                return;
            }

            try
            {
                _vistaButtonMasa.Masa.Cod = int.Parse(textBoxEx_Cod.Text.ToString());
            }
            catch
            {
            }
            _vistaButtonMasa.Masa.Denumire = textBoxEx_Denumire.Text;
            // The button's caption always follows the table name.
            _vistaButtonMasa.Text = _vistaButtonMasa.Masa.Denumire;

            try
            {
                // With no location selected, SelectedValue.ToString throws; the catch leaves
                // CodLocatie unchanged.
                _vistaButtonMasa.Masa.CodLocatie = int.Parse(multiColumnComboboxEx_Locatie.SelectedValue.ToString());
            }
            catch
            {
            }

            SetFont();

            try
            {
                _vistaButtonMasa.Left = int.Parse(textBoxEx_PozitieX.Text);
                _vistaButtonMasa.Top = int.Parse(textBoxEx_PozitieY.Text);
            }
            catch
            { }
            try
            {
                _vistaButtonMasa.Width = int.Parse(textBoxEx_Latime.Text);
                _vistaButtonMasa.Height = int.Parse(textBoxEx_Inaltime.Text);
            }
            catch
            { }

            try
            {
                _vistaButtonMasa.CornerRadius = int.Parse(textBoxEx_CornerRadius.Text.ToString());
            }
            catch
            { }

            _vistaButtonMasa.BaseColor = colorPickerComboBox_BaseColor.SelectedColor;
            _vistaButtonMasa.ButtonColor = colorPickerComboBox_ButtonColor.SelectedColor;
            _vistaButtonMasa.BorderColor = colorPickerComboBox_BorderColor.SelectedColor;
            _vistaButtonMasa.vistaButton_Rezervari.Visible = chk_ShowReservationButton.Checked;
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for user picks, so a selection set in code needs
        /// this explicit UpdateObiect call.
        /// </summary>
        private void linkLabel_DefaultFont_Click(object sender, EventArgs e)
        {
            comboBox_Font.SelectedValue =
                DefaultSettings.Font.Name;
            textBoxEx_DimensiuneFont.Text =
                DefaultSettings.Font.Size.ToString();
            comboBox_FontStyle.SelectedItem =
                DefaultSettings.Font.Style.ToString();
            UpdateObiect();
        }


        private void linkLabel_Default_Size_Click(object sender, EventArgs e)
        {
            textBoxEx_Inaltime.Text =
                DefaultSettings.Size.Height.ToString();
            textBoxEx_Latime.Text =
                DefaultSettings.Size.Width.ToString();
            UpdateObiect();
        }

        /// <summary>
        /// Deletes the table after an explicit Yes; any other answer shows the popup again and
        /// stops.
        /// </summary>
        private void vistaButton_Sterge_Click(object sender, EventArgs e)
        {
            PopupControl.Popup popup = this.Parent as PopupControl.Popup;
            Form_MessageBox msg = new Form_MessageBox("Sunteti sigur ca doriti sa stergeti aceasta masa?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question.ToBitmap());
            msg.vistaButton_Accept.BaseColor = Color.LightCyan;
            msg.vistaButton_Accept.ButtonColor = Color.Red;
            DialogResult dRes = msg.ShowDialog();
            msg.Dispose();
            // Only an explicit Yes goes on to delete; any other result cancels.
            if (dRes != DialogResult.Yes)
            {
                popup.Show();
                return;
            }

            // The row is deleted by its cod, so Masa.Cod must already hold the key stored in MESE.
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "DELETE FROM MESE WHERE cod=@cod";
            cmd.Parameters.AddWithValue("@cod", _vistaButtonMasa.Masa.Cod);

            try
            {
                ControlLibrary2005.Functions.CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
                // The in-memory cleanup runs only after ExecuteNonQuery succeeds. If it throws,
                // the rest of the block is skipped and the exception is swallowed.
                PubLine.Forms.Form_MesePozitii formMese = _vistaButtonMasa.FindForm() as PubLine.Forms.Form_MesePozitii;
                formMese.dh.RemoveControl(_vistaButtonMasa);
                _vistaButtonMasa.Parent.Controls.Remove(_vistaButtonMasa);
                _vistaButtonMasa.Row.Delete();
                _vistaButtonMasa.Row.EndEdit();
                // AcceptChanges commits the row's deletion in the data set, and _saveNedeed is
                // cleared, because the database row is already gone.
                formMese._saveNedeed = false;
                formMese.ds_data.AcceptChanges();
            }
            catch { }
            finally
            {
                CommonFunctions.CloseConnection(cmd.Connection);
            }
            popup.AutoClose = true;
        }

        /// <summary>
        /// Shared DropDown handler. It keeps the popup open while a list is dropped down; the
        /// commit handler turns AutoClose back on.
        /// </summary>
        private void multiColumnComboboxEx_Locatie_DropDown(object sender, EventArgs e)
        {
            SetAutoCloseOff();
        }

        private void SetAutoCloseOff()
        {
            if (this.Parent is PopupControl.Popup)
            {
                (this.Parent as PopupControl.Popup).AutoClose = false;
            }
        }

        private void SetAutoCloseOn()
        {
            if (this.Parent is PopupControl.Popup)
            {
                (this.Parent as PopupControl.Popup).AutoClose = true;
            }
        }

    }
}
