/*
 * Edits the program's settings in three stores: the user settings (database server and path,
 * default printers, scale, hotel module, chosen register), the cash register settings saved for
 * all registers at once, and the single CONFIG row with id 1, shown as fields generated from its
 * columns. Load fills the fields from the stores, but it builds the CONFIG fields and the scale
 * list only when the database answers; otherwise it opens on the database page with the error.
 * Accept saves the stores in that order and stops at the first that fails, then resets the cached
 * register and scale and reloads the global configuration. The CONFIG fields are kept in a map
 * from column name to control, which the save reads back to build one UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using CashRegisters.Classes.Case;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Forms
{
    /// <summary>
    /// Program configuration: the CONFIG row (company and SAGA link, series, accounts, default
    /// management unit and options, one field per column), the cash register with its driver,
    /// folder and indices (the register settings file), the default printers, the scale and the
    /// database connection (user settings).
    /// </summary>
    public partial class Form_Configurare : ControlLibrary2015.Forms.Form_BaseEx
    {
        /// <summary>
        /// Holds the CONFIG row as read, and its column types, which the save uses to convert text
        /// back; no columns means the read never succeeded.
        /// </summary>
        private DataTable dtConfig = new DataTable();
        /// <summary>
        /// Maps each CONFIG column name, in its stored case, to its field; the key is used as both
        /// the column name and the parameter name of the UPDATE.
        /// </summary>
        private readonly Dictionary<string, Control> _campuriConfig = new Dictionary<string, Control>();
        /// <summary>
        /// Every known register, so that the settings of all of them are saved together, not only
        /// those of the one chosen.
        /// </summary>
        private List<BaseCashRegister> _caseMarcat;

        public Form_Configurare()
        {
            InitializeComponent();
        }

        /// <summary>The page of the transfer settings: the accounts and series of the CONFIG table.</summary>
        public TabPage tabPagePanel_SetariTransferDate => tabPage_Config;

        /// <summary>When set, the form opens with this page alone.</summary>
        public TabPage SingleTabToShow { get; set; }

        private void Form_Configurare_Load(object sender, EventArgs e)
        {
            Properties.Settings setari = Properties.Settings.Default;
            txt_DataBaseServer.Text = setari.DataBaseServer;
            // With a server (workstation mode) the path is the server's program folder.
            txt_DataBasePath.Text = setari.DataBaseServer == string.Empty ? setari.DataBasePath : setari.DataBaseServerPath;

            IncarcaImprimante(cbo_ImprimantaComandaFerma, setari.ImprimantaImplicita_ComandaFerma);
            IncarcaImprimante(cbo_ImprimantaNotaPlata, setari.ImprimantaImplicita_NotaPlata);
            IncarcaImprimante(cbo_ImprimantaFacturaCustom, setari.ImprimantaImplicita_FacturaCustom);

            txt_IPCantar.Text = setari.IP_ElectronicScale;
            txt_CaleDriverCantar.Text = setari.CaleDriverElectronicScale;
            checkBox_ModulHotel.Checked = setari.EnableHotelModule;

            // The register saved by class name is selected again; when no register matches, the
            // combo stays on its default item.
            _caseMarcat = BaseCashRegister.CashRegisters;
            cbo_CasaMarcat.DisplayMember = "Nume";
            cbo_CasaMarcat.ValueMember = "ClassName";
            cbo_CasaMarcat.DataSource = _caseMarcat;
            BaseCashRegister casaAleasa = _caseMarcat.FirstOrDefault(c => c.ClassName == setari.CasaMarcat);
            if (casaAleasa != null) cbo_CasaMarcat.SelectedItem = casaAleasa;

            // Without a database connection only the connection settings can be changed.
            try
            {
                // The CONFIG fields and the scale list both need the database, so a failure here
                // leaves them empty and is reported on the database page.
                IncarcaConfig();
                cbo_Cantar.DisplayMember = "NumeCantar";
                cbo_Cantar.ValueMember = "CodCantar";
                cbo_Cantar.DataSource = Classes.Cantare.ElectronicScale.ElectronicScales;
                // A missing saved scale is passed as an empty code instead of null.
                cbo_Cantar.SelectedValue = setari.CantarElectronic ?? string.Empty;
            }
            catch (Exception ex)
            {
                tabControl1.SelectedTab = tabPage_BazaDeDate;
                lbl_EroareConexiune.Text = ex.Message;
            }

            if (SingleTabToShow != null)
            {
                // ToList copies the pages to drop before any is removed, since removing from
                // TabPages while enumerating it would break the loop.
                foreach (TabPage page in tabControl1.TabPages.Cast<TabPage>().Where(p => p != SingleTabToShow).ToList())
                {
                    tabControl1.TabPages.Remove(page);
                }
            }
        }

        /// <summary>
        /// One field for every CONFIG column but the id and the version: a check box for the 0/1
        /// options, a text box for the rest and for the SAGA link mode (IS_FB).
        /// </summary>
        private void IncarcaConfig()
        {
            // Only the row with id 1 is read; the same id is the target of the UPDATE in
            // SalveazaConfig.
            using (FbCommand cmd = new FbCommand("SELECT * FROM config WHERE id=1", globalShare.GetDataConnectionServer()))
            {
                Functions.OpenConnection(cmd.Connection);
                dtConfig.Load(cmd.ExecuteReader());
                Functions.CloseConnection(cmd.Connection);
            }
            // With no row, no fields are made, and SalveazaConfig then writes nothing.
            if (dtConfig.Rows.Count == 0)
            {
                return;
            }
            DataRow row = dtConfig.Rows[0];

            foreach (DataColumn col in dtConfig.Columns)
            {
                string nume = col.ColumnName.ToUpper();
                // The id and the version are never shown, so they are never written back.
                if (nume == "ID" || nume == "VERSIUNE")
                {
                    continue;
                }

                Control camp;
                if (nume == "IS_FB")
                {
                    // The SAGA link mode (-1 to 3, 3 the WEB link) where its option stood, after its name.
                    camp = new TextBox { Left = 100, Width = 40, Text = row[col].ToString().Trim() };
                    // The label and the field share a fixed-width panel, so the mode sits among
                    // the check boxes like one more option.
                    flowLayoutPanel_Optiuni.Controls.Add(new Panel { Width = 200, Height = camp.Height, Controls = { new Label { Text = col.ColumnName.ToLower(), AutoSize = true, Top = 3 }, camp } });
                }
                else if (col.DataType == typeof(short))
                {
                    // Only a stored 1 checks the box; null, 0 or any other number leave it clear,
                    // so a stored 2 is saved back as 0.
                    camp = new CheckBox { Text = col.ColumnName.ToLower(), AutoSize = true, Checked = !(row[col] is DBNull) && Convert.ToInt16(row[col]) == 1 };
                    flowLayoutPanel_Optiuni.Controls.Add(camp);
                }
                else
                {
                    // Every other column, whatever its type, is edited as text; its label and its
                    // box go into the table one after the other.
                    camp = new TextBox { Width = 300, Text = row[col].ToString().Trim() };
                    tableLayoutPanel_Config.Controls.Add(new Label { Text = col.ColumnName.ToLower(), AutoSize = true, Anchor = AnchorStyles.Left });
                    tableLayoutPanel_Config.Controls.Add(camp);
                }
                // Add throws on a repeated key, which one DataTable's columns cannot give, but
                // which would happen if the fields were built twice; SalveazaConfig builds them
                // again only when no column was loaded.
                _campuriConfig.Add(col.ColumnName, camp);
            }
        }

        /// <summary>
        /// Binds a printer combo to the printer list by its nume field and selects the saved name
        /// through Text, which is also where the accept reads the choice from.
        /// </summary>
        private void IncarcaImprimante(ComboBox cbo, string imprimanta)
        {
            cbo.DisplayMember = "nume";
            cbo.ValueMember = "nume";
            cbo.DataSource = globalShare.GetPrinters();
            cbo.Text = imprimanta;
        }

        /// <summary>
        /// Shows the settings of the chosen register, enabling each field only where the register
        /// uses it; the three grids are bound to the register's own lists, so edits in them go into
        /// that register directly.
        /// </summary>
        private void cbo_CasaMarcat_SelectedIndexChanged(object sender, EventArgs e)
        {
            BaseCashRegister casa = cbo_CasaMarcat.SelectedItem as BaseCashRegister;
            if (casa == null) return;

            cbo_Driver.DataSource = casa.DriverList;
            cbo_Driver.Text = casa.Driver;
            cbo_Model.DisplayMember = "DenumireModel";
            cbo_Model.ValueMember = "CodModel";
            cbo_Model.DataSource = casa.ModeleCasa;
            cbo_Model.Enabled = casa.UseModel;
            // The model is selected only when the register uses models; otherwise the list stays
            // disabled.
            if (casa.UseModel) cbo_Model.SelectedValue = casa.CodModel ?? string.Empty;
            // These text values reach the register only through PreiaCasaMarcat on accept, and
            // only for the register selected at that moment, so values typed before switching to
            // another register are not kept.
            txt_Cale.Text = casa.Cale;
            txt_NumarCasa.Text = casa.NumarCasa;
            txt_NumarCasa.Enabled = casa.UseNumarCasa;
            txt_PortName.Text = casa.PortName;
            txt_PortSpeed.Text = casa.PortSpeed;
            txt_PortName.Enabled = txt_PortSpeed.Enabled = casa.UsePort;

            dataGridView_ModalitatiPlata.DataSource = casa.BindingListModalitatiPlata;
            dataGridView_CoteTVA.DataSource = casa.BindingListCoteTVA;
            dataGridView_CoteTVA.Enabled = casa.UseIndiciCoteTva;
            dataGridView_UnitatiMasura.DataSource = casa.BindingListUnitatiMasura;
            dataGridView_UnitatiMasura.Enabled = casa.UseIndiciUnitatiMasura;
        }

        private void btn_AlegeCale_Click(object sender, EventArgs e)
        {
            // The register chooses its folder itself through AlegeCale, and the result replaces
            // the path field.
            BaseCashRegister casa = cbo_CasaMarcat.SelectedItem as BaseCashRegister;
            if (casa == null) return;
            txt_Cale.Text = casa.AlegeCale();
        }

        /// <summary>
        /// Copies the fields of the register shown back into it.
        /// </summary>
        private void PreiaCasaMarcat(BaseCashRegister casa)
        {
            casa.Driver = cbo_Driver.Text;
            // The model code is replaced only when the register uses models and one is selected;
            // otherwise the stored code stays.
            if (casa.UseModel && cbo_Model.SelectedValue != null) casa.CodModel = cbo_Model.SelectedValue.ToString();
            casa.Cale = txt_Cale.Text.Trim();
            casa.NumarCasa = txt_NumarCasa.Text.Trim();
            casa.PortName = txt_PortName.Text.Trim();
            casa.PortSpeed = txt_PortSpeed.Text.Trim();
        }

        /// <summary>
        /// Saves in order: user settings, then register settings, then CONFIG. A failure in the
        /// register or CONFIG save shows its message and leaves the form open, with the earlier
        /// stores already saved.
        /// </summary>
        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            Properties.Settings setari = Properties.Settings.Default;
            setari.DataBaseServer = txt_DataBaseServer.Text.Trim();
            // The path goes to the local or the server setting by the same rule Load used to pick
            // which of the two to show.
            if (setari.DataBaseServer == string.Empty) setari.DataBasePath = txt_DataBasePath.Text.Trim();
            else setari.DataBaseServerPath = txt_DataBasePath.Text.Trim();
            setari.ImprimantaImplicita_ComandaFerma = cbo_ImprimantaComandaFerma.Text;
            setari.ImprimantaImplicita_NotaPlata = cbo_ImprimantaNotaPlata.Text;
            setari.ImprimantaImplicita_FacturaCustom = cbo_ImprimantaFacturaCustom.Text;
            setari.IP_ElectronicScale = txt_IPCantar.Text.Trim();
            setari.CaleDriverElectronicScale = txt_CaleDriverCantar.Text.Trim();
            setari.EnableHotelModule = checkBox_ModulHotel.Checked;
            if (cbo_Cantar.SelectedValue != null) setari.CantarElectronic = cbo_Cantar.SelectedValue.ToString();
            // With no register selected, the saved class name stays as it was.
            if (cbo_CasaMarcat.SelectedItem is BaseCashRegister casaAleasa) setari.CasaMarcat = casaAleasa.ClassName;
            setari.Save();

            BaseCashRegister casa = cbo_CasaMarcat.SelectedItem as BaseCashRegister;
            if (casa != null)
            {
                PreiaCasaMarcat(casa);
                try
                {
                    BaseCashRegister.SaveSettings(_caseMarcat);
                }
                catch (Exception ex)
                {
                    Form_MessageBox.Show(ex.Message, ESVGImage.Error);
                    return;
                }
            }

            // The connection is checked only after the new connection settings were saved; without
            // a connection CONFIG is not written and the database page is shown.
            if (!globalShare.CheckServerConnection())
            {
                tabControl1.SelectedTab = tabPage_BazaDeDate;
                return;
            }

            try
            {
                SalveazaConfig(casa);
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, ESVGImage.Error);
                return;
            }

            // The register and the scale are picked again from the new settings on next use.
            globalShare.CasaMarcat = null;
            globalShare._cantarElectronic = null;
            ConfigGlobal.Load();
            // DialogResult OK closes the form only after every store was written and the global
            // configuration reloaded.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes every generated field back to the CONFIG row with id 1 in one UPDATE.
        /// </summary>
        private void SalveazaConfig(BaseCashRegister casa)
        {
            // No columns means the first read failed, for example with no connection at Load. The
            // fields are built now and nothing is saved, so the user sees them and accepts again;
            // the map is still empty at that point, so no field is added twice.
            if (dtConfig.Columns.Count == 0)
            {
                IncarcaConfig();
                return;
            }
            if (dtConfig.Rows.Count == 0) return;

            using (FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer()))
            {
                List<string> coloane = new List<string>();
                foreach (KeyValuePair<string, Control> camp in _campuriConfig)
                {
                    // Each field gives one assignment of the form X=@X, where X is its column
                    // name.
                    coloane.Add(camp.Key + "=@" + camp.Key);
                    object valoare;
                    if (camp.Value is CheckBox cb)
                    {
                        // A check box writes 1 or 0 as a short, the type by which its column was
                        // given a check box.
                        valoare = (short)(cb.Checked ? 1 : 0);
                    }
                    else
                    {
                        string text = camp.Value.Text.Trim();
                        Type tip = dtConfig.Columns[camp.Key].DataType;
                        // Empty text becomes NULL for every type but string, where it stays an
                        // empty string. Other text is converted to the column type with the
                        // invariant culture: for an int column "3" gives 3, while "abc" throws,
                        // and the caller shows the error.
                        valoare = text == string.Empty && tip != typeof(string) ? (object)DBNull.Value : Convert.ChangeType(text, tip, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    cmd.Parameters.AddWithValue("@" + camp.Key, valoare);
                }
                // The chosen register's class name is also written to CASA_MARCAT when the table
                // has that column.
                if (casa != null && dtConfig.Columns.Contains("CASA_MARCAT"))
                {
                    coloane.Add("casa_marcat=@casa_marcat");
                    cmd.Parameters.AddWithValue("@casa_marcat", casa.ClassName);
                }
                // With no fields and no register column, no statement is run.
                if (coloane.Count == 0) return;
                cmd.CommandText = "UPDATE config SET " + string.Join(", ", coloane) + " WHERE id=1";
                Functions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
                Functions.CloseConnection(cmd.Connection);
            }
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
