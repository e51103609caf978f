/*
 * Builds the form's controls: binding sources over three datasets, master-detail grids with footer
 * totals and lookup combo columns, then continues setup in three further methods.
 */
using BaseLine.Properties;
using ControlLibrary2015.UserControlsOld;
using ControlLibrary2015.Datagrids;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2015.Datagrids.Classes;
using ControlLibrary2015.TabControls.CustomUserControl;
using ControlLibrary2015.ToolStripCustomItems;

namespace BaseLine.Forms
{
    public partial class Form_Vanzari : ControlLibrary2015.Forms.Form_BaseEx
    {
        /// <summary>
        /// Detail binding sources use the master binding source as DataSource, so detail grids
        /// follow the selected master row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ControlLibrary2015.Datagrids.Classes.FooterRow footerRow1 = new ControlLibrary2015.Datagrids.Classes.FooterRow();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn1 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn2 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            ControlLibrary2015.Datagrids.Classes.ComputedColumn computedColumn3 = new ControlLibrary2015.Datagrids.Classes.ComputedColumn();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bs_Comenzi = new System.Windows.Forms.BindingSource(this.components);
            this.ds_data = new BaseLine.Datasets.DS_Data();
            this.bs_Comenzi_ComenziDetalii = new System.Windows.Forms.BindingSource(this.components);
            this.bs_Ospatari = new System.Windows.Forms.BindingSource(this.components);
            this.ospatariBindingSource_GridVanzari = new System.Windows.Forms.BindingSource(this.components);
            this.clientiBindingSource_GridVanzari = new System.Windows.Forms.BindingSource(this.components);
            this.ospatariBindingSource_GridCazare = new System.Windows.Forms.BindingSource(this.components);
            this.camereRezervariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_Hotel = new BaseLine.Datasets.DS_Hotel();
            this.camereRezervari_CamereRezervariDetaliiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clientiBindingSource_Transfer = new System.Windows.Forms.BindingSource(this.components);
            this.clientiBindingSource_Filtru = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Saga = new BaseLine.Datasets.DS_Saga();
            this.facturiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.backgroundWorker_GenereazaFacturi = new System.ComponentModel.BackgroundWorker();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.facturiDetaliiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.chk_CheckAllComenzi = new System.Windows.Forms.CheckBox();
            this.amsControlEx_Comenzi = new ControlLibrary2015.UserControlsOld.AMSControlEx_Old();
            this.extendedDataGridView_Comenzi = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column_ComenziUse = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.nRCOMANDADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codOspatarDataGridViewMultiColumnCombobox = new ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx();
            this.dataComandaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_DataIncasare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOAREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOARETVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tOTALDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Masa = new ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx();
            this.Column_Stare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TipDocumentTransfer = new ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nRFACTURADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cODCLIENTDataGridViewTextBoxColumn = new ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANALITIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn5 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.dENUMIRECLIENTDataGridViewTextBoxColumn = new ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cONTCLIENTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_TIPARIT = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.toolStripButton_StergeComenzi = new ControlLibrary2015.ToolStripCustomItems.ToolStripButtonEx();
            this.extendedDataGridView_ComenziDetalii = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column_TIP_DESCARCARE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_NR_DESCARCARE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREARTICOLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cANTITATEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOAREDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOARETVADataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tOTALDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataAdaugareDetaliiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataComandaDetaliiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataServireDetaliiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataAnulareDetaliiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.specificatiiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton_StergeRezervari = new ControlLibrary2015.ToolStripCustomItems.ToolStripButtonEx();
            this.chk_CheckAllRezervari = new System.Windows.Forms.CheckBox();
            this.extendedDataGridView_CamereRezervari = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column_RezervariUse = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nRFACTURADataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIRECAMERADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cODOSPATARDataGridViewTextBoxColumn = new ControlLibrary2015.Datagrids.DataGridViewComboBoxColumnEx();
            this.dATASOSIREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATAPLECAREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOAREDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOARETVADataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tOTALDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIRECLIENTDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATAREZERVAREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNFSUPLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aNULATDataGridViewTextBoxColumn1 = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.dATAANULATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHECKEDINDataGridViewTextBoxColumn = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.cHECKEDOUTDataGridViewTextBoxColumn = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.bTIPARITDataGridViewTextBoxColumn = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.dataGridViewScrollBarHelperColumn7 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.extendedDataGridView_CamereRezervariDetalii = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dENUMIRETARIFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATASOSIREDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATAPLECAREDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nRADULTIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nRCOPIIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOAREDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vALOARETVADataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tOTALDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREARTICOLDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIRETIPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENUMIREGESTIUNEDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETPERSOANADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETCAMERADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETEXTRAADULTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETCOPILDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cANTITATEDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uMDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tVADataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRETTVADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cONTVENDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn8 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.extendedDataGridView_Iesiri = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column8 = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ValoareIesire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TvaIesire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_TotalIesire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnIesiri_TipOperatie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_NrBonuri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Componenta = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.Column_Incasari = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vistaButton_TransferDate = new ControlLibrary2015.Buttons.VistaButton();
            this.extendedDataGridView_IesiriDetalii = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn4 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.extendedDataGridView_FacturiGenerate = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column_UseIncasari = new ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnEx();
            this.Column_Provenienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ComponentaFactura = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.Column_IncasariGenerate = new ControlLibrary2015.Datagrids.DataGridViewButtonColumnEx();
            this.dataGridViewScrollBarHelperColumn9 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.amsControlEx1 = new ControlLibrary2015.UserControlsOld.AMSControlEx_Old();
            this.toolStripButton_TransferIncasari = new System.Windows.Forms.ToolStripButton();
            this.cbo_FiltruClient = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn12 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.cbo_StareComanda = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn10 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.cbo_Operator = new ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extendedDataGridView11 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn6 = new ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn();
            this.extendedDataGridView1 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extendedDataGridView6 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extendedDataGridView2 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DENUMIRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extendedDataGridView3 = new ControlLibrary2015.Datagrids.DataGridViewEx();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker_TransferIncasari = new System.ComponentModel.BackgroundWorker();
            this.panel_ProgressInfo = new System.Windows.Forms.Panel();
            this.lbl_ProgressInfo = new System.Windows.Forms.Label();
            this.progressBar_Facturi = new System.Windows.Forms.ProgressBar();
            this.tabControlCustom1 = new ControlLibrary2015.TabControls.CustomUserControl.TabControlCustom();
            this.tabPagePanel_Vanzari = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabPagePanel_Cazare = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.tabPagePanel_TransferDate = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            this.panel_MainTransfer = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.lbl_NoData = new System.Windows.Forms.Label();
            this.tabPagePanel_FacturiGenerate = new ControlLibrary2015.TabControls.CustomUserControl.TabPagePanel();
            this.tabButton1 = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            this.tabButton2 = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            this.tabButton3 = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            this.tabButton4 = new ControlLibrary2015.TabControls.CustomUserControl.TabButton();
            this.complexDateTimeCustom1 = new ControlLibrary2015.DateTimePickers.ComplexDateTimeCustom();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Comenzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Comenzi_ComenziDetalii)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs_Ospatari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource_GridVanzari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource_GridVanzari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource_GridCazare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camereRezervariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Hotel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camereRezervari_CamereRezervariDetaliiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource_Transfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientiBindingSource_Filtru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Saga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturiDetaliiBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            this.amsControlEx_Comenzi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Comenzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Column_Masa.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Column_TipDocumentTransfer.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dENUMIRECLIENTDataGridViewTextBoxColumn.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_ComenziDetalii)).BeginInit();
            this.panel6.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_CamereRezervari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODOSPATARDataGridViewTextBoxColumn.DataGridViewComboBox)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_CamereRezervariDetalii)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_Iesiri)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_IesiriDetalii)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_FacturiGenerate)).BeginInit();
            this.amsControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FiltruClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_FiltruClient.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_StareComanda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_StareComanda.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Operator.DataGridViewComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView3)).BeginInit();
            this.panel_ProgressInfo.SuspendLayout();
            this.tabControlCustom1.TabContainer.SuspendLayout();
            this.tabControlCustom1.TabPanelButtons.SuspendLayout();
            this.tabControlCustom1.SuspendLayout();
            this.tabPagePanel_Vanzari.SuspendLayout();
            this.tabPagePanel_Cazare.SuspendLayout();
            this.tabPagePanel_TransferDate.SuspendLayout();
            this.panel_MainTransfer.SuspendLayout();
            this.tabPagePanel_FacturiGenerate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.complexDateTimeCustom1.Combobox_An)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complexDateTimeCustom1.Combobox_Luna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complexDateTimeCustom1.DateTimePicker_DataInceput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complexDateTimeCustom1.DateTimePicker_DataSfarsit)).BeginInit();
            this.complexDateTimeCustom1.SuspendLayout();
            this.SuspendLayout();

            #region bs_Comenzi

            this.bs_Comenzi.DataMember = "COMENZI";
            this.bs_Comenzi.DataSource = this.ds_data;
            this.bs_Comenzi.PositionChanged += new System.EventHandler(this.comenziBindingSource_PositionChanged);

            #endregion

            #region ds_data

            this.ds_data.DataSetName = "ds_data";
            this.ds_data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            #endregion

            #region bs_ComenziDetalii

            this.bs_Comenzi_ComenziDetalii.DataSource = this.bs_Comenzi;
            this.bs_Comenzi_ComenziDetalii.DataMember = "COMENZI_COMENZI_DETALII";

            #endregion

            #region bs_Ospatari

            this.bs_Ospatari.DataMember = "OSPATARI";
            this.bs_Ospatari.DataSource = this.ds_data;

            #endregion

            #region bs_OspatariGridVanzari

            this.ospatariBindingSource_GridVanzari.DataMember = "OSPATARI";
            this.ospatariBindingSource_GridVanzari.DataSource = this.ds_data;

            #endregion

            #region bs_ClientiGridVanzari

            this.clientiBindingSource_GridVanzari.DataMember = "CLIENTI";
            this.clientiBindingSource_GridVanzari.DataSource = this.ds_data;

            #endregion

            #region bs_OspatariGridCazare

            this.ospatariBindingSource_GridCazare.DataMember = "OSPATARI";
            this.ospatariBindingSource_GridCazare.DataSource = this.ds_data;

            #endregion

            #region bs_CamereRezervari

            this.camereRezervariBindingSource.DataMember = "CAMERE_REZERVARI";
            this.camereRezervariBindingSource.DataSource = this.dS_Hotel;

            #endregion

            #region dS_Hotel

            this.dS_Hotel.DataSetName = "DS_Hotel";
            this.dS_Hotel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            #endregion

            #region camereRezervari_CamereRezervariDetaliiBindingSource

            this.camereRezervari_CamereRezervariDetaliiBindingSource.DataSource = this.camereRezervariBindingSource;
            this.camereRezervari_CamereRezervariDetaliiBindingSource.DataMember = "CAMERE_REZERVARI_CAMERE_REZERVARI_DETALII";

            #endregion

            #region bs_ClientiTransfer

            this.clientiBindingSource_Transfer.DataMember = "CLIENTI";
            this.clientiBindingSource_Transfer.DataSource = this.ds_data;

            #endregion

            #region bs_ClientiFiltru

            this.clientiBindingSource_Filtru.DataMember = "CLIENTI";
            this.clientiBindingSource_Filtru.DataSource = this.ds_data;

            #endregion

            #region ds_Saga

            this.ds_Saga.DataSetName = "DS_Saga";
            this.ds_Saga.EnforceConstraints = false;
            this.ds_Saga.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            #endregion

            #region facturiBindingSource

            this.facturiBindingSource.PositionChanged += new System.EventHandler(this.facturiBindingSource_PositionChanged);

            #endregion

            #region backgroundWorker_GenereazaFacturi

            this.backgroundWorker_GenereazaFacturi.WorkerReportsProgress = true;
            this.backgroundWorker_GenereazaFacturi.WorkerSupportsCancellation = true;
            this.backgroundWorker_GenereazaFacturi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_GenereazaFacturi_DoWork);
            this.backgroundWorker_GenereazaFacturi.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_GenereazaFacturi_ProgressChanged);
            this.backgroundWorker_GenereazaFacturi.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_GenereazaFacturi_RunWorkerCompleted);

            #endregion

            #region panel3

            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.chk_CheckAllComenzi);
            this.panel3.Controls.Add(this.amsControlEx_Comenzi);
            this.panel3.Controls.Add(this.extendedDataGridView_Comenzi);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(914, 261);
            this.panel3.TabIndex = 8;

            #endregion

            #region chk_CheckAllComenzi

            this.chk_CheckAllComenzi.AutoSize = true;
            this.chk_CheckAllComenzi.BackColor = System.Drawing.SystemColors.Control;
            this.chk_CheckAllComenzi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_CheckAllComenzi.Location = new System.Drawing.Point(4, 47);
            this.chk_CheckAllComenzi.Name = "chk_CheckAllComenzi";
            this.chk_CheckAllComenzi.Size = new System.Drawing.Size(15, 14);
            this.chk_CheckAllComenzi.TabIndex = 28;
            this.chk_CheckAllComenzi.UseVisualStyleBackColor = false;
            this.chk_CheckAllComenzi.CheckedChanged += new System.EventHandler(this.chk_CheckAllComenzi_CheckedChanged);

            #endregion

            #region amsControlEx_Comenzi

            this.amsControlEx_Comenzi.AutoSize = false;
            this.amsControlEx_Comenzi.BackColor = System.Drawing.Color.Transparent;
            this.amsControlEx_Comenzi.CanOverflow = false;
            this.amsControlEx_Comenzi.DATAGRID = this.extendedDataGridView_Comenzi;
            this.amsControlEx_Comenzi.DataGridView = this.extendedDataGridView_Comenzi;
            this.amsControlEx_Comenzi.DataGridViewExportToExcel = this.extendedDataGridView_Comenzi;
            this.amsControlEx_Comenzi.DataGridViewSearch = this.extendedDataGridView_Comenzi;
            this.amsControlEx_Comenzi.EnableAddButton = false;
            this.amsControlEx_Comenzi.EnableDeleteButton = false;
            this.amsControlEx_Comenzi.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.amsControlEx_Comenzi.HideDisabledButtons = true;
            this.amsControlEx_Comenzi.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.amsControlEx_Comenzi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton_StergeComenzi});
            this.amsControlEx_Comenzi.Label.AutoSize = false;
            this.amsControlEx_Comenzi.Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.amsControlEx_Comenzi.Label.Name = "toolStripLabel1";
            this.amsControlEx_Comenzi.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx_Comenzi.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx_Comenzi.Name = "amsControlEx_Comenzi";
            this.amsControlEx_Comenzi.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.amsControlEx_Comenzi.Settings = this.extendedDataGridView_Comenzi.Settings;
            this.amsControlEx_Comenzi.ShowExportButton = false;
            this.amsControlEx_Comenzi.ShowSearchButton = false;
            this.amsControlEx_Comenzi.Size = new System.Drawing.Size(914, 34);
            this.amsControlEx_Comenzi.TabIndex = 20;
            this.amsControlEx_Comenzi.Text = "amsControlEx1";
            this.amsControlEx_Comenzi.GridButtonClick += new ControlLibrary2015.UserControlsOld.ButtonClickEventHandler(this.amsControlEx_Comenzi_GridButtonClick);
            this.amsControlEx_Comenzi.SaveData += new ControlLibrary2015.UserControlsOld.SaveDataEventHandler(this.amsControlEx_Comenzi_SaveData);

            #endregion

            #region extendedDataGridView_Comenzi

            this.extendedDataGridView_Comenzi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.extendedDataGridView_Comenzi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.extendedDataGridView_Comenzi.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.extendedDataGridView_Comenzi.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.extendedDataGridView_Comenzi.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 7F);
            this.extendedDataGridView_Comenzi.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.extendedDataGridView_Comenzi.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.extendedDataGridView_Comenzi.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.extendedDataGridView_Comenzi.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Comenzi.ColumnHeadersHeight = 35;
            this.extendedDataGridView_Comenzi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column_ComenziUse,
                this.nRCOMANDADataGridViewTextBoxColumn,
                this.codOspatarDataGridViewMultiColumnCombobox,
                this.dataComandaDataGridViewTextBoxColumn,
                this.Column_DataIncasare,
                this.vALOAREDataGridViewTextBoxColumn,
                this.vALOARETVADataGridViewTextBoxColumn,
                this.tOTALDataGridViewTextBoxColumn,
                this.Column_Masa,
                this.Column_Stare,
                this.Column_TipDocumentTransfer,
                this.nRFACTURADataGridViewTextBoxColumn,
                this.cODCLIENTDataGridViewTextBoxColumn,
                this.dENUMIRECLIENTDataGridViewTextBoxColumn,
                this.cONTCLIENTDataGridViewTextBoxColumn,
                this.B_TIPARIT,
                this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_Comenzi.DataSource = this.bs_Comenzi;
            this.extendedDataGridView_Comenzi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            computedColumn1.DataGridColumn = "vALOAREDataGridViewTextBoxColumn";
            computedColumn1.FooterRow = footerRow1;
            computedColumn1.Name = "ComputedColumn1";
            computedColumn2.DataGridColumn = "vALOARETVADataGridViewTextBoxColumn";
            computedColumn2.FooterRow = footerRow1;
            computedColumn2.Name = "ComputedColumn2";
            computedColumn3.DataGridColumn = "tOTALDataGridViewTextBoxColumn";
            computedColumn3.FooterRow = footerRow1;
            computedColumn3.Name = "ComputedColumn3";
            footerRow1.Columns.Add(computedColumn1);
            footerRow1.Columns.Add(computedColumn2);
            footerRow1.Columns.Add(computedColumn3);
            footerRow1.Name = "FooterRow1";
            this.extendedDataGridView_Comenzi.FooterRows.Add(footerRow1);
            this.extendedDataGridView_Comenzi.Location = new System.Drawing.Point(0, 35);
            this.extendedDataGridView_Comenzi.Margin = new System.Windows.Forms.Padding(1, 1, 1, 21);
            this.extendedDataGridView_Comenzi.Name = "extendedDataGridView_Comenzi";
            this.extendedDataGridView_Comenzi.RowHeadersVisible = false;
            this.extendedDataGridView_Comenzi.RowTemplateEx.Height = 35;
            this.extendedDataGridView_Comenzi.RowTemplateEx.ReadOnly = true;
            this.extendedDataGridView_Comenzi.Size = new System.Drawing.Size(913, 200);
            this.extendedDataGridView_Comenzi.TabIndex = 4;
            this.extendedDataGridView_Comenzi.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_Comenzi.RequestCustomColor += new ControlLibrary2015.Datagrids.CustomColorEventHandler(this.extendedDataGridView_Comenzi_RequestCustomColor);
            this.extendedDataGridView_Comenzi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.extendedDataGridView_Comenzi_CellClick);
            this.extendedDataGridView_Comenzi.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.extendedDataGridView_Comenzi_CellFormatting);

            #endregion

            #region Column_ComenziUse

            this.Column_ComenziUse.CheckBox.Location = new System.Drawing.Point(0, 0);
            this.Column_ComenziUse.CheckBox.Name = "";
            this.Column_ComenziUse.CheckBox.TabIndex = 2;
            this.Column_ComenziUse.CheckBox.Visible = false;
            this.Column_ComenziUse.DataPropertyName = "use";
            this.Column_ComenziUse.DefaultHeaderCellType = typeof(ControlLibrary2015.Datagrids.DataGridViewCheckBoxColumnHeaderCell);
            this.Column_ComenziUse.HeaderText = "";
            this.Column_ComenziUse.Name = "Column_ComenziUse";
            this.Column_ComenziUse.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_ComenziUse.Width = 20;

            #endregion

            #region nRCOMANDADataGridViewTextBoxColumn

            this.nRCOMANDADataGridViewTextBoxColumn.DataPropertyName = "NR_COMANDA";
            this.nRCOMANDADataGridViewTextBoxColumn.HeaderText = "Comanda";
            this.nRCOMANDADataGridViewTextBoxColumn.Name = "nRCOMANDADataGridViewTextBoxColumn";
            this.nRCOMANDADataGridViewTextBoxColumn.ReadOnly = true;
            this.nRCOMANDADataGridViewTextBoxColumn.Width = 70;

            #endregion

            #region codOspatarDataGridViewMultiColumnCombobox

            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.DataSource = this.ospatariBindingSource_GridVanzari;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.DefaultCellStyle = dataGridViewCellStyle8;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.Location = new System.Drawing.Point(0, 0);
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.Name = "dataGridViewEx1";
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ReadOnly = true;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.RowHeadersVisible = false;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.RowHeadersWidth = 25;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.Size = new System.Drawing.Size(240, 150);
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.TabIndex = 0;
            this.codOspatarDataGridViewMultiColumnCombobox.DataGridViewComboBox.Visible = false;
            this.codOspatarDataGridViewMultiColumnCombobox.DataPropertyName = "COD_OSPATAR";
            this.codOspatarDataGridViewMultiColumnCombobox.DataSource = this.ospatariBindingSource_GridVanzari;
            this.codOspatarDataGridViewMultiColumnCombobox.DisplayMember = "USERNAME";
            this.codOspatarDataGridViewMultiColumnCombobox.DropDownWidth = 100;
            this.codOspatarDataGridViewMultiColumnCombobox.HeaderText = "Operator";
            this.codOspatarDataGridViewMultiColumnCombobox.Name = "codOspatarDataGridViewMultiColumnCombobox";
            this.codOspatarDataGridViewMultiColumnCombobox.ReadOnly = true;
            this.codOspatarDataGridViewMultiColumnCombobox.ValueMember = "COD";
            this.codOspatarDataGridViewMultiColumnCombobox.Width = 80;

            #endregion

            #region dataComandaDataGridViewTextBoxColumn

            this.dataComandaDataGridViewTextBoxColumn.DataPropertyName = "DATA_COMANDA";
            dataGridViewCellStyle9.Format = "dd.MM.yyyy";
            this.dataComandaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataComandaDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataComandaDataGridViewTextBoxColumn.Name = "dataComandaDataGridViewTextBoxColumn";
            this.dataComandaDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataComandaDataGridViewTextBoxColumn.Width = 80;

            #endregion

            #region Column_DataIncasare

            this.Column_DataIncasare.DataPropertyName = "data_incasare";
            dataGridViewCellStyle10.Format = "dd.MM.yyyy HH:mm";
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_DataIncasare.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_DataIncasare.HeaderText = "Data incasare";
            this.Column_DataIncasare.Name = "Column_DataIncasare";
            this.Column_DataIncasare.Width = 80;

            #endregion

            #region vALOAREDataGridViewTextBoxColumn

            this.vALOAREDataGridViewTextBoxColumn.DataPropertyName = "VALOARE";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.vALOAREDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.vALOAREDataGridViewTextBoxColumn.HeaderText = "Valoare";
            this.vALOAREDataGridViewTextBoxColumn.Name = "vALOAREDataGridViewTextBoxColumn";
            this.vALOAREDataGridViewTextBoxColumn.ReadOnly = true;
            this.vALOAREDataGridViewTextBoxColumn.Width = 75;

            #endregion

            #region vALOARETVADataGridViewTextBoxColumn

            this.vALOARETVADataGridViewTextBoxColumn.DataPropertyName = "VALOARE_TVA";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.vALOARETVADataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.vALOARETVADataGridViewTextBoxColumn.HeaderText = "TVA";
            this.vALOARETVADataGridViewTextBoxColumn.Name = "vALOARETVADataGridViewTextBoxColumn";
            this.vALOARETVADataGridViewTextBoxColumn.ReadOnly = true;
            this.vALOARETVADataGridViewTextBoxColumn.Width = 75;

            #endregion

            #region tOTALDataGridViewTextBoxColumn

            this.tOTALDataGridViewTextBoxColumn.DataPropertyName = "TOTAL";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.tOTALDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.tOTALDataGridViewTextBoxColumn.HeaderText = "Total";
            this.tOTALDataGridViewTextBoxColumn.Name = "tOTALDataGridViewTextBoxColumn";
            this.tOTALDataGridViewTextBoxColumn.ReadOnly = true;
            this.tOTALDataGridViewTextBoxColumn.Width = 75;

            #endregion

            #region Column_Masa

            this.Column_Masa.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.Column_Masa.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.Column_Masa.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Column_Masa.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Column_Masa.DataGridViewComboBox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Column_Masa.DataGridViewComboBox.Location = new System.Drawing.Point(0, 0);
            this.Column_Masa.DataGridViewComboBox.Name = "dataGridViewEx2";
            this.Column_Masa.DataGridViewComboBox.ReadOnly = true;
            this.Column_Masa.DataGridViewComboBox.RowHeadersVisible = false;
            this.Column_Masa.DataGridViewComboBox.Size = new System.Drawing.Size(240, 150);
            this.Column_Masa.DataGridViewComboBox.TabIndex = 0;
            this.Column_Masa.DataGridViewComboBox.Visible = false;
            this.Column_Masa.DataPropertyName = "COD_MASA";
            this.Column_Masa.DisplayMember = "denumire";
            this.Column_Masa.HeaderText = "Masa";
            this.Column_Masa.Name = "Column_Masa";
            this.Column_Masa.ReadOnly = true;
            this.Column_Masa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Masa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_Masa.ValueMember = "cod";
            this.Column_Masa.Width = 50;

            #endregion

            #region Column_Stare

            this.Column_Stare.DataPropertyName = "STARE_COMANDA";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Column_Stare.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column_Stare.HeaderText = "Stare";
            this.Column_Stare.Name = "Column_Stare";
            this.Column_Stare.ReadOnly = true;
            this.Column_Stare.Width = 55;

            #endregion

            #region Column_TipDocumentTransfer

            this.Column_TipDocumentTransfer.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.ColumnHeadersVisible = false;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column32,
                this.Column33});
            this.Column_TipDocumentTransfer.DataGridViewComboBox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.Location = new System.Drawing.Point(0, 0);
            this.Column_TipDocumentTransfer.DataGridViewComboBox.Name = "dataGridViewEx3";
            this.Column_TipDocumentTransfer.DataGridViewComboBox.ReadOnly = true;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.RowHeadersVisible = false;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.Size = new System.Drawing.Size(240, 150);
            this.Column_TipDocumentTransfer.DataGridViewComboBox.TabIndex = 0;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            this.Column_TipDocumentTransfer.DataGridViewComboBox.Visible = false;
            this.Column_TipDocumentTransfer.DataPropertyName = "TIP_DOC";
            this.Column_TipDocumentTransfer.DisplayMember = "cod";
            this.Column_TipDocumentTransfer.HeaderText = "Tip doc.";
            this.Column_TipDocumentTransfer.Name = "Column_TipDocumentTransfer";
            this.Column_TipDocumentTransfer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_TipDocumentTransfer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_TipDocumentTransfer.ValueMember = "cod";
            this.Column_TipDocumentTransfer.Width = 35;

            #endregion

            #region Column32

            this.Column32.DataPropertyName = "cod";
            this.Column32.HeaderText = "Column32";
            this.Column32.Name = "Column32";
            this.Column32.ReadOnly = true;
            this.Column32.Width = 30;

            #endregion

            #region Column33

            this.Column33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column33.DataPropertyName = "descriere";
            this.Column33.HeaderText = "Column33";
            this.Column33.Name = "Column33";
            this.Column33.ReadOnly = true;

            #endregion

            #region nRFACTURADataGridViewTextBoxColumn

            this.nRFACTURADataGridViewTextBoxColumn.DataPropertyName = "NR_FACTURA";
            this.nRFACTURADataGridViewTextBoxColumn.HeaderText = "Factura";
            this.nRFACTURADataGridViewTextBoxColumn.Name = "nRFACTURADataGridViewTextBoxColumn";
            this.nRFACTURADataGridViewTextBoxColumn.ReadOnly = true;
            this.nRFACTURADataGridViewTextBoxColumn.Width = 70;

            #endregion

            #region cODCLIENTDataGridViewTextBoxColumn

            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.AllwaysPositionOnLastRow = false;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.BackgroundColor = System.Drawing.Color.White;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.BackColor = System.Drawing.SystemColors.Control;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersDefaultCellStyleEx.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersHeight = 25;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column23,
                this.dataGridViewTextBoxColumn5,
                this.ANALITIC,
                this.dataGridViewScrollBarHelperColumn5});
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.DataSource = this.clientiBindingSource_GridVanzari;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.DefaultCellStyle = dataGridViewCellStyle15;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Location = new System.Drawing.Point(0, 0);
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.MultiSelect = false;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Name = "dataGridViewEx4";
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.ReadOnly = true;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.RowHeadersVisible = false;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.RowHeadersWidth = 25;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.RowTemplateEx.Height = 30;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Size = new System.Drawing.Size(240, 150);
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.TabIndex = 0;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.UseScrollBarHelperColumn = true;
            this.cODCLIENTDataGridViewTextBoxColumn.DataGridViewComboBox.Visible = false;
            this.cODCLIENTDataGridViewTextBoxColumn.DataPropertyName = "COD_CLIENT";
            this.cODCLIENTDataGridViewTextBoxColumn.DataSource = this.clientiBindingSource_GridVanzari;
            this.cODCLIENTDataGridViewTextBoxColumn.DisplayMember = "COD";
            this.cODCLIENTDataGridViewTextBoxColumn.DropDownWidth = 350;
            this.cODCLIENTDataGridViewTextBoxColumn.HeaderText = "Cod client";
            this.cODCLIENTDataGridViewTextBoxColumn.Name = "cODCLIENTDataGridViewTextBoxColumn";
            this.cODCLIENTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cODCLIENTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cODCLIENTDataGridViewTextBoxColumn.ValueMember = "COD";
            this.cODCLIENTDataGridViewTextBoxColumn.Width = 60;

            #endregion

            #region Column23

            this.Column23.DataPropertyName = "COD";
            this.Column23.HeaderText = "Cod";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 60;

            #endregion

            #region dataGridViewTextBoxColumn5

            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn5.FillWeight = 166.6667F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;

            #endregion

            #region ANALITIC

            this.ANALITIC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ANALITIC.DataPropertyName = "ANALITIC";
            this.ANALITIC.FillWeight = 33.33333F;
            this.ANALITIC.HeaderText = "Analitic";
            this.ANALITIC.MinimumWidth = 80;
            this.ANALITIC.Name = "ANALITIC";
            this.ANALITIC.ReadOnly = true;

            #endregion

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
