/*
 * Lets the user pick a date range and a waiter (or all waiters), then builds a Crystal Reports
 * summary of receipts and opens it in a separate report window. The load handler fills the waiter
 * list from the ospatari table, adds a "-1" row meaning all waiters, and preselects the current
 * user. The accept click builds the report from globalShare.CitesteIncasari, warns about open
 * receipts, and sends the viewer's print command to a custom handler that prints straight to the
 * report's printer. Two further methods build similar reports from the restaurant and hotel
 * receipt tables with their own SQL, and AjusteazaModalitatiPlata zeroes payment columns on every
 * row of an order after its first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using BaseLine.Classes;
using BaseLine.CommonReports;
using ControlLibrary2005.Functions;
using CrystalDecisions.Shared;
using BaseLine.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.CrystalReports;

namespace PubLine.Forms
{
    public partial class Form_RaportIncasariOspatari : Form
    {
        public Form_RaportIncasariOspatari()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer's fixed sample dates with the whole current day and rebinds the
        /// waiter combo to a table built here instead of the designer's OSPATARI binding.
        /// </summary>
        private void Form_RaportOspatari_Load(object sender, EventArgs e)
        {
            complexDateTime1.DataInceput = DateTime.Now.Date;
            // Example: on 5 March the range becomes 05.03 00:00:00 to 05.03 23:59:59, so the whole
            // day is inside the inclusive range.
            complexDateTime1.DataSfarsit = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

            // Columns are added without a type, so they hold strings; the report methods therefore
            // compare the waiter code with the string "-1".
            DataTable dtOspatari = new DataTable("ospatari");
            dtOspatari.Columns.Add("cod");
            dtOspatari.Columns.Add("nume");

            // Added before the database rows so "all waiters" is the first entry; code "-1" is the
            // marker the report methods use to drop the waiter filter.
            dtOspatari.Rows.Add("-1", "Toti ospatarii"); //pentru toti ospatarii, in cazul raportului de incasari

            FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer());
            fbCmd.CommandText = "select cod,nume from ospatari";
            CommonFunctions.OpenConnection(fbCmd.Connection);
            // Load appends the query rows after the "-1" row into the same two columns.
            dtOspatari.Load(fbCmd.ExecuteReader());
            CommonFunctions.CloseConnection(fbCmd.Connection);
            multiColumnComboboxEx_Ospatar.DataSource = new BindingSource(dtOspatari, "");
            // Preselects the logged-in user's waiter code so the report defaults to that user's
            // own receipts.
            multiColumnComboboxEx_Ospatar.SelectedValue = globalShare.currentUser.Cod;
        }

        /// <summary>
        /// The report window is opened first, then setting DialogResult closes this dialog; the
        /// report window stays open because its owner is the main form.
        /// </summary>
        private void vistaButton_PrintRaportOspatari_Click(object sender, EventArgs e)
        {
            AfiseazaRaportIncasari();
            DialogResult = DialogResult.OK;
        }

        private void AfiseazaRaportIncasari()
        {
            // Rebuilding the value from its parts drops the milliseconds, e.g. 23:59:59.500
            // becomes 23:59:59.000, so the range sent to the database is whole seconds.
            DateTime dataInceput = new DateTime(complexDateTime1.DataInceput.Year, complexDateTime1.DataInceput.Month, complexDateTime1.DataInceput.Day, complexDateTime1.DataInceput.Hour, complexDateTime1.DataInceput.Minute, complexDateTime1.DataInceput.Second);
            DateTime dataSfarsit = new DateTime(complexDateTime1.DataSfarsit.Year, complexDateTime1.DataSfarsit.Month, complexDateTime1.DataSfarsit.Day, complexDateTime1.DataSfarsit.Hour, complexDateTime1.DataSfarsit.Minute, complexDateTime1.DataSfarsit.Second);

            // Expects the selected item to be a row of the table built at load; with no selection
            // drv is null and the indexer below throws.
            DataRowView drv = multiColumnComboboxEx_Ospatar.SelectedItem as DataRowView;

            string codOspatar = drv["cod"].ToString();
            string numeOspatar = drv["nume"].ToString();

            // The returned table feeds the report's situatie_incasari table, so its columns must
            // match that report's schema.
            DataTable dtIncasari = globalShare.CitesteIncasari(dataInceput, dataSfarsit, codOspatar, numeOspatar, "");

            Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic rp_situatie = new Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic();
            rp_situatie.Database.Tables["situatie_incasari"].SetDataSource(dtIncasari);
            rp_situatie.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            rp_situatie.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rp_situatie.SetParameterValue("data_i", dataInceput);
            rp_situatie.SetParameterValue("data_sf", dataSfarsit);
            rp_situatie.SetParameterValue("filtru", "");
            rp_situatie.SetParameterValue("programName", globalShare.ProductFullName);

            // Open receipts are totalled for the same range and waiter; any non-zero total,
            // negative included, triggers the warning, and the value is printed on the report
            // either way.
            decimal totalBonuriDeschise = globalShare.CitesteTotalBonuriDeschise(dataInceput, dataSfarsit, codOspatar);
            if (totalBonuriDeschise != 0)
            {
                // N2 gives two decimals with group separators, e.g. 1234.5 becomes "1,234.50"
                // under an English culture.
                Form_MessageBox.Show("Exista bonuri deschise in valoare de " + totalBonuriDeschise.ToString("N2") + " RON!", "Atentie!", Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Information);
            }

            rp_situatie.SetParameterValue("totalBonuriDeschise", totalBonuriDeschise);

            rp_situatie.SetParameterValue("report_title", "Situatie incasari");

            Form_Raport formRaport = new Form_Raport(rp_situatie);
            // Replaces the viewer's own printing with the handler below, which prints directly to
            // the report's printer.
            formRaport.crystalReportViewer1.CustomPrintHandler += crystalReportViewer1_CustomPrintHandler;
            formRaport.Show(globalShare.MainForm);
        }

        /// <summary>
        /// Assumes the sender is a CrystalReportViewerEx whose ReportSource is a ReportDocument.
        /// </summary>
        private void crystalReportViewer1_CustomPrintHandler(object sender, EventArgs e)
        {
            var crvRaport = sender as CrystalReportViewerEx;
            var repsrc = crvRaport.ReportSource as ReportDocument;

            try
            {
                // The PrintDocument only serves to read and adjust the settings of the printer
                // already named in the report; it is disposed once they are copied onto the
                // report.
                var pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = repsrc.PrintOptions.PrinterName;
                // Margins are one unit wider than the printer's hard margin, truncated to int;
                // e.g. a hard margin of 4.2 gives 5.
                var marginX = (int)(pd.PrinterSettings.DefaultPageSettings.HardMarginX + 1);
                var marginY = (int)(pd.PrinterSettings.DefaultPageSettings.HardMarginY + 1);
                pd.PrinterSettings.DefaultPageSettings.Margins = new Margins(marginX, marginX, marginY, marginY);
                // Forces single-sided portrait printing and ties the report page size to the
                // printer paper before the settings are copied to the report.
                pd.PrinterSettings.Duplex = Duplex.Simplex;
                pd.PrinterSettings.DefaultPageSettings.Landscape = false;
                repsrc.PrintOptions.DissociatePageSizeAndPrinterPaperSize = false;
                repsrc.PrintOptions.PrinterName = pd.PrinterSettings.PrinterName;
                repsrc.PrintOptions.CopyFrom(pd.PrinterSettings, pd.PrinterSettings.DefaultPageSettings);
                pd.Dispose();
                pd = null;

                // Prints one uncollated copy; start and end page 0 ask Crystal Reports for all
                // pages.
                repsrc.PrintToPrinter(1, false, 0, 0);
            }
            catch (Exception ex)
            {
                // Shows the error with the printer name, then falls back to the viewer's standard
                // print dialog so the user can pick another printer.
                Form_MessageBox.Show(ex.Message + Environment.NewLine + repsrc.PrintOptions.PrinterName, SystemIcons.Error);
                crvRaport.PrintReport();
            }
        }

        /// <summary>
        /// Builds a restaurant receipts report by querying COMENZI_INCASARI directly, summed per
        /// waiter and payment mode.
        /// </summary>
        private void AfiseazaRaportVanzari()
        {
            DateTime dataInceput = new DateTime(complexDateTime1.DataInceput.Year, complexDateTime1.DataInceput.Month, complexDateTime1.DataInceput.Day, complexDateTime1.DataInceput.Hour, complexDateTime1.DataInceput.Minute, complexDateTime1.DataInceput.Second);
            DateTime dataSfarsit = new DateTime(complexDateTime1.DataSfarsit.Year, complexDateTime1.DataSfarsit.Month, complexDateTime1.DataSfarsit.Day, complexDateTime1.DataSfarsit.Hour, complexDateTime1.DataSfarsit.Minute, complexDateTime1.DataSfarsit.Second);

            DataRowView drv = multiColumnComboboxEx_Ospatar.SelectedItem as DataRowView;

            string codOspatar = drv["cod"].ToString();
            string numeOspatar = drv["nume"].ToString();

            FbCommand sqlcmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // The waiter condition is only inserted for a specific waiter, and its trailing "and"
            // joins it to the date condition; the left join keeps receipts of deleted waiters
            // under the name 'Ospatar sters'.
            sqlcmd.CommandText = @"select ci.COD_OSPATAR,coalesce(o.NUME,'Ospatar sters') as nume,ci.MOD_PLATA,sum(ci.valoare) as incasari from COMENZI_INCASARI ci left join ospatari o on o.COD=ci.COD_OSPATAR where "
                                    + (codOspatar == "-1" ? "" : "ci.COD_OSPATAR=@cod_ospatar and") + " ci.DATA between @data_i and @data_sf group by ci.COD_OSPATAR,o.NUME,ci.MOD_PLATA";

            if (codOspatar == "-1")
            {  //pentru cazul turor ospatarilor adaug la toata lista si totalul
                // For all waiters, a UNION adds one row per payment mode summed over every waiter,
                // with code -1 and the name 'Total ospatari'.
                sqlcmd.CommandText += @" UNION select -1 as cod_ospatar, 'Total ospatari' as nume, ci.MOD_PLATA,sum(ci.valoare) as incasari from COMENZI_INCASARI ci left join ospatari o on o.COD=ci.COD_OSPATAR where "
                                    + " ci.DATA between @data_i and @data_sf group by ci.MOD_PLATA";
            }
            // BETWEEN includes both ends, matching the 00:00:00 to 23:59:59 range set at load.
            sqlcmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = dataInceput;
            sqlcmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = dataSfarsit;
            // The waiter parameter is added only when the SQL contains @cod_ospatar.
            if (codOspatar != "-1")
            {
                sqlcmd.Parameters.AddWithValue("@cod_ospatar", codOspatar);
            }
            DataTable dtIncasari = new DataTable("incasari");
            CommonFunctions.OpenConnection(sqlcmd.Connection);
            dtIncasari.Load(sqlcmd.ExecuteReader());
            CommonFunctions.CloseConnection(sqlcmd.Connection);

            // The placeholder row follows the query's column order: waiter code, name, payment
            // mode "Incasari" and value "0".
            if (dtIncasari.Rows.Count == 0)
            {
                //daca nu avem inca nimic incasat trebuie sa afisam totusi raportul doar cu numele ospatarului
                dtIncasari.Rows.Add(codOspatar, numeOspatar, "Incasari", "0");
            }

            Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic rp_situatie = new Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic();

            rp_situatie.Database.Tables["situatie_incasari"].SetDataSource(dtIncasari);

            rp_situatie.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            rp_situatie.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rp_situatie.SetParameterValue("data_i", dataInceput);
            rp_situatie.SetParameterValue("data_sf", dataSfarsit);
            rp_situatie.SetParameterValue("filtru", "");
            rp_situatie.SetParameterValue("programName", globalShare.ProductFullName);

            rp_situatie.SetParameterValue("report_title", "Situatie incasari restaurant");

            Form_Raport f_raport = new Form_Raport(rp_situatie);
            f_raport.Show(globalShare.MainForm);
        }

        /// <summary>
        /// Same as the restaurant report, but sums REZERVARI_INCASARI and uses the hotel title.
        /// </summary>
        private void AfiseazaRaportHotel()
        {
            DateTime dataInceput = new DateTime(complexDateTime1.DataInceput.Year, complexDateTime1.DataInceput.Month, complexDateTime1.DataInceput.Day, complexDateTime1.DataInceput.Hour, complexDateTime1.DataInceput.Minute, complexDateTime1.DataInceput.Second);
            DateTime dataSfarsit = new DateTime(complexDateTime1.DataSfarsit.Year, complexDateTime1.DataSfarsit.Month, complexDateTime1.DataSfarsit.Day, complexDateTime1.DataSfarsit.Hour, complexDateTime1.DataSfarsit.Minute, complexDateTime1.DataSfarsit.Second);

            DataRowView drv = multiColumnComboboxEx_Ospatar.SelectedItem as DataRowView;

            string codOspatar = drv["cod"].ToString();
            string numeOspatar = drv["nume"].ToString();

            FbCommand sqlcmd = new FbCommand("", globalShare.GetDataConnectionServer());
            sqlcmd.CommandText = @"select ri.COD_OSPATAR,coalesce(o.NUME,'Ospatar sters') as nume,ri.MOD_PLATA,sum(ri.valoare) as incasari from REZERVARI_INCASARI ri left join ospatari o on o.COD=ri.COD_OSPATAR where "
                                    + (codOspatar == "-1" ? "" : "ri.COD_OSPATAR=@cod_ospatar and") + " ri.DATA between @data_i and @data_sf group by ri.COD_OSPATAR,o.NUME,ri.MOD_PLATA";

            if (codOspatar == "-1")
            {  //pentru cazul turor ospatarilor adaug la toata lista si totalul
                sqlcmd.CommandText += @" UNION select -1 as cod_ospatar, 'Total ospatari' as nume, ri.MOD_PLATA,sum(ri.valoare) as incasari from REZERVARI_INCASARI ri left join ospatari o on o.COD=ri.COD_OSPATAR where "
                                    + " ri.DATA between @data_i and @data_sf group by ri.MOD_PLATA";
            }
            sqlcmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = dataInceput;
            sqlcmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = dataSfarsit;
            if (codOspatar != "-1")
            {
                sqlcmd.Parameters.AddWithValue("@cod_ospatar", codOspatar);
            }
            DataTable dtIncasari = new DataTable("incasari");
            CommonFunctions.OpenConnection(sqlcmd.Connection);
            dtIncasari.Load(sqlcmd.ExecuteReader());
            CommonFunctions.CloseConnection(sqlcmd.Connection);

            if (dtIncasari.Rows.Count == 0)
            {
                //daca nu avem inca nimic incasat trebuie sa afisam totusi raportul doar cu numele ospatarului
                dtIncasari.Rows.Add(codOspatar, numeOspatar, "Incasari", "0");
            }

            Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic rp_situatie = new Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic();

            rp_situatie.Database.Tables["situatie_incasari"].SetDataSource(dtIncasari);

            rp_situatie.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            rp_situatie.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rp_situatie.SetParameterValue("data_i", dataInceput);
            rp_situatie.SetParameterValue("data_sf", dataSfarsit);
            rp_situatie.SetParameterValue("filtru", "");
            rp_situatie.SetParameterValue("programName", globalShare.ProductFullName);

            rp_situatie.SetParameterValue("report_title", "Situatie incasari hotel");

            Form_Raport f_raport = new Form_Raport(rp_situatie);
            f_raport.Show(globalShare.MainForm);
        }

        /// <summary>
        /// Walks the rows grouped by id_comanda; the first row of each order keeps its amounts and
        /// each later row of the same order gets numerar, bonuri, card and protocol set to 0.
        /// Example: order 17 with three rows keeps the amounts of one row and the other two become
        /// 0.
        /// </summary>
        private void AjusteazaModalitatiPlata(DataTable dtSituatie)
        {
            string id_comanda_curent = string.Empty;
            int indexComanda = 1;

            // Sorting puts each order's rows next to each other, so a change of the trimmed id
            // marks the first row of a new order.
            foreach (DataRow dr in dtSituatie.AsEnumerable().OrderBy(a => a["id_comanda"]))
            {
                //efectuez prelucrarile numai daca comanda contine o singura incasare ! pentru a nu corupe datele
                if (id_comanda_curent != dr["id_comanda"].ToString().Trim())
                {
                    id_comanda_curent = dr["id_comanda"].ToString().Trim();
                    indexComanda = 1;
                }
                else
                {
                    indexComanda += 1;
                    if (indexComanda > 1)
                    {
                        //facem zero valoarea la modalitatile de plata suplimentare
                        dr["numerar"] = 0;
                        dr["bonuri"] = 0;
                        dr["card"] = 0;
                        dr["protocol"] = 0;

                        dr.EndEdit();
                    }
                }
            }
            // Commits the edits so every row is marked unchanged afterwards.
            dtSituatie.AcceptChanges();
        }
    }
}
