/*
 * Shows and edits a list of client codes with extra notes, kept in the Firebird table
 * CLIENTI_BLACK_LIST. On load, both CLIENTI and the black list are read into the typed dataset
 * dS_Data, which feeds two binding sources. The grid shows each entry's client by name through a
 * drop-down column bound to CLIENTI and keyed on COD. Edits made through the toolbar control raise
 * SaveData, which writes one INSERT, UPDATE or DELETE and then accepts the dataset's changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2005.Datagrids;
using FirebirdSql.Data.FirebirdClient;
using BaseLine.Forms;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;

namespace PubLine.Forms
{
    public class Form_BlackList : Form
    {
        public Form_BlackList()
        {
            InitializeComponent();
            // Replaces the default search columns, so searching and filtering look only at the
            // code and the extra information.
            extendedDataGridView_BlackList.Settings.SearchSettings.SearchColumns.Clear();
            extendedDataGridView_BlackList.Settings.SearchSettings.SearchColumns.Add("cod");
            extendedDataGridView_BlackList.Settings.SearchSettings.SearchColumns.Add("inf_supl");
        }
        private void Form_BlackList_Load(object sender, EventArgs e)
        {
            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();
            // One command serves both reads. The finally block closes its connection whether or
            // not a load throws, and an error is only shown to the user, which can leave the
            // tables partly filled or empty.
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            try
            {
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.CommandText = "SELECT * FROM CLIENTI";
                dS_Data.CLIENTI.Load(cmd.ExecuteReader());
                cmd.CommandText = "SELECT * FROM CLIENTI_BLACK_LIST";
                dS_Data.CLIENTI_BLACK_LIST.Load(cmd.ExecuteReader());
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message);
            }
            finally
            {
                CommonFunctions.CloseConnection(cmd.Connection);
            }
        }

        /// <summary>
        /// Row values come from e.Data. For update and delete, the Original version of cod finds
        /// the stored row, so editing a code from A1 to B2 still updates the row stored as A1.
        /// </summary>
        private void draderexControlEx_BlackList_SaveData(ControlLibrary2005.UserControls.SaveDataEventArgs e)
        {
            FbCommand cmdSave = new FbCommand("", globalShare.GetDataConnectionServer());
            switch (e.Type)
            {
                case DRADEREXGridViewState.DODAT:
                    cmdSave.CommandText = "INSERT INTO clienti_black_list(cod,inf_supl) VALUES(@cod,@inf_supl)";
                    cmdSave.Parameters.Add("@cod",FbDbType.VarChar).Value= e.Data["cod"];
                    cmdSave.Parameters.Add("@inf_supl", FbDbType.VarChar).Value= e.Data["inf_supl"];
                    break;
                case DRADEREXGridViewState.MODIFICARE:
                    cmdSave.CommandText = "UPDATE clienti_black_list SET cod=@cod,inf_supl=@inf_supl WHERE cod=@cod_vechi";
                    cmdSave.Parameters.Add("@cod", FbDbType.VarChar).Value = e.Data["cod"];
                    cmdSave.Parameters.Add("@inf_supl", FbDbType.VarChar).Value = e.Data["inf_supl"];
                    cmdSave.Parameters.Add("@cod_vechi", FbDbType.VarChar).Value = e.Data.Row["cod", System.Data.DataRowVersion.Original];
                    break;
                case DRADEREXGridViewState.ELIMINARE:
                    cmdSave.CommandText = "DELETE FROM clienti_black_list WHERE cod=@cod";
                    cmdSave.Parameters.Add("@cod", FbDbType.VarChar).Value = e.Data.Row["cod", System.Data.DataRowVersion.Original];
                    break;
            }
            CommonFunctions.OpenConnection(cmdSave.Connection);
            cmdSave.ExecuteNonQuery();
            CommonFunctions.CloseConnection(cmdSave.Connection);
            // Accepts every pending change in the table, so rows stop showing as modified once the
            // write has run.
            dS_Data.CLIENTI_BLACK_LIST.AcceptChanges();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the black-list grid bound to CLIENTI_BLACK_LIST and shows its COD column as
        /// client names taken from CLIENTI. It also links the toolbar to the grid for editing,
        /// search and Excel export, and wires its SaveData event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SelectionColor gridCurrentCellColor = new SelectionColor();
            SelectionColor gridDrawColor = new SelectionColor();
            SelectionColor gridSelectionColor = new SelectionColor();
            SelectionColor comboCurrentCellColor = new SelectionColor();
            SelectionColor comboDrawColor = new SelectionColor();
            SelectionColor comboSelectionColor = new SelectionColor();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BlackList));
            this.extendedDataGridView_BlackList = new ExtendedDataGridView();
            this.cODDataGridViewTextBoxColumn = new DataGridViewMultiColumnComboboxEx();
            this.DENUMIRE = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.cLIENTIBindingSource = new BindingSource(this.components);
            this.dS_Data = new PubLine.Datasets.DS_Data();
            this.iNFSUPLDataGridViewTextBoxColumn = new DataGridViewTextBoxColumnEx();
            this.dataGridViewScrollBarHelperColumn1 = new DataGridViewScrollBarHelperColumn();
            this.cLIENTIBLACKLISTBindingSource = new BindingSource(this.components);
            this.draderexControlEx_BlackList = new DRADEREXControlEx();
            this.helpProvider = new HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_BlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODDataGridViewTextBoxColumn.DataGridViewCombobox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENTIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENTIBLACKLISTBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // extendedDataGridView_BlackList
            // 
            this.extendedDataGridView_BlackList.AllowUserToAddRows = false;
            this.extendedDataGridView_BlackList.AllowUserToDeleteRows = false;
            this.extendedDataGridView_BlackList.AutoGenerateColumns = false;
            this.extendedDataGridView_BlackList.BackgroundColor = Color.White;
            this.extendedDataGridView_BlackList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_BlackList.Columns.AddRange(new DataGridViewColumn[] {
                this.cODDataGridViewTextBoxColumn,
                this.iNFSUPLDataGridViewTextBoxColumn,
                this.dataGridViewScrollBarHelperColumn1});
            this.extendedDataGridView_BlackList.ComputedColumns = new string[0];
            gridCurrentCellColor.Color1 = Color.LightCyan;
            gridCurrentCellColor.Color2 = Color.LightCyan;
            this.extendedDataGridView_BlackList.CurrentCellSelectionColor = gridCurrentCellColor;
            this.extendedDataGridView_BlackList.DataSource = this.cLIENTIBLACKLISTBindingSource;
            this.extendedDataGridView_BlackList.Dock = DockStyle.Fill;
            gridDrawColor.Color1 = Color.White;
            gridDrawColor.Color2 = Color.White;
            this.extendedDataGridView_BlackList.DrawColor = gridDrawColor;
            this.extendedDataGridView_BlackList.EditMode = DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_BlackList.ForceSaveOnValidation = true;
            this.extendedDataGridView_BlackList.Location = new Point(0, 26);
            this.extendedDataGridView_BlackList.Name = "extendedDataGridView_BlackList";
            this.extendedDataGridView_BlackList.ParentForm = this;
            this.extendedDataGridView_BlackList.RowHeadersWidth = 15;
            this.extendedDataGridView_BlackList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_BlackList.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.extendedDataGridView_BlackList.RowTemplate.Height = 25;
            this.extendedDataGridView_BlackList.RowTemplate.ReadOnly = true;
            gridSelectionColor.Color1 = Color.LightCyan;
            gridSelectionColor.Color2 = Color.LightCyan;
            this.extendedDataGridView_BlackList.SelectionColor = gridSelectionColor;
            this.extendedDataGridView_BlackList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_BlackList.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns1")));
            this.extendedDataGridView_BlackList.Settings.SearchSettings.CaseSensitive = false;
            this.extendedDataGridView_BlackList.Settings.SearchSettings.FilterWhenSearch = true;
            this.extendedDataGridView_BlackList.Size = new Size(483, 396);
            this.extendedDataGridView_BlackList.TabIndex = 0;
            this.extendedDataGridView_BlackList.UseScrollBarHelperColumn = true;
            // 
            // cODDataGridViewTextBoxColumn
            // 
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = Color.White;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = BorderStyle.None;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.Columns.AddRange(new DataGridViewColumn[] {
                this.DENUMIRE,
                this.Column1});
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            comboCurrentCellColor.Color1 = Color.LightCyan;
            comboCurrentCellColor.Color2 = Color.LightCyan;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = comboCurrentCellColor;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.cLIENTIBindingSource;
            comboDrawColor.Color1 = Color.White;
            comboDrawColor.Color2 = Color.White;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = comboDrawColor;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new Point(0, 0);
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView1";
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.ParentForm = null;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 15;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 25;
            comboSelectionColor.Color1 = Color.LightCyan;
            comboSelectionColor.Color2 = Color.LightCyan;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = comboSelectionColor;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.ExportColumns = ((System.Collections.Generic.List<string>)(resources.GetObject("resource.ExportColumns")));
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.CaseSensitive = false;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.Settings.SearchSettings.FilterWhenSearch = true;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new Size(240, 150);
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.cODDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn.DataSource = this.cLIENTIBindingSource;
            this.cODDataGridViewTextBoxColumn.DisplayMember = "DENUMIRE";
            this.cODDataGridViewTextBoxColumn.DropDownWidth = 350;
            this.cODDataGridViewTextBoxColumn.HeaderText = "Client";
            this.cODDataGridViewTextBoxColumn.MinimumWidth = 250;
            this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            this.cODDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.cODDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.cODDataGridViewTextBoxColumn.ValueMember = "COD";
            this.cODDataGridViewTextBoxColumn.Width = 250;
            // 
            // DENUMIRE
            // 
            this.DENUMIRE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DENUMIRE.DataPropertyName = "DENUMIRE";
            this.DENUMIRE.HeaderText = "Denumire";
            this.DENUMIRE.MinimumWidth = 100;
            this.DENUMIRE.Name = "DENUMIRE";
            this.DENUMIRE.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "COD";
            this.Column1.HeaderText = "Cod";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // cLIENTIBindingSource
            // 
            this.cLIENTIBindingSource.DataMember = "CLIENTI";
            this.cLIENTIBindingSource.DataSource = this.dS_Data;
            // 
            // dS_Data
            // 
            this.dS_Data.DataSetName = "DS_Data";
            this.dS_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // iNFSUPLDataGridViewTextBoxColumn
            // 
            this.iNFSUPLDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.iNFSUPLDataGridViewTextBoxColumn.DataPropertyName = "INF_SUPL";
            this.iNFSUPLDataGridViewTextBoxColumn.HeaderText = "Informatii suplimentare";
            this.iNFSUPLDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.iNFSUPLDataGridViewTextBoxColumn.Name = "iNFSUPLDataGridViewTextBoxColumn";
            this.iNFSUPLDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.iNFSUPLDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewScrollBarHelperColumn1
            // 
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            // 
            // cLIENTIBLACKLISTBindingSource
            // 
            this.cLIENTIBLACKLISTBindingSource.DataMember = "CLIENTI_BLACK_LIST";
            this.cLIENTIBLACKLISTBindingSource.DataSource = this.dS_Data;
            // 
            // draderexControlEx_BlackList
            // 
            this.draderexControlEx_BlackList.CanOverflow = false;
            this.draderexControlEx_BlackList.DATAGRID = this.extendedDataGridView_BlackList;
            this.draderexControlEx_BlackList.DataGridViewExportToExcel = this.extendedDataGridView_BlackList;
            this.draderexControlEx_BlackList.DataGridViewSearch = this.extendedDataGridView_BlackList;
            this.draderexControlEx_BlackList.GripStyle = ToolStripGripStyle.Hidden;
            this.draderexControlEx_BlackList.Label.AutoSize = false;
            this.draderexControlEx_BlackList.Label.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.draderexControlEx_BlackList.Label.Name = "toolStripLabel_Separator";
            this.draderexControlEx_BlackList.Label.Size = new Size(78, 23);
            this.draderexControlEx_BlackList.Location = new Point(0, 0);
            this.draderexControlEx_BlackList.Name = "draderexControlEx_BlackList";
            this.draderexControlEx_BlackList.ShowSearchButton = false;
            this.draderexControlEx_BlackList.Size = new Size(483, 26);
            this.draderexControlEx_BlackList.TabIndex = 1;
            this.draderexControlEx_BlackList.Text = "draderexControlEx1";
            this.draderexControlEx_BlackList.SaveData += new SaveDataEventHandler(this.draderexControlEx_BlackList_SaveData);
            // 
            // Form_BlackList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(483, 422);
            this.Controls.Add(this.extendedDataGridView_BlackList);
            this.Controls.Add(this.draderexControlEx_BlackList);
            this.helpProvider.SetHelpKeyword(this, "640");
            this.helpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_BlackList";
            this.helpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lista neagra";
            this.Load += new EventHandler(this.Form_BlackList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.extendedDataGridView_BlackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cODDataGridViewTextBoxColumn.DataGridViewCombobox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENTIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLIENTIBLACKLISTBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// dS_Data is the single dataset that both binding sources read from.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ExtendedDataGridView extendedDataGridView_BlackList;
        private DRADEREXControlEx draderexControlEx_BlackList;
        private BindingSource cLIENTIBLACKLISTBindingSource;
        private PubLine.Datasets.DS_Data dS_Data;
        private BindingSource cLIENTIBindingSource;
        private DataGridViewTextBoxColumn DENUMIRE;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewMultiColumnComboboxEx cODDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnEx iNFSUPLDataGridViewTextBoxColumn;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private HelpProvider helpProvider;
    }
}
