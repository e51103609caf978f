/*
 * Edits the picture and colours of one product group or article row and writes each change
 * straight to the database. The constructor fills the pickers from the row and from the global
 * button settings while change handling is switched off. It then loads image buttons from the
 * IMAGINI table through CitesteImagini and sizes the control. Each user action follows the same
 * path: the handler changes the preview or a picker, UpdateObiect writes the row and then calls
 * RefreshDisplay, and the picture handlers close the hosting popup. The flag _supressChange is
 * shared by RefreshSize, UpdateObiect and RefreshDisplay, and stops control events from saving
 * while values are being set in code.
 */
using BaseLine.Classes;
using ControlLibrary2015;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.UserControls
{
    public partial class ProprietatiGrupa : UserControl
    {
        /// <summary>
        /// Row being edited, from either articole_grupe or an article table; null means the control
        /// edits general settings instead of a row.
        /// </summary>
        DataRow _drObiect = null;

        /// <summary>
        /// Baseline settings from ConfigGlobal.SetariGeneraleGrupa: its size drives the image
        /// button and control dimensions, and its colours count as "default", which UpdateObiect
        /// stores as null.
        /// </summary>
        SetariButon _setariButon;
        /// <summary>
        /// While true, UpdateObiect and RefreshSize return at once, so control events raised by
        /// code do not write to the database.
        /// </summary>
        bool _supressChange;

        /// <summary>
        /// Connection used only to read the image library; writes go through
        /// globalShare.GetDataConnectionServer.
        /// </summary>
        readonly FbConnection fbConnFreeTab = globalShare.GetDataConnectionServerFreeTab();

        /// <summary>
        /// Name words skipped when building the automatic image search; words are lowercased before
        /// the check.
        /// </summary>
        List<string> cuvinteExcluse = new List<string>() { "de", "cu", "in", "pe" };

        public ProprietatiGrupa(DataRow drObiect)
        {
            // Change handling stays off until the pickers, size boxes and font controls are all
            // filled, because setting txt_Inaltime, txt_Latime and txt_MarimeFont fires
            // TextChanged, which would otherwise save.
            InitializeComponent();
            _drObiect = drObiect;
            _supressChange = true;
            foreach (var item in globalShare.colors)
            {
                colorPickerComboBox_ButtonColor.Items.Add(item);
                colorPickerComboBox_ForeColor.Items.Add(item);
            }

            Color _buttonColor, _foreColor;
            _buttonColor = Color.FromName("Culoare implicita");
            _foreColor = Color.FromName("Culoare implicita");
            if (_drObiect != null)
            {
                // Group and article branches both start from the general group settings; only the
                // group branch shows colour panels and reads stored colours.
                if (IsGrupa)
                {
                    _setariButon = ConfigGlobal.SetariGeneraleGrupa ;
                    _buttonColor = _setariButon.ButtonColor;
                    _foreColor = _setariButon.ForeColor;

                    // The baseline colour is inserted at index 0 so it is the first choice in each
                    // picker.
                    colorPickerComboBox_ButtonColor.Items.Insert(0, _buttonColor);
                    colorPickerComboBox_ForeColor.Items.Insert(0, _foreColor);
                    lbl_Titlu.Text = "Proprietati grupa";
                    panel_PreviewGrupa.Visible = true;
                    // The group preview shows the article count from nr_articole as its custom
                    // text.
                    PreviewButton.TextCustom.Text = _drObiect["nr_articole"].ToString().Trim();

                    // A stored colour name replaces the baseline only when the column holds a
                    // value; otherwise the picker stays on the baseline colour.
                    if (!Functions.IsNullOrEmpty(_drObiect["buttoncolor"]))
                    {
                        _buttonColor = Color.FromName(_drObiect["buttoncolor"].ToString());
                    }
                    colorPickerComboBox_ButtonColor.SelectedColor = _buttonColor;

                    if (!Functions.IsNullOrEmpty(_drObiect["forecolor"]))
                    {
                        _foreColor = Color.FromName(_drObiect["forecolor"].ToString());
                    }

                    colorPickerComboBox_ForeColor.SelectedColor = _foreColor;
                    panel_CuloareButon.Visible = true;
                    panel_CuloareText.Visible = true;
                }
                else
                {
                    _setariButon = ConfigGlobal.SetariGeneraleGrupa;
                    _buttonColor = _setariButon.ButtonColor;
                    _foreColor = _setariButon.ForeColor;

                    colorPickerComboBox_ButtonColor.Items.Insert(0, _buttonColor);
                    colorPickerComboBox_ForeColor.Items.Insert(0, _foreColor);
                    panel_PreviewArticol.Visible = true;
                    lbl_Titlu.Text = "Proprietati articol";
                }
                PreviewButton.Text = _drObiect["denumire"].ToString().Trim();
                PreviewButton.BackgroundImage = _drObiect["imagine"].ImageFromByte();
            }
            else
            {
                _setariButon = ConfigGlobal.SetariGeneraleGrupa;
                colorPickerComboBox_ButtonColor.SelectedColor = _setariButon.ButtonColor;
                colorPickerComboBox_ForeColor.SelectedColor = _setariButon.ForeColor;
            }
            // Size and font controls are filled from the baseline settings in every branch, not
            // from the row.
            txt_Inaltime.Text = _setariButon.Size.Height.ToString();
            txt_Latime.Text = _setariButon.Size.Width.ToString();

            comboBox_Font.DisplayMember = "Name"; comboBox_Font.ValueMember = "Name";
            comboBox_Font.DataSource = FontFamily.Families;
            // The font list is bound to installed families by Name, so selecting by the stored
            // font name picks the matching family.
            comboBox_Font.SelectedValue = _setariButon.Font.Name;

            txt_MarimeFont.Text = _setariButon.Font.Size.ToString();
            cbo_FontStyle.SelectedItem = _setariButon.Font.Style.ToString();

            _supressChange = false;

            // Images, display and size are refreshed only after the flag is cleared, since
            // RefreshSize does nothing while it is set.
            CitesteImagini();

            RefreshDisplay();
            RefreshSize();

            richTextBoxEx_CautaImagine.Focus();
        }

        /// <summary>
        /// Returns null when there is no row; otherwise the group or article preview, chosen by
        /// IsGrupa.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private ControlLibrary2015.Buttons.VistaButtonBase PreviewButton { get { if (_drObiect == null) return null; else { if (IsGrupa) return btn_PreviewGrupa; else return btn_PreviewArticol; } } }

        /// <summary>
        /// Sets the control's height and width from the visible panels and the button size, so the
        /// popup fits two image columns and four image rows.
        /// </summary>
        private void RefreshSize()
        {
            if (_supressChange) return;
            int height = 0;
            foreach (var panel in this.Controls.OfType<Panel>())
            {
                if (panel.Visible)
                    height += panel.Height;
            }

            this.Height = height;

            // With the image panel at X 7, a 160-pixel button width and a 17-pixel scroll bar: 7 +
            // 320 + 17 + 6 + 7 + 10 = 367.
            this.Width = flowLayoutPanel_Imagini.Location.X + 2 * _setariButon.Size.Width + SystemInformation.VerticalScrollBarWidth + 6 + 7 + 10;

            
            // The height is then rebuilt from the title and each visible panel, with the image
            // area counted as the list's top plus four button heights; for a group with a 80-pixel
            // button height: 42 + 81 + 35 + 35 + 37 + 320 = 550.
            this.Height = panel_Titlu.Height;
            if (panel_PreviewGrupa.Visible) this.Height += panel_PreviewGrupa.Height;
            if (panel_PreviewArticol.Visible) this.Height += panel_PreviewArticol.Height;
            if (panel_Font.Visible) this.Height += panel_Font.Height;
            if (panel_Dimensiune.Visible) this.Height += panel_Dimensiune.Height;
            if (panel_CuloareButon.Visible) this.Height += panel_CuloareButon.Height;
            if (panel_CuloareText.Visible) this.Height += panel_CuloareText.Height;
            if (panel_Imagini.Visible) this.Height += flowLayoutPanel_Imagini.Top + 4 * _setariButon.Size.Height;            
        }

        /// <summary>
        /// Replaces the image list with one button per image row returned by the search; the delete
        /// and load buttons are always re-added first.
        /// </summary>
        private void CitesteImagini()
        {
            FbCommand cmd = fbConnFreeTab.CreateCommand();

            string sourceString;

            // With an empty search box, the row's name is split into words and any image whose
            // lowercased name contains one of them matches; for "Pizza cu ciuperci", "cu" is
            // skipped and the query becomes lower(nume) LIKE @param0 OR lower(nume) LIKE @param1
            // with "%pizza%" and "%ciuperci%".
            if (Functions.IsNullOrEmpty(richTextBoxEx_CautaImagine.Text))
            {
                sourceString = _drObiect["denumire"].ToString().Trim();
                cmd.CommandText = "SELECT nume,imagine FROM IMAGINI";
                Dictionary<string, string> parameters = new Dictionary<string, string>();

                foreach (var word in sourceString.Split(new string[]{" "},StringSplitOptions.RemoveEmptyEntries))
                {
                    if (cuvinteExcluse.Contains(word.ToLower())) continue;
                    parameters.Add("param" + parameters.Count.ToString(), word);
                }
                // A name made only of skipped words or blanks adds no WHERE clause, so every image
                // is listed.
                if (parameters.Count > 0)
                {
                    foreach (var param in parameters)
                    {
                        cmd.Parameters.Add("@" + param.Key, FbDbType.VarChar).Value = "%" + param.Value.ToLower() + "%";
                    }
                    cmd.CommandText += " WHERE " + string.Join(" OR ", parameters.Select(a => "lower(nume) LIKE @" + a.Key));
                }
            }
            else
            {
                // Typed text is matched as one trimmed, lowercased substring.
                sourceString = richTextBoxEx_CautaImagine.Text.Trim();
                cmd.CommandText = "SELECT nume,imagine FROM IMAGINI WHERE lower(nume) like @nume";
                cmd.Parameters.Add("@nume", FbDbType.VarChar).Value = "%" + sourceString.ToLower() + "%";
            }

            DataTable dtRezultat = new DataTable();
            dtRezultat.Columns.Add("nume");
            dtRezultat.Columns.Add("imagine", typeof(byte[]));

            try
            {
                cmd.OpenConnection();
                dtRezultat.Load(cmd.ExecuteReader());
            }
            catch (Exception ex)
            {
                // On a query error the message is shown and the table stays empty, so only the two
                // fixed buttons are shown.
                ControlLibrary2015.Forms.Form_MessageBox.Show(ex.Message);
            }
            finally
            {
                cmd.CloseConnection();
            }

            // Clearing removes the fixed buttons too, which is why they are added back before the
            // results.
            flowLayoutPanel_Imagini.Controls.Clear();

            btn_NoImage.Width = _setariButon.Size.Width;
            btn_IncarcaImagine.Width = _setariButon.Size.Width;
            flowLayoutPanel_Imagini.Controls.Add(btn_NoImage);
            flowLayoutPanel_Imagini.Controls.Add(btn_IncarcaImagine);

            Size buttonSize = new Size(_setariButon.Size.Width,_setariButon.Size.Height);

            foreach (DataRow dr in dtRezultat.Rows)
            {
                var button = new ControlLibrary2015.Buttons.VistaButton();                
                button.Size = buttonSize;
                button.BackgroundImage = dr["imagine"].ImageFromByte();
                button.BackgroundImageLayout = ImageLayout.Stretch;
                button.Click += Btn_Click;
                flowLayoutPanel_Imagini.Controls.Add(button);
            }
        }

        /// <summary>
        /// Copies the clicked image to the preview, saves it through UpdateObiect and closes the
        /// popup.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            PreviewButton.BackgroundImage = (sender as ControlLibrary2015.Buttons.VistaButton).BackgroundImage;
            UpdateObiect();
            this.Close();
        }

        /// <summary>
        /// Copies picker, font and size values onto the preview for each visible panel, with saving
        /// off for the duration; nothing happens when there is no row.
        /// </summary>
        public void RefreshDisplay()
        {
            _supressChange = true;
            if (PreviewButton != null)
            {
                // The colour is set on the concrete button type, because LookAndFeel is reached
                // through btn_PreviewGrupa or btn_PreviewArticol rather than through the base
                // type.
                if (panel_CuloareButon.Visible && colorPickerComboBox_ButtonColor.SelectedItem!=null)
                {
                    if (IsGrupa)
                        btn_PreviewGrupa.LookAndFeel.ButtonColor = colorPickerComboBox_ButtonColor.SelectedColor;
                    else
                        btn_PreviewArticol.LookAndFeel.ButtonColor = colorPickerComboBox_ButtonColor.SelectedColor;
                }
                if (panel_CuloareText.Visible)
                {
                    PreviewButton.ForeColor = colorPickerComboBox_ForeColor.SelectedColor;
                }
                if (panel_Font.Visible)
                {
                    // Style text such as "Bold, Italic" parses to the combined flags. The font is
                    // applied only when the size box holds a number in the current culture.
                    float marimeFont;
                    if (float.TryParse(txt_MarimeFont.Text, out marimeFont))
                    {
                        Font _font = new Font(comboBox_Font.SelectedValue.ToString(), marimeFont, (FontStyle)Enum.Parse(typeof(FontStyle), cbo_FontStyle.SelectedItem.ToString()), GraphicsUnit.Point);
                        PreviewButton.Font = _font;
                    }
                }
                if (panel_Dimensiune.Visible)
                {
                    // The size is applied only when both size boxes hold integers.
                    int latime, inaltime;
                    if (int.TryParse(txt_Latime.Text, out latime) && int.TryParse(txt_Inaltime.Text, out inaltime))
                        PreviewButton.Size = new Size(latime, inaltime);
                }
                PreviewButton.Invalidate();
            }
            _supressChange = false;
        }        

        /// <summary>
        /// Shared by the font size, height and width boxes: each edit saves and then resizes the
        /// control.
        /// </summary>
        private void textBoxEx_DimensiuneFont_TextChanged(object sender, EventArgs e)
        {
            UpdateObiect();
            RefreshSize();
        }
        
        private void vistaButton_Inchide_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// With a row, Color.Empty is chosen, which UpdateObiect stores as null for a group;
        /// without one, the colour of a new SetariButon is used.
        /// </summary>
        private void linkLabel_DefaultValuesCuloareText_Click(object sender, EventArgs e)
        {
            if (_drObiect != null)
            {
                colorPickerComboBox_ForeColor.SelectedColor = Color.Empty;
            }
            else
            {
                colorPickerComboBox_ForeColor.SelectedColor = new SetariButon().ForeColor;
            }

            UpdateObiect();
        }

        /// <summary>
        /// Colours return to the baseline settings, while font and size return to the values of a
        /// new SetariButon; each text assignment fires TextChanged and saves, and the final call
        /// saves once more.
        /// </summary>
        private void linkLabel_ReseteazaSetariGrupa_Click(object sender, EventArgs e)
        {

            SetariButon setari = new SetariButon();

            colorPickerComboBox_ButtonColor.SelectedColor = _setariButon.ButtonColor;
            colorPickerComboBox_ForeColor.SelectedColor = _setariButon.ForeColor;
            if (!IsGrupa)
            {
                if (_drObiect != null)
                {
                    // For an article row the font choice is cleared rather than set to a default
                    // family.
                    comboBox_Font.SelectedIndex = -1;
                    txt_MarimeFont.Text = setari.Font.Size.ToString();
                    cbo_FontStyle.SelectedValue = setari.Font.Style.ToString();
                }
                else
                {
                    comboBox_Font.SelectedValue = setari.Font.Name;
                    txt_MarimeFont.Text = setari.Font.Size.ToString();
                    cbo_FontStyle.SelectedValue = setari.Font.Style.ToString();
                }
            }

            txt_Inaltime.Text = setari.Size.Height.ToString();
            txt_Latime.Text = setari.Size.Width.ToString();
            
            UpdateObiect();
        }
            
        /// <summary>
        /// Saves the preview image and, for a group, its colours to the database, then refreshes
        /// the preview; without a row only the refresh runs.
        /// </summary>
        private void UpdateObiect()
        {
            if (_supressChange) return;
        if (_drObiect != null)
            {

                // The image goes into the row first so both branches can read it back as a
                // parameter.
                _drObiect["imagine"] = PreviewButton.BackgroundImage.ImageToByte();
                _drObiect.EndEdit();

                FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
                try
                {
                    if (IsGrupa)
                    {
                        // A colour equal to Color.Empty or to the baseline is stored as null, so
                        // the group keeps following the general setting; any other colour is
                        // stored through ColorToDatabaseFormat.
                        _drObiect["buttoncolor"] = (colorPickerComboBox_ButtonColor.SelectedColor==Color.Empty || colorPickerComboBox_ButtonColor.SelectedColor== _setariButon.ButtonColor) ? null : globalShare.ColorToDatabaseFormat(colorPickerComboBox_ButtonColor.SelectedColor);
                        _drObiect["forecolor"] = (colorPickerComboBox_ForeColor.SelectedColor == Color.Empty || colorPickerComboBox_ForeColor.SelectedColor == _setariButon.ForeColor) ? null : globalShare.ColorToDatabaseFormat(colorPickerComboBox_ForeColor.SelectedColor);
                        _drObiect.EndEdit();


                        cmd.CommandText = "UPDATE articole_grupe SET imagine=@imagine,buttoncolor=@buttoncolor,forecolor=@forecolor WHERE cod=@cod";
                        cmd.Parameters.Add("@cod", FbDbType.VarChar).Value = _drObiect["cod"];
                        cmd.Parameters.Add("@imagine", FbDbType.Binary).Value = _drObiect["imagine"];
                        cmd.Parameters.Add("@buttoncolor", FbDbType.VarChar).Value = _drObiect["buttoncolor"];
                        cmd.Parameters.Add("@forecolor", FbDbType.VarChar).Value = _drObiect["forecolor"];
                        cmd.OpenConnection();                        
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // An article keeps at most one settings row: the old one is deleted, then
                        // one is inserted with the current image, reusing the @cod parameter
                        // already on the command.
                        cmd.CommandText = "DELETE FROM articole_setari WHERE cod_articol=@cod";
                        cmd.Parameters.Add("@cod", FbDbType.VarChar).Value = _drObiect["cod"];
                        cmd.OpenConnection();                        
                        cmd.ExecuteNonQuery();

                        cmd.CommandText = "INSERT INTO articole_setari(cod_articol,imagine) VALUES (@cod,@imagine)";
                        cmd.Parameters.Add("@imagine", FbDbType.Binary).Value = _drObiect["imagine"];
                        cmd.OpenConnection();                        
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    // Database errors are shown in a message box; the preview is still refreshed
                    // afterwards.
                    ControlLibrary2015.Forms.Form_MessageBox.Show(ex.Message);
                }
                finally
                {
                    cmd.CloseConnection();
                }

            }
            RefreshDisplay();
        }
        
        /// <summary>
        /// True when the row's table name equals "articole_grupe" in any letter case; this reads
        /// _drObiect.Table, so it needs a row.
        /// </summary>
        public bool IsGrupa { get { return (_drObiect.Table.TableName.ToLower() == "articole_grupe"); } }

        /// <summary>
        /// Runs when any picker opens its list, so choosing from the list does not close the
        /// hosting popup.
        /// </summary>
        private void multiColumnComboboxEx_Locatie_DropDown(object sender, EventArgs e)
        {
            SetAutoCloseOff();
        }

        /// <summary>
        /// Has an effect only when the direct parent is a Popup.
        /// </summary>
        private void SetAutoCloseOff()
        {
            if (this.Parent is ControlLibrary2015.PopupControl.Popup)
                (this.Parent as ControlLibrary2015.PopupControl.Popup).AutoClose = false;
        }

        private void SetAutoCloseOn()
        {
            if (this.Parent is ControlLibrary2015.PopupControl.Popup)
                (this.Parent as ControlLibrary2015.PopupControl.Popup).AutoClose = true;
        }

        /// <summary>
        /// Does nothing when the control is not hosted directly in a Popup.
        /// </summary>
        public void Close()
        {
            if (this.Parent is ControlLibrary2015.PopupControl.Popup)
                (this.Parent as ControlLibrary2015.PopupControl.Popup).Close();
        }

        /// <summary>
        /// Clears the preview picture and saves; any exception from the save path is ignored.
        /// </summary>
        private void btn_NoImage_Click(object sender, EventArgs e)
        {
            try
            {
                PreviewButton.BackgroundImage = null;
                UpdateObiect();                
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Each text change runs a fresh database search and rebuilds the image list.
        /// </summary>
        private void richTextBoxEx1_TextChanged(object sender, EventArgs e)
        {
            CitesteImagini();
        }

        /// <summary>
        /// An empty file name, as when the dialog is cancelled, ends the handler; a chosen file is
        /// scaled to 128 by 128, shown and saved, and a file that fails to load leaves the preview
        /// unchanged.
        /// </summary>
        private void btn_IncarcaImagine_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();            
            fileDialog.ShowDialog();

            string filePath = fileDialog.FileName;
            fileDialog.Dispose();

            if (Functions.IsNullOrEmpty(filePath)) return;

            try
            {
                Image img = Image.FromFile(filePath);
                img = img.ResizeImage(128, 128);
                PreviewButton.BackgroundImage = img;
                UpdateObiect();
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Shared by the font, style and both colour pickers: a committed choice saves at once.
        /// </summary>
        private void cbo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UpdateObiect();
        }
    }
}
