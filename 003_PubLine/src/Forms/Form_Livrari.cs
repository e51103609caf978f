/*
 * Lists the home-delivery orders from the last 24 hours, plus any that are still open, in a grid,
 * and lets the user move each order through its delivery states or open it in the order-taking
 * form. On load the waiter and agent lists are read into ds_Data, and then the orders are read
 * into ds_Tables.livrari, whose computed "stare" text drives the button caption, the row colour
 * and the click action. Clicking the action button either opens the order in Form_RESTAURANT,
 * which closes this form, or hands the order to a courier through LivreazaComanda. The search box
 * filters the same binding source, and pressing Enter can open a matching open order or start a
 * new one for a client card code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Datagrids;

namespace PubLine.Forms
{
    public partial class Form_Livrari : Form
    {
        public Form_Livrari()
        {
            InitializeComponent();

            this.label_Ospatar.Text = globalShare.currentUser.Denumire;
            Version version = new Version(Application.ProductVersion);
            this.lbl_PubLine.Text = Application.ProductName+" "+version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString();
            this.lbl_PubLine.Text+=" rev. " + version.Revision.ToString();
            
        }
        private void Form_Livrari_Load(object sender, EventArgs e)
        {
            this.helpProvider.HelpNamespace = globalShare.GetHelpNamespace();

            // The lookup lists are read before the orders, because the waiter and agent combo
            // columns turn the order's codes into display names from OSPATARI and AGENTI.
            this.CitesteNomenclatoare();
            this.CitesteLivrari();
            // The orders are sorted by data_comanda ascending, so this selects the last row, which
            // is the newest order.
            livrariBindingSource.Position = livrariBindingSource.Count - 1;
        }
        private void CitesteNomenclatoare()
        {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            //tabela OSPATARI
            ds_Data.Clear();
            cmd.CommandText = "SELECT * FROM ospatari";
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Data.OSPATARI.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);

            //tabela AGENTI
            ds_Data.AGENTI.AddAGENTIRow("", "", "", "", "", "", "");
            cmd.CommandText = "SELECT * from agenti";
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Data.AGENTI.Load(cmd.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(cmd.Connection);

            // A count of 1 means only the blank row exists and no agents are defined. The agent
            // column is then hidden, and elsewhere AGENTI.Count > 1 is the test for "agents are in
            // use".
            if (ds_Data.AGENTI.Count == 1)
            {
                codagentDataGridViewTextBoxColumn.Visible = false;
            }
        }
        private void CitesteLivrari()
        {
            ds_Tables.livrari.Clear();

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = @"SELECT 
id,nr_comanda,
case 
      when (select coalesce(MIN(cd1.servit),0) from comenzi_detalii cd1 where cd1.ID_COMANDA=c.ID and cd1.COMANDAT=1 and cd1.ANULAT=0 and c.preluata=1)=1
           then (select coalesce(max(cd3.DATA_SERVIRE),'01.01.2000') from COMENZI_DETALII cd3 where cd3.ID_COMANDA=c.ID and cd3.COMANDAT=1 and cd3.ANULAT=0)
     when (select coalesce(MAX(cd.comandat),0) from comenzi_detalii cd where cd.ID_COMANDA=c.ID and cd.servit=0 and cd.ANULAT=0 and c.preluata=1)=1 then c.data_preluare
     when (select coalesce(MAX(cd.comandat),0) from comenzi_detalii cd where cd.ID_COMANDA=c.ID and cd.servit=0 and cd.ANULAT=0)=1
          then (select coalesce(max(cd3.DATA_COMANDA),'01.01.2000') from COMENZI_DETALII cd3 where cd3.ID_COMANDA=c.ID and cd3.servit=0 and cd3.ANULAT=0)
     else c.data_comanda end as data,
case 
     when c.stare_comanda='I' then 'Comanda incasata'
     when c.stare_comanda='A' then 'Comanda anulata'
     when (select coalesce(MIN(cd1.servit),0) from comenzi_detalii cd1 where cd1.ID_COMANDA=c.ID and cd1.COMANDAT=1 and cd1.ANULAT=0 and c.preluata=1)=1 then 'Comanda livrata'
     when (select coalesce(MAX(cd.comandat),0) from comenzi_detalii cd where cd.ID_COMANDA=c.ID and cd.servit=0 and cd.ANULAT=0 and c.preluata=1)=1 then 'In curs de livrare'
     when (select coalesce(MIN(cd.comandat),0) from comenzi_detalii cd where cd.ID_COMANDA=c.ID and cd.servit=0 and cd.ANULAT=0)=0 then 'Comanda deschisa'
     else 'Comanda ferma' end as stare,cod_ospatar,cod_client,denumire_client,coalesce(cl.cb_card,'') as cb_client,c.adresa,c.cod_agent,c.denumire_agent,c.stare_comanda 
FROM comenzi c LEFT JOIN clienti cl on cl.cod=c.cod_client WHERE cod_masa=0 and (data_comanda > DATEADD(HOUR,-24,timestamp 'now') or stare_comanda='D')" + (globalShare.currentUser.AccesToateMesele ? "" : " AND cod_ospatar=@cod_ospatar") + " ORDER BY data_comanda ASC";
            // The waiter filter and its parameter are added only for users who cannot see all
            // tables, so the SQL text and the parameter list must change together.
            if (!globalShare.currentUser.AccesToateMesele)
            {
                cmd.Parameters.Add("@cod_ospatar", FbDbType.VarChar).Value = globalShare.currentUser.Cod;
            }
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_Tables.livrari.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
        }
        private void vistaButton_LogOff_Click(object sender, EventArgs e)
        {
            // The user is captured before LogOff so the code can tell whether a different person
            // logged in. The list is reloaded only then, because the waiter filter in
            // CitesteLivrari depends on the current user.
            User _user = globalShare.currentUser;

            globalShare.LogOff();

            if (_user.Cod != globalShare.currentUser.Cod)
            {
                this.CitesteLivrari();
            }
        }
        private void vistaButton_ComandaNoua_Click(object sender, EventArgs e)
        {
            this.DeschideComandaNoua();
        }
        private void vistaButton_DeschideComanda_Click(object sender, EventArgs e)
        {
            if (livrariBindingSource.Count > 0)
            {
                DataRowView drwv = livrariBindingSource.Current as DataRowView;
                this.DeschideLivrare(int.Parse(drwv["id"].ToString()), drwv["cod_client"].ToString(), drwv["denumire_client"].ToString());
            }
        }
        private void vistaButton_Tastatura_Click(object sender, EventArgs e)
        {
            globalShare.ShowVirtualKeyboard();
        }
        private void vistaButton_Iesire_Click(object sender, EventArgs e)
        {
            // The exit action depends on the program mode. RESTAURANT returns to the table view.
            // LIVRARI goes to administration for users allowed to end the restaurant session or
            // for administrators, otherwise quits the application if the user may end the program.
            // NONE and CAZARE do nothing.
            switch (Classes.global._currentMode)
            {
                case PubLine.Classes.Mode.NONE:
                    break;
                    
                case PubLine.Classes.Mode.RESTAURANT:
                    Classes.global.StartModRestaurant();
                    break;
                
                case PubLine.Classes.Mode.LIVRARI:
                    if (globalShare.currentUser.EndRestaurant || (globalShare.currentUser.Tip == TipUser.Administrator))
                    {
                        globalShare.StartAdmin();
                        break;
                    }
                    if (globalShare.currentUser.EndProgram)
                    {
                        Application.Exit();
                    }
                    break;

                case PubLine.Classes.Mode.CAZARE:
                    break;
            }
        }
        private void DeschideComandaNoua(string cod_client = "", string denumire_client = "")
        {
            // Table code 0 matches the cod_masa=0 filter used for deliveries. IdComanda -1 and
            // Rezervare.ID -1 mark a brand-new order with no reservation. int.Parse throws if the
            // user code is not numeric.
            Classes.Masa masa = new PubLine.Classes.Masa();
            masa.Cod = 0;
            masa.CodLocatie = 0;
            masa.CodOspatar = int.Parse(globalShare.currentUser.Cod);
            masa.DenumireOspatar = globalShare.currentUser.Denumire;
            masa.IdComanda = -1;
            masa.Rezervare = new PubLine.Classes.Rezervare();
            masa.Rezervare.ID = -1;
            masa.CodClient = cod_client;
            masa.DenumireClient = denumire_client;

            Form_RESTAURANT frm = new Form_RESTAURANT(masa);
            frm.MdiParent = Classes.global.frmMain;
            // This form is closed with OK before the order form is shown. The order form becomes a
            // maximized MDI child of the main form, with the main menu hidden.
            DialogResult = DialogResult.OK;
            Close();
            Classes.global.frmMain.mainMenuStrip.Visible = false;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        /// <summary>
        /// The order is opened by its existing id. Unlike DeschideComandaNoua, no Rezervare object
        /// is set here.
        /// </summary>
        private void DeschideLivrare(int id_comanda, string cod_client, string denumire_client)
        {
            Classes.Masa masa = new PubLine.Classes.Masa();
            masa.Cod = 0;
            masa.CodLocatie = 0;
            masa.CodOspatar = int.Parse(globalShare.currentUser.Cod);
            masa.DenumireOspatar = globalShare.currentUser.Denumire;
            masa.IdComanda = id_comanda;
            masa.CodClient = cod_client;
            masa.DenumireClient = denumire_client;

            Close();
            Form_RESTAURANT frm = new Form_RESTAURANT(masa);
            frm.MdiParent = Classes.global.frmMain;
            Classes.global.frmMain.mainMenuStrip.Visible = false;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        private void extendedDataGridView_Livrari_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The drop-down inside the agent cell is sized to the current row minus 8 pixels; with
            // the 35-pixel row template that gives 27.
            if (e.Control is DataGridViewMultiColumnComboboxExEditingControl)
            {
                (e.Control as DataGridViewMultiColumnComboboxExEditingControl).ComboBoxHeight = extendedDataGridView_Livrari.CurrentRow.Height - 8;
            }
        }
        private void extendedDataGridView_Livrari_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the action button column is formatted. Its caption names the next step for the
            // order's state, and the checks run in order, with the first match returning.
            if (e.ColumnIndex == livreazaDataGridViewButtonColumn.Index)
            {
                DataRowView drwv = (extendedDataGridView_Livrari.Rows[e.RowIndex].DataBoundItem as DataRowView);
                if (drwv["stare"].ToString().Trim() == "Comanda incasata")
                {
                    // A paid order shows a hidden "Finalizata" button and its whole row becomes
                    // read-only.
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Value = "Finalizata";
                    (extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).Hide = true;
                    extendedDataGridView_Livrari.Rows[e.RowIndex].ReadOnly = true;
                    return;
                }
                if (drwv["stare"].ToString().Trim() == "Comanda deschisa")
                {
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Value = "Comanda ferma";
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Blue;
                    return;
                }
                // A firm order is offered for pickup only when real agents exist. Without agents
                // it falls through to the last check, where AGENTI.Count == 1 turns the caption
                // into "Incaseaza".
                if (drwv["stare"].ToString().Trim() == "Comanda ferma" && ds_Data.AGENTI.Count > 1)
                {
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Value = "Preia pt. livrare";
                    return;
                }
                if (drwv["stare"].ToString().Trim() == "Comanda anulata")
                {
                    (extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex] as DataGridViewButtonCellEx).Hide = true;
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Value = "Anulata";
                    extendedDataGridView_Livrari.Rows[e.RowIndex].ReadOnly = true;
                    return;
                }
                if (drwv["stare"].ToString().Trim() == "In curs de livrare")
                {
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Value = "Comanda livrata";
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Orange;
                    // Once the order is out for delivery, the agent cell is locked so the courier
                    // cannot be changed from the grid.
                    extendedDataGridView_Livrari[codagentDataGridViewTextBoxColumn.Index, e.RowIndex].ReadOnly = true;
                    return;
                }
                // This also catches any state not matched above when no agents are defined, so
                // with a single blank agent every such row offers payment.
                if (drwv["stare"].ToString().Trim() == "Comanda livrata" || ds_Data.AGENTI.Count == 1)
                {
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Value = "Incaseaza";
                    extendedDataGridView_Livrari[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Green;
                    extendedDataGridView_Livrari[codagentDataGridViewTextBoxColumn.Index, e.RowIndex].ReadOnly = true;
                    return;
                }
            }
        }

        private void extendedDataGridView_Livrari_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The check on e.RowIndex skips header clicks. The row data is read from the binding
            // source's current item, so this relies on the clicked row having become current.
            if (e.ColumnIndex == livreazaDataGridViewButtonColumn.Index && e.RowIndex >= 0)
            {
                DataRowView drwv = (livrariBindingSource.Current as DataRowView);
                if (drwv["stare"].ToString().Trim() == "Comanda deschisa")
                {
                    DeschideLivrare(int.Parse(drwv["id"].ToString()), drwv["cod_client"].ToString(), drwv["denumire_client"].ToString());
                    return;
                }
                if (drwv["stare"].ToString().Trim() == "Comanda ferma")
                {
                    // With agents defined, a firm order is handed to a courier in place. Without
                    // agents it is opened directly, matching the "Incaseaza" caption set in
                    // CellFormatting.
                    if (ds_Data.AGENTI.Count > 1)
                    {
                        this.LivreazaComanda();
                    }
                    else
                    {
                        DeschideLivrare(int.Parse(drwv["id"].ToString()), drwv["cod_client"].ToString(), drwv["denumire_client"].ToString());
                    }
                    return;
                }
                // Cancelled and paid orders have hidden buttons, and clicking them does nothing.
                if (drwv["stare"].ToString().Trim() == "Comanda anulata")
                {
                    return;
                }
                if (drwv["stare"].ToString().Trim() == "In curs de livrare")
                {
                    DeschideLivrare(int.Parse(drwv["id"].ToString()), drwv["cod_client"].ToString(), drwv["denumire_client"].ToString());
                    return;
                }
                if (drwv["stare"].ToString().Trim() == "Comanda livrata")
                {
                    DeschideLivrare(int.Parse(drwv["id"].ToString()), drwv["cod_client"].ToString(), drwv["denumire_client"].ToString());
                    return;
                }
                if (drwv["stare"].ToString().Trim() == "Comanda incasata")
                {
                    return;
                }
            }
        }
        private void extendedDataGridView_Livrari_RequestCustomColor(CustomColorEventArgs e)
        {
            // Each state gets its own text colour. "Comanda deschisa" is not listed here, so open
            // orders keep the grid's default drawing.
            if (e.RowView["stare"].ToString().Trim() == "Comanda anulata")
            {
                e.DrawMode = DrawingMode.TextAndForeColor;
                e.ForeColor = Color.Gray;
                return;
            }
            if (e.RowView["stare"].ToString().Trim() == "Comanda incasata")
            {
                e.DrawMode = DrawingMode.TextAndForeColor;
                e.ForeColor = Color.Green;
                return;
            }
            if (e.RowView["stare"].ToString().Trim() == "Comanda ferma")
            {
                e.DrawMode = DrawingMode.TextAndForeColor;
                e.ForeColor = Color.RoyalBlue;
                return;
            }
            if (e.RowView["stare"].ToString().Trim() == "Comanda livrata")
            {
                e.DrawMode = DrawingMode.TextAndForeColor;
                e.ForeColor = Color.DarkOrange;
                return;
            }
            if (e.RowView["stare"].ToString().Trim() == "In curs de livrare")
            {
                e.DrawMode = DrawingMode.TextAndForeColor;
                e.ForeColor = Color.Red;
                return;
            }
        }
        /// <summary>
        /// The grid row is updated and committed first, so the status shows at once without a
        /// reload. The UPDATE then sets preluata = 1, which makes the next read report "In curs de
        /// livrare". The courier name is looked up in the agent list by the chosen agent code.
        /// </summary>
        private void LivreazaComanda()
        {
            DataRowView drwv = (livrariBindingSource.Current as DataRowView);

            // An empty code means no agent or the blank agent row was chosen. Nothing is written
            // until a real agent is picked.
            if (drwv["cod_agent"].ToString() == string.Empty)
            {
                Form_MessageBox.Show("Alegeti agentul care va livra comanda!");
                return;
            }

            drwv["data"] = DateTime.Now;
            drwv["stare"] = "In curs de livrare";
            // Both sides are trimmed because fixed-width codes can come back padded. If no agent
            // matches, the name is stored as an empty string.
            DataRow agent = ds_Data.AGENTI.Rows.Cast<DataRow>().FirstOrDefault(a => a["cod"].ToString().Trim() == drwv["cod_agent"].ToString().Trim());
            drwv["denumire_agent"] = agent != null ? agent["denumire"].ToString().Trim() : string.Empty;
            // The row edit is committed before the UPDATE runs, so drwv["denumire_agent"] already
            // holds the looked-up name when the parameters are filled.
            drwv.EndEdit();
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "UPDATE comenzi SET preluata=1,data_preluare=@data_preluare,cod_agent=@cod_agent,denumire_agent=@denumire_agent WHERE id=@id";

            cmd.Parameters.Add("@data_preluare", FbDbType.TimeStamp).Value = DateTime.Now;
            cmd.Parameters.Add("@cod_agent", FbDbType.VarChar).Value = drwv["cod_agent"];
            cmd.Parameters.Add("@denumire_agent", FbDbType.VarChar).Value = drwv["denumire_agent"];
            cmd.Parameters.Add("@id", FbDbType.Integer).Value = drwv["id"];
            CommonFunctions.OpenConnection(cmd.Connection);
            cmd.ExecuteNonQuery();
            CommonFunctions.CloseConnection(cmd.Connection);
        }

        private void txt_Cautare_Enter(object sender, EventArgs e)
        {
            // The text is selected before the "Cautare" placeholder is cleared, so real search
            // text already in the box is selected for overwriting.
            txt_Cautare.SelectAll();
            if (txt_Cautare.Text == "Cautare")
            {
                txt_Cautare.Text = "";
            }
            // Bold black marks active input, and the italic grey style set in Leave marks the
            // placeholder.
            txt_Cautare.Font = new Font(txt_Cautare.Font, FontStyle.Bold);
            txt_Cautare.ForeColor = Color.Black;
        }

        private void txt_Cautare_Leave(object sender, EventArgs e)
        {
            // An empty box gets the placeholder back. Because of this, KeyUp must never see
            // "Cautare" as real text while the box has focus, which is why Enter clears it.
            if (txt_Cautare.Text == string.Empty)
            {
                txt_Cautare.Text = "Cautare";
            }
            txt_Cautare.Font = new Font(txt_Cautare.Font, FontStyle.Italic);
            // The colour is light grey (224, 224, 224), the same value the designer gives the
            // placeholder.
            txt_Cautare.ForeColor = Color.FromArgb(int.Parse("E0", System.Globalization.NumberStyles.HexNumber), int.Parse("E0", System.Globalization.NumberStyles.HexNumber), int.Parse("E0", System.Globalization.NumberStyles.HexNumber));
        }

        private void txt_Cautare_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid selection while focus stays in the search box, wrapping at
            // both ends. For example, Up at position 0 jumps to the last row, and Down at the last
            // row jumps to 0.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    livrariBindingSource.Position = livrariBindingSource.Position > 0 ? livrariBindingSource.Position - 1 : livrariBindingSource.Count - 1;

                    // Suppressing the key press stops the caret from moving inside the text box.
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Down:
                    livrariBindingSource.Position = livrariBindingSource.Position < livrariBindingSource.Count - 1 ? livrariBindingSource.Position + 1 : 0;
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        private void txt_Cautare_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow keys return early so moving the selection does not rebuild the filter and
            // reset the position.
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return;
            }
            if (txt_Cautare.Text.Trim() != string.Empty)
            {
                // Brackets, asterisks and percent signs are wrapped in brackets so a DataView LIKE
                // treats them as literal characters, and single quotes are doubled for the filter
                // string. For example, "ab%c" becomes "ab[%]c".
                string _caracterSpecial = txt_Cautare.Text.Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]").Replace("'", "''").Trim();
                // A row matches on an exact client card code, or on a substring of the client
                // name, address or courier name.
                livrariBindingSource.Filter = "cb_client ='" + _caracterSpecial + "' or denumire_client like '%" + _caracterSpecial + "%' or adresa like '%" + _caracterSpecial + "%' or denumire_agent like '%" + _caracterSpecial + "%'";

                if (e.KeyCode == Keys.Return)
                {
                    // The filtered view is copied to a table so the open orders (stare_comanda
                    // 'D') among the visible rows can be counted.
                    DataTable dt = (livrariBindingSource.List as DataView).ToTable();

                    List<DataRow> rows = dt.AsEnumerable().Where(a => a["stare_comanda"].ToString() == "D").ToList();

                    // With no open order among the matches, the typed text is tried as a client
                    // card code for a new order. With exactly one, that order is opened directly.
                    if (rows.Count() == 0)
                    {
                        this.DeschideLivrareNoua();
                        return;
                    }
                    if (rows.Count() == 1)
                    {
                        this.DeschideLivrare(int.Parse(rows[0]["id"].ToString()), rows[0]["cod_client"].ToString(), rows[0]["denumire_client"].ToString());
                        return;
                    }
                    // With two or more open matches, this scan finds one of them, so nothing is
                    // opened and the filtered grid is left for the user to choose.
                    bool _niciunaDeschisa = true;
                    foreach (DataRowView drwv in livrariBindingSource)
                    {
                        if (drwv["stare_comanda"].ToString().Trim() == "D")
                        {
                            _niciunaDeschisa = false;
                            break;
                        }
                    }
                    if (_niciunaDeschisa)
                    {
                        this.DeschideLivrareNoua();
                        return;
                    }
                }
            }
            else
            {
                // Clearing the box removes the filter and shows every loaded order again.
                livrariBindingSource.RemoveFilter();
            }
        }
        private void DeschideLivrareNoua()
        {
            try
            {
                // The raw text is sent as a card code parameter, not the escaped filter text. Only
                // an exact single match asks the user whether to start a new order for that
                // client; zero or several matches do nothing.
                if (txt_Cautare.Text.Trim() != string.Empty)
                {
                    FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
                    cmd.CommandText = "SELECT * FROM CLIENTI WHERE cb_card=@cb_card";
                    cmd.Parameters.Add("@cb_card", FbDbType.VarChar).Value = txt_Cautare.Text;
                    CommonFunctions.OpenConnection(cmd.Connection);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    CommonFunctions.CloseConnection(cmd.Connection);

                    if (dt.Rows.Count == 1)
                    {
                        if (Form_MessageBox.Show("Clientul " + dt.Rows[0]["denumire"].ToString().Trim() + " nu are o comanda deschisa!" + Environment.NewLine + "Doriti sa deschideti o comanda noua?", "Comanda noua", Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Question) == DialogResult.Yes)
                            this.DeschideComandaNoua(dt.Rows[0]["cod"].ToString(), dt.Rows[0]["denumire"].ToString());
                    }
                }
            }
            catch (Exception x)
            {
                // Any database or parse error is shown to the user instead of escaping the key
                // handler.
                Form_MessageBox.Show(x.Message, SystemIcons.Error);
            }
        }
        private void txt_Cautare_MouseClick(object sender, MouseEventArgs e)
        {
            // Focus does not change on a click inside an already focused box, so this reruns the
            // Enter logic to select the text and restore the input style.
            this.txt_Cautare_Enter(this.txt_Cautare, null);

        }
        private void vistaButton_PrintRaportOspatari_Click(object sender, EventArgs e)
        {
            // Users without permission for the takings report get an error and no dialog.
            if (!globalShare.currentUser.PoateTipariRaportIncasari)
            {
                Form_MessageBox.Show("Nu aveti acces la aceasta operatie!", SystemIcons.Error);
                return;
            }

            Form_RaportIncasariOspatari _form = new Form_RaportIncasariOspatari();

            // The report opens as a modal dialog owned by this form and is disposed once it
            // closes.
            _form.ShowDialog(this);

            _form.Dispose();
        }
    }
}
