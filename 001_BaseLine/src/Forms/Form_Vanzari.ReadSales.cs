/*
 * Loads the sales form's data from the Firebird server into typed datasets: lookup lists, orders
 * with their lines and payments, hotel reservations with their details and payments, and a grouped
 * list of issued invoices. Every query takes the period from complexDateTimeCustom1 and writes it
 * into the SQL as a 'dd.MM.yyyy HH:mm:ss' literal; the operator, order state and client combos are
 * sent as parameters. Each load clears its target table first and opens and closes the connection
 * around each reader. Changing the operator reloads orders, then hotel data, then generated
 * invoices, in that order, before refreshing invoices.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Datasets;
using ControlLibrary2015;
using FirebirdSql.Data.FirebirdClient;
using FbCommand = FirebirdSql.Data.FirebirdClient.FbCommand;
using FbConnection = FirebirdSql.Data.FirebirdClient.FbConnection;
using FbDataAdapter = FirebirdSql.Data.FirebirdClient.FbDataAdapter;
using Settings = BaseLine.Properties.Settings;

namespace BaseLine.Forms
{
    public partial class Form_Vanzari : ControlLibrary2015.Forms.Form_BaseEx
    {
        /// <summary>
        /// Moves the end date to the start date's calendar day but keeps the end's time of day. For
        /// example, start 03.05 08:00 and end 01.05 23:59 give an end of 03.05 23:59. It reads
        /// .Value on both pickers, so both need a date set.
        /// </summary>
        private void complexDateTime1_DateTimePicker_DataInceput_KeyUp(object sender, KeyEventArgs e)
        {
            complexDateTimeCustom1.DateTimePicker_DataSfarsit.SelectedDate =
                new DateTime(
                    complexDateTimeCustom1.DateTimePicker_DataInceput.SelectedDate.Value.Year,
                    complexDateTimeCustom1.DateTimePicker_DataInceput.SelectedDate.Value.Month,
                    complexDateTimeCustom1.DateTimePicker_DataInceput.SelectedDate.Value.Day,
                    complexDateTimeCustom1.DateTimePicker_DataSfarsit.SelectedDate.Value.Hour,
                    complexDateTimeCustom1.DateTimePicker_DataSfarsit.SelectedDate.Value.Minute,
                    complexDateTimeCustom1.DateTimePicker_DataSfarsit.SelectedDate.Value.Second
                    );
        }

        /// <summary>
        /// Sales are reread before generated invoices. The invoice read returns at once unless its
        /// tab is showing. ActualizeazaFacturi runs last, after both reads.
        /// </summary>
        private void comboBox_Ospatar_SelectionChangeComitted(object sender, EventArgs e)
        {
            CitesteVanzari();
            CitesteFacturiGenerate();
            
            ActualizeazaFacturi();
        }

        private void CitesteNomenclatoare()
        {

            FbConnection con = globalShare.GetDataConnectionServer();
            FbCommand cmd = new FbCommand("", con);

            // Clients are read only while the table is empty, so later calls keep the rows cached
            // from the first load.
            if (ds_data.CLIENTI.Rows.Count == 0)
            {
                // List-changed events stay off during the load so the binding source does not
                // refresh once for every row read.
                clientiBindingSource_Transfer.RaiseListChangedEvents = false;
                // An all-empty, zero-valued client row goes in ahead of the server rows, so it is
                // always the first client row.
                ds_data.CLIENTI.AddCLIENTIRow("", "", "", "", "", 0, 0, "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "", "", 0, 0, new DateTime(), 0,
                    "", false, "", "");
                cmd.CommandText = "select cod,denumire,cod_fiscal,reg_com,analitic FROM clienti";
                ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
                ds_data.CLIENTI.Load(cmd.ExecuteReader());
                ControlLibrary2015.Functions.CloseConnection(cmd.Connection);
                clientiBindingSource_Transfer.RaiseListChangedEvents = true;
                // Values are reset first, then metadata, the same order the order list uses below.
                clientiBindingSource_Transfer.ResetBindings(false);
                clientiBindingSource_Transfer.ResetBindings(true);
            }

            #region Ospatari

            // Unlike clients, the waiter list is rebuilt on every call, starting with a code -1
            // prompt row.
            ds_data.OSPATARI.Clear();
            cmd.CommandText = " SELECT cod,username,nume from ospatari";

            // Only the prompt text depends on the product name; the code stays -1 either way.
            if (globalShare.ProductName == "MarketLine")
            {
                ds_data.OSPATARI.Rows.Add(new object[] { -1, "", "   Alege casier   " });
            }
            else
            {
                ds_data.OSPATARI.Rows.Add(new object[] { -1, "", "   Alege ospatar   " });
            }
            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            // With Upsert, a loaded row whose primary key matches an existing row updates that row
            // instead of adding a second one.
            ds_data.OSPATARI.Load(cmd.ExecuteReader(), LoadOption.Upsert);
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);

            #endregion

            #region Articole Retete
            ds_data.ARTICOLE_RETETE.Clear();
            cmd.CommandText = "SELECT * from articole_retete";
            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            ds_data.ARTICOLE_RETETE.Load(cmd.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);
            #endregion

            // MESE

            DataTable dtMese = new DataTable();

            // A new table is filled on every call and bound to Column_Masa through a new
            // BindingSource, replacing the earlier one.
            cmd.CommandText = "SELECT cod,denumire from mese";
            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            dtMese.Load(cmd.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);

            Column_Masa.DataSource = new BindingSource(dtMese, "");
        }

        private void CitesteVanzari()
        {
            CitesteVanzariComenzi();
            CitesteVanzariHotel();
        }

        /// <summary>
        /// Fills COMENZI, then COMENZI_DETALII, then COMENZI_INCASARI. All three use one condition
        /// string and one command, so the filter parameters added once apply to every query.
        /// </summary>
        private void CitesteVanzariComenzi()
        {
            extendedDataGridView_Comenzi.SuspendLayout();

            // Lines and payments are cleared along with orders, so no rows from an earlier period
            // stay behind.
            ds_data.COMENZI.Clear();
            ds_data.COMENZI_DETALII.Clear();
            ds_data.COMENZI_INCASARI.Clear();

            // Binding stays suspended until all three tables are loaded, so the grids never show
            // orders without their lines.
            bs_Comenzi.SuspendBinding();
            bs_Comenzi.RaiseListChangedEvents = false;

            chk_CheckAllComenzi.Checked = false;

            DateTime dataInceput = complexDateTimeCustom1.DataInceput.Value;
            DateTime dataSfarsit = complexDateTimeCustom1.DataSfarsit.Value;
            string condDataField = "c.DATA_COMANDA";
            string cond = "";
            // The first element filters on the order date, and the second filters on the latest
            // payment date from the ci subquery.
            string[] arrayCond = new[]
                {
                        condDataField+ " between'"+dataInceput.ToString("dd.MM.yyyy HH:mm:ss")+"' AND '"+dataSfarsit.ToString("dd.MM.yyyy HH:mm:ss")+"'"
                        ,"ci.data_incasare between '"+dataInceput.ToString("dd.MM.yyyy HH:mm:ss")+"' AND '"+dataSfarsit.ToString("dd.MM.yyyy HH:mm:ss")+"'"
                };

            condDataField = arrayCond[0];
            // An order qualifies if its latest payment falls in the period, or if it has no
            // payment and its order date does. For example, an order placed last month but paid
            // today is included, while an unpaid order from last month is not.
            cond = "((" + arrayCond[1] + ") or (ci.data_incasare is null and " + condDataField +  "))";
            // Index 0 in each filter combo means no filter, so only a later pick adds a clause.
            if (cbo_Operator.SelectedIndex > 0)
            {
                cond += " AND c.cod_ospatar=@cod_ospatar";
            }
            if (cbo_StareComanda.SelectedIndex > 0)
            {
                cond += " AND c.stare_comanda=@stare_comanda";
            }
            if (cbo_FiltruClient.SelectedIndex > 0)
            {
                cond += " AND c.cod_client=@cod_client";
            }

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());

            // The parameter names match the clauses appended above, and each is added only under
            // the same test, so clauses and parameters stay paired.
            if (cbo_Operator.SelectedIndex > 0)
            {
                cmd.Parameters.AddWithValue("@cod_ospatar", cbo_Operator.SelectedValue);
            }
            if (cbo_StareComanda.SelectedIndex > 0)
            {
                cmd.Parameters.AddWithValue("@stare_comanda", Convert.ToString(cbo_StareComanda.SelectedValue));
            }
            if (cbo_FiltruClient.SelectedIndex > 0)
            {
                cmd.Parameters.AddWithValue("@cod_client", Convert.ToString(cbo_FiltruClient.SelectedValue));
            }

            // The ci subquery gives one row per order: its latest payment date and, through
            // Firebird LIST, all its payment modes joined into one string. TIP_DOC defaults to
            // 'NA' and b_tiparit to 0 when null.
            cmd.CommandText = @"SELECT 
                  c.ID
                , c.NR_COMANDA
                , coalesce(c.TIP_DOC,'NA') as TIP_DOC
                , c.NR_FACTURA
                , c.DATA_COMANDA
                , c.valoare
                , c.valoare_tva
                , c.total
                , c.STARE_COMANDA
                , c.COD_OSPATAR
                , c.COD_MASA
                , c.COD_CLIENT
                , c.DENUMIRE_CLIENT
                , c.CONT_CLIENT
                , coalesce(c.B_TIPARIT,0) as b_tiparit
                , c.COD_LOCATIE
                , c.DENUMIRE_LOCATIE
                , c.COD_AGENT
                , c.DENUMIRE_AGENT
                , c.PRELUATA
                , c.DATA_PRELUARE
                , c.ADRESA
                , c.tvai
                , ci.data_incasare
                , coalesce(ci.mod_plata,'') as mod_plata
                 from comenzi c LEFT JOIN (SELECT ci1.id_comanda, max(ci1.data) as data_incasare, list(ci1.mod_plata) as mod_plata from comenzi_incasari ci1 GROUP BY ci1.ID_COMANDA) ci ON ci.ID_COMANDA=c.ID
                WHERE" + cond + " order by id";

            // Upsert merges the rows by primary key into the table cleared above.
            ControlLibrary2015.Functions.LoadUsingDataAdapter(ds_data.COMENZI, cmd, LoadOption.Upsert);

            // Accepting changes marks the loaded orders as unchanged, so they are not pending
            // inserts or edits.
            ds_data.COMENZI.AcceptChanges();

            // Lines are joined to their order and to the same payment subquery so the shared
            // condition, filters included, selects exactly the lines of the loaded orders.
            // consumabil and nestocat come from the matching article, or 0 if there is none.
            cmd.CommandText = "SELECT cd.*,coalesce((select MIN(consumabil) FROM articole a WHERE a.cod=cd.cod_articol),0) as consumabil,coalesce((select MIN(nestocat) FROM articole a WHERE a.cod=cd.cod_articol),0) as nestocat FROM comenzi_detalii cd INNER JOIN comenzi c ON cd.id_comanda=c.id left join (select ci1.id_comanda,max(ci1.data) as data_incasare from comenzi_incasari ci1 group by ci1.ID_COMANDA) ci on ci.ID_COMANDA=c.ID WHERE " + cond +
                          " ORDER BY cd.id";


            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            ControlLibrary2015.Functions.LoadUsingDataAdapter(ds_data.COMENZI_DETALII, cmd, LoadOption.Upsert);
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);

            // The payments query aliases comenzi_incasari itself as ci, whose date column is data.
            // After the rename, "ci.data_incasare between ..." becomes "ci.data between ..." and
            // the null test becomes "ci.data is null". Each payment is then tested by its own
            // date, not by its order's latest one.
            cond = cond.Replace("ci.data_incasare", "ci.data");

            cmd.CommandText = "SELECT ci.* from comenzi_incasari ci left join comenzi c on c.id=ci.id_comanda WHERE " + cond;
            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            ds_data.COMENZI_INCASARI.Load(cmd.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);

            bs_Comenzi.ResumeBinding();
            bs_Comenzi.RaiseListChangedEvents = true;
            // A plain reset first sets the current order, which Mono's lines source reads on the
            // metadata reset.
            bs_Comenzi.ResetBindings(false);
            bs_Comenzi.ResetBindings(true);
            // Mono's grid keeps the bindings it made to the lines list of an empty order list; it
            // binds again to the lines of an order.
            extendedDataGridView_ComenziDetalii.DataSource = null;
            extendedDataGridView_ComenziDetalii.DataSource = bs_Comenzi_ComenziDetalii;
            extendedDataGridView_Comenzi.ResumeLayout();
            extendedDataGridView_Comenzi.Invalidate();
            extendedDataGridView_Comenzi.ShowHideScrollBarHelperColumn();
            extendedDataGridView_Comenzi.RefreshHeaderAndFooterRowsValues();
        }

        private void CitesteVanzariHotel()
        {
            // Nothing is cleared or loaded when the hotel module is off, so the hotel tables keep
            // whatever they held.
            if (!BaseLine.Properties.Settings.Default.EnableHotelModule)
            {
                return;
            }
            extendedDataGridView_CamereRezervari.SuspendLayout();

            dS_Hotel.CAMERE_REZERVARI.Clear();
            dS_Hotel.CAMERE_REZERVARI_DETALII.Clear();
            ds_data.REZERVARI_INCASARI.Clear();
            DateTime dataInceput = complexDateTimeCustom1.DataInceput.Value;
            DateTime dataSfarsit = complexDateTimeCustom1.DataSfarsit.Value;

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());

            // The condition tests the earliest payment of the reservation or its group. A
            // reservation with no payment has a null date, fails the range, and is not loaded. No
            // order-state filter applies here.
            string cond = "ri.data_incasare between '" + dataInceput.ToString("dd.MM.yyyy HH:mm:ss") + "' AND '" +
                          dataSfarsit.ToString("dd.MM.yyyy HH:mm:ss") + "'";
            if (cbo_Operator.SelectedIndex > 0)
            {
                cond += " AND cr.cod_ospatar=@cod_ospatar";
                cmd.Parameters.AddWithValue("@cod_ospatar", cbo_Operator.SelectedValue);
            }

            if (cbo_FiltruClient.SelectedIndex > 0)
            {
                cond += " AND cr.cod_client=@cod_client";
                cmd.Parameters.AddWithValue("@cod_client", Convert.ToString(cbo_FiltruClient.SelectedValue));
            }

            // Payments are matched on id_grup when it is nonzero and on the reservation id
            // otherwise, so grouped rooms share their group's first payment date. total_neachitat
            // equals total minus payments plus linked orders in state 'D'. For example, 500 - 300
            // + 50 gives 250.
            cmd.CommandText = @"SELECT   cr.ID
                                        , coalesce(cr.ID_GRUP,0) as ID_GRUP
                                        , cr.COD_CAMERA
                                        , cr.DENUMIRE_CAMERA
                                        , cr.COD_OSPATAR
                                        , cr.DATA_REZERVARE
                                        , cr.DATA_SOSIRE
                                        , cr.DATA_PLECARE
                                        , cr.COD_CLIENT
                                        , cr.DENUMIRE_CLIENT
                                        , cr.CONT_CLIENT
                                        , cr.valoare
                                        , cr.valoare_tva
                                        , cr.total
                                        , cr.inf_supl
                                        , cr.anulat
                                        , cr.data_anulat
                                        , cr.checked_in
                                        , cr.checked_out
                                        , cr.b_tiparit
                                        , cr.nr_factura
                                        , cr.total-
                                            (SELECT coalesce(sum(valoare),0) from rezervari_incasari cri WHERE cri.ID_REZERVARE=cr.id)
                                            +( SELECT coalesce(sum(total),0) as total FROM comenzi c where c.id_rezervare=cr.id and stare_comanda='D') as total_neachitat
                                        , ri.data_incasare as data_incasare 
                                FROM    camere_rezervari cr 
                                            left join 
                                        (select ri1.id_rezervare,min(ri1.data) as data_incasare from rezervari_incasari ri1 group by ri1.id_rezervare) 
                                            ri on ri.id_rezervare=IIF(coalesce(cr.id_grup,0)=0,cr.id,cr.id_grup)
								where "
                          + cond + " order by cr.id";

            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            dS_Hotel.CAMERE_REZERVARI.Load(cmd.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);

            // Detail rows go through the same joins and condition as their reservations. Rows with
            // tip 'P' or 'S' are left out.
            cmd.CommandText = @"SELECT crd.* from camere_rezervari_detalii crd 
                                        inner join camere_rezervari cr on crd.id_rezervare=cr.id 
                                        left join 
                                            (select ri1.id_rezervare,min(ri1.data) as data_incasare 
                                            from rezervari_incasari ri1 group by ri1.id_rezervare
                                            ) ri on ri.id_rezervare=IIF(coalesce(cr.id_grup,0)=0,cr.id,cr.id_grup)
                                WHERE " + cond + " AND crd.tip!='P' AND crd.tip!='S' order by crd.id";

            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            dS_Hotel.CAMERE_REZERVARI_DETALII.Load(cmd.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);

            // As with orders, the alias ri now names rezervari_incasari, so each payment is
            // filtered by its own data column. cr is joined so the operator and client filters
            // still apply.
            cond = cond.Replace("ri.data_incasare", "ri.data");
            cmd.CommandText = "SELECT ri.* from rezervari_incasari ri left join camere_rezervari cr on cr.id=ri.id_rezervare WHERE " +
                              cond;
            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            ds_data.REZERVARI_INCASARI.Load(cmd.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);

            // As for the order lines (Mono).
            extendedDataGridView_CamereRezervariDetalii.DataSource = null;
            extendedDataGridView_CamereRezervariDetalii.DataSource = camereRezervari_CamereRezervariDetaliiBindingSource;
            extendedDataGridView_CamereRezervari.ResumeLayout();
            extendedDataGridView_CamereRezervari.Invalidate();
            extendedDataGridView_CamereRezervari.ShowHideScrollBarHelperColumn();
            extendedDataGridView_CamereRezervari.RefreshHeaderAndFooterRowsValues();
        }

        private void CitesteFacturiGenerate()
        {
            // Invoices are read only while their tab is selected. With another tab showing,
            // dtFacturiGenerate keeps its earlier rows.
            if (tabControlCustom1.SelectedTab != tabPagePanel_FacturiGenerate)
            {
                return;
            }

            string cond = "";
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());

            // The invoice date is used when set, and the order date otherwise.
            cond = "coalesce(c.data_factura,c.DATA_COMANDA) BETWEEN '" + complexDateTimeCustom1.DataInceput.Value.ToString("dd.MM.yyyy HH:mm:ss") +
                   "' AND '" + complexDateTimeCustom1.DataSfarsit.Value.ToString("dd.MM.yyyy HH:mm:ss") + "'";

            if (cbo_Operator.SelectedIndex > 0)
            {
                cond += " AND c.cod_ospatar=@cod_ospatar";
                cmd.Parameters.AddWithValue("@cod_ospatar", cbo_Operator.SelectedValue);
            }

            string provenienta = "";

            // The label written into every row of this first query comes from the product: one
            // text for MarketLine and another for any other product.
            if (globalShare.Product == PRODUCT.MarketLine)
            {
                provenienta = "Magazin";
            }
            else
            {
                provenienta = "Restaurant";
            }

            // Orders are summed per invoice number, exit id, date, document type, state and
            // client. tip shows 'P' for orders in state 'P' and the document type otherwise.
            // transferIncomplet is 0 for client accounts beginning with '5'; otherwise it is 1
            // when any payment of an order with the same id_iesire has an empty ndp.
            cmd.CommandText = "SELECT  0 as use, '" + provenienta + @"' as provenienta
                                , iif(c.stare_comanda='P','P',c.tip_doc) as tip
                                , c.NR_FACTURA as nr_doc
                                , cast (coalesce(c.data_factura,c.data_comanda) as date) as data
                                , c.STARE_COMANDA
                                , c.cod_client
                                , c.denumire_client
                                , c.cont_client
                                , sum(c.valoare) as valoare
                                , sum(c.valoare_tva) as valoare_tva
                                , sum(c.total) as total
                                , c.id_iesire
                                , case when position ('5' in cont_client)=1      then 0      else (select iif(count(id)>0,1,0) from comenzi_incasari WHERE coalesce(ndp,'')='' and id_comanda in (select id from comenzi where id_iesire=c.id_iesire)) end as transferIncomplet
                FROM comenzi c where (c.nr_factura!='') AND " + cond
                          + " group by c.NR_FACTURA,c.id_iesire,CAST(coalesce(c.data_factura,c.data_comanda) as date),c.tip_doc,c.STARE_COMANDA,c.COD_CLIENT,c.DENUMIRE_CLIENT,c.cont_client";

            // Both queries append to the same table, so it is cleared once, before the first fill.
            dtFacturiGenerate.Clear();
            FbDataAdapter da = new FbDataAdapter(cmd);
            da.Fill(dtFacturiGenerate);

            // Hotel invoices fall back to the departure date, and the range is written with >= and
            // <= rather than BETWEEN.
            cond = "coalesce(c.data_factura,c.DATA_PLECARE) >='" + complexDateTimeCustom1.DataInceput.Value.ToString("dd.MM.yyyy HH:mm:ss") +
                   "' AND coalesce(c.data_factura,c.DATA_PLECARE)<= '" + complexDateTimeCustom1.DataSfarsit.Value.ToString("dd.MM.yyyy HH:mm:ss") + "'";
            // The hotel query adds no operator clause, so the parameter from the first query is
            // removed. As a result, hotel invoices are not filtered by operator, and this part
            // runs even with the hotel module off.
            cmd.Parameters.Clear();
            cmd.CommandText = @"SELECT 0 as use, 'Hotel' as provenienta 
                                        , '' as tip
                                        , c.NR_FACTURA as nr_doc
                                        , cast(coalesce(c.data_factura,c.DATA_PLECARE) as date) as data
                                        , c.cod_client
                                        , c.denumire_client
                                        , c.cont_client
                                        , sum(c.valoare) as valoare
                                        , sum(c.valoare_tva) as valoare_tva
                                        , sum(c.total) as total
                                        , c.id_iesire
                                        , case when position ('5' in c.cont_client)=1      then 0      else (select iif(count(id)>0,1,0) from rezervari_incasari WHERE coalesce(ndp,'')='' and id_rezervare in (select id from camere_rezervari where id_iesire=c.id_iesire)) end as transferIncomplet
                                FROM camere_rezervari c where c.nr_factura!='' AND " + cond +
                          " GROUP BY c.nr_factura,c.id_iesire,cast(coalesce(c.data_factura,c.DATA_PLECARE) as date),c.cod_client,c.denumire_client,c.cont_client";

            // The hotel result has no STARE_COMANDA column, so hotel rows are left without a value
            // for it in the shared table.
            da.Fill(dtFacturiGenerate);

            this.extendedDataGridView_FacturiGenerate.DataSource = bsFacturiGenerate;

           
            extendedDataGridView_FacturiGenerate.ShowHideScrollBarHelperColumn();

            // The transfer button is shown only if at least one invoice row, from either source,
            // has transferIncomplet parsed as true.
            var database = (from factura in dtFacturiGenerate.AsEnumerable() where ControlLibrary2015.Functions.ParseBoolObject(factura["transferIncomplet"]) select factura).Any();

            toolStripButton_TransferIncasari.Visible= database ;

        }
    }
}
