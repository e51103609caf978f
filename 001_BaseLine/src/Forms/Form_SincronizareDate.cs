/*
 * Copies master data from the source accounting database reached through globalShare.firmaSaga
 * into the local Firebird database, behind a small borderless progress window. The constructor
 * used picks the mode: the first stores one switch per data section, the second stores the
 * workstation flags and sets the title, and Load starts backgroundWorker_SincronizareDate or
 * backgroundWorker_SincronizareWorkStation to match. On the data path, DoWork reads each source
 * table through one DbCommand and rewrites the target mostly through one shared FbCommand, whose
 * text, parameters and transaction carry over from section to section, while ProgressChanged shows
 * each step on the UI thread. RunWorkerCompleted turns an error or a cancellation into
 * DialogResult.Cancel. Only a clean run saves LastSyncSaga and posts the Firebird event
 * 'reload_articole' before returning OK.
 */
using BaseLine.Classes;
using BaseLine.Datasets;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using ControlLibrary2015.ProgressBars;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form_SincronizareDate : Form
    {
        /// <summary>
        /// Section switches, filled only by the first constructor; DoWork tests each one before its
        /// block. The gestiuni, gestiuni_gv, societ and index-statistics steps have no switch and
        /// run on every data sync. Articles and client price lists share _sincronizeazaArticole,
        /// and clients and client groups share _sincronizeazaClienti.
        /// </summary>
        bool _deleteAllBeforeSync, _sincronizeazaArticole, _sincronizeazaArticoleGrupe, _sincronizeazaProductie, _sincronizeazaClienti, _sincronizeazaFurnizori,
             _sinconizeazaGestiuni, _sinconizeazaArticoleRetete, _sincronizeazaAgenti, _sincronizeazaPlanConturi, _sincronizeazaBugCategorii;
        /// <summary>
        /// Chooses the worker that Load starts. The first constructor never sets it, so a form
        /// built that way always runs the data sync.
        /// </summary>
        bool _sincronizeazaDateWorkStation;
        /// <summary>
        /// In the code here it is read only by the second constructor, where true replaces the
        /// window title.
        /// </summary>
        bool _preiaDateInitialeServer;

        /// <summary>
        /// Only stores the switches; nothing runs until Load. Callers that omit
        /// sincronizeazaBugCategorii get false, so bug_categorii is left as it is.
        /// </summary>
        internal Form_SincronizareDate(bool deleteAllBeforeSync, bool sincronizeazaArticole, bool sincronizeazaArticoleGrupe, bool sincronizeazaProductie,
                                       bool sincronizeazaClienti, bool sincronizeazaFurnizori, bool sincronizeazaGestiuni, bool sincronizeazaArticoleRetete,
                                       bool sincronizeazaAgenti, bool sincronizeazaPlanConturi, bool sincronizeazaBugCategorii = false)
        {
            // Must run first: it creates both workers and wires their handlers, including the Load
            // handler that later reads these fields.
            InitializeComponent();
            _deleteAllBeforeSync = deleteAllBeforeSync;
            _sincronizeazaArticole = sincronizeazaArticole;
            _sincronizeazaArticoleGrupe = sincronizeazaArticoleGrupe;
            _sincronizeazaProductie = sincronizeazaProductie;
            _sincronizeazaClienti = sincronizeazaClienti;
            _sincronizeazaFurnizori = sincronizeazaFurnizori;
            _sinconizeazaGestiuni = sincronizeazaGestiuni;
            _sinconizeazaArticoleRetete = sincronizeazaArticoleRetete;
            _sincronizeazaAgenti = sincronizeazaAgenti;
            _sincronizeazaPlanConturi = sincronizeazaPlanConturi;
            _sincronizeazaBugCategorii= sincronizeazaBugCategorii;
        }

        /// <summary>
        /// Constructor 2 - parametrii clasei cu care s-a apelat.
        /// </summary>
        /// <param name="sincronizeazaDateWorkStation"></param>
        /// <param name="preiaDateInitialeServer"></param>
        internal Form_SincronizareDate(bool sincronizeazaDateWorkStation, bool preiaDateInitialeServer)
        {
            // The designer sets its own title, so the assignments below must come after
            // InitializeComponent or they would be overwritten.
            InitializeComponent();
            this.Text = "Sincronizare date statie de lucru.";
            _sincronizeazaDateWorkStation = sincronizeazaDateWorkStation;
            _preiaDateInitialeServer = preiaDateInitialeServer;
            // When asked for, the preluare title overrides the workstation title set just above.
            if (_preiaDateInitialeServer)
            {
                this.Text = "Preluare date initiale server.";
            }
        }
        #region Form events
        /// <summary>
        /// Starts the chosen worker as soon as the form loads, so the sync needs no user action.
        /// Both completion handlers set DialogResult, so a form shown modally closes by itself when
        /// its worker ends.
        /// </summary>
        private void Form_SincronizareDate_Load(object sender, EventArgs e)
        {
            if (!_sincronizeazaDateWorkStation)
            { 
                // The data sync, driven by the section switches from the first constructor.
                backgroundWorker_SincronizareDate.RunWorkerAsync();
            }
            else
            {
                // Reached only through the second constructor with sincronizeazaDateWorkStation
                // set to true.
                backgroundWorker_SincronizareWorkStation.RunWorkerAsync();
            }
        }
        #endregion

        #region Sincronizare Saga
        /// <summary>
        /// Runs each enabled section in turn, each with its own load, delete and insert against the
        /// point-of-sale database, then refreshes the index statistics. A failing section sets
        /// e.Cancel. Most sections then rethrow, which skips every later section and shows the
        /// error; the group section shows its error itself and the run goes on.
        /// </summary>
        private void backgroundWorker_SincronizareDate_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker runs on a pool thread, not the UI thread, so it does not share the UI
            // thread's culture. Setting the culture here makes the parameterless ToString calls on
            // numbers in the articles join produce text that Convert.ToDecimal(...,
            // ConfigGlobal._currentCI) can parse back. With two different cultures, a decimal such
            // as 12.5 could fail to parse or change its value.
            Thread.CurrentThread.CurrentCulture = ConfigGlobal._currentCI;

            //Conectiune SAGA
            DbConnection conn = globalShare.firmaSaga.GetDataBaseConnection();

            // Without a source connection the run ends before any step, cancelled, with no
            // message.
            if (conn == null) { e.Cancel = true; return; }

            // TestConnection returns the exception it met, or null when the source answered. On
            // failure the user sees the full error text, and nothing is read or written.
            Exception exConn = globalShare.TestConnection(conn);
            if (exConn != null)
            {
                // Invoke runs the message box on the UI thread and blocks the worker until the box
                // is closed, so e.Cancel is set only after the user dismisses it.
                Invoke(new Action(() =>
                {
                    Form_MessageBox.Show("A aparut o eroare la sincronizarea datelor. Incercati mai tarziu." + Environment.NewLine + exConn.GetFullErrorMessage(true), ESVGImage.ERROR);
                }));
                e.Cancel = true;
                return;
            }

            //Stabilim comanda
            DbCommand command = conn.CreateCommand();

            //Saga connection
            FbConnection fbConn = globalShare.GetDataConnectionServer();
            // One FbCommand serves the target writes. Its CommandText, Parameters and Transaction
            // persist between sections, so each section replaces the text, clears or rebuilds the
            // parameters and begins its own transaction. Some deletes use a separate FbCommand
            // bound to the same connection and transaction, so the insert parameters already added
            // stay in place.
            FbCommand fbCommand = new FbCommand("", fbConn);
            // Comma-separated list of quoted codes still present in the source. The group and
            // gestiuni sections build it for their 'not in' delete, and each one empties it before
            // use.
            string idsActive = "";

            #region Delete all pentru gestiuni sau grupe articole daca e cazul.
            // Runs before any section. gestiuni_setari, ospatari_gestiuni and articole_grupe are
            // emptied together in one transaction, so the gestiuni upsert (and the group upsert,
            // when switched on) starts from empty tables and old rows keep none of their other
            // columns. Nothing in this method refills ospatari_gestiuni.
            if (_deleteAllBeforeSync == true)
            {
                try
                {
                    // The connection opens and the transaction begins before the three deletes, so
                    // all three commit or roll back together.
                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();

                    //-----------------------------------------------------------
                    fbCommand.CommandText = "delete from gestiuni_setari";
                    fbCommand.ExecuteNonQuery();
                    //-----------------------------------------------------------
                    fbCommand.CommandText = "delete from ospatari_gestiuni";
                    fbCommand.ExecuteNonQuery();
                    //-----------------------------------------------------------
                    fbCommand.CommandText = "delete from articole_grupe";
                    fbCommand.ExecuteNonQuery();
                    //------------------------------------------------------------

                    fbCommand.Transaction.Commit();
                }
                catch (Exception)
                {
                    // A failure here rolls the deletes back and ends the run cancelled. The
                    // exception is dropped, so no message is shown.
                    e.Cancel = true;
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();
                    return;
                }
            }
            #endregion

            #region Articole grupe
            // Group codes are merged rather than replaced: rows are upserted by cod, groups gone
            // from the source are deleted, and each group's prioritate is recomputed and written
            // back, all in one transaction.
            if (_sincronizeazaArticoleGrupe == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(0, "Grupe de articole");
                try
                {
                    DataTable dt_grupe = new DS_Saga.art_grpDataTable();
                    // Rows with an empty or null cod are never read, so they are never upserted
                    // and never enter idsActive.
                    command.CommandText = "select cod,denumire from art_gr where cod!='' and cod is not null";
                    command.Connection.OpenConnection();
                    dt_grupe.Load(command.ExecuteReader());
                    command.Connection.CloseConnection();

                    // The target connection opens only after the source read has finished and its
                    // connection has closed.
                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();

                    //-----------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    // UPDATE OR INSERT ... MATCHING (cod) writes only cod and denumire on an
                    // existing group, so that group keeps its prioritate across syncs.
                    fbCommand.CommandText = "update or insert into articole_grupe(cod, denumire) VALUES (@cod, @denumire) MATCHING (cod)";
                    fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);

                    idsActive = "";
                    foreach (DataRow drGrupa in dt_grupe.Rows)
                    {
                        fbCommand.Parameters["@cod"].Value = drGrupa["cod"].ToString();
                        fbCommand.Parameters["@denumire"].Value = drGrupa["denumire"].ToString().LEFT(48);
                        fbCommand.ExecuteNonQuery();

                        // Each code is wrapped in single quotes, with inner quotes doubled, so the
                        // list can be pasted into SQL text. The source codes 10 and A'B add
                        // ,'10','A''B'.
                        idsActive += "," + "'" + drGrupa["cod"].ToString().Replace("'", "''") + "'";
                    }

                    // Drops the leading comma: ",'10','20'" becomes "'10','20'".
                    if (idsActive.StartsWith(","))
                    {
                        idsActive = idsActive.Substring(1, idsActive.Length - 1);
                    }

                    // With no source groups, every target group is deleted. This branch also
                    // avoids building 'not in ()', which Firebird does not accept.
                    if (idsActive == "")
                    {
                        fbCommand.CommandText = "DELETE FROM articole_grupe";
                    }
                    else
                    {
                        fbCommand.CommandText = "DELETE FROM articole_grupe WHERE cod not in (" + idsActive + ")";
                    }
                    // Clears @cod and @denumire left from the upsert, because the delete text has
                    // no parameters.
                    fbCommand.Parameters.Clear();
                    fbCommand.ExecuteNonQuery();
                    //-----------------------------------------------------------
                    fbCommand.CommandText = "UPDATE articole_grupe SET prioritate=cod  WHERE (POSITION('.' in cod)>=1 AND POSITION('.' in prioritate)<1) or trim(prioritate)='-1'";
                    fbCommand.ExecuteNonQuery();
                    //-----------------------------------------------------------

                    //-----------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    // Reads every target group back with fbCommand, which still carries this
                    // section's transaction, so the renumbering starts from the upserted and
                    // pruned set.
                    fbCommand.CommandText = "SELECT * FROM articole_grupe";

                    dt_grupe = new DataTable();
                    dt_grupe.LoadUsingDataAdapter(fbCommand, LoadOption.Upsert);
                    //-----------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    // One statement serves both the single '-1' write below and the write-back of
                    // every renumbered value, matching on cod.
                    fbCommand.CommandText = "UPDATE articole_grupe SET prioritate=@prioritate WHERE cod=@cod";
                    fbCommand.Parameters.Add("@prioritate", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@cod", FbDbType.VarChar);

                    // Stops at the first group whose prioritate, with dots removed, fails
                    // IsNumeric. Only that group is set to '-1' in the database here; its
                    // DataTable row keeps the old text.
                    foreach (DataRow drGrupa in dt_grupe.Rows)
                    {
                        if (!drGrupa["prioritate"].ToString().Replace(".", "").IsNumeric())
                        {
                            fbCommand.Parameters["@cod"].Value = drGrupa["cod"];
                            fbCommand.Parameters["@prioritate"].Value = "-1";
                            fbCommand.ExecuteNonQuery();
                            break;
                        }
                    }
                    // Renumbers the in-memory rows, starting from the groups whose code has no
                    // dot.
                    SetNewPrioritate(dt_grupe);

                    // Every row is then written back, changed or not, under the same transaction,
                    // so the commit below applies the upserts, deletes and new priorities as one
                    // unit.
                    dt_grupe.AcceptChanges();
                    foreach (DataRow drGrupa in dt_grupe.Rows)
                    {
                        fbCommand.Parameters["@cod"].Value = drGrupa["cod"];
                        fbCommand.Parameters["@prioritate"].Value = drGrupa["prioritate"];
                        fbCommand.ExecuteNonQuery();
                    }


                    fbCommand.Transaction.Commit();

                }
                catch (Exception ex)
                {
                    // The message box goes through Invoke because this handler runs on the worker
                    // thread. The worker waits until the box is closed.
                    Invoke(new Action(() =>
                    {
                        Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
                    }));
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();
                    e.Cancel = true;
                }
                finally
                {
                    // Both connections close whether or not the section failed.
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }
            }
            #endregion
            // Reported even when the group section is switched off, so the bar moves to 20 either
            // way.
            backgroundWorker_SincronizareDate.ReportProgress(20, "Grupe de articole");
            #region Articole retete
            // Recipes are replaced wholesale. Every art_ante row is read first, then copied into
            // articole_retete after the old rows are deleted.
            if (_sinconizeazaArticoleRetete == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(30, "Retete articole");
                command.CommandText = "select cod_art,operatie,denumire,den_tip,um,cantitate,gestiune,den_gest from art_ante";
                DS_Saga.art_anteDataTable dt_art_ante = new DS_Saga.art_anteDataTable();
                try
                {
                    command.Connection.OpenConnection();
                    dt_art_ante.Load(command.ExecuteReader());
                }
                catch
                {
                    e.Cancel = true;
                    // A failure here ends the whole run; the exception reaches RunWorkerCompleted,
                    // which shows it, and articole_retete keeps its rows.
                    throw;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }

                // The source columns map onto these parameters one for one, with gestiune and
                // den_gest going to cod_gestiune and denumire_gestiune.
                fbCommand.CommandText = "insert into articole_retete(cod_articol,operatie, denumire,den_tip,um,cantitate,cod_gestiune,denumire_gestiune) VALUES(@cod_articol, @operatie,@denumire,@den_tip,@um,@cantitate,@cod_gestiune,@denumire_gestiune)";
                fbCommand.Parameters.Clear();
                fbCommand.Parameters.Add("@cod_articol", FbDbType.VarChar);
                fbCommand.Parameters.Add("@operatie", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);
                fbCommand.Parameters.Add("@den_tip", FbDbType.VarChar);
                fbCommand.Parameters.Add("@um", FbDbType.VarChar);
                fbCommand.Parameters.Add("@cantitate", FbDbType.Numeric);
                fbCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire_gestiune", FbDbType.VarChar);

                try
                {
                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    // The delete runs in the insert transaction, so a failed insert keeps the old
                    // rows.
                    new FbCommand("delete from articole_retete", fbCommand.Connection, fbCommand.Transaction).ExecuteNonQuery();

                    // The typed rows feed the parameters as read, without trimming.
                    foreach (DS_Saga.art_anteRow drArtAnte in dt_art_ante)
                    {
                        fbCommand.Parameters["@cod_articol"].Value = drArtAnte.cod_art;
                        fbCommand.Parameters["@operatie"].Value = drArtAnte.operatie;
                        fbCommand.Parameters["@denumire"].Value = drArtAnte.denumire;
                        fbCommand.Parameters["@den_tip"].Value = drArtAnte.den_tip;
                        fbCommand.Parameters["@um"].Value = drArtAnte.um;
                        fbCommand.Parameters["@cantitate"].Value = drArtAnte.cantitate;
                        fbCommand.Parameters["@cod_gestiune"].Value = drArtAnte.gestiune;
                        fbCommand.Parameters["@denumire_gestiune"].Value = drArtAnte.den_gest      ;
                        fbCommand.ExecuteNonQuery();
                    }

                    // One commit covers the delete and every insert.
                    fbCommand.Transaction.Commit();
                }
                catch
                {
                    e.Cancel = true;
                    if (fbCommand.Transaction != null) fbCommand.Transaction.Rollback();
                    // throw; keeps the original stack trace. The later sections use throw ex,
                    // which restarts the trace at their catch.
                    throw;
                }
            }

            backgroundWorker_SincronizareDate.ReportProgress(30, "Retete articole");
            #endregion

            #region Articole

            // Articles come from a per-gestiune stock query. The read and the reshaping happen
            // first, in their own try, and the target table is rewritten only after the data is in
            // memory.
            if (_sincronizeazaArticole == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(30, "Articole");
                // Derived table m1 has one row per article and gestiune, with the summed quantity
                // of all its movements as stoc and the latest movement date. Movements whose
                // gestiune is null or four blanks are left out. The other dialect swaps COALESCE
                // for NVL by plain text replacement.
                string stocGestFinal =
                                        "SELECT " +
                                        "max(m.DATA) as data," +
                                                "m.cod_art as cod_articol," +
                                                "COALESCE(m.gestiune, '    ') as cod_gestiune," +
                                                "COALESCE(SUM(m.cantitate), 0) as stoc " +
                                        "FROM miscari m " +
                                        "WHERE COALESCE(m.gestiune, '    ') != '    ' " +
                                        "group BY m.cod_art,m.gestiune " +
                                        "order by m.COD_ART";
                // An IsFb value of 1 or more selects Firebird SQL for the source. Any other value
                // selects the NVL/IIF/ALLTRIM dialect that the error log calls the Vfp command.
                if (globalShare.firmaSaga.IsFb >= 1)
                {
                    // Yields one row per article and stock gestiune. An article without movements
                    // gets one row with 'cod_lipsa', 'denumire_lipsa' and stoc 0. Only unblocked
                    // articles whose type has vandabil=1 pass, so an article whose tip has no
                    // art_tip row is dropped, as is a row whose movement gestiune is missing from
                    // gestiuni. categorie falls back to the gestiune's when the article's is null
                    // or empty, and data_last is null when no movement exists.
                    command.CommandText = "SELECT distinct " +
                                          " a.cod, TRIM(a.denumire) as den, a.um, a.tva, a.pret_vanz, a.pret_v_tva, a.tip, a.den_tip, a.grupa, a.cant_min as stoc_min, atip.cont_ven as cont_ven, atip.cont_che as cont_che, atip.aprov as aprovizionabil, atip.produs as produs, atip.nestocat as nestocat," +
                                          " COALESCE((case when m1.cod_gestiune is null then 'cod_lipsa' else m1.cod_gestiune end),'    ') as cod_gestiune," +
                                          " COALESCE((case when m1.cod_gestiune is null then 'denumire_lipsa' else g.denumire end),' ') as denumire_gestiune," +
                                          " cast(COALESCE(m1.stoc,00000000000000.000) as NUMERIC(17,3)) as stoc," +
                                          " 0000000001.000 as cantitate, a.cod_bare, a.plu, COALESCE(a.brut,1.000) as brut, COALESCE(atip.cons,0) as consumabil," +
                                          " COALESCE((case when (a.categorie is null or a.categorie='') then g.categorie else a.categorie end),'                ') as categorie," +
                                          " TRIM(a.text_supl) as  text_supl, (case when m1.cod_gestiune is null then null else m1.data end) as data_last, " +
                                          "COALESCE(a.cod_sgr,'') as cod_sgr " +

                                          "FROM articole a" +
                                          " LEFT JOIN art_tip atip ON atip.cod = a.tip" +
                                          " LEFT JOIN (" + stocGestFinal + ") m1 ON m1.cod_articol=a.cod" +
                                          " LEFT JOIN gestiuni g ON g.cod=m1.cod_gestiune" +
                                          " WHERE atip.vandabil=1 and a.blocat=0 AND NOT (m1.cod_gestiune is not null and g.COD is null)" +
                                          " ORDER BY den";
                }
                else
                {
                    // Same shape as the Firebird query, with these differences. A price whose
                    // str(...,15,4) text contains '*' becomes 0, and a cod_bare whose 16-character
                    // text contains 'E' becomes 0. An article without movements takes its gestiune
                    // from a validated pred_det row only when its type has nestocat=1 and that
                    // gestiune has a name; otherwise it gets four blanks, with no 'cod_lipsa'
                    // marker. Under IsSagaPS categorie is empty; otherwise only an empty, non-null
                    // article categorie falls back to the gestiune's.
                    command.CommandText = "SELECT DISTINCT " +
                                          "a.cod ," +
                                          "ALLTRIM(a.denumire) as den ," +
                                          "a.um ," +
                                          "nvl(a.tva,00000.00) as tva, " +
                                          "cast(nvl(IIF(AT(\"*\",str(pret_vanz,15,4))>0,0,pret_vanz),0) as Double) as pret_vanz, " +
                                          "cast(nvl(IIF(AT(\"*\",str(pret_v_tva,15,4))>0,0,pret_v_tva),0) as Double) as pret_v_tva, " +
                                          "a.tip," +
                                          "a.den_tip," +
                                          "a.grupa," +
                                          "a.cant_min as stoc_min," +
                                          "atip.cont_ven as cont_ven," +
                                          "atip.cont_che as cont_che," +
                                          "atip.aprov as aprovizionabil," +
                                          "atip.produs as produs," +
                                          "atip.nestocat as nestocat," +

                                          "NVL(IIF(ISNULL(m1.cod_gestiune)=.F.,m1.cod_gestiune, p1.cod_gestiune),'    ') as cod_gestiune," +
                                          "NVL(IIF(ISNULL(m1.cod_gestiune)=.F.,g.denumire,p1.denumire_gestiune),'                        ') as denumire_gestiune," +

                                          "cast(NVL(m1.stoc,00000000000000.000) as NUMERIC(17,3)) as stoc," +
                                          "0000000001.000 as cantitate," +
                                          "IIF(AT(\"E\",str(cod_bare,16))>0,0000000000000000,nvl(a.cod_bare,0000000000000000)) as cod_bare," +
                                          "nvl(a.plu,0000000000000000) as plu," +
                                          "NVL(a.brut,1.000) as brut, " +
                                          "NVL(atip.cons,0) as consumabil," +
                                          (globalShare.firmaSaga.IsSagaPS ? "'' as categorie," : " NVL(IIF(ISNULL(a.categorie)=.T. or empty(a.categorie)=.F.,a.categorie, g.categorie),'                ') as categorie,") +
                                          "a.text_supl, " +

                                          "IIF(ISNULL(m1.cod_gestiune),{},m1.data) as data_last, " +
                                          "NVL(a.cod_sgr,'                ') as cod_sgr " +

                                          "FROM articole a" +
                                          " LEFT JOIN art_tip atip ON atip.cod = a.tip" +
                                          " LEFT JOIN (" + stocGestFinal.Replace("COALESCE", "NVL") + ") m1 ON m1.cod_articol=a.cod" +
                                          " LEFT JOIN gestiuni g ON g.cod=m1.cod_gestiune" +
                                          " LEFT JOIN (SELECT DISTINCT p.cod,p.gestiune as cod_gestiune,g.denumire as denumire_gestiune from pred_det p LEFT JOIN gestiuni g on p.gestiune=g.cod WHERE p.validat='V' and p.gestiune<>' ') p1 on p1.cod=a.cod AND atip.nestocat=1 AND !empty(p1.denumire_gestiune)" +
                                          " WHERE atip.vandabil=1 and a.blocat=0 AND !(ISNULL(m1.cod_gestiune)=.F. AND ISNULL(g.cod)) " +
                                          " ORDER BY den";
                }



                // Locale ties the table's string comparisons, sorting and filter expressions to
                // the configured culture.
                DataTable dt_saga = new DataTable();
                dt_saga.Locale = ConfigGlobal._currentCI;

                try
                {
                    // articole is emptied only in the insert transaction further down, so a
                    // failed read here or a failed insert there keeps the old articles.
                    fbCommand.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();

                    //-------------------------------------------------------------------------------
                    command.OpenConnection();
                    // The source reader fills dt_saga while the target transaction stays open but
                    // unused.
                    dt_saga.Load(command.ExecuteReader());

                    // Only a Firebird source produces 'cod_lipsa' rows, so only that path needs
                    // this second pass.
                    if (globalShare.firmaSaga.IsFb >= 1)
                    {
                        //Pentru articole cu lipsa gestiune, preluam gestiunea din predari.
                        DataTable dt_prod = new DataTable();
                        // Validated deliveries with a non-blank gestiune that has a non-blank
                        // name, one row per article and gestiune, with the latest delivery date as
                        // data_last.
                        command.CommandText = "SELECT DISTINCT MAX(p.data) as data_last, p.cod, p.gestiune as cod_gestiune, g.denumire as denumire_gestiune from pred_det p LEFT JOIN gestiuni g on p.gestiune = g.cod WHERE p.validat = 'V' and TRIM(p.gestiune) != '' AND TRIM(g.denumire)!='' group by p.cod, p.gestiune, g.denumire";
                        dt_prod.Load(command.ExecuteReader());

                        // Left join on the pair (cod_gestiune, cod). An article row's key carries
                        // its real gestiune, while each delivery row's key carries 'cod_lipsa', so
                        // only articles without movements can match. Such an article yields one
                        // row per delivery gestiune: article A with deliveries in G1 and G2
                        // becomes A/G1 and A/G2, each with that delivery's date. Articles with
                        // stock keep their row. A 'cod_lipsa' article with no delivery keeps one
                        // row with an empty gestiune code and name and a null data_last.
                        var result = dt_saga.AsEnumerable().GroupJoin(
                                 dt_prod.AsEnumerable(),
                                articol => new { codGestiune = articol["cod_gestiune"].ToString(), codArticol = articol["cod"].ToString() },
                                artProd => new { codGestiune = "cod_lipsa", codArticol = artProd["cod"].ToString() },
                                (articol, joinResult) => new { articol, joinResult })
                            .SelectMany(a => a.joinResult.DefaultIfEmpty(),
                                (a, joinRow) => new
                                {
                                    cod = a.articol["cod"].ToString().TrimEnd(),
                                    den = a.articol["den"].ToString(),
                                    um = a.articol["um"].ToString(),
                                    tip = a.articol["tip"].ToString(),
                                    den_tip = a.articol["den_tip"].ToString(),
                                    grupa = a.articol["grupa"].ToString(),
                                    tva = Convert.ToInt32(a.articol["tva"]),
                                    pret_vanz = Convert.ToDecimal(a.articol["pret_vanz"], ConfigGlobal._currentCI),
                                    pret_v_tva = Convert.ToDecimal(a.articol["pret_v_tva"].ToString(), ConfigGlobal._currentCI),
                                    cod_bare = a.articol["cod_bare"].ToString(),
                                    plu = Convert.ToDecimal(a.articol["plu"]),
                                    stoc = Convert.ToDecimal(a.articol["stoc"].ToString(), ConfigGlobal._currentCI),
                                    stoc_min = Convert.ToDecimal(a.articol["stoc_min"].ToString(), ConfigGlobal._currentCI),
                                    cod_gestiune = a.articol["cod_gestiune"].ToString() == "cod_lipsa" ? (joinRow?["cod_gestiune"] ?? "").ToString() : a.articol["cod_gestiune"].ToString(),
                                    denumire_gestiune = a.articol["cod_gestiune"].ToString() == "cod_lipsa" ? (joinRow?["denumire_gestiune"] ?? "").ToString() : a.articol["denumire_gestiune"].ToString(),
                                    cont_ven = a.articol["cont_ven"].ToString(),
                                    cont_che = a.articol["cont_che"].ToString(),
                                    aprovizionabil = a.articol["aprovizionabil"].ToString(),
                                    produs = a.articol["produs"].ToString(),
                                    nestocat = a.articol["nestocat"].ToString(),
                                    brut = Convert.ToDecimal(a.articol["brut"], ConfigGlobal._currentCI),
                                    consumabil = a.articol["consumabil"].ToString(),
                                    categorie = a.articol["categorie"].ToString(),
                                    text_supl = (a.articol["text_supl"] ?? "").ToString(),
                                    data_last = a.articol["cod_gestiune"].ToString() == "cod_lipsa" ? joinRow?["data_last"] ?? null : a.articol["data_last"],
                                    cod_sgr = (a.articol["cod_sgr"] ?? "").ToString(),
                                }
                            ).ToList();

                        // In the projection, tva goes through Convert.ToInt32, which rounds half
                        // to even (19.0 gives 19, 8.5 gives 8), and cod loses trailing blanks. The
                        // projection keeps the query's column names, so the insert loop reads the
                        // same names from either dialect.
                        dt_saga = globalShare.ToDataTable(result);
                    }

                    // Commits the transaction opened with the read; nothing was written through
                    // it.
                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    fbCommand.Transaction.Rollback();
                    e.Cancel = true;
                    // Writes the exception and both command texts to err_preluare_saga.txt in the
                    // working directory, replacing any earlier copy. Each failing section writes
                    // this same file name.
                    File.WriteAllText("err_preluare_saga.txt"
                    , ex.GetFullErrorMessage(true) + Environment.NewLine
                    + "Firebird command" + Environment.NewLine
                    + fbCommand.CommandText + Environment.NewLine
                    + "SAGA command" + Environment.NewLine
                    + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }

                // AcceptChanges marks every row Unchanged. The insert loop reads values directly,
                // so row state plays no part in it.
                dt_saga.AcceptChanges();
                // stoc_tmp is always inserted as 0. The stock update that runs after this commit
                // comes later.
                fbCommand.CommandText = "insert into articole (cod, denumire,um,tip,den_tip,cod_grupa,tva,pret,pret_tva,cod_bare,cod_plu,stoc,stoc_min,cod_gestiune,denumire_gestiune,cont_ven,cont_che,aprovizionabil,produs,nestocat,brut,consumabil,categorie,stoc_tmp,text_supl,data_last,cod_sgr) " +
                    "VALUES (@cod, @denumire,@um,@tip,@den_tip,@cod_grupa,@tva,@pret,@pret_tva,@cod_bare,@cod_plu,@stoc,@stoc_min,@cod_gestiune,@denumire_gestiune,@cont_ven,@cont_che,@aprovizionabil,@produs,@nestocat,@brut,@consumabil,@categorie,0,@text_supl,@data_last,@cod_sgr)";
                fbCommand.Parameters.Clear();
                fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);
                fbCommand.Parameters.Add("@um", FbDbType.VarChar);
                // @tip is declared with size 2; the other VarChar parameters carry no size.
                fbCommand.Parameters.Add("@tip", FbDbType.VarChar, 2);
                fbCommand.Parameters.Add("@den_tip", FbDbType.VarChar);
                fbCommand.Parameters.Add("@cod_grupa", FbDbType.VarChar);
                fbCommand.Parameters.Add("@tva", FbDbType.Numeric);
                fbCommand.Parameters.Add("@pret", FbDbType.Numeric);
                fbCommand.Parameters.Add("@pret_tva", FbDbType.Numeric);
                // In the Firebird path, cod_bare reaches this Numeric parameter as the text made
                // by the projection, while plu arrives as a decimal.
                fbCommand.Parameters.Add("@cod_bare", FbDbType.Numeric);
                fbCommand.Parameters.Add("@cod_plu", FbDbType.Numeric);
                fbCommand.Parameters.Add("@stoc", FbDbType.Numeric);
                fbCommand.Parameters.Add("@stoc_min", FbDbType.Numeric);
                fbCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire_gestiune", FbDbType.VarChar);
                fbCommand.Parameters.Add("@cont_ven", FbDbType.VarChar);
                fbCommand.Parameters.Add("@cont_che", FbDbType.VarChar);
                fbCommand.Parameters.Add("@aprovizionabil", FbDbType.SmallInt);
                fbCommand.Parameters.Add("@produs", FbDbType.SmallInt);
                fbCommand.Parameters.Add("@nestocat", FbDbType.SmallInt);
                fbCommand.Parameters.Add("@brut", FbDbType.Numeric);
                fbCommand.Parameters.Add("@consumabil", FbDbType.SmallInt);
                fbCommand.Parameters.Add("@categorie", FbDbType.VarChar);
                fbCommand.Parameters.Add("@text_supl", FbDbType.VarChar);
                fbCommand.Parameters.Add("@data_last", FbDbType.Date);
                fbCommand.Parameters.Add("@cod_sgr", FbDbType.VarChar);

                try
                {
                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();

                    //-------------------------------------------------------------------------------
                    new FbCommand("delete from articole", fbCommand.Connection, fbCommand.Transaction).ExecuteNonQuery();
                    foreach (DataRow drArt in dt_saga.Rows)
                    {
                        // cod loses only trailing blanks. The name, unit, type, group, gestiune
                        // and account columns are trimmed on both sides, while categorie,
                        // text_supl and cod_sgr go through as stored.
                        fbCommand.Parameters["@cod"].Value = drArt["cod"].ToString().TrimEnd();
                        fbCommand.Parameters["@denumire"].Value = drArt["den"].ToString().Trim();
                        fbCommand.Parameters["@um"].Value = drArt["um"].ToString().Trim();
                        fbCommand.Parameters["@tip"].Value = drArt["tip"].ToString().Trim();
                        fbCommand.Parameters["@den_tip"].Value = drArt["den_tip"].ToString().Trim();
                        fbCommand.Parameters["@cod_grupa"].Value = drArt["grupa"].ToString().Trim();
                        fbCommand.Parameters["@tva"].Value = drArt["tva"];
                        fbCommand.Parameters["@pret"].Value = drArt["pret_vanz"];
                        fbCommand.Parameters["@pret_tva"].Value = drArt["pret_v_tva"];
                        fbCommand.Parameters["@cod_bare"].Value = drArt["cod_bare"];
                        fbCommand.Parameters["@cod_plu"].Value = drArt["plu"];
                        fbCommand.Parameters["@stoc"].Value = drArt["stoc"];
                        fbCommand.Parameters["@stoc_min"].Value = drArt["stoc_min"];
                        fbCommand.Parameters["@cod_gestiune"].Value = drArt["cod_gestiune"].ToString().Trim();
                        fbCommand.Parameters["@denumire_gestiune"].Value = drArt["denumire_gestiune"].ToString().Trim();
                        fbCommand.Parameters["@cont_ven"].Value = drArt["cont_ven"].ToString().Trim();
                        fbCommand.Parameters["@cont_che"].Value = drArt["cont_che"].ToString().Trim();
                        fbCommand.Parameters["@aprovizionabil"].Value = drArt["aprovizionabil"];
                        fbCommand.Parameters["@produs"].Value = drArt["produs"];
                        fbCommand.Parameters["@nestocat"].Value = drArt["nestocat"];
                        fbCommand.Parameters["@brut"].Value = drArt["brut"];
                        fbCommand.Parameters["@consumabil"].Value = drArt["consumabil"];
                        fbCommand.Parameters["@categorie"].Value = drArt["categorie"];
                        fbCommand.Parameters["@text_supl"].Value = drArt["text_supl"];
                        fbCommand.Parameters["@data_last"].Value = drArt["data_last"];
                        fbCommand.Parameters["@cod_sgr"].Value = drArt["cod_sgr"];

                        fbCommand.ExecuteNonQuery();
                    }
                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {

                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();

                    e.Cancel = true;

                    // This log keeps only the two command texts; the exception itself reaches
                    // RunWorkerCompleted.
                    File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                }

                // Runs after the articles are committed, so a failure here ends the run but leaves
                // the new articles in place.
                try
                {
                    backgroundWorker_SincronizareDate.ReportProgress(30, "Actualizare stoc netransferat");
                    globalShare.ActualizareStocTemporarArticoleSiGestiuniLipsa();
                }
                catch (Exception ex)
                {

                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();

                    e.Cancel = true;

                    File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                }

                backgroundWorker_SincronizareDate.ReportProgress(50, "Articole");
            }

            // Client price lists ride on the articles switch. art_clg is read in full and replaced
            // in full.
            if (_sincronizeazaArticole == true)
            {

                backgroundWorker_SincronizareDate.ReportProgress(50, "Preturi articole la nivel de clienti");
                DataTable dt_saga = new DataTable();
                try
                {
                    //------------------------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    //------------------------------------------------------------------------

                    command.CommandText = "select cod_art, tip, cod, pret FROM art_clg";

                    // The source is read and closed before the target transaction starts, so this
                    // section never holds both connections open at once.
                    command.Connection.OpenConnection();
                    dt_saga.Load(command.ExecuteReader());
                    command.Connection.CloseConnection();

                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    // The delete runs in the insert transaction, so a failed load or insert keeps
                    // the old prices.
                    fbCommand.CommandText = "delete from art_clg";
                    fbCommand.ExecuteNonQuery();
                    //-------------------------------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    fbCommand.CommandText = "insert into art_clg (cod_art,tip,cod,pret) " +
                                            "VALUES (@cod_art,@tip,@cod,@pret)";
                    fbCommand.Parameters.Add("@cod_art", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@tip", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@pret", FbDbType.Numeric);

                    foreach (DataRow drArtGrup in dt_saga.Rows)
                    {
                        // cod_art and cod are trimmed; tip and pret go through unchanged.
                        fbCommand.Parameters["@cod_art"].Value = drArtGrup["cod_art"].ToString().Trim();
                        fbCommand.Parameters["@tip"].Value = drArtGrup["tip"];
                        fbCommand.Parameters["@cod"].Value = drArtGrup["cod"].ToString().Trim();
                        fbCommand.Parameters["@pret"].Value = drArtGrup["pret"];
                        fbCommand.ExecuteNonQuery();
                    }

                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();

                    e.Cancel = true;
                    File.WriteAllText("err_preluare_saga.txt", "Comanda " + globalShare.ProductName + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Comanda SAGA" + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }

            }
            // The bar can move backwards: the client sections that follow report 50 before going
            // to 75.
            backgroundWorker_SincronizareDate.ReportProgress(75, "Preturi articole la nivel de clienti");
            #endregion
            #region Clienti
            // Clients are read through a data adapter into the typed table, and the target clienti
            // is then replaced in one transaction. Afterwards, names may be upper-cased in both
            // databases.
            if (_sincronizeazaClienti == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(50, "Clienti");
                DS_Saga.clientiDataTable dt_clienti_saga = new DS_Saga.clientiDataTable();
                try
                {
                    //----------------------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    //----------------------------------------------------------------------

                    if (globalShare.firmaSaga.IsSagaPS==false)
                    {
                        command.CommandText = "select cod, denumire, cod_fiscal, nvl(reg_com,'                ') as reg_com, analitic,banca,cont_banca,judet,adresa,tara,nvl(tel,'                    ') as tel,email,round(nvl(discount,0.00),2) as discount,delegat,bi_serie,bi_numar,bi_pol,masina,nvl(cb_card,0) as cb_card, nvl(grupa,'') as grupa,nvl(localitate,'') as localitate FROM clienti";
                        command.CommandText += " where blocat!=1";
                    }
                    else
                    {
                        command.CommandText = "select cod, denumire, cod_fiscal, nvl(reg_com,'                ') as reg_com, analitic,banca,cont_banca,judet,adresa,tara,nvl(tel,'                    ') as tel,email,round(nvl(discount,0.00),2) as discount,delegat,bi_serie,bi_numar,bi_pol,masina,nvl(cb_card,0) as cb_card, nvl(grupa,'') as grupa,nvl(localitate,'') as localitate FROM clienti";
                    }

                    if (globalShare.firmaSaga.IsFb >= 1)
                    {
                        // For a Firebird source, the whole statement, string literals included, is
                        // upper-cased, and NVL becomes COALESCE.
                        command.CommandText = command.CommandText.ToUpper().Replace("NVL", "COALESCE");
                    }

                    // After the upper-casing above, a Firebird statement no longer contains this
                    // lowercase text. Only the other dialect gets the IIF/AT/str form, which reads
                    // a cb_card whose 13-character text shows an 'E' as 0.
                    command.CommandText=command.CommandText.Replace("nvl(cb_card,0) as cb_card", "IIF(AT(\"E\",str(cb_card,13))>0,0000000000000,nvl(cb_card,0000000000000)) as cb_card");
                    dt_clienti_saga.LoadUsingDataAdapter(command, LoadOption.Upsert);

                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    fbCommand.CommandText = "delete from clienti";
                    // The old clients are deleted only after the source read has succeeded, inside
                    // the insert transaction.
                    fbCommand.ExecuteNonQuery();
                    //-------------------------------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    fbCommand.CommandText = "insert into clienti (cod,denumire,cod_fiscal,reg_com,analitic,banca,cont_banca,judet,adresa,tara,telefon,email,discount,delegat,bi_serie,bi_numar,bi_pol,masina,cb_card,grupa,localitate)" +
                                            " VALUES (@cod, @denumire,@cod_fiscal,@reg_com,@analitic,@banca,@cont_banca,@judet,@adresa,@tara,@telefon,@email,@discount,@delegat,@bi_serie,@bi_numar,@bi_pol,@masina,@cb_card,@grupa,@localitate)";
                    fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@cod_fiscal", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@reg_com", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@analitic", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@banca", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@cont_banca", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@judet", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@adresa", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@tara", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@telefon", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@email", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@discount", FbDbType.Numeric);
                    fbCommand.Parameters.Add("@delegat", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@bi_serie", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@bi_numar", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@bi_pol", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@masina", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@cb_card", FbDbType.Numeric);
                    fbCommand.Parameters.Add("@grupa", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@localitate", FbDbType.VarChar);

                    foreach (DS_Saga.clientiRow drClient in dt_clienti_saga)
                    {
                        fbCommand.Parameters["@cod"].Value = drClient.cod;
                        fbCommand.Parameters["@denumire"].Value = drClient.denumire;
                        fbCommand.Parameters["@cod_fiscal"].Value = drClient.cod_fiscal;
                        fbCommand.Parameters["@reg_com"].Value = drClient.reg_com;
                        fbCommand.Parameters["@analitic"].Value = drClient.analitic;
                        fbCommand.Parameters["@banca"].Value = drClient.banca;
                        fbCommand.Parameters["@cont_banca"].Value = drClient.cont_banca;
                        fbCommand.Parameters["@judet"].Value = drClient.judet;
                        fbCommand.Parameters["@adresa"].Value = drClient.adresa;
                        fbCommand.Parameters["@tara"].Value = drClient.tara;
                        fbCommand.Parameters["@telefon"].Value = drClient.tel;
                        fbCommand.Parameters["@email"].Value = drClient.email;
                        fbCommand.Parameters["@discount"].Value = drClient.discount;
                        fbCommand.Parameters["@delegat"].Value = drClient.delegat;
                        fbCommand.Parameters["@bi_serie"].Value = drClient.bi_serie;
                        fbCommand.Parameters["@bi_numar"].Value = drClient.bi_numar;
                        fbCommand.Parameters["@bi_pol"].Value = drClient.bi_pol;
                        fbCommand.Parameters["@masina"].Value = drClient.masina;
                        fbCommand.Parameters["@cb_card"].Value = drClient.cb_card;
                        // Of all the client columns, only grupa and localitate are trimmed.
                        fbCommand.Parameters["@grupa"].Value = drClient.grupa?.Trim(); 
                        fbCommand.Parameters["@localitate"].Value = drClient.localitate?.Trim(); 
     
                        fbCommand.ExecuteNonQuery();
                    }

                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();

                    e.Cancel = true;
                    File.WriteAllText("err_preluare_saga.txt", "Comanda " + globalShare.ProductName + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Comanda SAGA " + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }

                //--------------------------------------------------------------------------
                fbCommand.CommandText = "SELECT COUNT(*) FROM clienti where upper(denumire)!=denumire";
                Int64 count = 0;
                fbCommand.Connection.OpenConnection();
                try
                {
                    count = Convert.ToInt64(fbCommand.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // A character-set transliteration error is shown and swallowed. count stays 0,
                    // so no upper-casing happens and the run continues. Any other error ends the
                    // run through e.Error, with e.Cancel left unset.
                    if (ex.Message.Contains("Cannot transliterate character between character sets"))
                    {
                        Form_MessageBox.Show(ex.Message);
                    }
                    else
                    { 
                        throw ex;
                    }
                }
                fbCommand.Connection.CloseConnection();
                // When any name has lower case, names are upper-cased in the target and also
                // written back to the source: its clienti names and the names of accounts whose
                // cont starts with 4111.
                if (count != 0)
                {
                    fbCommand.CommandText = "UPDATE clienti set denumire=UPPER(denumire)";
                    fbCommand.Connection.OpenConnection();
                    fbCommand.ExecuteNonQuery();
                    fbCommand.Connection.CloseConnection();

                    command.CommandText = "UPDATE clienti set denumire=UPPER(denumire)";
                    command.Connection.OpenConnection();
                    command.ExecuteNonQuery();

                    command.CommandText = "UPDATE CONTURI set denumire=UPPER(denumire) where cont LIKE '4111%'";
                    command.ExecuteNonQuery();
                    command.Connection.CloseConnection();

                }
            }
            #endregion
            backgroundWorker_SincronizareDate.ReportProgress(75, "Clienti");
            #region Grupe clienti
            // Client groups ride on the clients switch and are replaced in full.
            if (_sincronizeazaClienti == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(50, "Grupe clienti");
                DataTable dt_saga = new DataTable();
                try
                {
                    //-------------------------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    //-------------------------------------------------------------------------

                    command.CommandText = "select cod, denumire FROM cli_gr";

                    command.Connection.OpenConnection();
                    dt_saga.Load(command.ExecuteReader());
                    command.Connection.CloseConnection();

                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    // Deleted in the insert transaction, after the source is read; a failure
                    // keeps the old cli_gr rows.
                    fbCommand.CommandText = "delete from cli_gr";
                    fbCommand.ExecuteNonQuery();

                    //---------------------------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    fbCommand.CommandText = "insert into cli_gr (cod,denumire) VALUES (@cod,@denumire)";
                    fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);

                    foreach (DataRow drGrpCli in dt_saga.Rows)
                    {
                        // The code is trimmed; the name is passed as read.
                        fbCommand.Parameters["@cod"].Value = drGrpCli["cod"].ToString().Trim();
                        fbCommand.Parameters["@denumire"].Value = drGrpCli["denumire"];

                        fbCommand.ExecuteNonQuery();
                    }

                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();

                    e.Cancel = true;
                    File.WriteAllText("err_preluare_saga.txt", "Comanda " + globalShare.ProductName + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Comanda SAGA" + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }
                backgroundWorker_SincronizareDate.ReportProgress(75, "Grupe clienti");
            }
            #endregion
            _sincronizeazaFurnizori = false;
            #region Furnizori
            if (_sincronizeazaFurnizori == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(50, "Furnizori");
                DS_Saga.furnizoriDataTable dt_furnizori_Saga = new DS_Saga.furnizoriDataTable();
                try
                {
                    //-----------------------------------------------------
                    fbCommand.Parameters.Clear();

                    //-----------------------------------------------------

                    command.CommandText = "select cod, denumire, cod_fiscal, analitic,zs,judet,adresa,banca,cont_banca,filiala,grupa,tip_tert,tara,tel,email,is_tva,agent,den_agent,inf_supl,tip_imp,data_tvai,data_v_tva FROM furnizori";
                    if (!globalShare.firmaSaga.IsSagaPS)
                    {
                        command.CommandText += " where blocat=0";
                    }

                    command.Connection.OpenConnection();
                    dt_furnizori_Saga.Load(command.ExecuteReader());
                    command.Connection.CloseConnection();

                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    fbCommand.CommandText = "delete from furnizori";
                    fbCommand.ExecuteNonQuery();

                    //---------------------------------------------------------------------------
                    fbCommand.Parameters.Clear();
                    fbCommand.CommandText = "insert into furnizori(cod,denumire,cod_fiscal,analitic,zs,judet,adresa,banca,cont_banca,filiala,grupa,tip_tert,tara,telefon,email,is_tva,cod_agent,denumire_agent,inf_supl,tip_imp,data_tvai,data_v_tva)" +
                                            " VALUES (@cod,@denumire,@cod_fiscal,@analitic,@zs,@judet,@adresa,@banca,@cont_banca,@filiala,@grupa,@tip_tert,@tara,@telefon,@email,@is_tva,@cod_agent,@denumire_agent,@inf_supl,@tip_imp,@data_tvai,@data_v_tva)";
                    fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@cod_fiscal", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@analitic", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@zs", FbDbType.Integer);                            
                    fbCommand.Parameters.Add("@judet", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@adresa", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@banca", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@cont_banca", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@filiala", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@grupa", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@tip_tert", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@tara", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@telefon", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@email", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@is_tva", FbDbType.SmallInt);                                   
                    fbCommand.Parameters.Add("@cod_agent", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@denumire_agent", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@inf_supl", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@tip_imp", FbDbType.VarChar);
                    fbCommand.Parameters.Add("@data_tvai", FbDbType.TimeStamp);
                    fbCommand.Parameters.Add("@data_v_tva", FbDbType.TimeStamp);

                    foreach (DS_Saga.furnizoriRow drFurn in dt_furnizori_Saga)
                    {
                        fbCommand.Parameters["@cod"].Value = drFurn.cod;
                        fbCommand.Parameters["@denumire"].Value = drFurn.denumire;
                        fbCommand.Parameters["@cod_fiscal"].Value = drFurn.cod_fiscal;
                        fbCommand.Parameters["@analitic"].Value = drFurn.analitic;
                        fbCommand.Parameters["@zs"].Value = drFurn.zs;
                        fbCommand.Parameters["@judet"].Value = drFurn.judet;
                        fbCommand.Parameters["@adresa"].Value = drFurn.adresa;
                        fbCommand.Parameters["@banca"].Value = drFurn.banca;
                        fbCommand.Parameters["@cont_banca"].Value = drFurn.cont_banca;
                        fbCommand.Parameters["@filiala"].Value = drFurn.filiala;
                        fbCommand.Parameters["@grupa"].Value = drFurn.grupa;
                        fbCommand.Parameters["@tip_tert"].Value = drFurn.tip_tert;
                        fbCommand.Parameters["@tara"].Value = drFurn.tara;
                        fbCommand.Parameters["@telefon"].Value = drFurn.tel;
                        fbCommand.Parameters["@email"].Value = drFurn.email;
                        fbCommand.Parameters["@is_tva"].Value = drFurn.is_tva;
                        fbCommand.Parameters["@cod_agent"].Value = drFurn.agent;
                        fbCommand.Parameters["@denumire_agent"].Value = drFurn.den_agent;
                        fbCommand.Parameters["@inf_supl"].Value = drFurn.inf_supl;
                        fbCommand.Parameters["@tip_imp"].Value = drFurn.tip_imp;
                        fbCommand.Parameters["@data_tvai"].Value = drFurn.data_tvai;
                        fbCommand.Parameters["@data_v_tva"].Value = drFurn.data_v_tva;

                        fbCommand.ExecuteNonQuery();
                    }

                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();

                    e.Cancel = true;
                    File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }
            }
            #endregion
            backgroundWorker_SincronizareDate.ReportProgress(75, "Clienti");

            #region Gestiuni
            // Runs on every data sync, with no switch. gestiuni_setari is merged like the groups:
            // upserted by cod_gestiune and pruned of codes the source no longer has.
            backgroundWorker_SincronizareDate.ReportProgress(75, "Gestiuni");
            try
            {
                DS_Saga.gestiuniDataTable dt_Gestiuni_Saga = new DS_Saga.gestiuniDataTable();

                if (globalShare.firmaSaga.IsFb >= 1)
                {
                    // Under IsSagaPS categorie is always empty. Otherwise a null categorie becomes
                    // '' for a Firebird source and sixteen blanks for the other dialect.
                    command.CommandText = "select cod, denumire" + (globalShare.firmaSaga.IsSagaPS ? ",'' as categorie" : ",coalesce(categorie,'') as categorie") + " FROM gestiuni";
                }
                else
                {
                    command.CommandText = "select cod, denumire" + (globalShare.firmaSaga.IsSagaPS ? ",'' as categorie" : ",nvl(categorie,'                ') as categorie") + " FROM gestiuni";
                }

                command.Connection.OpenConnection();
                dt_Gestiuni_Saga.Load(command.ExecuteReader());
                command.Connection.CloseConnection();

                fbCommand.Connection.OpenConnection();
                fbCommand.Transaction = fbCommand.Connection.BeginTransaction();

                //-----------------------------------------------------------
                fbCommand.Parameters.Clear();
                // MATCHING (cod_gestiune) updates only the name and categorie of an existing row,
                // so its other setting columns survive unless the delete-all step cleared the
                // table.
                fbCommand.CommandText = "update or insert into gestiuni_setari(cod_gestiune, denumire_gestiune,categorie) VALUES (@cod, @denumire,@categorie) MATCHING (cod_gestiune)";
                fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);
                fbCommand.Parameters.Add("@categorie", FbDbType.VarChar);

                idsActive = "";
                foreach (DS_Saga.gestiuniRow drGestiuni in dt_Gestiuni_Saga)
                {
                    fbCommand.Parameters["@cod"].Value = drGestiuni.cod;
                    fbCommand.Parameters["@denumire"].Value = drGestiuni.denumire.LEFT(24);
                    fbCommand.Parameters["@categorie"].Value = drGestiuni["categorie"].ToString().LEFT(16);
                    fbCommand.ExecuteNonQuery();

                    // Same quoting as the group list: gestiune G'1 adds ,'G''1'.
                    idsActive += "," + "'" + drGestiuni.cod.Replace("'", "''") + "'";
                }

                if (idsActive.StartsWith(","))
                {
                    idsActive = idsActive.Substring(1, idsActive.Length - 1);
                }

                // An empty source empties gestiuni_setari; otherwise only codes missing from the
                // list are removed.
                if (idsActive == "")
                {
                    fbCommand.CommandText = "DELETE FROM gestiuni_setari";
                }
                else
                {
                    fbCommand.CommandText = "DELETE FROM gestiuni_setari WHERE cod_gestiune not in (" + idsActive + ")";
                }
                fbCommand.Parameters.Clear();
                fbCommand.ExecuteNonQuery();

                fbCommand.Transaction.Commit();
            }
            catch (Exception ex)
            {
                if (fbCommand.Transaction != null)
                    fbCommand.Transaction.Rollback();
                e.Cancel = true;
                File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                throw ex;
            }
            finally
            {
                fbCommand.Connection.CloseConnection();
                command.Connection.CloseConnection();
            }

            backgroundWorker_SincronizareDate.ReportProgress(80, "Gestiuni");
            #endregion

            #region Gestiuni global valorice
            // Also unconditional. Here the delete runs before the source read, but both share one
            // transaction, so a failed read rolls the delete back.
            backgroundWorker_SincronizareDate.ReportProgress(75, "Gestiuni global valorice");
            try
            {
                fbCommand.Connection.OpenConnection();
                fbCommand.Transaction = fbCommand.Connection.BeginTransaction();

                //-----------------------------------------------------
                fbCommand.CommandText = "delete from gestiuni_gv";
                fbCommand.Parameters.Clear();
                fbCommand.ExecuteNonQuery();

                //-----------------------------------------------------------
                DataTable dt_Gestiuni_GV_Saga = new DataTable();
                if (globalShare.firmaSaga.IsFb >= 1)
                {
                    // proctva is read as tva; categorie follows the same dialect rules as for
                    // gestiuni.
                    command.CommandText = "select cod,denumire,glob_607,glob_707,proctva as tva" + (globalShare.firmaSaga.IsSagaPS ? ",'' as categorie" : ",coalesce(categorie,'') as categorie") + " FROM gestiuni_gv";
                }
                else
                {
                    command.CommandText = "select cod,denumire,glob_607,glob_707,proctva as tva" + (globalShare.firmaSaga.IsSagaPS ? ",'' as categorie" : ",nvl(categorie,'                ') as categorie") + " FROM gestiuni_gv";
                }

                command.Connection.OpenConnection();
                // Read through the source connection while the target transaction holding the
                // delete is still open.
                dt_Gestiuni_GV_Saga.Load(command.ExecuteReader());
                command.Connection.CloseConnection();

                //-----------------------------------------------------------
                fbCommand.Parameters.Clear();
                // A plain INSERT is enough, because the table was emptied earlier in this same
                // transaction.
                fbCommand.CommandText = "INSERT INTO gestiuni_gv(cod, denumire,glob_607,glob_707,tva,categorie) VALUES (@cod, @denumire,@glob_607,@glob_707,@tva,@categorie)";
                fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);
                fbCommand.Parameters.Add("@glob_607", FbDbType.VarChar);
                fbCommand.Parameters.Add("@glob_707", FbDbType.VarChar);
                fbCommand.Parameters.Add("@tva", FbDbType.Numeric);
                fbCommand.Parameters.Add("@categorie", FbDbType.VarChar);

                idsActive = "";
                foreach (DataRow drGestiuniGV in dt_Gestiuni_GV_Saga.Rows)
                {
                    // cod and the two account columns are trimmed; tva and categorie go through as
                    // read.
                    fbCommand.Parameters["@cod"].Value = drGestiuniGV["cod"].ToString().Trim();
                    fbCommand.Parameters["@denumire"].Value = drGestiuniGV["denumire"].ToString().LEFT(24);
                    fbCommand.Parameters["@glob_607"].Value = drGestiuniGV["glob_607"].ToString().Trim();
                    fbCommand.Parameters["@glob_707"].Value = drGestiuniGV["glob_707"].ToString().Trim();
                    fbCommand.Parameters["@tva"].Value = drGestiuniGV["tva"];
                    fbCommand.Parameters["@categorie"].Value = drGestiuniGV["categorie"];
                    fbCommand.ExecuteNonQuery();
                }

                fbCommand.Transaction.Commit();
            }
            catch (Exception ex)
            {
                if (fbCommand.Transaction != null)
                    fbCommand.Transaction.Rollback();
                e.Cancel = true;
                File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                throw ex;
            }
            finally
            {
                fbCommand.Connection.CloseConnection();
                command.Connection.CloseConnection();
            }

            backgroundWorker_SincronizareDate.ReportProgress(80, "Gestiuni global valorice");
            #endregion

            #region Firma
            // Unconditional. Copies the source SOCIET row into the target societ with an added pk
            // of 0, replacing the old row in one transaction.
            backgroundWorker_SincronizareDate.ReportProgress(75, "Societ");
            try
            {
                fbCommand.Connection.OpenConnection();

                DataTable dt_societ = new DataTable("SOCIET");
                // These columns are read from the source and, with pk added, from the target. The
                // command builder below works from the target select, so every name must also
                // exist in the target table.
                List<string> columns = new List<string>() { "cap_soc", "is_tvai", "indice_cli", "indice", "tip_eval", "plata_tva", "localitate", "judet", "strada", "cod_post", "nr", "bl", "sc", "et", "sect", "B1", "C1", "F1", "CODF_S" };
                command.CommandText = "SELECT " + string.Join(",", columns) + " FROM SOCIET";

                command.Connection.OpenConnection();
                dt_societ.Load(command.ExecuteReader());
                command.Connection.CloseConnection();

                // The source select never includes PK, so the column is added here and the first
                // row gets 0. AcceptChanges then makes that row Unchanged, which SetAdded below
                // requires.
                if (!dt_societ.Columns.Contains("PK"))
                {
                    dt_societ.Columns.Add("PK", typeof(int));
                    if (dt_societ.Rows.Count > 0)
                    {
                        dt_societ.Rows[0]["PK"] = 0;
                        dt_societ.AcceptChanges();
                    }
                }
                columns.Add("pk");
                // The adapter's commands are generated by FbCommandBuilder from the target select.
                // Update below only inserts, because the one row it sees as changed is marked
                // Added.
                FbDataAdapter objfbAdap = new FbDataAdapter();
                objfbAdap.SelectCommand = fbCommand.Connection.CreateCommand();
                // Selects the same columns plus pk from the target, so the generated insert writes
                // exactly these columns.
                objfbAdap.SelectCommand.CommandText = "select " + string.Join(",", columns) + " from societ";
                objfbAdap.AcceptChangesDuringUpdate = true;
                objfbAdap.AcceptChangesDuringFill = true;

                FbCommandBuilder fbAdapUpd = new FbCommandBuilder(objfbAdap);

                fbAdapUpd.ConflictOption = ConflictOption.OverwriteChanges;
                fbAdapUpd.SetAllValues = true;
                fbAdapUpd.RefreshSchema();
                // true names the generated parameters after their columns.
                objfbAdap.InsertCommand = fbAdapUpd.GetInsertCommand(true);
                objfbAdap.UpdateCommand = fbAdapUpd.GetUpdateCommand(true);
                objfbAdap.DeleteCommand = fbAdapUpd.GetDeleteCommand(true);

                // Copy keeps row states, so row 0 stays Unchanged until SetAdded marks it for
                // insert, and any further rows stay Unchanged and are not inserted. An empty
                // source SOCIET makes Rows[0] throw before the delete, so societ keeps its row and
                // the run ends with an error.
                DataTable dtSocietPas = new DataTable();
                dtSocietPas = dt_societ.Copy();
                dtSocietPas.TableName = "SOCIET";
                dtSocietPas.Rows[0].SetAdded();
                // The old row is deleted in the transaction of the new one's insert, after the
                // source is read, so a failure keeps it.
                fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                // The delete removes every row, so the target ends with exactly the one inserted
                // row.
                fbCommand.CommandText = "delete from societ";
                fbCommand.Parameters.Clear();
                fbCommand.ExecuteNonQuery();
                // The generated insert is a separate command object, so it is given the
                // transaction that holds the delete.
                objfbAdap.InsertCommand.Transaction = fbCommand.Transaction;
                objfbAdap.Update(dtSocietPas);
                fbCommand.Transaction.Commit();
            }
            catch (Exception ex)
            {
                if (fbCommand.Transaction != null)
                    fbCommand.Transaction.Rollback();
                e.Cancel = true;
                File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                throw ex;
            }
            finally
            {
                fbCommand.Connection.CloseConnection();
                command.Connection.CloseConnection();
            }

            backgroundWorker_SincronizareDate.ReportProgress(80, "Gestiuni global valorice");
            #endregion

            #region Agenti
            // Agents come from the source vanzator table and replace agenti in full.
            if (_sincronizeazaAgenti == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(80, "Agenti");
                command.CommandText = "select cod,denumire,tel,bi_serie,bi_numar,bi_pol,masina FROM vanzator";
                DS_Saga.vanzatorDataTable dt_agenti = new DS_Saga.vanzatorDataTable();
                try
                {
                    // agenti is emptied only in the insert transaction below, after the source is
                    // read; a failed load is passed on with e.Cancel set and agenti kept.
                    fbCommand.Parameters.Clear();

                    command.Connection.OpenConnection();
                    dt_agenti.Load(command.ExecuteReader());
                }
                catch
                {
                    e.Cancel = true;
                    throw;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }

                fbCommand.CommandText = "insert into agenti(cod,denumire,telefon,bi_serie,bi_numar,bi_pol,masina) VALUES(@cod,@denumire,@telefon,@bi_serie,@bi_numar,@bi_pol,@masina)";
                // Parameters were cleared before the load above, so these names are added fresh.
                fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);
                fbCommand.Parameters.Add("@telefon", FbDbType.VarChar);
                fbCommand.Parameters.Add("@bi_serie", FbDbType.VarChar);
                fbCommand.Parameters.Add("@bi_numar", FbDbType.VarChar);
                fbCommand.Parameters.Add("@bi_pol", FbDbType.VarChar);
                fbCommand.Parameters.Add("@masina", FbDbType.VarChar);

                try
                {
                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    // Same separate-command delete as for recipes, which leaves the seven
                    // parameters in place.
                    new FbCommand("delete from agenti", fbCommand.Connection, fbCommand.Transaction).ExecuteNonQuery();

                    foreach (DS_Saga.vanzatorRow drVanzator in dt_agenti)
                    {
                        // Values pass through untyped by column name, with tel mapped to telefon.
                        fbCommand.Parameters["@cod"].Value = drVanzator["cod"];
                        fbCommand.Parameters["@denumire"].Value = drVanzator["denumire"];
                        fbCommand.Parameters["@telefon"].Value = drVanzator["tel"];
                        fbCommand.Parameters["@bi_serie"].Value = drVanzator["bi_serie"];
                        fbCommand.Parameters["@bi_numar"].Value = drVanzator["bi_numar"];
                        fbCommand.Parameters["@bi_pol"].Value = drVanzator["bi_pol"];
                        fbCommand.Parameters["@masina"].Value = drVanzator["masina"];
                        fbCommand.ExecuteNonQuery();
                    }

                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    e.Cancel = true;
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();
                    File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                }
            }
            // ProgressChanged ignores 100, so this report leaves the bar and label as they were.
            // It is sent whether or not the agents section ran.
            backgroundWorker_SincronizareDate.ReportProgress(100, "Agenti");
            #endregion

            #region Conturi
            // Chart of accounts: cont and denumire are copied as text into the target conturi.
            if (_sincronizeazaPlanConturi == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(80, "Plan conturi");
                command.CommandText = "select cont,denumire FROM conturi";
                DataTable dt_conturi = new DataTable();
                try
                {
                    // Same order as agenti: a failed load keeps conturi and ends the run.
                    fbCommand.Parameters.Clear();

                    command.Connection.OpenConnection();
                    dt_conturi.Load(command.ExecuteReader());
                }
                catch
                {
                    e.Cancel = true;
                    throw;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }

                fbCommand.CommandText = "insert into conturi(cont,denumire) VALUES(@cont,@denumire)";
                fbCommand.Parameters.Add("@cont", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);

                try
                {
                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    new FbCommand("delete from conturi", fbCommand.Connection, fbCommand.Transaction).ExecuteNonQuery();

                    foreach (DataRow drConturi in dt_conturi.Rows)
                    {
                        fbCommand.Parameters["@cont"].Value = drConturi["cont"].ToString();
                        fbCommand.Parameters["@denumire"].Value = drConturi["denumire"].ToString();
                        fbCommand.ExecuteNonQuery();
                    }

                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    e.Cancel = true;
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();
                    File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                }
            }
            backgroundWorker_SincronizareDate.ReportProgress(100, "Plan conturi");

            #endregion

            #region Activitati
            // The whole source bug_categorii row is read, but only cod, denumire and caen are
            // written.
            if (_sincronizeazaBugCategorii == true)
            {
                backgroundWorker_SincronizareDate.ReportProgress(80, "Categorii/Centre de profit");
                command.CommandText = "select * FROM bug_categorii";
                DataTable dt_categorii = new DataTable();
                try
                {
                    // Same order again: a failed load keeps bug_categorii and ends the run.
                    fbCommand.Parameters.Clear();

                    command.Connection.OpenConnection();
                    dt_categorii.Load(command.ExecuteReader());
                }
                catch
                {
                    e.Cancel = true;
                    throw;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                    command.Connection.CloseConnection();
                }

                fbCommand.CommandText = "insert into bug_categorii(cod,denumire,caen) VALUES(@cod,@denumire,@caen)";
                fbCommand.Parameters.Add("@cod", FbDbType.VarChar);
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar);
                fbCommand.Parameters.Add("@caen", FbDbType.VarChar);

                try
                {
                    fbCommand.Connection.OpenConnection();
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    new FbCommand("delete from bug_categorii", fbCommand.Connection, fbCommand.Transaction).ExecuteNonQuery();

                    foreach (DataRow dr in dt_categorii.Rows)
                    {
                        fbCommand.Parameters["@cod"].Value = dr["cod"].ToString();
                        fbCommand.Parameters["@denumire"].Value = dr["denumire"].ToString();
                        fbCommand.Parameters["@caen"].Value = dr["caen"].ToString();
                        fbCommand.ExecuteNonQuery();
                    }

                    fbCommand.Transaction.Commit();
                }
                catch (Exception ex)
                {
                    e.Cancel = true;
                    if (fbCommand.Transaction != null)
                        fbCommand.Transaction.Rollback();
                    File.WriteAllText("err_preluare_saga.txt", "Firebird command" + Environment.NewLine + fbCommand.CommandText + Environment.NewLine + "Vfp command" + Environment.NewLine + command.CommandText);
                    throw ex;
                }
                finally
                {
                    fbCommand.Connection.CloseConnection();
                }
            }
            backgroundWorker_SincronizareDate.ReportProgress(100, "Activitati/Centre de profit");

            #endregion

            #region Updating Index; DATABASE

            // Lists every user-defined index (RDB$SYSTEM_FLAG=0) in the target, ordered by table.
            fbCommand.CommandText = "SELECT RDB$INDEX_NAME as index_name, RDB$RELATION_NAME as relation_name FROM RDB$INDICES WHERE RDB$SYSTEM_FLAG=0 ORDER BY RDB$RELATION_NAME";
            DataTable dtIndex = new DataTable();

            fbCommand.Connection.OpenConnection();
            dtIndex.Load(fbCommand.ExecuteReader());
            fbCommand.Connection.CloseConnection();

            // SET STATISTICS INDEX makes Firebird recompute each index's selectivity after the
            // bulk deletes and inserts above. Progress 99 keeps the current table name visible for
            // each index.
            fbCommand.Connection.OpenConnection();
            for (int i = 0; i < dtIndex.Rows.Count; i++)
            {
                this.backgroundWorker_SincronizareDate.ReportProgress(99, "Updating index for table " + dtIndex.Rows[i]["relation_name"].ToString());
                fbCommand.CommandText = "SET STATISTICS INDEX " + dtIndex.Rows[i]["index_name"].ToString();
                fbCommand.ExecuteNonQuery();
            }
            fbCommand.Connection.CloseConnection();

            // Also ignored at 100 by ProgressChanged, so this text is never displayed;
            // RunWorkerCompleted fills the bar instead.
            backgroundWorker_SincronizareDate.ReportProgress(100, "Date au fost sincronizate si optimizate.");

            #endregion

        }
        /// <summary>
        /// Recursively rewrites prioritate for the groups directly under codParent (the top-level
        /// groups when it is empty). It visits them by denumire and descends into each one before
        /// moving on to the next sibling. Only the DataTable changes; the caller writes the values
        /// back.
        /// </summary>
        private void SetNewPrioritate(DataTable dtGrupe,string codParent="")
        {
            int cnt = 1;
            // Direct children only. With codParent '2', code '2.5' qualifies, but '2.5.1' does not
            // (its remainder '5.1' has a dot) and neither does '25'. With no parent, only codes
            // without any dot qualify.
            foreach (var drSubGrupa in dtGrupe.AsEnumerable().Where(drGrupa => (codParent.IsNullOrEmpty() ? true : drGrupa["cod"].ToString().StartsWith(codParent + ".")) && !(!codParent.IsNullOrEmpty() ? drGrupa["cod"].ToString().Trim().Substring(codParent.Length + 1) : drGrupa["cod"].ToString()).Contains(".")).OrderBy(a => a["denumire"].ToString()))
            {
                // A prioritate that is numeric once dots are removed is kept but normalised: every
                // dot-separated segment goes through PADL(4, '0'), and the result must not equal
                // any other group's trimmed prioritate.
                if (drSubGrupa["prioritate"].ToString().Replace(".", "").IsNumeric())
                {
                    string newPrioritate = drSubGrupa["prioritate"].ToString();
                    bool allGood = true;

                    // The loop runs while another group already holds the candidate. Each clash
                    // adds 1 to the last segment and tries again, so if the normalised form of '3'
                    // is taken, '4' is tried, then '5', until one is free.
                    while (allGood)
                    {
                        // Segments come from the row's current prioritate, which the clash branch
                        // may have just bumped. Empty segments are dropped, so '1..2' gives the
                        // segments '1' and '2'.
                        var tmp = drSubGrupa["prioritate"].ToString().Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries).ToList();

                        for (int i = 0; i < tmp.Count; i++)
                        {
                            tmp[i] = tmp[i].Trim().PADL(4, '0');
                        }

                        newPrioritate = string.Join(".", tmp);
                        // True when a different group, compared by trimmed cod, has exactly this
                        // trimmed prioritate.
                        allGood = dtGrupe.AsEnumerable().Where(drGr => drGr["cod"].ToString().Trim() != drSubGrupa["cod"].ToString().Trim() && drGr["prioritate"].ToString().Trim() == newPrioritate).Select(drGr => true).DefaultIfEmpty(false).FirstOrDefault();

                        if (allGood)
                        {
                            // int.Parse ignores the leading zeros of the padded segment, so the
                            // last segment goes up by exactly one.
                            tmp[tmp.Count - 1] = (int.Parse(tmp[tmp.Count - 1]) + 1).ToString().PADL(4, '0');
                            // Storing the bumped value on the row lets the next pass split it
                            // again.
                            drSubGrupa["prioritate"] = string.Join(".", tmp);
                        }
                    }
                    drSubGrupa["prioritate"] = newPrioritate;

                    // Children are renumbered with the new value already stored, because the other
                    // branch builds their prefix from the parent's prioritate.
                    SetNewPrioritate(dtGrupe,drSubGrupa["cod"].ToString().Trim());
                }
                else
                {
                    // Groups without a usable number are numbered from the parent's prioritate.
                    // With parent prioritate P, the first such child gets P, a dot and PADL of 1,
                    // the next PADL of 2, and so on. When no parent row is found, pr stays empty
                    // and the padded counter is used alone.
                    string pr = dtGrupe.AsEnumerable().Where(drGrupa => drGrupa["cod"].ToString().Trim() == codParent).FirstOrDefault()?["prioritate"].ToString() ?? "";
                    if (!pr.IsNullOrEmpty())
                    {
                        // The parent's prioritate gets a trailing dot, so the child's counter
                        // becomes a new segment.
                        pr =pr.Trim() + ".";
                    }
                    // cnt counts only the siblings that take this branch, and values made here are
                    // not compared with other groups.
                    drSubGrupa["prioritate"] = pr + cnt.ToString().PADL(4, '0');
                    // AcceptChanges on the row only resets its state; the caller writes every row
                    // back regardless.
                    drSubGrupa.AcceptChanges();
                    // The recursion happens before cnt moves on, so a whole subtree is numbered
                    // before its next sibling.
                    SetNewPrioritate(dtGrupe,drSubGrupa["cod"].ToString().Trim());
                    cnt += 1;
                }
            }
           
        }

        /// <summary>
        /// Runs on the UI thread through BackgroundWorker. A report of 100 is skipped, so the final
        /// messages never replace the label; the bar reaches 100 only in RunWorkerCompleted, on
        /// success.
        /// </summary>
        private void backgroundWorker_SincronizareDate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage != 100)
            {
                progressBar1.Value = e.ProgressPercentage;
                lbl_Info.Text = e.UserState.ToString();
            }
        }

        /// <summary>
        /// e.Error is set when DoWork threw. e.Cancelled is set only when DoWork returned with
        /// e.Cancel set: a missing or failing source connection, a failed delete-all step or a
        /// failed group section.
        /// </summary>
        private void backgroundWorker_SincronizareDate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Form_MessageBox.Show("Asigurati-va ca aveti ultima versiune a programelor " + globalShare.ProductName + " si Saga." + Environment.NewLine + e.Error.GetFullErrorMessage(true), "Eroare la preluarea datelor din SAGA.", Form_MessageBox.MessageBoxButtons.OK, ESVGImage.ERROR);
                // Cancel does not undo anything: every section that committed before the failure
                // keeps its data.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            // A section that failed set e.Cancel: the sync is not stamped as done and no
            // terminal is told to reload.
            if (e.Cancelled)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            progressBar1.Value = 100;
            // Only a clean run records its time: LastSyncSaga is saved to the settings and then
            // reloaded.
            Properties.Settings.Default.LastSyncSaga = DateTime.Now;
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();

            PostReloadArticoleEvent();

            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Clears globalShare.ReloadArticole, then posts the Firebird event 'reload_articole' on a
        /// new connection to DatabasePath. Firebird delivers a posted event to the connections
        /// registered for that name when the posting transaction commits.
        /// </summary>
        private void PostReloadArticoleEvent()
        {
            globalShare.ReloadArticole = false;

            using (FbConnection conPost = globalShare.FbServer.GetFirebirdConnection(globalShare.DatabasePath))
            {
                using (FbCommand command = conPost.CreateCommand())
                {
                    conPost.OpenConnection();
                    // POST_EVENT is a PSQL statement, hence the EXECUTE BLOCK wrapper.
                    command.CommandText = "execute block as begin post_event 'reload_articole'; end";
                    command.ExecuteNonQuery();
                    conPost.CloseConnection();
                }
            }
        }
        #endregion

        #region Sincronizare Workstation
        /// <summary>
        /// Unlike the data-sync handler, this one shows every value, 100 included.
        /// </summary>
        private void backgroundWorker_SincronizareWorkStation_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            lbl_Info.Text = e.UserState.ToString();
        }

        private void backgroundWorker_SincronizareWorkStation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run carries no error, and a run that threw is not marked cancelled:
            // both end with Cancel, the one that threw with its message.
            if (e.Cancelled || e.Error != null)
            {
                if (e.Error != null) Form_MessageBox.Show(e.Error.Message, globalShare.messageBoxTitle);
                DialogResult = DialogResult.Cancel;
                return;
            }
            progressBar1.Value = 100;
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
