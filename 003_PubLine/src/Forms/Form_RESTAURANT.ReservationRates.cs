/*
 * Adds items such as stay tariffs, meal packages and included services to the reservation held by
 * the selected button `btnRezervareCurenta`, and updates existing items. Items are written both to
 * the `ds_Hotel` dataset and to the Firebird database. The first item added to an unsaved
 * reservation (ID -1) also inserts its header row, in the same transaction as the item's detail
 * row. Reservation buttons are created in the open-reservations panel, and the first one added
 * becomes the current reservation. After items change, the header's arrival and departure are
 * recomputed in the database from its tariff lines and copied back to the reservation object.
 */
#define TRACE

using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using BaseLine.Classes;
using BaseLine.Forms;

using FirebirdSql.Data.FirebirdClient;

using ControlLibrary2005.Functions;

using PubLine.Classes;
using CashRegisters.Classes;
using PubLine.Datasets;
using TipArticolRezervare = PubLine.Classes.TipArticolRezervare;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
	{
        /// <summary>
        /// Runs the guards first and returns with a message if any fails. It then uses one
        /// transaction to insert the header (only if the reservation is still unsaved) and the
        /// detail row, and commits. Only after the commit does the item get its database IDs.
        /// </summary>
        private void AdaugaTarifLaRezervare(ArticolRezervare articolRezervare)
        {
            // Only tariff items need at least one night; packages and other item types may have
            // equal arrival and departure.
            if (articolRezervare.Tip == TipArticolRezervare.Tarif)
            {
                if (articolRezervare.DataSosire == articolRezervare.DataPlecare)
                {
                    Form_MessageBox.Show("Cazarea minima este 1 noapte.", SystemIcons.Error);
                    return;
                }
            }

            // An unsaved reservation has ID -1, so its paid flag is only consulted once the
            // reservation has a database row.
            if (this.btnRezervareCurenta.Rezervare.ID > 0 && this.btnRezervareCurenta.Rezervare.IsRezervareIncasata)
            {
                MessageBox.Show("S-a operat incasarea. Nu mai puteti adauga artiole la rezervarea!");
                return;
            }

            // The guards run in this order (paid, fiscal receipt printed, invoice generated), and
            // each returns before any database work starts.
            if (this.btnRezervareCurenta.Rezervare.BonTiparit)
            {
                MessageBox.Show("S-a tiparit bonul fiscal. Nu mai puteti modifica rezervarea!");
                return;
            }

            // Any invoice number other than the empty string blocks the addition.
            if (this.btnRezervareCurenta.Rezervare.NrFactura != string.Empty)
            {
                MessageBox.Show("S-a generat factura. Nu mai puteti adauga perioade de cazare!");
                return;
            }

            DateTime now = globalShare.GetCurrentTimeStampFirebirdServer(null);

            bool esteDiscount = articolRezervare.Tarif.Denumire == "DISCOUNT" ||
                                articolRezervare.Tarif.Denumire.StartsWith("DISCOUNT CLIENT") ||
                                                        articolRezervare.Tarif.Denumire.StartsWith("DISCOUNT MENIU") ||
                                                        articolRezervare.Tarif.Denumire == "ADAOS";
            // Captured before the header insert can replace ID -1 with a generated value. The
            // outer catch uses it to restore -1 only for reservations that were new when this call
            // began.
            bool antetNou = btnRezervareCurenta.Rezervare.ID == -1;

            // One command, connection and transaction serve both inserts, so the header and its
            // first detail row commit or roll back together.
            FbCommand myCommand = new FbCommand("", globalShare.GetDataConnectionServer()); 
            try
            {
                CommonFunctions.OpenConnection(myCommand.Connection);
                myCommand.Transaction = myCommand.Connection.BeginTransaction();
                if (btnRezervareCurenta.Rezervare.ID == -1)
                {
                    try
                    {
                        // The header ID comes from `GetNextValue` inside the transaction. The
                        // reservation takes its dates from this first item, so at first the header
                        // spans exactly this item's stay.
                        btnRezervareCurenta.Rezervare.ID = globalShare.GetNextValue("id", "camere_rezervari", "", myCommand.Transaction);
                        btnRezervareCurenta.Rezervare.DataSosire = articolRezervare.DataSosire;
                        btnRezervareCurenta.Rezervare.DataPlecare = articolRezervare.DataPlecare;
                        myCommand.CommandText = "INSERT into camere_rezervari" +
                            "(id,nr_factura,cod_camera,denumire_camera,cod_ospatar,data_rezervare,data_sosire,data_plecare,cod_client,denumire_client,cont_client," +
                            "valoare,valoare_tva,total,inf_supl,checked_in,checked_out,b_tiparit,tvai) " +
                            "VALUES(@id,@nr_factura,@cod_camera,@denumire_camera,@cod_ospatar,@data_rezervare,@data_sosire,@data_plecare,@cod_client,@denumire_client,@cont_client," +
                            "@valoare,@valoare_tva,@total,@inf_supl,@checked_in,@checked_out,@b_tiparit,@tvai)";

                        // The client comes from the current row of the clients binding source.
                        // With no current row, the client code, name and account are stored as
                        // empty strings.
                        DataRowView drc = this.clientiBindingSource.Current as DataRowView;

                        myCommand.Parameters.Add("@id", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;
                        myCommand.Parameters.Add("@nr_factura", FbDbType.VarChar).Value = "";
                        myCommand.Parameters.Add("@cod_camera", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.Camera.Cod;
                        myCommand.Parameters.Add("@denumire_camera", FbDbType.VarChar).Value = btnRezervareCurenta.Rezervare.Camera.Denumire;
                        myCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.CodOspatar;
                        myCommand.Parameters.Add("@data_rezervare", FbDbType.TimeStamp).Value = btnRezervareCurenta.Rezervare.DataRezervare;
                        myCommand.Parameters.Add("@data_sosire", FbDbType.TimeStamp).Value = articolRezervare.DataSosire;
                        myCommand.Parameters.Add("@data_plecare", FbDbType.TimeStamp).Value = articolRezervare.DataPlecare;
                        myCommand.Parameters.Add("@cod_client", FbDbType.VarChar).Value = drc == null ? "" : drc["cod"];
                        myCommand.Parameters.Add("@denumire_client", FbDbType.VarChar).Value = drc == null ? "" : drc["denumire"];
                        myCommand.Parameters.Add("@cont_client", FbDbType.VarChar).Value = drc == null ? "" : drc["analitic"];
                        myCommand.Parameters.Add("@valoare", FbDbType.Double).Value = btnRezervareCurenta.Rezervare.Valoare;
                        myCommand.Parameters.Add("@valoare_tva", FbDbType.Double).Value = btnRezervareCurenta.Rezervare.Valoare_Tva;
                        myCommand.Parameters.Add("@total", FbDbType.Double).Value = btnRezervareCurenta.Rezervare.Total;
                        myCommand.Parameters.Add("@inf_supl", FbDbType.VarChar).Value = btnRezervareCurenta.Rezervare.InformatiiSuplimentare;
                        myCommand.Parameters.Add("@checked_in", FbDbType.SmallInt).Value = btnRezervareCurenta.Rezervare.CheckedIn;
                        myCommand.Parameters.Add("@checked_out", FbDbType.SmallInt).Value = btnRezervareCurenta.Rezervare.CheckedOut;
                        myCommand.Parameters.Add("@b_tiparit", FbDbType.SmallInt).Value = btnRezervareCurenta.Rezervare.BonTiparit;
                        myCommand.Parameters.Add("@anulat", FbDbType.SmallInt).Value = btnRezervareCurenta.Rezervare.Anulata;
                        myCommand.Parameters.Add("@data_anulat", FbDbType.TimeStamp).Value = btnRezervareCurenta.Rezervare.DataAnulata;
                        myCommand.Parameters.Add("@tvai", FbDbType.SmallInt).Value = globalShare.firmaSaga.IsTvaIncasare;

                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception myException)
                    {
                        // A failed header insert leaves the reservation unsaved again. Dataset
                        // changes are rejected, the transaction is rolled back, the shared
                        // connection is cleared and the error is shown. The method then returns,
                        // so no detail row is attempted.
                        btnRezervareCurenta.Rezervare.ID = -1;
                        ds_Hotel.RejectChanges();
                        if (myCommand.Transaction != null)
                        {
                            try
                            {
                                myCommand.Transaction.Rollback();
                                CommonFunctions.CloseConnection(myCommand.Connection);
                            }
                            catch
                            {
                                globalShare.fbConn = null;
                            }
                        }
                        // Runs whether or not the rollback above succeeded, so the shared
                        // connection reference is always dropped after a header failure.
                        globalShare.fbConn = null;

                        Form_MessageBox.Show(myException.Message + Environment.NewLine + myException.StackTrace,
                            SystemIcons.Error);
                        return;
                    }
                }

                // The detail row is filled in the dataset first, and the insert parameters below
                // are then read back from it. The grid row and the database row therefore carry
                // the same values.
                DataRow dr = ds_Hotel.CAMERE_REZERVARI_DETALII.NewRow();

                dr["id"] = globalShare.GetNextValue("id", "camere_rezervari_detalii", myCommand.Transaction);
                dr["id_rezervare"] = btnRezervareCurenta.Rezervare.ID;
                // Meal packages and included services point to the detail they belong to through
                // `ID_RezervariDetalii`. Every other type points to itself: a tariff row given id
                // 57 also gets `id_rezervari_detalii` 57.
                dr["id_rezervari_detalii"] = articolRezervare.Tip == TipArticolRezervare.PachetMasa || articolRezervare.Tip == TipArticolRezervare.ServiciiIncluse ?
                    articolRezervare.ID_RezervariDetalii : dr["id"];


                dr["data_rezervare"] = articolRezervare.DataRezervare;
                dr["data_sosire"] = articolRezervare.DataSosire;
                dr["data_plecare"] = articolRezervare.DataPlecare;
                dr["nr_adulti"] = articolRezervare.NrAdulti;
                dr["nr_copii"] = articolRezervare.NrCopii;
                // Stored as the character value of the enum. `ActualizeazaDateTimeRezervare`
                // filters tariff lines by comparing this column with 'T'.
                dr["tip"] = (char)articolRezervare.Tip;
                dr["cod_tarif"] = articolRezervare.Tarif.Cod;
                dr["denumire_tarif"] = articolRezervare.Tarif.Denumire;
                dr["data_i"] = articolRezervare.Tarif.DataInceput;
                dr["data_sf"] = articolRezervare.Tarif.DataSfarsit;
                dr["pret_persoana"] = articolRezervare.Tarif.PretPersoana;
                dr["pret_camera"] = articolRezervare.Tarif.PretCamera;
                dr["pret_extra_adult"] = articolRezervare.Tarif.PretExtraAdult;
                dr["pret_copil"] = articolRezervare.Tarif.PretCopil;
                dr["nr_nopti"] = articolRezervare.Tarif.NrNopti;
                dr["cod_pachet_masa"] = articolRezervare.Tarif.PachetMasa.Cod ;
                dr["cod_articol"] = articolRezervare.ArticolSaga.Cod;
                dr["denumire_articol"] = articolRezervare.ArticolSaga.Denumire;
                dr["denumire_tip"] = articolRezervare.ArticolSaga.DenumireTip;
                dr["cod_gestiune"] = articolRezervare.ArticolSaga.CodGestiune;
                dr["denumire_gestiune"] = articolRezervare.ArticolSaga.DenumireGestiune;
                dr["um"] = articolRezervare.ArticolSaga.UM;
                dr["tva"] = articolRezervare.ArticolSaga.TVA;
                dr["pret"] = articolRezervare.ArticolSaga.Pret;
                dr["pret_tva"] = articolRezervare.ArticolSaga.PretTva;
                dr["cont_ven"] = articolRezervare.ArticolSaga.ContVenituri;
                dr["cantitate"] = articolRezervare.Cantitate;
                dr["valoare"] = articolRezervare.Valoare;
                dr["valoare_tva"] = articolRezervare.ValoareTva;
                dr["total"] = articolRezervare.Total;
                dr["total_taxa"] = articolRezervare.TaxaHoteliera;
                dr["inf_supl"] = articolRezervare.InformatiiSuplimentare;


                // The row joins the table before the database insert. If a later step throws, the
                // outer catch's `RejectChanges` removes it again.
                dr.EndEdit();
                ds_Hotel.CAMERE_REZERVARI_DETALII.Rows.Add(dr);



                #region insert row
                myCommand.CommandText = "INSERT INTO camere_rezervari_detalii" +
                    "(id,id_rezervare,id_rezervari_detalii,data_rezervare,data_sosire,data_plecare,nr_adulti,nr_copii , tip,cod_tarif,denumire_tarif,data_i,data_sf," +
                    "pret_camera,pret_persoana,pret_extra_adult,pret_copil,nr_nopti,cod_pachet_masa,cod_articol,denumire_articol,denumire_tip,cod_gestiune,denumire_gestiune," +
                    "um,tva,pret,pret_tva,cont_ven , cantitate,valoare,valoare_tva,total,inf_supl,total_taxa) " +
                    "VALUES(@id,@id_rezervare,@id_rezervari_detalii,@data_rezervare,@data_sosire,@data_plecare,@nr_adulti,@nr_copii ,@tip,@cod_tarif,@denumire_tarif,@data_i,@data_sf," +
                    "@pret_camera,@pret_persoana,@pret_extra_adult,@pret_copil,@nr_nopti,@cod_pachet_masa,@cod_articol,@denumire_articol,@denumire_tip,@cod_gestiune,@denumire_gestiune," +
                    "@um,@tva,@pret,@pret_tva,@cont_ven , @cantitate,@valoare,@valoare_tva,@total,@inf_supl,@total_taxa)";

                // Clears the header insert's parameters, which would otherwise still be on the
                // reused command.
                myCommand.Parameters.Clear();
                myCommand.Parameters.Add("@id", FbDbType.Integer).Value = dr["id"];
                myCommand.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = dr["id_rezervare"];
                myCommand.Parameters.Add("@id_rezervari_detalii", FbDbType.Integer).Value = dr["id_rezervari_detalii"];
                myCommand.Parameters.Add("@data_rezervare", FbDbType.TimeStamp).Value = dr["data_rezervare"];
                myCommand.Parameters.Add("@data_sosire", FbDbType.TimeStamp).Value = articolRezervare.DataSosire;
                myCommand.Parameters.Add("@data_plecare", FbDbType.TimeStamp).Value = dr["data_plecare"];
                myCommand.Parameters.Add("@nr_adulti", FbDbType.Integer).Value = dr["nr_adulti"];
                myCommand.Parameters.Add("@nr_copii", FbDbType.Integer).Value = dr["nr_copii"];
                myCommand.Parameters.Add("@tip", FbDbType.Char).Value = dr["tip"];
                myCommand.Parameters.Add("@cod_tarif", FbDbType.Integer).Value = dr["cod_tarif"];
                myCommand.Parameters.Add("@denumire_tarif", FbDbType.VarChar).Value = dr["denumire_tarif"];
                myCommand.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = dr["data_i"];
                myCommand.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = dr["data_sf"];
                myCommand.Parameters.Add("@pret_camera", FbDbType.Double).Value = dr["pret_camera"];
                myCommand.Parameters.Add("@pret_persoana", FbDbType.Double).Value = dr["pret_persoana"];
                myCommand.Parameters.Add("@pret_extra_adult", FbDbType.Double).Value = dr["pret_extra_adult"];
                myCommand.Parameters.Add("@pret_copil", FbDbType.Double).Value = dr["pret_copil"];
                myCommand.Parameters.Add("@nr_nopti", FbDbType.Integer).Value = dr["nr_nopti"];
                myCommand.Parameters.Add("@cod_pachet_masa", FbDbType.VarChar).Value = dr["cod_pachet_masa"];
                myCommand.Parameters.Add("@cod_articol", FbDbType.VarChar).Value = dr["cod_articol"];
                myCommand.Parameters.Add("@denumire_articol", FbDbType.VarChar).Value = dr["denumire_articol"];
                myCommand.Parameters.Add("@denumire_tip", FbDbType.VarChar).Value = dr["denumire_tip"];
                myCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = dr["cod_gestiune"];
                myCommand.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = dr["denumire_gestiune"];
                myCommand.Parameters.Add("@um", FbDbType.VarChar).Value = dr["um"];
                myCommand.Parameters.Add("@tva", FbDbType.Integer).Value = dr["tva"];
                myCommand.Parameters.Add("@pret", FbDbType.Double).Value = dr["pret"];
                myCommand.Parameters.Add("@pret_tva", FbDbType.Double).Value = dr["pret_tva"];
                myCommand.Parameters.Add("@cont_ven", FbDbType.VarChar).Value = dr["cont_ven"];
                myCommand.Parameters.Add("@cantitate", FbDbType.VarChar).Value = dr["cantitate"];
                myCommand.Parameters.Add("@valoare", FbDbType.Double).Value = dr["valoare"];
                myCommand.Parameters.Add("@valoare_tva", FbDbType.Double).Value = dr["valoare_tva"];
                myCommand.Parameters.Add("@total", FbDbType.Double).Value = dr["total"];
                myCommand.Parameters.Add("@inf_supl", FbDbType.VarChar).Value = dr["inf_supl"];
                myCommand.Parameters.Add("@total_taxa", FbDbType.Double).Value = dr["total_taxa"];

                myCommand.ExecuteNonQuery();
                #endregion

                // The item joins the reservation's in-memory list before the commit. Its `ID` and
                // `ID_Rezervare` stay unset until the commit below succeeds.
                btnRezervareCurenta.Rezervare.ArticoleRezervare.Add(articolRezervare);

                // Makes both the optional header row and the detail row permanent in one step.
                myCommand.Transaction.Commit();

                articolRezervare.ID_Rezervare = btnRezervareCurenta.Rezervare.ID;
                // The detail ID is read back from the dataset row, where `GetNextValue` put it.
                articolRezervare.ID = Int32.Parse(dr["id"].ToString());
                

            }
            catch (Exception myException)
            {
                // For any failure after the header step, this rejects the dataset changes and
                // resets the ID of a reservation that was new. It then rolls back whatever the
                // transaction had inserted, clears the shared connection and shows the error with
                // its stack trace.
                ds_Hotel.RejectChanges();
                if (antetNou)
                    btnRezervareCurenta.Rezervare.ID = -1;
                if (myCommand.Transaction != null)
                {
                    try
                    {
                        myCommand.Transaction.Rollback();
                    }
                    catch
                    {
                        globalShare.fbConn = null;
                    }
                }
                globalShare.fbConn = null;

                Form_MessageBox.Show(myException.Message + Environment.NewLine + myException.StackTrace,
                    SystemIcons.Error);
                return;
            }
            finally
            {
                // Runs on every exit path, including the early return from the inner header catch,
                // so the connection opened above is closed here.
                CommonFunctions.CloseConnection(myCommand.Connection);
            }
        }

        /// <summary>
        /// Copies the new stay dates, guest counts, tariff prices, meal package code and totals
        /// onto the bound row view. It then writes the same fields to the database row whose id is
        /// the item's `ID`. This uses its own connection and no transaction.
        /// </summary>
        private void ActualizeazaArticolCazare(DataRowView drvArticolRezervare, PubLine.Classes.ArticolRezervare articolRezervareNou)
        {
            drvArticolRezervare["data_sosire"] = articolRezervareNou.DataSosire;
            drvArticolRezervare["data_plecare"] = articolRezervareNou.DataPlecare;
            drvArticolRezervare["nr_adulti"] = articolRezervareNou.NrAdulti;
            drvArticolRezervare["nr_copii"] = articolRezervareNou.NrCopii;
            drvArticolRezervare["pret_camera"] = articolRezervareNou.Tarif.PretCamera;
            drvArticolRezervare["pret_persoana"] = articolRezervareNou.Tarif.PretPersoana;
            drvArticolRezervare["pret_extra_adult"] = articolRezervareNou.Tarif.PretExtraAdult;
            drvArticolRezervare["pret_copil"] = articolRezervareNou.Tarif.PretCopil;
            drvArticolRezervare["cod_pachet_masa"] = articolRezervareNou.Tarif.PachetMasa.Cod;
            // Both `pret` and `valoare` receive `Valoare`, and `pret_tva` receives `Total`,
            // matching the parameters sent to the database below.
            drvArticolRezervare["pret"] = articolRezervareNou.Valoare; 
            drvArticolRezervare["pret_tva"] = articolRezervareNou.Total;
            drvArticolRezervare["valoare"] = articolRezervareNou.Valoare;
            drvArticolRezervare["valoare_tva"] = articolRezervareNou.ValoareTva;
            drvArticolRezervare["total"] = articolRezervareNou.Total;
            drvArticolRezervare["total_taxa"] = articolRezervareNou.TaxaHoteliera;


            // Commits the edit on the row view before the database is touched. If the update below
            // throws, the exception goes to the caller and the view keeps the new values.
            drvArticolRezervare.EndEdit();
            


            FbCommand myCommand = new FbCommand("", globalShare.GetDataConnectionServer()) { };
            myCommand.CommandText = "UPDATE camere_rezervari_detalii SET " +
                                    "data_sosire=@data_sosire," +
                                    "data_plecare=@data_plecare," +
                                    "nr_adulti=@nr_adulti," +
                                    "nr_copii=@nr_copii," +
                                    "pret_camera=@pret_camera," +
                                    "pret_persoana=@pret_persoana," +
                                    "pret_extra_adult=@pret_extra_adult," +
                                    "pret_copil=@pret_copil," +
                                    "cod_pachet_masa=@cod_pachet_masa," +
                                    "pret=@pret," +
                                    "pret_tva=@pret_tva," +
                                    "valoare=@valoare," +
                                    "valoare_tva=@valoare_tva," +
                                    "total=@total," +
                                    "total_taxa=@total_taxa " +
                                    "WHERE id=@id";


  
            // Matches on the item's `ID`, which `AdaugaTarifLaRezervare` sets only after a
            // successful commit. An item that never reached the database has no row to update.
            myCommand.Parameters.Add("@id", FbDbType.Integer).Value = articolRezervareNou.ID;
            myCommand.Parameters.Add("@data_sosire", FbDbType.TimeStamp).Value = articolRezervareNou.DataSosire;
            myCommand.Parameters.Add("@data_plecare", FbDbType.TimeStamp).Value = articolRezervareNou.DataPlecare;
            myCommand.Parameters.Add("@nr_adulti", FbDbType.Integer).Value = articolRezervareNou.NrAdulti;
            myCommand.Parameters.Add("@nr_copii", FbDbType.Integer).Value = articolRezervareNou.NrCopii;
            myCommand.Parameters.Add("@pret_camera", FbDbType.Double).Value = articolRezervareNou.Tarif.PretCamera;
            myCommand.Parameters.Add("@pret_persoana", FbDbType.Double).Value = articolRezervareNou.Tarif.PretPersoana;
            myCommand.Parameters.Add("@pret_extra_adult", FbDbType.Double).Value = articolRezervareNou.Tarif.PretExtraAdult;
            myCommand.Parameters.Add("@pret_copil", FbDbType.Double).Value = articolRezervareNou.Tarif.PretCopil;
            myCommand.Parameters.Add("@cod_pachet_masa", FbDbType.VarChar).Value = articolRezervareNou.Tarif.PachetMasa.Cod;
            myCommand.Parameters.Add("@pret", FbDbType.Double).Value = articolRezervareNou.Valoare;
            myCommand.Parameters.Add("@pret_tva", FbDbType.Double).Value = articolRezervareNou.Total;
            myCommand.Parameters.Add("@valoare", FbDbType.Double).Value = articolRezervareNou.Valoare;
            myCommand.Parameters.Add("@valoare_tva", FbDbType.Double).Value = articolRezervareNou.ValoareTva;
            myCommand.Parameters.Add("@total", FbDbType.Double).Value = articolRezervareNou.Total;
            myCommand.Parameters.Add("@total_taxa", FbDbType.Double).Value = articolRezervareNou.TaxaHoteliera;

            CommonFunctions.OpenConnection(myCommand.Connection);
            myCommand.ExecuteNonQuery();
            CommonFunctions.CloseConnection(myCommand.Connection);
            
        }

        /// <summary>
        /// Builds a compact reservation button (140x38, rounded corners, cazare edit button hidden,
        /// not a tab stop), wires it to the shared reservation click handler, and adds it to the
        /// open-reservations flow panel.
        /// </summary>
        private UserControls.VistaButtonRezervare AdaugaButonRezervare(Rezervare rezervare)
		{
		    UserControls.VistaButtonRezervare vistaButtonRezervare = new UserControls.VistaButtonRezervare();
            vistaButtonRezervare.Rezervare = rezervare;
            vistaButtonRezervare.ShowFullInfo = false;
            vistaButtonRezervare.vistaButton_EditCazare.Visible = false;
			vistaButtonRezervare.TabStop =false;
			vistaButtonRezervare.CornerRadius = 8;
			vistaButtonRezervare.HighlightColor = Color.WhiteSmoke;
			vistaButtonRezervare.Size =new Size(140,38);
			vistaButtonRezervare.Margin =new Padding(1,1,1,1);

			vistaButtonRezervare.Click += new System.EventHandler(this.vistaButton_Rezervare_Click);
			flowLayoutPanel_RezervariDeschise.Controls.Add(vistaButtonRezervare);

            // With no current reservation yet, the first button created becomes the current one.
            if (this.btnRezervareCurenta == null)
                this.btnRezervareCurenta = vistaButtonRezervare;

            // A button is shown checked when its reservation has the same ID as the current one,
            // so the current reservation stays highlighted when its button is rebuilt. Two unsaved
            // reservations would both match on ID -1.
            if (vistaButtonRezervare.Rezervare.ID == this.btnRezervareCurenta.Rezervare.ID)
			{
				vistaButtonRezervare.Checked = true;
			}
			// The panel is made visible each time a button is added, so it shows as soon as it
			// holds at least one reservation.
			flowLayoutPanel_RezervariDeschise.Visible =true;
            return vistaButtonRezervare;
        }

        /// <summary>
        /// rezervarea pe button si in baza pentru a putea trata perioade intina
        /// </summary>
        private void ActualizeazaDateTimeRezervare()
        {
            // Recomputes the current reservation header's dates in the database from its tariff
            // lines, reads the header back and copies the stored dates onto the reservation
            // object. Each statement opens and closes the connection around itself.
            FbCommand fbc = new FbCommand("", globalShare.GetDataConnectionServer());
            fbc.CommandText = "UPDATE CAMERE_REZERVARI cr set cr.data_sosire=(select coalesce(min(data_sosire),cr.data_sosire) from CAMERE_REZERVARI_DETALII crd where crd.TIP='T' AND crd.ID_REZERVARE=@id),"
                + "cr.data_plecare=(select coalesce(max(data_plecare),cr.data_plecare) from CAMERE_REZERVARI_DETALII crd where crd.TIP='T' AND crd.ID_REZERVARE=@id) "
                + "WHERE cr.ID=@id";
            fbc.Parameters.Add("@id", FbDbType.Integer).Value = this.btnRezervareCurenta.Rezervare.ID;
            CommonFunctions.OpenConnection(fbc.Connection);
            fbc.ExecuteNonQuery();
            CommonFunctions.CloseConnection(fbc.Connection);

            //pt toate ca sa fie actualizate cu DATE TIME

            DataTable dt = new DataTable();
            // Reuses the same command, so the `@id` parameter added for the update still applies
            // to this select.
            fbc.CommandText = "SELECT data_sosire,data_plecare,coalesce(valoare,0) as valoare,coalesce(valoare_tva,0) as valoare_tva,coalesce(total,0) as total from camere_rezervari cr WHERE CR.ID=@id";

            CommonFunctions.OpenConnection(fbc.Connection);
            dt.Load(fbc.ExecuteReader());
            CommonFunctions.CloseConnection(fbc.Connection);

            // Assumes the header row exists, since `Rows[0]` is read without a count check. Each
            // stored timestamp goes through its string form and `DateTime.Parse`, and only the two
            // dates are copied back.
            btnRezervareCurenta.Rezervare.DataSosire = DateTime.Parse(dt.Rows[0]["data_sosire"].ToString());
            btnRezervareCurenta.Rezervare.DataPlecare = DateTime.Parse(dt.Rows[0]["data_plecare"].ToString());
        }
	}
}
