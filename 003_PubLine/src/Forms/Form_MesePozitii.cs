/*
 * Lets the user lay out restaurant tables on a per-location canvas and save where each one sits.
 * On load it reads the locations, builds one toggle button per location and clicks the first,
 * which queries that location's tables and places a draggable VistaButtonMasa for each row inside
 * panel_Mese. Dragging, resizing or closing a table's popup sets the shared _saveNedeed flag.
 * SalveazaPozitiiMese writes every table button on the panel back to MESE in one transaction, and
 * it runs on Accept or when the user agrees to save before switching location. AdaugaMasa inserts
 * a new table into the database at once and adds its button beneath the lowest existing table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.Functions;
using ControlLibrary2005.Helpers;
using ControlLibrary2005.RadioButtons;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Classes;
using PubLine.Datasets;
using PubLine.Properties;
using PubLine.UserControls;

namespace PubLine.Forms
{
    public partial class Form_MesePozitii : Form
    {
        #region Campuri
        /// <summary>
        /// Dirty flag: set when a drag ends or a table popup closes, cleared after a successful
        /// save and whenever a location is switched, whether or not a save ran.
        /// </summary>
        public bool _saveNedeed = false;
        /// <summary>
        /// One drag helper serves every location; each table button is registered with AddControl
        /// when created, which makes it movable and resizable.
        /// </summary>
        public DragHelper dh;
        /// <summary>
        /// The location whose tables are on screen; its Tag holds the location code, which is
        /// parsed back to int when tables are loaded, added or saved.
        /// </summary>
        private VistaRadioButton radioBtnLocatieCurenta;
        #endregion
        #region Constructori
        public Form_MesePozitii()
        {
            InitializeComponent();
        }
        #endregion
        #region Metode
        private void Form_AranjareMese_Load(object sender, EventArgs e)
        {
            // The help file path comes from the shared settings at runtime, and the form's help
            // keyword set in the designer is resolved against it.
            helpProvider.HelpNamespace = BaseLine.Classes.globalShare.GetHelpNamespace();
            // Removes the radio buttons placed in the designer, so only the location buttons built
            // from the database are shown.
            flowLayoutPanel_Locatii.Controls.Clear();
            // Reloads restaurant settings so the defaults and user settings read later in this
            // form are current.
            ConfigRestaurant.LoadSettings();
            FbCommand cmd = new FbCommand("",BaseLine.Classes.globalShare.GetDataConnectionServer());                                    
            cmd.CommandText = "select * from locatii where tip=0";
            CommonFunctions.OpenConnection(cmd.Connection);
            // Only locations with tip=0 are listed.
            ds_data.LOCATII.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
			// One extra row is appended after the query, so the loop builds one more location
			// button than the database returned.
			ds_data.LOCATII.AddLOCATIIRow(0, " ", null, 0);
            dh = new DragHelper();
            dh.ResizingOptions = ResizingOptions.ControlSize;            
            // After each drag, dh_DragEnded copies the new positions into the data rows and marks
            // the layout dirty.
            dh.DragEnded += new DragHelperEventHandler(dh_DragEnded);
            foreach (DS_Data.LOCATIIRow locatie in ds_data.LOCATII)
            {
                VistaRadioButton radioBtnLocatie = new VistaRadioButton();
                radioBtnLocatie.Appearance = Appearance.Button;
                radioBtnLocatie.BaseColor = Color.LightCyan;
                radioBtnLocatie.ButtonColor = Color.SkyBlue;
                radioBtnLocatie.TextAlign = ContentAlignment.BottomRight;
                radioBtnLocatie.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                radioBtnLocatie.ForeColor = Color.White;
                radioBtnLocatie.TextGlow.UseTextGlow = true;
                radioBtnLocatie.TextGlow.OutLineColor = Color.DarkGreen;
                radioBtnLocatie.AutoSize = false;
                radioBtnLocatie.Size = new Size(110, 50);
                radioBtnLocatie.CornerRadius = 8;
                radioBtnLocatie.Margin = new Padding(0, 10, 5, 10);
                radioBtnLocatie.Padding = new Padding(5, 0, 0, 0);
                radioBtnLocatie.Cursor = Cursors.Hand;
                // A stored image that cannot be decoded is ignored, and the button keeps its plain
                // colors.
                try
                {
                    if (locatie["IMAGINE"] != DBNull.Value && locatie["IMAGINE"] != null)
                    {
                        radioBtnLocatie.BackgroundImage = CommonFunctions.ImageFromByte(locatie.IMAGINE);
                        radioBtnLocatie.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }                
                catch
                { }
                // The location code stored here becomes the COD_LOCATIE filter when this button is
                // clicked.
                radioBtnLocatie.Tag = locatie.COD;
                radioBtnLocatie.Text = locatie.NUME;
                radioBtnLocatie.Click += new EventHandler(radioBtn_Click);                
                flowLayoutPanel_Locatii.Controls.Add(radioBtnLocatie);                                
            }
            // Clicking the first button loads its tables through radioBtn_Click; _saveNedeed is
            // still false here, so no save prompt appears.
            if (flowLayoutPanel_Locatii.Controls.Count>0)
            {
                (flowLayoutPanel_Locatii.Controls[0] as VistaRadioButton).PerformClick();
            }
        }

        /// <summary>
        /// Writes the final Left/Top of every selected table into its row's x/y and ends the edit,
        /// so the rows match what is on screen.
        /// </summary>
        private void dh_DragEnded(object sender, DragHelperEventArgs e)
        {
            _saveNedeed = true;
            foreach (VistaButtonMasa vb in dh.SelectedControls)
            {
                vb.Row["x"] = vb.Left;
                vb.Row["y"] = vb.Top;
                vb.Row.EndEdit();
            }            
        }
        /// <summary>
        /// Switches the visible location: offers to save the current layout, then reloads MESE and
        /// rebuilds the panel for the clicked location.
        /// </summary>
        private void radioBtn_Click(object sender, EventArgs e)
        {
            // The prompt and save must come before the panel is cleared below, because
            // SalveazaPozitiiMese reads positions from the buttons still on panel_Mese.
            if (_saveNedeed &&
                BaseLine.Forms.Form_MessageBox.Show("Ati operat modificari la pozitiile meselor!" + Environment.NewLine + "Doriti sa salvati aceste modificari?", BaseLine.Classes.globalShare.messageBoxTitle, BaseLine.Forms.Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SalveazaPozitiiMese();
            }

            _saveNedeed = false;
            radioBtnLocatieCurenta = sender as VistaRadioButton;
            FbCommand cmd = new FbCommand("", BaseLine.Classes.globalShare.GetDataConnectionServer());            
            // Tables with no stored position get COD+10 for both coordinates; for example COD 7 is
            // placed at (17, 17).
            cmd.CommandText = "SELECT " +
                                        "MESE.COD," +
                                         "coalesce(MESE.DENUMIRE,'') as denumire," +
                                        "MESE.NR_SCAUNE," +                                        
                                        "MESE.COD_LOCATIE," +
                                        "coalesce(MESE.X,MESE.COD+10) AS X," +
                                        "coalesce(MESE.Y,MESE.COD+10) AS Y," +                                        
                                        "mese.width," +
                                        "mese.height," +
                                        "mese.font," +
                                        "mese.basecolor_masalibera," +
                                        "mese.buttoncolor_masalibera," +
                                        "mese.bordercolor_masalibera," +
                                        "mese.show_reservationbutton " +
                                        "FROM MESE " +   
                                        "WHERE MESE.COD_LOCATIE=" + int.Parse(radioBtnLocatieCurenta.Tag.ToString());
            // MESE only ever holds the tables of the current location, since it is cleared before
            // each load.
            ds_data.MESE.Clear();
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_data.MESE.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            panel_Mese.Controls.Clear();
            // Clearing the panel also removes the picture box, so it is added back before the
            // table buttons.
            panel_Mese.Controls.Add(pictureBox_Image);
            dh.ResizingOptions = ResizingOptions.ControlSize;
            foreach (DS_Data.MESERow masa in ds_data.MESE)
            {
                VistaButtonMasa vb = new VistaButtonMasa();
                vb.Row = masa;
                try
                {
                // If reading WIDTH or HEIGHT throws, the button falls back to 150x60.
                vb.Size = new Size(masa.WIDTH, masa.HEIGHT);
                }
                catch
                {
                    vb.Size = new Size(150, 60);
                }
                try
                {
                    // The font is stored as text in the same format FontConverter.ToString
                    // produces on save; if parsing fails the default table font is used.
                    vb.Font = (Font)ControlLibrary2015.Functions.FontConverter.FromString(masa["font"].ToString());
                }
                catch 
                {

                    vb.Font = ConfigRestaurant.DefaultSettings.Font;                    
                }
                try
                {
                    
                // Colors are stored by name; if reading any of the three columns throws, all three
                // fall back to the default free-table colors.
                vb.BaseColor = Color.FromName(masa.BASECOLOR_MASALIBERA);
                vb.ButtonColor = Color.FromName(masa.BUTTONCOLOR_MASALIBERA);
                vb.BorderColor = Color.FromName(masa.BORDERCOLOR_MASALIBERA);
                }
                catch 
                {
                    vb.BaseColor = ConfigRestaurant.DefaultSettings.Color_MasaLibera.BaseColor;
                    vb.ButtonColor = ConfigRestaurant.DefaultSettings.Color_MasaLibera.ButtonColor;
                    vb.BorderColor = ConfigRestaurant.DefaultSettings.Color_MasaLibera.BorderColor;
                }
                // The highlight is a lighter shade of the button color, with a factor of 0.6.
                vb.HighlightColor = BaseLine.Classes.globalShare.GetLighterColor(vb.ButtonColor, 0.6f);
                vb.ForeColor = Color.White;
                vb.TextGlow.UseTextGlow = true;
                vb.TextGlow.OutLineColor = Color.Green;
                vb.TextAlign = ContentAlignment.TopLeft;
                vb.Padding = new Padding(4);
                vb.Margin = new Padding(10);
                vb.Cursor = Cursors.Hand;
                // The reservation button follows the row's setting but stays disabled here,
                // because this form only arranges tables; it is placed just below the properties
                // button.
                vb.vistaButton_Proprietati.Visible = true;
                vb.vistaButton_Rezervari.Visible = masa.SHOW_RESERVATIONBUTTON;
                vb.vistaButton_Rezervari.Enabled = false;
                vb.vistaButton_Rezervari.Top = vb.vistaButton_Proprietati.Bottom + 1;
                vb.vistaButton_Users.Visible = true;
                // X and Y are never null here because the query coalesces them.
                vb.Location = new Point(int.Parse(masa["x"].ToString()), int.Parse(masa["y"].ToString()));
                vb.DatatableLocatii = ds_data.LOCATII;
                // Cod and CodUpdate start equal; the save uses CodUpdate in its WHERE clause, so
                // if Cod is changed the row is still found by its original code.
                vb.Masa.Cod = masa.COD;
                vb.Masa.CodUpdate = masa.COD;                
                vb.Masa.Denumire = masa.DENUMIRE;
                vb.Masa.CodLocatie = int.Parse(radioBtnLocatieCurenta.Tag.ToString());
                vb.Tag = masa.COD;
                // An empty name (a null name becomes '' through the query's coalesce) is shown as
                // "Masa " plus the code.
                vb.Text = (masa.DENUMIRE == string.Empty ? "Masa " + masa.COD.ToString() : masa.DENUMIRE);
                panel_Mese.Controls.Add(vb);
                dh.AddControl(vb);
                vb.vistaButton_Proprietati.Cursor = Cursors.Hand;
                vb.vistaButton_Users.Cursor = Cursors.Hand;
                // Table buttons are radio-style controls; this handler unchecks them as soon as
                // they become checked, so none stays checked.
                vb.CheckedChanged += new EventHandler(radioBtnMasa_CheckedChanged);
                // Closing a table's popup counts as a change and marks the layout dirty.
                vb.Popup.Closed += new ToolStripDropDownClosedEventHandler(popup_Closed);
            }
            if (panel_Mese.Controls.Count == 0)
            {
                panel_Mese.Controls.Add(lbl_Info);
            }
            // Keeps the background image behind every table button.
            pictureBox_Image.SendToBack();
        }        
        
        /// <summary>
        /// Any popup close marks the layout dirty, even if nothing was changed in it.
        /// </summary>
        void popup_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            _saveNedeed = true;
            if (panel_Mese.Controls.Count == 0)
            {
                panel_Mese.Controls.Add(lbl_Info);
            }
        }
        private void radioBtnMasa_CheckedChanged(object sender, EventArgs e)
        {
            (sender as VistaRadioButton).Checked = false;
        }
        
        /// <summary>
        /// Saves every table button on panel_Mese with one parameterized UPDATE, executed once per
        /// button, inside a single transaction: either all rows are written or none are.
        /// </summary>
        void SalveazaPozitiiMese()
        {
            FbCommand cmd = new FbCommand("", BaseLine.Classes.globalShare.GetDataConnectionServer()); 
            // Matching on cod_update instead of cod lets a table's code itself be changed in the
            // same statement.
            cmd.CommandText = "update mese set " +
                                                    "cod=@cod, " +
                                                    "denumire=@denumire," +
                                                    "cod_locatie=@cod_locatie," +
                                                    "x=@x, y=@y," +
                                                    "width=@width," +
                                                    "height=@height," +
                                                    "font=@font," +
                                                    "basecolor_masalibera=@basecolor_masalibera," +
                                                    "buttoncolor_masalibera=@buttoncolor_masalibera," +
                                                    "bordercolor_masalibera=@bordercolor_masalibera," +
                                                    "show_reservationbutton=@show_reservationbutton " +
                                                    "where cod=@cod_update";
            cmd.Parameters.Add("@denumire", FbDbType.VarChar);
            cmd.Parameters.Add("@cod_locatie", FbDbType.Integer);
            cmd.Parameters.Add("@x", FbDbType.Integer);
            cmd.Parameters.Add("@y", FbDbType.Integer);
            cmd.Parameters.Add("@width", FbDbType.Integer);
            cmd.Parameters.Add("@height", FbDbType.Integer);
            cmd.Parameters.Add("@font", FbDbType.VarChar);
            cmd.Parameters.Add("@basecolor_masalibera", FbDbType.VarChar);
            cmd.Parameters.Add("@buttoncolor_masalibera", FbDbType.VarChar);
            cmd.Parameters.Add("@bordercolor_masalibera", FbDbType.VarChar);
            cmd.Parameters.Add("@show_reservationbutton", FbDbType.Boolean);
            
            cmd.Parameters.Add("@cod", FbDbType.Integer);
            cmd.Parameters.Add("@cod_update", FbDbType.Integer);
            CommonFunctions.OpenConnection(cmd.Connection);
            // The transaction is started after the connection opens and attached to the command
            // before any row is executed.
            FbTransaction tr = cmd.Connection.BeginTransaction();
            cmd.Transaction = tr;
            try
            {
                foreach (VistaButtonMasa vb in panel_Mese.Controls.OfType<VistaButtonMasa>())
                {
                    cmd.Parameters["@cod"].Value = vb.Masa.Cod.ToString();
                    cmd.Parameters["@denumire"].Value = vb.Masa.Denumire;
                    cmd.Parameters["@cod_locatie"].Value = vb.Masa.CodLocatie;
                    // AutoScrollPosition is zero or negative, so subtracting it turns the
                    // on-screen position into a canvas position: scrolled 100 px right, a button
                    // at Left 50 is saved at x 150. Negative results are stored as 0.
                    cmd.Parameters["@x"].Value = Math.Max(vb.Location.X - panel_Mese.AutoScrollPosition.X, 0);
                    cmd.Parameters["@y"].Value = Math.Max(vb.Location.Y - panel_Mese.AutoScrollPosition.Y, 0);
                    // Width and height are stored as at least 20 pixels.
                    cmd.Parameters["@width"].Value = Math.Max(vb.Width, 20);
                    cmd.Parameters["@height"].Value = Math.Max(vb.Height, 20);
                    cmd.Parameters["@font"].Value = ControlLibrary2015.Functions.FontConverter.ToString(vb.Font);
                    // Colors are saved by Name, the form read back by Color.FromName on load.
                    cmd.Parameters["@basecolor_masalibera"].Value = vb.BaseColor.Name;
                    cmd.Parameters["@buttoncolor_masalibera"].Value = vb.ButtonColor.Name;
                    cmd.Parameters["@bordercolor_masalibera"].Value = vb.BorderColor.Name;
                    cmd.Parameters["@show_reservationbutton"].Value = vb.vistaButton_Rezervari.Visible;
                    cmd.Parameters["@cod_update"].Value = vb.Masa.CodUpdate.ToString();
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
                // The dirty flag is cleared only after the commit succeeds; on failure it stays
                // set.
                _saveNedeed = false;
            }
            catch (Exception ex)
            {
                // On any error no row is kept, and the message and stack trace are shown to the
                // user.
                if (tr != null) tr.Rollback();
                BaseLine.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, BaseLine.Classes.globalShare.messageBoxTitle);
            }
            finally
            {
                tr = null;
                // The connection is closed whether the save succeeded or not.
                CommonFunctions.CloseConnection(cmd.Connection);
            }
     }
        #endregion

        #region Event handlers

        /// <summary>
        /// Closes without saving and without prompting, even when the layout is dirty.
        /// </summary>
        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void vistaButton1_Click(object sender, EventArgs e)
        {
            // Saves first, then closes; the form is closed even if the save failed and showed an
            // error.
            SalveazaPozitiiMese();
            this.Close();
        }

        private void Form_MesePozitii_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shows the main window's menu strip again whenever this form closes, by either
            // button.
            global.frmMain.MainMenuStrip.Visible = true;
        }
 
        private void vistaButton_AdaugaMasa_Click(object sender, EventArgs e)
        {
            AdaugaMasa();
            
        }

        /// <summary>
        /// Creates a new table in the current location: inserts it in the database right away, then
        /// adds a matching row and a selected, draggable button.
        /// </summary>
        void AdaugaMasa()
        {
            // The new code comes from the shared next-value helper for column cod of table mese.
            int codNou = BaseLine.Classes.globalShare.GetNextValue("cod", "mese");
            int codLocatie = int.Parse(radioBtnLocatieCurenta.Tag.ToString());
            // The new table goes directly below the lowest one in this location: the largest Y
            // plus HEIGHT, with 60 when HEIGHT is null. Tables at Y=10 with height 60 and Y=100
            // with height 80 give yNou 180; with no tables it is 0.
            int yNou = Math.Max(ds_data.MESE
                                               .Where(d => d.RowState != DataRowState.Deleted)
                                               .Where(masa => masa["COD_LOCATIE"].ToString() == codLocatie.ToString())
                                               .Select(masa => int.Parse(masa["Y"].ToString()) + (masa["HEIGHT"] == DBNull.Value ? 60 : int.Parse(masa["HEIGHT"].ToString())))
                                               .DefaultIfEmpty(0)
                                               .Max(), 0);

            FbCommand cmd = new FbCommand("", BaseLine.Classes.globalShare.GetDataConnectionServer());
            // UPDATE OR INSERT ... MATCHING(cod) overwrites a row that already has this code
            // instead of failing on a duplicate key.
            cmd.CommandText = "UPDATE OR INSERT into mese(cod,denumire,nr_scaune,cod_locatie,x,y) " +
                                        " VALUES(@cod,@denumire,@nr_scaune,@cod_locatie,@x,@y) MATCHING(cod)";
            cmd.Parameters.Add("@cod", FbDbType.Integer).Value = codNou;
            cmd.Parameters.Add("@denumire", FbDbType.VarChar).Value = "Masa " + codNou.ToString();
            cmd.Parameters.Add("@nr_scaune", FbDbType.Integer).Value = 0;
            cmd.Parameters.Add("@cod_locatie", FbDbType.Integer).Value = codLocatie;
            // The horizontal position is the code plus 10, so code 25 starts at x 35.
            cmd.Parameters.Add("@x", FbDbType.Integer).Value = codNou + 10;
            cmd.Parameters.Add("@y", FbDbType.Integer).Value = yNou;
            try
            {
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // If the insert fails, nothing is added to the dataset or the panel.
                BaseLine.Forms.Form_MessageBox.Show(ex.Message, SystemIcons.Error);
                return;
            }
            finally
            {
                CommonFunctions.CloseConnection(cmd.Connection);
            }

            // The placeholder label is removed because the location now has at least one table.
            panel_Mese.Controls.Remove(lbl_Info);
            // The new row takes size, font, colors and reservation-button visibility from the user
            // settings, with values matching the button built below.
            DS_Data.MESERow masaNoua = ds_data.MESE.AddMESERow(codNou, (short)0, codLocatie, "Masa " + codNou.ToString(), 0, yNou, ConfigRestaurant.UserSettings.Size.Width, ConfigRestaurant.UserSettings.Size.Height, ControlLibrary2015.Functions.FontConverter.ToString(ConfigRestaurant.UserSettings.Font), ConfigRestaurant.UserSettings.Color_MasaLibera.BaseColor.Name, ConfigRestaurant.UserSettings.Color_MasaLibera.ButtonColor.Name, ConfigRestaurant.UserSettings.Color_MasaLibera.BorderColor.Name, true);
            VistaButtonMasa vb = new VistaButtonMasa();
            vb.Row = masaNoua;
           
            vb.Size = new Size(ConfigRestaurant.UserSettings.Size.Width, ConfigRestaurant.UserSettings.Size.Height);
            vb.Font = ConfigRestaurant.UserSettings.Font;
            vb.BaseColor = ConfigRestaurant.UserSettings.Color_MasaLibera.BaseColor;
            vb.ButtonColor = ConfigRestaurant.UserSettings.Color_MasaLibera.ButtonColor;
            vb.BorderColor = ConfigRestaurant.UserSettings.Color_MasaLibera.BorderColor;
            vb.vistaButton_Rezervari.Visible = ConfigRestaurant.UserSettings.ShowReservationButton; 
			vb.ForeColor = Color.White;
            vb.TextGlow.UseTextGlow = true;
            vb.TextGlow.OutLineColor = Color.Green;
            vb.TextAlign = ContentAlignment.TopLeft;
            vb.Padding = new Padding(4);
            vb.Margin = new Padding(10);
            vb.Cursor = Cursors.Hand;
            vb.vistaButton_Proprietati.Visible = true;
            vb.Location = new Point(codNou + 10, yNou);
            vb.Masa.Cod = codNou;
            vb.Masa.CodUpdate = codNou;
            vb.Masa.Denumire = "Masa " + codNou.ToString();
            vb.Masa.CodLocatie = int.Parse(radioBtnLocatieCurenta.Tag.ToString());
            vb.Tag = codNou;
            vb.Text =  vb.Masa.Denumire;
            vb.DatatableLocatii = ds_data.LOCATII;
            panel_Mese.Controls.Add(vb);
            dh.AddControl(vb);
            // Only the new table is left selected, so the next drag moves just it.
            dh.ClearSelection();
            dh.AddControlToSelection(vb);
            vb.vistaButton_Proprietati.Cursor = Cursors.Hand;
            vb.CheckedChanged += new EventHandler(radioBtnMasa_CheckedChanged);
            vb.Popup.Closed += new ToolStripDropDownClosedEventHandler(popup_Closed);
            // Scrolls the panel so the new table is visible, since it may be placed below the
            // visible area.
            panel_Mese.ScrollControlIntoView(vb);
        }

        /// <summary>
        /// Opens the table display settings as a modal dialog and reloads settings afterward; only
        /// tables added later use the new values, while buttons already on screen are unchanged.
        /// </summary>
        private void vistaButton_SetariAfisareMese_Click(object sender, EventArgs e)
        {
            Form_ConfigurareMese frmConfig = new Form_ConfigurareMese();
            frmConfig.ShowDialog();
            frmConfig.Dispose();
            ConfigRestaurant.LoadSettings();
        }

        /// <summary>
        /// Lets the user pick an image file and tiles it as the picture box background behind the
        /// tables; cancelling the dialog leaves the current image.
        /// </summary>
        private void vistaButton2_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
            Image img = Image.FromFile(dlg.FileName);
            pictureBox_Image.BackgroundImage = img;
            pictureBox_Image.BackgroundImageLayout = ImageLayout.Tile;
        }
        #endregion

    }
}
