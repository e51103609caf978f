/*
 * Draws one room reservation as a selectable tile and lets the user change its confirmation,
 * check-in and check-out state from a context menu. The Rezervare setter subscribes to the
 * reservation's PropertyChanged event, and the handler `_rezervare_PropertyChanged` sets the
 * tile's colours from the reservation's flags. OnCheckedChanged and the setter also call that
 * handler directly, so selection and assignment repaint the same way. The menu handlers check
 * business rules, write the new flag to the camere_rezervari table over a Firebird command, and
 * then change the in-memory reservation. OnPaint draws a compact or a full text layout, chosen by
 * ShowFullInfo and the control height.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Forms;
using PubLine.Classes;

namespace PubLine.UserControls
{
    public partial class VistaButtonRezervare : ControlLibrary2005.RadioButtons.VistaRadioButton
    {
        #region Properties
        /// <summary>
        /// Public so that other code can reach the drop-down arrow button; ShowFullInfo toggles its
        /// visibility.
        /// </summary>
        public ControlLibrary2005.Buttons.VistaButton vistaButton_EditCazare;
		
		/// <summary>
		/// Backing field for Rezervare; the colour handler and DistinctColorId read it directly
		/// rather than through the property.
		/// </summary>
		private Rezervare _rezervare;
        /// <summary>
        /// Bold font shared by every text line drawn in OnPaint.
        /// </summary>
        private Font _fontInfo = new Font("Arial", 8.25F, FontStyle.Bold);
        private bool _showFullInfo;

        public VistaButtonRezervare()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reruns the colour handler after the radio-style check state changes, so a selected tile
        /// switches to the grey scheme and a deselected tile returns to its status colours.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            _rezervare_PropertyChanged(this, new PropertyChangedEventArgs(""));            
        }

        /// <summary>
        /// When nothing has been assigned, the getter creates and stores a placeholder reservation
        /// with ID 1, room type 1 and a sample client name, so drawing and menu code always get an
        /// object.
        /// </summary>
        public Rezervare Rezervare
        {
            get
            {
                if (_rezervare == null)
                    _rezervare = new Rezervare
                                     {
                                         ID = 1,
                                         Camera = new Camera {CodTip = 1,},
                                         Client = new BaseLine.Classes.Client{Cod = "",
                                                                              Denumire = "Denumire client",
                                                                              Analitic = ""}, 
                                         
                                     };
                return this._rezervare;
            }
            set
            {
                // The new reservation's PropertyChanged is wired to the colour handler, so later
                // changes to its flags recolour the tile.
                this._rezervare = value;
                this.Text = "";
                this._rezervare.PropertyChanged += new PropertyChangedEventHandler(_rezervare_PropertyChanged);
                // Applies the colours once right away, because no property event has fired yet for
                // this reservation.
                _rezervare_PropertyChanged(this, new PropertyChangedEventArgs(""));
                // The small group button shows the group ID; it is bold only when the
                // reservation's own ID equals IDGrup, for example ID 57 with IDGrup 57.
                this.vistaButton_GrupColor.Text = _rezervare.IDGrup.ToString();
                if (_rezervare.ID == _rezervare.IDGrup)
                    this.vistaButton_GrupColor.Font = new Font(vistaButton_GrupColor.Font, FontStyle.Bold);
                else
                    this.vistaButton_GrupColor.Font = new Font(vistaButton_GrupColor.Font, FontStyle.Regular);
            }
        }

        [DefaultValue(false)]
        public bool ShowFullInfo
        {
            get { return _showFullInfo; }
            // True switches to the four-line layout, hides the edit arrow and removes the context
            // menu; Refresh repaints at once with the new layout.
            set
            {
                _showFullInfo = value;
                this.vistaButton_EditCazare.Visible = !value;
                if (value)
                    this.ContextMenuStrip = null;
                this.Refresh();
            }
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Rezervare == null) return;
        
            // Text box starts 5 px from the left and 2 px from the top; 17 px is kept free on the
            // right for the arrow button, and each line is 15 px tall with a 12 px step between
            // lines.
            Rectangle contentRect = new Rectangle(5, 2, this.Width - 17, 15);
            String sTitle = Rezervare.Client.Denumire;

            // A real reservation with an empty client name is shown as "???" so the tile is never
            // blank.
            if (sTitle == "" && Rezervare.ID != -1)
                sTitle = "???";

            // An ID of -1 marks a free room; that case is drawn in the else branch as the room
            // name plus "LIBERA".
            if (Rezervare.ID != -1)
            {
                using (Brush brush = new SolidBrush(this.ForeColor))
                {
                    // Full layout: room and client, ID and nights, arrival, departure; the first
                    // line is red when the client is blacklisted.
                    if (ShowFullInfo)
                    {
                        //Reservation
                        if (Rezervare.Client.IsBlackListed)
                            e.Graphics.DrawString(Rezervare.Camera.Denumire + " - " + sTitle, _fontInfo, Brushes.Red, contentRect);
                        else
                            e.Graphics.DrawString(Rezervare.Camera.Denumire + " - " + sTitle, _fontInfo, brush, contentRect);
                        contentRect.Y += 12;
                        // Nights wording picks the singular for exactly one night; for example ID
                        // 42 with 3 nights gives "ID:42 - 3 nopti" before LEFT(18) is applied.
                        e.Graphics.DrawString(("ID:" + Rezervare.ID.ToString().Trim() + " - " + (Rezervare.NrNopti == 1 ? "1 noapte" : Rezervare.NrNopti + " nopti")).LEFT(18), _fontInfo, brush, contentRect);
                        contentRect.Y += 12;
                        e.Graphics.DrawString(("Data sosire:  " + Rezervare.DataSosire.ToString("dd.MM.yyyy HH:mm").Trim()).LEFT(18 + 12), _fontInfo, brush, contentRect);
                        contentRect.Y += 12;
                        e.Graphics.DrawString(("Data plecare: " + Rezervare.DataPlecare.ToString("dd.MM.yyyy HH:mm").Trim()).LEFT(18 + 12), _fontInfo, brush, contentRect);
                    }
                    else
                    {
                        // Tiles 25 px high or less get a single line "ID - name", clipped to the
                        // control height with typographic spacing.
                        if (this.Height <= 25)
                        {
                            contentRect.Height = this.Height;
                            e.Graphics.DrawString(Rezervare.ID + " - " + sTitle, _fontInfo, brush, contentRect, StringFormat.GenericTypographic);
                        }
                        else
                        {
                            // Taller tiles draw the client name, red when the client is
                            // blacklisted, and then the ID and nights line below it.
                            if (Rezervare.Client.IsBlackListed)
                                e.Graphics.DrawString(sTitle, 
                                            _fontInfo, 
                                            Brushes.Red, 
                                            contentRect);
                                else
                                e.Graphics.DrawString(sTitle,
                                                      _fontInfo, 
                                                      brush, 
                                                      contentRect);
                            contentRect.Y += 12;
                            e.Graphics.DrawString(("ID:" + Rezervare.ID.ToString().Trim() + " - " + (Rezervare.NrNopti == 1 ? "1 noapte" : Rezervare.NrNopti + " nopti")).LEFT(18),
                                                  _fontInfo, 
                                                  brush, 
                                                  contentRect);
                        }
                    }
                }
            }
            else
            {
                using (Brush brush = new SolidBrush(this.ForeColor))
                {
                    e.Graphics.DrawString(Rezervare.Camera.Denumire, 
                                          _fontInfo, 
                                          brush, 
                                          contentRect);
                    contentRect.Y += 12;
                    e.Graphics.DrawString("LIBERA", 
                                          _fontInfo, 
                                          brush, 
                                          contentRect);
                }
            }

        }

        /// <summary>
        /// Index into globalShare.DistinctColors made by adding the decimal digits of IDGrup; for
        /// example IDGrup 1234 gives 1+2+3+4 = 10. Reservations in the same group therefore get the
        /// same colour.
        /// </summary>
        public int DistinctColorId
        {
            get
            {
                int value = 0;
                String sColorId = this._rezervare.IDGrup.ToString();
                for (int i = 0; i < sColorId.Length; i++)
                {
                    value += Int32.Parse(this._rezervare.IDGrup.ToString()[i].ToString());
                }
                return value;
            }
        }
        /// <summary>
        /// Metoda se apeleaza la schimbarea oricaror proprietati a obiectului Rezervare
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _rezervare_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The group marker is hidden when there is no group (IDGrup 0) or when group
            // reservations are turned off globally; otherwise its colour comes from
            // DistinctColorId.
            if (this._rezervare.IDGrup == 0 || ! @global.EnableRezervariGrup)
            {
                this.vistaButton_GrupColor.Visible = false;
            }
            else
            {
                this.vistaButton_GrupColor.ButtonColor = globalShare.DistinctColors[DistinctColorId].BackColor;

            }
            // The selected state overrides every status colour, so the method returns before the
            // status checks.
            if (this.Checked == true)
            {
                this.BaseColor = Color.Gray;
                this.BorderColor = Color.DimGray;
                this.ButtonColor = Color.AliceBlue;
                this.ForeColor = Color.AliceBlue;
                return;
            }
            this.ForeColor = Color.DimGray;
            // Order sets priority: checked-out comes first, then checked-in, then confirmed, then
            // the default yellow scheme, which matches the Designer's initial colours.
            if (this._rezervare.CheckedOut)
            {
                this.BaseColor = Color.WhiteSmoke;
                this.BorderColor = Color.DimGray;
                this.ButtonColor = Color.Gainsboro;
            }
            else if (this._rezervare.CheckedIn)
            {
                this.BaseColor = Color.LightCyan;
                this.BorderColor = Color.DarkCyan;
                this.ButtonColor = Color.LightCyan;
                // A guest who is checked in past the departure date (before today's date on the
                // local clock) gets the salmon warning colours instead of cyan.
                if (this._rezervare.DataPlecare < DateTime.Now.Date)
                {
                    this.BaseColor = Color.MistyRose;
                    this.BorderColor = Color.Salmon;
                    this.ButtonColor = Color.Salmon;
                }
            }
            else if (this._rezervare.Confirmata )
            {
                this.BaseColor = Color.Honeydew;
                this.BorderColor = Color.Green;
                this.ButtonColor = Color.PaleGreen;
            }
            else
            {
                this.BaseColor = Color.LightYellow;
                this.BorderColor = Color.Olive;
                this.ButtonColor = Color.LemonChiffon;
            }
        }
		
		/// <summary>
		/// Focus gets a black border; Leave restores a border colour chosen from the reservation's
		/// status.
		/// </summary>
		private void VistaButtonRezervare_Enter(object sender, EventArgs e)
        {
            this.BorderColor = Color.Black;
        }

        private void VistaButtonRezervare_Leave(object sender, EventArgs e)
        {
            // Checked-out comes before checked-in here, the same order as the colour handler,
            // though the border colours differ from those set there.
            if (this.Rezervare.CheckedOut)
                this.BorderColor = Color.DarkGray;
            else if (this.Rezervare.CheckedIn)
                this.BorderColor = Color.LightBlue;
            else
                this.BorderColor = Color.DarkKhaki;
        }



        #region Design Control
        private void vistaButton_EditCazare_Click(object sender, EventArgs e)
        {
            // Opens the quick-operations menu right under the arrow button, the same menu a
            // right-click shows.
            contextMenuStrip_OperatiiRapide.Show(vistaButton_EditCazare, 0, vistaButton_EditCazare.Height);
        }

        /// <summary>
        /// Both confirmation items use this handler; the clicked item gets the check and the ok
        /// icon, and the other item loses both, so exactly one stays checked.
        /// </summary>
        private void toolStripMenuItem_RezervareNeConfirmata_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            foreach (ToolStripMenuItem i in this.toolStripMenuItem_StareRezervare.DropDownItems)
            {
                if (i == item)
                {
                    i.Checked = true;
                    i.Image = global::PubLine.Properties.Resources.ok;
                    i.ImageScaling = ToolStripItemImageScaling.None;

                }
                else
                {
                    i.Checked = false;
                    i.Image = null;
                }
            }
            // The in-memory flag comes from the Confirmata item, so clicking either item stores
            // the matching value; the database update that follows uses the same value, converted
            // by BoolToInt.
            this.Rezervare.Confirmata = this.toolStripMenuItem_RezervareConfirmata.Checked;
            FbCommand com = new FbCommand("", globalShare.GetDataConnectionServer());
            com.CommandText = "UPDATE camere_rezervari SET confirmata=@confirmata WHERE id=@id";
            com.Parameters.AddWithValue("@confirmata", this.toolStripMenuItem_RezervareConfirmata.Checked.BoolToInt());
            com.Parameters.AddWithValue("@id", this.Rezervare.ID);
            com.Connection.OpenConnection();
            com.ExecuteNonQuery();
            com.Connection.CloseConnection();
        }

        /// <summary>
        /// Before the menu appears, its checks and icons are synced from the reservation. The
        /// confirmation items are only changed when the reservation is confirmed; otherwise they
        /// keep their earlier state.
        /// </summary>
        private void contextMenuStrip_OperatiiRapide_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Rezervare.Confirmata)
            {
                this.toolStripMenuItem_RezervareConfirmata.Checked = true;
                this.toolStripMenuItem_RezervareConfirmata.Image = global::PubLine.Properties.Resources.ok;
                this.toolStripMenuItem_RezervareConfirmata.ImageScaling = ToolStripItemImageScaling.None;
                this.toolStripMenuItem_RezervareNeconfirmata.Checked = false;
                this.toolStripMenuItem_RezervareNeconfirmata.Image = null;
            }
            this.toolStripMenuItem_CheckedIn.Checked = Rezervare.CheckedIn;
            this.toolStripMenuItem_CheckedIn.Image = (!Rezervare.CheckedIn)
                                                               ? global::PubLine.Properties.Resources.blank
                                                               : global::PubLine.Properties.Resources.ok;
            this.toolStripMenuItem_CheckedIn.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem_CheckedIn.ImageTransparentColor = Color.White;
            this.toolStripMenuItem_CheckedOut.Checked = Rezervare.CheckedOut;
            this.toolStripMenuItem_CheckedOut.Image = (!Rezervare.CheckedOut)
                                                               ? global::PubLine.Properties.Resources.blank
                                                               : global::PubLine.Properties.Resources.ok;
            this.toolStripMenuItem_CheckedOut.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripMenuItem_CheckedOut.ImageTransparentColor = Color.White;
        }

        private void toolStripMenuItem_CheckedIn_Click(object sender, EventArgs e)
        {
            // Guards run in order: a reservation that has been paid cannot be toggled at all;
            // check-in is allowed only on the arrival date by the server clock; a client must be
            // chosen; and nothing can change after check-out.
            if (Rezervare.IsRezervareIncasata)
            {
                Form_MessageBox.Show("Rezervarea a fost incasata!", SystemIcons.Information);
                return;
            }

            if (!Rezervare.CheckedIn)
            {
                // Uses the database server's time rather than the local clock. For example,
                // arrival on one day and a server date one day later gives the error and returns.
                DateTime dateTime = globalShare.GetCurrentTimeStampFirebirdServer();
                if (Rezervare.DataSosire.Date != dateTime.Date)
                {
                    Form_MessageBox.Show("Data programata a sosirii este " + Rezervare.DataSosire.ToString("dd.MM.yyyy HH:mm") + "!" +
                                         Environment.NewLine +
                                         "Nu puteti face CHECK-IN azi, " + dateTime.Date.ToString("dd.MM.yyyy") + "!",
                                         SystemIcons.Error);
                    return;
                }
            }

            if (Rezervare.Client.Cod == "")
            {
                Form_MessageBox.Show("Nu puteti face CHECK IN inainte sa alegeti clientul!", SystemIcons.Error);
                return;
            }

            if (Rezervare.CheckedOut)
            {
                Form_MessageBox.Show("A fost facut CHECK-OUT!" + Environment.NewLine + "Operatia nu poate fi efectuata!");
                return;
            }

            FbCommand com = new FbCommand("", globalShare.GetDataConnectionServer());
            // Only when checking in: looks for another reservation in the same room that is
            // checked in but not checked out, and shows the first one found so the user can
            // cancel.
            if (!Rezervare.CheckedIn)
            {
                com.CommandText = "SELECT id,data_sosire,data_plecare,cod_client,denumire_client from camere_rezervari WHERE checked_in=1 and checked_out=0 and cod_camera=@cod_camera";
                com.Parameters.AddWithValue("@cod_camera", Rezervare.Camera.Cod);
                DataTable dt = new DataTable();
                com.Connection.OpenConnection();
                dt.Load(com.ExecuteReader());
                com.Connection.CloseConnection();
                // The command object is reused for the UPDATE, so the room-code parameter is
                // cleared first.
                com.Parameters.Clear();
                if (dt.Rows.Count != 0)
                {
                    if (Form_MessageBox.Show("REZERVARE ACTIVA - ID: " + dt.Rows[0]["id"].ToString() + 
                                             Environment.NewLine + Environment.NewLine + 
                                             dt.Rows[0]["denumire_client"].ToString().Trim() +
                                             Environment.NewLine + 
                                             dt.Rows[0]["data_sosire"].ToString() + " - " + dt.Rows[0]["data_plecare"].ToString() +
                                             Environment.NewLine + Environment.NewLine +
                                             "Sunteti sigur ca doriti sa continuati!",
                                             "Check-in", Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Warning) ==
                        DialogResult.No)
                        return;
                }
            }
            com.CommandText = "UPDATE CAMERE_REZERVARI set checked_in=@checkedin WHERE id=@id";
            // Writes the opposite of the current flag, so each click toggles check-in in the
            // database.
            com.Parameters.Add("@checkedin", FbDbType.SmallInt).Value = !Rezervare.CheckedIn;
            com.Parameters.Add("@id", FbDbType.Integer).Value = Rezervare.ID;
            try
            {
                com.Connection.OpenConnection();
                com.ExecuteNonQuery();
                // The local flag changes only after the update succeeds; on an exception the
                // message is shown and the tile keeps its old state.
                Rezervare.CheckedIn = !Rezervare.CheckedIn;
            }
            catch (Exception exp)
            {
                Form_MessageBox.Show(exp.Message);
            }
            finally
            {
                com.Connection.CloseConnection();
            }
        }

        private void toolStripMenuItem_CheckedOut_Click(object sender, EventArgs e)
        {
            // Check-out and its undo are ignored while the reservation is not checked in.
            if (!Rezervare.CheckedIn) return;

            FbCommand com = new FbCommand("", globalShare.GetDataConnectionServer());
            // Only when checking out: the amount still owed is computed, and check-out is refused
            // if it is above zero.
            if (!Rezervare.CheckedOut)
            {
                //Verific daca comanda a fost achitata
                com.CommandText = "SELECT coalesce(sum(total),0) as total FROM comenzi where id_rezervare=@id" +
                                   " and stare_comanda='D'";
                com.Parameters.Add("@id", FbDbType.Integer).Value = Rezervare.ID;
                decimal total=0;
                com.Connection.OpenConnection();
                // First part: the sum of orders in state 'D' linked to this reservation, or 0 when
                // there are none.
                total += decimal.Parse(com.ExecuteScalar().ToString());
                com.Connection.CloseConnection();

                //Verific daca s-au facut incasari
                com.CommandText =
                            "SELECT cr.total-" +
                            "(select COALESCE(SUM(ri.valoare),0) " +
                            "from rezervari_incasari ri " +
                            "where ri.ID_REZERVARE=@id) " +
                            "FROM CAMERE_REZERVARI cr " +
                            "WHERE cr.ID=@id";
                com.Connection.OpenConnection();
                // Second part: the reservation total minus all payments recorded for it. For
                // example, orders 50, total 300 and payments 250 give 50 + 50 = 100, so the user
                // sees "100.00 RON" and check-out is blocked.
                total += decimal.Parse(com.ExecuteScalar().ToString());
                com.Connection.CloseConnection();
                // Cleared so the UPDATE below can add its own @id without a duplicate.
                com.Parameters.Clear();

                if (total > 0)
                {
                    Form_MessageBox.Show("Clientul mai are de plata " + total.ToString("N2") +
                                         " RON." + Environment.NewLine + "Nu puteti face check-out!");
                    return;
                }
            }
            
            // Undoing a check-out is refused once an invoice number is set on the reservation.
            if (Rezervare.NrFactura != String.Empty && Rezervare.CheckedOut)
            {
                Form_MessageBox.Show("Factura a fost deja generata!" + Environment.NewLine + "Nu puteti anula check-out-ul!");
                return;
            }

            com.CommandText = "UPDATE CAMERE_REZERVARI set checked_out=@checkedout WHERE id=@id";
            // Toggles checked_out in the database; the local flag follows only when
            // ExecuteNonQuery succeeds, and the connection is closed in finally either way.
            com.Parameters.Add("@checkedout", FbDbType.SmallInt).Value = !Rezervare.CheckedOut;
            com.Parameters.Add("@id", FbDbType.Integer).Value = Rezervare.ID;
            try
            {
                com.Connection.OpenConnection();
                com.ExecuteNonQuery();
                Rezervare.CheckedOut = !Rezervare.CheckedOut;
            }
            catch (Exception exp)
            {
                Form_MessageBox.Show(exp.Message);
            }
            finally
            {
                com.Connection.CloseConnection();
            }
        }
        #endregion





    }
}
