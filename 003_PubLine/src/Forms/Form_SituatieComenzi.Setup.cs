/*
 * Shows order lines and payments for a chosen period, filtered by lists loaded from Firebird into
 * the typed datasets ds_Data and ds_Tables. Each Init_CB_* method follows the same pattern: it
 * starts a no-lock and a read-only transaction and hides its combo. It then clears the target
 * table, adds a placeholder "all" row at index 0 and copies the query rows after it. On error it
 * rolls back both transactions and passes the exception to Session.HandleException; in finally it
 * commits both, and it ends by showing the combo with index 0 selected. On Load,
 * CitesteNomenclatoare runs first, the period control gets the two initial dates, and
 * CalculeazaButtonClick fills the grids; a later period change or Enter in the start picker runs
 * CalculeazaButtonClick again. InitializeComponent wires most filter combos to two shared
 * selection handlers and sets up two grids whose footer rows sum fixed column indexes.
 */
using System;
using System.Windows.Forms;
using PubLine.Datasets;
using System.Drawing;

using System.Collections.Generic;

using System.Data;

using PubLine.Forms;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Misc;

using FirebirdSql.Data.FirebirdClient;


using ControlLibrary2005.ComboBoxes;
using CustomTabControlLib;


namespace PubLine.Forms
{
    public partial class Form_SituatieComenzi : Form
    {
        /// <summary>
        /// Container the designer passes to the constructor of every BindingSource it creates on
        /// this form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Orders grid on the first tab, bound through situatiecomenziBindingSource to
        /// situatie_comenzi in ds_Tables; the payment columns from numerar through servicii_incluse
        /// start hidden.
        /// </summary>
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_SituatieComenzi;
        /// <summary>
        /// Besides the two date pickers, this control is the parent of every filter combo and of
        /// toolStrip1. Moving a filter out of it changes its layout parent.
        /// </summary>
        private ControlLibrary2005.UserControls.ComplexDateTime complexDateTime1;
        /// <summary>
        /// Holds the lookup tables that the Init_CB_* methods clear and refill. OSPATARI here also
        /// feeds the waiter column of the orders grid, so reloading it changes what that column
        /// displays.
        /// </summary>
        private PubLine.Datasets.DS_Data ds_Data;
        /// <summary>
        /// Holds the two report tables behind the grids, plus modalitati_plata, which
        /// Init_CB_ModalitatiPlata fills.
        /// </summary>
        private PubLine.Datasets.DS_Tables ds_Tables;
        /// <summary>
        /// Payments grid on the second tab. Its row colours come from
        /// extendedDataGridView_SituatieIncasari_RequestCustomColor, and its three footer rows are
        /// matched by the Restaurant, Hotel and Total labels.
        /// </summary>
        private ControlLibrary2005.Datagrids.ExtendedDataGridView extendedDataGridView_SituatieIncasari;
        /// <summary>
        /// Two pages: orders on the first, payments on the second; the filters above apply to both.
        /// </summary>
        private CustomTabControl customTabControl1;
        private CustomTabPage customTabPage1;
        private CustomTabPage customTabPage2;
        private DataGridViewTextBoxColumn datacomandaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nrcomandaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codmasaDataGridViewTextBoxColumn;
        /// <summary>
        /// Grid column that stores cod_ospatar but shows NUME looked up through
        /// ospatariBindingSource1. Until Init_CB_Ospatari has filled OSPATARI, no name can be
        /// resolved.
        /// </summary>
        private ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx codospatarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn denumiregestiuneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn denumiretipDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codarticolDataGridViewTextBoxColumn;

        /// <summary>
        /// Quantity is shown with three decimals (N3) and price with four (N4), while the value,
        /// VAT and total columns use two (N2).
        /// </summary>
        private DataGridViewTextBoxColumn cantitateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn umDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn prettvaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valoareDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valoaretvaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn denumireclientDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn denumirearticolDataGridViewTextBoxColumn;
        
        /// <summary>
        /// Its SelectionChangeCommitted goes to comboBox_DenumireArticol_SelectionChangeCommitted,
        /// the same handler as the article list. Its drop-down search looks in DENUMIRE, COD and
        /// COD_FISCAL.
        /// </summary>
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Clienti;
        /// <summary>
        /// Agent, group, warehouse, waiter, location and table combos all raise
        /// comboBox_Ospatar_SelectionChangeCommitted, so one handler serves six filters.
        /// </summary>
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Agent;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Grupa;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Gestiune;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Ospatar;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Locatie;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_Masa;
        /// <summary>
        /// Article filter. It shares its selection handler with the client combo, and its value
        /// member is COD.
        /// </summary>
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_DenumireArticol;
        /// <summary>
        /// Payment-method filter, with its own selection handler. Both its display and value member
        /// are "denumire", so the selected value is the method's name rather than its numeric cod.
        /// </summary>
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_ModalitatiPlata;
        /// <summary>
        /// Looked up by this exact name in Init_CB_ModalitatiPlata to style row 0; renaming the
        /// column breaks that lookup.
        /// </summary>
        private DataGridViewTextBoxColumn Column_DenumireModalitatePlata;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        /// <summary>
        /// Scroll-bar helper columns are 17 pixels wide, not resizable and not sortable; grids that
        /// set UseScrollBarHelperColumn show or hide them.
        /// </summary>
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn4;
        private BindingSource situatiecomenziBindingSource;
        private BindingSource aGENTIBindingSource;
        private BindingSource cLIENTIBindingSource;
        /// <summary>
        /// A second BindingSource over OSPATARI, used only by the grid column. Because each
        /// BindingSource keeps its own position, moving the waiter filter does not move the
        /// column's source.
        /// </summary>
        private BindingSource ospatariBindingSource1;
        private BindingSource articoleBindingSource;
        /// <summary>
        /// Feeds multiColumnComboboxEx_Grupa from ARTICOLE_GRUPE.
        /// </summary>
        private BindingSource aRTICOLEGRUPEBindingSource1;
        private BindingSource gestiuniBindingSource;
        private BindingSource locatiiBindingSource;
        private BindingSource meseBindingSource;
        private BindingSource ospatariBindingSource;
        private BindingSource articolegrupeBindingSource;
        /// <summary>
        /// Binds the payments grid to situatie_incasari_detaliata in ds_Tables.
        /// </summary>
        private BindingSource situatieincasaridetaliataBindingSource;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Report menu. Both client-report items, the restricted one and the extended one, are
        /// wired to toolStripMenuItem_SituatieClientiRestransa_Click.
        /// </summary>
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem_SituatieComenziCumulataPeArticole;
        private ToolStripMenuItem toolStripMenuItem_SituatieComenziDetaliataPeGestiuni;
        /// <summary>
        /// Wired to toolStripMenuItem_SituatieIncasari_Click, whose name differs from the item's
        /// own.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins;
        private ToolStripMenuItem toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire;
        /// <summary>
        /// This separator and the serving-space report item both start hidden, so they take no
        /// space in the menu.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Total, Hotel and Restaurant labels are anchored bottom-left so that they stay beside the
        /// three footer rows when the form is resized.
        /// </summary>
        private Label label3;
        private Label label2;
        private Label label1;
        private ToolStripMenuItem toolStripMenuItem_SituatieComenziCumulataPeArticoleMic;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem_SituatieClientiRestransa;
        private ToolStripMenuItem toolStripMenuItem_SituatieClientiDetaliata;
        /// <summary>
        /// Opens the cumulated report on warehouses and articles through
        /// toolStripMenuItem1_Click_1.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Custom menu item that shows the gray text "hotel + restaurant" in the place where a
        /// shortcut key would normally appear.
        /// </summary>
        private BaseLine.UserControls.ToolStripMenuItemCustomText toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata;
        private DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn Column1;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn6;
        /// <summary>
        /// The form's help keyword is read as a topic id, because SetHelpNavigator uses
        /// HelpNavigator.TopicId.
        /// </summary>
        private HelpProvider helpProvider;
        private DataGridViewTextBoxColumn servicii_incluse;
        private DataGridViewTextBoxColumn protocol;
        private DataGridViewTextBoxColumn cec;
        private DataGridViewTextBoxColumn card;
        private DataGridViewTextBoxColumn bonuri;
        private DataGridViewTextBoxColumn numerar;
        private DataGridViewTextBoxColumn data_document;
        private DataGridViewTextBoxColumn nr_factura;
        /// <summary>
        /// Column index 0 of the payments grid. Its data property "locatie" is the field that the
        /// footer filters match with LIKE 'restaurant%' and LIKE 'hotel%'.
        /// </summary>
        private DataGridViewTextBoxColumn locatieDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nrdocumentDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn denumireunitateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn numeospatarDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dataDataGridViewTextBoxColumn;
        /// <summary>
        /// Column index 6 of the payments grid; all three footer rows sum this column. A row whose
        /// locatie starts with neither prefix counts only in the Total footer.
        /// </summary>
        private DataGridViewTextBoxColumn valoareDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn numeclientDataGridViewTextBoxColumn;
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Export button wired to vistaButton_ExportExcell_Click.
        /// </summary>
        private ToolStripButton toolStripButton1;

        /// <summary>
        /// The constructor only builds the controls; no data is read until Load.
        /// </summary>
        public Form_SituatieComenzi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These two fields are set once, when the form is constructed: from one day before that
        /// moment up to that moment. Later changes to the pickers do not update them.
        /// </summary>
        DateTime DataInceputInitiala = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Field initializers run before the constructor body, and in order. If the first one runs
        /// at 10:00:00.000, the start is 10:00:00.000 the day before, and the end is taken from a
        /// second DateTime.Now call at that moment or slightly later.
        /// </summary>
        DateTime DataSfSarsitInitiala = DateTime.Now;

        /// <summary>
        /// Runs once when the form first loads, after InitializeComponent has bound every combo to
        /// its table.
        /// </summary>
        private void Form_SituatieComenzi_Load(object sender, System.EventArgs e)
        {
            // Every list gets its placeholder row before the database rows.
            CitesteNomenclatoare();

            // The date control is filled before the first calculation so that
            // CalculeazaButtonClick runs on the initial period.
            complexDateTime1.FillInformationExtins(DataInceputInitiala, DataSfSarsitInitiala);
            CalculeazaButtonClick();

			// The payment-method list is filled by CitesteNomenclatoare, then hidden
			// here. Its data stays loaded even though it is not shown.
			multiColumnComboboxEx_ModalitatiPlata.Visible = false;
        }


        #region Initt ComboBoxes
        #region Init_CB_Clienti
        /// <summary>
        /// Fills the client list. Row 0 is the "*" / "Toti clientii" entry, followed by every
        /// client from Client_SQL.Select(). The combo is hidden while the table is rebuilt and
        /// shown again afterwards, even if loading failed; in that case only the "all" row remains.
        /// </summary>
        private void Init_CB_Clienti()
        {
            // The no-lock transaction on which the client query itself runs.
            FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
            FbCommand cmd_select = new FbCommand();
            // A second, read-only transaction is opened and bound to cmd_select. The client query
            // itself runs on tr, but both transactions are ended in finally.
            FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
            cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

            multiColumnComboboxEx_Clienti.Visible = false;

            // Clearing first means that a repeated call rebuilds the list instead of appending a
            // second copy of the rows.
            ds_Data.CLIENTI.Clear();
            ds_Data.CLIENTI.AddRow();
            // AddRow's return value is not used for the first row. Row 0 is read back by index,
            // which relies on Clear having emptied the table.
            DataRow row = ds_Data.CLIENTI[0];
            // Between BeginEdit and EndEdit the field assignments form one edit, so the row change
            // is committed and RowChanged is raised once, at EndEdit.
            row.BeginEdit();
            row["COD"] = "*";
            row["DENUMIRE"] = "Toti clientii";
            // An empty string rather than null, so the fiscal-code column of the "all" row shows
            // blank.
            row["COD_FISCAL"] = "";
            row.EndEdit();

            // Starts as null so that finally can tell whether a reader was ever opened.
            FbDataReader dr = null;

            try
            {
                // There is no WHERE or ORDER BY clause: every client row is copied in the order
                // the database returns it, after the placeholder.
                FbCommand cmd = new FbCommand("SELECT cod,denumire,cod_fiscal from clienti", tr.Connection, tr);
                cmd.Transaction = tr;
                dr = cmd.ExecuteReader();

                // With zero result rows the loop never runs; CLIENTI then holds only the
                // placeholder, and SelectedIndex 0 below is still valid.
                while (dr.Read())
                {
                    row = ds_Data.CLIENTI.AddRow();
                    row.BeginEdit();
                    row["COD"] = dr["COD"];
                    row["DENUMIRE"] = dr["DENUMIRE"];
                    row["COD_FISCAL"] = dr["COD_FISCAL"];
                    row.EndEdit();


                }
                dr.Close();
            }
            catch (Exception ex)
            {
                // HelpLink carries the help topic number passed on with the exception to
                // Session.HandleException.
                ex.HelpLink = "39";
                // On failure, both transactions are rolled back before the exception is handled.
                // The finally block still calls CommitTransaction on both of them afterwards.
                tr.Rollback();
                tr_local.Rollback();
                // HandleException returns control to this method. Rows copied before the failure
                // stay in CLIENTI, because the table is not cleared again.
                Session.HandleException(ex);

            }
            finally
            {
                // The reader is closed here only if the try block did not reach its own Close, for
                // example when Read throws partway through the rows.
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                // On the success path these end both transactions; no command was run on tr_local.
                Session.CommitTransaction(tr);
                Session.CommitTransaction(tr_local);
            }

            // These lines come after the finally block, so they also run after a failure that
            // HandleException has handled, and the combo reappears.
            multiColumnComboboxEx_Clienti.Enabled = true;
            multiColumnComboboxEx_Clienti.Visible = true;
            // Selecting index 0 selects the "*" row added above, which means no client filter.
            multiColumnComboboxEx_Clienti.SelectedIndex = 0;
        }

        #endregion

        #region Init_CB_Agenti
		/// <summary>
		/// Fills the agent list. Unlike the other lists, its query is written inline and runs on
		/// cmd_select inside the read-only transaction; tr is opened but only ended here.
		/// </summary>
		private void Init_CB_Agenti()
        {
            FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
            FbCommand cmd_select = new FbCommand();
            FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
            cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

            multiColumnComboboxEx_Agent.Visible = false;

            ds_Data.AGENTI.Clear();
            ds_Data.AGENTI.AddRow();
            DataRow row = ds_Data.AGENTI[0];
            row.BeginEdit();
            row["COD"] = "*";
			row["DENUMIRE"] = "Toti agentii";
            row.EndEdit();

            FbDataReader dr = null;

            try
            {
				// Unlike the other lists, this query runs on cmd_select and so inside the
				// read-only transaction; tr runs no command here.
				cmd_select.CommandText = @"SELECT COD, DENUMIRE FROM AGENTI ";


                dr = cmd_select.ExecuteReader();

                while (dr.Read())
                {
                    row = ds_Data.AGENTI.AddRow();
                    row.BeginEdit();
                    row["COD"] = dr["COD"];
					row["DENUMIRE"] = dr["DENUMIRE"];
                    row.EndEdit();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                ex.HelpLink = "516";
                tr.Rollback();
                tr_local.Rollback();
                Session.HandleException(ex);

            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                Session.CommitTransaction(tr);
                Session.CommitTransaction(tr_local);
            }

            multiColumnComboboxEx_Agent.Enabled = true;
            multiColumnComboboxEx_Agent.Visible = true;
            // Index 0 is the placeholder with COD "*", so after every reload the agent filter is
            // back on "all".
            multiColumnComboboxEx_Agent.SelectedIndex = 0;



        }
        #endregion

        #region Init_CB_Ospatari
        /// <summary>
        /// Fills the waiter list. The key column is "cod" in lower case, while the designer binds
        /// ValueMember to "COD". This works because DataTable column lookup ignores case when there
        /// is no exact match.
        /// </summary>
        private void Init_CB_Ospatari()
        {
            FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
            FbCommand cmd_select = new FbCommand();
            FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
            cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

            multiColumnComboboxEx_Ospatar.Visible = false;

            ds_Data.OSPATARI.Clear();
            ds_Data.OSPATARI.AddRow();
            DataRow row = ds_Data.OSPATARI[0];
            row.BeginEdit();
            row["cod"] = "*";
            row["NUME"] = "Toti ospatarii";
            // USERNAME is set to an empty string for the "all" row, so the Username column in the
            // drop-down shows blank rather than null.
            row["USERNAME"] = "";
            row.EndEdit();

            FbDataReader dr = null;

            try
            {
                // Reads every waiter without a filter; each USERNAME goes into the drop-down's
                // Username column.
                FbCommand cmd = new FbCommand("SELECT cod,nume,username from ospatari", tr.Connection, tr);
                cmd.Transaction = tr;

                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    row = ds_Data.OSPATARI.AddRow();
                    row.BeginEdit();
                    row["cod"] = dr["cod"];
                    row["NUME"] = dr["NUME"];
                    row["USERNAME"] = dr["USERNAME"];
                    row.EndEdit();


                }
                dr.Close();
            }
            catch (Exception ex)
            {
                ex.HelpLink = "40";
                tr.Rollback();
                tr_local.Rollback();
                Session.HandleException(ex);

            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                Session.CommitTransaction(tr);
                Session.CommitTransaction(tr_local);
            }

            multiColumnComboboxEx_Ospatar.Enabled = true;
            multiColumnComboboxEx_Ospatar.Visible = true;
            multiColumnComboboxEx_Ospatar.SelectedIndex = 0;

        }
        #endregion

        #region Init_CB_ModalitatiPlata
        /// <summary>
        /// Fills the payment-method list from TIP_MODAL_PLATA, copying TIP_MODAL_PLATA into the
        /// "denumire" column. The designer uses "denumire" as both the display member and the value
        /// member.
        /// </summary>
        private void Init_CB_ModalitatiPlata()
        {
            FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
            FbCommand cmd_select = new FbCommand();
            FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
            cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

            multiColumnComboboxEx_ModalitatiPlata.Visible = false;

            ds_Tables.modalitati_plata.Clear();
            ds_Tables.modalitati_plata.AddRow();
            DataRow row = ds_Tables.modalitati_plata[0];
            row.BeginEdit();
            // The "all methods" entry uses cod -1 instead of "*" because this table keys payment
            // methods by a number. This list reads only rows with LOCK_ID = 0.
            row["cod"] = -1;
            row["denumire"] = "Toate modalitatile";
            row.EndEdit();

            FbDataReader dr = null;

            try
            {
                // Only rows with LOCK_ID = 0 are listed. The cod column gets the real numeric
                // code, while the value the combo reports is the name copied into denumire.
                cmd_select.CommandText = @"SELECT COD,TIP_MODAL_PLATA FROM TIP_MODAL_PLATA WHERE LOCK_ID=0 ";
                dr = cmd_select.ExecuteReader();

                while (dr.Read())
                {
                    row = ds_Tables.modalitati_plata.AddRow();
                    row.BeginEdit();
                    row["cod"] = dr["cod"];
                    row["denumire"] = dr["TIP_MODAL_PLATA"];
                    row.EndEdit();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                ex.HelpLink = "454";
                tr.Rollback();
                tr_local.Rollback();
                Session.HandleException(ex);

            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                Session.CommitTransaction(tr);
                Session.CommitTransaction(tr_local);
            }

            multiColumnComboboxEx_ModalitatiPlata.Enabled = true;
            multiColumnComboboxEx_ModalitatiPlata.Visible = true;
            // Because ValueMember is "denumire", selecting row 0 makes the selected value "Toate
            // modalitatile", not the -1 stored in cod.
            multiColumnComboboxEx_ModalitatiPlata.SelectedIndex = 0;

            // This runs after the list is filled and SelectedIndex is set, so that grid row 0
            // exists. Row 0 is the "Toate modalitatile" entry; italic blue sets it apart from real
            // payment methods. The new font is built from the font the cell shows (its inherited
            // style: the cell has no font of its own).
            multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Rows[0].Cells["Column_DenumireModalitatePlata"].Style.Font = new Font(multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Rows[0].Cells["Column_DenumireModalitatePlata"].InheritedStyle.Font, FontStyle.Italic);
            multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Rows[0].Cells["Column_DenumireModalitatePlata"].Style.ForeColor = Color.Blue;

        }



        #endregion

        #region Init_CB_Gestiuni
        /// <summary>
        /// Fills the warehouse list. The "all" row uses "*" in COD_GESTIUNE, the column the combo
        /// uses as its value.
        /// </summary>
        private void Init_CB_Gestiuni()
        {

            FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
            FbCommand cmd_select = new FbCommand();
            FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
            cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

            multiColumnComboboxEx_Gestiune.Visible = false;

            ds_Data.GESTIUNI_SETARI.Clear();
            ds_Data.GESTIUNI_SETARI.AddRow();
            DataRow row = ds_Data.GESTIUNI_SETARI[0];
            row.BeginEdit();
            row["COD_GESTIUNE"] = "*";
            row["DENUMIRE_GESTIUNE"] = "Toate gestiunile";
            row.EndEdit();

            FbDataReader dr = null;


            try
            {
                // Reads every warehouse; COD_GESTIUNE becomes the combo's value and
                // DENUMIRE_GESTIUNE its displayed text.
                FbCommand cmd = new FbCommand("SELECT cod_gestiune,denumire_gestiune from gestiuni_setari", tr.Connection, tr);
                cmd.Transaction = tr;

                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    row = ds_Data.GESTIUNI_SETARI.AddRow();
                    row.BeginEdit();
                    row["COD_GESTIUNE"] = dr["COD_GESTIUNE"];
                    row["DENUMIRE_GESTIUNE"] = dr["DENUMIRE_GESTIUNE"];
                    row.EndEdit();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                ex.HelpLink = "14";
                tr.Rollback();
                tr_local.Rollback();
                Session.HandleException(ex);

            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                Session.CommitTransaction(tr);
                Session.CommitTransaction(tr_local);
            }

            multiColumnComboboxEx_Gestiune.Enabled = true;
            multiColumnComboboxEx_Gestiune.Visible = true;
            multiColumnComboboxEx_Gestiune.SelectedIndex = 0;

        }
		#endregion

		#region Init_CB_Grupe
		/// <summary>
		/// Fills the article-group list. The rows loaded here also feed the group-to-article filter
		/// in comboBox_DenumireArticol_SelectionChangeCommitted, which reads ID_PARINTE and
		/// ID_GRUPA from this table.
		/// </summary>
		private void Init_CB_Grupe()
		{
			FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
			FbCommand cmd_select = new FbCommand();
			FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
			cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

			multiColumnComboboxEx_Grupa.Visible = false;

			ds_Data.ARTICOLE_GRUPE.Clear();
			ds_Data.ARTICOLE_GRUPE.AddRow();
			DataRow row = ds_Data.ARTICOLE_GRUPE[0];
			row.BeginEdit();
			row["COD"] = "*";
			row["DENUMIRE"] = "Toate grupele";
			row.EndEdit();

			FbDataReader dr = null;


			try
			{
				// Only COD and DENUMIRE are copied; any other column of the rows added here keeps
				// whatever value AddRow gives it.
				FbCommand cmd = new FbCommand("SELECT cod,denumire from articole_grupe", tr.Connection, tr);
				cmd.Transaction = tr;
				dr = cmd.ExecuteReader();

				while (dr.Read())
				{
					row = ds_Data.ARTICOLE_GRUPE.AddRow();
					row.BeginEdit();
					row["COD"] = dr["COD"];
					row["DENUMIRE"] = dr["DENUMIRE"];
					row.EndEdit();
				}
				dr.Close();

				
			}
			catch (Exception ex)
			{
				ex.HelpLink = "15";
				tr.Rollback();
				tr_local.Rollback();
				Session.HandleException(ex);

			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
				Session.CommitTransaction(tr);
				Session.CommitTransaction(tr_local);
			}

			multiColumnComboboxEx_Grupa.Enabled = true;
			multiColumnComboboxEx_Grupa.Visible = true;
			multiColumnComboboxEx_Grupa.SelectedIndex = 0;
			
		}
		#endregion

		#region Init_CB_Locatii
		/// <summary>
		/// Fills the location list from SPortMasa_SQL.Select(). The source column DENUMIRE is
		/// stored in NUME, which is the combo's display member.
		/// </summary>
		private void Init_CB_Locatii()
        {
            FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
            FbCommand cmd_select = new FbCommand();
            FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
            cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

            multiColumnComboboxEx_Locatie.Visible = false;

            ds_Data.LOCATII.Clear();

            ds_Data.LOCATII.AddRow();
            DataRow row = ds_Data.LOCATII[0];
            row.BeginEdit();
            row["COD"] = "*";
            row["NUME"] = "Toate locatiile";
            row.EndEdit();

            FbDataReader dr = null;

            try
            {
                // Only locations with tip = 0 are listed. The name is aliased to denumire in SQL,
                // read back as DENUMIRE and stored in NUME, the combo's display column.
                FbCommand cmd = new FbCommand("SELECT cod,nume as denumire from locatii where tip=0", tr.Connection, tr);
                cmd.Transaction = tr;

                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    row = ds_Data.LOCATII.AddRow();
                    row.BeginEdit();
                    row["COD"] = dr["COD"];
                    row["NUME"] = dr["DENUMIRE"];
                    row.EndEdit();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                ex.HelpLink = "12";
                tr.Rollback();
                tr_local.Rollback();
                Session.HandleException(ex);

            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                Session.CommitTransaction(tr);
                Session.CommitTransaction(tr_local);
            }

            multiColumnComboboxEx_Locatie.Enabled = true;
            multiColumnComboboxEx_Locatie.Visible = true;
            multiColumnComboboxEx_Locatie.SelectedIndex = 0;

        }
        #endregion

        #region Init_CB_Mese
        /// <summary>
        /// Fills the table list. Row 0, "*", means every table.
        /// </summary>
        private void Init_CB_Mese()
        {
            FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
            FbCommand cmd_select = new FbCommand();
            FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
            cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

            multiColumnComboboxEx_Masa.Visible = false;

            ds_Data.MESE.Clear();

            ds_Data.MESE.AddRow();
            DataRow row = ds_Data.MESE[0];
            row.BeginEdit();
            row["COD"] = "*";
            row["DENUMIRE"] = "Toate mesele";
            row.EndEdit();


            FbDataReader dr = null;

            try
            {
                // coalesce falls back to the code when a table has no name: a table with cod "12"
                // and a null denumire is listed as "12".
                FbCommand cmd = new FbCommand("SELECT cod,coalesce(denumire,cod) as denumire from mese", tr.Connection, tr);
                cmd.Transaction = tr;

                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    row = ds_Data.MESE.AddRow();
                    row.BeginEdit();
                    row["COD"] = dr["COD"];
                    row["DENUMIRE"] = dr["DENUMIRE"];
                    row.EndEdit();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                ex.HelpLink = "13";
                tr.Rollback();
                tr_local.Rollback();
                Session.HandleException(ex);

            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                Session.CommitTransaction(tr);
                Session.CommitTransaction(tr_local);
            }

            multiColumnComboboxEx_Masa.Enabled = true;
            multiColumnComboboxEx_Masa.Visible = true;
            multiColumnComboboxEx_Masa.SelectedIndex = 0;

        }
        #endregion

        #region Init_CB_Articole

        /// <summary>
        /// Fills the article list. SelectedIndex is set before the combo is enabled and shown, the
        /// reverse of the order used by the other lists.
        /// </summary>
        private void Init_CB_Articole()
        {
            string Denumire_comb = multiColumnComboboxEx_DenumireArticol.Text;
            FbTransaction tr = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.NO_LOCK);
            FbCommand cmd_select = new FbCommand();

            FbTransaction tr_local = Session.StartTransaction(ControlLibrary2005.Misc.TransactionType.READ_ONLY);
            cmd_select = new FbCommand(string.Empty, tr_local.Connection, tr_local);

            multiColumnComboboxEx_DenumireArticol.Visible = false;

            ds_Data.ARTICOLE.Clear();
            ds_Data.ARTICOLE.AddRow();
            DataRow row = ds_Data.ARTICOLE[0];
            row.BeginEdit();
            row["COD"] = "*";
            row["DENUMIRE"] = "Toate articolele";
            row.EndEdit();
            FbDataReader dr = null;

            try
            {
                // DISTINCT applies to the (cod, denumire) pair, so a code stored under two
                // different names gives two rows with the same COD.
                FbCommand cmd = new FbCommand("SELECT distinct cod,denumire from articole", tr.Connection, tr);
                cmd.Transaction = tr;

                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    row = ds_Data.ARTICOLE.AddRow();
                    row.BeginEdit();
                    row["COD"] = dr["COD"];
                    row["DENUMIRE"] = dr["DENUMIRE"];
                    row.EndEdit();
                }
                dr.Close();
            }
            catch (Exception ex)
            {
                ex.HelpLink = "11";
                tr.Rollback();
                tr_local.Rollback();
                Session.HandleException(ex);

            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                Session.CommitTransaction(tr);
                Session.CommitTransaction(tr_local);
            }
            // Index 0 is the "Toate articolele" row, which is also the condition the article
            // filter handler checks.
            multiColumnComboboxEx_DenumireArticol.SelectedIndex = 0;

            multiColumnComboboxEx_DenumireArticol.Enabled = true;
            // Made visible only after SelectedIndex has already been moved to the "Toate
            // articolele" row.
            multiColumnComboboxEx_DenumireArticol.Visible = true;

        }


        #endregion
        #endregion














        /// <summary>
        /// Draws the shared panel border on whichever panel raised the event.
        /// </summary>
        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
            // The cast throws InvalidCastException if this handler is attached to anything other
            // than a Panel.
            ControlLibrary2005.Misc.DrawPanelPaintHelper.PaintBorder((Panel)sender, e);
        }

        /// <summary>
        /// Pressing Enter in the start picker recalculates immediately, without waiting for a value
        /// change.
        /// </summary>
        private void complexDateTime1_DateTimePicker_DataInceput_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the start picker is wired to this handler; Enter in the end picker does not
            // trigger a recalculation here.
            if (e.KeyCode == Keys.Enter)
                CalculeazaButtonClick();
        }

        /// <summary>
        /// Every committed change of the period triggers a full recalculation.
        /// </summary>
        private void complexDateTime1_ValueChanged(object sender, ControlLibrary2005.UserControls.ValueChangedEventArgs e)
        {
            // The event arguments are not read; only the fact that the period changed matters.
            CalculeazaButtonClick();
        }



        /// <summary>
        /// Header cells (row -1) keep their default colour. The first data row is green, and every
        /// later row is peach.
        /// </summary>
        private void extendedDataGridView_SituatieIncasari_RequestCustomColor(object sender, ControlLibrary2005.Datagrids.CustomColorEventArgs e)
        {
            // RowIndex is a display index, so after the grid is sorted the green colour follows
            // whichever row is shown first, not a fixed record.
            switch (e.RowIndex)
            {
                case -1:
                    break;
                case 0:
                    e.CellColor = Color.DarkSeaGreen;
                    break;
                default:
                    e.CellColor = Color.PeachPuff;
                    break;
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// The payments grid has three footer rows on column 6 (Valoare). The first sums rows whose
        /// locatie starts with "restaurant", the second those starting with "hotel", and the third
        /// all rows. They line up with the Restaurant, Hotel and Total labels. The orders grid sums
        /// columns 9, 12, 13 and 14: quantity, value, VAT and total. Inserting or reordering
        /// columns shifts these indexes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor1 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor2 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.FooterRow footerRow1 = new ControlLibrary2005.Datagrids.FooterRow();
            ControlLibrary2005.Datagrids.ComputedColumn computedColumn1 = new ControlLibrary2005.Datagrids.ComputedColumn();
            ControlLibrary2005.Datagrids.ComputedColumn computedColumn2 = new ControlLibrary2005.Datagrids.ComputedColumn();
            ControlLibrary2005.Datagrids.ComputedColumn computedColumn3 = new ControlLibrary2005.Datagrids.ComputedColumn();
            ControlLibrary2005.Datagrids.ComputedColumn computedColumn4 = new ControlLibrary2005.Datagrids.ComputedColumn();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor3 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor4 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor5 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor6 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SituatieComenzi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor7 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor8 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor9 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor10 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor11 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor12 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor13 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor14 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor15 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor16 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor17 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor18 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor19 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor20 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor21 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor22 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor23 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor24 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor25 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor26 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor27 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor28 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor29 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor30 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor31 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor32 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor33 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor34 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor35 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor36 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor37 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor38 = new ControlLibrary2005.Datagrids.SelectionColor();
            ControlLibrary2005.Datagrids.FooterRow footerRow2 = new ControlLibrary2005.Datagrids.FooterRow();
            ControlLibrary2005.Datagrids.ComputedColumn computedColumn5 = new ControlLibrary2005.Datagrids.ComputedColumn();
            ControlLibrary2005.Datagrids.FooterRow footerRow3 = new ControlLibrary2005.Datagrids.FooterRow();
            ControlLibrary2005.Datagrids.ComputedColumn computedColumn6 = new ControlLibrary2005.Datagrids.ComputedColumn();
            ControlLibrary2005.Datagrids.FooterRow footerRow4 = new ControlLibrary2005.Datagrids.FooterRow();
            ControlLibrary2005.Datagrids.ComputedColumn computedColumn7 = new ControlLibrary2005.Datagrids.ComputedColumn();
            ControlLibrary2005.Datagrids.SelectionColor selectionColor39 = new ControlLibrary2005.Datagrids.SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.extendedDataGridView_SituatieComenzi = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.datacomandaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrcomandaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nr_factura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codmasaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codospatarDataGridViewTextBoxColumn = new ControlLibrary2005.Datagrids.DataGridViewMultiColumnComboboxEx();
            this.ospatariBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Data = new PubLine.Datasets.DS_Data();
            this.denumiregestiuneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumiretipDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codarticolDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumirearticolDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cantitateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.umDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prettvaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valoareDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valoaretvaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireclientDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numerar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bonuri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.card = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.protocol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.servicii_incluse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn3 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.situatiecomenziBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ds_Tables = new PubLine.Datasets.DS_Tables();
            this.complexDateTime1 = new ControlLibrary2005.UserControls.ComplexDateTime();
            this.multiColumnComboboxEx_Clienti = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.cLIENTIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata = new BaseLine.UserControls.ToolStripMenuItemCustomText();
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_SituatieClientiRestransa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_SituatieClientiDetaliata = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.multiColumnComboboxEx_Agent = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn4 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.aGENTIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.multiColumnComboboxEx_Grupa = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.aRTICOLEGRUPEBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.multiColumnComboboxEx_Gestiune = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gestiuniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.multiColumnComboboxEx_Ospatar = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.ospatariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.multiColumnComboboxEx_Locatie = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.locatiiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.multiColumnComboboxEx_Masa = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.meseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.multiColumnComboboxEx_DenumireArticol = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.articoleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.multiColumnComboboxEx_ModalitatiPlata = new ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx();
            this.Column_DenumireModalitatePlata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.articolegrupeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.customTabControl1 = new CustomTabControl();
            this.customTabPage1 = new CustomTabPage();
            this.customTabPage2 = new CustomTabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.extendedDataGridView_SituatieIncasari = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.locatieDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrdocumentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denumireunitateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_document = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeospatarDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valoareDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numeclientDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn5 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.situatieincasaridetaliataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dENUMIREDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn6 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_SituatieComenzi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.situatiecomenziBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).BeginInit();
            this.complexDateTime1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Clienti.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENTIBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Agent.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGENTIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Grupa.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRTICOLEGRUPEBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestiuniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Locatie.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locatiiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Masa.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articoleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articolegrupeBindingSource)).BeginInit();
            this.customTabControl1.SuspendLayout();
            this.customTabPage1.SuspendLayout();
            this.customTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_SituatieIncasari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.situatieincasaridetaliataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // extendedDataGridView_SituatieComenzi
            // 
            this.extendedDataGridView_SituatieComenzi.AllowUserToAddRows = false;
            this.extendedDataGridView_SituatieComenzi.AllowUserToDeleteRows = false;
            this.extendedDataGridView_SituatieComenzi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.extendedDataGridView_SituatieComenzi.AutoGenerateColumns = false;
            this.extendedDataGridView_SituatieComenzi.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_SituatieComenzi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.extendedDataGridView_SituatieComenzi.ColumnHeadersHeight = 20;
            this.extendedDataGridView_SituatieComenzi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_SituatieComenzi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.datacomandaDataGridViewTextBoxColumn,
            this.nrcomandaDataGridViewTextBoxColumn,
            this.nr_factura,
            this.codmasaDataGridViewTextBoxColumn,
            this.codospatarDataGridViewTextBoxColumn,
            this.denumiregestiuneDataGridViewTextBoxColumn,
            this.denumiretipDataGridViewTextBoxColumn,
            this.codarticolDataGridViewTextBoxColumn,
            this.denumirearticolDataGridViewTextBoxColumn,
            this.cantitateDataGridViewTextBoxColumn,
            this.umDataGridViewTextBoxColumn,
            this.prettvaDataGridViewTextBoxColumn,
            this.valoareDataGridViewTextBoxColumn,
            this.valoaretvaDataGridViewTextBoxColumn,
            this.totalDataGridViewTextBoxColumn,
            this.denumireclientDataGridViewTextBoxColumn,
            this.numerar,
            this.bonuri,
            this.card,
            this.cec,
            this.protocol,
            this.servicii_incluse,
            this.dataGridViewScrollBarHelperColumn3});
            this.extendedDataGridView_SituatieComenzi.ComputedColumns = new string[0];
            this.extendedDataGridView_SituatieComenzi.CurrentCellSelectionColor = selectionColor1;
            this.extendedDataGridView_SituatieComenzi.DataSource = this.situatiecomenziBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_SituatieComenzi.DefaultCellStyle = dataGridViewCellStyle2;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_SituatieComenzi.DrawColor = selectionColor2;
            this.extendedDataGridView_SituatieComenzi.EliminateEmptySpaces = true;
            footerRow1.Caption = null;
            computedColumn1.ColumnIndex = 9;
            computedColumn1.Filter = "";
            computedColumn1.Name = "Column0";
            computedColumn2.ColumnIndex = 12;
            computedColumn2.Filter = "";
            computedColumn2.Name = "Column1";
            computedColumn3.ColumnIndex = 13;
            computedColumn3.Filter = "";
            computedColumn3.Name = "Column2";
            computedColumn4.ColumnIndex = 14;
            computedColumn4.Filter = "";
            computedColumn4.Name = "Column3";
            footerRow1.ComputedColumns.Add(computedColumn1);
            footerRow1.ComputedColumns.Add(computedColumn2);
            footerRow1.ComputedColumns.Add(computedColumn3);
            footerRow1.ComputedColumns.Add(computedColumn4);
            footerRow1.Name = "FooterRow0";
            this.extendedDataGridView_SituatieComenzi.FooterRows.Add(footerRow1);
            this.extendedDataGridView_SituatieComenzi.ForceSaveOnValidation = true;
            this.extendedDataGridView_SituatieComenzi.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_SituatieComenzi.Name = "extendedDataGridView_SituatieComenzi";
            this.extendedDataGridView_SituatieComenzi.ParentForm = this;
            this.extendedDataGridView_SituatieComenzi.ReadOnly = true;
            this.extendedDataGridView_SituatieComenzi.RowHeadersWidth = 15;
            this.extendedDataGridView_SituatieComenzi.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_SituatieComenzi.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_SituatieComenzi.RowTemplate.Height = 25;
            this.extendedDataGridView_SituatieComenzi.SelectionColor = selectionColor3;
            this.extendedDataGridView_SituatieComenzi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_SituatieComenzi.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns11")));
            this.extendedDataGridView_SituatieComenzi.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_SituatieComenzi.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_SituatieComenzi.Size = new System.Drawing.Size(776, 397);
            this.extendedDataGridView_SituatieComenzi.SortExtender = null;
            this.extendedDataGridView_SituatieComenzi.TabIndex = 0;
            this.extendedDataGridView_SituatieComenzi.TabStop = false;
            this.extendedDataGridView_SituatieComenzi.UseFooterRowsCollection = true;
            this.extendedDataGridView_SituatieComenzi.UseScrollBarHelperColumn = true;
            // 
            // datacomandaDataGridViewTextBoxColumn
            // 
            this.datacomandaDataGridViewTextBoxColumn.DataPropertyName = "data_comanda";
            this.datacomandaDataGridViewTextBoxColumn.HeaderText = "Data";
            this.datacomandaDataGridViewTextBoxColumn.Name = "datacomandaDataGridViewTextBoxColumn";
            this.datacomandaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nrcomandaDataGridViewTextBoxColumn
            // 
            this.nrcomandaDataGridViewTextBoxColumn.DataPropertyName = "nr_comanda";
            this.nrcomandaDataGridViewTextBoxColumn.HeaderText = "Nr. com.";
            this.nrcomandaDataGridViewTextBoxColumn.Name = "nrcomandaDataGridViewTextBoxColumn";
            this.nrcomandaDataGridViewTextBoxColumn.ReadOnly = true;
            this.nrcomandaDataGridViewTextBoxColumn.Width = 60;
            // 
            // nr_factura
            // 
            this.nr_factura.DataPropertyName = "nr_factura";
            this.nr_factura.HeaderText = "Nr. factura";
            this.nr_factura.Name = "nr_factura";
            this.nr_factura.ReadOnly = true;
            this.nr_factura.Width = 70;
            // 
            // codmasaDataGridViewTextBoxColumn
            // 
            this.codmasaDataGridViewTextBoxColumn.DataPropertyName = "cod_masa";
            this.codmasaDataGridViewTextBoxColumn.HeaderText = "Masa";
            this.codmasaDataGridViewTextBoxColumn.Name = "codmasaDataGridViewTextBoxColumn";
            this.codmasaDataGridViewTextBoxColumn.ReadOnly = true;
            this.codmasaDataGridViewTextBoxColumn.Width = 50;
            // 
            // codospatarDataGridViewTextBoxColumn
            // 
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor4.Color2 = System.Drawing.Color.PeachPuff;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor4;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.ospatariBindingSource1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle4;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor5;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView1";
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ParentForm = null;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 20;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor6;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.SortExtender = null;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.codospatarDataGridViewTextBoxColumn.DataPropertyName = "cod_ospatar";
            this.codospatarDataGridViewTextBoxColumn.DataSource = this.ospatariBindingSource1;
            this.codospatarDataGridViewTextBoxColumn.DisplayMember = "NUME";
            this.codospatarDataGridViewTextBoxColumn.DropDownWidth = 100;
            this.codospatarDataGridViewTextBoxColumn.HeaderText = "Ospatar";
            this.codospatarDataGridViewTextBoxColumn.Name = "codospatarDataGridViewTextBoxColumn";
            this.codospatarDataGridViewTextBoxColumn.ReadOnly = true;
            this.codospatarDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codospatarDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.codospatarDataGridViewTextBoxColumn.ValueMember = "COD";
            this.codospatarDataGridViewTextBoxColumn.Width = 70;
            // 
            // ospatariBindingSource1
            // 
            this.ospatariBindingSource1.DataMember = "OSPATARI";
            this.ospatariBindingSource1.DataSource = this.ds_Data;
            // 
            // ds_Data
            // 
            this.ds_Data.DataSetName = "ds_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // denumiregestiuneDataGridViewTextBoxColumn
            // 
            this.denumiregestiuneDataGridViewTextBoxColumn.DataPropertyName = "denumire_gestiune";
            this.denumiregestiuneDataGridViewTextBoxColumn.HeaderText = "Gestiune";
            this.denumiregestiuneDataGridViewTextBoxColumn.Name = "denumiregestiuneDataGridViewTextBoxColumn";
            this.denumiregestiuneDataGridViewTextBoxColumn.ReadOnly = true;
            this.denumiregestiuneDataGridViewTextBoxColumn.Width = 80;
            // 
            // denumiretipDataGridViewTextBoxColumn
            // 
            this.denumiretipDataGridViewTextBoxColumn.DataPropertyName = "denumire_tip";
            this.denumiretipDataGridViewTextBoxColumn.HeaderText = "Tip";
            this.denumiretipDataGridViewTextBoxColumn.Name = "denumiretipDataGridViewTextBoxColumn";
            this.denumiretipDataGridViewTextBoxColumn.ReadOnly = true;
            this.denumiretipDataGridViewTextBoxColumn.Width = 70;
            // 
            // codarticolDataGridViewTextBoxColumn
            // 
            this.codarticolDataGridViewTextBoxColumn.DataPropertyName = "cod_articol";
            this.codarticolDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.codarticolDataGridViewTextBoxColumn.Name = "codarticolDataGridViewTextBoxColumn";
            this.codarticolDataGridViewTextBoxColumn.ReadOnly = true;
            this.codarticolDataGridViewTextBoxColumn.Width = 80;
            // 
            // denumirearticolDataGridViewTextBoxColumn
            // 
            this.denumirearticolDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.denumirearticolDataGridViewTextBoxColumn.DataPropertyName = "denumire_articol";
            this.denumirearticolDataGridViewTextBoxColumn.HeaderText = "Articol";
            this.denumirearticolDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.denumirearticolDataGridViewTextBoxColumn.Name = "denumirearticolDataGridViewTextBoxColumn";
            this.denumirearticolDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cantitateDataGridViewTextBoxColumn
            // 
            this.cantitateDataGridViewTextBoxColumn.DataPropertyName = "cantitate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            dataGridViewCellStyle5.NullValue = null;
            this.cantitateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.cantitateDataGridViewTextBoxColumn.HeaderText = "Cantitate";
            this.cantitateDataGridViewTextBoxColumn.Name = "cantitateDataGridViewTextBoxColumn";
            this.cantitateDataGridViewTextBoxColumn.ReadOnly = true;
            this.cantitateDataGridViewTextBoxColumn.Width = 70;
            // 
            // umDataGridViewTextBoxColumn
            // 
            this.umDataGridViewTextBoxColumn.DataPropertyName = "um";
            this.umDataGridViewTextBoxColumn.HeaderText = "UM";
            this.umDataGridViewTextBoxColumn.Name = "umDataGridViewTextBoxColumn";
            this.umDataGridViewTextBoxColumn.ReadOnly = true;
            this.umDataGridViewTextBoxColumn.Width = 40;
            // 
            // prettvaDataGridViewTextBoxColumn
            // 
            this.prettvaDataGridViewTextBoxColumn.DataPropertyName = "pret";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N4";
            dataGridViewCellStyle6.NullValue = null;
            this.prettvaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.prettvaDataGridViewTextBoxColumn.HeaderText = "Pret";
            this.prettvaDataGridViewTextBoxColumn.Name = "prettvaDataGridViewTextBoxColumn";
            this.prettvaDataGridViewTextBoxColumn.ReadOnly = true;
            this.prettvaDataGridViewTextBoxColumn.Width = 60;
            // 
            // valoareDataGridViewTextBoxColumn
            // 
            this.valoareDataGridViewTextBoxColumn.DataPropertyName = "valoare";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.valoareDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.valoareDataGridViewTextBoxColumn.HeaderText = "Valoare";
            this.valoareDataGridViewTextBoxColumn.Name = "valoareDataGridViewTextBoxColumn";
            this.valoareDataGridViewTextBoxColumn.ReadOnly = true;
            this.valoareDataGridViewTextBoxColumn.Width = 60;
            // 
            // valoaretvaDataGridViewTextBoxColumn
            // 
            this.valoaretvaDataGridViewTextBoxColumn.DataPropertyName = "valoare_tva";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.valoaretvaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.valoaretvaDataGridViewTextBoxColumn.HeaderText = "Tva";
            this.valoaretvaDataGridViewTextBoxColumn.Name = "valoaretvaDataGridViewTextBoxColumn";
            this.valoaretvaDataGridViewTextBoxColumn.ReadOnly = true;
            this.valoaretvaDataGridViewTextBoxColumn.Width = 60;
            // 
            // totalDataGridViewTextBoxColumn
            // 
            this.totalDataGridViewTextBoxColumn.DataPropertyName = "total";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.totalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.totalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.totalDataGridViewTextBoxColumn.Name = "totalDataGridViewTextBoxColumn";
            this.totalDataGridViewTextBoxColumn.ReadOnly = true;
            this.totalDataGridViewTextBoxColumn.Width = 60;
            // 
            // denumireclientDataGridViewTextBoxColumn
            // 
            this.denumireclientDataGridViewTextBoxColumn.DataPropertyName = "denumire_client";
            this.denumireclientDataGridViewTextBoxColumn.HeaderText = "Client";
            this.denumireclientDataGridViewTextBoxColumn.Name = "denumireclientDataGridViewTextBoxColumn";
            this.denumireclientDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // numerar
            // 
            this.numerar.DataPropertyName = "numerar";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.numerar.DefaultCellStyle = dataGridViewCellStyle10;
            this.numerar.HeaderText = "Numerar";
            this.numerar.Name = "numerar";
            this.numerar.ReadOnly = true;
            this.numerar.Visible = false;
            this.numerar.Width = 70;
            // 
            // bonuri
            // 
            this.bonuri.DataPropertyName = "bonuri";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.bonuri.DefaultCellStyle = dataGridViewCellStyle11;
            this.bonuri.HeaderText = "Bonuri";
            this.bonuri.Name = "bonuri";
            this.bonuri.ReadOnly = true;
            this.bonuri.Visible = false;
            this.bonuri.Width = 70;
            // 
            // card
            // 
            this.card.DataPropertyName = "card";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.card.DefaultCellStyle = dataGridViewCellStyle12;
            this.card.HeaderText = "Card";
            this.card.Name = "card";
            this.card.ReadOnly = true;
            this.card.Visible = false;
            this.card.Width = 70;
            // 
            // cec
            // 
            this.cec.DataPropertyName = "cec";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.cec.DefaultCellStyle = dataGridViewCellStyle13;
            this.cec.HeaderText = "Cec";
            this.cec.Name = "cec";
            this.cec.ReadOnly = true;
            this.cec.Visible = false;
            this.cec.Width = 70;
            // 
            // protocol
            // 
            this.protocol.DataPropertyName = "protocol";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.protocol.DefaultCellStyle = dataGridViewCellStyle14;
            this.protocol.HeaderText = "Protocol";
            this.protocol.Name = "protocol";
            this.protocol.ReadOnly = true;
            this.protocol.Visible = false;
            this.protocol.Width = 70;
            // 
            // servicii_incluse
            // 
            this.servicii_incluse.DataPropertyName = "servicii_incluse";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.servicii_incluse.DefaultCellStyle = dataGridViewCellStyle15;
            this.servicii_incluse.HeaderText = "Serv. incluse";
            this.servicii_incluse.Name = "servicii_incluse";
            this.servicii_incluse.ReadOnly = true;
            this.servicii_incluse.Visible = false;
            this.servicii_incluse.Width = 80;
            // 
            // dataGridViewScrollBarHelperColumn3
            // 
            this.dataGridViewScrollBarHelperColumn3.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn3.Name = "dataGridViewScrollBarHelperColumn3";
            this.dataGridViewScrollBarHelperColumn3.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn3.Width = 17;
            // 
            // situatiecomenziBindingSource
            // 
            this.situatiecomenziBindingSource.DataMember = "situatie_comenzi";
            this.situatiecomenziBindingSource.DataSource = this.ds_Tables;
            // 
            // ds_Tables
            // 
            this.ds_Tables.DataSetName = "ds_Tables";
            this.ds_Tables.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // complexDateTime1
            // 
            this.complexDateTime1.AllowMove = false;
            this.complexDateTime1.Combobox_An.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.complexDateTime1.Combobox_An.FormattingEnabled = true;
            this.complexDateTime1.Combobox_An.Location = new System.Drawing.Point(168, 36);
            this.complexDateTime1.Combobox_An.Name = "comboBox_An";
            this.complexDateTime1.Combobox_An.Size = new System.Drawing.Size(65, 21);
            this.complexDateTime1.Combobox_An.TabIndex = 14;
            this.complexDateTime1.Combobox_Luna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.complexDateTime1.Combobox_Luna.FormattingEnabled = true;
            this.complexDateTime1.Combobox_Luna.Location = new System.Drawing.Point(151, 11);
            this.complexDateTime1.Combobox_Luna.Name = "comboBox_Luna";
            this.complexDateTime1.Combobox_Luna.Size = new System.Drawing.Size(81, 21);
            this.complexDateTime1.Combobox_Luna.TabIndex = 12;
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_Clienti);
            this.complexDateTime1.Controls.Add(this.toolStrip1);
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_Agent);
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_Grupa);
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_Gestiune);
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_Ospatar);
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_Locatie);
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_Masa);
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_DenumireArticol);
            this.complexDateTime1.Controls.Add(this.multiColumnComboboxEx_ModalitatiPlata);
            this.complexDateTime1.DateTimePicker_DataInceput.CustomFormat = "dd.MM.yyyy  HH:mm";
            this.complexDateTime1.DateTimePicker_DataInceput.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.complexDateTime1.DateTimePicker_DataInceput.Location = new System.Drawing.Point(12, 11);
            this.complexDateTime1.DateTimePicker_DataInceput.Name = "dateTimePicker_DataInceput";
            this.complexDateTime1.DateTimePicker_DataInceput.Size = new System.Drawing.Size(131, 20);
            this.complexDateTime1.DateTimePicker_DataInceput.TabIndex = 8;
            this.complexDateTime1.DateTimePicker_DataInceput.Value = new System.DateTime(2012, 7, 1, 0, 0, 0, 0);
            this.complexDateTime1.DateTimePicker_DataInceput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.complexDateTime1_DateTimePicker_DataInceput_KeyUp);
            this.complexDateTime1.DateTimePicker_DataSfarsit.CustomFormat = "dd.MM.yyyy  HH:mm";
            this.complexDateTime1.DateTimePicker_DataSfarsit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.complexDateTime1.DateTimePicker_DataSfarsit.Location = new System.Drawing.Point(12, 36);
            this.complexDateTime1.DateTimePicker_DataSfarsit.Name = "dateTimePicker_DataSfarsit";
            this.complexDateTime1.DateTimePicker_DataSfarsit.Size = new System.Drawing.Size(132, 20);
            this.complexDateTime1.DateTimePicker_DataSfarsit.TabIndex = 9;
            this.complexDateTime1.DateTimePicker_DataSfarsit.Value = new System.DateTime(2012, 7, 31, 23, 59, 59, 0);
            this.complexDateTime1.Dock = System.Windows.Forms.DockStyle.Top;
            this.complexDateTime1.Label1.AutoSize = true;
            this.complexDateTime1.Label1.Location = new System.Drawing.Point(75, 14);
            this.complexDateTime1.Label1.Name = "label1";
            this.complexDateTime1.Label1.Size = new System.Drawing.Size(10, 13);
            this.complexDateTime1.Label1.TabIndex = 10;
            this.complexDateTime1.Label1.Text = "-";
            this.complexDateTime1.Label1.Visible = false;
            this.complexDateTime1.Label2.AutoSize = true;
            this.complexDateTime1.Label2.Location = new System.Drawing.Point(42, 14);
            this.complexDateTime1.Label2.Name = "label2";
            this.complexDateTime1.Label2.Size = new System.Drawing.Size(43, 13);
            this.complexDateTime1.Label2.TabIndex = 11;
            this.complexDateTime1.Label2.Text = "Pana la";
            this.complexDateTime1.Label2.Visible = false;
            this.complexDateTime1.Label3.AutoSize = true;
            this.complexDateTime1.Label3.Location = new System.Drawing.Point(35, 15);
            this.complexDateTime1.Label3.Name = "label3";
            this.complexDateTime1.Label3.Size = new System.Drawing.Size(31, 13);
            this.complexDateTime1.Label3.TabIndex = 13;
            this.complexDateTime1.Label3.Text = "Luna";
            this.complexDateTime1.Label3.Visible = false;
            this.complexDateTime1.Label4.AutoSize = true;
            this.complexDateTime1.Label4.Location = new System.Drawing.Point(64, 14);
            this.complexDateTime1.Label4.Name = "label4";
            this.complexDateTime1.Label4.Size = new System.Drawing.Size(20, 13);
            this.complexDateTime1.Label4.TabIndex = 15;
            this.complexDateTime1.Label4.Text = "An";
            this.complexDateTime1.Location = new System.Drawing.Point(0, 0);
            this.complexDateTime1.Name = "complexDateTime1";
            this.complexDateTime1.Size = new System.Drawing.Size(784, 87);
            this.complexDateTime1.TabIndex = 0;
            this.complexDateTime1.ValueChanged += new ControlLibrary2005.UserControls.ValueChangedEventHandler(this.complexDateTime1_ValueChanged);
            // 
            // multiColumnComboboxEx_Clienti
            // 
            this.multiColumnComboboxEx_Clienti.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewScrollBarHelperColumn6});
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor7;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.DataSource = this.cLIENTIBindingSource;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor8.Color1 = System.Drawing.Color.White;
            selectionColor8.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.DrawColor = selectionColor8;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Name = "extendedDataGridView2";
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.RowHeadersVisible = false;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.RowTemplate.Height = 20;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.SelectionColor = selectionColor9;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns2")));
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("COD");
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("COD_FISCAL");
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Size = new System.Drawing.Size(348, 190);
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Clienti.DataSource = this.cLIENTIBindingSource;
            this.multiColumnComboboxEx_Clienti.DisplayMember = "DENUMIRE";
            this.multiColumnComboboxEx_Clienti.DropDownHeight = 1;
            this.multiColumnComboboxEx_Clienti.DropDownWidth = 350;
            this.multiColumnComboboxEx_Clienti.FilterOnTextChange = false;
            this.multiColumnComboboxEx_Clienti.FormattingEnabled = true;
            this.multiColumnComboboxEx_Clienti.IntegralHeight = false;
            this.multiColumnComboboxEx_Clienti.Location = new System.Drawing.Point(151, 60);
            this.multiColumnComboboxEx_Clienti.Name = "multiColumnComboboxEx_Clienti";
            this.multiColumnComboboxEx_Clienti.PopupMaximumSize = new System.Drawing.Size(723, 636);
            this.multiColumnComboboxEx_Clienti.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Clienti.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Clienti.Settings = this.multiColumnComboboxEx_Clienti.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Clienti.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Clienti.Size = new System.Drawing.Size(223, 21);
            this.multiColumnComboboxEx_Clienti.TabIndex = 22;
            this.multiColumnComboboxEx_Clienti.ValueMember = "COD";
            this.multiColumnComboboxEx_Clienti.SelectionChangeCommitted += new System.EventHandler(this.comboBox_DenumireArticol_SelectionChangeCommitted);
            // 
            // cLIENTIBindingSource
            // 
            this.cLIENTIBindingSource.DataMember = "CLIENTI";
            this.cLIENTIBindingSource.DataSource = this.ds_Data;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripSeparator5,
            this.toolStripButton1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(722, 5);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(55, 82);
            this.toolStrip1.TabIndex = 20;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole,
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic,
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni,
            this.toolStripSeparator1,
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire,
            this.toolStripMenuItem1,
            this.toolStripSeparator2,
            this.toolStripMenuItem2,
            this.toolStripSeparator4,
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata,
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins,
            this.toolStripSeparator3,
            this.toolStripMenuItem_SituatieClientiRestransa,
            this.toolStripMenuItem_SituatieClientiDetaliata});
            this.toolStripDropDownButton1.Image = global::PubLine.Properties.Resources.ReportViewer;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(53, 36);
            // 
            // toolStripMenuItem_SituatieComenziCumulataPeArticole
            // 
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole.Image = global::PubLine.Properties.Resources.icon_report;
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole.Name = "toolStripMenuItem_SituatieComenziCumulataPeArticole";
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole.Text = "Situatie comenzi cumulata pe articole (raport extins)";
            this.toolStripMenuItem_SituatieComenziCumulataPeArticole.Click += new System.EventHandler(this.toolStripMenuItem_SituatieComenziCumulataPeArticole_Click);
            // 
            // toolStripMenuItem_SituatieComenziCumulataPeArticoleMic
            // 
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic.Image = global::PubLine.Properties.Resources.document_scroll_icon;
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic.Name = "toolStripMenuItem_SituatieComenziCumulataPeArticoleMic";
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic.Text = "Situatie comenzi cumulata pe articole (raport mic)";
            this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic.Click += new System.EventHandler(this.toolStripMenuItem_SituatieComenziCumulataPeArticoleMic_Click);
            // 
            // toolStripMenuItem_SituatieComenziDetaliataPeGestiuni
            // 
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni.Image = global::PubLine.Properties.Resources.icon_report;
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni.Name = "toolStripMenuItem_SituatieComenziDetaliataPeGestiuni";
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni.Text = "Situatie comenzi detaliata pe gestiuni (raport extins)";
            this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni.Click += new System.EventHandler(this.toolStripMenuItem_SituatieComenziDetaliataPeGestiuni_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(395, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire
            // 
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire.Image = global::PubLine.Properties.Resources.document_scroll_icon;
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire.Name = "toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire";
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire.Text = "Situatie comenzi cumulata pe spatii servire (raport mic)";
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire.Visible = false;
            this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire.Click += new System.EventHandler(this.toolStripMenuItem_SituatieComenziCumulataPeSpatiiServire_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem1.Image = global::PubLine.Properties.Resources.document_scroll_icon;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem1.Text = "Situatie comenzi cumulata pe gestiuni,articole (raport mic)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(395, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem2.Image = global::PubLine.Properties.Resources.document_scroll_icon;
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem2.Text = "Total vanzari pe gestiuni (raport mic)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(395, 6);
            // 
            // toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata
            // 
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.Image = global::PubLine.Properties.Resources.document_scroll_icon;
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.Name = "toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata";
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.ShortCut.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic);
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.ShortCut.ForeColor = System.Drawing.Color.Gray;
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.ShortCut.Show = true;
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.ShortCut.Text = "hotel + restaurant";
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.ShortcutKeyDisplayString = "";
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.Text = "Situatie incasari cumulata pe modalitati plata  (raport mic)";
            this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata.Click += new System.EventHandler(this.toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata_Click);
            // 
            // toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins
            // 
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins.Image = global::PubLine.Properties.Resources.icon_report;
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins.Name = "toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins";
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins.Text = "Situatie incasari detaliata pe ospatari (raport extins)";
            this.toolStripMenuItem_SituatieIncasariDetaliataPeOspatariExtins.Click += new System.EventHandler(this.toolStripMenuItem_SituatieIncasari_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(395, 6);
            // 
            // toolStripMenuItem_SituatieClientiRestransa
            // 
            this.toolStripMenuItem_SituatieClientiRestransa.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_SituatieClientiRestransa.Name = "toolStripMenuItem_SituatieClientiRestransa";
            this.toolStripMenuItem_SituatieClientiRestransa.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem_SituatieClientiRestransa.Text = "Situatie comenzi cumulata pe clienti (raport restrans)";
            this.toolStripMenuItem_SituatieClientiRestransa.Click += new System.EventHandler(this.toolStripMenuItem_SituatieClientiRestransa_Click);
            // 
            // toolStripMenuItem_SituatieClientiDetaliata
            // 
            this.toolStripMenuItem_SituatieClientiDetaliata.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_SituatieClientiDetaliata.Name = "toolStripMenuItem_SituatieClientiDetaliata";
            this.toolStripMenuItem_SituatieClientiDetaliata.Size = new System.Drawing.Size(398, 38);
            this.toolStripMenuItem_SituatieClientiDetaliata.Text = "Situatie comenzi cumulata pe clienti (raport extins)";
            this.toolStripMenuItem_SituatieClientiDetaliata.Click += new System.EventHandler(this.toolStripMenuItem_SituatieClientiRestransa_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(53, 6);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::PubLine.Properties.Resources.excel;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(53, 32);
            this.toolStripButton1.Text = "Export date afisate";
            this.toolStripButton1.Click += new System.EventHandler(this.vistaButton_ExportExcell_Click);
            // 
            // multiColumnComboboxEx_Agent
            // 
            this.multiColumnComboboxEx_Agent.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewScrollBarHelperColumn4});
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor10;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.DataSource = this.aGENTIBindingSource;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor11.Color1 = System.Drawing.Color.White;
            selectionColor11.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.DrawColor = selectionColor11;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Name = "extendedDataGridView3";
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.SelectionColor = selectionColor12;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns3")));
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("COD");
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Size = new System.Drawing.Size(298, 190);
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Agent.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Agent.DataSource = this.aGENTIBindingSource;
            this.multiColumnComboboxEx_Agent.DisplayMember = "DENUMIRE";
            this.multiColumnComboboxEx_Agent.DropDownHeight = 300;
            this.multiColumnComboboxEx_Agent.DropDownWidth = 300;
            this.multiColumnComboboxEx_Agent.FormattingEnabled = true;
            this.multiColumnComboboxEx_Agent.IntegralHeight = false;
            this.multiColumnComboboxEx_Agent.Location = new System.Drawing.Point(519, 60);
            this.multiColumnComboboxEx_Agent.Name = "multiColumnComboboxEx_Agent";
            this.multiColumnComboboxEx_Agent.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_Agent.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Agent.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Agent.Settings = this.multiColumnComboboxEx_Agent.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Agent.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Agent.Size = new System.Drawing.Size(132, 21);
            this.multiColumnComboboxEx_Agent.TabIndex = 21;
            this.multiColumnComboboxEx_Agent.ValueMember = "COD";
            this.multiColumnComboboxEx_Agent.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn12.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn11.HeaderText = "Cod";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 80;
            // 
            // dataGridViewScrollBarHelperColumn4
            // 
            this.dataGridViewScrollBarHelperColumn4.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn4.Name = "dataGridViewScrollBarHelperColumn4";
            this.dataGridViewScrollBarHelperColumn4.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn4.Width = 17;
            // 
            // aGENTIBindingSource
            // 
            this.aGENTIBindingSource.DataMember = "AGENTI";
            this.aGENTIBindingSource.DataSource = this.ds_Data;
            // 
            // multiColumnComboboxEx_Grupa
            // 
            this.multiColumnComboboxEx_Grupa.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dENUMIREDataGridViewTextBoxColumn,
            this.cODDataGridViewTextBoxColumn});
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor13;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.DataSource = this.aRTICOLEGRUPEBindingSource1;
            selectionColor14.Color1 = System.Drawing.Color.White;
            selectionColor14.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.DrawColor = selectionColor14;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Name = "extendedDataGridView4";
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.SelectionColor = selectionColor15;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns4")));
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Grupa.DataSource = this.aRTICOLEGRUPEBindingSource1;
            this.multiColumnComboboxEx_Grupa.DisplayMember = "DENUMIRE";
            this.multiColumnComboboxEx_Grupa.DropDownHeight = 300;
            this.multiColumnComboboxEx_Grupa.DropDownWidth = 300;
            this.multiColumnComboboxEx_Grupa.FilterOnTextChange = false;
            this.multiColumnComboboxEx_Grupa.FormattingEnabled = true;
            this.multiColumnComboboxEx_Grupa.IntegralHeight = false;
            this.multiColumnComboboxEx_Grupa.Location = new System.Drawing.Point(519, 11);
            this.multiColumnComboboxEx_Grupa.Name = "multiColumnComboboxEx_Grupa";
            this.multiColumnComboboxEx_Grupa.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_Grupa.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Grupa.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Grupa.Settings = this.multiColumnComboboxEx_Grupa.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Grupa.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Grupa.Size = new System.Drawing.Size(132, 21);
            this.multiColumnComboboxEx_Grupa.TabIndex = 6;
            this.multiColumnComboboxEx_Grupa.ValueMember = "COD";
            this.multiColumnComboboxEx_Grupa.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeCommitted);
            // 
            // aRTICOLEGRUPEBindingSource1
            // 
            this.aRTICOLEGRUPEBindingSource1.DataMember = "ARTICOLE_GRUPE";
            this.aRTICOLEGRUPEBindingSource1.DataSource = this.ds_Data;
            // 
            // multiColumnComboboxEx_Gestiune
            // 
            this.multiColumnComboboxEx_Gestiune.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8});
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor16;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.DataSource = this.gestiuniBindingSource;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor17.Color1 = System.Drawing.Color.White;
            selectionColor17.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.DrawColor = selectionColor17;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Name = "extendedDataGridView5";
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.SelectionColor = selectionColor18;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns5")));
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE_GESTIUNE");
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Size = new System.Drawing.Size(298, 190);
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Gestiune.DataSource = this.gestiuniBindingSource;
            this.multiColumnComboboxEx_Gestiune.DisplayMember = "DENUMIRE_GESTIUNE";
            this.multiColumnComboboxEx_Gestiune.DropDownHeight = 300;
            this.multiColumnComboboxEx_Gestiune.DropDownWidth = 300;
            this.multiColumnComboboxEx_Gestiune.FilterOnTextChange = false;
            this.multiColumnComboboxEx_Gestiune.FormattingEnabled = true;
            this.multiColumnComboboxEx_Gestiune.IntegralHeight = false;
            this.multiColumnComboboxEx_Gestiune.Location = new System.Drawing.Point(519, 36);
            this.multiColumnComboboxEx_Gestiune.Name = "multiColumnComboboxEx_Gestiune";
            this.multiColumnComboboxEx_Gestiune.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_Gestiune.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Gestiune.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Gestiune.Settings = this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Gestiune.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Gestiune.Size = new System.Drawing.Size(132, 21);
            this.multiColumnComboboxEx_Gestiune.TabIndex = 1;
            this.multiColumnComboboxEx_Gestiune.ValueMember = "COD_GESTIUNE";
            this.multiColumnComboboxEx_Gestiune.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "DENUMIRE_GESTIUNE";
            this.dataGridViewTextBoxColumn8.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // gestiuniBindingSource
            // 
            this.gestiuniBindingSource.DataMember = "GESTIUNI_SETARI";
            this.gestiuniBindingSource.DataSource = this.ds_Data;
            // 
            // multiColumnComboboxEx_Ospatar
            // 
            this.multiColumnComboboxEx_Ospatar.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewScrollBarHelperColumn2});
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor19;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.DataSource = this.ospatariBindingSource;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor20.Color1 = System.Drawing.Color.White;
            selectionColor20.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.DrawColor = selectionColor20;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Name = "extendedDataGridView6";
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.SelectionColor = selectionColor21;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns6")));
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("NUME");
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Size = new System.Drawing.Size(298, 190);
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Ospatar.DataSource = this.ospatariBindingSource;
            this.multiColumnComboboxEx_Ospatar.DisplayMember = "NUME";
            this.multiColumnComboboxEx_Ospatar.DropDownHeight = 300;
            this.multiColumnComboboxEx_Ospatar.DropDownWidth = 300;
            this.multiColumnComboboxEx_Ospatar.FilterOnTextChange = false;
            this.multiColumnComboboxEx_Ospatar.FormattingEnabled = true;
            this.multiColumnComboboxEx_Ospatar.IntegralHeight = false;
            this.multiColumnComboboxEx_Ospatar.Location = new System.Drawing.Point(238, 11);
            this.multiColumnComboboxEx_Ospatar.Name = "multiColumnComboboxEx_Ospatar";
            this.multiColumnComboboxEx_Ospatar.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_Ospatar.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Ospatar.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Ospatar.Settings = this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Ospatar.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Ospatar.Size = new System.Drawing.Size(136, 21);
            this.multiColumnComboboxEx_Ospatar.TabIndex = 0;
            this.multiColumnComboboxEx_Ospatar.ValueMember = "COD";
            this.multiColumnComboboxEx_Ospatar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "NUME";
            this.dataGridViewTextBoxColumn6.HeaderText = "Nume";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "USERNAME";
            this.dataGridViewTextBoxColumn5.HeaderText = "Username";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewScrollBarHelperColumn2
            // 
            this.dataGridViewScrollBarHelperColumn2.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn2.Name = "dataGridViewScrollBarHelperColumn2";
            this.dataGridViewScrollBarHelperColumn2.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn2.Width = 17;
            // 
            // ospatariBindingSource
            // 
            this.ospatariBindingSource.DataMember = "OSPATARI";
            this.ospatariBindingSource.DataSource = this.ds_Data;
            // 
            // multiColumnComboboxEx_Locatie
            // 
            this.multiColumnComboboxEx_Locatie.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9});
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor22;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.DataSource = this.locatiiBindingSource;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor23.Color1 = System.Drawing.Color.White;
            selectionColor23.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.DrawColor = selectionColor23;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Name = "extendedDataGridView7";
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.SelectionColor = selectionColor24;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns7")));
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("NUME");
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Size = new System.Drawing.Size(298, 190);
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Locatie.DataSource = this.locatiiBindingSource;
            this.multiColumnComboboxEx_Locatie.DisplayMember = "NUME";
            this.multiColumnComboboxEx_Locatie.DropDownHeight = 300;
            this.multiColumnComboboxEx_Locatie.DropDownWidth = 300;
            this.multiColumnComboboxEx_Locatie.FilterOnTextChange = false;
            this.multiColumnComboboxEx_Locatie.FormattingEnabled = true;
            this.multiColumnComboboxEx_Locatie.IntegralHeight = false;
            this.multiColumnComboboxEx_Locatie.Location = new System.Drawing.Point(380, 11);
            this.multiColumnComboboxEx_Locatie.Name = "multiColumnComboboxEx_Locatie";
            this.multiColumnComboboxEx_Locatie.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_Locatie.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Locatie.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Locatie.Settings = this.multiColumnComboboxEx_Locatie.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Locatie.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Locatie.Size = new System.Drawing.Size(131, 21);
            this.multiColumnComboboxEx_Locatie.TabIndex = 3;
            this.multiColumnComboboxEx_Locatie.ValueMember = "COD";
            this.multiColumnComboboxEx_Locatie.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "NUME";
            this.dataGridViewTextBoxColumn9.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // locatiiBindingSource
            // 
            this.locatiiBindingSource.DataMember = "LOCATII";
            this.locatiiBindingSource.DataSource = this.ds_Data;
            // 
            // multiColumnComboboxEx_Masa
            // 
            this.multiColumnComboboxEx_Masa.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7});
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor25;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.DataSource = this.meseBindingSource;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor26.Color1 = System.Drawing.Color.White;
            selectionColor26.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.DrawColor = selectionColor26;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Name = "extendedDataGridView8";
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.SelectionColor = selectionColor27;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns8")));
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Size = new System.Drawing.Size(298, 190);
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_Masa.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_Masa.DataSource = this.meseBindingSource;
            this.multiColumnComboboxEx_Masa.DisplayMember = "DENUMIRE";
            this.multiColumnComboboxEx_Masa.DropDownHeight = 300;
            this.multiColumnComboboxEx_Masa.DropDownWidth = 300;
            this.multiColumnComboboxEx_Masa.FilterOnTextChange = false;
            this.multiColumnComboboxEx_Masa.FormattingEnabled = true;
            this.multiColumnComboboxEx_Masa.IntegralHeight = false;
            this.multiColumnComboboxEx_Masa.Location = new System.Drawing.Point(380, 36);
            this.multiColumnComboboxEx_Masa.Name = "multiColumnComboboxEx_Masa";
            this.multiColumnComboboxEx_Masa.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_Masa.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_Masa.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_Masa.Settings = this.multiColumnComboboxEx_Masa.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_Masa.ShowSettingsButton = true;
            this.multiColumnComboboxEx_Masa.Size = new System.Drawing.Size(131, 21);
            this.multiColumnComboboxEx_Masa.TabIndex = 2;
            this.multiColumnComboboxEx_Masa.ValueMember = "COD";
            this.multiColumnComboboxEx_Masa.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Ospatar_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn7.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // meseBindingSource
            // 
            this.meseBindingSource.DataMember = "MESE";
            this.meseBindingSource.DataSource = this.ds_Data;
            // 
            // multiColumnComboboxEx_DenumireArticol
            // 
            this.multiColumnComboboxEx_DenumireArticol.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.AutoGenerateColumns = false;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.Column1,
            this.dataGridViewScrollBarHelperColumn1});
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor28;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.DataSource = this.articoleBindingSource;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor29.Color1 = System.Drawing.Color.White;
            selectionColor29.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.DrawColor = selectionColor29;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Name = "extendedDataGridView9";
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.SelectionColor = selectionColor30;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns9")));
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Settings.SearchSettings.SearchColumns.Add("DENUMIRE");
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Size = new System.Drawing.Size(298, 190);
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.multiColumnComboboxEx_DenumireArticol.DataSource = this.articoleBindingSource;
            this.multiColumnComboboxEx_DenumireArticol.DisplayMember = "DENUMIRE";
            this.multiColumnComboboxEx_DenumireArticol.DropDownHeight = 300;
            this.multiColumnComboboxEx_DenumireArticol.DropDownWidth = 300;
            this.multiColumnComboboxEx_DenumireArticol.FilterOnTextChange = false;
            this.multiColumnComboboxEx_DenumireArticol.FormattingEnabled = true;
            this.multiColumnComboboxEx_DenumireArticol.IntegralHeight = false;
            this.multiColumnComboboxEx_DenumireArticol.Location = new System.Drawing.Point(380, 60);
            this.multiColumnComboboxEx_DenumireArticol.Name = "multiColumnComboboxEx_DenumireArticol";
            this.multiColumnComboboxEx_DenumireArticol.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_DenumireArticol.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_DenumireArticol.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_DenumireArticol.Settings = this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_DenumireArticol.ShowSettingsButton = true;
            this.multiColumnComboboxEx_DenumireArticol.Size = new System.Drawing.Size(131, 21);
            this.multiColumnComboboxEx_DenumireArticol.TabIndex = 5;
            this.multiColumnComboboxEx_DenumireArticol.ValueMember = "COD";
            this.multiColumnComboboxEx_DenumireArticol.SelectionChangeCommitted += new System.EventHandler(this.comboBox_DenumireArticol_SelectionChangeCommitted);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn2.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "COD";
            this.Column1.HeaderText = "Cod";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 90;
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // articoleBindingSource
            // 
            this.articoleBindingSource.DataMember = "ARTICOLE";
            this.articoleBindingSource.DataSource = this.ds_Data;
            // 
            // multiColumnComboboxEx_ModalitatiPlata
            // 
            this.multiColumnComboboxEx_ModalitatiPlata.ComboBoxHeight = 15;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.AllowUserToAddRows = false;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.ColumnHeadersVisible = false;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_DenumireModalitatePlata});
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.ComputedColumns = new string[0];
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor31;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor32.Color1 = System.Drawing.Color.White;
            selectionColor32.Color2 = System.Drawing.Color.White;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.DrawColor = selectionColor32;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.EliminateEmptySpaces = true;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.HoverProperties.HoverColor1 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.HoverProperties.HoverColor2 = System.Drawing.Color.Azure;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.HoverProperties.ShowHoverEffect = true;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.MultiSelect = false;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Name = "extendedDataGridView10";
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.ParentForm = this;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.ReadOnly = true;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.RowHeadersVisible = false;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.RowHeadersWidth = 15;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.RowTemplate.Height = 25;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.SelectionColor = selectionColor33;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns10")));
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = false;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Size = new System.Drawing.Size(198, 190);
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.SortExtender = null;
            this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.TabIndex = 0;
            this.multiColumnComboboxEx_ModalitatiPlata.DisplayMember = "denumire";
            this.multiColumnComboboxEx_ModalitatiPlata.DropDownHeight = 300;
            this.multiColumnComboboxEx_ModalitatiPlata.DropDownWidth = 200;
            this.multiColumnComboboxEx_ModalitatiPlata.FilterOnTextChange = false;
            this.multiColumnComboboxEx_ModalitatiPlata.FormattingEnabled = true;
            this.multiColumnComboboxEx_ModalitatiPlata.IntegralHeight = false;
            this.multiColumnComboboxEx_ModalitatiPlata.Location = new System.Drawing.Point(238, 36);
            this.multiColumnComboboxEx_ModalitatiPlata.Name = "multiColumnComboboxEx_ModalitatiPlata";
            this.multiColumnComboboxEx_ModalitatiPlata.PopupMaximumSize = new System.Drawing.Size(723, 540);
            this.multiColumnComboboxEx_ModalitatiPlata.PopupMinimumSize = new System.Drawing.Size(10, 10);
            this.multiColumnComboboxEx_ModalitatiPlata.SelectItemOnMouseClick = true;
            this.multiColumnComboboxEx_ModalitatiPlata.Settings = this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox.Settings;
            this.multiColumnComboboxEx_ModalitatiPlata.ShowSettingsButton = true;
            this.multiColumnComboboxEx_ModalitatiPlata.Size = new System.Drawing.Size(136, 21);
            this.multiColumnComboboxEx_ModalitatiPlata.TabIndex = 4;
            this.multiColumnComboboxEx_ModalitatiPlata.ValueMember = "denumire";
            this.multiColumnComboboxEx_ModalitatiPlata.SelectionChangeCommitted += new System.EventHandler(this.multiColumnComboboxEx_ModalitatiPlata_SelectionChangeCommitted);
            // 
            // Column_DenumireModalitatePlata
            // 
            this.Column_DenumireModalitatePlata.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_DenumireModalitatePlata.DataPropertyName = "denumire";
            this.Column_DenumireModalitatePlata.HeaderText = "Column2";
            this.Column_DenumireModalitatePlata.Name = "Column_DenumireModalitatePlata";
            this.Column_DenumireModalitatePlata.ReadOnly = true;
            // 
            // articolegrupeBindingSource
            // 
            this.articolegrupeBindingSource.DataMember = "ARTICOLE_GRUPE";
            this.articolegrupeBindingSource.DataSource = this.ds_Data;
            // 
            // customTabControl1
            // 
            this.customTabControl1.Controls.Add(this.customTabPage1);
            this.customTabControl1.Controls.Add(this.customTabPage2);
            this.customTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.customTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTabControl1.ItemSize = new System.Drawing.Size(0, 25);
            this.customTabControl1.Location = new System.Drawing.Point(0, 87);
            this.customTabControl1.Name = "customTabControl1";
            this.customTabControl1.Padding = new System.Drawing.Point(15, 0);
            this.customTabControl1.SelectedIndex = 0;
            this.customTabControl1.Size = new System.Drawing.Size(784, 450);
            selectionColor34.Color1 = System.Drawing.SystemColors.ControlLightLight;
            selectionColor34.Color2 = System.Drawing.SystemColors.ControlLight;
            this.customTabControl1.TabColor = selectionColor34;
            selectionColor35.Color1 = System.Drawing.SystemColors.ControlLightLight;
            selectionColor35.Color2 = System.Drawing.SystemColors.ControlLight;
            this.customTabControl1.TabHoverColor = selectionColor35;
            this.customTabControl1.TabIndex = 15;
            selectionColor36.Color1 = System.Drawing.SystemColors.ControlLightLight;
            selectionColor36.Color2 = System.Drawing.SystemColors.ControlLightLight;
            this.customTabControl1.TabSelectedColor = selectionColor36;
            // 
            // customTabPage1
            // 
            this.customTabPage1.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage1.Controls.Add(this.extendedDataGridView_SituatieComenzi);
            this.customTabPage1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.customTabPage1.Location = new System.Drawing.Point(4, 29);
            this.customTabPage1.Name = "customTabPage1";
            this.customTabPage1.Size = new System.Drawing.Size(776, 417);
            this.customTabPage1.TabForm = null;
            this.customTabPage1.TabIndex = 0;
            this.customTabPage1.Text = "Situatie comenzi    ";
            // 
            // customTabPage2
            // 
            this.customTabPage2.BackColor = System.Drawing.Color.LightCyan;
            this.customTabPage2.Controls.Add(this.label3);
            this.customTabPage2.Controls.Add(this.label2);
            this.customTabPage2.Controls.Add(this.label1);
            this.customTabPage2.Controls.Add(this.extendedDataGridView_SituatieIncasari);
            this.customTabPage2.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.customTabPage2.Location = new System.Drawing.Point(4, 29);
            this.customTabPage2.Name = "customTabPage2";
            this.customTabPage2.Size = new System.Drawing.Size(776, 417);
            this.customTabPage2.TabForm = null;
            this.customTabPage2.TabIndex = 1;
            this.customTabPage2.Text = "Incasari  ";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(442, 398);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Total";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(441, 379);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Hotel";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(414, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Restaurant";
            // 
            // extendedDataGridView_SituatieIncasari
            // 
            this.extendedDataGridView_SituatieIncasari.AllowUserToAddRows = false;
            this.extendedDataGridView_SituatieIncasari.AllowUserToDeleteRows = false;
            this.extendedDataGridView_SituatieIncasari.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.extendedDataGridView_SituatieIncasari.AutoGenerateColumns = false;
            this.extendedDataGridView_SituatieIncasari.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView_SituatieIncasari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_SituatieIncasari.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.locatieDataGridViewTextBoxColumn,
            this.nrdocumentDataGridViewTextBoxColumn,
            this.denumireunitateDataGridViewTextBoxColumn,
            this.data_document,
            this.numeospatarDataGridViewTextBoxColumn,
            this.dataDataGridViewTextBoxColumn,
            this.valoareDataGridViewTextBoxColumn1,
            this.numeclientDataGridViewTextBoxColumn,
            this.dataGridViewScrollBarHelperColumn5});
            this.extendedDataGridView_SituatieIncasari.ComputedColumns = new string[0];
            this.extendedDataGridView_SituatieIncasari.CurrentCellSelectionColor = selectionColor37;
            this.extendedDataGridView_SituatieIncasari.DataSource = this.situatieincasaridetaliataBindingSource;
            selectionColor38.Color1 = System.Drawing.Color.White;
            selectionColor38.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_SituatieIncasari.DrawColor = selectionColor38;
            this.extendedDataGridView_SituatieIncasari.EliminateEmptySpaces = true;
            footerRow2.Caption = null;
            computedColumn5.ColumnIndex = 6;
            computedColumn5.Filter = "locatie like 'restaurant%'";
            computedColumn5.Name = "Column0";
            footerRow2.ComputedColumns.Add(computedColumn5);
            footerRow2.Name = "FooterRow0";
            footerRow3.Caption = null;
            computedColumn6.ColumnIndex = 6;
            computedColumn6.Filter = "locatie like 'hotel%'";
            computedColumn6.Name = "Column0";
            footerRow3.ComputedColumns.Add(computedColumn6);
            footerRow3.Name = "FooterRow1";
            footerRow4.Caption = null;
            computedColumn7.ColumnIndex = 6;
            computedColumn7.Filter = "";
            computedColumn7.Name = "Column0";
            footerRow4.ComputedColumns.Add(computedColumn7);
            footerRow4.Name = "FooterRow2";
            this.extendedDataGridView_SituatieIncasari.FooterRows.Add(footerRow2);
            this.extendedDataGridView_SituatieIncasari.FooterRows.Add(footerRow3);
            this.extendedDataGridView_SituatieIncasari.FooterRows.Add(footerRow4);
            this.extendedDataGridView_SituatieIncasari.ForceSaveOnValidation = true;
            this.extendedDataGridView_SituatieIncasari.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView_SituatieIncasari.Name = "extendedDataGridView_SituatieIncasari";
            this.extendedDataGridView_SituatieIncasari.ParentForm = this;
            this.extendedDataGridView_SituatieIncasari.ReadOnly = true;
            this.extendedDataGridView_SituatieIncasari.RowHeadersWidth = 15;
            this.extendedDataGridView_SituatieIncasari.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_SituatieIncasari.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_SituatieIncasari.RowTemplate.Height = 25;
            this.extendedDataGridView_SituatieIncasari.SelectionColor = selectionColor39;
            this.extendedDataGridView_SituatieIncasari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_SituatieIncasari.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
            this.extendedDataGridView_SituatieIncasari.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_SituatieIncasari.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_SituatieIncasari.Size = new System.Drawing.Size(777, 357);
            this.extendedDataGridView_SituatieIncasari.SortExtender = null;
            this.extendedDataGridView_SituatieIncasari.TabIndex = 1;
            this.extendedDataGridView_SituatieIncasari.UseFooterRowsCollection = true;
            this.extendedDataGridView_SituatieIncasari.UseScrollBarHelperColumn = true;
            this.extendedDataGridView_SituatieIncasari.RequestCustomColor += new ControlLibrary2005.Datagrids.CustomColorEventHandler(this.extendedDataGridView_SituatieIncasari_RequestCustomColor);
            // 
            // locatieDataGridViewTextBoxColumn
            // 
            this.locatieDataGridViewTextBoxColumn.DataPropertyName = "locatie";
            this.locatieDataGridViewTextBoxColumn.HeaderText = "Provenienta";
            this.locatieDataGridViewTextBoxColumn.Name = "locatieDataGridViewTextBoxColumn";
            this.locatieDataGridViewTextBoxColumn.ReadOnly = true;
            this.locatieDataGridViewTextBoxColumn.Width = 80;
            // 
            // nrdocumentDataGridViewTextBoxColumn
            // 
            this.nrdocumentDataGridViewTextBoxColumn.DataPropertyName = "nr_document";
            this.nrdocumentDataGridViewTextBoxColumn.HeaderText = "Comanda / Rezervare";
            this.nrdocumentDataGridViewTextBoxColumn.Name = "nrdocumentDataGridViewTextBoxColumn";
            this.nrdocumentDataGridViewTextBoxColumn.ReadOnly = true;
            this.nrdocumentDataGridViewTextBoxColumn.Width = 80;
            // 
            // denumireunitateDataGridViewTextBoxColumn
            // 
            this.denumireunitateDataGridViewTextBoxColumn.DataPropertyName = "denumire_unitate";
            this.denumireunitateDataGridViewTextBoxColumn.HeaderText = "Masa / Camera";
            this.denumireunitateDataGridViewTextBoxColumn.Name = "denumireunitateDataGridViewTextBoxColumn";
            this.denumireunitateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // data_document
            // 
            this.data_document.DataPropertyName = "data_document";
            this.data_document.HeaderText = "Data doc.";
            this.data_document.Name = "data_document";
            this.data_document.ReadOnly = true;
            // 
            // numeospatarDataGridViewTextBoxColumn
            // 
            this.numeospatarDataGridViewTextBoxColumn.DataPropertyName = "nume_ospatar";
            this.numeospatarDataGridViewTextBoxColumn.HeaderText = "Ospatar";
            this.numeospatarDataGridViewTextBoxColumn.Name = "numeospatarDataGridViewTextBoxColumn";
            this.numeospatarDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "data_incasare";
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data incasare";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valoareDataGridViewTextBoxColumn1
            // 
            this.valoareDataGridViewTextBoxColumn1.DataPropertyName = "valoare";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.valoareDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle16;
            this.valoareDataGridViewTextBoxColumn1.HeaderText = "Valoare";
            this.valoareDataGridViewTextBoxColumn1.Name = "valoareDataGridViewTextBoxColumn1";
            this.valoareDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valoareDataGridViewTextBoxColumn1.Width = 80;
            // 
            // numeclientDataGridViewTextBoxColumn
            // 
            this.numeclientDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.numeclientDataGridViewTextBoxColumn.DataPropertyName = "denumire_client";
            this.numeclientDataGridViewTextBoxColumn.HeaderText = "Client";
            this.numeclientDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.numeclientDataGridViewTextBoxColumn.Name = "numeclientDataGridViewTextBoxColumn";
            this.numeclientDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataGridViewScrollBarHelperColumn5
            // 
            this.dataGridViewScrollBarHelperColumn5.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn5.Name = "dataGridViewScrollBarHelperColumn5";
            this.dataGridViewScrollBarHelperColumn5.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn5.Width = 17;
            // 
            // situatieincasaridetaliataBindingSource
            // 
            this.situatieincasaridetaliataBindingSource.DataMember = "situatie_incasari_detaliata";
            this.situatieincasaridetaliataBindingSource.DataSource = this.ds_Tables;
            // 
            // dENUMIREDataGridViewTextBoxColumn
            // 
            this.dENUMIREDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn.Name = "dENUMIREDataGridViewTextBoxColumn";
            // 
            // cODDataGridViewTextBoxColumn
            // 
            this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn.MinimumWidth = 40;
            this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn3.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "COD";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cod";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "COD_FISCAL";
            this.dataGridViewTextBoxColumn4.HeaderText = "Cod fiscal";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 90;
            // 
            // dataGridViewScrollBarHelperColumn6
            // 
            this.dataGridViewScrollBarHelperColumn6.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn6.Name = "dataGridViewScrollBarHelperColumn6";
            this.dataGridViewScrollBarHelperColumn6.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn6.Width = 17;
            // 
            // Form_SituatieComenzi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(784, 537);
            this.Controls.Add(this.customTabControl1);
            this.Controls.Add(this.complexDateTime1);
            this.helpProvider.SetHelpKeyword(this, "450");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
            this.Name = "Form_SituatieComenzi";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Situatie comenzi";
            this.Load += new System.EventHandler(this.Form_SituatieComenzi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_SituatieComenzi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codospatarDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.situatiecomenziBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_Tables)).EndInit();
            this.complexDateTime1.ResumeLayout(false);
            this.complexDateTime1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Clienti.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENTIBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Agent.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGENTIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Grupa.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aRTICOLEGRUPEBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Gestiune.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestiuniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Ospatar.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ospatariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Locatie.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locatiiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_Masa.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_DenumireArticol.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articoleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiColumnComboboxEx_ModalitatiPlata.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articolegrupeBindingSource)).EndInit();
            this.customTabControl1.ResumeLayout(false);
            this.customTabPage1.ResumeLayout(false);
            this.customTabPage1.PerformLayout();
            this.customTabPage2.ResumeLayout(false);
            this.customTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_SituatieIncasari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.situatieincasaridetaliataBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
