/*
 * Lets the user choose which mese rows are linked to the code passed to the constructor, using a
 * checkbox grid. On load it fills LOCATII, which the location column uses to show names. It then
 * fills MESE, where each row gets a use flag of 1 if MESE_OSPATARI links it to that code and 0 if
 * not. Accept replaces every link for the code inside one transaction and closes with OK. Renunt
 * closes without writing anything.
 */
namespace PubLine.Forms
{
    using BaseLine.Classes;
    using ControlLibrary2005.Buttons;
    using ControlLibrary2005.Datagrids;
    using ControlLibrary2005.Functions;
    using FirebirdSql.Data.FirebirdClient;
    using PubLine.Datasets;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_OspatariMese : Form
    {
        private string _codOspatar;
        private DataGridViewCheckBoxColumn column1;
        private IContainer components;
        private DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
        private DS_Data dS_Data;
        private BindingSource lOCATIIBindingSource;
        private BindingSource mESEBindingSource;
        private VistaButton vistaButton_Accept;
        private VistaButton vistaButton_Renunt;
        private ExtendedDataGridView extendedDataGridView1;
        private DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn1;
        private DataGridViewMultiColumnCombobox COD_LOCATIE;
        private DataGridViewTextBoxColumn nR_SCAUNEDataGridViewTextBoxColumn;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;

        public Form_OspatariMese(string codOspatar)
        {
            this.InitializeComponent();
            this._codOspatar = codOspatar;
        }

        private void Form_OspatariMese_Load(object sender, EventArgs e)
        {
            FbCommand selectCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            selectCommand.CommandText = "SELECT * FROM locatii";
            CommonFunctions.OpenConnection(selectCommand.Connection);
            // LOCATII is loaded first so the COD_LOCATIE combobox column can map each row's
            // cod_locatie value to its NUME.
            this.dS_Data.LOCATII.Load(selectCommand.ExecuteReader());
            CommonFunctions.CloseConnection(selectCommand.Connection);
            // The cod_ospatar filter sits in the join condition, so mese rows with no link for
            // this code still appear. Their NULL cod_masa becomes 0 through COALESCE, giving use
            // 0, while a linked row gives 1.
            selectCommand.CommandText = "SELECT iif(COALESCE(MESE_OSPATARI.cod_masa,0)=0,0,1) as use, mese.COD,mese.denumire,mese.nr_scaune,mese.cod_locatie FROM mese LEFT JOIN MESE_OSPATARI ON mese.COD=MESE_OSPATARI.COD_masa AND MESE_OSPATARI.cod_ospatar=@cod_ospatar order by mese.cod asc";
            // The command is reused from the locatii query, so this parameter exists only for the
            // second query.
            selectCommand.Parameters.AddWithValue("@cod_ospatar", this._codOspatar);
            CommonFunctions.OpenConnection(selectCommand.Connection);
            this.dS_Data.MESE.Load(selectCommand.ExecuteReader());
            CommonFunctions.CloseConnection(selectCommand.Connection);
        }

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            FbTransaction transaction;
            FbCommand selectCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            CommonFunctions.OpenConnection(selectCommand.Connection);
            selectCommand.Transaction = transaction = selectCommand.Connection.BeginTransaction();
            // Deleting every link and then re-inserting the checked rows also removes links the
            // user unchecked, with no need to track each change.
            selectCommand.CommandText = "delete from mese_ospatari where cod_ospatar=@cod_ospatar";
            selectCommand.Parameters.AddWithValue("@cod_ospatar", this._codOspatar);
            CommonFunctions.OpenConnection(selectCommand.Connection);
            selectCommand.ExecuteNonQuery();
            // The check state reaches this filter because the checkbox column writes its TrueValue
            // "1" or FalseValue "0" into the bound use column.
            foreach (DataRow row in this.dS_Data.MESE.Select("use=1"))
            {
                selectCommand.CommandText = "INSERT INTO MESE_ospatari(cod_masa,cod_ospatar) VALUES(@cod_masa,@cod_ospatar)";
                // The same command still holds the delete's parameter and the previous row's
                // values, so the parameters are cleared before each insert.
                selectCommand.Parameters.Clear();
                selectCommand.Parameters.AddWithValue("@cod_masa", row["cod"]);
                selectCommand.Parameters.AddWithValue("@cod_ospatar", this._codOspatar);
                selectCommand.CommandType = CommandType.Text;
                CommonFunctions.OpenConnection(selectCommand.Connection);
                selectCommand.ExecuteNonQuery();
            }
            // If an exception is thrown before this commit, nothing is committed and the form
            // stays open.
            transaction.Commit();
            transaction = null;
            // OK tells the caller the links were saved. The Renunt button leaves DialogResult
            // unset.
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound to MESE with AutoGenerateColumns off, so only the listed columns
        /// appear. Every column except the use checkbox is read-only, so the check state is the
        /// only edit the user can make.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            SelectionColor color = new SelectionColor();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            SelectionColor color2 = new SelectionColor();
            SelectionColor color3 = new SelectionColor();
            this.mESEBindingSource = new BindingSource(this.components);
            this.dS_Data = new DS_Data();
            this.vistaButton_Accept = new VistaButton();
            this.vistaButton_Renunt = new VistaButton();
            this.column1 = new DataGridViewCheckBoxColumn();
            this.dENUMIREDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.lOCATIIBindingSource = new BindingSource(this.components);
            this.nR_SCAUNEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new ControlLibrary2005.Datagrids.DataGridViewScrollBarHelperColumn();
            this.extendedDataGridView1 = new ControlLibrary2005.Datagrids.ExtendedDataGridView();
            this.cODDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.COD_LOCATIE = new DataGridViewMultiColumnCombobox();
            ((ISupportInitialize) this.mESEBindingSource).BeginInit();
            ((ISupportInitialize) this.dS_Data).BeginInit();
            ((ISupportInitialize) this.lOCATIIBindingSource).BeginInit();
            ((ISupportInitialize) this.extendedDataGridView1).BeginInit();
            base.SuspendLayout();
            this.mESEBindingSource.DataMember = "MESE";
            this.mESEBindingSource.DataSource = this.dS_Data;
            this.dS_Data.DataSetName = "DS_Data";
            this.dS_Data.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.vistaButton_Accept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.vistaButton_Accept.BackColor = Color.Transparent;
            this.vistaButton_Accept.BaseColor = Color.LightCyan;
            this.vistaButton_Accept.ButtonColor = Color.DeepSkyBlue;
            this.vistaButton_Accept.CornerRadius = 8;
            this.vistaButton_Accept.Cursor = Cursors.Hand;
            this.vistaButton_Accept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Accept.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.vistaButton_Accept.ForeColor = Color.Black;
            this.vistaButton_Accept.HighlightColor = Color.WhiteSmoke;
            this.vistaButton_Accept.Location = new Point(0x112, 0xce);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            this.vistaButton_Accept.Shortcut.Font = new Font("Arial", 8.25f);
            this.vistaButton_Accept.Shortcut.Text = null;
            this.vistaButton_Accept.Size = new Size(100, 0x27);
            this.vistaButton_Accept.TabIndex = 1;
            this.vistaButton_Accept.Text = "&Accept";
            this.vistaButton_Accept.TextGlow.OutLinePenWidth = 3f;
            this.vistaButton_Accept.Click += new EventHandler(this.vistaButton_Accept_Click);
            this.vistaButton_Renunt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.vistaButton_Renunt.BackColor = Color.Transparent;
            this.vistaButton_Renunt.BaseColor = Color.LightCyan;
            this.vistaButton_Renunt.ButtonColor = Color.DeepSkyBlue;
            this.vistaButton_Renunt.CornerRadius = 8;
            this.vistaButton_Renunt.Cursor = Cursors.Hand;
            this.vistaButton_Renunt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Renunt.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.vistaButton_Renunt.ForeColor = Color.Black;
            this.vistaButton_Renunt.HighlightColor = Color.WhiteSmoke;
            this.vistaButton_Renunt.Location = new Point(0x17a, 0xce);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            this.vistaButton_Renunt.Shortcut.Font = new Font("Arial", 8.25f);
            this.vistaButton_Renunt.Shortcut.Text = null;
            this.vistaButton_Renunt.Size = new Size(100, 0x27);
            this.vistaButton_Renunt.TabIndex = 2;
            this.vistaButton_Renunt.Text = "&Renunt";
            this.vistaButton_Renunt.TextGlow.OutLinePenWidth = 3f;
            this.vistaButton_Renunt.Click += new EventHandler(this.vistaButton_Renunt_Click);
            this.column1.DataPropertyName = "use";
            this.column1.FalseValue = "0";
            this.column1.HeaderText = "";
            this.column1.Name = "Column1";
            this.column1.TrueValue = "1";
            this.column1.Width = 20;
            this.dENUMIREDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn.MinimumWidth = 120;
            this.dENUMIREDataGridViewTextBoxColumn.Name = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.ReadOnly = true;
            this.lOCATIIBindingSource.DataMember = "LOCATII";
            this.lOCATIIBindingSource.DataSource = this.dS_Data;
            this.nR_SCAUNEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nR_SCAUNEDataGridViewTextBoxColumn.DataPropertyName = "NR_SCAUNE";
            this.nR_SCAUNEDataGridViewTextBoxColumn.HeaderText = "Nr. scaune";
            this.nR_SCAUNEDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.nR_SCAUNEDataGridViewTextBoxColumn.Name = "NR_SCAUNE";
            this.nR_SCAUNEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            this.extendedDataGridView1.AllowUserToAddRows = false;
            this.extendedDataGridView1.AllowUserToDeleteRows = false;
            this.extendedDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.extendedDataGridView1.AutoGenerateColumns = false;
            this.extendedDataGridView1.BackgroundColor = Color.White;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xee);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyle = style;
            this.extendedDataGridView1.ColumnHeadersHeight = 20;
            this.extendedDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView1.Columns.AddRange(new DataGridViewColumn[] { 
                this.column1, this.cODDataGridViewTextBoxColumn1, this.dENUMIREDataGridViewTextBoxColumn, this.COD_LOCATIE, this.nR_SCAUNEDataGridViewTextBoxColumn, this.dataGridViewScrollBarHelperColumn1
             });
            this.extendedDataGridView1.ComputedColumns = new string[0];
            color.Color1 = Color.LightCyan;
            color.Color2 = Color.LightCyan;
            this.extendedDataGridView1.CurrentCellSelectionColor = color;
            this.extendedDataGridView1.DataSource = this.mESEBindingSource;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xee);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.extendedDataGridView1.DefaultCellStyle = style2;
            color2.Color1 = Color.White;
            color2.Color2 = Color.White;
            this.extendedDataGridView1.DrawColor = color2;
            this.extendedDataGridView1.EliminateEmptySpaces = true;
            this.extendedDataGridView1.ForceSaveOnValidation = true;
            this.extendedDataGridView1.Location = new Point(1, -1);
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.RowHeadersWidth = 15;
            this.extendedDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.extendedDataGridView1.RowTemplate.Height = 0x19;
            this.extendedDataGridView1.ScrollBars = ScrollBars.Vertical;
            color3.Color1 = Color.LightCyan;
            color3.Color2 = Color.LightCyan;
            this.extendedDataGridView1.SelectionColor = color3;
            this.extendedDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView1.Size = new Size(0x1e4, 0xcb);
            this.extendedDataGridView1.TabIndex = 0;
            this.extendedDataGridView1.UseScrollBarHelperColumn = true;
            this.cODDataGridViewTextBoxColumn1.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn1.HeaderText = "Cod masa";
            this.cODDataGridViewTextBoxColumn1.Name = "cODDataGridViewTextBoxColumn";
            this.cODDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn1.Width = 70;
            this.COD_LOCATIE.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.COD_LOCATIE.Columns = "nume";
            this.COD_LOCATIE.ColumnWidths = "100";
            this.COD_LOCATIE.DataPropertyName = "COD_LOCATIE";
            this.COD_LOCATIE.DataSource = this.lOCATIIBindingSource;
            this.COD_LOCATIE.DisplayMember = "NUME";
            this.COD_LOCATIE.DropDownWidth = 100;
            this.COD_LOCATIE.HeaderText = "Locatie";
            this.COD_LOCATIE.Items = new string[0];
            this.COD_LOCATIE.MinimumWidth = 100;
            this.COD_LOCATIE.Name = "COD_LOCATIE";
            this.COD_LOCATIE.ReadOnly = true;
            this.COD_LOCATIE.Resizable = DataGridViewTriState.True;
            this.COD_LOCATIE.ShowColumnHeaders = false;
            this.COD_LOCATIE.ShownColumn = null;
            this.COD_LOCATIE.ValueMember = "COD";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightCyan;
            base.ClientSize = new Size(0x1e5, 0xf7);
            base.ControlBox = false;
            base.Controls.Add(this.vistaButton_Renunt);
            base.Controls.Add(this.vistaButton_Accept);
            base.Controls.Add(this.extendedDataGridView1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_OspatariMese";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Asociere mese";
            base.Load += new EventHandler(this.Form_OspatariMese_Load);
            ((ISupportInitialize) this.mESEBindingSource).EndInit();
            ((ISupportInitialize) this.dS_Data).EndInit();
            ((ISupportInitialize) this.lOCATIIBindingSource).EndInit();
            ((ISupportInitialize) this.extendedDataGridView1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
