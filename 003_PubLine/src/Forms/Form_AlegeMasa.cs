/*
 * Shows the restaurant's areas as a row of toggle buttons. For the chosen area it shows either a
 * panel of table buttons built from the GetMeseLocatie procedure, or a grid of checked-in room
 * reservations. codLocatie and denumireLocatie hold the chosen area, and the location click, the
 * first load and the database event handler all read them to decide which of the two views to
 * rebuild. Clicking a table runs the access and reservation checks in AlegeMasa and opens the
 * order screen for that table, while double-clicking a room row opens it for the reservation.
 * While the form is open, a Firebird event listener reloads the current view whenever the server
 * posts comenzi_detalii_changed, and closing the form stops that listener.
 */
using BaseLine.Classes;
using BaseLine.Forms;
using BaseLine.Settings;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using PopupControl;
using PubLine.Classes;
using PubLine.Datasets;
using PubLine.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PubLine.Forms
{
    public partial class Form_AlegeMasa : Form
    {
        #region Fields

        /// <summary>
        /// Table button clicked last. radioBtnMasa_Click sets it just before AlegeMasa reads it,
        /// and it stays null until the first table click.
        /// </summary>
        private PubLine.UserControls.VistaButtonMasa _lastMasa;

        /// <summary>
        /// Code of the shown area, kept as text. It is compared with "-2" to pick the room-service
        /// grid, and parsed back to int for each table and for the saved setting.
        /// </summary>
        private string codLocatie;
        private string denumireLocatie;

        /// <summary>
        /// Both stay null when the server runs embedded, because StartMonitorizare returns early;
        /// this is why FormClosing tests fbEvent before touching either of them.
        /// </summary>
        private FbConnection fbConnMonitorizare = null;
        private FbRemoteEvent fbEvent = null;

        /// <summary>
        /// Created once, then cleared and refilled in place by AfiseazaMese. The reservations
        /// control that receives it in vistaButton_Rezervari_Click therefore keeps reading the
        /// current area's tables.
        /// </summary>
        private DataTable dtMese;

        /// <summary>
        /// The popup is built lazily on the first reservations click. With AutoClose off it never
        /// hides itself, so popupRezervariOpened records whether it is shown and the button toggles
        /// it.
        /// </summary>
        private Popup popupRezervari = null;
        private UserControl_Rezervari ucRezervari = null;
        private bool popupRezervariOpened = false;

        #endregion

        #region Constructors

        public Form_AlegeMasa()
        {
            this.InitializeComponent();
            dtMese = new DataTable();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Restaurant settings must be loaded before AfiseazaLocatii, because that method ends by
        /// building table buttons whose sizes, fonts and colours fall back on ConfigRestaurant
        /// values.
        /// </summary>
        private void Form_AlegeMasa_Load(object sender, EventArgs e)
        {
            this.helpProvider.HelpNamespace = globalShare.GetHelpNamespace();
            this.lbl_Ospatar.Text = globalShare.currentUser.Denumire;

            System.Version ver = new Version(System.Windows.Forms.Application.ProductVersion);
            lbl_PubLine.Text = System.Windows.Forms.Application.ProductName + " " + ver.Major.ToString() + "." + ver.Minor.ToString() + "." + ver.Build.ToString();
            lbl_PubLine.Text += " rev. " + ver.Revision.ToString();

            // The designer places sample location buttons on the form; the panel is emptied here
            // so that only database locations are shown.
            this.flowLayoutPanel_Locatii.Controls.Clear();
            this.panel_Mese.Controls.Clear(); //clear mese hard-coded
            PubLine.Classes.ConfigRestaurant.LoadSettings();
            this.AfiseazaLocatii();
            // Monitoring starts after the first view is built, so the first event-driven reload
            // already finds codLocatie set.
            this.StartMonitorizare();
        }

        /// <summary>
        /// Stops event delivery before closing the dedicated connection. It also closes the
        /// reservations popup whenever one was created, whether it is currently shown or hidden.
        /// </summary>
        private void Form_AlegeMasa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (fbEvent != null)
            {
                try
                {
                    fbEvent.CancelEvents();
                }
                catch
                {
                    // The cancel fails when an event notification arrives as the screen closes (the
                    // listener queues its events again on the same connection); the screen closes
                    // all the same, as the order monitor's does.
                }
                this.fbConnMonitorizare.CloseConnection();
            }
            if (this.popupRezervari != null)
            {
                this.popupRezervari.Close();
            }
        }

        /// <summary>
        /// Loads the locations of type 0, appends the fixed entries, builds one toggle button per
        /// row, and finally shows the area remembered in the settings.
        /// </summary>
        private void AfiseazaLocatii()
        {
            //load locatii restaurant
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "SELECT * FROM locatii WHERE tip=0";
            cmd.Connection.OpenConnection();
            // Rows read from the database come first in LOCATII, so the fixed rows appended next
            // always sit after them.
            this.ds_data.LOCATII.Load(cmd.ExecuteReader());
            cmd.Connection.CloseConnection();
            //add fixed rows
            this.ds_data.LOCATII.AddLOCATIIRow(0, " ", null, 0);
            
            // The room-service entry uses code -2, the value every other method checks to switch
            // to the reservations grid. Without the hotel module this list offers no way to reach
            // that grid.
            if(BaseLine.Properties.Settings.Default.EnableHotelModule)
                this.ds_data.LOCATII.AddLOCATIIRow(-2, "ROOM SERVICE", null, 0);

            this.flowLayoutPanel_Locatii.SuspendLayout();
            this.flowLayoutPanel_Locatii.Controls.Clear(); //clear previous locatii display
            ControlLibrary2005.RadioButtons.VistaRadioButton vrb;

            foreach (PubLine.Datasets.DS_Data.LOCATIIRow row in this.ds_data.LOCATII)
            {
                vrb = new ControlLibrary2005.RadioButtons.VistaRadioButton();
                vrb.Appearance = System.Windows.Forms.Appearance.Button;
                vrb.BaseColor = System.Drawing.Color.LightCyan;
                vrb.BorderColor = System.Drawing.Color.DeepSkyBlue;
                vrb.ButtonColor = Color.SkyBlue;
                vrb.HighlightColor = Color.White;
                vrb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                vrb.Font = new Font("Comic Sans MS", 10, FontStyle.Bold);
                vrb.ForeColor = Color.White;
                vrb.TextGlow.UseTextGlow = true;
                // Code -2 gets the room-service icon and a firebrick outline; every other area,
                // including the blank code-0 entry, gets a dark green outline.
                if (row.COD == -2) //room service
                {
                    vrb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    vrb.Padding = new System.Windows.Forms.Padding(6, 0, 10, 0);
                    vrb.ImageAlign = ContentAlignment.MiddleLeft;
                    vrb.Image = Resources.room_service;
                    vrb.ImageSize = new Size(24, 24);
                    vrb.TextGlow.OutLineColor = Color.Firebrick;
                }
                else
                    vrb.TextGlow.OutLineColor = Color.DarkGreen;
                vrb.TextGlow.OutLinePenWidth = 5;
                vrb.AutoSize = false;
                vrb.Size = new Size(110, 50);
                vrb.CornerRadius = 8;
                vrb.Margin = new System.Windows.Forms.Padding(0, 2, 5, 2);
                vrb.Cursor = Cursors.Hand;
                //draw background image, if exists...
                try
                {
                    // A picture that cannot be decoded is swallowed by the empty catch. The button
                    // is left without a background instead of stopping the whole list.
                    if (row["IMAGINE"] != DBNull.Value && row["IMAGINE"] != null)
                    {
                        vrb.BackgroundImage = CommonFunctions.ImageFromByte(row.IMAGINE);
                        vrb.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                }
                catch
                { }
                // The code kept in Tag is what radioBtnLocatie_Click turns into codLocatie and
                // saves as the last location.
                vrb.Tag = row.COD;
                vrb.Text = row.NUME;
                // Marks the button of the area remembered from the previous session.
                if (row.COD == PubLine.Properties.Settings.Default.LastCodLocatie)
                    vrb.Checked = true;
                vrb.Click += new EventHandler(radioBtnLocatie_Click);
                if (PubLine.Properties.Settings.Default.LastCodLocatie == row.COD)
                    vrb.Checked = true;
                this.flowLayoutPanel_Locatii.Controls.Add(vrb);
            }
            this.flowLayoutPanel_Locatii.AutoSize = true;
            this.flowLayoutPanel_Locatii.ResumeLayout();
            //afisare
            codLocatie = this.ds_data.LOCATII.Rows[0]["cod"].ToString().Trim();
            denumireLocatie = this.ds_data.LOCATII[0]["nume"].ToString().Trim();
            // Row 0 is the default: the first database location, or the blank code-0 entry when
            // the query returns none. A saved code that still exists replaces the default.
            // Example: with a saved code of 7 and no row 7, the view stays on row 0.
            DataRow dr = this.ds_data.LOCATII.FindByCOD(PubLine.Properties.Settings.Default.LastCodLocatie);
            if (dr != null)
            {
                codLocatie = dr["cod"].ToString().Trim();
                denumireLocatie = dr["nume"].ToString().Trim();
            }
            if (codLocatie != "-2")
                AfiseazaMese(codLocatie, denumireLocatie);
            else
                AfiseazaRoomService();
        }        

        /// <summary>
        /// Reloads dtMese for the given area and replaces every table button with one built from
        /// its row. It runs on each area click and on each database event.
        /// </summary>
        private void AfiseazaMese(string codLocatie, string denumireLocatie)
        {
            panel_RoomService.Visible = false;
            this.panel_Mese.Visible = true;
            //load mese
            dtMese.Clear();
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "GetMeseLocatie";
            cmd.Parameters.Add("@cod_locatie", FbDbType.Integer);
            cmd.Parameters.Add("@cod_ospatar", FbDbType.Integer);
            cmd.Parameters["@cod_locatie"].Value = codLocatie;
            cmd.Parameters["@cod_ospatar"].Value = globalShare.currentUser.Cod;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection.OpenConnection();
            dtMese.Load(cmd.ExecuteReader());
            cmd.Connection.CloseConnection();

            // The old table buttons are disposed, which also takes them out of the panel and closes
            // their reservations popups, so their handles do not pile up over the reloads. Only the
            // buttons go: the fonts they share with the restaurant settings stay.
            foreach (Control masaVeche in this.panel_Mese.Controls.OfType<Control>().ToList())
                masaVeche.Dispose();
            this.panel_Mese.Controls.Clear();
            // Layout is suspended once here and resumed after each button is added inside the
            // loop.
            this.panel_Mese.SuspendLayout();
            PubLine.UserControls.VistaButtonMasa vbm;
            PubLine.Classes.Masa masa;
            string ospatari;
            foreach (DataRow rowMasa in dtMese.Rows)
            {
                vbm = new UserControls.VistaButtonMasa();
                // Size and font come from the row when they parse, and a failure falls back to the
                // restaurant defaults. An empty font string keeps the control's own font.
                try { vbm.Size = new Size(int.Parse(rowMasa["width"].ToString()), int.Parse(rowMasa["height"].ToString())); } catch { vbm.Size = PubLine.Classes.ConfigRestaurant.DefaultSettings.Size; }
                try { if (rowMasa["font"].ToString() != string.Empty) vbm.Font = (Font)ControlLibrary2015.Functions.FontConverter.FromString(rowMasa["font"].ToString()); } catch { vbm.Font = PubLine.Classes.ConfigRestaurant.UserSettings.Font; }
                // The free-table colours from the settings are the base. Named colours in the row
                // override each one only when non-empty, and any exception resets all three to the
                // settings.
                vbm.BaseColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaLibera.BaseColor;
                vbm.ButtonColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaLibera.ButtonColor;
                vbm.BorderColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaLibera.BorderColor;
                try { if (rowMasa["basecolor_masalibera"].ToString() != string.Empty) vbm.BaseColor = Color.FromName(rowMasa["basecolor_masalibera"].ToString()); if (rowMasa["buttoncolor_masalibera"].ToString() != string.Empty) vbm.ButtonColor = Color.FromName(rowMasa["buttoncolor_masalibera"].ToString()); if (rowMasa["bordercolor_masalibera"].ToString() != string.Empty) vbm.BorderColor = Color.FromName(rowMasa["bordercolor_masalibera"].ToString()); }
                catch { vbm.BaseColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaLibera.BaseColor; vbm.ButtonColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaLibera.ButtonColor; vbm.BorderColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaLibera.BorderColor; }
                vbm.vistaButton_Rezervari.Visible = rowMasa["show_reservationbutton"].ParseBoolObject();
                vbm.vistaButton_Proprietati.Visible = false;
                vbm.ForeColor = Color.White;
                vbm.TextGlow.UseTextGlow = true;
                vbm.TextGlow.OutLineColor = System.Drawing.Color.Green;
                
                vbm.TextAlign = ContentAlignment.TopLeft;
                vbm.Padding = new System.Windows.Forms.Padding(4);
                vbm.Margin = new Padding(10);
                vbm.Cursor = Cursors.Hand;
                masa = new Classes.Masa();
                masa.Cod = int.Parse(rowMasa["cod"].ToString());
                masa.Denumire = rowMasa["denumire"].ToString().LEFT(18);
                masa.NrScaune = int.Parse(rowMasa["nr_scaune"].ToString());
                vbm.Location = new System.Drawing.Point(int.Parse(rowMasa["x"].ToString()), int.Parse(rowMasa["y"].ToString()));
                masa.HasAcces = rowMasa["has_acces"].ParseBoolObject();
                ospatari = rowMasa["id_comanda"].ToString();
                // The order ids arrive as one comma-separated string. When it reaches 99
                // characters, the last entry is dropped before storing, so a list ending in
                // ",417,41" ends in ",417". The same rule applies to nr_comanda below.
                if (ospatari.Length >= 99)
                    ospatari = string.Join(",", ospatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries), 0, ospatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length - 1);
                masa.ListaIdComenziDeschise = ospatari;
                // IdComanda, NrComanda, CodOspatar and the waiter names all take the first entry
                // of their list, so that entry must parse. An IdComanda of -1 marks a free table,
                // both for the colour rule and for AlegeMasa.
                masa.IdComanda = int.Parse(masa.ListaIdComenziDeschise.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                ospatari = rowMasa["nr_comanda"].ToString();
                if (ospatari.Length >= 99)
                    ospatari = string.Join(",", ospatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries), 0, ospatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length - 1);
                masa.ListaNrComenziDeschise = ospatari;
                masa.NrComanda = int.Parse(masa.ListaNrComenziDeschise.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                masa.ListaCodOspatari = rowMasa["cod_ospatar"].ToString();
                masa.CodOspatar = int.Parse(masa.ListaCodOspatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                masa.ListaUsernameOspatari = rowMasa["username_ospatar"].ToString();
                masa.UsernameOspatar = masa.ListaUsernameOspatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0];
                masa.ListaDenumireOspatari = rowMasa["nume_ospatar"].ToString();
                masa.DenumireOspatar = masa.ListaDenumireOspatari.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0];
                // The four order dates and the reservation hour must parse as dates. If one fails,
                // the exception leaves the method with only the buttons built so far.
                masa.DataComanda = DateTime.Parse(rowMasa["data_comanda"].ToString());
                masa.DataAsteptare = DateTime.Parse(rowMasa["data_asteptare"].ToString());
                masa.DataComandaFerma = DateTime.Parse(rowMasa["data_comanda_ferma"].ToString());
                masa.DataComandaServita = DateTime.Parse(rowMasa["data_comanda_servita"].ToString());
                masa.CodLocatie = int.Parse(codLocatie);
                masa.DenumireLocatie = denumireLocatie;
                // Enum.Parse accepts either a member name or its numeric value given as text.
                masa.StareMasa = (StareMasa)Enum.Parse(typeof(StareMasa), rowMasa["stare_masa"].ToString());
                masa.OraRezervare = DateTime.Parse(rowMasa["ora_rezervare"].ToString());
                masa.DenumireClientRezervare = rowMasa["denumire_client_rezervare"].ToString();
                vbm.Masa = masa;
                // Forbidden colours apply when the user lacks full access and either the table is
                // not accessible, or the user may not open other waiters' tables and the table's
                // waiter is someone else. Example: user "5" without AccesMeseDeschise sees a table
                // of waiter 7 as forbidden, even when has_acces is true.
                if (!globalShare.currentUser.AccesToateMesele && (!vbm.Masa.HasAcces || (!globalShare.currentUser.AccesMeseDeschise && vbm.Masa.CodOspatar.ToString().Trim() != globalShare.currentUser.Cod))) //daca are rol de manager sau superior, poate sa deschida mese active si sa faca modificari
                {
                    vbm.BaseColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaAccesInterzis.BaseColor;
                    vbm.ButtonColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaAccesInterzis.ButtonColor;
                    vbm.BorderColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaAccesInterzis.BorderColor;
                }
                else
                {
                    // An open order gets the occupied colours only for a user with full access, or
                    // for the table's own waiter on an accessible table. A user who reaches other
                    // waiters' tables through AccesMeseDeschise alone sees them in the free
                    // colours.
                    if (vbm.Masa.IdComanda != -1) //comanda deschisa
                    {
                        if (globalShare.currentUser.AccesToateMesele || (vbm.Masa.CodOspatar.ToString().Trim() == globalShare.currentUser.Cod && vbm.Masa.HasAcces)) //ospatar logat sau poate sa ia toate mesele si mese in acces
                        {
                            vbm.BaseColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaOcupata.BaseColor;
                            vbm.ButtonColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaOcupata.ButtonColor;
                            vbm.BorderColor = PubLine.Classes.ConfigRestaurant.UserSettings.Color_MasaOcupata.BorderColor;
                        }
                    }
                }
                // The highlight is derived from the final button colour, so it follows whichever
                // of the three colour sets won.
                vbm.HighlightColor = globalShare.GetLighterColor(vbm.ButtonColor, 0.6f); 
                vbm.Click += new EventHandler(radioBtnMasa_Click);
                this.panel_Mese.Controls.Add(vbm);
                panel_Mese.ResumeLayout();
            }
        }

        /// <summary>
        /// Shows the reservations that are not cancelled, are checked in and are not checked out,
        /// each with its open room-service order if it has one.
        /// </summary>
        private void AfiseazaRoomService()
        {
            panel_Mese.Visible = false;
            panel_RoomService.Visible = true;
            roomServiceBindingSource.DataSource = null;
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // The join keeps only orders on the pseudo table -2 in state 'D'; a reservation
            // without one gets -1 in id_comanda and nr_comanda. Sorting puts the current time in
            // place of a missing order date, so rooms whose order is dated before now come ahead
            // of rooms without one. Ties are then ordered by arrival and by room.
            cmd.CommandText = "select coalesce(cr.id,-1) as id, coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,-1) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar," +
                          "ct.cod as cod_tip,ct.denumire as denumire_tip,ct.nr_persoane as nr_persoane,ct.descriere as descriere_tip,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,coalesce(cr.data_rezervare,'01.01.0001') as data_rezervare,coalesce(cr.data_sosire,'01.01.0001') as data_sosire,coalesce(cr.data_plecare,'01.01.0001') as data_plecare," +
                          "cr.cod_client,cr.denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.checked_in,0) as checked_in,coalesce(cr.checked_out,0) as checked_out,coalesce(cr.valoare,0) as valoare,coalesce(cr.valoare_tva,0) as valoare_tva,coalesce(cr.total,0) as total,coalesce(cr.nr_factura,'') as nr_factura," +
                          "coalesce(cr.b_tiparit,0) as b_tiparit,coalesce(cr.anulat,0) as anulat,coalesce(cr.data_anulat,'01.01.0001') as data_anulat,coalesce(cr.data_factura,'01.01.0001') as data_factura,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,cr.confirmata,cr.tvai,coalesce(comenzi.id,-1) as id_comanda,coalesce(comenzi.NR_COMANDA,-1) as nr_comanda,coalesce(comenzi.data_comanda,'01.01.0001') as data_comanda " +
                          "FROM CAMERE_REZERVARI cr left join camere c on c.cod=cr.cod_camera " +
                          "left join camere_tipuri ct on ct.cod=c.cod_tip " +
                          "left join locatii l on l.tip=1 and l.cod=c.cod_locatie " +
                          "left join OSPATARI o on o.cod=cr.cod_ospatar " +
                          "left join comenzi on comenzi.id_rezervare=cr.id and comenzi.cod_masa=-2 and comenzi.stare_comanda='D' " +
                          "LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod " +
                          "WHERE cr.anulat=0 and cr.checked_in=1 and cr.checked_out=0 " +
                          "ORDER BY coalesce(comenzi.data_comanda,cast('Now' as timestamp)) asc,cr.data_sosire asc, cr.cod_camera" ;

            // The three date columns are declared as DateTime before loading, so the arrival
            // column's "dd.MM.yyyy HH:mm" format works on real dates.
            DataTable dt = new DataTable();
            dt.Columns.Add("data_sosire", typeof(System.DateTime));
            dt.Columns.Add("data_plecare", typeof(System.DateTime));
            dt.Columns.Add("data_comanda", typeof(System.DateTime));
            cmd.Connection.OpenConnection();
            dt.Load(cmd.ExecuteReader());
            cmd.Connection.CloseConnection();
            roomServiceBindingSource.DataSource = dt;
            // With column generation off, only the designer's columns appear, each matched to the
            // data through its DataPropertyName.
            extendedDataGridView_RoomService.AutoGenerateColumns = false;
            extendedDataGridView_RoomService.DataSource = roomServiceBindingSource;
        }

        #region EventHandler

        /// <summary>
        /// The checks run in order: full access or has_acces, then ownership unless the user may
        /// open other waiters' tables, then the reservation warning. Any refusal returns with this
        /// form still open.
        /// </summary>
        private void AlegeMasa()
        {
            if (_lastMasa == null)
                return;
            if (!globalShare.currentUser.AccesToateMesele && !_lastMasa.Masa.HasAcces)
            {
                Form_MessageBox.Show("Nu aveti acces la aceasta masa!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.Ok, SystemIcons.Error.ToBitmap());
                return;
            }
            // With AccesMeseDeschise off, the table's waiter code must equal the user's code
            // compared as text, for example 5 against "5".
            if (!globalShare.currentUser.AccesMeseDeschise)
            {
                if (_lastMasa.Masa.CodOspatar.ToString() != globalShare.currentUser.Cod)
                {
                    Form_MessageBox.Show("Masa este deja ocupata de un alt ospatar!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.Ok, SystemIcons.Warning.ToBitmap());
                    return;
                }
            }
            // The reservation warning is shown only on a free table (IdComanda -1, as in the colour rule) when the reservation lies
            // within the next 60 minutes. Example: reserved for 20:30, now 19:45, gives "peste 45
            // minute". Minutes is the minute part of the span, which is enough because the span is
            // under an hour here.
            if (_lastMasa.Masa.IdComanda == -1 && _lastMasa.Masa.OraRezervare > DateTime.Now)
            {
                if ((_lastMasa.Masa.OraRezervare - DateTime.Now).TotalMinutes < 60)
                {
                    if (Form_MessageBox.Show("Atentie!" + Environment.NewLine + "Masa este rezervata de dnul/dna " + _lastMasa.Masa.DenumireClientRezervare + " pentru ora " + _lastMasa.Masa.OraRezervare.ToString("HH.mm") + " (peste " + (_lastMasa.Masa.OraRezervare - DateTime.Now).Minutes.ToString("N0") + " minute)!                 _" + Environment.NewLine + "Continuati?", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Warning) == System.Windows.Forms.DialogResult.No)
                        return;
                }
            }
            // The order form is created before this form closes. Close runs FormClosing, which
            // stops monitoring, and FormClosed, which disposes this form; the order form is shown
            // only after that.
            Form_RESTAURANT f_RESTAURANT = new Form_RESTAURANT(_lastMasa.Masa) { MdiParent = PubLine.Classes.global.frmMain };
            this.Close();
            PubLine.Classes.global.frmMain.mainMenuStrip.Visible = false;
            f_RESTAURANT.WindowState = FormWindowState.Maximized;

            f_RESTAURANT.Show();
        }

        /// <summary>
        /// An open reservations popup is closed and dropped, so the next reservations click builds
        /// a fresh one; a hidden popup is kept. The chosen area is then saved and shown.
        /// </summary>
        private void radioBtnLocatie_Click(object sender, EventArgs e)
        {
            if (popupRezervariOpened)
            {
                this.popupRezervari.Close();
                popupRezervariOpened = false;
                popupRezervari = null;
            }
            ControlLibrary2005.RadioButtons.VistaRadioButton vrb = sender as ControlLibrary2005.RadioButtons.VistaRadioButton;
            codLocatie = vrb.Tag.ToString();
            denumireLocatie = vrb.Text.Trim();
            // This saved value is what AfiseazaLocatii reads as LastCodLocatie on the next load.
            Settings.Default.LastCodLocatie = int.Parse(codLocatie);
            Settings.Default.Save();
            if (codLocatie == "-2")
                AfiseazaRoomService();
            else
                AfiseazaMese(codLocatie, denumireLocatie);
        }

        private void radioBtnMasa_Click(object sender, EventArgs e)
        {
            PubLine.UserControls.VistaButtonMasa vistaButtonMasa = sender as PubLine.UserControls.VistaButtonMasa;
            _lastMasa = vistaButtonMasa;
            // The button is unchecked right away so a table does not stay marked after the click.
            vistaButtonMasa.Checked = false;
            this.AlegeMasa();
        }

        private void panel_Mese_Scroll(object sender, ScrollEventArgs e)
        {
            this.Invalidate();//for proper button text.transparent effect...
        }

        /// <summary>
        /// Users with EndRestaurant or the administrator type go to the admin part, and otherwise
        /// EndProgram exits the application. A user with none of these rights sees nothing happen.
        /// </summary>
        private void vistaButton_CloseApp_Click(object sender, EventArgs e)
        {
            if (globalShare.currentUser.EndRestaurant || globalShare.currentUser.Tip == TipUser.Administrator)
            {
                globalShare.StartAdmin();
            }
            else if (globalShare.currentUser.EndProgram)
                Application.Exit();
        }

        //LOGOFF
        private void vistaButton_LogOff_Click(object sender, EventArgs e)
        {
            globalShare.LogOff();
        }

        private void vistaButton_PrintRaportOspatari_Click(object sender, EventArgs e)
        {
            if (!globalShare.currentUser.PoateTipariRaportIncasari)
            {
                Form_MessageBox.Show("Nu aveti acces la aceasta operatie!", SystemIcons.Error);
                return;
            }
            // The report is shown modally with this form as its owner and disposed once it closes.
            Form_RaportIncasariOspatari frmR = new Form_RaportIncasariOspatari();
            frmR.ShowDialog(this);
            frmR.Dispose();
        }

        private void vistaButton_HomeDelivery_Click(object sender, EventArgs e)
        {
            PubLine.Classes.global.StartModLivrari();
        }

        private void vistaButton_Rezervari_Click(object sender, EventArgs e)
        {
            if (popupRezervari == null)
            {
                // The control is given dtMese itself, so it reads whichever area AfiseazaMese
                // loaded last.
                ucRezervari = new UserControl_Rezervari(dtMese);
                this.popupRezervari = new Popup(ucRezervari);
                this.popupRezervari.AutoClose = false;
                this.popupRezervari.ShowingAnimation = PopupAnimations.Slide | PopupAnimations.TopToBottom;
            }
            if (popupRezervariOpened)
            {
                this.popupRezervari.Close();
                popupRezervariOpened = false;
            }
            else
            {
                this.popupRezervari.Show(this.vistaButton_Rezervari);
                // RefreshRezervationList runs on every show, not only when the popup is created.
                ucRezervari.RefreshRezervationList();
                popupRezervariOpened = true;
            }
        }
        
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Subscribes to the comenzi_detalii_changed database event over a server connection. An
        /// embedded server gets no monitoring.
        /// </summary>
        private void StartMonitorizare()
        {
            if (FirebirdServer.FirebirdConnectionMode == FbServerType.Embedded)
                return;
            //monitorizare
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder(globalShare.GetDataConnectionServer().ConnectionString);
            // Pooling is off, so the dedicated connection is its own physical connection, and
            // closing it in FormClosing ends it instead of returning it to a pool.
            cs.Pooling = false;

            fbConnMonitorizare = new FbConnection(cs.ConnectionString);
            fbConnMonitorizare.OpenConnection();
            // The event listener is opened from the same pooling-off connection string.
            fbEvent = new FbRemoteEvent(cs.ConnectionString);
            fbEvent.Open();
            fbEvent.RemoteEventCounts += fbEvent_RemoteEventCounts;
            fbEvent.QueueEvents(new string[] { "comenzi_detalii_changed" });
        }

        /// <summary>
        /// The counts in e are not read, so the view is rebuilt once however many changes a single
        /// notification carries.
        /// </summary>
        void fbEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            // Any change signalled as comenzi_detalii_changed reloads the area kept in codLocatie
            // and denumireLocatie: the room-service list for code -2, otherwise its tables.
            if (codLocatie == "-2")
                AfiseazaRoomService();
            else
                this.AfiseazaMese(codLocatie, denumireLocatie);
        }

        #endregion

        /// <summary>
        /// The row comes from the binding source's current item rather than from the clicked index,
        /// and with no current item nothing opens. Unlike AlegeMasa, this path leaves the form open
        /// behind the order screen.
        /// </summary>
        private void extendedDataGridView_RoomService_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView drv = roomServiceBindingSource.Current as DataRowView;
            if (drv == null)
                return;
            Form_RESTAURANT f_RESTAURANT = new Form_RESTAURANT(PubLine.Classes.Rezervare.FromDataRowCamereRezervariFull(drv.Row)) { MdiParent = PubLine.Classes.global.frmMain };
            PubLine.Classes.global.frmMain.mainMenuStrip.Visible = false;
            f_RESTAURANT.WindowState = FormWindowState.Maximized;
            f_RESTAURANT.Show();
        }

        /// <summary>
        /// Filtering runs only on Enter, and empty text removes the filter. Otherwise the text may
        /// match anywhere in the reservation id, the room name or the client name; for example,
        /// "12" keeps id 112 and a room named "B12".
        /// </summary>
        private void txt_SearchListaRezervari_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                if (txt_SearchRoomService.Text.Trim() == string.Empty)
                    roomServiceBindingSource.RemoveFilter();
                else
                {
                    string field = globalShare.GetFormatedFilter(txt_SearchRoomService.Text.Trim());
                    roomServiceBindingSource.Filter = "Convert(id,System.String) like " + "'%" + field + "%'" + " or " + "denumire_camera" + " like " + "'%" + field + "%'" + " or " + "denumire_client" + " like " + "'%" + field + "%'";
                }
                // Marking the key as handled and suppressed keeps Enter from reaching the text
                // box.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The scroll-bar helper column is rechecked because the set of visible rows has
                // just changed.
                extendedDataGridView_RoomService.ShowHideScrollBarHelperColumn();
            }
        }

        /// <summary>
        /// Clears the help namespace set in Load, then disposes the form.
        /// </summary>
        private void Form_AlegeMasa_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.helpProvider.HelpNamespace = null;
            base.Dispose();
        }
    }
}
