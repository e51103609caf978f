/*
 * Handles three parts of the restaurant form's accommodation side: moving a booking to another
 * room, printing accommodation documents, and loading a booking with its room tariffs. For a
 * transfer, clicking a location radio button stores it in locatieTransfer and lists that
 * location's rooms as buttons. Clicking a room button stores it in btnCameraTransfer. The accept
 * handler checks both btnRezervareCurenta and btnCameraTransfer, writes the new room to
 * camere_rezervari, and then reopens the booking. Accept and cancel share one refresh sequence,
 * which ends in DeschideRezervare. That method reloads ds_Hotel's booking tables and replaces
 * btnRezervareCurenta.Rezervare with the row read back from the database.
 */
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using CrystalDecisions.Shared;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2005.Buttons;
using PubLine.Datasets;
using System.Data.Common;
using ControlLibrary2005.RadioButtons;
using PubLine.Classes;
using PubLine.UserControls;
using PubLine.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        #region Transfer rezervare
        /// <summary>
        /// Lists every room of the chosen location as a booking button for the current booking's
        /// stay. It needs locatieTransfer to be set and btnRezervareCurenta.Rezervare to carry
        /// arrival and departure dates.
        /// </summary>
        private void AfiseazaCamereTransferRezervare()
        {
            FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // One row per room in the location. The reservation join takes the room's highest
            // reservation id among those not cancelled whose arrival or departure falls between
            // @data_i and @data_sf, or that start before @data_i and end after @data_sf. Unmatched
            // rooms come back with id -1, empty names, zero flags and 01.01.0001 dates, which marks
            // them as free.
            fbCmd.CommandText = "select coalesce(cr.id,-1) as id, coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,-1) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar,ct.cod as cod_tip,ct.denumire as denumire_tip,ct.nr_persoane as nr_persoane,ct.descriere as descriere_tip,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,coalesce(cr.data_rezervare,'01.01.0001') as data_rezervare,coalesce(cr.data_sosire,'01.01.0001') as data_sosire,coalesce(cr.data_plecare,'01.01.0001') as data_plecare,cr.cod_client,cr.denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.checked_in,0) as checked_in,coalesce(cr.checked_out,0) as checked_out,coalesce(cr.valoare,0) as valoare,coalesce(cr.valoare_tva,0) as valoare_tva,coalesce(cr.total,0) as total,coalesce(cr.nr_factura,'') as nr_factura,coalesce(cr.b_tiparit,0) as b_tiparit,coalesce(cr.anulat,0) as anulat,coalesce(cr.data_anulat,'01.01.0001') as data_anulat,coalesce((select first 1 id from comenzi where id_rezervare=cr.id and stare_comanda='D' order by id desc),-1) as id_comanda,coalesce(cr.confirmata,0) as confirmata,coalesce(cr.tvai,0) as tvai,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,coalesce(cr.data_factura,cr.data_plecare,'01.01.0001') as data_factura, coalesce((select max(data) from rezervari_incasari ri where ri.id_rezervare=cr.id),'01.01.0001') as data_incasare from CAMERE c inner join camere_tipuri ct on ct.cod=c.cod_tip left join locatii l on l.tip=1 and l.cod=c.cod_locatie left join CAMERE_REZERVARI cr on cr.id=(select max(id) from camere_rezervari cr1 where cr1.cod_camera=c.cod AND cr1.anulat=0 AND ((cr1.DATA_SOSIRE between @data_i and @data_sf) or (cr1.DATA_PLECARE between @data_i and @data_sf) or (cr1.data_sosire<@data_i and cr1.data_plecare>@data_sf))) left join OSPATARI o on o.cod=cr.cod_ospatar LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod WHERE c.cod_locatie=@cod_locatie ORDER by c.cod";
            // The search window is the booking's own stay. While the booking is not cancelled, its
            // present room overlaps itself and so shows as taken.
            fbCmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = btnRezervareCurenta.Rezervare.DataSosire;
            fbCmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = btnRezervareCurenta.Rezervare.DataPlecare;
            // The location code comes from the Tag of the radio button stored by
            // radioBtnLocatieCamera_Click.
            fbCmd.Parameters.Add("@cod_locatie", FbDbType.Integer).Value = locatieTransfer.Tag;

            // The rows go into a local DataTable rather than ds_Hotel, so the tables bound to the
            // accommodation grid are left as they are.
            DataTable dtCamereRez = new DataTable();
            CommonFunctions.OpenConnection(fbCmd.Connection);
            dtCamereRez.Load(fbCmd.ExecuteReader());
            CommonFunctions.CloseConnection(fbCmd.Connection);

            // Drops the buttons of the previously shown location before the new ones are added.
            flowLayoutPanel_LocatieDetalii.Controls.Clear();
            flowLayoutPanel_LocatieDetalii.SuspendLayout();
            VistaButtonRezervare btn;
            Rezervare rezervareCamera;
            foreach (DataRow dr in dtCamereRez.Rows)
            {
                rezervareCamera = new Rezervare();
                // Free rooms map to a booking with ID -1, which the accept handler reads as
                // available.
                rezervareCamera = Rezervare.FromDataRowCamereRezervariFull(dr);
                btn = new VistaButtonRezervare() { Rezervare = rezervareCamera };
                btn.ShowFullInfo = true;
                btn.Size = new Size(150,  60);
                btn.Cursor = Cursors.Hand;
                // Clicking a button only records it as the target; all checks wait for the accept
                // button.
                btn.Click += new EventHandler(btnRezervareTransfer_Click);
                flowLayoutPanel_LocatieDetalii.Controls.Add(btn);
                flowLayoutPanel_LocatieDetalii.ResumeLayout();
            }
            // The first button, which is the lowest room code from ORDER BY c.cod, is preselected
            // so a target exists without a click. When the location has no rooms,
            // btnCameraTransfer keeps whatever it held before.
            if (flowLayoutPanel_LocatieDetalii.Controls.Count > 0)
            {
                btnCameraTransfer = flowLayoutPanel_LocatieDetalii.Controls[0] as VistaButtonRezervare;
                btnCameraTransfer.Checked = true;
            }
        }
        /// <summary>
        /// The clicked radio button itself becomes locatieTransfer, and its Tag is then read as the
        /// location code for the room query.
        /// </summary>
        private void radioBtnLocatieCamera_Click(object sender, EventArgs e)
        {
            VistaRadioButton btn = sender as VistaRadioButton;
            locatieTransfer = btn;
            AfiseazaCamereTransferRezervare();
        }
        /// <summary>
        /// Stores the clicked room button as the transfer target; nothing is validated or saved
        /// here.
        /// </summary>
        private void btnRezervareTransfer_Click(object sender, EventArgs e)
        {
            VistaButtonRezervare btn = sender as VistaButtonRezervare;
            btnCameraTransfer = btn;
        }
        /// <summary>
        /// Moves the current booking to the selected room. It is refused when no room is selected,
        /// the booking is cancelled, check-out is done, or the room holds a booking over its dates.
        /// </summary>
        private void vistaButton_AcceptTransferRezervare_Click(object sender, EventArgs e)
        {
            // Stays null until a room list has been shown or a room button clicked.
            if (btnCameraTransfer == null)
            {
                Form_MessageBox.Show("Nu ati ales o camera pentru transfer!",SystemIcons.Error);
                return;
            }
            if (btnRezervareCurenta.Rezervare.Anulata)
            {
                Form_MessageBox.Show("Rezervare este anulata!", SystemIcons.Error);
                return;
            }
            if (btnRezervareCurenta.Rezervare.CheckedOut)
            {
                Form_MessageBox.Show("A fost facut check-out!", SystemIcons.Error);
                return;
            }
            // The room's button carries a booking (id other than -1) only when it overlaps this stay.
            if (btnCameraTransfer.Rezervare.ID != -1)
            {
                Form_MessageBox.Show("Camera aleasa este ocupata in perioada rezervarii!", SystemIcons.Error);
                return;
            }
            // Rooms of a different type carry a different tariff plan. The user can go on with OK,
            // while Cancel stops before anything is written.
            if (btnRezervareCurenta.Rezervare.Camera.CodTip != btnCameraTransfer.Rezervare.Camera.CodTip)
            {
                if (Form_MessageBox.Show("Camera aleasa are un alt plan tarifar!"+Environment.NewLine+"Sunteti sigur(a) ca doriti sa continuati?",
                    "Transfer rezervare!",BaseLine.Forms.Form_MessageBox.MessageBoxButtons.OKCancel, SystemIcons.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Only the room code and room name of the booking row change; dates, tariffs and
            // detail rows stay as they were. For example, booking 57 moved to room 15 gets
            // cod_camera 15 on row 57.
            FbCommand fbCmd = new FbCommand("",globalShare.GetDataConnectionServer());
            fbCmd.CommandText = "UPDATE camere_rezervari SET cod_camera=@cod_camera, denumire_camera=@denumire_camera WHERE id=@id";
            fbCmd.Parameters.Add("@cod_camera", FbDbType.Integer).Value = btnCameraTransfer.Rezervare.Camera.Cod;
            fbCmd.Parameters.Add("@denumire_camera", FbDbType.VarChar).Value = btnCameraTransfer.Rezervare.Camera.Denumire;
            fbCmd.Parameters.Add("@id", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
            CommonFunctions.OpenConnection(fbCmd.Connection);
            fbCmd.ExecuteNonQuery();
            CommonFunctions.CloseConnection(fbCmd.Connection);
            // Returns to the accommodation panel and reloads the screen. DeschideRezervare reads
            // the booking again by its ID, so btnRezervareCurenta picks up the new room from the
            // database.
            ShowRightPanel(panel_ArticoleCazare);
            RefreshTransferInterface();
            vistaButton_TarifeCazare.PerformClick();
            CitesteRezervariPentruTransferMasa();
            DeschideRezervare(btnRezervareCurenta.Rezervare);
        }

        /// <summary>
        /// Leaves the transfer screen without writing anything. It runs the same refresh sequence
        /// as a successful transfer, so the booking is shown again as stored.
        /// </summary>
        private void vistaButton_RenuntTransferRezervare_Click(object sender, EventArgs e)
        {
            ShowRightPanel(panel_ArticoleCazare);
            RefreshTransferInterface();
            vistaButton_TarifeCazare.PerformClick();
            CitesteRezervariPentruTransferMasa();
            DeschideRezervare(btnRezervareCurenta.Rezervare);
        }
        #endregion

        #region Rapoarte
        /// <summary>
        /// An invoice can be printed only once one exists; otherwise the user is warned and sent to
        /// the client step through vistaButton_ClientCazare.
        /// </summary>
        private void toolStripMenuItemFacturaCazare_Click(object sender, EventArgs e)
        {
            if (HasFactura)
            {
                // Reloads the invoice report settings held in globalShare.RapoarteSetari before
                // the report is built.
                globalShare.RapoarteSetari[ReportType.Factura].LoadSettings();
                // Both invoice and proforma use the Factura report type. The second argument is
                // false here and true in the proforma handler.
                AfiseazaFacturaCazare(ReportType.Factura, false);
            }
            else
            {
                Form_MessageBox.Show("Trebuie sa generati factura inainte sa o puteti tipari!", SystemIcons.Warning);
                vistaButton_ClientCazare.PerformClick();
            }
        }

        private void toolStripMenuItem_VoucherCazare_Click(object sender, EventArgs e)
        {
            AfiseazaRaportVoucherCazare();
        }

        /// <summary>
        /// The reverse of the invoice rule: a proforma is refused once an invoice has been
        /// generated.
        /// </summary>
        private void toolStripMenuItem_ProformaCazare_Click(object sender, EventArgs e)
        {
            if (HasFactura)
            {
                Form_MessageBox.Show("Factura a fost deja generata!", SystemIcons.Information);
                return;
            }
            globalShare.RapoarteSetari[ReportType.Factura].LoadSettings();
            AfiseazaFacturaCazare(ReportType.Factura,true);
        }
        #endregion

        #region Cazare
        /// <summary>
        /// Rebuilds ds_Hotel.TARIFE for the current room's type, with a manual tariff first and the
        /// stored tariffs after it.
        /// </summary>
        private void CitesteTarifeCazare()
        {
            ds_Hotel.TARIFE.Clear();
            // The manual tariff has code 0, zero prices, and validity from DateTime.MinValue to
            // DateTime.MaxValue. Being added first, it becomes the first tariff button.
            ds_Hotel.TARIFE.AddTARIFERow(0, btnRezervareCurenta.Rezervare.Camera.CodTip, "TARIF MANUAL", "", DateTime.MinValue, DateTime.MaxValue, 0, 0, 0, 0,1,"","","","","","","", "NN");
            FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // Tariffs are filtered by the current room type. Tariffs with no meal package get
            // empty texts and a zero package total.
            fbCmd.CommandText = "SELECT t.*,coalesce(p.descriere,'') as descriere_pachet_masa,coalesce(p.total,0) as total_pachet_masa,coalesce(p.cod_articol,'') as cod_articol_pachet_masa,coalesce(p.denumire_articol,'') as denumire_articol_pachet_masa,coalesce(p.cod_gestiune,'') as cod_gestiune_pachet_masa,coalesce(p.denumire_gestiune,'') as denumire_gestiune_pachet_masa,coalesce(p.denumire_tip,'') as denumire_tip_pachet_masa,coalesce(p.um,'') as um_pachet_masa,coalesce(p.cont_ven,'') as cont_ven_pachet_masa FROM tarife t LEFT JOIN pachete_masa p on p.cod=t.cod_pachet_masa WHERE t.cod_tip_camera="+btnRezervareCurenta.Rezervare.Camera.CodTip;
            CommonFunctions.OpenConnection(fbCmd.Connection);
            // With LoadOption.Upsert, a database row whose primary key matches a row already in
            // the table updates that row; any other row is added next to the manual one.
            ds_Hotel.TARIFE.Load(fbCmd.ExecuteReader(),LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCmd.Connection);
            // Marks every row, the manual one included, as unchanged so none count as pending
            // edits.
            ds_Hotel.TARIFE.AcceptChanges();
        }
        /// <summary>
        /// Creates one tariff button per TARIFE row, in table order, each wired to
        /// vistaButtonTarif_Click.
        /// </summary>
        private void AfiseazaTarifeCazare()
        {
            flowLayoutPanel_TarifeCazare.SuspendLayout();
            flowLayoutPanel_TarifeCazare.Controls.Clear();
            VistaButtonTarif vbtn;
            Tarif t;
            foreach (Datasets.DS_Hotel.TARIFERow drTarif in ds_Hotel.TARIFE)
            {
                vbtn = new VistaButtonTarif();
                t = Tarif.FromDataRow(drTarif);
                vbtn.Tarif = t;
                vbtn.Click += new EventHandler(vistaButtonTarif_Click);
                flowLayoutPanel_TarifeCazare.Controls.Add(vbtn);
            }
            flowLayoutPanel_TarifeCazare.ResumeLayout();
            // AutoSize followed by PerformLayout lets the panel grow to fit all the new buttons.
            flowLayoutPanel_TarifeCazare.AutoSize = true;
            flowLayoutPanel_TarifeCazare.PerformLayout();
        }

        /// <summary>
        /// Copies the current booking's invoice number, waiter, client, total, header and
        /// check-in/out state into the accommodation labels and buttons.
        /// </summary>
        private void RefreshInformatiiCazare()
        {
            txt_NrFactura.Text = btnRezervareCurenta.Rezervare.NrFactura;
            // The booking's waiter code is compared as text with the logged-in user's code. When
            // they differ, the label names the current user and, in brackets, whoever opened the
            // booking.
            if (btnRezervareCurenta.Rezervare.CodOspatar.ToString() != globalShare.currentUser.Cod)
            {
                label_Ospatar.Text = globalShare.currentUser.Denumire + ("(desch. de " + btnRezervareCurenta.Rezervare.DenumireOspatar.Trim()).LEFT(30) + ")";
            }
            else
            {
                label_Ospatar.Text = btnRezervareCurenta.Rezervare.DenumireOspatar;
            }
            label_Client.Text = btnRezervareCurenta.Rezervare.Client.Denumire.Trim();
            // The total is formatted with two decimals and shown in both total labels.
            label_TotalPlata.Text = TOTALPLATA().ToString("N2");
            label_TotalDePlata.Text = label_TotalPlata.Text;
            // The header reads as room name, then "ID 57" for a stored booking or "LIBERA" when
            // the ID is -1, then the booking date.
            label_Informatii.Text = btnRezervareCurenta.Rezervare.Camera.Denumire + " | " + (btnRezervareCurenta.Rezervare.ID != -1 ? "ID " + btnRezervareCurenta.Rezervare.ID.ToString() : "LIBERA") + " | " + btnRezervareCurenta.Rezervare.DataRezervare.ToString("dd.MM.yyyy");
            // Each button's caption switches between doing and cancelling its step. Check-in is
            // disabled once check-out is done, and check-out is enabled only after check-in.
            vistaButton_CheckIn.Text = btnRezervareCurenta.Rezervare.CheckedIn ? "Cancel CHECK IN": "CHECK IN";
            vistaButton_CheckOut.Text = btnRezervareCurenta.Rezervare.CheckedOut ? "Cancel CHECK OUT": "CHECK OUT";
            vistaButton_CheckIn.Enabled = !btnRezervareCurenta.Rezervare.CheckedOut;
            vistaButton_CheckOut.Enabled = btnRezervareCurenta.Rezervare.CheckedIn;
            panel_MainArticole.Enabled = (btnRezervareCurenta.Rezervare.CheckedIn || !btnRezervareCurenta.Rezervare.CheckedOut);
        }
        /// <summary>
        /// Loads a booking and its detail rows into ds_Hotel and makes it the current booking. The
        /// passed object is kept as current when nothing is read, which happens for IDs of zero or
        /// below or an ID with no row.
        /// </summary>
        private void DeschideRezervare(Rezervare rezervare)
        {
            // Client bindings are rewound and the client table emptied, so no data from the
            // previous booking remains.
            clientiBindingSource.Position = 0;
            clientiFacturaBindingSource.Position = 0;
            dtClientiCazare.Clear();
            // Binding is suspended while the bound tables are cleared and refilled. It is resumed
            // after loading, or in the error handlers.
            camereRezervariBindingSource.SuspendBinding();
            camereRezervariDetaliiBindingSource.SuspendBinding();
            ds_Hotel.CAMERE_REZERVARI.Clear();
            ds_Hotel.CAMERE_REZERVARI_DETALII.Clear();
            // Free-room bookings (ID -1) and unsaved ones skip the database entirely.
            if (rezervare.ID > 0)
            {
                FbCommand fbCmdCriteriuCamereCazare = new FbCommand("", globalShare.GetDataConnectionServer());
                // For a group booking, the latest payment date is looked up under the group ID
                // rather than the booking's own ID. For example, IDGrup 40 reads
                // rezervari_incasari rows with id_rezervare 40. A missing departure date reads
                // here as 31.12.9999.
                fbCmdCriteriuCamereCazare.CommandText = "select coalesce(cr.id,0) as id, coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,0) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar,ct.cod as cod_tip,ct.denumire as denumire_tip,ct.descriere as descriere_tip,ct.nr_persoane as nr_persoane,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,coalesce(cr.data_rezervare,'01.01.0001') as data_rezervare,coalesce(cr.data_sosire,'01.01.0001') as data_sosire,coalesce(cr.data_plecare,'31.12.9999') as data_plecare,cr.cod_client,cr.denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.checked_in,0) as checked_in,coalesce(cr.checked_out,0) as checked_out,coalesce(cr.valoare,0) as valoare,coalesce(cr.valoare_tva,0) as valoare_tva,coalesce(cr.total,0) as total,coalesce(cr.nr_factura,'') as nr_factura,coalesce(cr.b_tiparit,0) as b_tiparit,coalesce(cr.anulat,0) as anulat,coalesce(cr.data_anulat,'01.01.0001') as data_anulat,coalesce((select first 1 id from comenzi where id_rezervare=cr.id and stare_comanda='D' order by id desc),-1) as id_comanda,coalesce(cr.confirmata,0) as confirmata,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.tvai,0) as tvai,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,coalesce(cr.data_factura,cr.data_plecare,'01.01.0001') as data_factura,coalesce((select max(data) from rezervari_incasari ri where ri.id_rezervare=" + (rezervare.IDGrup==0 ? "cr.id" : rezervare.IDGrup.ToString()) + "),'01.01.0001') as data_incasare from CAMERE_REZERVARI cr left join camere c on c.cod=cr.COD_CAMERA left join camere_tipuri ct on ct.cod=c.cod_tip left join locatii l on l.tip=1 and l.cod=c.cod_locatie left join OSPATARI o on o.cod=cr.cod_ospatar LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod where cr.id="+rezervare.ID;
                try
                {
                    CommonFunctions.OpenConnection(fbCmdCriteriuCamereCazare.Connection);
                    ds_Hotel.CAMERE_REZERVARI.Load(fbCmdCriteriuCamereCazare.ExecuteReader());
                }
                catch (Exception ex)
                {
                    // On a read error, dataset changes are rejected, globalShare.fbConn is
                    // cleared, bindings are resumed and the message is shown. The method then
                    // returns with btnRezervareCurenta left unchanged.
                    ds_Hotel.RejectChanges();
                    globalShare.fbConn = null;
                    camereRezervariBindingSource.ResumeBinding();
                    camereRezervariDetaliiBindingSource.ResumeBinding();
                    Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
                    return;
                }
                finally
                {
                    // The connection is closed whether the read succeeded or failed.
                    CommonFunctions.CloseConnection(fbCmdCriteriuCamereCazare.Connection);
                }
                // Detail lines come back grouped by id_rezervari_detalii and then ordered by id.
                fbCmdCriteriuCamereCazare.CommandText = "SELECT crd.*,coalesce(p.descriere,'') as descriere_pachet_masa,coalesce(p.total,0) as total_pachet_masa,coalesce(p.cod_articol,'') as cod_articol_pachet_masa,coalesce(p.denumire_articol,'') as denumire_articol_pachet_masa,coalesce(p.cod_gestiune,'') as cod_gestiune_pachet_masa,coalesce(p.denumire_gestiune,'') as denumire_gestiune_pachet_masa,coalesce(p.denumire_tip,'') as denumire_tip_pachet_masa,coalesce(p.um,'') as um_pachet_masa,coalesce(p.cont_ven,'') as cont_ven_pachet_masa FROM camere_rezervari_detalii crd LEFT JOIN pachete_masa p on p.cod=crd.cod_pachet_masa WHERE id_rezervare=" + rezervare.ID+" order by id_rezervari_detalii,id asc";
                try
                {
                    CommonFunctions.OpenConnection(fbCmdCriteriuCamereCazare.Connection);
                    ds_Hotel.CAMERE_REZERVARI_DETALII.Load(fbCmdCriteriuCamereCazare.ExecuteReader());
                }
                catch (Exception ex)
                {
                    ds_Hotel.RejectChanges();
                    globalShare.fbConn = null;
                    comenziDetaliiBindingSource.ResumeBinding();
                    camereRezervariDetaliiBindingSource.ResumeBinding();
                    Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
                    return;
                }
                finally
                {
                    CommonFunctions.CloseConnection(fbCmdCriteriuCamereCazare.Connection);
                }
            }
            camereRezervariBindingSource.ResumeBinding();
            camereRezervariDetaliiBindingSource.ResumeBinding();
            // No loaded row means the passed booking object itself becomes current.
            if (ds_Hotel.CAMERE_REZERVARI.Count() == 0)
            {
                btnRezervareCurenta.Rezervare = rezervare;
            }
            else
            {
                // Otherwise the current booking is rebuilt from the single row read for that ID,
                // which replaces the object passed in.
                btnRezervareCurenta.Rezervare = Rezervare.FromDataRowCamereRezervariFull(((camereRezervariBindingSource.Current as DataRowView).Row));
            }
            // The table's order ID is the latest order in state 'D' for this booking, or -1 when
            // there is none.
            _masa.IdComanda = btnRezervareCurenta.Rezervare.IdComanda;
            // Payments and clients are read first, then the labels are refreshed from the newly
            // loaded booking.
            CitesteIncasare();
            CitesteClienti();
            RefreshInformatiiCazare();
            extendedDataGridView_Cazare.ShowHideScrollBarHelperColumn();
        }
        #endregion
    }
}
