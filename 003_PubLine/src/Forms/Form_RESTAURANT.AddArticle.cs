/*
 * Adds an article line to the current table's order, or to a reservation in Cazare mode, and keeps
 * the local DataSet in step with the Firebird database. AdaugaArticolLaComanda runs its guards
 * (printed receipt or invoice, negative quantity, stock, price) and resolves the storage to deduct
 * from. It then opens one transaction, opens a new order if needed, and either merges the quantity
 * into an identical pending line or inserts a new comenzi_detalii row and rewrites the order
 * totals. Local rows are added before the SQL runs; they are accepted after commit, or the whole
 * DataSet is rejected on failure. RefreshDiscountClient runs after an add and recomputes the
 * client's percentage discount line. When no such line exists yet, it creates one through
 * AdaugaArticolLaComanda, whose closing call back into RefreshDiscountClient then finds the line
 * and only updates it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ControlLibrary2005.Functions;
using System.Diagnostics;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Forms;
using PubLine.Classes;
using System.Data;
using PubLine.Datasets;
using System.Drawing.Drawing2D;
using CrystalDecisions.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        /// <summary>
        /// Adauga articol la comanda. Totodata face update la baza de date firebird.
        /// </summary>
        /// <param name="articol">Articolul adaugat</param>
        private bool AdaugaArticolLaComanda(Articol articol)
        {
            // Reservation mode hands the article to AdaugaArticolLaRezervare and reports success
            // without any of the order checks below.
            if (_currentDisplayMode == DisplayModes.Cazare)
            {
                AdaugaArticolLaRezervare(articol);
                return true;
            }

            // A zero quantity is rejected silently, before any dialog or database work.
            if (articol.Cantitate == 0m) return false;

            // For table code 0 with an open order in state D, the current order row is checked,
            // and adding is refused once a fiscal receipt is printed or an invoice number is set.
            if (_masa.Cod == 0 && _masa.IdComanda != -1 && _masa.StareComanda == StareComanda.D)
            {
                DataRowView row = (comenziBindingSource.Current as DataRowView);
                if (row["b_tiparit"].ParseBoolObject())
                {
                    Form_MessageBox.Show("S-a tiparit bonul fiscal. Nu mai puteti adauga articole!", SystemIcons.Exclamation);
                    return false;
                }
                if (row["nr_factura"].ToString() != string.Empty)
                {
                    Form_MessageBox.Show("S-a generat factura. Nu mai puteti adauga articole!", SystemIcons.Exclamation);
                    return false;
                }
            }

            // verificare tip articol
            // daca este discount sau adaos
            var eDiscount = (articol.Denumire == "DISCOUNT" || articol.Denumire.StartsWith("DISCOUNT CLIENT") || articol.Denumire.StartsWith("DISCOUNT MENIU") || articol.Denumire == "ADAOS");

            // verific daca articolul este stocabil sau nu
            var stocabil = !articol.Nestocat;
            // Names matching the discount or ADAOS patterns are exempt here, so their negative
            // quantities pass; RefreshDiscountClient relies on this when it adds its line with
            // quantity -1.
            if (articol.Cantitate < 0 && !eDiscount)
            {
                Form_MessageBox.Show("Nu puteti vinde " + articol.Cantitate.ToString("N3") + " " + articol.Um + " din produsul " + articol.Denumire + "!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Error);
                return false;
            }
            // An order whose total is still zero and whose date is before today is cancelled
            // first. Later in this method a new order is opened when the table has no order id or
            // its order is not in state D.
            if (TOTALPLATA() == 0)
            {
                if (_masa.DataComanda.Date < DateTime.Now.Date)
                {
                    AnuleazaComanda();
                }
            }
            // The live stock check covers only stocked, non-discount, non-service articles, and
            // only when negative stock is not allowed by configuration.
            if (stocabil && !eDiscount && !articol.IsServiciu && !ConfigGlobal.allow_negative_stock)
            {
                var cmdStoc = new FbCommand("", globalShare.GetDataConnectionServer());
                // Available stock is stoc minus stoc_tmp, with a null stoc_tmp counted as 0. A row
                // is returned only when the article's storage has no ospatari_gestiuni link for
                // waiter code 0.
                cmdStoc.CommandText = "SELECT (a.stoc-coalesce(a.stoc_tmp,0)) as stoc FROM articole a LEFT JOIN ospatari_gestiuni og on a.cod_gestiune = og.cod_gestiune AND og.cod_ospatar=0 WHERE (og.cod_gestiune is null) AND a.cod=@cod AND a.cod_gestiune=@cod_gestiune";
                cmdStoc.Parameters.Add("@cod", FbDbType.VarChar).Value = articol.Cod;
                cmdStoc.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articol.CodGestiune;
                CommonFunctions.OpenConnection(cmdStoc.Connection);
                var output = cmdStoc.ExecuteScalar();
                CommonFunctions.CloseConnection(cmdStoc.Connection);
                decimal stoc = 0;
                // When no row comes back, stock stays 0 and any positive quantity fails the check
                // below. Example: stoc 5 and stoc_tmp 2 give 3, so selling 4 gives 3 - 4 < 0 and
                // is refused.
                if (output != null)
                {
                    decimal.TryParse(output.ToString(), out stoc);
                }
                // The fetched value is written onto the article so the error message and later
                // logic see the current figure.
                articol.Stoc = stoc;
                if ((articol.Stoc - articol.Cantitate) < 0)
                {
                    Form_MessageBox.Show("Nu este permisa vanzarea pe stoc negativ!" + Environment.NewLine + "Stocul actual al articolului este " + stoc + " " + articol.Um + "!", SystemIcons.Error);
                    return false;
                }
            }
            // With exactly one storage defined, it is taken automatically and the group lookup and
            // dialog below are skipped.
            if (articol.CodGestiune == string.Empty && !eDiscount && !articol.IsServiciu && dtToateGestiunile.Rows.Count==1)
            {
                articol.CodGestiune = dtToateGestiunile.Rows[0]["cod_gestiune"].ToString().Trim();
                articol.DenumireGestiune = dtToateGestiunile.Rows[0]["denumire_gestiune"].ToString().Trim();
            }
            // The default storage from configuration is the starting candidate; it is overridden
            // by the nearest article group up the dotted group code that names a storage.
            if (articol.CodGestiune == string.Empty && !eDiscount && !articol.IsServiciu)
            {
                // se verifica mai intai daca articolul are o gestiune specifica data din "nomenclator"         
                string codGestiune = ConfigGlobal.cod_gestiune_implicita;
                string denumireGestiune = ConfigGlobal.denumire_gestiune_implicita;
                bool found = false;
                string codGrupa = articol.CodGrupa.Trim();
                // The walk trims one dotted segment per step. Example: "01.02.03" with no storage
                // on its row moves to "01.02", then "01"; with no dot left, Remove(0) empties the
                // code and the loop ends. A group code missing from ARTICOLE_GRUPE also ends it.
                while (!found && codGrupa != string.Empty)
                {
                    // SingleOrDefault throws if two groups share the same trimmed code, so group
                    // codes must be unique.
                    var gestCurenta = ds_data.ARTICOLE_GRUPE.Where(gr => gr.COD.Trim() == codGrupa).SingleOrDefault();
                    if (gestCurenta != null)
                    {
                        if (gestCurenta["cod_gestiune"].ToString().Trim() != string.Empty)
                        {
                            codGestiune = gestCurenta["cod_gestiune"].ToString().Trim();
                            denumireGestiune = gestCurenta["denumire_gestiune"].ToString().Trim();
                            found = true;
                        }
                        else
                        {
                            codGrupa = codGrupa.Remove(codGrupa.LastIndexOf((".")) > 0 ? codGrupa.LastIndexOf((".")) : 0);
                        }
                    }
                    else
                    {
                        codGrupa = string.Empty;
                        found = true;
                    }
                }
                // afiseaza fereastra gestiune doar daca nu exista gestiune speciala
                if (codGrupa.Trim() != articol.CodGrupa.Trim() || articol.CodGrupa.Trim() == string.Empty)
                {
                    if (!articol.IsServiciu)
                    {
                        var gestiuneForm = new Form_AlegeGestiune(articol.Denumire, codGestiune);
                        // Cancelling the dialog, or confirming without a choice, aborts the add
                        // before any order is opened.
                        if (gestiuneForm.ShowDialog() == DialogResult.Cancel)
                        {
                            return false;
                        }
                        if (gestiuneForm.CodGestiune == string.Empty)
                        {
                            Form_MessageBox.Show("Trebuie sa alegeti gestiunea de descarcare pentru a putea vinde acest articol!", SystemIcons.Error);
                            return false;
                        }
                        codGestiune = gestiuneForm.CodGestiune;
                        denumireGestiune = gestiuneForm.DenumireGestiune;
                        gestiuneForm.Dispose();
                    }
                }
                articol.CodGestiune = codGestiune;
                articol.DenumireGestiune = denumireGestiune;
                // The choice is stored on the article's source row and accepted, so that row does
                // not appear modified locally.
                articol.Row["cod_gestiune"] = codGestiune;
                articol.Row["denumire_gestiune"] = denumireGestiune;
                articol.Row.AcceptChanges();
                var cmd = new FbCommand("", globalShare.GetDataConnectionServer());
                // The chosen storage is saved to every articole row with this code, so the next
                // sale of the article finds it without asking.
                cmd.CommandText = "UPDATE articole SET cod_gestiune=@cod_gestiune,denumire_gestiune=@denumire_gestiune WHERE cod=@cod";
                cmd.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articol.CodGestiune;
                cmd.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = articol.DenumireGestiune;
                cmd.Parameters.Add("@cod", FbDbType.VarChar).Value = articol.Cod;
                CommonFunctions.OpenConnection(cmd.Connection);
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch { }
                finally
                {
                    CommonFunctions.CloseConnection(cmd.Connection);
                }
            }
            // A zero price asks the article for data through QueryUserForData. Both a cancel and a
            // price still at zero afterwards stop the add.
            if (articol.Pret_TVA == 0)
            {
                if (articol.QueryUserForData() == DialogResult.Cancel)
                {
                     return false;
                }
            }
            if (articol.Pret_TVA == 0) return false;
            // deschide comanda la masa selectata mai intai
            // conexiunea sql
            var conn = globalShare.GetDataConnectionServer();
            // All remaining writes (new order, detail row, header totals) share this command and
            // its single transaction, which is committed or rolled back as a unit.
            var cmdInsert = conn.CreateCommand();
            bool deschisaNoua = false;
            try
            {
                CommonFunctions.OpenConnection(cmdInsert.Connection);
                cmdInsert.Transaction = cmdInsert.Connection.BeginTransaction();
                // deschiderea comenzii
                if (_masa.IdComanda == -1 || _masa.StareComanda != StareComanda.D)
                {
                    // The new order is opened inside the transaction. The flag makes the open
                    // orders list reload after this method finishes.
                    DeschideComandaNoua(cmdInsert.Transaction);
                    deschisaNoua = true;
                }
                try
                {
                    // cumuleaza articolul cu unul identic din comanda
                    if (ConfigGlobal.cumuleaza_articole_vanzare)
                    {
                        // An existing line is merged only when it matches code, menu id, storage
                        // and price with VAT. Its specifications must be non-null and blank, and
                        // it must not yet be ordered, served or cancelled, so lines already sent
                        // or changed keep their own row.
                        var articolGasitInComanda = ds_data.COMENZI_DETALII.Where(articolComanda =>
                        (articolComanda.COD_ARTICOL == articol.Cod) &&
                        (articolComanda.ID_MENIU == articol.IdMeniu) &&
                        (articolComanda["SPECIFICATII"] != DBNull.Value && articolComanda.SPECIFICATII.Trim() == string.Empty) &&
                         articolComanda.PRET_TVA == articol.Pret_TVA && articolComanda.COD_GESTIUNE==articol.CodGestiune &&
                        !articolComanda.COMANDAT.ParseBoolObject() && !articolComanda.SERVIT.ParseBoolObject() && !articolComanda.ANULAT.ParseBoolObject()).FirstOrDefault();
                        if (articolGasitInComanda != null)
                        {
                            // The match must also be present in the binding source; otherwise the
                            // code falls through and inserts a separate row.
                            int findIndex = comenziDetaliiBindingSource.Find("id", articolGasitInComanda["id"]);
                            if (findIndex >= 0)
                            {
                                comenziDetaliiBindingSource.Position = findIndex;
                                // The transaction is committed at once because no detail row is
                                // inserted here; it may still hold a newly opened order.
                                cmdInsert.Transaction.Commit();
                                articol.IdGrupMeniu = int.Parse(articolGasitInComanda["id_grup_meniu"].ToString());
                                if (articol.IdMeniu != -1)
                                {
                                    // For menu items, merging counts one more menu on the matched
                                    // line.
                                    articol.NrMeniuri = int.Parse(articolGasitInComanda["nr_meniuri"].ToString()) + 1;
                                    articolGasitInComanda["nr_meniuri"] = articol.NrMeniuri;
                                }
                                // The merged line keeps its stored VAT, price, names, storage and
                                // accounts; only the quantity grows by the added amount. Example:
                                // 2 + 1 gives 3.
                                ActualizeazaCantitate(articolGasitInComanda, int.Parse(articolGasitInComanda["tva"].ToString()), decimal.Parse(articolGasitInComanda["pret_tva"].ToString()), decimal.Parse(articolGasitInComanda["cantitate"].ToString()) + articol.Cantitate, articolGasitInComanda["denumire_articol"].ToString(), articolGasitInComanda["um"].ToString(), articolGasitInComanda["cod_gestiune"].ToString(), articolGasitInComanda["denumire_gestiune"].ToString(), articolGasitInComanda["cont_ven"].ToString(), articolGasitInComanda["categorie"].ToString());
                                if (SelectedArticol != null)
                                {
                                    // The cached stock of the article picked in the UI is reduced
                                    // locally; the search box and quantity field are reset for the
                                    // next entry.
                                    SelectedArticol.Articol.Stoc -= articol.Cantitate;
                                }
                                SelectedArticol = null;
                                richTextBox_Cauta.Text = "";
                                txt_Cantitate.Text = "1.000";
                                RefreshDiscountClient();
                                RefreshInformatiiComanda();
                                SetButtonStates();
                                return true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Information.ToBitmap());
                    return false;
                }
                // The server timestamp is read within the transaction and is used for every date
                // set on this row.
                var data_adaugare = globalShare.GetCurrentTimeStampFirebirdServer(cmdInsert.Transaction).ToString();
                // calculez totalul
                var total = Math.Round(Math.Round(articol.Pret_TVA, 2, MidpointRounding.AwayFromZero) * articol.Cantitate, 2, MidpointRounding.AwayFromZero);
                // conversie pret fara taxa
                articol.Pret = Math.Round(articol.Pret_TVA / (1 + articol.Tva / 100), 4, MidpointRounding.AwayFromZero);
                // valoare taxa
                var valTva = Math.Round((articol.Pret_TVA - articol.Pret) * articol.Cantitate, 2, MidpointRounding.AwayFromZero);
                var newRow = ds_data.COMENZI_DETALII.NewRow();
                // The id is drawn inside the same transaction that inserts the row.
                newRow["id"] = globalShare.GetNextValue("id", "comenzi_detalii", cmdInsert.Transaction);
                newRow["id_comanda"] = _masa.IdComanda;
                newRow["cod_gestiune"] = articol.CodGestiune.Trim();
                newRow["denumire_gestiune"] = articol.DenumireGestiune.Trim();
                newRow["cod_articol"] = articol.Cod;
                newRow["denumire_articol"] = articol.Denumire.Trim();
                newRow["denumire_tip"] = articol.DenumireTip.Trim();
                newRow["um"] = articol.Um;
                newRow["tva"] = articol.Tva;
                newRow["cantitate"] = articol.Cantitate;
                newRow["pret"] = articol.Pret;
                newRow["pret_tva"] = articol.Pret_TVA;
                newRow["total"] = total;
                newRow["valoare_tva"] = valTva;
                newRow["valoare"] = total - valTva;
                newRow["cont_ven"] = articol.ContVenituri.Trim();
                newRow["cont_che"] = articol.ContCheltuieli.Trim();
                newRow["data_adaugare"] = data_adaugare;
                newRow["id_meniu"] = articol.IdMeniu;
                newRow["id_grup_meniu"] = articol.IdGrupMeniu;
                newRow["nr_meniuri"] = articol.NrMeniuri;

                // Discount and ADAOS lines are created already ordered and served at the add
                // timestamp. Other articles start unordered and unserved with null dates.
                if (articol.Denumire == "DISCOUNT" || articol.Denumire.StartsWith("DISCOUNT CLIENT") || articol.Denumire.StartsWith("DISCOUNT MENIU") || articol.Denumire == "ADAOS")
                {
                    // setez data_comanda
                    newRow["data_comanda"] = data_adaugare;
                    newRow["comandat"] = true;
                    newRow["data_servire"] = data_adaugare;
                    newRow["servit"] = true;
                }
                else
                {
                    newRow["data_comanda"] = DBNull.Value;
                    newRow["data_servire"] = DBNull.Value;
                    newRow["comandat"] = false;
                    newRow["servit"] = false;
                }

                newRow["anulat"] = false;
                newRow["n_tiparit"] = false;
                newRow["specificatii"] = articol.Specificatii;
                newRow["categorie"] = articol.Categorie;
                // The flag is lowered while the row is added and selected, and the finally block
                // raises it again on every exit.
                showSpecificatii = false;
                // The row goes into the local table before the INSERT, and is selected as the last
                // row, so the totals computed below include it.
                ds_data.COMENZI_DETALII.Rows.Add(newRow);
                comenziDetaliiBindingSource.Position = comenziDetaliiBindingSource.Count - 1;

                cmdInsert.CommandText = "INSERT INTO comenzi_detalii(id,id_comanda,cod_gestiune,denumire_gestiune,cod_articol,denumire_articol,denumire_tip , um,tva,cantitate,pret,pret_tva,valoare,valoare_tva,total,cont_ven,cont_che,data_adaugare,comandat,data_comanda , preparat,data_preparat,servit,data_servire,anulat,data_anulare,specificatii,n_tiparit,id_meniu,id_grup_meniu,nr_meniuri,categorie) VALUES(@id,@id_comanda,@cod_gestiune,@denumire_gestiune,@cod_articol,@denumire_articol,@denumire_tip , @um,@tva,@cantitate,@pret,@pret_tva,@valoare,@valoare_tva,@total,@cont_ven,@cont_che,@data_adaugare,@comandat,@data_comanda , @preparat,NULL,@servit,@data_servire,@anulat,NULL,@specificatii,@n_tiparit,@id_meniu,@id_grup_meniu,@nr_meniuri,@categorie)";

                // Every parameter is read back from newRow, so the database row carries exactly
                // the values shown locally.
                cmdInsert.Parameters.Add("@id", FbDbType.Integer).Value = newRow["id"];
                cmdInsert.Parameters.Add("@id_comanda", FbDbType.Integer).Value = newRow["id_comanda"];
                cmdInsert.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = newRow["cod_gestiune"];
                cmdInsert.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = newRow["denumire_gestiune"];
                cmdInsert.Parameters.Add("@cod_articol", FbDbType.VarChar).Value = newRow["cod_articol"];
                cmdInsert.Parameters.Add("@denumire_articol", FbDbType.VarChar).Value = newRow["denumire_articol"];
                cmdInsert.Parameters.Add("@denumire_tip", FbDbType.VarChar).Value = newRow["denumire_tip"];
                cmdInsert.Parameters.Add("@um", FbDbType.VarChar).Value = newRow["um"];
                cmdInsert.Parameters.Add("@tva", FbDbType.Integer).Value = newRow["tva"];
                cmdInsert.Parameters.Add("@cantitate", FbDbType.Numeric).Value = newRow["cantitate"];
                cmdInsert.Parameters.Add("@pret", FbDbType.Numeric).Value = newRow["pret"];
                cmdInsert.Parameters.Add("@pret_tva", FbDbType.Numeric).Value = newRow["pret_tva"];
                cmdInsert.Parameters.Add("@valoare", FbDbType.Numeric).Value = newRow["valoare"];
                cmdInsert.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = newRow["valoare_tva"];
                cmdInsert.Parameters.Add("@total", FbDbType.Numeric).Value = newRow["total"];
                cmdInsert.Parameters.Add("@cont_ven", FbDbType.VarChar).Value = newRow["cont_ven"];
                cmdInsert.Parameters.Add("@cont_che", FbDbType.VarChar).Value = newRow["cont_che"];
                cmdInsert.Parameters.Add("@data_adaugare", FbDbType.TimeStamp).Value = newRow["data_adaugare"];
                cmdInsert.Parameters.Add("@comandat", FbDbType.SmallInt).Value = newRow["comandat"];
                cmdInsert.Parameters.Add("@data_comanda", FbDbType.TimeStamp).Value = newRow["data_comanda"];
                cmdInsert.Parameters.Add("@preparat", FbDbType.SmallInt).Value = newRow["preparat"];
                cmdInsert.Parameters.Add("@servit", FbDbType.SmallInt).Value = newRow["servit"];
                cmdInsert.Parameters.Add("@data_servire", FbDbType.TimeStamp).Value = newRow["data_servire"];
                cmdInsert.Parameters.Add("@anulat", FbDbType.SmallInt).Value = newRow["anulat"];
                cmdInsert.Parameters.Add("@specificatii", FbDbType.Integer).Value = newRow["specificatii"];
                cmdInsert.Parameters.Add("@n_tiparit", FbDbType.SmallInt).Value = newRow["n_tiparit"];
                cmdInsert.Parameters.Add("@id_meniu", FbDbType.Integer).Value = newRow["id_meniu"];
                cmdInsert.Parameters.Add("@id_grup_meniu", FbDbType.SmallInt).Value = newRow["id_grup_meniu"];
                cmdInsert.Parameters.Add("@nr_meniuri", FbDbType.SmallInt).Value = newRow["nr_meniuri"];
                cmdInsert.Parameters.Add("@categorie", FbDbType.VarChar).Value = newRow["categorie"];

                cmdInsert.ExecuteNonQuery();

                // The order header totals are recomputed from the local detail rows, now including
                // the new one. They are written to the header row and then persisted in the same
                // transaction.
                var masa = (comenziBindingSource.Current as DataRowView);
                masa["valoare"] = VALOARE();
                masa["valoare_tva"] = TVA();
                masa["total"] = TOTALPLATA();
                masa.EndEdit();

                // Parameters are cleared so the same command can run the header UPDATE inside the
                // open transaction.
                cmdInsert.Parameters.Clear();

                cmdInsert.CommandText = "UPDATE comenzi SET valoare=@valoare,valoare_tva=@valoare_tva,total=@total WHERE id=@id_comanda";

                cmdInsert.Parameters.Add("@valoare", FbDbType.Numeric).Value = masa["valoare"];
                cmdInsert.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = masa["valoare_tva"];
                cmdInsert.Parameters.Add("@total", FbDbType.Numeric).Value = masa["total"];
                cmdInsert.Parameters.Add("@id_comanda", FbDbType.Integer).Value = masa["id"];

                cmdInsert.ExecuteNonQuery();
                cmdInsert.Transaction.Commit();

                // Stock is reduced on the selected article only after commit, so a failed insert
                // leaves the cached stock unchanged.
                if (SelectedArticol != null)
                {
                    SelectedArticol.Articol.Stoc -= articol.Cantitate;
                }
                SelectedArticol = null;

                // Accepting after commit marks the inserted detail row and the edited header as
                // unchanged, matching the database.
                ds_data.COMENZI_DETALII.AcceptChanges();
                ds_data.COMENZI.AcceptChanges();
            }
            catch (Exception ex)
            {
                // On failure, every pending DataSet change is discarded, which removes the local
                // row and header totals added above before the rollback.
                ds_data.RejectChanges();
                if (cmdInsert.Transaction != null)
                {
                    try
                    {
                        cmdInsert.Transaction.Rollback();
                    }
                    catch
                    {
                        // The shared connection field is cleared after a failed insert, whether or
                        // not the rollback succeeds.
                        globalShare.fbConn = null;
                    }
                }
                globalShare.fbConn = null;
                Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, SystemIcons.Error);
            }
            finally
            {
                // The flag is restored and the connection closed on every path through the
                // transaction block.
                showSpecificatii = true;
                CommonFunctions.CloseConnection(cmdInsert.Connection);
            }
            // Once the transaction block has finished, the client discount is recomputed and, if
            // an order was opened here, the open orders are reloaded. The specifications panel is
            // redrawn when visible.
            RefreshDiscountClient();
            if (deschisaNoua)
            {
                CitesteComenziDeschise();
            }
            RefreshInformatiiComanda();
            SetButtonStates();
            if (panel_SpecificatiiMic.Visible)
            {
                AfiseazaSpecificatii();
            }
            return true;
        }

        /// <summary>
        /// Keeps a single "DISCOUNT CLIENT" line in the order detail table equal to the client's
        /// percentage of the current subtotal, updating the existing line or adding a new one with
        /// quantity -1.
        /// </summary>
        private void RefreshDiscountClient()
        {
            // With no current order, or no client on it, nothing is done.
            var selectedRow = comenziBindingSource.Current as DataRowView;
            if (selectedRow == null)
            {
                return;
            }
            var codClient = selectedRow["cod_client"].ToString();
            if (codClient != string.Empty)
            {
                // caut in tabela clienti
                var clientFinded = ds_data.CLIENTI.Where(client => client.COD.Trim() == codClient.Trim()).FirstOrDefault();
                if (clientFinded == null)
                {
                    return;
                }
                // A client with a zero discount leaves the order untouched, including any discount
                // line already present.
                decimal discount = decimal.Parse(clientFinded["discount"].ToString());
                if (discount == 0)
                {
                    return;
                }
                // caut discountul pentru comanda curenta
                var discountInComanda = ds_data.COMENZI_DETALII.Where(articolComanda => articolComanda.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT")).FirstOrDefault();
                // calculez subtotalul (fara discount)
                decimal subtotal = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT")).Select(articol => articol.TOTAL).DefaultIfEmpty(0).Sum();
                // The first non-cancelled regular article supplies the VAT rate that the discount
                // line copies.
                var articleComanda = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "ADAOS" && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT") && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU")).FirstOrDefault();
                string dink;
                // Whole percentages are labelled without decimals, others with two. Example: 10
                // gives "DISCOUNT CLIENT 10%", and 7.5 is shown with two decimals.
                if ((discount % 1) == 0)
                {
                    dink = "DISCOUNT CLIENT " + discount.ToString("N0") + "%";
                }
                else
                {
                    dink = "DISCOUNT CLIENT " + discount.ToString("N2") + "%";
                }
                decimal valoareDiscount;
                if (discountInComanda != null)
                {
                    // A discount line the user cancelled stays cancelled and is not recalculated.
                    if (discountInComanda["anulat"].ParseBoolObject())
                    {
                        return;
                    }
                    // calculez valoarea discountului
                    valoareDiscount = subtotal * discount / 100;
                    if (articleComanda != null)
                    {
                        discountInComanda["tva"] = articleComanda["tva"];
                    }
                    discountInComanda["denumire_articol"] = dink;
                    ActualizeazaCantitate(discountInComanda, int.Parse(discountInComanda["tva"].ToString()), valoareDiscount, decimal.Parse(discountInComanda["cantitate"].ToString()), discountInComanda["denumire_articol"].ToString(), discountInComanda["um"].ToString(), discountInComanda["cod_gestiune"].ToString(), discountInComanda["denumire_gestiune"].ToString(), discountInComanda["cont_ven"].ToString(),discountInComanda["categorie"].ToString());
                    return;
                }
                Articol articol = null;
                // A new discount article has an empty code and quantity -1. Its name starting with
                // "DISCOUNT CLIENT" exempts it from the quantity, stock and storage steps in
                // AdaugaArticolLaComanda.
                articol = new Articol("", dink);
                articol.Cantitate = -1;
                // preiau taxa
                if (articleComanda != null)
                {
                    articol.Tva = articleComanda.TVA;
                }
                else
                {
                    // Without a regular article to copy from, the rate falls back to
                    // globalShare.tvaMare.
                    articol.Tva = globalShare.tvaMare;
                }
                // calculez valoarea discountului
                articol.Pret_TVA = subtotal * discount / 100;
                articol.Pret = articol.Pret_TVA / (1 + articol.Tva / 100);
                articol.DenumireTip = "Nedefinit";
                articol.ContVenituri = "667";
                articol.ContCheltuieli = string.Empty;
                articol.Um = "";
                articol.Specificatii = "";
                // The nested add ends by calling this method again. That call finds the line just
                // inserted and takes the update branch, so it does not add a second line.
                AdaugaArticolLaComanda(articol);
            }
        }
    }
}
