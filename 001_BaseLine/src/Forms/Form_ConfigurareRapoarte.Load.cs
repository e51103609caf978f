/*
 * Builds the report layout designer when the form loads. It fills in-memory data tables with
 * sample order, invoice, client and article rows, then registers one custom report object per
 * report type in rapoarte, giving each that sample data and fixed parameter values. It then loads
 * each report's stored settings, pushes them onto the designer panels, and hands the panels and
 * their child controls to a single DragHelper so they can be moved and resized. For every report
 * the sequence is: add to rapoarte, ReadSettings, ApplySettings, then register the panels with the
 * drag helper. The product setting decides which tabs and markers stay visible and which report is
 * current, and that current report feeds the model combo box. The two drag handlers make child
 * Reper controls follow their title Reper when the title is moved.
 */
using BaseLine.Classes;
using BaseLine.Classes.Rapoarte;
using BaseLine.Datasets;
using ControlLibrary2015.Helpers;
using ControlLibrary2015.CrystalReports;
using ControlLibrary2015.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form_ConfigurareRapoarte : Form_BaseEx
    {
        /// <summary>
        /// Runs once per form load; the later handlers in this class assume that rapoarte holds the
        /// reports added here and that dh already has the section panels and their controls
        /// registered.
        /// </summary>
        void Form_ConfigurareRapoarte_Load(object sender, EventArgs e)
        {
            // Set on the shared CustomReport class before any report below is created or loaded,
            // so it is in effect for all of them.
            CustomReport.ShowConfigWindowsOnError = false;

            DragHelper dh = new DragHelper();
            // KeepAspectRatio is the helper-wide option; the section panels are registered later
            // with their own ControlProperties that allow free X and Y resizing instead.
            dh.ResizingOptions = ResizingOptions.KeepAspectRatio;

            #region popseaza tabel

            // Sample order lines for the preview; the table is created anew on each load, so
            // earlier rows do not accumulate.
            dtPreviewDataComenziDetalii = new DS_Data.COMENZI_DETALIIDataTable();
            decimal valoare = 120;
            // Splits the fixed gross amount of 120 into net and VAT using the large VAT rate; with
            // a rate of 19, 120 / 1.19 rounds to 100.84, leaving tva = 19.16, so net plus VAT
            // always adds back exactly to 120.
            decimal valoareFaraTva = Math.Round(valoare / ((decimal)1 + globalShare.tvaMare / (decimal)100), 2);
            decimal tva = valoare - valoareFaraTva;
            // Net goes to pret_valoare and gross to pret_tarif; every sample line uses these same
            // five numbers with quantity 1, so each line total equals its unit price.
            decimal pret_valoare = valoareFaraTva;
            decimal pret_tarif = valoare;

            // Rows.Add takes values by position in the table's column order, so adding or moving a
            // column in COMENZI_DETALII means every call here has to change with it; the trailing
            // comments name the columns. Every sample line belongs to comanda 1 and the ids run
            // from 0 to 17.
            dtPreviewDataComenziDetalii.Rows.Add(
            0,//id
            1,//comanda
            "",//data_expirare
            "",
            "0001",
            "Gestiune 1",
            "0001",
            "articol cu o denumire lunga",
            "Marfuri",//grupa
            "buc",
            globalShare.tvaMare,//tva
            1,//cantitate
            pret_valoare,//pret_valoare
            pret_tarif,//pret_tarif
            valoareFaraTva,//valoare
            tva,//tva_valoare
            valoare,//tarif
            "",//observatii
            "",//propozitie
            DateTime.Now,//date_insert
            1,//user_insert
            DateTime.Now,//date_last_modify
            1,//user_last_modify
            DateTime.Now,//data_printare
            1,//user_printare
            DateTime.Now,//data_listare
            0,//user_listare
            DateTime.Now,//data_anulare
            "",//explicatii_anulare
            0, //bifa
            0,//bifa2
            -1,//rowFlag
            0,//factura
            0
            );
            // The remaining rows repeat the pattern: gestiune cycles through 1, 2 and 3, units
            // cycle through buc, kg and l, and every third row, starting with this one, carries
            // the text specificatii, giving the preview repeated groups and some lines with extra
            // text.
            dtPreviewDataComenziDetalii.Rows.Add(
                1, 1, "", "",
                "0002",
                "Gestiune 2",
                "0002", "articol _2_",
                "Marfuri",
                "kg", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "specificatii", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                2, 1, "", "",
                "0003",
                "Gestiune 3",
                "0003", "articol _3_",
                "Marfuri",
                "l", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                3, 1, "", "",
                "0004", "Gestiune 1", "0004", "articol _4_ cu o denumire lunga",
                "Marfuri",
                "buc", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                4, 1, "", "",
                "0005",
                "Gestiune 2",
                "0005", "articol _5_",
                "Marfuri",
                "kg", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "specificatii", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                5, 1, "", "",
                "0006",
                "Gestiune 3",
                "0006", "articol _6_",
                "Marfuri", "l", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                6, 1, "", "",
                "0007", "Gestiune 1", "0007",
                "articol _7_",
                "Marfuri",
                "buc", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                7, 1, "", "",
                "0008", "Gestiune 2", "0008", "articol _8_",
                "Marfuri",
                "kg", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "specificatii", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                8, 1, "", "",
                "0009", "Gestiune 3", "0009", "articol _9_",
                "Marfuri",
                "l", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                9, 1, "", "",
                "0010", "Gestiune 1", "0010", "articol _10_cu o denumire lunga",
                "Marfuri",
                "buc", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, 1, DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                10, 1, "", "",
                "0011",
                "Gestiune 2",
                "0011",
                "articol _11_",
                "Marfuri",
                "kg", globalShare.tvaMare, 1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 1,
                DateTime.Now, "specificatii", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                11, 1, "", "",
                "0012",
                "Gestiune 3", "0012", "articol _12_",
                "Marfuri", "l", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 1,
                DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                12, 1, "", "",
                "0013",
                "Gestiune 1",
                "0013",
                "articol _13_ cu o denumire lunga",
                "Marfuri",
                "buc",
                globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, 1, DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                13, 1, "", "",
                "0014",
                "Gestiune 2",
                "0014",
                "articol _14_",
                "Marfuri",
                "kg",
                globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "specificatii", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                14, 1, "", "",
                "0015",
                "Gestiune 3",
                "0015", "articol _15_",
                "Marfuri",
                "l",
                globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                15, 1, "", "",
                "0016", "Gestiune 1",
                "0016",
                "articol _16_ cu o denumire lunga",
                "Marfuri",
                "buc",
                globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                16, 1, "", "",
                "0017", "Gestiune 2", "0017",
                "articol _17_",
                "Marfuri",
                "kg",
                globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "specificatii", 0, 0, -1, 0, 0);
            dtPreviewDataComenziDetalii.Rows.Add(
                17, 1, "", "",
                "0018", "Gestiune 3", "0018", "articol _18_",
                "Marfuri", "l", globalShare.tvaMare,
                1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare,
                "", "", DateTime.Now, 1,
                DateTime.Now, 1, DateTime.Now, 1, DateTime.Now, 0,
                DateTime.Now, "", 0, 0, -1, 0, 0);

            #endregion

            #region incarca rapoarte

            // Nota de plata report: its Details are only the sample lines whose ANULAT value is 0,
            // as a list of DataRow. Parameters are filled by key with fixed preview text, plus the
            // company name and fiscal code from globalShare.firmaSaga.
            rapoarte.Add(ReportType.NotaPlata, new CustomReportNota());
            rapoarte[ReportType.NotaPlata].PrinterName = ConfigGlobal.ImprimantaImplicitaNotaPlata;
            rapoarte[ReportType.NotaPlata].Details = dtPreviewDataComenziDetalii.Where(a => a.ANULAT == 0).ToList<DataRow>();
            rapoarte[ReportType.NotaPlata].Parameters["ospatar"] = "OSPATAR 1";
            rapoarte[ReportType.NotaPlata].Parameters["masa"] = "Masa test";
            rapoarte[ReportType.NotaPlata].Parameters["comanda"] = "45";
            rapoarte[ReportType.NotaPlata].Parameters["denumireFirma"] = globalShare.firmaSaga.Denumire;
            rapoarte[ReportType.NotaPlata].Parameters["codFiscal"] = globalShare.firmaSaga.CodFiscal;
            rapoarte[ReportType.NotaPlata].Parameters["camera"] = "Camera 101";
            rapoarte[ReportType.NotaPlata].Parameters["informatiiSuplimentare"] = "informatii suplimentare";
            rapoarte[ReportType.NotaPlata].Parameters["client_denumire"] = "denumire client";
            rapoarte[ReportType.NotaPlata].Parameters["client_cod_fiscal"] = "cod fiscal client";
            rapoarte[ReportType.NotaPlata].Parameters["client_adresa"] = "adresa client";
            rapoarte[ReportType.NotaPlata].Parameters["client_telefon"] = "0x57 xxx 2x4";

            // For MarketLine the same nota layout is relabelled as a cashier receipt; only marker
            // texts and descriptions change, while the report stays NotaPlata.
            if (globalShare.Product == PRODUCT.MarketLine)
            {
                reperNota_OspatarText.Text = "Casier";
                reperNota_ComandaText.Text = "Bon";
                reperNota_ComandaValoare.Text = "Nr. bon - valoare";
                reperNota_ComandaValoare.Descriere = "Proprietati valoare nr. bon";
                reperNota_OspatarText.Text = "Casier";
                reperNota_DenumireRaport.Text = "Bon comanda";
            }

            // Settings are read before they are applied: ReadSettings replaces the contents of the
            // report's DtSetari from storage, and ApplySettings then places the controls and sizes
            // the section panels from that table.
            ReadSettings(ReportType.NotaPlata);
            ApplySettings(ReportType.NotaPlata);

            // Child controls of each section are registered first, without explicit properties,
            // and the section panels themselves afterwards with cp.
            dh.AddControls(panel_NotaHeader.Controls);
            dh.AddControls(panel_NotaDetails.Controls);
            dh.AddControls(panel_NotaFooter.Controls);
            dh.AddControls(panel_Bacsis.Controls);

            // A single ControlProperties instance, allowing resizing along both axes, is shared by
            // every section panel of every report below.
            var cp = new ControlProperties(ResizingOptions.AllowXAxis | ResizingOptions.AllowYAxis, false);
            dh.AddControl(panel_NotaHeader, cp);
            dh.AddControl(panel_NotaDetails, cp);
            dh.AddControl(panel_NotaFooter, cp);
            dh.AddControl(panel_Bacsis, cp);

            // Invoice preview data: one group row, and one invoice whose net, VAT and gross totals
            // are three times the single-line amounts, matching the three detail lines added next;
            // with a rate of 19 these are 302.52, 57.48 and 360.
            dtPreviewFacturiGrupuri.Rows.Add(1, 1);
            dtPreviewFacturi.AddfacturiRow(1, "TEST123", "0001", "client test", DateTime.Now.Date, DateTime.Now.Date, (decimal)3 * valoareFaraTva, (decimal)3 * tva, (decimal)3 * valoare, 0);
            dtPreviewFacturiDetalii.Addfacturi_detaliiRow(0, 1, "0001", "articol test 1", "Marfuri", "0001", "gestiune test 1", globalShare.tvaMare, "buc", 1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare, "", "");
            dtPreviewFacturiDetalii.Addfacturi_detaliiRow(1, 1, "0002", "articol test 2", "Marfuri", "0002", "gestiune test 2", globalShare.tvaMare, "buc", 1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare, "inf. suplimentare", "");
            dtPreviewFacturiDetalii.Addfacturi_detaliiRow(2, 1, "0003", "articol test 3", "Marfuri", "0003", "gestiune test 3", globalShare.tvaMare, "buc", 1, pret_valoare, pret_tarif, valoareFaraTva, tva, valoare, "", "");

            // One sample client, added by position in CLIENTI column order, like the order rows
            // above.
            dtPreviewClienti.AddCLIENTIRow(
                "0001",
                "client test",
                "cod fiscal",
                "reg comert",
                "analitic",
                0,
                0,
                "adresa client",
                "Bucuresti",
                "banca",
                "cont banca",
                "filiala",
                "_____________",
                "xx",
                "13245",
                "_________",
                "X-XX-XXX",
                "",
                "0001",
                "agent",
                "0001",
                "RO",
                "telefon",
                "",
                0,
                0,
                DateTime.MinValue,
                0,
                "",
                false,
                "",
                "Bucuresti"
            );

            // The invoice report receives its header and client data through named DataSources
            // rather than Parameters, and receives all three invoice lines as Details, since
            // Select() with no filter returns every row.
            rapoarte.Add(ReportType.FacturaCustom, new CustomReportFactura());
            rapoarte[ReportType.FacturaCustom].PrinterName = ConfigGlobal.ImprimantaImplicitaFacturaCustom;
            rapoarte[ReportType.FacturaCustom].DataSources["facturi"] = dtPreviewFacturi;
            rapoarte[ReportType.FacturaCustom].DataSources["clienti"] = dtPreviewClienti;
            rapoarte[ReportType.FacturaCustom].Details = dtPreviewFacturiDetalii.Select().ToList();
            rapoarte[ReportType.FacturaCustom].Parameters["footer_text"] = "text suplimentar footer factura";

            ReadSettings(ReportType.FacturaCustom);
            ApplySettings(ReportType.FacturaCustom);

            dh.AddControls(panelFactura_HeaderDateFurnizor.Controls);
            dh.AddControls(panelFactura_HeaderDetalii.Controls);
            dh.AddControls(panelFactura_Detalii.Controls);
            dh.AddControls(panelFactura_DetaliiInformatiiSuplimentareArticol.Controls);
            dh.AddControls(panelFactura_FooterText.Controls);
            dh.AddControls(panelFactura_DateDelegat.Controls);

            dh.AddControl(panelFactura_HeaderDateFurnizor, cp);
            dh.AddControl(panelFactura_HeaderDetalii, cp);
            dh.AddControl(panelFactura_Detalii, cp);
            dh.AddControl(panelFactura_DetaliiInformatiiSuplimentareArticol, cp);
            dh.AddControl(panelFactura_FooterText, cp);
            dh.AddControl(panelFactura_DateDelegat, cp);


            // A single sample article for the label report; the whole table becomes its Details.
            dtPreviewArticole = new DS_Data.ARTICOLEDataTable();
            dtPreviewArticole.AddARTICOLERow(
                true,
                "000001",
                "Articol 1",
                "KG",
                19,
                "01",
                "Marfuri",
                1.00M,
                1.00M,
                0,
                0,
                6420529116589,
                123,
                "0001",
                "0001",
                "Gestiune test",
                "",
                "",
                0,
                0,
                0,
                0,
                "",
                0,
                null);


            rapoarte.Add(ReportType.Eticheta, new CustomReportEticheta());
            // Labels use the general default printer from globalShare, not a printer configured
            // for a specific report.
            rapoarte[ReportType.Eticheta].PrinterName = globalShare.DefaultPrinterName;
            rapoarte[ReportType.Eticheta].Details = dtPreviewArticole.ToList<DataRow>();

            ReadSettings(ReportType.Eticheta);
            ApplySettings(ReportType.Eticheta);

            dh.AddControls(panel_EtichetaDetails.Controls);
            dh.AddControl(panel_EtichetaDetails, cp);
            #endregion

            // Only MarketLine and PubLine change the layout. For any other product neither branch
            // runs, no Comanda report is added, and _currentReport keeps whatever value it had
            // before.
            switch (globalShare.Product)
            {
                case PRODUCT.MarketLine:
                    // MarketLine has no firm-order report, so its tab is removed and the nota tab
                    // becomes the selected one.
                    tabControlCustom_Rapoarte.RemoveTabPage(tabPagePanel_ComandaFerma);
                    _currentReport = ReportType.NotaPlata;

                    tabPagePanel_Preview.TabText = "Preview bon comanda";
                    tabPagePanel_NotaDePlata.TabText = "Bon comanda";

                    // SuppressPropertyChanged is turned on around each change so that hiding these
                    // markers does not go through their property-changed handling; the table
                    // markers also get Supress set, and the room markers are hidden as well.
                    reperNota_MasaText.SuppressPropertyChanged = true; reperNota_MasaText.Supress = true; reperNota_MasaText.Visible = false; reperNota_MasaText.SuppressPropertyChanged = false;
                    reperNota_MasaValoare.SuppressPropertyChanged = true; reperNota_MasaValoare.Supress = true; reperNota_MasaValoare.Visible = false; reperNota_MasaValoare.SuppressPropertyChanged = false;
                    reperNota_MasaValoare.SuppressPropertyChanged = true; reperNota_CameraText.Visible = false; reperNota_CameraValoare.Visible = false; reperNota_MasaValoare.SuppressPropertyChanged = false;

                    tabControlCustom_Rapoarte.SelectedTab = tabPagePanel_NotaDePlata;
                    _currentReport = ReportType.NotaPlata;

                    tabPagePanel_Preview.TabText = "Preview bon comanda";
                    break;

                // PubLine adds the firm-order report. Unlike the nota, it takes every sample line,
                // including any with a nonzero ANULAT, and it becomes the current report and the
                // selected tab.
                case PRODUCT.PubLine:
                    #region comanda fabrica

                    rapoarte.Add(ReportType.Comanda, new CustomReportComandaFerma());
                    rapoarte[ReportType.Comanda].PrinterName = ConfigGlobal.ImprimantaImplicitaComandaFerma;
                    rapoarte[ReportType.Comanda].Details = dtPreviewDataComenziDetalii.Select().ToList();
                    rapoarte[ReportType.Comanda].Parameters["gestiune"] = "GESTIUNE";
                    rapoarte[ReportType.Comanda].Parameters["masa"] = "Masa test";
                    rapoarte[ReportType.Comanda].Parameters["ospatar"] = "Ospatar 1";
                    rapoarte[ReportType.Comanda].Parameters["denumireFirma"] = globalShare.firmaSaga.Denumire;
                    rapoarte[ReportType.Comanda].Parameters["codFiscal"] = globalShare.firmaSaga.CodFiscal;
                    rapoarte[ReportType.Comanda].Parameters["nr_comanda"] = "45";

                    ReadSettings(ReportType.Comanda);
                    ApplySettings(ReportType.Comanda);

                    dh.AddControls(panel_ComandaHeader.Controls);
                    dh.AddControls(panel_ComandaDetails.Controls);
                    dh.AddControls(panel_ComandaSpecificatii.Controls);
                    dh.AddControls(panel_ComandaFooter.Controls);

                    dh.AddControl(panel_ComandaHeader, cp);
                    dh.AddControl(panel_ComandaDetails, cp);
                    dh.AddControl(panel_ComandaSpecificatii, cp);
                    dh.AddControl(panel_ComandaFooter, cp);

                    _currentReport = ReportType.Comanda;
                    tabControlCustom_Rapoarte.SelectedTab = tabPagePanel_ComandaFerma;

                    #endregion

                    break;
            }

            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();

            // The selection and drag handlers are attached only after every control of every
            // report has been registered with dh.
            dh.AddedControlToSelection += new EventHandler(dh_AddedControlToSelection);
            dh.MouseDragging += new DragHelperEventHandler(dh_MouseDragging);
            dh.DragEnded += new DragHelperEventHandler(dh_DragEnded);

            // The printer list is filled for every product, and the selection starts at the
            // firm-order default printer whichever report is current.
            this.cbo_Imprimante.DataSource = globalShare.GetPrinters();
            this.cbo_Imprimante.SelectedValue = ConfigGlobal.ImprimantaImplicitaComandaFerma;

            this.SetPrinterPageMargin();
            // rapoarte must already contain _currentReport at this point, or the lookup throws;
            // both the model list and its selected entry follow the report chosen by the product
            // switch.
            this.cbo_ModelRaport.DataSource = rapoarte[_currentReport].ReadReportModels();
            this.cbo_ModelRaport.SelectedValue = _currentReport.ToString();
        }

        /// <summary>
        /// Empties the report's settings table and commits the removal so no deleted rows stay
        /// pending, then reloads through LoadSettings with a null argument and marks the report
        /// unchanged; a reload therefore starts from the stored settings rather than merging with
        /// edits already in memory.
        /// </summary>
        void ReadSettings(ReportType raport)
        {
            rapoarte[raport].DtSetari.Clear();
            rapoarte[raport].DtSetari.AcceptChanges();
            rapoarte[raport].LoadSettings(null);
            rapoarte[raport].hasChanges = false;
        }

        /// <summary>
        /// Gives the properties button of a newly selected Reper a hand cursor; selected controls
        /// of any other type are left as they are.
        /// </summary>
        void dh_AddedControlToSelection(object sender, EventArgs e)
        {
            if (sender is Reper)
            {
                (sender as Reper).btn_ShowProperties.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Runs while a mouse drag is in progress. A selected Reper with no ParentReper is a title,
        /// and each of its child Repere is shifted by the helper's current DeltaX and DeltaY so
        /// that fields follow their title. For example, a title dragged 5 pixels right and 2 down
        /// moves an unselected child at (40, 10) to (45, 12).
        /// </summary>
        void dh_MouseDragging(object sender, DragHelperEventArgs e)
        {
            DragHelper dh = sender as DragHelper;
            foreach (Reper control in dh.SelectedControls.OfType<Reper>())
            {
                //este titlu
                if (control.ParentReper == null)
                {
                    foreach (Reper label2 in control.Repere)
                    {
                        // Children that are themselves in the selection are skipped, so this
                        // handler adds no extra shift on top of the selection move.
                        if (!dh.SelectedControls.Contains(label2))
                        {
                            label2.Location = new System.Drawing.Point(label2.Location.X + dh.DeltaX, label2.Location.Y + dh.DeltaY);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same title-with-children shift once, at the end of a drag made by any method
        /// other than the mouse.
        /// </summary>
        void dh_DragEnded(object sender, DragHelperEventArgs dArgs)
        {
            // Mouse drags have already moved the children step by step in dh_MouseDragging, so
            // shifting them again here would double the offset.
            if (dArgs.DragMethod == DragMethod.MouseDrag)
            {
                return;
            }
            DragHelper dh = sender as DragHelper;
            foreach (Reper control in dh.SelectedControls.OfType<Reper>())
            {
                //este titlu
                if (control.ParentReper == null)
                {
                    foreach (Reper label2 in control.Repere)
                    {
                        if (!dh.SelectedControls.Contains(label2))
                        {
                            label2.Location = new System.Drawing.Point(label2.Location.X + dh.DeltaX, label2.Location.Y + dh.DeltaY);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pushes the loaded settings onto the designer: first every control inside the report's
        /// section panels through ConfigureFormControls, then each section panel's height through
        /// ConfigureFormSection. A report type without a case only has its hasChanges flag reset.
        /// </summary>
        void ApplySettings(ReportType raport)
        {
            switch (raport)
            {
                case ReportType.Comanda:
                    ConfigureFormControls(raport, panel_ComandaHeader.Controls);
                    ConfigureFormControls(raport, panel_ComandaDetails.Controls);
                    ConfigureFormControls(raport, panel_ComandaSpecificatii.Controls);
                    ConfigureFormControls(raport, panel_ComandaFooter.Controls);
                    ConfigureFormSection(raport, panel_ComandaHeader);
                    ConfigureFormSection(raport, panel_ComandaDetails);
                    ConfigureFormSection(raport, panel_ComandaSpecificatii);
                    ConfigureFormSection(raport, panel_ComandaFooter);
                    break;

                case ReportType.NotaPlata:
                    ConfigureFormControls(raport, panel_NotaHeader.Controls);
                    ConfigureFormControls(raport, panel_NotaDetails.Controls);
                    ConfigureFormControls(raport, panel_NotaFooter.Controls);
                    ConfigureFormControls(raport, panel_Bacsis.Controls);
                    ConfigureFormSection(raport, panel_NotaHeader);
                    ConfigureFormSection(raport, panel_NotaDetails);
                    ConfigureFormSection(raport, panel_NotaFooter);
                    ConfigureFormSection(raport, panel_Bacsis);
                    break;
                case ReportType.FacturaCustom:
                    ConfigureFormControls(raport, panelFactura_HeaderDateFurnizor.Controls);
                    ConfigureFormControls(raport, panelFactura_HeaderDetalii.Controls);
                    ConfigureFormControls(raport, panelFactura_Detalii.Controls);
                    ConfigureFormControls(raport, panelFactura_DetaliiInformatiiSuplimentareArticol.Controls);
                    ConfigureFormControls(raport, panelFactura_FooterText.Controls);
                    ConfigureFormControls(raport, panelFactura_DateDelegat.Controls);
                    ConfigureFormSection(raport, panelFactura_HeaderDateFurnizor);
                    ConfigureFormSection(raport, panelFactura_HeaderDetalii);
                    ConfigureFormSection(raport, panelFactura_Detalii);
                    ConfigureFormSection(raport, panelFactura_DetaliiInformatiiSuplimentareArticol);
                    ConfigureFormSection(raport, panelFactura_FooterText);
                    ConfigureFormSection(raport, panelFactura_DateDelegat);
                    break;
                case ReportType.Eticheta:
                    ConfigureFormControls(raport, panel_EtichetaDetails.Controls);
                    ConfigureFormSection(raport, panel_EtichetaDetails);
                    break;
            }
            // Cleared after configuring, so settings rows created or touched while applying do not
            // leave the report marked as edited.
            rapoarte[raport].hasChanges = false;
        }

        /// <summary>
        /// Matches a section panel to its settings row by the panel's Tag. The Tag is compared with
        /// FIELD_NAME after trimming and lower-casing both, deleted rows are ignored, and the first
        /// match wins. The Tag must be set, since ToString is called on it.
        /// </summary>
        void ConfigureFormSection(ReportType raport, Panel panelSection)
        {
            DataRow drSetare;
            ReportField ctrl = null;
            string sectionName = panelSection.Tag.ToString().Trim();
            drSetare = (from setare in rapoarte[raport].DtSetari.AsEnumerable()
                        where setare.RowState != DataRowState.Deleted && (setare["FIELD_NAME"]).ToString().Trim().ToLower() == sectionName.Trim().ToLower()
                        select setare).FirstOrDefault();
            // No stored row: a new ReportField is recorded with the panel's current height, so the
            // final assignment leaves the panel unchanged and the designer's height becomes the
            // stored value.
            if (drSetare == null)
            {
                ctrl = new ReportField(sectionName);
                ctrl.ReportName = rapoarte[raport].ReportName;
                ctrl.Height = panelSection.Height;
                AdaugaSetare(raport, ctrl);
            }
            else
            {
                // An existing row is tagged as a Section and committed at once, so the tagging
                // does not appear as a pending change in DtSetari.
                drSetare["field_kind"] = ReportFieldKind.Section;
                drSetare.AcceptChanges();
                ctrl = new ReportField(drSetare);
            }
            if (ctrl == null) { return; }
            // The panel takes its height from the settings; its width and position are not changed
            // here.
            panelSection.Height = ctrl.Height;
        }
    }
}
