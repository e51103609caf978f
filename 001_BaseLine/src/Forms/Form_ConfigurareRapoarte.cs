/*
 * Declares a Windows Forms dialog, derived from ControlLibrary2015.Forms.Form_BaseEx, that holds
 * the state and controls for configuring report layouts across several ReportType values. Its
 * state is a set of typed data tables whose names mark them for preview, a _currentReport selector
 * that starts at ReportType.Comanda, and the rapoarte dictionary, which maps a ReportType to a
 * CustomReport. The remaining fields are controls: panels separated by Splitter controls, many
 * ControlLibrary2015.CrystalReports.Reper instances, a TabControlCustom with TabPagePanel and
 * TabButton fields, VistaButton actions, two multi-column combo boxes and a PrintPreviewControl.
 * Construction runs the field initializers first and then calls InitializeComponent, which is the
 * constructor's only statement.
 */
using ControlLibrary2015;
using ControlLibrary2015.Buttons;
using ControlLibrary2015.CrystalReports;
using ControlLibrary2015.TabControls.CustomUserControl;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Xml.Serialization;
using BaseLine.Datasets;
using BaseLine.Classes;
using System.Data.SqlClient;
using ControlLibrary2015.Datagrids;

namespace BaseLine.Forms
{
	public partial class Form_ConfigurareRapoarte : ControlLibrary2015.Forms.Form_BaseEx
	{
		/// <summary>
		/// Declared without an initializer, so it is null until assigned. Unlike the preview tables
		/// a few lines below, reading its Rows before assignment throws NullReferenceException
		/// rather than yielding zero rows.
		/// </summary>
		Datasets.DS_Data.COMENZI_DETALIIDataTable dtPreviewDataComenziDetalii;
		/// <summary>
		/// Like the table above, this starts null, while the facturi and CLIENTI tables below are
		/// created empty up front; code that reads both groups has to treat them differently.
		/// </summary>
		Datasets.DS_Data.ARTICOLEDataTable dtPreviewArticole;

		/// <summary>
		/// Field initializers run before the constructor body. This table and the next three
		/// therefore exist, empty and carrying their typed schema, before InitializeComponent is
		/// called, and rows can be added to them without a null check.
		/// </summary>
		Datasets.DS_Tables.facturi_grupuriDataTable dtPreviewFacturiGrupuri = new Datasets.DS_Tables.facturi_grupuriDataTable();
		/// <summary>
		/// Typed DataTable from DS_Tables that starts with zero rows, so enumerating its Rows
		/// before anything is added yields nothing rather than failing.
		/// </summary>
		Datasets.DS_Tables.facturiDataTable dtPreviewFacturi = new Datasets.DS_Tables.facturiDataTable();
		/// <summary>
		/// Created empty like the two facturi tables above and, like them, taken from DS_Tables,
		/// whereas the CLIENTI table on the next line comes from DS_Data.
		/// </summary>
		Datasets.DS_Tables.facturi_detaliiDataTable dtPreviewFacturiDetalii = new Datasets.DS_Tables.facturi_detaliiDataTable();
		Datasets.DS_Data.CLIENTIDataTable dtPreviewClienti = new Datasets.DS_Data.CLIENTIDataTable();
		/// <summary>
		/// Starts at ReportType.Comanda, so until it is assigned it selects Comanda. As an
		/// enum-typed field it can technically hold any value of the enum's underlying integer
		/// type, not only the named members.
		/// </summary>
		private ReportType _currentReport = ReportType.Comanda;
		/// <summary>
		/// Dictionary keys are unique, so each ReportType maps to at most one CustomReport. Add
		/// with a key already present throws ArgumentException, the indexer setter replaces the
		/// existing entry, and the indexer getter throws KeyNotFoundException for a key never
		/// stored. The dictionary starts empty, so a lookup such as rapoarte[_currentReport] fails
		/// until an entry for ReportType.Comanda has been put in. TryGetValue or ContainsKey avoids
		/// that exception.
		/// </summary>
		Dictionary<Classes.ReportType, BaseLine.Classes.Rapoarte.CustomReport> rapoarte = new Dictionary<Classes.ReportType, Classes.Rapoarte.CustomReport>();
	
		
		/// <summary>
		/// Has no initializer, so it holds null unless something assigns it; disposal code that
		/// touches it must check for null first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel_NotaFooter;
		private ControlLibrary2015.CrystalReports.Reper reper9;
		private ControlLibrary2015.CrystalReports.Reper reper10;
		private System.Windows.Forms.Panel panel_NotaDetails;
		private ControlLibrary2015.CrystalReports.Reper reper17;
		private ControlLibrary2015.CrystalReports.Reper reper18;
		private ControlLibrary2015.CrystalReports.Reper reper19;
		private ControlLibrary2015.CrystalReports.Reper reper20;
		private System.Windows.Forms.Panel panel_NotaHeader;
		private ControlLibrary2015.CrystalReports.Reper reper29;
		private ControlLibrary2015.CrystalReports.Reper reper30;
		private ControlLibrary2015.CrystalReports.Reper reper8;
		private ControlLibrary2015.CrystalReports.Reper reper5;
		private ControlLibrary2015.CrystalReports.Reper reper7;
		private ControlLibrary2015.CrystalReports.Reper reper6;
		private ControlLibrary2015.CrystalReports.Reper reperNota_OspatarText;
		private ControlLibrary2015.CrystalReports.Reper reperNota_MasaText;
		private ControlLibrary2015.CrystalReports.Reper reper1;
		/// <summary>
		/// A System.Windows.Forms.Splitter resizes the control docked beside it on the same edge.
		/// Its effect therefore depends on the docking order of its neighbours, which a declaration
		/// alone does not set.
		/// </summary>
		private System.Windows.Forms.Splitter splitterNota_Details;
		private System.Windows.Forms.Splitter splitterNota_Header;
		private ControlLibrary2015.CrystalReports.Reper reper_Nota_HeaderLine;
		private ControlLibrary2015.CrystalReports.Reper reper_SiglaNota;
		private ControlLibrary2015.CrystalReports.Reper reper_Nota_FooterLine;
		private ControlLibrary2015.CrystalReports.Reper reperNota_ComandaText;
		private ControlLibrary2015.CrystalReports.Reper reper11;
		private System.Windows.Forms.Panel panel2;
		private ControlLibrary2015.Buttons.VistaButton vistaButton_Inchide;
		private ControlLibrary2015.Buttons.VistaButton vistaButton_Salveaza;
		private ControlLibrary2015.Buttons.VistaButton vistaButton_ResetSettings;
		/// <summary>
		/// System.Windows.Forms.HelpProvider shows help per control when F1 is pressed, and only
		/// for controls that were given a help string, keyword or navigator through its Set
		/// methods; other controls get nothing from it.
		/// </summary>
		private System.Windows.Forms.HelpProvider helpProvider;
		private ControlLibrary2015.CrystalReports.Reper reperNota_DenumireRaport;
		private ControlLibrary2015.CrystalReports.Reper reper31;
		private ControlLibrary2015.CrystalReports.Reper reperNota_ComandaValoare;
		private ControlLibrary2015.CrystalReports.Reper reperNota_CUIValoare;
		private ControlLibrary2015.CrystalReports.Reper reperNota_OspatarValoare;
		private ControlLibrary2015.CrystalReports.Reper reperNota_MasaValoare;
		private ControlLibrary2015.CrystalReports.Reper reperNota_Ora;
		/// <summary>
		/// Third splitter in the Nota group. Like splitterNota_Details and splitterNota_Header, it
		/// acts only on a control docked to the same edge next to it.
		/// </summary>
		private System.Windows.Forms.Splitter splitterNota_Footer;
		private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_Imprimante;
		private ControlLibrary2015.CrystalReports.Reper reper26;
		private System.Windows.Forms.Panel panel1;
		private ControlLibrary2015.CrystalReports.Reper reperNota_CameraValoare;
		private ControlLibrary2015.CrystalReports.Reper reperNota_CameraText;
		/// <summary>
		/// PrintPreviewControl renders the pages of the PrintDocument assigned to its Document
		/// property and shows no page while Document is null. Its Zoom, Columns and Rows properties
		/// decide the scale and how many pages appear at once. Reassigning Document or calling
		/// InvalidatePreview makes it regenerate the pages.
		/// </summary>
		private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panel_ComandaFooter;
		private ControlLibrary2015.CrystalReports.Reper reper_ComandaFooterLine;
		private System.Windows.Forms.Splitter splitter_Specificatii;
		private System.Windows.Forms.Panel panel_ComandaSpecificatii;
		private ControlLibrary2015.CrystalReports.Reper reper33;
		private System.Windows.Forms.Splitter splitter_Detalii;
		private System.Windows.Forms.Panel panel_ComandaDetails;
		private ControlLibrary2015.CrystalReports.Reper reper14;
		private ControlLibrary2015.CrystalReports.Reper reper13;
		private ControlLibrary2015.CrystalReports.Reper reper15;
		private ControlLibrary2015.CrystalReports.Reper reper16;
		private System.Windows.Forms.Splitter splitter_Header;
		private System.Windows.Forms.Panel panel_ComandaHeader;
		private ControlLibrary2015.CrystalReports.Reper reper25;
		private ControlLibrary2015.CrystalReports.Reper reper22;
		private ControlLibrary2015.CrystalReports.Reper reperComanda_MasaValoare;
		private ControlLibrary2015.CrystalReports.Reper reper_Masa;
		private ControlLibrary2015.CrystalReports.Reper reperComanda_OspatarValoare;
		private ControlLibrary2015.CrystalReports.Reper reper_Ospatar;
		private ControlLibrary2015.CrystalReports.Reper reperComanda_GestiuneValoare;
		private ControlLibrary2015.CrystalReports.Reper reper_Gestiune;
		private ControlLibrary2015.CrystalReports.Reper reperComanda_Ora;
		private ControlLibrary2015.CrystalReports.Reper reper_ComandaData;
		private ControlLibrary2015.CrystalReports.Reper reperComanda_CUIValoare;
		private ControlLibrary2015.CrystalReports.Reper reper_CUIText;
		private ControlLibrary2015.CrystalReports.Reper reper_DenumireRaport;
		private ControlLibrary2015.CrystalReports.Reper reper_DenumireSocietate;
		private ControlLibrary2015.CrystalReports.Reper reper_Comanda_HeaderLine;
		private ControlLibrary2015.CrystalReports.Reper reper21;
		private ControlLibrary2015.CrystalReports.Reper reper23;
		private ControlLibrary2015.CrystalReports.Reper reper24;
		/// <summary>
		/// CheckBox.Checked is false on a newly constructed CheckBox. Both this option and
		/// chk_DrawPageMargins on the next line therefore start unchecked unless something assigns
		/// them.
		/// </summary>
		private System.Windows.Forms.CheckBox chk_ShowFieldPrintArea;
		private System.Windows.Forms.CheckBox chk_DrawPageMargins;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Splitter splitter11;
		private System.Windows.Forms.Panel panel5;
		private ControlLibrary2015.CrystalReports.Reper reper2;
		private ControlLibrary2015.CrystalReports.Reper reper3;
		private ControlLibrary2015.CrystalReports.Reper reper4;
		private ControlLibrary2015.CrystalReports.Reper reper12;
		private ControlLibrary2015.CrystalReports.Reper reper27;
		private ControlLibrary2015.CrystalReports.Reper reper77;
		private ControlLibrary2015.CrystalReports.Reper reper80;
		private ControlLibrary2015.CrystalReports.Reper reper81;
		private ControlLibrary2015.CrystalReports.Reper reper86;
		private ControlLibrary2015.CrystalReports.Reper reper87;
		private ControlLibrary2015.CrystalReports.Reper reper88;
		private ControlLibrary2015.CrystalReports.Reper reper89;
		private ControlLibrary2015.CrystalReports.Reper reper90;
		private ControlLibrary2015.CrystalReports.Reper reper91;
		private ControlLibrary2015.CrystalReports.Reper reper92;
		private ControlLibrary2015.CrystalReports.Reper reper93;
		private ControlLibrary2015.CrystalReports.Reper reper94;
		private ControlLibrary2015.CrystalReports.Reper reper95;
		private ControlLibrary2015.CrystalReports.Reper reper96;
		private ControlLibrary2015.CrystalReports.Reper reper97;
		private ControlLibrary2015.CrystalReports.Reper reper98;
		private ControlLibrary2015.CrystalReports.Reper reper99;
		private ControlLibrary2015.CrystalReports.Reper reper100;
		private ControlLibrary2015.CrystalReports.Reper reper101;
		private ControlLibrary2015.CrystalReports.Reper reper102;
		private ControlLibrary2015.CrystalReports.Reper reper103;
		private System.Windows.Forms.Splitter splitter12;
		private System.Windows.Forms.Panel panel6;
		private ControlLibrary2015.CrystalReports.Reper reper104;
		private System.Windows.Forms.Splitter splitter13;
		private System.Windows.Forms.Panel panel7;
		private ControlLibrary2015.CrystalReports.Reper reper105;
		private ControlLibrary2015.CrystalReports.Reper reper106;
		private System.Windows.Forms.Splitter splitter14;
		private System.Windows.Forms.Panel panel8;
		private ControlLibrary2015.CrystalReports.Reper reper107;
		private ControlLibrary2015.CrystalReports.Reper reper108;
		private ControlLibrary2015.CrystalReports.Reper reper109;
		private ControlLibrary2015.CrystalReports.Reper reper110;
		private ControlLibrary2015.CrystalReports.Reper reper111;
		private ControlLibrary2015.CrystalReports.Reper reper112;
		private ControlLibrary2015.CrystalReports.Reper reper113;
		private System.Windows.Forms.Splitter splitter15;
		private System.Windows.Forms.Panel panel9;
		private ControlLibrary2015.CrystalReports.Reper reper114;
		private ControlLibrary2015.CrystalReports.Reper reper115;
		private ControlLibrary2015.CrystalReports.Reper reper116;
		private ControlLibrary2015.CrystalReports.Reper reper117;
		private ControlLibrary2015.CrystalReports.Reper reper118;
		private ControlLibrary2015.CrystalReports.Reper reper119;
		private ControlLibrary2015.CrystalReports.Reper reper120;
		private System.Windows.Forms.Splitter splitter16;
		private System.Windows.Forms.Panel panel10;
		private ControlLibrary2015.CrystalReports.Reper reper121;
		private System.Windows.Forms.Splitter splitter17;
		private System.Windows.Forms.Panel panel11;
		private ControlLibrary2015.CrystalReports.Reper reper122;
		private ControlLibrary2015.CrystalReports.Reper reper123;
		private ControlLibrary2015.CrystalReports.Reper reper124;
		private System.Windows.Forms.Splitter splitter18;
		private System.Windows.Forms.Panel panel12;
		private ControlLibrary2015.CrystalReports.Reper reper125;
		private ControlLibrary2015.CrystalReports.Reper reper126;
		private ControlLibrary2015.CrystalReports.Reper reper127;
		private ControlLibrary2015.CrystalReports.Reper reper128;
		private ControlLibrary2015.CrystalReports.Reper reper129;
		private ControlLibrary2015.CrystalReports.Reper reper130;
		private System.Windows.Forms.Splitter splitter19;
		private System.Windows.Forms.Panel panel13;
		private ControlLibrary2015.CrystalReports.Reper reper138;
		private ControlLibrary2015.CrystalReports.Reper reper139;
		private ControlLibrary2015.CrystalReports.Reper reper140;
		private ControlLibrary2015.CrystalReports.Reper reper141;
		private ControlLibrary2015.CrystalReports.Reper reper142;
		private ControlLibrary2015.CrystalReports.Reper reper143;
		private ControlLibrary2015.CrystalReports.Reper reper144;
		private ControlLibrary2015.CrystalReports.Reper reper131;
		private ControlLibrary2015.CrystalReports.Reper reper132;
		private ControlLibrary2015.CrystalReports.Reper reper133;
		private ControlLibrary2015.CrystalReports.Reper reper134;
		private ControlLibrary2015.CrystalReports.Reper reper135;
		private ControlLibrary2015.CrystalReports.Reper reper136;
		private ControlLibrary2015.CrystalReports.Reper reper137;
		private ControlLibrary2015.CrystalReports.Reper reper150;
		private ControlLibrary2015.CrystalReports.Reper reper149;
		private ControlLibrary2015.CrystalReports.Reper reper148;
		private ControlLibrary2015.CrystalReports.Reper reper147;
		private ControlLibrary2015.CrystalReports.Reper reper146;
		private ControlLibrary2015.CrystalReports.Reper reper145;
		/// <summary>
		/// Every field prefixed panelFactura_ is a plain System.Windows.Forms.Panel: DateDelegat
		/// here, then FooterText, DetaliiInformatiiSuplimentareArticol, Detalii, HeaderDetalii,
		/// HeaderText, HeaderDateFactura, HeaderDateClient and HeaderDateFurnizor further down.
		/// </summary>
		private System.Windows.Forms.Panel panelFactura_DateDelegat;
		private ControlLibrary2015.CrystalReports.Reper reper151;
		private ControlLibrary2015.CrystalReports.Reper reper152;
		private ControlLibrary2015.CrystalReports.Reper reper153;
		private ControlLibrary2015.CrystalReports.Reper reper154;
		private ControlLibrary2015.CrystalReports.Reper reper155;
		private ControlLibrary2015.CrystalReports.Reper reper156;
		private ControlLibrary2015.CrystalReports.Reper reper157;
		private ControlLibrary2015.CrystalReports.Reper reper158;
		private ControlLibrary2015.CrystalReports.Reper reper159;
		private ControlLibrary2015.CrystalReports.Reper reper160;
		private ControlLibrary2015.CrystalReports.Reper reper161;
		private ControlLibrary2015.CrystalReports.Reper reper162;
		private ControlLibrary2015.CrystalReports.Reper reper163;
		private ControlLibrary2015.CrystalReports.Reper reper164;
		private ControlLibrary2015.CrystalReports.Reper reper165;
		private ControlLibrary2015.CrystalReports.Reper reper166;
		private ControlLibrary2015.CrystalReports.Reper reper167;
		private ControlLibrary2015.CrystalReports.Reper reper168;
		private ControlLibrary2015.CrystalReports.Reper reper169;
		private ControlLibrary2015.CrystalReports.Reper reper170;
		private ControlLibrary2015.CrystalReports.Reper reper171;
		private ControlLibrary2015.CrystalReports.Reper reper172;
		private ControlLibrary2015.CrystalReports.Reper reper173;
		private ControlLibrary2015.CrystalReports.Reper reper174;
		private ControlLibrary2015.CrystalReports.Reper reper175;
		private ControlLibrary2015.CrystalReports.Reper reper176;
		private System.Windows.Forms.Splitter splitter21;
		private System.Windows.Forms.Panel panelFactura_FooterText;
		private ControlLibrary2015.CrystalReports.Reper reper177;
		private System.Windows.Forms.Panel panelFactura_DetaliiInformatiiSuplimentareArticol;
		private ControlLibrary2015.CrystalReports.Reper reper179;
		private System.Windows.Forms.Splitter splitter23;
		private System.Windows.Forms.Panel panelFactura_Detalii;
		private ControlLibrary2015.CrystalReports.Reper reper180;
		private ControlLibrary2015.CrystalReports.Reper reper181;
		private ControlLibrary2015.CrystalReports.Reper reper182;
		private ControlLibrary2015.CrystalReports.Reper reper183;
		private ControlLibrary2015.CrystalReports.Reper reper184;
		private ControlLibrary2015.CrystalReports.Reper reper185;
		private ControlLibrary2015.CrystalReports.Reper reper186;
		private System.Windows.Forms.Splitter splitter24;
		private System.Windows.Forms.Panel panelFactura_HeaderDetalii;
		private ControlLibrary2015.CrystalReports.Reper reper187;
		private ControlLibrary2015.CrystalReports.Reper reper188;
		private ControlLibrary2015.CrystalReports.Reper reper189;
		private ControlLibrary2015.CrystalReports.Reper reper190;
		private ControlLibrary2015.CrystalReports.Reper reper191;
		private ControlLibrary2015.CrystalReports.Reper reper192;
		private ControlLibrary2015.CrystalReports.Reper reper193;
		private System.Windows.Forms.Splitter splitter25;
		private System.Windows.Forms.Panel panelFactura_HeaderText;
		private ControlLibrary2015.CrystalReports.Reper reper194;
		private System.Windows.Forms.Splitter splitter26;
		private System.Windows.Forms.Panel panelFactura_HeaderDateFactura;
		private ControlLibrary2015.CrystalReports.Reper reper195;
		private ControlLibrary2015.CrystalReports.Reper reper196;
		private ControlLibrary2015.CrystalReports.Reper reper197;
		private System.Windows.Forms.Splitter splitter27;
		private System.Windows.Forms.Panel panelFactura_HeaderDateClient;
		private ControlLibrary2015.CrystalReports.Reper reper198;
		private ControlLibrary2015.CrystalReports.Reper reper199;
		private ControlLibrary2015.CrystalReports.Reper reper200;
		private ControlLibrary2015.CrystalReports.Reper reper201;
		private ControlLibrary2015.CrystalReports.Reper reper202;
		private ControlLibrary2015.CrystalReports.Reper reper203;
		private System.Windows.Forms.Splitter splitter28;
		private System.Windows.Forms.Panel panelFactura_HeaderDateFurnizor;
		private ControlLibrary2015.CrystalReports.Reper reper204;
		private ControlLibrary2015.CrystalReports.Reper reper205;
		private ControlLibrary2015.CrystalReports.Reper reper206;
		private ControlLibrary2015.CrystalReports.Reper reper207;
		private ControlLibrary2015.CrystalReports.Reper reper208;
		private ControlLibrary2015.CrystalReports.Reper reper209;
		private ControlLibrary2015.CrystalReports.Reper reper210;
		private ControlLibrary2015.CrystalReports.Reper reper211;
		private ControlLibrary2015.CrystalReports.Reper reper212;
		private ControlLibrary2015.CrystalReports.Reper reper213;
		private ControlLibrary2015.CrystalReports.Reper reper214;
		private ControlLibrary2015.CrystalReports.Reper reper215;
		private ControlLibrary2015.CrystalReports.Reper reper216;
		private ControlLibrary2015.CrystalReports.Reper reper217;
		private ControlLibrary2015.CrystalReports.Reper reper218;
		private ControlLibrary2015.CrystalReports.Reper reper219;
		private ControlLibrary2015.CrystalReports.Reper reper220;
		private ControlLibrary2015.CrystalReports.Reper reper221;
		private ControlLibrary2015.CrystalReports.Reper reper222;
		private ControlLibrary2015.CrystalReports.Reper reper223;
		private ControlLibrary2015.CrystalReports.Reper reper28;
		private ControlLibrary2015.CrystalReports.Reper reper_Factura_DataDocumentText;
		private ControlLibrary2015.CrystalReports.Reper reper_Factura_NrDocumentText;
		/// <summary>
		/// This splitter is declared apart from splitter21 and splitter23 to splitter28.
		/// Declaration order says nothing about placement, so its position among the Factura panels
		/// follows from docking, not from where the field sits.
		/// </summary>
		private System.Windows.Forms.Splitter splitter22;
		private ControlLibrary2015.CrystalReports.Reper reper178;
		private ControlLibrary2015.CrystalReports.Reper reper34;
		private ControlLibrary2015.CrystalReports.Reper reper32;
		private ControlLibrary2015.CrystalReports.Reper reper35;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel panel16;
		private ControlLibrary2015.CrystalReports.Reper reper_ClientTelefon_Valoare;
		private ControlLibrary2015.CrystalReports.Reper reper_ClientTelefon;
		private ControlLibrary2015.CrystalReports.Reper reper_ClientDenumire;
		private ControlLibrary2015.CrystalReports.Reper reper_ClientCUI_Valoare;
		private ControlLibrary2015.CrystalReports.Reper reper_ClientCUI;
		private ControlLibrary2015.CrystalReports.Reper reper_ClientAdresa_Valoare;
		private ControlLibrary2015.CrystalReports.Reper reper_ClientAdresa;
		private ControlLibrary2015.CrystalReports.Reper reper_ClientDenumire_Valoare;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Splitter splitter2;
		private ControlLibrary2015.CrystalReports.Reper reper36;
		private System.Windows.Forms.Panel panel_EtichetaDetails;
		private ControlLibrary2015.CrystalReports.Reper reper43;
		private ControlLibrary2015.CrystalReports.Reper reper44;
		private System.Windows.Forms.Splitter splitter4;
		private System.Windows.Forms.Panel panel20;
		private ControlLibrary2015.CrystalReports.Reper reper67;
		private ControlLibrary2015.CrystalReports.Reper reper69;
		private ControlLibrary2015.CrystalReports.Reper reper37;
		private ControlLibrary2015.CrystalReports.Reper reper38;
		private ControlLibrary2015.CrystalReports.Reper reper40;
		private ControlLibrary2015.CrystalReports.Reper reper39;
		private ControlLibrary2015.CrystalReports.Reper reper41;
		private ControlLibrary2015.CrystalReports.Reper reper42;
		/// <summary>
		/// Same ComboBoxMultiColumn type as cbo_Imprimante, so any change to that control type in
		/// ControlLibrary2015.ComboBoxes affects both combo boxes on this form.
		/// </summary>
		private ControlLibrary2015.ComboBoxes.ComboBoxMultiColumn cbo_ModelRaport;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private ControlLibrary2015.Buttons.VistaButton btn_AdaugaRaport;
		private System.Windows.Forms.Label lbl_PageMarginRight;
		/// <summary>
		/// Declared with the short name VistaButton, which resolves through the
		/// ControlLibrary2015.Buttons import. It is the same type as the fully qualified buttons
		/// declared earlier.
		/// </summary>
		private VistaButton btn_StergeRaport;
		/// <summary>
		/// ToolTip shows text for a control only after SetToolTip has assigned one. InitialDelay,
		/// AutoPopDelay and ReshowDelay govern its timing, and setting Active to false suppresses
		/// all of its tips at once.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// A DataGridViewTextBoxColumn appears only once it is added to a DataGridView's Columns
		/// collection. It can belong to one grid at a time; adding it to a second grid throws
		/// InvalidOperationException.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private ControlLibrary2015.CrystalReports.Reper reper46;
		private ControlLibrary2015.CrystalReports.Reper reper45;
		/// <summary>
		/// Same column type as Column2 and under the same single-grid rule. The two differ only by
		/// name in this declaration.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private ControlLibrary2015.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
		private System.Windows.Forms.Panel panel_Bacsis;
		private ControlLibrary2015.CrystalReports.Reper reper49;
		private ControlLibrary2015.CrystalReports.Reper reper47;
		private ControlLibrary2015.CrystalReports.Reper reper50;
		private ControlLibrary2015.CrystalReports.Reper reper54;
		private ControlLibrary2015.CrystalReports.Reper reper53;
		private ControlLibrary2015.CrystalReports.Reper reper52;
		private ControlLibrary2015.CrystalReports.Reper reper51;
		private ControlLibrary2015.CrystalReports.Reper reper48;
		/// <summary>
		/// TabControlCustom comes from the ControlLibrary2015.TabControls.CustomUserControl import.
		/// The five TabPagePanel and five TabButton fields below are named after ComandaFerma
		/// (ComandFerma on the button), EtichetaArticol, FacturaCustom, NotaDePlata and Preview.
		/// </summary>
		private TabControlCustom tabControlCustom_Rapoarte;
		private TabPagePanel tabPagePanel_ComandaFerma;
		private TabPagePanel tabPagePanel_EtichetaArticol;
		/// <summary>
		/// This button's suffix, ComandFerma, differs from the ComandaFerma suffix of its page
		/// panel. Code that builds control names from a shared suffix would miss one of the two.
		/// </summary>
		private TabButton tabButton_ComandFerma;
		private TabButton tabButton_EtichetaArticol;
		private TabPagePanel tabPagePanel_FacturaCustom;
		private TabPagePanel tabPagePanel_NotaDePlata;
		private TabButton tabButton_FacturaCustom;
		private TabButton tabButton_NotaDePlata;
		private TabPagePanel tabPagePanel_Preview;
		private TabButton tabButton_Preview;
		private ControlLibrary2015.CrystalReports.Reper reper55;
		/// <summary>
		/// Like btn_StergeRaport, this field uses the short VistaButton name from the
		/// ControlLibrary2015.Buttons import, so it shares the type of vistaButton_Inchide,
		/// vistaButton_Salveaza and vistaButton_ResetSettings.
		/// </summary>
		private VistaButton btn_PrintDocument;
		/// <summary>
		/// By the time this body runs, the field initializers have already created the four facturi
		/// and CLIENTI preview tables and the empty rapoarte dictionary and have set _currentReport
		/// to Comanda. Every field declared without an initializer, the two DS_Data preview tables
		/// and all controls included, is still null at that point.
		/// </summary>
		public Form_ConfigurareRapoarte()
		{
			// The body adds no step of its own after this call. The preview tables, rapoarte and
			// _currentReport keep whatever state the field initializers and this call leave them
			// in when construction ends.
			InitializeComponent();

		}
	}
}
