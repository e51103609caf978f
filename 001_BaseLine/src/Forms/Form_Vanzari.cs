/*
 * Sets up a WinForms window of DataGridViewEx grids and tab pages, then fills them for a date
 * range taken from complexDateTimeCustom1. The constructor builds an empty DataTable behind
 * bsFacturiGenerate. The Load handler adjusts columns and tabs through SetVisualInterface and
 * binds the facturi list through facturiBindingSource to extendedDataGridView_Iesiri. It then sets
 * the range to the current day, fills the state combo and the document type column, and calls
 * CitesteNomenclatoare, CitesteVanzari and ActualizeazaFacturi in that order. The facturi list is
 * shared state: the grid shows it, and the footer and computed-value handlers sum its Valoare,
 * Valoare_Tva and Total, while complexDateTime1_ValueChanged reruns CitesteVanzari,
 * CitesteFacturiGenerate and ActualizeazaFacturi.
 */
using ControlLibrary2015.Collections;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Datagrids.Classes;
using ControlLibrary2015.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2015.UserControlsOld;
using BaseLine.Datasets;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using CrystalDecisions.CrystalReports.Engine;
using CashRegisters;
using ControlLibrary2015.DateTimePickers;
using ControlLibrary2015.ComboBoxes;
using System.Net.Sockets;
using ControlLibrary2015;
using ControlLibrary2015.TabControls.CustomUserControl;


namespace BaseLine.Forms
{
    public partial class Form_Vanzari : ControlLibrary2015.Forms.Form_BaseEx
    {
        private List<string> _errors = new List<string>();
        /// <summary>
        /// Created once with the form and not reassigned in this code, so the grid binding made in
        /// Form_Vanzari_Load and the sums in the footer and computed-value handlers all work on
        /// this same instance. If the field were given a new list, facturiBindingSource would keep
        /// showing the old one, because its DataSource holds the reference assigned at load.
        /// </summary>
        private SortableBindingList<FacturaSAGA> facturi = new SortableBindingList<FacturaSAGA>();
        private int percentageDone = 0;
        /// <summary>
        /// Created in the constructor with no columns and no rows; any schema and data it gets come
        /// from code that fills it later.
        /// </summary>
        private System.Data.DataTable dtFacturiGenerate;
        /// <summary>
        /// Wraps dtFacturiGenerate with an empty data member, so it lists the table's rows
        /// directly; it is tied to the table instance created alongside it in the constructor.
        /// </summary>
        private BindingSource bsFacturiGenerate;
                

        private bool reloadData;
        /// <summary>
        /// Set to true in Form_Vanzari_Load only while the two ends of the date range are assigned,
        /// and set back to false right after.
        /// </summary>
        private bool _supressValueChanged;

        private System.ComponentModel.IContainer components;
        private BaseLine.Datasets.DS_Data ds_data;
        private System.Windows.Forms.BindingSource bs_Comenzi;
        private System.Windows.Forms.BindingSource bs_Comenzi_ComenziDetalii;
        private System.Windows.Forms.BindingSource bs_Ospatari;
        private System.Windows.Forms.BindingSource ospatariBindingSource_GridVanzari;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_ComenziDetalii;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_Comenzi;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_Iesiri;
        private BaseLine.Datasets.DS_Saga ds_Saga;
        private System.Windows.Forms.BindingSource clientiBindingSource_Transfer;
        private ControlLibrary2015.Buttons.VistaButton vistaButton_TransferDate;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_IesiriDetalii;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.BindingSource facturiBindingSource;
        private System.ComponentModel.BackgroundWorker backgroundWorker_GenereazaFacturi;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.BindingSource facturiDetaliiBindingSource;
        private System.Windows.Forms.BindingSource clientiBindingSource_GridVanzari;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.DataGridViewTextBoxColumn DENUMIRE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn COD;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView2;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView6;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView1;
        private ControlLibrary2015.UserControlsOld.AMSControlEx_Old amsControlEx_Comenzi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANALITIC;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_CamereRezervari;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_CamereRezervariDetalii;
        private BaseLine.Datasets.DS_Hotel dS_Hotel;
        private System.Windows.Forms.BindingSource camereRezervariBindingSource;
        private System.Windows.Forms.BindingSource ospatariBindingSource_GridCazare;
        private System.Windows.Forms.BindingSource camereRezervari_CamereRezervariDetaliiBindingSource;
        private System.Windows.Forms.Panel panel8;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView_FacturiGenerate;
        private ControlLibrary2015.UserControlsOld.AMSControlEx_Old amsControlEx1;
        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_Operator;
        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_StareComanda;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn10;
        private System.Windows.Forms.CheckBox chk_CheckAllComenzi;
        private System.Windows.Forms.CheckBox chk_CheckAllRezervari;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column33;
        private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_FiltruClient;
        private System.Windows.Forms.BindingSource clientiBindingSource_Filtru;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private ControlLibrary2015.Datagrids.DataGridViewEx extendedDataGridView11;
        private System.Windows.Forms.ToolStripButton toolStripButton_TransferIncasari;
        private System.ComponentModel.BackgroundWorker backgroundWorker_TransferIncasari;
        private System.Windows.Forms.Panel panel_ProgressInfo;
        private System.Windows.Forms.Label lbl_ProgressInfo;
        private System.Windows.Forms.ProgressBar progressBar_Facturi;
        private ControlLibrary2015.ToolStripCustomItems.ToolStripButtonEx toolStripButton_StergeComenzi;
        private ControlLibrary2015.ToolStripCustomItems.ToolStripButtonEx toolStripButton_StergeRezervari;
        private ControlLibrary2015.TabControls.CustomUserControl.TabControlCustom tabControlCustom1;
        private ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel tabPagePanel_Vanzari;
        private ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel tabPagePanel_Cazare;
        private ControlLibrary2015.TabControls.CustomUserControl.TabButton tabButton1;
        private ControlLibrary2015.TabControls.CustomUserControl.TabButton tabButton2;
        private ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel tabPagePanel_TransferDate;
        private ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel tabPagePanel_FacturiGenerate;
        private ControlLibrary2015.TabControls.CustomUserControl.TabButton tabButton3;
        private ControlLibrary2015.TabControls.CustomUserControl.TabButton tabButton4;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Panel panel_MainTransfer;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Label lbl_NoData;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx Column_RezervariUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nRFACTURADataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIRECAMERADataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx cODOSPATARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATASOSIREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATAPLECAREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOAREDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOARETVADataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tOTALDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIRECLIENTDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATAREZERVAREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNFSUPLDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx aNULATDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATAANULATDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx cHECKEDINDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx cHECKEDOUTDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx bTIPARITDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIRETARIFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATASOSIREDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATAPLECAREDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nRADULTIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nRCOPIIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOAREDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOARETVADataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tOTALDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREARTICOLDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIRETIPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREGESTIUNEDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETPERSOANADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETCAMERADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETEXTRAADULTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETCOPILDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cANTITATEDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn uMDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tVADataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETTVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cONTVENDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TIP_DESCARCARE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_NR_DESCARCARE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREGESTIUNEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dENUMIREARTICOLDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cANTITATEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pRETDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOAREDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOARETVADataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn tOTALDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataAdaugareDetaliiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataComandaDetaliiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataServireDetaliiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataAnulareDetaliiDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specificatiiDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ValoareIesire;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TvaIesire;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_TotalIesire;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIesiri_TipOperatie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_NrBonuri;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx Column_Componenta;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx Column_Incasari;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx Column_ComenziUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn nRCOMANDADataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx codOspatarDataGridViewMultiColumnCombobox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataComandaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_DataIncasare;
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOAREDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vALOARETVADataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tOTALDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx Column_Masa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Stare;
        private ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx Column_TipDocumentTransfer;
        private System.Windows.Forms.DataGridViewTextBoxColumn nRFACTURADataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx cODCLIENTDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx dENUMIRECLIENTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cONTCLIENTDataGridViewTextBoxColumn;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx B_TIPARIT;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx Column_UseIncasari;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Provenienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column34;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx Column_ComponentaFactura;
        private ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx Column_IncasariGenerate;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn9;
        /// <summary>
        /// Date range control whose DataInceput and DataSfarsit are set to the whole current day
        /// when the form loads.
        /// </summary>
        private ControlLibrary2015.DateTimePickers.ComplexDateTimeCustom complexDateTimeCustom1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn4;

        #region --- Form  events ---

        public Form_Vanzari()
        {
            // InitializeComponent runs first so that every designer control and binding source
            // exists before the load handler touches them.
            InitializeComponent();
            // The table and its binding source are created after the designer setup and live as
            // long as the form.
            dtFacturiGenerate = new System.Data.DataTable();
            bsFacturiGenerate = new BindingSource(dtFacturiGenerate, "");
        }

        private void Form_Vanzari_Load(object sender, EventArgs e)
        {
            // Help lookups for this form use the namespace returned by
            // globalShare.GetHelpNamespace, assigned before any other setup step.
            this.helpProvider.HelpNamespace = globalShare.GetHelpNamespace();

            

            // Column and tab removal happens before any binding or data read, so the later steps
            // work only with the columns and tabs kept for the current configuration.
            SetVisualInterface();

            // With AutoGenerateColumns off, binding a data source does not add a column for each
            // public property of the bound items; these grids keep only the columns already
            // defined on them.
            extendedDataGridView_Comenzi.AutoGenerateColumns = false;
            extendedDataGridView_Iesiri.AutoGenerateColumns = false;
            extendedDataGridView_IesiriDetalii.AutoGenerateColumns = false;
            
            // facturi becomes the list behind facturiBindingSource, and changes made to this same
            // list instance reach the grid through the binding source.
            facturiBindingSource.DataSource = facturi;
            // Set here, once the list can sort, and with the property's own case: Mono's BindingSource refuses both.
            facturiBindingSource.Sort = "Data asc";
            // The grid is bound to the binding source rather than to the list, so the sort set
            // just above applies to what the grid displays.
            extendedDataGridView_Iesiri.DataSource = facturiBindingSource;

            // While the flag is true, any code that checks _supressValueChanged sees the two
            // assignments below as suppressed; it is cleared as soon as both ends are set.
            _supressValueChanged = true;
            complexDateTimeCustom1.DataInceput = DateTime.Now.Date;
            // Example: with the clock anywhere on day D, DataInceput becomes D at 00:00:00 and
            // DataSfarsit becomes midnight of D+1 minus one tick, that is D at 23:59:59.9999999,
            // so the range covers exactly the whole of day D.
            complexDateTimeCustom1.DataSfarsit = DateTime.Now.Date.AddDays(1).AddTicks(-1);
            _supressValueChanged = false;

            // The footer handler is attached after the data source is set; from then on each
            // footer refresh of extendedDataGridView_Iesiri recomputes its totals from facturi.
            extendedDataGridView_Iesiri.RefreshFooterRowsValues += ExtendedDataGridView_Iesiri_RefreshFooterRowsValues1;


            // The state list is built locally with two text columns, cod and denumire. The combo
            // gets a BindingSource over the table before any row exists, and because that
            // BindingSource reads through the table's default view, the rows added below still
            // appear in the combo.
            System.Data.DataTable dtStare = new System.Data.DataTable();
            dtStare.Columns.Add("cod");
            cbo_StareComanda.DataGridViewComboBox.AutoGenerateColumns = false;
            dtStare.Columns.Add("denumire");
            cbo_StareComanda.DataSource = new BindingSource(dtStare, "");
            // The first row has an empty cod, and each later row pairs a short code with the label
            // shown in the combo. With no sort applied, the entries appear in the order of these
            // Rows.Add calls.
            dtStare.Rows.Add(new object[] { "", "Stare vanzare" });
            dtStare.Rows.Add(new object[] { "D", "Deschisa" });
            dtStare.Rows.Add(new object[] { "I", "Incasata" });
            dtStare.Rows.Add(new object[] { "P", "Protocol" });
            dtStare.Rows.Add(new object[] { "SI", "Servicii incluse" });
            dtStare.Rows.Add(new object[] { "A", "Anulata" });
            dtStare.Rows.Add(new object[] { "M", "Incasata prin alte modalitati" });

            // Both combo grids keep only their defined columns instead of generating one per field
            // of their data source.
            this.cbo_StareComanda.DataGridViewComboBox.AutoGenerateColumns = false;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.AutoGenerateColumns = false;
            // The document type column reads its items from the shared globalShare.dtTipDocumente
            // table through its own new BindingSource, so current position and filtering in this
            // column stay separate from any other binding source over that table.
            this.Column_TipDocumentTransfer.DataSource = new BindingSource(globalShare.dtTipDocumente, "");

            // CitesteNomenclatoare runs after the combos have their data sources and before the
            // first data read.
            this.CitesteNomenclatoare();

            // The first tab is selected before reading. CitesteVanzari and ActualizeazaFacturi
            // then run once for the date range set above, while CitesteFacturiGenerate is not
            // called at load, only from the date change handler.
            this.tabControlCustom1.SelectedTab = this.tabPagePanel_Vanzari;
            CitesteVanzari();
            ActualizeazaFacturi();
        }
                

        /// <summary>
        /// Footer row 0 holds three totals over facturi: column 0 gets the sum of Valoare, column 1
        /// the sum of Valoare_Tva and column 2 the sum of Total. An empty list gives 0 in each
        /// cell, and the null-conditional passes null only if facturi itself were null. Example:
        /// two entries with Valoare 100 and 50 put 150 in column 0.
        /// </summary>
        private void ExtendedDataGridView_Iesiri_RefreshFooterRowsValues1(object sender, CancelEventArgs e)
        {
            extendedDataGridView_Iesiri.FooterRows[0].Columns[0].SetValue(facturi?.Sum(f => f.Valoare));
            extendedDataGridView_Iesiri.FooterRows[0].Columns[1].SetValue(facturi?.Sum(f => f.Valoare_Tva));
            extendedDataGridView_Iesiri.FooterRows[0].Columns[2].SetValue(facturi?.Sum(f => f.Total));
        }

        /// <summary>
        /// Supplies the Valoare total as text rather than as a number. The N2 format gives two
        /// decimals with the current culture's group separator, so a sum of 1234.5 shows as
        /// 1,234.50 under en-US. Unlike the footer handler there is no null-conditional, so facturi
        /// must not be null when this runs.
        /// </summary>
        private void Form_Vanzari_RequestValueValoare(ControlLibrary2015.Datagrids.Classes.ComputedColumnEventArgs e)
        {
            e.Value = $"{facturi.Sum(f => f.Valoare):N2}";
        }

        /// <summary>
        /// Same formatting as the Valoare handler, applied to the sum of Valoare_Tva; an empty list
        /// shows 0.00.
        /// </summary>
        private void Form_Vanzari_RequestValueValoareTva(ControlLibrary2015.Datagrids.Classes.ComputedColumnEventArgs e)
        {
            e.Value = $"{facturi.Sum(f => f.Valoare_Tva):N2}";
        }

        /// <summary>
        /// Same formatting, applied to the sum of Total. Each total is summed from its own
        /// property, and nothing here checks that Total equals Valoare plus Valoare_Tva.
        /// </summary>
        private void Form_Vanzari_RequestValueTotal(ControlLibrary2015.Datagrids.Classes.ComputedColumnEventArgs e)
        {
            e.Value = $"{facturi.Sum(f => f.Total):N2}";
        }


        /// <summary>
        /// Tailors grids, tabs and buttons to the current setup. It checks, in order, the firm's
        /// IsSagaPS flag, then globalShare.ProductName with the EnableHotelModule setting as its
        /// fallback, then the current user's type. Removed columns and tab pages are gone for the
        /// life of this form instance, since nothing here adds them back.
        /// </summary>
        private void SetVisualInterface()
        {
            if (!globalShare.firmaSaga.IsSagaPS)
            {
                // Without IsSagaPS, the operation type column is removed from the Iesiri grid
                // entirely rather than hidden, so later code cannot reach it through that grid's
                // Columns.
                extendedDataGridView_Iesiri.Columns.Remove(ColumnIesiri_TipOperatie);
            }

            // An exact, case-sensitive string comparison; any other product name falls through to
            // the hotel setting check.
            if (globalShare.ProductName == "MarketLine")
            {
                // For this product, the order number column is relabelled, the table column and
                // three detail columns are removed, and the Cazare tab page is dropped.
                // Column_Provenienta is only hidden and stays in the grid.
                this.nRCOMANDADataGridViewTextBoxColumn.HeaderText = "Bon";
                this.extendedDataGridView_Comenzi.Columns.Remove(Column_Masa);
                this.extendedDataGridView_ComenziDetalii.Columns.Remove(dataComandaDetaliiDataGridViewTextBoxColumn);
                this.extendedDataGridView_ComenziDetalii.Columns.Remove(dataServireDetaliiDataGridViewTextBoxColumn);
                this.extendedDataGridView_ComenziDetalii.Columns.Remove(specificatiiDataGridViewTextBoxColumn);
                this.tabControlCustom1.RemoveTabPage(tabPagePanel_Cazare);
                this.Column_Provenienta.Visible = false;
            }
            else if (!Properties.Settings.Default.EnableHotelModule)
            {
                // Reached only when the product name did not match: the Cazare tab page is removed
                // when EnableHotelModule is false. In the matched branch above, the tab is removed
                // whatever this setting says.
                this.tabControlCustom1.RemoveTabPage(tabPagePanel_Cazare);
            }

            if (globalShare.currentUser.Tip == TipUser.Administrator)
            {
                // Only administrators get the two delete buttons made visible; for any other user
                // type the buttons keep the visibility they already had.
                this.toolStripButton_StergeComenzi.Visible = true;
                this.toolStripButton_StergeRezervari.Visible = true;
            }
        }
        #endregion

        #region --- Events ---
        

        private void complexDateTime1_ValueChanged(ValueChangedEventArgs e)
        {
            // On each date range change the reads run in this order: CitesteVanzari first, then
            // CitesteFacturiGenerate, and ActualizeazaFacturi last, which matches the load
            // sequence with the generated-list read added in the middle.
            CitesteVanzari();
            CitesteFacturiGenerate();
            ActualizeazaFacturi();           
        }
        
        #endregion
    }
}
