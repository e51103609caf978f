/*
 * Adds a sold article as a room-service line to the reservation held by btnRezervareCurenta,
 * working from the restaurant form. It runs the checks first: a zero reservation total, negative
 * quantity, available stock, which store the article is taken from, a missing price, and whether a
 * receipt was printed or an invoice was issued. Any failed check or cancelled dialog stops it. It
 * then builds an ArticolRezervare and inserts a camere_rezervari_detalii row inside one Firebird
 * transaction, mirroring the row in ds_Hotel and in the reservation's article list. Only after
 * commit does it recompute the reservation values, refresh the lodging display and clear
 * SelectedArticol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using System.Linq;
using PubLine.Classes;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Functions;
using System.Diagnostics;
using CrystalDecisions.Shared;
using PubLine.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using ControlLibrary2005;
using PubLine.Datasets;
using PubLine.UserControls;
using TipArticolRezervare = PubLine.Classes.TipArticolRezervare;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {

        /// <summary>
        /// Most exits happen before anything is saved. One exception is the store resolution, which
        /// writes the chosen store into the articole table and the article's row before the later
        /// price, receipt and invoice checks run, so that write persists even when the method
        /// returns early afterwards.
        /// </summary>
        private void AdaugaArticolLaRezervare(Articol articol)
        {
            // A reservation whose total is zero is not accepted as a target, and the method
            // returns without any message.
            if (btnRezervareCurenta.Rezervare.Total == 0) { return; }            
            DataRow rowDetaliuRezervare;
            ArticolRezervare articolRezervare = new ArticolRezervare();
            articolRezervare.Camera = btnRezervareCurenta.Rezervare.Camera;
            // The value -1 marks a line that is not yet saved. Both IDs are replaced with real
            // values only after the insert commits.
            articolRezervare.ID = -1;
            articolRezervare.ID_Rezervare = -1;
            // This type is stored in the tip column as a char cast of the enum value.
            articolRezervare.Tip = TipArticolRezervare.ServiciiCamera;
            articolRezervare.Tarif.Cod = -1;
            // The tariff name is cut to the DENUMIRE_TARIF column's MaxLength so that the row
            // assignment further down fits the column. ArticolSaga.Denumire keeps the full name.
            articolRezervare.Tarif.Denumire = articol.Denumire.LEFT(ds_Hotel.CAMERE_REZERVARI_DETALII.DENUMIRE_TARIFColumn.MaxLength);
            articolRezervare.ArticolSaga.Cod = articol.Cod;
            articolRezervare.ArticolSaga.Denumire = articol.Denumire;
            articolRezervare.ArticolSaga.DenumireTip = articol.DenumireTip;
            articolRezervare.ArticolSaga.UM = articol.Um;
            articolRezervare.ArticolSaga.Pret = articol.Pret;
            articolRezervare.ArticolSaga.PretTva = articol.Pret_TVA;
            articolRezervare.ArticolSaga.TVA = articol.Tva;
            articolRezervare.Cantitate = articol.Cantitate;
            // Example: Pret 10.00, Cantitate 3 and Tva 19 give Valoare 30.00 and ValoareTva 5.70.
            // Total comes separately from Pret_TVA, for example 11.90 × 3 = 35.70, so Valoare plus
            // ValoareTva can differ from Total by a cent after rounding. Midpoints round away from
            // zero, so 0.125 becomes 0.13. All three values are computed again after the price
            // dialog.
            articolRezervare.Valoare = Math.Round(articol.Pret * articol.Cantitate, 2, MidpointRounding.AwayFromZero);
            articolRezervare.ValoareTva = Math.Round(articolRezervare.Valoare * articol.Tva / 100M, 2, MidpointRounding.AwayFromZero);
            articolRezervare.Total = Math.Round(articol.Pret_TVA * articol.Cantitate, 2, MidpointRounding.AwayFromZero);
            articolRezervare.ArticolSaga.ContVenituri = articol.ContVenituri;
            // For an unsaved reservation (ID -1) the line uses the reservation's own dates.
            // Otherwise it covers one day starting on the departure date, so a departure day D
            // gives a line running from D to D+1.
            if (btnRezervareCurenta.Rezervare.ID == -1)
            {
                articolRezervare.DataSosire = btnRezervareCurenta.Rezervare.DataSosire;
                articolRezervare.DataPlecare = btnRezervareCurenta.Rezervare.DataPlecare;
            }
            else
            {
                articolRezervare.DataSosire = btnRezervareCurenta.Rezervare.DataPlecare;
                articolRezervare.DataPlecare = btnRezervareCurenta.Rezervare.DataPlecare.AddDays(1);
            }
            // The tariff period always matches the line's dates.
            articolRezervare.Tarif.DataInceput = articolRezervare.DataSosire;
            articolRezervare.Tarif.DataSfarsit = articolRezervare.DataPlecare;
            // A discount is recognised by name: an exact "DISCOUNT", or a name starting with
            // "DISCOUNT CLIENT" or "DISCOUNT MENIU". Discounts may have a negative quantity and
            // skip the stock and store handling.
            bool isDiscount = articol.Denumire == "DISCOUNT" || articol.Denumire.StartsWith("DISCOUNT CLIENT") || articol.Denumire.StartsWith("DISCOUNT MENIU");
            bool isStocat = !articol.Nestocat;
            // A negative quantity is rejected for every article except a discount.
            if (articol.Cantitate < 0 && !isDiscount)
            {
                Form_MessageBox.Show(
                    "Nu puteti vinde " + articol.Cantitate.ToString("N3") + " " + articol.Um + " din produsul " + articol.Denumire + "!",
                    globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Error
                );
                return;
            }
            // Stock is checked only for stocked, non-discount, non-service articles, and only when
            // the configuration forbids negative stock.
            if (isStocat && !isDiscount && !articol.IsServiciu && !ConfigGlobal.allow_negative_stock)
            {
                FbCommand cmdVerifStoc = new FbCommand("", globalShare.GetDataConnectionServer());
                // The query returns stock minus temporary stock, with a null stoc_tmp counted as
                // 0. It returns no row when the article's store is linked to waiter code 0 in
                // ospatari_gestiuni, because the LEFT JOIN keeps only unmatched stores.
                cmdVerifStoc.CommandText = "SELECT (a.stoc-coalesce(a.stoc_tmp,0)) as stoc FROM articole a LEFT JOIN ospatari_gestiuni og on a.cod_gestiune = og.cod_gestiune AND og.cod_ospatar=0 WHERE (og.cod_gestiune is null) AND a.cod=@cod AND a.cod_gestiune=@cod_gestiune";
                cmdVerifStoc.Parameters.Add("@cod", FbDbType.VarChar).Value = articol.Cod;
                cmdVerifStoc.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articol.CodGestiune;
                CommonFunctions.OpenConnection(cmdVerifStoc.Connection);
                object objStoc = cmdVerifStoc.ExecuteScalar();
                CommonFunctions.CloseConnection(cmdVerifStoc.Connection);
                decimal stoc;
                // When no row comes back, the empty string fails TryParse and stoc stays 0, so any
                // positive quantity is refused. Example: stoc 5, stoc_tmp 2 and quantity 4 give 3
                // − 4 = −1, which is rejected.
                decimal.TryParse(Convert.ToString(objStoc), out stoc);
                articol.Stoc = stoc;
                if (articol.Stoc - articol.Cantitate < 0)
                {
                    Form_MessageBox.Show("Nu este permisa vanzarea pe stoc negativ!" + Environment.NewLine +
                        "Stocul actual al articolului este " + stoc + " " + articol.Um + "!", SystemIcons.Error);
                    return;
                }
            }
            // If exactly one store exists, the configured default store is used and no dialog is
            // shown.
            if (articol.CodGestiune == String.Empty && !isDiscount && !articol.IsServiciu)
            {
                if (dtToateGestiunile.Rows.Count ==1)
                {
                    articol.CodGestiune = ConfigGlobal.cod_gestiune_implicita.Trim();
                    articol.DenumireGestiune = ConfigGlobal.denumire_gestiune_implicita.Trim();
                }
            }
            // Still no store: the method walks up the article's group codes and takes the first
            // group that names a store. It starts from the configured default store as the
            // proposal.
            if (articol.CodGestiune == String.Empty && !isDiscount && !articol.IsServiciu)
            {
                String codGestiune = ConfigGlobal.cod_gestiune_implicita.Trim();
                String denumireGestiune = ConfigGlobal.denumire_gestiune_implicita.Trim();
                bool done = false;
                String codGrupaTemp = articol.CodGrupa.Trim();
                // Each pass either takes the group's store or cuts the code at its last ".".
                // Example: "01.02.03" becomes "01.02", then "01", then "", because LastIndexOf
                // returns −1 and Remove(0) empties the string. The loop ends on an empty code.
                while (!done && codGrupaTemp != String.Empty)
                {
                    // SingleOrDefault expects at most one group per trimmed code.
                    DataRow rowGrupa = ds_data.ARTICOLE_GRUPE.Where(gr => gr.COD.Trim() == codGrupaTemp).SingleOrDefault();
                    if (rowGrupa != null)
                    {
                        if (rowGrupa["cod_gestiune"].ToString().Trim() != String.Empty)
                        {
                            codGestiune = rowGrupa["cod_gestiune"].ToString().Trim();
                            denumireGestiune = rowGrupa["denumire_gestiune"].ToString().Trim();
                            done = true;
                        }
                        else
                        {
                            codGrupaTemp = codGrupaTemp.Remove(codGrupaTemp.LastIndexOf(".") > 0 ? codGrupaTemp.LastIndexOf(".") : 0);
                        }
                    }
                    else
                    {
                        codGrupaTemp = codGrupaTemp.Remove(codGrupaTemp.LastIndexOf(".") > 0 ? codGrupaTemp.LastIndexOf(".") : 0);
                    }
                }
                // The user is asked to pick a store in three cases: the article has no group, the
                // store was found only on a parent group, or no store was found (the code ends
                // empty). The proposed store is passed to the dialog. A store found on the
                // article's own group is taken without asking.
                if (codGrupaTemp.Trim() != articol.CodGrupa.Trim() || articol.CodGrupa.Trim() == String.Empty)
                {
                    //nu se potriveste sau nu e grupa
                    Form_AlegeGestiune frmAlegeGestiune = new Form_AlegeGestiune(articol.Denumire, codGestiune);
                    // Cancelling the dialog abandons the whole sale.
                    if (frmAlegeGestiune.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                    // Confirming with no store chosen is refused, because the article cannot be
                    // sold without a store to take it from.
                    if (frmAlegeGestiune.CodGestiune == String.Empty)
                    {
                        Form_MessageBox.Show("Trebuie sa alegeti gestiunea de descarcare pentru a putea vinde acest articol!", SystemIcons.Error);
                        return;
                    }
                    codGestiune = frmAlegeGestiune.CodGestiune;
                    denumireGestiune = frmAlegeGestiune.DenumireGestiune;
                    frmAlegeGestiune.Dispose();
                }
                // The chosen store is written to the article object, to its data row
                // (AcceptChanges keeps the row from showing as modified), and to every articole
                // row with this code.
                articol.CodGestiune = codGestiune;
                articol.DenumireGestiune = denumireGestiune;
                articol.Row["cod_gestiune"] = codGestiune;
                articol.Row["denumire_gestiune"] = denumireGestiune;
                articol.Row.AcceptChanges();
                FbCommand cmdUpdArticol = new FbCommand("", globalShare.GetDataConnectionServer());
                cmdUpdArticol.CommandText = "UPDATE articole SET cod_gestiune=@cod_gestiune,denumire_gestiune=@denumire_gestiune WHERE cod=@cod";
                cmdUpdArticol.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articol.CodGestiune;
                cmdUpdArticol.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = articol.DenumireGestiune;
                cmdUpdArticol.Parameters.Add("@cod", FbDbType.VarChar).Value = articol.Cod;
                CommonFunctions.OpenConnection(cmdUpdArticol.Connection);
                // Errors from the UPDATE are swallowed. The sale continues with the store held in
                // memory even if the database kept the old one.
                try
                {
                    cmdUpdArticol.ExecuteNonQuery();
                }
                catch { }
                finally
                {
                    CommonFunctions.CloseConnection(cmdUpdArticol.Connection);
                }
            }
            // A zero gross price opens the article's own data prompt. Cancelling it aborts the
            // sale.
            if (articol.Pret_TVA == 0)
            {
                if (articol.QueryUserForData() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }
            // If the price is still zero after the prompt, the method exits without a message.
            if (articol.Pret_TVA == 0) { return; }
            // These fields are copied and computed again because the prompt may have changed the
            // price, VAT or quantity.
            articolRezervare.ArticolSaga.Pret = articol.Pret;
            articolRezervare.ArticolSaga.PretTva = articol.Pret_TVA;
            articolRezervare.ArticolSaga.TVA = articol.Tva;
            articolRezervare.Cantitate = articol.Cantitate;
            articolRezervare.Valoare = Math.Round(articol.Pret * articol.Cantitate, 2, MidpointRounding.AwayFromZero);
            articolRezervare.ValoareTva = Math.Round(articolRezervare.Valoare * articol.Tva / 100M, 2, MidpointRounding.AwayFromZero);
            articolRezervare.Total = Math.Round(articol.Pret_TVA * articol.Cantitate, 2, MidpointRounding.AwayFromZero);
            
            // The store is copied only here, after it has been resolved above.
            articolRezervare.ArticolSaga.CodGestiune = articol.CodGestiune;
            articolRezervare.ArticolSaga.DenumireGestiune = articol.DenumireGestiune;
            // These two checks come after the prompts and the store write. A printed fiscal
            // receipt or an issued invoice blocks the addition, but the article's store change
            // stays saved.
            if (btnRezervareCurenta.Rezervare.BonTiparit)
            {
                Form_MessageBox.Show("S-a tiparit bonul fiscal. Nu mai puteti modifica rezervarea!", SystemIcons.Warning);
                return;
            }
            if (btnRezervareCurenta.Rezervare.NrFactura != String.Empty)
            {
                Form_MessageBox.Show("S-a generat factura. Nu mai puteti adauga articole la rezervare!", SystemIcons.Warning);
                return;
            }
            globalShare.GetCurrentTimeStampFirebirdServer(null);
                       
            FbCommand cmdInsertLine = new FbCommand("", globalShare.GetDataConnectionServer());
            try
            {
                CommonFunctions.OpenConnection(cmdInsertLine.Connection);
                // The transaction is published in globalShare.currentTransaction while it is open,
                // and the finally block clears it.
                cmdInsertLine.Transaction = cmdInsertLine.Connection.BeginTransaction();
                globalShare.currentTransaction = cmdInsertLine.Transaction;

                // Returning here still runs the finally block, which closes the connection without
                // committing.
                if (btnRezervareCurenta.Rezervare.ID == -1)
                {
                    Form_MessageBox.Show("Rezervarea nu este activa!");
                    return;
                }
                rowDetaliuRezervare = ds_Hotel.CAMERE_REZERVARI_DETALII.NewRow();
                // The new id is taken inside the same transaction, and id_rezervari_detalii is
                // given the same value.
                rowDetaliuRezervare["id"] = globalShare.GetNextValue("id", "camere_rezervari_detalii", cmdInsertLine.Transaction);
                rowDetaliuRezervare["id_rezervare"] = btnRezervareCurenta.Rezervare.ID;
                rowDetaliuRezervare["id_rezervari_detalii"] = rowDetaliuRezervare["id"];
                // DataRezervare, NrAdulti, NrCopii, the tariff prices, NrNopti, the meal package
                // and InformatiiSuplimentare are never set in this method. They carry whatever
                // ArticolRezervare and its Tarif hold by default.
                rowDetaliuRezervare["data_rezervare"] = articolRezervare.DataRezervare;
                rowDetaliuRezervare["data_sosire"] = articolRezervare.DataSosire;
                rowDetaliuRezervare["data_plecare"] = articolRezervare.DataPlecare;
                rowDetaliuRezervare["nr_adulti"] = articolRezervare.NrAdulti;
                rowDetaliuRezervare["nr_copii"] = articolRezervare.NrCopii;
                rowDetaliuRezervare["tip"] = (char)articolRezervare.Tip;
                rowDetaliuRezervare["cod_tarif"] = articolRezervare.Tarif.Cod;
                rowDetaliuRezervare["denumire_tarif"] = articolRezervare.Tarif.Denumire;
                rowDetaliuRezervare["data_i"] = articolRezervare.Tarif.DataInceput;
                rowDetaliuRezervare["data_sf"] = articolRezervare.Tarif.DataSfarsit;
                rowDetaliuRezervare["pret_persoana"] = articolRezervare.Tarif.PretPersoana;
                rowDetaliuRezervare["pret_camera"] = articolRezervare.Tarif.PretCamera;
                rowDetaliuRezervare["pret_extra_adult"] = articolRezervare.Tarif.PretExtraAdult;
                rowDetaliuRezervare["pret_copil"] = articolRezervare.Tarif.PretCopil;
                rowDetaliuRezervare["nr_nopti"] = articolRezervare.Tarif.NrNopti;
                rowDetaliuRezervare["cod_pachet_masa"] = articolRezervare.Tarif.PachetMasa.Cod;
                rowDetaliuRezervare["cod_articol"] = articolRezervare.ArticolSaga.Cod;
                rowDetaliuRezervare["denumire_articol"] = articolRezervare.ArticolSaga.Denumire;
                rowDetaliuRezervare["denumire_tip"] = articolRezervare.ArticolSaga.DenumireTip;
                rowDetaliuRezervare["cod_gestiune"] = articolRezervare.ArticolSaga.CodGestiune;
                rowDetaliuRezervare["denumire_gestiune"] = articolRezervare.ArticolSaga.DenumireGestiune;
                rowDetaliuRezervare["um"] = articolRezervare.ArticolSaga.UM;
                rowDetaliuRezervare["tva"] = articolRezervare.ArticolSaga.TVA;
                rowDetaliuRezervare["pret"] = articolRezervare.ArticolSaga.Pret;
                rowDetaliuRezervare["pret_tva"] = articolRezervare.ArticolSaga.PretTva;
                rowDetaliuRezervare["cont_ven"] = articolRezervare.ArticolSaga.ContVenituri;
                rowDetaliuRezervare["cantitate"] = articolRezervare.Cantitate;
                rowDetaliuRezervare["valoare"] = articolRezervare.Valoare;
                rowDetaliuRezervare["valoare_tva"] = articolRezervare.ValoareTva;
                rowDetaliuRezervare["total"] = articolRezervare.Total;
                rowDetaliuRezervare["inf_supl"] = articolRezervare.InformatiiSuplimentare;
                rowDetaliuRezervare.EndEdit();
                // The row enters ds_Hotel before the insert runs. On failure,
                // ds_Hotel.RejectChanges removes it, along with any other pending change in that
                // dataset.
                ds_Hotel.CAMERE_REZERVARI_DETALII.Rows.Add(rowDetaliuRezervare);
                cmdInsertLine.CommandText = "INSERT INTO camere_rezervari_detalii(id,id_rezervare,id_rezervari_detalii,data_rezervare,data_sosire,data_plecare,nr_adulti,nr_copii " +
                    ",tip,cod_tarif,denumire_tarif,data_i,data_sf,pret_camera,pret_persoana,pret_extra_adult,pret_copil,nr_nopti,cod_pachet_masa,cod_articol,denumire_articol,denumire_tip " +
                    ",cod_gestiune,denumire_gestiune,um,tva,pret,pret_tva,cont_ven " +
                    ", cantitate,valoare,valoare_tva,total,inf_supl) VALUES(@id,@id_rezervare,@id_rezervari_detalii,@data_rezervare,@data_sosire,@data_plecare,@nr_adulti,@nr_copii " +
                    ",@tip,@cod_tarif,@denumire_tarif,@data_i,@data_sf,@pret_camera,@pret_persoana,@pret_extra_adult,@pret_copil,@nr_nopti,@cod_pachet_masa,@cod_articol,@denumire_articol,@denumire_tip " +
                    ",@cod_gestiune,@denumire_gestiune,@um,@tva,@pret,@pret_tva,@cont_ven " +
                    ", @cantitate,@valoare,@valoare_tva,@total,@inf_supl)";
                // Parameters are bound from the row's values, so the database receives exactly
                // what the in-memory row holds. data_sosire is read from articolRezervare, which
                // holds the same value.
                cmdInsertLine.Parameters.Clear();
                cmdInsertLine.Parameters.Add("@id", FbDbType.Integer).Value = rowDetaliuRezervare["id"];
                cmdInsertLine.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = rowDetaliuRezervare["id_rezervare"];
                cmdInsertLine.Parameters.Add("@id_rezervari_detalii", FbDbType.Integer).Value = rowDetaliuRezervare["id_rezervari_detalii"];
                cmdInsertLine.Parameters.Add("@data_rezervare", FbDbType.TimeStamp).Value = rowDetaliuRezervare["data_rezervare"];
                cmdInsertLine.Parameters.Add("@data_sosire", FbDbType.TimeStamp).Value = articolRezervare.DataSosire;
                cmdInsertLine.Parameters.Add("@data_plecare", FbDbType.TimeStamp).Value = rowDetaliuRezervare["data_plecare"];
                cmdInsertLine.Parameters.Add("@nr_adulti", FbDbType.Integer).Value = rowDetaliuRezervare["nr_adulti"];
                cmdInsertLine.Parameters.Add("@nr_copii", FbDbType.Integer).Value = rowDetaliuRezervare["nr_copii"];
                cmdInsertLine.Parameters.Add("@tip", FbDbType.Char).Value = rowDetaliuRezervare["tip"];
                cmdInsertLine.Parameters.Add("@cod_tarif", FbDbType.Integer).Value = rowDetaliuRezervare["cod_tarif"];
                cmdInsertLine.Parameters.Add("@denumire_tarif", FbDbType.VarChar).Value = rowDetaliuRezervare["denumire_tarif"];
                cmdInsertLine.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = rowDetaliuRezervare["data_i"];
                cmdInsertLine.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = rowDetaliuRezervare["data_sf"];
                cmdInsertLine.Parameters.Add("@pret_camera", FbDbType.Numeric).Value = rowDetaliuRezervare["pret_camera"];
                cmdInsertLine.Parameters.Add("@pret_persoana", FbDbType.Numeric).Value = rowDetaliuRezervare["pret_persoana"];
                cmdInsertLine.Parameters.Add("@pret_extra_adult", FbDbType.Numeric).Value = rowDetaliuRezervare["pret_extra_adult"];
                cmdInsertLine.Parameters.Add("@pret_copil", FbDbType.Numeric).Value = rowDetaliuRezervare["pret_copil"];
                cmdInsertLine.Parameters.Add("@nr_nopti", FbDbType.Integer).Value = rowDetaliuRezervare["nr_nopti"];
                cmdInsertLine.Parameters.Add("@cod_pachet_masa", FbDbType.VarChar).Value = rowDetaliuRezervare["cod_pachet_masa"];
                cmdInsertLine.Parameters.Add("@cod_articol", FbDbType.VarChar).Value = rowDetaliuRezervare["cod_articol"];
                cmdInsertLine.Parameters.Add("@denumire_articol", FbDbType.VarChar).Value = rowDetaliuRezervare["denumire_articol"];
                cmdInsertLine.Parameters.Add("@denumire_tip", FbDbType.VarChar).Value = rowDetaliuRezervare["denumire_tip"];
                cmdInsertLine.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = rowDetaliuRezervare["cod_gestiune"];
                cmdInsertLine.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = rowDetaliuRezervare["denumire_gestiune"];
                cmdInsertLine.Parameters.Add("@um", FbDbType.VarChar).Value = rowDetaliuRezervare["um"];
                cmdInsertLine.Parameters.Add("@tva", FbDbType.Integer).Value = rowDetaliuRezervare["tva"];
                cmdInsertLine.Parameters.Add("@pret", FbDbType.Numeric).Value = rowDetaliuRezervare["pret"];
                cmdInsertLine.Parameters.Add("@pret_tva", FbDbType.Numeric).Value = rowDetaliuRezervare["pret_tva"];
                cmdInsertLine.Parameters.Add("@cont_ven", FbDbType.VarChar).Value = rowDetaliuRezervare["cont_ven"];
                cmdInsertLine.Parameters.Add("@cantitate", FbDbType.VarChar).Value = rowDetaliuRezervare["cantitate"];
                cmdInsertLine.Parameters.Add("@valoare", FbDbType.Numeric).Value = rowDetaliuRezervare["valoare"];
                cmdInsertLine.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = rowDetaliuRezervare["valoare_tva"];
                cmdInsertLine.Parameters.Add("@total", FbDbType.Numeric).Value = rowDetaliuRezervare["total"];
                cmdInsertLine.Parameters.Add("@inf_supl", FbDbType.VarChar).Value = rowDetaliuRezervare["inf_supl"];
                cmdInsertLine.ExecuteNonQuery();

                // The line joins the reservation's in-memory list before the commit.
                btnRezervareCurenta.Rezervare.ArticoleRezervare.Add(articolRezervare);

                cmdInsertLine.Transaction.Commit();
                // Once the commit succeeds, the -1 placeholders are replaced with the reservation
                // ID and the new row id.
                articolRezervare.ID_Rezervare = btnRezervareCurenta.Rezervare.ID;
                articolRezervare.ID = int.Parse(rowDetaliuRezervare["id"].ToString());
                // Totals and lodging information are recomputed only after a successful commit.
                ActualizeazaValoriRezervare();
                RefreshInformatiiCazare();
                // The cached stock on the selected article is lowered by the sold quantity. The
                // selection is then cleared, so the next sale needs a new selection.
                if (SelectedArticol != null)
                {
                    SelectedArticol.Articol.Stoc -= (articol.Cantitate);
                }
                SelectedArticol = null;
            }
            catch (Exception ex)
            {
                // Any failure from opening the connection onward lands here. A commit or insert
                // error therefore discards ds_Hotel's pending changes and attempts a rollback.
                ds_Hotel.RejectChanges();

                if (cmdInsertLine.Transaction != null)
                {
                    try
                    {
                        // If the rollback itself throws, its exception is swallowed and only the
                        // shared connection reference is cleared.
                        cmdInsertLine.Transaction.Rollback();
                    }
                    catch
                    {
                        globalShare.fbConn = null;
                    }
                }
                // globalShare.fbConn is cleared on every failure path, whether or not the rollback
                // succeeded.
                globalShare.fbConn = null;
                // The user sees both the exception message and its stack trace.
                Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, SystemIcons.Error);
            }
            finally
            {
                // This runs on success, on failure and on the early return: the shared transaction
                // reference is cleared and the connection is closed.
                globalShare.currentTransaction = null;
                CommonFunctions.CloseConnection(cmdInsertLine.Connection);
            }
        }
    }
}
