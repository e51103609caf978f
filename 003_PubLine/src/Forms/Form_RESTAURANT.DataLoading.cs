/*
 * Loads lookup data, articles and orders from the Firebird database into the form's typed dataset
 * `ds_data`, and builds the order buttons of the restaurant screen. `CitesteNomenclatoare` fills
 * the group, storage, agent, county and nationality tables, each headed by a blank or "all" row,
 * while `CitesteArticoleFirebird` reloads articles for the current `codGrupa` and `codGestiune`
 * and copies the matching rows into `dtArticole` for paging. `CitesteComenziDeschise` turns the
 * open orders of the table or reservation into radio buttons through `AdaugaButonComanda`, which
 * also picks `btnComandaCurenta`. `DeschideComanda` then loads one order with its lines and copies
 * its header into the shared `_masa` object. `DeschideMasa` runs these two in that order, because
 * listing the orders can set `_masa.IdComanda` before the order is loaded.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using BaseLine.Classes;
using BaseLine.Forms;
using CashRegisters.Classes;
using ControlLibrary2005.Functions;
using ControlLibrary2005.Forms;
using System.Data.Common;
using PubLine.Classes;
using PubLine.Datasets;
using PubLine.UserControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using ControlLibrary2005.RadioButtons;
#endregion

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        private decimal TOTALPLATA_FARA_DISCOUNT_CLIENT()
        {
            return ds_data.COMENZI_DETALII
                .Where(articol => articol.ANULAT == 0 && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT"))
                .Select(articol => articol.TOTAL)
                .DefaultIfEmpty(0m)
                .Sum();
        }

        /// <summary>
        /// Restaurant mode reads nr_factura from the current COMENZI row, trimmed, or "" if there
        /// is no current row; Cazare mode reads the invoice number of the current reservation; any
        /// other mode gives "".
        /// </summary>
        public string NrFactura
        {
            get
            {
                switch (_currentDisplayMode)
                {
                    case DisplayModes.Restaurant:
                        DataRowView currentRow = comenziBindingSource.Current as DataRowView;
                        if (currentRow != null)
                            return currentRow["nr_factura"].ToString().Trim();
                        else
                            return "";
                    case DisplayModes.Cazare:
                        return btnRezervareCurenta.Rezervare.NrFactura.Trim();
                    default:
                        return "";
                }
            }
        }


        /// <summary>
        /// True when the invoice number is not the empty string; the Restaurant value is compared
        /// untrimmed, and modes other than Restaurant and Cazare give false.
        /// </summary>
        public bool HasFactura
        {
            get
            {
                bool ret = false;
                switch (_currentDisplayMode)
                {
                    case DisplayModes.Restaurant:
                        DataRowView currentRow = comenziBindingSource.Current as DataRowView;
                        ret = currentRow != null && currentRow["nr_factura"].ToString() != string.Empty;
                        break;
                    case DisplayModes.Cazare:
                        ret = btnRezervareCurenta.Rezervare.NrFactura != string.Empty;
                        break;
                }
                return ret;
            }
        }

        #region Nomenclatoare
        private void CitesteNomenclatoare()
        {
            ds_data.ARTICOLE_GRUPE.Clear();
            // Synthetic first row for "all groups" with an empty code; its article count is filled
            // in after the load, as the sum over the table.
            ds_data.ARTICOLE_GRUPE.Rows.Add(new object[] { "", "Toate grupele", 0 });
            ds_data.ARTICOLE_GRUPE.Rows[0]["prioritate"] = 0;

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);
            // The outer join on ospatari_grupe with IS NULL drops groups listed for this waiter;
            // nr_articole counts distinct articles in the group or in a dotted subgroup (cod like
            // 'X.%'), leaving out articles whose storage is listed for the waiter in
            // ospatari_gestiuni.
            cmd.CommandText = "SELECT ag.cod, ag.denumire,ag.prioritate, coalesce((select count(distinct cod) from articole a LEFT JOIN ospatari_gestiuni og on og.cod_gestiune=a.cod_gestiune AND og.cod_ospatar=@cod_ospatar WHERE (og.cod_gestiune is null) AND (a.cod_grupa=trim(ag.cod) or a.cod_grupa like trim(ag.cod)||'.%')),0) as nr_articole, ag.cod_gestiune, ag.denumire_gestiune, ag.font, ag.basecolor, ag.buttoncolor, ag.bordercolor FROM articole_grupe ag LEFT JOIN ospatari_grupe og on ag.cod=og.cod_grupa and og.cod_ospatar=@cod_ospatar WHERE (og.cod_grupa IS NULL) order by prioritate,denumire";
            CommonFunctions.OpenConnection(cmd.Connection);
            // Load appends the read rows after the synthetic row, so it stays at index 0 for the
            // next line.
            ds_data.ARTICOLE_GRUPE.Load(cmd.ExecuteReader(), LoadOption.PreserveChanges);
            CommonFunctions.CloseConnection(cmd.Connection);
            ds_data.ARTICOLE_GRUPE.Rows[0]["nr_articole"] = ds_data.ARTICOLE_GRUPE.Sum(ag => ag.nr_articole);
            // Marks the synthetic and loaded rows unchanged, so none of them counts as a pending
            // insert.
            ds_data.ARTICOLE_GRUPE.AcceptChanges();

            // dtToateGestiunile keeps every storage unit, with no per-waiter filter, unlike
            // GESTIUNI_SETARI below.
            dtToateGestiunile.Clear();
            cmd.CommandText = "SELECT * from gestiuni_setari gs";
            CommonFunctions.OpenConnection(cmd.Connection);
            // The connection is left open here and reused by the next query; it is closed only
            // after GESTIUNI_SETARI is loaded.
            dtToateGestiunile.Load(cmd.ExecuteReader());

            ds_data.GESTIUNI_SETARI.Clear();
            ds_data.GESTIUNI_SETARI.Rows.Add(new object[] { "", "Toate gestiunile", "" });
            // Same exclusion rule as for groups: storage units listed for this waiter in
            // ospatari_gestiuni are left out.
            cmd.CommandText = "SELECT gs.* from gestiuni_setari gs LEFT JOIN ospatari_gestiuni og on gs.cod_gestiune=og.cod_gestiune and og.cod_ospatar=@cod_ospatar WHERE (og.cod_gestiune IS NULL)";
            ds_data.GESTIUNI_SETARI.Load(cmd.ExecuteReader(), LoadOption.PreserveChanges);
            CommonFunctions.CloseConnection(cmd.Connection);

            // Count 1 in both tables means only the synthetic "all" rows are present, so the
            // group/storage tabs are hidden.
            if (ds_data.ARTICOLE_GRUPE.Count == 1 && ds_data.GESTIUNI_SETARI.Count == 1)
                customTabControl_GrupeGestiuni.Visible = false;
            else
                customTabControl_GrupeGestiuni.Visible = true;

            ds_data.AGENTI.Clear();
            // A blank row goes in ahead of the loaded agents; the same pattern follows for
            // counties and nationalities.
            ds_data.AGENTI.AddAGENTIRow("", "", "", "", "", "", "");
            cmd.CommandText = "SELECT * from agenti";
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_data.AGENTI.Load(cmd.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(cmd.Connection);

            ds_data.JUDETE.Clear();
            ds_data.JUDETE.AddJUDETERow("", "");
            cmd.CommandText = "SELECT * from judete";
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_data.JUDETE.Load(cmd.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(cmd.Connection);

            ds_data.NATIONALITATI.Clear();
            ds_data.NATIONALITATI.AddNATIONALITATIRow("", "");
            cmd.CommandText = "SELECT * from nationalitati";
            CommonFunctions.OpenConnection(cmd.Connection);
            ds_data.NATIONALITATI.Load(cmd.ExecuteReader(), LoadOption.Upsert);
            CommonFunctions.CloseConnection(cmd.Connection);
        }

        private void CitesteArticoleFirebird()
        {
            // Clears the selected article before the list is rebuilt.
            articoleLoaded = true;
            SelectedArticol = null;

            string filter = "";
            // Each clause starts with " AND"; Substring(4) below strips the first one. The waiter
            // clauses are always appended, so the filter is never empty and the WHERE is always
            // added.
            filter = (codGrupa != string.Empty) ? " AND (a.cod_grupa=@cod_grupa or a.cod_grupa like @cod_grupa_subgrupe)" : "";
            filter += (codGestiune != string.Empty) ? " AND a.cod_gestiune=@cod_gestiune" : "";
            filter += " AND (og.cod_gestiune is null)";
            filter += " AND (ogr.cod_grupa is null)";
            // Unless negative stock is shown, only articles with nestocat = 1 or with available
            // stock (stoc minus stoc_tmp) above zero are read.
            filter += ConfigGlobal.show_negative_stock ? "" : " AND (a.nestocat=1 OR (a.stoc-coalesce(a.stoc_tmp,0))>0)";
            if (filter != string.Empty)
            {
                // Example: codGrupa "01", empty codGestiune, negative stock shown gives " WHERE
                // (a.cod_grupa=@cod_grupa or ...) AND (og.cod_gestiune is null) AND (ogr.cod_grupa
                // is null) ".
                filter = filter.Substring(4);
                filter = " WHERE " + filter + " ";
            }

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.Parameters.AddWithValue("@cod_grupa", codGrupa);
            // The "X.%" pattern matches subgroups of the group, e.g. "01" also matches "01.02" and
            // "01.02.03".
            cmd.Parameters.AddWithValue("@cod_grupa_subgrupe", codGrupa + ".%");
            cmd.Parameters.AddWithValue("@cod_gestiune", codGestiune);
            cmd.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);
            // The constant column gives every article a starting quantity of 1; stock is reported
            // net of stoc_tmp.
            cmd.CommandText = "SELECT a.cod,TRIM(a.denumire) as denumire,a.um,a.tva,a.pret,a.pret_tva,a.tip,a.den_tip,a.cont_ven,a.cont_che, a.cod_gestiune, a.denumire_gestiune, (a.stoc-coalesce(a.stoc_tmp,0)) as stoc, 0000000001.000 as cantitate,a.cod_grupa as cod_grupa,a.cod_bare as cod_bare,a.aprovizionabil as aprovizionabil,a.produs as produs,a.nestocat as nestocat,a.brut as brut,a.categorie as categorie,coalesce(ag.basecolor,'') as basecolor,coalesce(ag.buttoncolor,'') as buttoncolor,coalesce(ag.bordercolor,'') as bordercolor,a.stoc_tmp" +
                " FROM articole a LEFT JOIN ospatari_gestiuni og on a.cod_gestiune = og.cod_gestiune AND og.cod_ospatar=@cod_ospatar" +
                " LEFT JOIN ospatari_grupe ogr on a.cod_grupa = ogr.cod_grupa AND ogr.cod_ospatar=@cod_ospatar" +
                " LEFT JOIN articole_grupe ag on ag.cod=a.cod_grupa" + filter + " ORDER BY a.denumire";

            try
            {
                CommonFunctions.OpenConnection(cmd.Connection);

                ds_data.ARTICOLE.BeginLoadData();
                // The table has no key to merge on: the articles read before are dropped, so each
                // shows once.
                ds_data.ARTICOLE.Clear();
                ds_data.ARTICOLE.Load(cmd.ExecuteReader());
                ds_data.ARTICOLE.EndLoadData();

                // Rebuilds the group and storage conditions as a DataView expression, with the
                // values written into the text, for the binding source filter and the Select
                // below.
                string expression = string.Empty;
                if (codGrupa != string.Empty)
                    expression = "(cod_grupa='" + codGrupa + "' or cod_grupa like '" + codGrupa + ".%')";
                if (codGestiune != string.Empty)
                {
                    if (expression != string.Empty)
                        expression += " and cod_gestiune='" + codGestiune + "'";
                    else
                        expression = "cod_gestiune='" + codGestiune + "'";
                }
                articoleBindingSource.Filter = expression;

                DataRow[] filteredRows = ds_data.ARTICOLE.Select(expression, "denumire");

                // CopyToDataTable throws on an empty sequence, so with no match the previous
                // dtArticole is only cleared; it stays null if it was never built.
                if (filteredRows.Count() > 0)
                    dtArticole = (from row in filteredRows
                                  select row).CopyToDataTable();
                else if (dtArticole != null)
                    dtArticole.Clear();

                // A new article list always restarts paging at page 1.
                firstPage = 1;
                currentPageArticole = 1;

                CalculeazaDetaliiAfisare(flowLayoutPanel_Articole, dtArticole == null ? null : dtArticole.DefaultView);
                AfiseazaPaginiArticole();
            }
            catch (Exception ex)
            {
                // On failure the dataset's pending changes are rejected, the shared connection
                // reference is cleared and the message is shown; the connection is closed in
                // finally either way.
                ds_data.RejectChanges();
                globalShare.fbConn = null;
                Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
            }
            finally
            {
                CommonFunctions.CloseConnection(cmd.Connection);
            }
        }

        /// <summary>
        /// Returns the direct subgroups of codGrupa, ordered by prioritate. Example: codes "01",
        /// "01.02", "01.02.03", "02" with codGrupa "01": the first two filters keep the three "01"
        /// codes; removing "01." leaves "", "02", "02.03", so "01.02.03" is dropped, and the loop
        /// below removes "01" itself, leaving "01.02".
        /// </summary>
        private DataTable GetSubGrupe(string codGrupa)
        {
            // An empty group table returns a new DataTable with no columns.
            if (ds_data.Tables["articole_grupe"].Rows.Count == 0)
                return new DataTable();

            // With an empty codGrupa, Remove takes off only the first character, so codes with no
            // dot (top-level groups) are kept, and so is the synthetic "" row.
            DataTable sub = (from grupa in ds_data.Tables["ARTICOLE_GRUPE"].AsEnumerable()
                             where (codGrupa != string.Empty ? grupa["COD"].ToString().StartsWith(codGrupa) : true)
                             where (codGrupa != string.Empty ? grupa["COD"].ToString().Contains(".") || grupa["COD"].ToString().Trim() == codGrupa : true)
                             where
                                !grupa["COD"].ToString().Remove(0, Math.Min(codGrupa.Length + 1, grupa["COD"].ToString().Length)).Contains(".")
                             orderby grupa["prioritate"]
                             select grupa).CopyToDataTable();

            // The parent group's own row passed the filters and is taken out; the loop stops at
            // the first match, and AcceptChanges then commits the deletion.
            if (codGrupa != string.Empty)
            {
                foreach (DataRow row in sub.Rows)
                {
                    if (row["cod"].ToString().Trim() == codGrupa)
                    {
                        row.Delete();
                        break;
                    }
                }
                sub.AcceptChanges();
            }
            return sub;
        }
        #endregion

        #region Incarca Comenzi

        private void CitesteComenziDeschise()
        {
            flowLayoutPanel_ComenziDeschise.Controls.Clear();

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // With no reservation: state 'D' orders of this table with no reservation
            // (id_rezervare -1 or 0). With a reservation: its 'D' or 'I' orders, whatever the
            // table.
            if (btnRezervareCurenta == null)
            {
                //comenzile care nu sunt pt rezervari
                cmd.CommandText = "SELECT * FROM comenzi WHERE stare_comanda='D' and (id_rezervare=-1 or id_rezervare=0) AND cod_masa=" + _masa.Cod;
            }
            else
            {
                cmd.CommandText = "SELECT * FROM comenzi WHERE (stare_comanda='D' or stare_comanda='I') and id_rezervare=" + btnRezervareCurenta.Rezervare.ID;
            }
            // For table code 0, a user without access to all tables sees only their own orders.
            if (_masa.Cod == 0 && !globalShare.currentUser.AccesToateMesele)
            {
                cmd.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);
                cmd.CommandText += " AND cod_ospatar=@cod_ospatar";
            }
            cmd.CommandText += " order by ID asc";
            CommonFunctions.OpenConnection(cmd.Connection);
            DataTable dt_comenzi = new DataTable();
            dt_comenzi.Load(cmd.ExecuteReader());

            // Table 0 with no current order gets a "-1" new-order button first, dated with the
            // server time.
            if (_masa.Cod == 0 && _masa.IdComanda == -1)
            {
                AdaugaButonComanda(flowLayoutPanel_ComenziDeschise, "-1", globalShare.GetCurrentTimeStampFirebirdServer(), "", 0);
            }
            foreach (DataRow row in dt_comenzi.Rows)
            {
                // Only the date part is passed; AdaugaButonComanda uses it to colour older orders
                // differently.
                AdaugaButonComanda(flowLayoutPanel_ComenziDeschise, row["id"].ToString(), DateTime.Parse(row["data_comanda"].ToString()).Date, row["nr_comanda"].ToString(), Decimal.Parse(row["total"].ToString()), (StareComanda)Enum.Parse(typeof(StareComanda), row["stare_comanda"].ToString()));
            }
            CommonFunctions.CloseConnection(cmd.Connection);

            // With no button at all, one "-1" button stands for a new order.
            if (flowLayoutPanel_ComenziDeschise.Controls.Count == 0)
            {
                AdaugaButonComanda(flowLayoutPanel_ComenziDeschise, "-1", DateTime.Now, "", 0);
            }
            else if (_masa.IdComanda == -1 && _masa.Rezervare.ID != -1)
                _masa.IdComanda = int.Parse(btnComandaCurenta.Tag.ToString());

            // The order strip is shown only when there is a choice of more than one order;
            // otherwise the extra-buttons panel is shown only for a reservation.
            if (flowLayoutPanel_ComenziDeschise.Controls.Count > 1)
            {
                panel_ButoaneExtra.Visible = true;
                flowLayoutPanel_ComenziDeschise.Visible = true;
                flowLayoutPanel_RezervariDeschise.Visible = false;
                splitter_ComenziDeschise.Visible = true;
            }
            else
            {
                panel_ButoaneExtra.Visible = btnRezervareCurenta != null;
                flowLayoutPanel_ComenziDeschise.Visible = false;
                splitter_ComenziDeschise.Visible = false;
            }
        }
        /// <summary>
        /// Lists the open orders that an order can be transferred into, excluding the current
        /// order. Code "-2" means the orders of the current reservation instead of a table.
        /// </summary>
        private void CitesteComenziMasaTransfer(string cod_masa)
        {
            ds_Transfer.Clear();
            ds_Transfer.AcceptChanges();
            flowLayoutPanel_ComenziTransfer.Controls.Clear();
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            if (cod_masa == "-2")
                cmd.CommandText = "SELECT * FROM comenzi WHERE id_rezervare=" + _masa.Rezervare.ID + " AND stare_comanda='D' AND id!=" + _masa.IdComanda +
              " ORDER BY id asc";
            else
            {
                cmd.Parameters.AddWithValue("@cod_masa", cod_masa);
                cmd.CommandText = "SELECT * FROM comenzi WHERE cod_masa=@cod_masa AND stare_comanda='D' AND id!=" + _masa.IdComanda +
                  " ORDER BY id asc";
            }
            CommonFunctions.OpenConnection(cmd.Connection);
            FbDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                AdaugaButonComanda(flowLayoutPanel_ComenziTransfer, rdr["id"].ToString(), DateTime.Parse(rdr["data_comanda"].ToString()).Date, rdr["nr_comanda"].ToString(), Decimal.Parse(rdr["total"].ToString()));
            }
            rdr.Close();
            CommonFunctions.CloseConnection(cmd.Connection);

            // A "noua" button with id "-1" is always added last and clicked, so a new order is the
            // default transfer target.
            AdaugaButonComanda(flowLayoutPanel_ComenziTransfer, "-1", DateTime.Now, "noua", 0);
            btnComandaTransfer = flowLayoutPanel_ComenziTransfer.Controls[flowLayoutPanel_ComenziTransfer.Controls.Count - 1] as VistaRadioButton;
            btnComandaTransfer.PerformClick();
        }



        /// <summary>
        /// Builds one order button whose Tag holds the order id as text; the panel it goes into
        /// decides which Click handler it gets.
        /// </summary>
        private void AdaugaButonComanda(FlowLayoutPanel panelForButton, string id_comanda, DateTime data_comanda, string nr_comanda, Decimal total,
            StareComanda stareComanda = default(StareComanda))
        {
            VistaRadioButton btnComandaNoua = new VistaRadioButton();
            btnComandaNoua.Tag = id_comanda;
            btnComandaNoua.Text = "Comanda " + nr_comanda.Trim();
            btnComandaNoua.TabStop = false;
            btnComandaNoua.CornerRadius = 8;
            btnComandaNoua.HighlightColor = Color.WhiteSmoke;
            // Orders from today are silver/blue; orders from an earlier day are pink.
            if (data_comanda.Date == DateTime.Now.Date)
            {
                btnComandaNoua.BaseColor = Color.Silver;
                btnComandaNoua.ButtonColor = Color.AliceBlue;
                btnComandaNoua.BorderColor = Color.Gray;
            }
            else
            {
                btnComandaNoua.BaseColor = Color.LightPink;
                btnComandaNoua.ButtonColor = Color.LightPink;
            }
            btnComandaNoua.ForeColor = Color.Navy;
            btnComandaNoua.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            btnComandaNoua.Size = new Size(90, 38);
            btnComandaNoua.Margin = new Padding(1, 1, 1, 1);
            btnComandaNoua.Padding = new Padding(2, 2, 4, 3);
            btnComandaNoua.TextAlign = ContentAlignment.TopLeft;
            btnComandaNoua.Shortcut.Font = new Font(btnComandaNoua.Shortcut.Font, FontStyle.Bold);
            btnComandaNoua.Shortcut.Show = true;
            btnComandaNoua.Shortcut.ForeColor = Color.Navy;
            btnComandaNoua.Shortcut.TextAlign = ContentAlignment.BottomRight;
            btnComandaNoua.Shortcut.Text = total.ToString("N2").Trim() + (stareComanda == default(StareComanda) ? " " : "(" + stareComanda.ToString() + ")");
            btnComandaNoua.Cursor = Cursors.Hand;

            if (panelForButton == flowLayoutPanel_ComenziDeschise)
            {
                btnComandaNoua.Click += new EventHandler(vistaRadioButtonComanda_Click);
            }
            if (panelForButton == flowLayoutPanel_ComenziTransfer)
            {
                btnComandaNoua.Click += new EventHandler(vistaRadioButtonComandaTransfer_Click);
            }
            btnComandaNoua.CheckedChanged += new EventHandler(vistaRadioButtonBon_CheckedChanged);
            panelForButton.Controls.Add(btnComandaNoua);

            // An order id of "0" is always checked.
            if ((id_comanda == "0"))
            {
                btnComandaNoua.Checked = true;
            }

            // The button matching the current order is checked and, in the open-orders panel,
            // becomes btnComandaCurenta. Failing that, the first button added to a panel takes
            // that role, so a later match replaces it.
            if (btnComandaNoua.Tag.ToString() == _masa.IdComanda.ToString())
            {
                btnComandaNoua.Checked = true;
                if (panelForButton == flowLayoutPanel_ComenziDeschise)
                    btnComandaCurenta = btnComandaNoua;
            }
            else
                if (panelForButton.Controls.Count == 1)
                {
                    btnComandaNoua.Checked = true;
                    if (panelForButton == flowLayoutPanel_ComenziDeschise)
                        btnComandaCurenta = btnComandaNoua;
                }
        }

        /// <summary>
        /// Listing the open orders first can fill `_masa.IdComanda`, which the load then uses.
        /// </summary>
        private void DeschideMasa()
        {
            CitesteComenziDeschise();
            DeschideComanda(_masa.IdComanda);
        }

        private void DeschideComanda(int idComanda)
        {
            // Binding is suspended while the tables are cleared and loaded, so bound controls do
            // not refresh once per row.
            clientiBindingSource.Position = 0;
            comenziBindingSource.SuspendBinding();
            comenziDetaliiBindingSource.SuspendBinding();

            ds_data.COMENZI.Clear();
            ds_data.COMENZI_DETALII.Clear();

            // Id -1 means a new order: the tables stay empty and the empty-order branch below
            // fills `_masa`.
            if (idComanda != -1)
            {
                FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
                // Joins the table and waiter names. data_factura falls back to data_comanda, and
                // data_incasare is the latest payment date of the order.
                cmd.CommandText = "select c.*, m.denumire as denumire_masa,o.nume as denumire_ospatar,o.username as username_ospatar, coalesce(c.data_factura,c.data_comanda) as data_factura, (select max(data) from comenzi_incasari ci where ci.id_comanda=c.id) as data_incasare FROM comenzi c LEFT JOIN ospatari o on o.cod=c.cod_ospatar LEFT JOIN mese m on c.cod_masa=m.cod where id=" + idComanda;
                try
                {
                    CommonFunctions.OpenConnection(cmd.Connection);
                    ds_data.COMENZI.Load(cmd.ExecuteReader());
                }
                catch (Exception ex)
                {
                    // On a read error the method returns early, leaving `_masa` and its order id
                    // unchanged.
                    ds_data.RejectChanges();
                    globalShare.fbConn = null;
                    comenziBindingSource.ResumeBinding();
                    Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
                    return;
                }
                finally
                {
                    CommonFunctions.CloseConnection(cmd.Connection);
                }

                cmd.CommandText = "SELECT * FROM comenzi_detalii cd WHERE cd.id_comanda=" + idComanda;
                // BeginLoadData turns off notifications and constraints during the load; the
                // finally block turns them back on even when the load fails.
                ds_data.COMENZI_DETALII.BeginLoadData();
                try
                {
                    CommonFunctions.OpenConnection(cmd.Connection);
                    ds_data.COMENZI_DETALII.Load(cmd.ExecuteReader());
                }
                catch (Exception ex)
                {
                    ds_data.RejectChanges();
                    globalShare.fbConn = null;
                    comenziDetaliiBindingSource.ResumeBinding();
                    Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
                    return;
                }
                finally
                {
                    CommonFunctions.CloseConnection(cmd.Connection);
                    ds_data.COMENZI_DETALII.EndLoadData();
                }
            }

            comenziBindingSource.ResumeBinding();
            comenziDetaliiBindingSource.ResumeBinding();

            // `_masa.IdComanda` is set only after both reads succeed.
            _masa.IdComanda = idComanda;
            if (ds_data.COMENZI.Count() == 0)
            { //masa libera
                // A new order under a reservation becomes "ROOM SERVICE" with table code -2. The
                // waiter is the current user, and the start time comes from the server.
                if (btnRezervareCurenta != null)
                {
                    _masa.Cod = -2;
                    _masa.Denumire = "ROOM SERVICE";
                }
                _masa.NrComanda = -1;
                _masa.DataComanda = globalShare.GetCurrentTimeStampFirebirdServer();
                _masa.StareComanda = StareComanda.N;
                _masa.CodOspatar = int.Parse(globalShare.currentUser.Cod);
                _masa.DenumireOspatar = globalShare.currentUser.Denumire;
                _masa.UsernameOspatar = globalShare.currentUser.UserName;
                if (btnRezervareCurenta == null)
                {
                    // For a table other than 0, client and reservation are reset; table 0 keeps
                    // the ones it already had.
                    if (_masa.Cod != 0)
                    {
                        _masa.CodClient = String.Empty;
                        _masa.DenumireClient = String.Empty;
                        _masa.Rezervare = new Rezervare();
                    }
                }
                else
                {
                    _masa.CodClient = btnRezervareCurenta.Rezervare.Client.Cod;
                    _masa.DenumireClient = btnRezervareCurenta.Rezervare.Client.Denumire;
                }
            }
            else
            {
                //comanda pt masa
                DataRow row = ds_data.COMENZI[0];
                // The loaded order overrides `_masa` entirely, including the table code and name.
                _masa.Cod = int.Parse(row["cod_masa"].ToString());
                _masa.Denumire = row["denumire_masa"].ToString();
                _masa.NrComanda = int.Parse(row["nr_comanda"].ToString());
                _masa.DataComanda = DateTime.Parse(row["data_comanda"].ToString());
                _masa.StareComanda = (StareComanda)Enum.Parse(typeof(StareComanda), row["stare_comanda"].ToString().Trim());
                _masa.CodClient = row["cod_client"].ToString();
                _masa.DenumireClient = row["denumire_client"].ToString();
                _masa.Rezervare = Rezervare.FromID(int.Parse(row["id_rezervare"].ToString()));
                _masa.CodOspatar = int.Parse(row["cod_ospatar"].ToString());
                _masa.UsernameOspatar = row["username_ospatar"].ToString();
                _masa.DenumireOspatar = row["denumire_ospatar"].ToString();
                multiColumnComboboxEx_TipDocumentTransfer.SelectedValue = row["tip_doc"].ToString();
            }
            CitesteIncasare();
            // Clients are read only when the order has a client code or a reservation id other
            // than 0.
            if (_masa.CodClient != String.Empty || _masa.Rezervare.ID != 0)
            {
                CitesteClienti();
            }

            RefreshInformatiiComanda();

            SetButtonStates();
        }


        #endregion
    }
}
