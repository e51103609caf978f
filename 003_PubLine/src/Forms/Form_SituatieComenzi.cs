/*
 * Builds a two-tab summary of orders and payments for a chosen period, with filter lists, a grid
 * export and Crystal Reports printouts. CitesteNomenclatoare fills the filter lists from the
 * Firebird server. Each list gets a placeholder row first, and its key is the value that
 * AdaugaFiltru treats as "no filter". CalculeazaButtonClick reads the order lines
 * (CitesteSituatieComenzi, which builds the SQL and the shared filtru text, then
 * AjusteazaModalitatiPlata) and the payments (IncarcaSituatieIncasari) into ds_Tables. The report
 * handlers then copy the grid's visible rows, or the payments table, into a report that
 * Form_Raport shows with the period and filtru, so they rely on an earlier read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using ControlLibrary2005;
using ControlLibrary2005.CrystalReports;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Forms;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;

using BaseLine.CommonReports;
using PubLine.Reports;
using PubLine.Datasets;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using FirebirdSql.Data.FirebirdClient;

using BaseLine.Forms;
using BaseLine.Classes;



namespace PubLine.Forms
{
    public partial class Form_SituatieComenzi : Form
    {
        /// <summary>
        /// Fills the lookup tables behind the filter lists. For each table it follows the same
        /// steps: add a placeholder row with a sentinel key, open the connection, merge the query's
        /// rows in with LoadOption.Upsert, then close the connection. The sentinel keys (-1 or an
        /// empty or blank code) must stay in step with the "gol" values passed to AdaugaFiltru, or
        /// a placeholder would be sent as a real filter.
        /// </summary>
        void CitesteNomenclatoare()
        {
            // Clearing first lets the method run again without doubling the placeholder rows or
            // the loaded rows.
            ds_Data.Clear();

            FbCommand fbCommand_Command = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            fbCommand_Command.CommandText = " SELECT cod,username,nume from ospatari";
            // The waiter placeholder has code -1, which is the value CitesteSituatieComenzi and
            // IncarcaSituatieIncasari both treat as "all waiters".
            ds_Data.OSPATARI.Rows.Add(new object[] { -1, string.Empty, "   Alege ospatar   " });
            CommonFunctions.OpenConnection(fbCommand_Command.Connection);
            ds_Data.OSPATARI.Load(fbCommand_Command.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand_Command.Connection);

            fbCommand_Command = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            fbCommand_Command.CommandText = " SELECT cod,coalesce(denumire,cod) as denumire from mese";
            // The table placeholder uses code -1, matching the "-1" passed for
            // multiColumnComboboxEx_Masa.
            ds_Data.MESE.AddMESERow(-1, 0, -1, "   Alege masa   ", 0, 0, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, true);
            CommonFunctions.OpenConnection(fbCommand_Command.Connection);
            ds_Data.MESE.Load(fbCommand_Command.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand_Command.Connection);

            fbCommand_Command = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            fbCommand_Command.CommandText = " SELECT cod,nume,tip from locatii where tip=0";
            // Only locations with tip 0 are read, and the placeholder also carries tip 0, so it
            // belongs to the same set.
            ds_Data.LOCATII.AddLOCATIIRow(-1,"   Alege locatie   ",null,0);
            CommonFunctions.OpenConnection(fbCommand_Command.Connection);
            ds_Data.LOCATII.Load(fbCommand_Command.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand_Command.Connection);


            // The same command object and connection are reused from here on; only the SQL text
            // changes.
            fbCommand_Command.CommandText = "SELECT * from gestiuni_setari";
            // The empty code of this placeholder is the string.Empty that AdaugaFiltru receives
            // for the Gestiune list.
            ds_Data.GESTIUNI_SETARI.AddGESTIUNI_SETARIRow(string.Empty,"   Alege gestiune   ",string.Empty, 0, string.Empty);
            CommonFunctions.OpenConnection(fbCommand_Command.Connection);
            ds_Data.GESTIUNI_SETARI.Load(fbCommand_Command.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand_Command.Connection);

            fbCommand_Command.CommandText = "SELECT * from articole_grupe";
            // The group placeholder's empty code leaves out the group subquery filter.
            ds_Data.ARTICOLE_GRUPE.AddARTICOLE_GRUPERow(string.Empty, "   Alege grupa   ", 0, string.Empty, string.Empty, 0);
            CommonFunctions.OpenConnection(fbCommand_Command.Connection);
            ds_Data.ARTICOLE_GRUPE.Load(fbCommand_Command.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand_Command.Connection);

            fbCommand_Command.CommandText = "SELECT * from agenti";
            // The agent placeholder's empty code leaves out the c.cod_agent condition.
            ds_Data.AGENTI.AddAGENTIRow(string.Empty, "   Alege agent   ", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
            CommonFunctions.OpenConnection(fbCommand_Command.Connection);
            ds_Data.AGENTI.Load(fbCommand_Command.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand_Command.Connection);

            // With constraints off, the typed dataset does not check its constraints while rows
            // load. The article query fills only cod and denumire, and DISTINCT on both columns
            // can still return the same code twice.
            ds_Data.EnforceConstraints = false;
            fbCommand_Command.CommandText = "SELECT distinct cod,denumire from articole";
            // The placeholder code is all spaces. Filters trim it to an empty string, which then
            // equals the string.Empty "gol" value.
            ds_Data.ARTICOLE.AddARTICOLERow("               ", "   Alege articol   ", string.Empty, 0, string.Empty, string.Empty, 0, 0, 0, 0, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, 0, 0,0,0);
            // This fixed entry, with code "-1", does not come from the table.
            // CitesteSituatieComenzi turns it into a name-prefix match on DISCOUNT instead of a
            // code match.
            ds_Data.ARTICOLE.AddARTICOLERow("-1", "DISCOUNT", string.Empty, 0, string.Empty, string.Empty, 0, 0, 0, 0, 0, 0, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, 0, 0, 0,0,0);
            CommonFunctions.OpenConnection(fbCommand_Command.Connection);
            ds_Data.ARTICOLE.Load(fbCommand_Command.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand_Command.Connection);
            ds_Data.EnforceConstraints = false;
            fbCommand_Command.CommandText = "SELECT cod,denumire from clienti";
            // The client placeholder is added by position: the first column is the code (empty)
            // and the second is the name.
            ds_Data.CLIENTI.Rows.Add(new object[] { string.Empty, "   Alege client   " });
            CommonFunctions.OpenConnection(fbCommand_Command.Connection);
            ds_Data.CLIENTI.Load(fbCommand_Command.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand_Command.Connection);

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("denumire");
            // The BindingSource wraps the table before it is filled; rows added afterwards still
            // show through it.
            multiColumnComboboxEx_ModalitatiPlata.DataSource = new BindingSource(dataTable, string.Empty);
            // The placeholder sits at index 0, so SelectedIndex > 0 in CitesteSituatieComenzi
            // means a real payment method is chosen.
            dataTable.Rows.Add(new object[] { "Alege mod. plata"});
            foreach (var item in Enum.GetNames(typeof(ModalitatiPlata)))
            {
                // Each row's text is an enum name. That is the same text that the per-method
                // subqueries in CitesteSituatieComenzi compare mod_plata with.
                dataTable.Rows.Add(new object[] { item });
            }
            multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.AutoGenerateColumns = false;

            // Typing in the article list searches both the code and the name columns, so either
            // one finds an article.
            multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Clear();
            multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("cod");
            multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("denumire");
        }


        /// <summary>
        /// Filters the reports print, one line per list that is not on its placeholder row.
        /// </summary>
        string filtru = string.Empty;

        /// <summary>
        /// Reloads both tabs for the chosen period and filters.
        /// </summary>
        void CalculeazaButtonClick()
        {
            // Orders are read before payments. The report that uses both relies on filtru, which
            // the order read rebuilds.
            CitesteSituatieComenzi();
            IncarcaSituatieIncasari();
        }

        /// <summary>
        /// Reads the order lines of the period, narrowed by every list that is not on its
        /// placeholder row. Each line carries its order's payments by method; AjusteazaModalitatiPlata
        /// then keeps them on one line per order.
        /// </summary>
        void CitesteSituatieComenzi()
        {
            // The query has one row per non-cancelled order line. Order fields repeat on every
            // line of the same order.
            FbCommand cmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            cmd.CommandText = "SELECT c.id as id_comanda,c.data_comanda,c.nr_comanda,c.nr_factura,c.cod_masa,c.cod_ospatar,c.cod_locatie,c.denumire_locatie,c.cod_client,c.denumire_client," +
                              "d.cod_gestiune,d.denumire_gestiune,d.denumire_tip,d.cod_articol,d.denumire_articol,d.cantitate,d.um,d.tva,d.pret,d.valoare,d.valoare_tva,d.total";
            // For each of the six listed methods, a correlated subquery adds a column with that
            // order's payment total for the method. The column's alias is the lowercase enum name,
            // for example numerar.
            foreach (ModalitatiPlata modalitate in new[] { ModalitatiPlata.NUMERAR, ModalitatiPlata.BONURI, ModalitatiPlata.CARD, ModalitatiPlata.CEC, ModalitatiPlata.PROTOCOL, ModalitatiPlata.SERVICII_INCLUSE })
            {
                // The subquery is evaluated per order, so every line of an order carries the full
                // order total. For example, an order with three lines paid 100 in cash gives
                // numerar = 100 on all three lines. Coalesce turns "no payment" into 0 instead of
                // null.
                cmd.CommandText += ",coalesce((SELECT sum(ci.valoare) FROM comenzi_incasari ci WHERE ci.id_comanda=c.id AND ci.mod_plata=@" + modalitate + "),0) as " + modalitate.ToString().ToLower();
                // The parameter name is "@" plus the enum name, and its value is the enum name as
                // text. It must match the placeholder written into the subquery just above.
                cmd.Parameters.AddWithValue("@" + modalitate, modalitate.ToString());
            }
            // BETWEEN includes both ends of the period. Lines with anulat non-zero are left out.
            cmd.CommandText += " FROM comenzi_detalii d JOIN comenzi c ON c.id=d.id_comanda WHERE d.anulat=0 AND c.data_comanda BETWEEN @data_i AND @data_sf";
            cmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = complexDateTime1.DataInceput;
            cmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = complexDateTime1.DataSfarsit;

            // The text is rebuilt on every read, so it only describes the filters of the latest
            // query.
            filtru = string.Empty;
            // The first three lists use -1 as their placeholder, the rest use an empty code. These
            // must match the rows added in CitesteNomenclatoare.
            AdaugaFiltru(cmd, multiColumnComboboxEx_Ospatar, "-1", "c.cod_ospatar=@cod_ospatar", "Ospatar");
            AdaugaFiltru(cmd, multiColumnComboboxEx_Locatie, "-1", "c.cod_locatie=@cod_locatie", "Locatie");
            AdaugaFiltru(cmd, multiColumnComboboxEx_Masa, "-1", "c.cod_masa=@cod_masa", "Masa");
            AdaugaFiltru(cmd, multiColumnComboboxEx_Clienti, string.Empty, "c.cod_client=@cod_client", "Client");
            AdaugaFiltru(cmd, multiColumnComboboxEx_Agent, string.Empty, "c.cod_agent=@cod_agent", "Agent");
            AdaugaFiltru(cmd, multiColumnComboboxEx_Gestiune, string.Empty, "d.cod_gestiune=@cod_gestiune", "Gestiune");
            // Group filtering goes through the articles table, because the order lines carry an
            // article code but no group.
            AdaugaFiltru(cmd, multiColumnComboboxEx_Grupa, string.Empty, "d.cod_articol IN (SELECT cod FROM articole WHERE cod_grupa=@cod_grupa)", "Grupa");
            // The fixed DISCOUNT item (code -1) stands for every discount line.
            if (Convert.ToString(multiColumnComboboxEx_DenumireArticol.SelectedValue).Trim() == "-1")
            {
                // STARTING WITH is Firebird's prefix match, so any line whose name begins with
                // DISCOUNT is kept, whatever its code.
                cmd.CommandText += " AND d.denumire_articol STARTING WITH 'DISCOUNT'";
                filtru += Environment.NewLine + "Articol: DISCOUNT";
            }
            else
                AdaugaFiltru(cmd, multiColumnComboboxEx_DenumireArticol, string.Empty, "d.cod_articol=@cod_articol", "Articol");
            // Index 0 is the "Alege mod. plata" row. Only a real method adds the EXISTS condition,
            // which keeps orders that have at least one payment with that method.
            if (multiColumnComboboxEx_ModalitatiPlata.SelectedIndex > 0)
                AdaugaFiltru(cmd, multiColumnComboboxEx_ModalitatiPlata, string.Empty, "EXISTS (SELECT 1 FROM comenzi_incasari ci WHERE ci.id_comanda=c.id AND ci.mod_plata=@mod_plata)", "Mod. plata");
            // Appended after all conditions, so every AND above lands inside the WHERE clause.
            cmd.CommandText += " ORDER BY c.data_comanda,c.nr_comanda";
            // Trim drops the NewLine that each AdaugaFiltru call puts before its entry, so the
            // first line is not blank.
            filtru = filtru.Trim();

            // The old rows are removed so the grid and reports show only this query's result.
            ds_Tables.situatie_comenzi.Clear();
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Tables.situatie_comenzi.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            // Must run after the load, because it works on the rows just read.
            AjusteazaModalitatiPlata();
        }

        /// <summary>
        /// Adds the list's condition and its line in filtru when its value is not the placeholder's.
        /// The parameter is the one the condition names.
        /// </summary>
        void AdaugaFiltru(FbCommand cmd, ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx lista, string gol, string conditie, string eticheta)
        {
            // Convert.ToString turns a null SelectedValue into an empty string, and Trim makes the
            // all-spaces article placeholder empty too.
            string valoare = Convert.ToString(lista.SelectedValue).Trim();
            // Returning here leaves the command and filtru unchanged when the list shows its
            // placeholder or has nothing selected.
            if (lista.SelectedValue == null || valoare == gol)
                return;
            cmd.CommandText += " AND " + conditie;
            // The parameter name is cut from the condition: everything from its '@' onward, with
            // trailing ')' removed. For "d.cod_articol IN (SELECT cod FROM articole WHERE
            // cod_grupa=@cod_grupa)" this gives "@cod_grupa". The condition therefore needs
            // exactly one parameter, placed at its end.
            cmd.Parameters.AddWithValue(conditie.Substring(conditie.IndexOf('@')).TrimEnd(')'), valoare);
            // The label is paired with the list's shown text, not its code, so printed reports
            // read in names.
            filtru += Environment.NewLine + eticheta + ": " + lista.Text.Trim();
        }

        /// <summary>
        /// Reads every payment of the period, restaurant orders and hotel bookings, with the date
        /// of the document it pays; the waiter list narrows both.
        /// </summary>
        void IncarcaSituatieIncasari()
        {
            // Both -1 (the placeholder) and an empty value mean no waiter filter here.
            string codOspatar = Convert.ToString(multiColumnComboboxEx_Ospatar.SelectedValue).Trim();
            string ospatar = codOspatar == "-1" || codOspatar == string.Empty ? string.Empty : " AND i.cod_ospatar=@cod_ospatar";
            FbCommand cmd = new FbCommand(string.Empty, globalShare.GetDataConnectionServer());
            // Restaurant payments join their order, so they show the order number, table and order
            // date. Hotel payments use the booking id and arrival date, with the room as the unit.
            // The same optional waiter condition is appended to both branches, and they share one
            // @cod_ospatar parameter. Rows are picked by payment date i.data, not by document
            // date. The literal 'hotel     ' is padded to the ten characters of 'restaurant'.
            // ORDER BY 6 sorts by the sixth column, data_incasare.
            cmd.CommandText = "SELECT 'restaurant' as locatie,c.nr_comanda as nr_document,coalesce(m.denumire,'') as denumire_unitate,c.data_comanda as data_document,coalesce(o.nume,'') as nume_ospatar," +
                              "i.data as data_incasare,i.mod_plata,i.valoare,c.denumire_client FROM comenzi_incasari i JOIN comenzi c ON c.id=i.id_comanda LEFT JOIN mese m ON m.cod=c.cod_masa " +
                              "LEFT JOIN ospatari o ON o.cod=i.cod_ospatar WHERE i.data BETWEEN @data_i AND @data_sf" + ospatar +
                              " UNION ALL SELECT 'hotel     ',i.id_rezervare,coalesce(ca.denumire,''),cr.data_sosire,coalesce(o.nume,''),i.data,i.mod_plata,i.valoare,cr.denumire_client " +
                              "FROM rezervari_incasari i LEFT JOIN camere_rezervari cr ON cr.id=i.id_rezervare LEFT JOIN camere ca ON ca.cod=i.cod_camera " +
                              "LEFT JOIN ospatari o ON o.cod=i.cod_ospatar WHERE i.data BETWEEN @data_i AND @data_sf" + ospatar + " ORDER BY 6";
            cmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = complexDateTime1.DataInceput;
            cmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = complexDateTime1.DataSfarsit;
            // The parameter is added only when the SQL text names it.
            if (ospatar != string.Empty)
                cmd.Parameters.AddWithValue("@cod_ospatar", codOspatar);

            ds_Tables.situatie_incasari_detaliata.Clear();
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Tables.situatie_incasari_detaliata.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
        }

        #region Rapoarte TabPage 1
        /// <summary>
        /// Like the other order reports below, this copies the rows the grid's binding source
        /// currently exposes into a new table with DataView.ToTable, so any sorting or filtering on
        /// the view carries over. It shows the report with the period and the filtru text from the
        /// last order read.
        /// </summary>
        private void toolStripMenuItem_SituatieComenziCumulataPeArticole_Click(object sender, EventArgs e)
        {
            Raport_SituatieComenziCumulataPeArticole_Extins reportDocument = new Raport_SituatieComenziCumulataPeArticole_Extins();
            reportDocument.SetDataSource((situatiecomenziBindingSource.List as DataView).ToTable());
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", complexDateTime1.DataInceput);
            reportDocument.SetParameterValue("data_sf", complexDateTime1.DataSfarsit);
            reportDocument.SetParameterValue("filtru", filtru);
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);

            Form_Raport form_Raport = new Form_Raport(reportDocument);
            form_Raport.Show();
        }

        private void toolStripMenuItem_SituatieComenziCumulataPeArticoleMic_Click(object sender, EventArgs e)
        {
            Raport_SituatieComenziCumulataPeArticoleMic reportDocument = new Raport_SituatieComenziCumulataPeArticoleMic();
            reportDocument.SetDataSource((situatiecomenziBindingSource.List as DataView).ToTable());
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", complexDateTime1.DataInceput);
            reportDocument.SetParameterValue("data_sf", complexDateTime1.DataSfarsit);
            reportDocument.SetParameterValue("filtru", filtru);
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);

            Form_Raport form_Raport = new Form_Raport(reportDocument);
            // This variant prints straight to the printer through
            // crystalReportViewer1_CustomPrintHandler instead of the viewer's default printing.
            form_Raport.crystalReportViewer1.CustomPrintHandler += crystalReportViewer1_CustomPrintHandler;
            form_Raport.Show();
        }

        private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            Raport_SituatieComenziCumulataPeGestiuniArticole_Mic reportDocument = new Raport_SituatieComenziCumulataPeGestiuniArticole_Mic();
            reportDocument.SetDataSource((situatiecomenziBindingSource.List as DataView).ToTable());
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", complexDateTime1.DataInceput);
            reportDocument.SetParameterValue("data_sf", complexDateTime1.DataSfarsit);
            reportDocument.SetParameterValue("filtru", filtru);
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);

            Form_Raport form_Raport = new Form_Raport(reportDocument);
            form_Raport.crystalReportViewer1.CustomPrintHandler += crystalReportViewer1_CustomPrintHandler;
            form_Raport.Show();
        }

        private void toolStripMenuItem_SituatieComenziDetaliataPeGestiuni_Click(object sender, EventArgs e)
        {
            Raport_SituatieComenziDetaliataPeGestiuni_Extins reportDocument =
                new Raport_SituatieComenziDetaliataPeGestiuni_Extins();
            reportDocument.SetDataSource((situatiecomenziBindingSource.List as DataView).ToTable());
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", complexDateTime1.DataInceput);
            reportDocument.SetParameterValue("data_sf", complexDateTime1.DataSfarsit);
            reportDocument.SetParameterValue("filtru", filtru);
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);

            Form_Raport form_Raport = new Form_Raport(reportDocument);
            form_Raport.Show();
        }

        private void toolStripMenuItem_SituatieIncasari_Click(object sender, EventArgs e)
        {
            Raport_SituatieIncasariDetaliataPeOspatari_Extins1 reportDocument = new Raport_SituatieIncasariDetaliataPeOspatari_Extins1();
            // The report has two tables, so each gets its own source. The waiter table includes
            // the -1 placeholder row. filtru here is the text built by the last
            // CitesteSituatieComenzi.
            reportDocument.Database.Tables["situatie_incasari_detaliata"].SetDataSource(ds_Tables.situatie_incasari_detaliata);
            reportDocument.Database.Tables["ospatari"].SetDataSource(ds_Data.OSPATARI);
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", complexDateTime1.DataInceput);
            reportDocument.SetParameterValue("data_sf", complexDateTime1.DataSfarsit);
            reportDocument.SetParameterValue("filtru", filtru);
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport form_Raport = new Form_Raport(reportDocument);
            form_Raport.Show();
        }

        /// <summary>
        /// Leaves each order's payment totals on only one of its lines, so a report that sums these
        /// columns counts each order once. In the three-line example with 100 in cash, the first
        /// line keeps 100 and the other two get 0, so the sum is 100, not 300. The LINQ sort is
        /// stable, which groups an order's lines together and keeps the first one in table order.
        /// Only the five columns below are reset.
        /// </summary>
        void AjusteazaModalitatiPlata()
        {
            string id_comanda = string.Empty;
            // The sort only drives this loop; it does not reorder the table itself.
            var query = ds_Tables.situatie_comenzi.OrderBy((row) => row.id_comanda);
            foreach (var item in query)
            {
               // The ids are compared as trimmed text. The first line of each new id updates the
               // tracker and keeps its values; every later line with the same id is zeroed.
               if (id_comanda != item["id_comanda"].ToString().Trim())
                    id_comanda = item["id_comanda"].ToString().Trim();
                else
                {
                    item["numerar"] = 0;
                    item["bonuri"] = 0;
                    item["card"] = 0;
                    item["protocol"] = 0;
                    item["servicii_incluse"] = 0;
                    item.EndEdit();
                }
            }
            // Accepting the edits makes the zeroed values the rows' current, unchanged state, so
            // they do not remain pending changes in the table.
            ds_Tables.situatie_comenzi.AcceptChanges();
        }

        private void comboBox_Ospatar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Changing the waiter re-reads only the orders; the payments tab keeps its earlier
            // result until the next full calculation.
            CitesteSituatieComenzi();
        }

        private void comboBox_DenumireArticol_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CitesteSituatieComenzi();
        }

        private void multiColumnComboboxEx_ModalitatiPlata_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CitesteSituatieComenzi();
        }
        #endregion

        /// <summary>
        /// Builds the cumulative payments report from globalShare.CitesteIncasari rather than from
        /// the grid, so the other filter lists do not apply to it; only the period and the waiter
        /// do.
        /// </summary>
        private void toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata_Click(object sender, EventArgs e)
        {
            // Rebuilding the DateTime from its parts to the second drops the fraction of a second.
            // For example, 23:59:59.997 becomes 23:59:59.
            DateTime data_i = new DateTime(complexDateTime1.DataInceput.Year, complexDateTime1.DataInceput.Month, complexDateTime1.DataInceput.Day,
                                           complexDateTime1.DataInceput.Hour, complexDateTime1.DataInceput.Minute, complexDateTime1.DataInceput.Second);
            DateTime data_sf = new DateTime(complexDateTime1.DataSfarsit.Year, complexDateTime1.DataSfarsit.Month, complexDateTime1.DataSfarsit.Day,
                                           complexDateTime1.DataSfarsit.Hour, complexDateTime1.DataSfarsit.Minute, complexDateTime1.DataSfarsit.Second);
            // The selected waiter row gives both the code and the name. The placeholder row gives
            // code -1 and the text "   Alege ospatar   ".
            DataRowView row = multiColumnComboboxEx_Ospatar.SelectedItem as DataRowView;
            string codOspatar = row["cod"].ToString();
            string denOspatar = row["nume"].ToString();
            DataTable data_Table = globalShare.CitesteIncasari(data_i, data_sf,codOspatar,denOspatar,string.Empty);

            Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic reportDocument = new Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic();
            reportDocument.Database.Tables["situatie_incasari"].SetDataSource(data_Table);
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", data_i);
            reportDocument.SetParameterValue("data_sf", data_sf);
            reportDocument.SetParameterValue("filtru", "");
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);
            // When open bills exist, the warning appears before the report. The report is still
            // built, and it receives the total as a parameter.
            decimal totalBonuriDeschise = globalShare.CitesteTotalBonuriDeschise(data_i, data_sf,codOspatar);
            if (totalBonuriDeschise != 0)
                Form_MessageBox.Show(string.Format("Exista bonuri deschise in valoare de {0:N2} RON!", totalBonuriDeschise), "Atentie!", Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Information);
            reportDocument.SetParameterValue("totalBonuriDeschise", totalBonuriDeschise);
            reportDocument.SetParameterValue("report_title", "Situatie incasari");

            Form_Raport form_Raport = new Form_Raport(reportDocument);
            form_Raport.crystalReportViewer1.CustomPrintHandler += crystalReportViewer1_CustomPrintHandler;
            // The main form is passed as the owner of the report window.
            form_Raport.Show(globalShare.MainForm);
        }

        private void toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire_Click(object sender, EventArgs e)
        {
            Raport_SituatieComenziGrupataPeLocatii_Mic reportDocument = new Raport_SituatieComenziGrupataPeLocatii_Mic();
            reportDocument.SetDataSource((situatiecomenziBindingSource.List as DataView).ToTable());
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", complexDateTime1.DataInceput);
            reportDocument.SetParameterValue("data_sf", complexDateTime1.DataSfarsit);
            reportDocument.SetParameterValue("filtru", filtru);
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport form_Raport = new Form_Raport(reportDocument);
            form_Raport.crystalReportViewer1.CustomPrintHandler += crystalReportViewer1_CustomPrintHandler;
            form_Raport.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Raport_SituatieIncasariCumulataPeGestiuni_Mic reportDocument = new Raport_SituatieIncasariCumulataPeGestiuni_Mic();
            // Each visible order line is projected into an object with its payment columns parsed
            // to decimal. Because AjusteazaModalitatiPlata has already run, these columns hold
            // each order's amounts on just one line.
            var query = from situatieComenzi in (situatiecomenziBindingSource.List as DataView).ToTable().AsEnumerable()
                        select new
                                {
                                    id_comanda = situatieComenzi["id_comanda"],
                                    cod_gestiune = situatieComenzi["cod_gestiune"],
                                    denumire_gestiune = situatieComenzi["denumire_gestiune"],
                                    cod_articol = situatieComenzi["cod_articol"],
                                    tva = situatieComenzi["tva"],
                                    total = decimal.Parse(situatieComenzi["total"].ToString()),
                                    bonuri = decimal.Parse(situatieComenzi["bonuri"].ToString()),
                                    numerar = decimal.Parse(situatieComenzi["numerar"].ToString()),
                                    card = decimal.Parse(situatieComenzi["card"].ToString()),
                                    protocol = decimal.Parse(situatieComenzi["protocol"].ToString())
                                };
            reportDocument.Database.Tables["situatie_comenzi"].SetDataSource(query);
            // The subreport needs its own data source; it gets the same projected sequence as the
            // main report.
            reportDocument.Subreports["TotalGeneralGestiuni"].Database.Tables["situatie_comenzi"].SetDataSource(query);
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", complexDateTime1.DataInceput);
            reportDocument.SetParameterValue("data_sf", complexDateTime1.DataSfarsit);
            reportDocument.SetParameterValue("filtru", filtru);
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport form_Raport = new Form_Raport(reportDocument);
            form_Raport.crystalReportViewer1.CustomPrintHandler += crystalReportViewer1_CustomPrintHandler;
            form_Raport.Show();
        }

        private void vistaButton_ExportExcell_Click(object sender, EventArgs e)
        {
            // Exports the grid of whichever tab is showing: orders on the first tab, payments
            // otherwise.
            if (customTabControl1.SelectedTab == customTabPage1)
                extendedDataGridView_SituatieComenzi.ExportData();
            else
                extendedDataGridView_SituatieIncasari.ExportData();
        }

        private void Form_SituatieComenzi_Resize(object sender, EventArgs e)
        {
        }
        #region Form Methods
        private void extendedDataGridView_SituatieIncasari_RequestCustomColor(CustomColorEventArgs e)
        {
            // Marks in red any payment taken in the period for a document dated before the period
            // start, for example a payment today for an order from the previous period.
            if (DateTime.Parse(e.RowView["data_document"].ToString()) < complexDateTime1.DataInceput)
            {
                e.DrawMode = DrawingMode.CommonColor;
                e.ForeColor = System.Drawing.Color.Red;
            }
        }
        #endregion

        /// <summary>
        /// Prints a report without a dialog, on the printer already set in its print options.
        /// Margins are one hundredth of an inch past the printer's hard margins; for example, a
        /// HardMarginX of 16.5 gives (int)17.5 = 17. Printing is one-sided and portrait.
        /// </summary>
        void crystalReportViewer1_CustomPrintHandler(object sender, EventArgs e)
        {
            CrystalReportViewerEx CRV1 = sender as CrystalReportViewerEx;
            ReportDocument rd = CRV1.ReportSource as ReportDocument;
            try
            {
                //PrintDocument part
                System.Drawing.Printing.PrintDocument PD = new System.Drawing.Printing.PrintDocument();
                //Use the report's printer for the PrintDocument.
                PD.PrinterSettings.PrinterName = rd.PrintOptions.PrinterName;

                //Adjust the margins
                int leftMargin = (int)(PD.PrinterSettings.DefaultPageSettings.HardMarginX + 1f);
                int topMargin = (int)(PD.PrinterSettings.DefaultPageSettings.HardMarginY + 1f);
                PD.PrinterSettings.DefaultPageSettings.Margins = new Margins(leftMargin, leftMargin, topMargin, topMargin);
                PD.PrinterSettings.Duplex = Duplex.Simplex;
                PD.PrinterSettings.DefaultPageSettings.Landscape = false;

                //Assign the PrintDocument to the Report Document.
                rd.PrintOptions.DissociatePageSizeAndPrinterPaperSize = false;
                rd.PrintOptions.PrinterName = PD.PrinterSettings.PrinterName;
                // The page settings are copied into the report only after it is set to follow the
                // printer's paper size.
                rd.PrintOptions.CopyFrom(PD.PrinterSettings, PD.PrinterSettings.DefaultPageSettings);

                // The PrintDocument is only used to gather settings; it is disposed before
                // printing.
                PD.Dispose();
                PD = null;

                //Print it
                rd.PrintToPrinter(1, false, 0, 0);
            }
            catch (Exception ex)
            {
                // On any error, the message and printer name are shown, and printing falls back to
                // the viewer's own print.
                Form_MessageBox.Show(ex.Message + Environment.NewLine + rd.PrintOptions.PrinterName, SystemIcons.Error);
                CRV1.PrintReport();
            }

        }

        /// <summary>
        /// Two menu items share this handler. The sender's name decides whether the client report
        /// shows details: it shows none for toolStripMenuItem_SituatieClientiRestransa and details
        /// for the other.
        /// </summary>
        private void toolStripMenuItem_SituatieClientiRestransa_Click(object sender, EventArgs e)
        {
            Raport_SituatieClienti reportDocument = new Raport_SituatieClienti();
            reportDocument.SetDataSource((situatiecomenziBindingSource.List as DataView).ToTable());
            reportDocument.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            reportDocument.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            reportDocument.SetParameterValue("data_i", complexDateTime1.DataInceput);
            reportDocument.SetParameterValue("data_sf", complexDateTime1.DataSfarsit);
            reportDocument.SetParameterValue("filtru", filtru);
            reportDocument.SetParameterValue("programName", globalShare.ProductFullName);
            if ((sender as ToolStripMenuItem).Name == toolStripMenuItem_SituatieClientiRestransa.Name)
                reportDocument.SetParameterValue("showDetails", false);
            else
                reportDocument.SetParameterValue("showDetails", true);

            Form_Raport form_Raport = new Form_Raport(reportDocument);
            form_Raport.Show();
        }

        /// <summary>
        /// Disposes the designer's components container when called from Dispose(), then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
