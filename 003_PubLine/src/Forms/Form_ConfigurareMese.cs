/*
 * Builds an editor for every column of `config_restaurant`: on load, each column gets a label and
 * a field, a check box for booleans or a text box otherwise, filled from the single row when there
 * is one. Accept turns every field back into a parameter named after its column and either updates
 * the whole table or inserts the first row. After a successful write, the settings are reloaded
 * and the dialog closes with OK; on an error the message is shown and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Classes;

namespace PubLine.Forms
{
    /// <summary>
    /// Default look of the table tiles (CONFIG_RESTAURANT, one row): font, size, colours by table
    /// state and the reservation button, one field per column.
    /// </summary>
    public partial class Form_ConfigurareMese : Form
    {
        /// <summary>
        /// Also tells Accept each column's type and whether a row already exists.
        /// </summary>
        private readonly DataTable dtSetari = new DataTable();
        /// <summary>
        /// Column name to its edit field; Accept builds both the parameter list and the SQL from
        /// these keys.
        /// </summary>
        private readonly Dictionary<string, Control> _campuri = new Dictionary<string, Control>();

        public Form_ConfigurareMese()
        {
            InitializeComponent();
        }

        private void Form_ConfigurareMese_Load(object sender, EventArgs e)
        {
            FbCommand cmd = new FbCommand("select * from config_restaurant", globalShare.GetDataConnectionServer());
            CommonFunctions.OpenConnection(cmd.Connection);
            dtSetari.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            // When the table is empty, all fields start blank or unchecked.
            DataRow row = dtSetari.Rows.Count > 0 ? dtSetari.Rows[0] : null;

            foreach (DataColumn col in dtSetari.Columns)
            {
                object valoare = row == null ? DBNull.Value : row[col];
                Control camp;
                if (col.DataType == typeof(bool))
                {
                    // A NULL boolean shows as unchecked.
                    camp = new CheckBox { AutoSize = true, Checked = !(valoare is DBNull) && (bool)valoare };
                }
                else
                {
                    // A NULL value shows as empty text, because `DBNull.ToString()` gives an empty
                    // string.
                    camp = new TextBox { Width = 250, Text = valoare.ToString().Trim() };
                }
                // The panel has two columns, so each label and its field share one row.
                tableLayoutPanel_Setari.Controls.Add(new Label { Text = col.ColumnName.ToLower(), AutoSize = true, Anchor = AnchorStyles.Left });
                tableLayoutPanel_Setari.Controls.Add(camp);
                _campuri.Add(col.ColumnName, camp);
            }
        }

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            foreach (KeyValuePair<string, Control> camp in _campuri)
            {
                object valoare;
                if (camp.Value is CheckBox cb) valoare = cb.Checked;
                else
                {
                    Type tip = dtSetari.Columns[camp.Key].DataType;
                    // Empty text in a column that is not a string becomes NULL, while in a string
                    // column it stays ""; any other text is converted to the column type, so "12"
                    // becomes 12 in an integer column.
                    valoare = camp.Value.Text.Trim() == string.Empty && tip != typeof(string) ? (object)DBNull.Value : Convert.ChangeType(camp.Value.Text.Trim(), tip);
                }
                // Every parameter is named "@" plus its column name, the same names the SQL below
                // uses.
                cmd.Parameters.AddWithValue("@" + camp.Key, valoare);
            }
            // The table holds a single row, so it is updated as a whole, or written the first time.
            cmd.CommandText = dtSetari.Rows.Count > 0
                ? "UPDATE config_restaurant SET " + string.Join(", ", _campuri.Keys.Select(k => k + "=@" + k))
                : "INSERT INTO config_restaurant(" + string.Join(", ", _campuri.Keys) + ") VALUES(" + string.Join(", ", _campuri.Keys.Select(k => "@" + k)) + ")";
            try
            {
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
                // Returning here skips the reload and leaves the dialog open for another try.
                return;
            }
            finally
            {
                CommonFunctions.CloseConnection(cmd.Connection);
            }
            // The settings are reloaded so that the program uses the values just saved.
            ConfigRestaurant.LoadSettings();
            DialogResult = DialogResult.OK;
        }
    }
}
