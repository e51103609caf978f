/*
 * Saves one waiter (ospatar) record from the grid editor to Firebird, then rewrites its linked
 * rights, stock locations (gestiuni), article groups and, for PubLine, table assignments. It also
 * loads those access lists back into the form for the selected row. amsControlEx1_SaveData first
 * upserts or deletes the main OSPATARI row; only if that succeeds does it rebuild each child table
 * by deleting that waiter's rows and inserting the current selection. The Citeste* readers fill
 * ds_Data tables, dtAccesMese and the group tree, and they share the convention the saver relies
 * on: gestiuni and groups are stored as exclusions, tables as inclusions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Datasets;
using ControlLibrary2005;
using ControlLibrary2005.Barcodes;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Forms
{
    public partial class Form_Ospatari : Form
    {
        /// <summary>
        /// Runs for add, modify and delete. Every step reuses one FbCommand, clearing its
        /// parameters and resetting its text and transaction before each stage. An error on the
        /// main row cancels the save and skips all child tables.
        /// </summary>
        private void amsControlEx1_SaveData(SaveDataEventArgs e)
        {            
            // A new row gets its code from globalShare.GetNextValue before anything else. Both the
            // barcode and every child table write below are keyed on it.
            if (e.Type == AMSGridViewState.AddLinie)
            {
                e.Data["cod"] = globalShare.GetNextValue("cod", "ospatari");
                // An empty barcode gets a generated EAN-13 built from two fixed parts and the new
                // code passed through PADL(5, '0').
                if (e.Data["cod_bare"].ToString() == string.Empty)
                {
                    Ean13 ean13Object = new Ean13("594", "0001", e.Data["cod"].ToString().PADL(5, '0'));
                    e.Data["cod_bare"] = ean13Object.ToString();
                }
            }
            // On modify, the access-card text always replaces the barcode, even when it is empty.
            // On add, it replaces the generated barcode only when the card field has text.
            if (e.Type == AMSGridViewState.ModifyLinie ||
                (e.Type == AMSGridViewState.AddLinie && this.txt_CardAcces.Text != string.Empty))
            {
                e.Data["cod_bare"] = this.txt_CardAcces.Text;
            }
            // A null password is stored as an empty string instead of DBNull.
            if (e.Type != AMSGridViewState.DeleteLinie && e.Data["parola"] is DBNull)
            {
                e.Data["parola"] = string.Empty;
            }
            // In PubLine the three radio buttons map onto the two start flags: Normal sets both
            // false, Restaurant sets only start_restaurant, and Livrari sets only start_livrari.
            if (e.Operatie != AMSGridViewOperation.Stergere &&  globalShare.ProductName == "PubLine")
            {
                if (radioButton_Normal.Checked)
                {
                    e.Data["start_restaurant"] = false;
                    e.Data["start_livrari"] = false;
                }
                if (radioButton_Restaurant.Checked)
                {
                    e.Data["start_restaurant"] = true;
                    e.Data["start_livrari"] = false;
                }
                if (radioButton_Livrari.Checked)
                {
                    e.Data["start_restaurant"] = false;
                    e.Data["start_livrari"] = true;
                }
            }
            // Commits the pending edit into the underlying DataRow, so the parameter values read
            // next include the changes made above.
            e.Data.EndEdit();

            // The connection comes from globalShare.GetDataConnectionServer. It is opened and
            // closed around each stage through CommonFunctions instead of being kept open.
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            if (e.Type != ControlLibrary2005.UserControls.AMSGridViewState.DeleteLinie)
            {
                // Firebird UPDATE OR INSERT ... MATCHING(COD) updates the row with this COD if one
                // exists and inserts it otherwise, so add and modify share one statement.
                fbCommand.CommandText = @"UPDATE OR INSERT INTO ospatari(COD, USERNAME, NUME, PAROLA, COD_BARE,cnp, BULETIN, POLITIE, IMAGINE, TIP, START_RESTAURANT, END_RESTAURANT, END_PROGRAM, ACCES_MESE, VINDE_ARTICOL, ANULEAZA_ARTICOL, ANULEAZA_COMANDA , DISCOUNT_ADAOS, BON_FISCAL, BON_FISCAL2, GENEREAZA_FACTURA, ISTORIC_FULL, START_LIVRARI, MODIFICA_PRET, CASH_IN, CASH_OUT, RAPORT_Z, ANULEAZA_COMANDA_INCASATA,TRANSFERA_PRODUSE,TRANSFERA_COMANDA,PRINT_COMANDA_FERMA2, PRINT_NOTA_PLATA,POATE_INCASA_COMANDA,AUTO_LOGOFF_ON_EXIT_TABLE,POATE_INCASA_PE_PROTOCOL,ACCES_TOTAL_MESE,ISTORIC_MASA,PRINT_RAPORT_INCASARI,DEPASIRE_PLAFON_BF,ALTE_MODALITATI_PLATA,CHECKIN_ALTA_ZI) VALUES(@COD, @USERNAME, @NUME, @PAROLA, @COD_BARE, @cnp,@BULETIN, @POLITIE, @IMAGINE, @TIP, @START_RESTAURANT, @END_RESTAURANT, @END_PROGRAM, @ACCES_MESE, @VINDE_ARTICOL, @ANULEAZA_ARTICOL, @ANULEAZA_COMANDA, @DISCOUNT_ADAOS, @BON_FISCAL, @BON_FISCAL2, @GENEREAZA_FACTURA, @ISTORIC_FULL, @START_LIVRARI, @MODIFICA_PRET, @CASH_IN, @CASH_OUT, @RAPORT_Z, @ANULEAZA_COMANDA_INCASATA,@TRANSFERA_PRODUSE,@TRANSFERA_COMANDA,@PRINT_COMANDA_FERMA2, @PRINT_NOTA_PLATA,@POATE_INCASA_COMANDA,@AUTO_LOGOFF_ON_EXIT_TABLE,@POATE_INCASA_PE_PROTOCOL,@ACCES_TOTAL_MESE,@ISTORIC_MASA,@PRINT_RAPORT_INCASARI,@DEPASIRE_PLAFON_BF,@ALTE_MODALITATI_PLATA,@CHECKIN_ALTA_ZI) MATCHING(COD)";
                fbCommand.Parameters.Add("@COD", FbDbType.Integer).Value = e.Data["cod"];
                fbCommand.Parameters.Add("@USERNAME", FbDbType.VarChar).Value = e.Data["USERNAME"];
                fbCommand.Parameters.Add("@NUME", FbDbType.VarChar).Value = e.Data["NUME"];
                fbCommand.Parameters.Add("@PAROLA", FbDbType.VarChar).Value = e.Data["PAROLA"];
                fbCommand.Parameters.Add("@COD_BARE", FbDbType.VarChar).Value = e.Data["COD_BARE"];
                fbCommand.Parameters.Add("@cnp", FbDbType.VarChar).Value = e.Data["cnp"];
                fbCommand.Parameters.Add("@BULETIN", FbDbType.VarChar).Value = e.Data["BULETIN"];
                fbCommand.Parameters.Add("@POLITIE", FbDbType.VarChar).Value = e.Data["POLITIE"];
                // The image column is sent as binary. The flag columns that follow are SmallInt
                // and take the row's values as they stand.
                fbCommand.Parameters.Add("@IMAGINE", FbDbType.Binary).Value = e.Data["IMAGINE"];
                fbCommand.Parameters.Add("@TIP", FbDbType.VarChar).Value = e.Data["TIP"];
                fbCommand.Parameters.Add("@START_RESTAURANT", FbDbType.SmallInt).Value = e.Data["START_RESTAURANT"];
                fbCommand.Parameters.Add("@END_RESTAURANT", FbDbType.SmallInt).Value = e.Data["END_RESTAURANT"];
                fbCommand.Parameters.Add("@END_PROGRAM", FbDbType.SmallInt).Value = e.Data["END_PROGRAM"];
                fbCommand.Parameters.Add("@ACCES_MESE", FbDbType.SmallInt).Value = e.Data["ACCES_MESE"];
                fbCommand.Parameters.Add("@VINDE_ARTICOL", FbDbType.SmallInt).Value = e.Data["VINDE_ARTICOL"];
                fbCommand.Parameters.Add("@ANULEAZA_ARTICOL", FbDbType.SmallInt).Value = e.Data["ANULEAZA_ARTICOL"];
                fbCommand.Parameters.Add("@ANULEAZA_COMANDA", FbDbType.SmallInt).Value = e.Data["ANULEAZA_COMANDA"];
                fbCommand.Parameters.Add("@DISCOUNT_ADAOS", FbDbType.SmallInt).Value = e.Data["DISCOUNT_ADAOS"];
                fbCommand.Parameters.Add("@BON_FISCAL", FbDbType.SmallInt).Value = e.Data["BON_FISCAL"];
                fbCommand.Parameters.Add("@BON_FISCAL2", FbDbType.SmallInt).Value = e.Data["BON_FISCAL2"];
                fbCommand.Parameters.Add("@GENEREAZA_FACTURA", FbDbType.SmallInt).Value = e.Data["GENEREAZA_FACTURA"];
                fbCommand.Parameters.Add("@ISTORIC_FULL", FbDbType.SmallInt).Value = e.Data["ISTORIC_FULL"];
                fbCommand.Parameters.Add("@START_LIVRARI", FbDbType.SmallInt).Value = e.Data["START_LIVRARI"];
                fbCommand.Parameters.Add("@MODIFICA_PRET", FbDbType.SmallInt).Value = e.Data["MODIFICA_PRET"];
                fbCommand.Parameters.Add("@CASH_IN", FbDbType.SmallInt).Value = e.Data["CASH_IN"];
                fbCommand.Parameters.Add("@CASH_OUT", FbDbType.SmallInt).Value = e.Data["CASH_OUT"];
                fbCommand.Parameters.Add("@RAPORT_Z", FbDbType.SmallInt).Value = e.Data["RAPORT_Z"];
                fbCommand.Parameters.Add("@ANULEAZA_COMANDA_INCASATA", FbDbType.SmallInt).Value = e.Data["ANULEAZA_COMANDA_INCASATA"];
                fbCommand.Parameters.Add("@TRANSFERA_PRODUSE", FbDbType.SmallInt).Value = e.Data["TRANSFERA_PRODUSE"];
                fbCommand.Parameters.Add("@TRANSFERA_COMANDA", FbDbType.SmallInt).Value = e.Data["TRANSFERA_COMANDA"];
                fbCommand.Parameters.Add("@PRINT_COMANDA_FERMA2", FbDbType.SmallInt).Value = e.Data["PRINT_COMANDA_FERMA2"];
                fbCommand.Parameters.Add("@PRINT_NOTA_PLATA", FbDbType.SmallInt).Value = e.Data["PRINT_NOTA_PLATA"];
                fbCommand.Parameters.Add("@POATE_INCASA_COMANDA", FbDbType.SmallInt).Value = e.Data["POATE_INCASA_COMANDA"];
                fbCommand.Parameters.Add("@AUTO_LOGOFF_ON_EXIT_TABLE", FbDbType.SmallInt).Value = e.Data["AUTO_LOGOFF_ON_EXIT_TABLE"];
                fbCommand.Parameters.Add("@POATE_INCASA_PE_PROTOCOL", FbDbType.SmallInt).Value = e.Data["POATE_INCASA_PE_PROTOCOL"];
                fbCommand.Parameters.Add("@ACCES_TOTAL_MESE", FbDbType.SmallInt).Value = e.Data["ACCES_TOTAL_MESE"];
                fbCommand.Parameters.Add("@ISTORIC_MASA", FbDbType.SmallInt).Value = e.Data["ISTORIC_MASA"];
                fbCommand.Parameters.Add("@PRINT_RAPORT_INCASARI", FbDbType.SmallInt).Value = e.Data["PRINT_RAPORT_INCASARI"];
                fbCommand.Parameters.Add("@DEPASIRE_PLAFON_BF", FbDbType.SmallInt).Value = e.Data["DEPASIRE_PLAFON_BF"];
                fbCommand.Parameters.Add("@ALTE_MODALITATI_PLATA", FbDbType.SmallInt).Value = e.Data["ALTE_MODALITATI_PLATA"];
                fbCommand.Parameters.Add("@CHECKIN_ALTA_ZI", FbDbType.SmallInt).Value = e.Data["CHECKIN_ALTA_ZI"];                
            }
            else
            {
                fbCommand.CommandText = "DELETE FROM OSPATARI WHERE cod=@cod";
                // A deleted row's current values cannot be read, so the key is taken from the
                // Original version.
                fbCommand.Parameters.Add("@COD", FbDbType.Integer).Value = e.Data.Row["cod", DataRowVersion.Original];
            }
            try
            {
                CommonFunctions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                // Marks the whole OSPATARI table unchanged once the database write has succeeded.
                ds_Data.OSPATARI.AcceptChanges();
            }
            catch (Exception ex)
            {
                // Setting Cancel tells the grid control the save failed. The return leaves rights,
                // gestiuni, groups and tables untouched.
                e.Cancel = true;
                string errMessage = ex.Message;
                // An error naming the IDX_OSPATARI_PAROLA index is shown as an invalid-password
                // message. The password fields are cleared, and the Parola tab is selected and
                // focused so a new one can be typed.
                if (errMessage.Contains("IDX_OSPATARI_PAROLA"))
                {
                    errMessage = "Parola invalida! Alegeti o alta parola!";
                    this.txt_ParolaNoua.Text = string.Empty;
                    this.txt_RepetaParola.Text = string.Empty;
                    this.customTabControl1.SelectedTab = this.customTabPage_Parola;
                    this.txt_ParolaNoua.Focus();
                }
                Form_MessageBox.Show(errMessage, globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.Accept, System.Drawing.SystemIcons.Error.ToBitmap());
                return;
            }
            finally
            {
                CommonFunctions.CloseConnection(fbCommand.Connection);
            }

            // Menu rights are replaced wholesale: all rows for this waiter are deleted, then
            // SalveazaDrepturiMeniu is given the cleared command to write rights from treeView1.
            if (e.Operatie != AMSGridViewOperation.Stergere)
            {
                //Salveaza drepturi meniu
                fbCommand.Parameters.Clear();
                fbCommand.CommandText = "DELETE FROM ospatari_drepturi WHERE cod_ospatar=@cod_ospatar";
                fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
                CommonFunctions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                CommonFunctions.CloseConnection(fbCommand.Connection);
                fbCommand.Parameters.Clear();

                SalveazaDrepturiMeniu(this.treeView1.Nodes, fbCommand, e.Data);
            }

            // A delete ends here, so none of the remaining link tables are rewritten for deleted
            // rows.
            if (e.Type == AMSGridViewState.DeleteLinie)
                return;

            //Salveaza gestiunile
            fbCommand.Parameters.Clear();
            CommonFunctions.OpenConnection(fbCommand.Connection);
            // The delete and the inserts for gestiuni run in one transaction, so the old list is
            // removed and the new one written together.
            fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
            fbCommand.CommandText = "delete from ospatari_gestiuni where cod_ospatar=@cod_ospatar";
            fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
            fbCommand.ExecuteNonQuery();
            fbCommand.CommandText = "INSERT INTO ospatari_gestiuni(cod_gestiune,cod_ospatar) VALUES(@cod_gestiune,@cod_ospatar)";
            fbCommand.CommandType = CommandType.Text;
            fbCommand.Parameters.Clear();
            fbCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar);
            fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer);
            // Rows with use=0 are inserted, so ospatari_gestiuni records excluded locations.
            // CitesteAccesGestiuni reads a missing link as use=1. For example, with three
            // locations where only the second is unticked, only that one is stored.
            DataRow[] selectedGestiuni = this.ds_Data.GESTIUNI_SETARI.Select("use=0");
            foreach (DataRow row in selectedGestiuni)
            {
                fbCommand.Parameters["@cod_gestiune"].Value = row["cod_gestiune"].ToString();
                fbCommand.Parameters["@cod_ospatar"].Value = e.Data["cod"].ToString(); ;
                fbCommand.ExecuteNonQuery();
            }
            // The transaction is cleared after commit so the next stage can begin its own on the
            // same command.
            fbCommand.Transaction.Commit();
            fbCommand.Transaction = null;
                                        
            //Salveaza grupe
            fbCommand.Parameters.Clear();
            CommonFunctions.OpenConnection(fbCommand.Connection);
            // Groups follow the same delete-then-insert pattern in a separate transaction.
            fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
            fbCommand.CommandText = "delete from ospatari_grupe where cod_ospatar=@cod_ospatar";
            fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
            fbCommand.ExecuteNonQuery();
            fbCommand.CommandText = "INSERT INTO ospatari_grupe(cod_grupa,cod_ospatar) VALUES(@cod_grupa,@cod_ospatar)";
            fbCommand.CommandType = CommandType.Text;
            fbCommand.Parameters.Clear();
            fbCommand.Parameters.Add("@cod_grupa", FbDbType.VarChar);
            fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer);
            // The tree walk inserts one row per unticked node, so ospatari_grupe also stores
            // exclusions.
            SalveazaAccesGrupe(fbCommand, e.Data["cod"].ToString(), this.treeView_AccesGrupe.Nodes);
            fbCommand.Transaction.Commit();
            fbCommand.Transaction = null;

            //******acces mese
            if (globalShare.ProductName == "PubLine")
            {
                // Table access has its own try block. A failure rolls back only the table links
                // and shows a message, but the save is not cancelled.
                try
                {
                    fbCommand.Parameters.Clear();
                    CommonFunctions.OpenConnection(fbCommand.Connection);
                    fbCommand.Transaction = fbCommand.Connection.BeginTransaction();
                    fbCommand.CommandText = "delete from mese_ospatari where cod_ospatar=@cod_ospatar";
                    fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
                    CommonFunctions.OpenConnection(fbCommand.Connection);
                    fbCommand.ExecuteNonQuery();
                    fbCommand.Parameters.Add("@cod_masa", FbDbType.Integer);
                    // Unlike gestiuni and groups, tables are stored as inclusions: rows with use=1
                    // are inserted, matching CitesteAccesMese, which reports use=1 when a link
                    // exists.
                    DataRow[] selectedmese = this.dtAccesMese.Select("use=1");
                    foreach (DataRow row in selectedmese)
                    {
                        fbCommand.CommandText = "INSERT INTO MESE_ospatari(cod_masa,cod_ospatar) VALUES(@cod_masa,@cod_ospatar)";
                        fbCommand.CommandType = CommandType.Text;
                        fbCommand.Parameters["@cod_masa"].Value = row["cod_masa"];
                        CommonFunctions.OpenConnection(fbCommand.Connection);
                        fbCommand.ExecuteNonQuery();
                    }
                    fbCommand.Transaction.Commit();
                    fbCommand.Transaction = null;
                }
                catch (Exception ex)
                {
                    fbCommand.Transaction.Rollback();
                    Form_MessageBox.Show(ex.Message);
                }
                finally
                {
                    CommonFunctions.CloseConnection(fbCommand.Connection);
                }
            }

            //*****Verifica daca poate face modificari in preferintele utilizatorului********
            if (globalShare.currentUser.Tip != TipUser.Administrator)
            {                
                this.txt_ParolaVeche.Text = string.Empty;
                this.txt_ParolaNoua.Text = string.Empty;
                this.txt_RepetaParola.Text = string.Empty;

                this.txt_ParolaVeche.ReadOnly = false;
                this.txt_ParolaNoua.ReadOnly = true;
                this.txt_RepetaParola.ReadOnly = true;
                this.txt_CardAcces.ReadOnly = true;
            }
            // For the user named admin (matched case-insensitively) the role radio buttons are
            // disabled. For any other user they are enabled only when the current user is an
            // administrator.
            if (e.Data["username"].ToString().ToLower() == "admin")
            {
                this.vistaRadioButton_Administrator.Enabled = false;
                this.vistaRadioButton_SefSala.Enabled = false;
                this.vistaRadioButton_Ospatar.Enabled = false;
                this.vistaRadioButton_Custom.Enabled = false;
            }
            else if (globalShare.currentUser.Tip == TipUser.Administrator)
            {
                this.vistaRadioButton_Administrator.Enabled = true;
                this.vistaRadioButton_SefSala.Enabled = true;
                this.vistaRadioButton_Ospatar.Enabled = true;
                this.vistaRadioButton_Custom.Enabled = true;
            }
        }

        private void SalveazaAccesGrupe(FbCommand fbCommand,string codOspatar, TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                if (!n.Checked)
                {
                    fbCommand.Parameters["@cod_grupa"].Value = n.Tag.ToString();
                    fbCommand.Parameters["@cod_ospatar"].Value = codOspatar;
                    fbCommand.ExecuteNonQuery();
                }
                SalveazaAccesGrupe(fbCommand, codOspatar,n.Nodes);
            }
        }

        /// <summary>
        /// Rebuilds dtAccesMese for the selected waiter and binds it to the tables grid. It returns
        /// without changes when there is no current row.
        /// </summary>
        private void CitesteAccesMese()
        {
            DataRowView drv_Current = this.ospatariBindingSource.Current as DataRowView;
            
            if (drv_Current == null)
                return;

            this.dtAccesMese = new DataTable();
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            // Lists every table: use is 1 when a MESE_OSPATARI link exists for this waiter and 0
            // otherwise. The location name is joined only from locatii rows with tip=0.
            fbCommand.CommandText = "SELECT iif(COALESCE(mo.cod_masa,0)=0,0,1) as use, m.cod as cod_masa,m.denumire as denumire_masa,m.nr_scaune,m.cod_locatie,l.nume as denumire_locatie FROM mese m LEFT JOIN MESE_OSPATARI mo ON m.COD=mo.COD_masa AND mo.cod_ospatar=@cod_ospatar LEFT JOIN locatii l on m.cod_locatie=l.cod and l.tip=0 order by m.cod asc";
            fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = drv_Current["cod"];
            CommonFunctions.OpenConnection(fbCommand.Connection);
            this.dtAccesMese.Load(fbCommand.ExecuteReader());
            CommonFunctions.CloseConnection(fbCommand.Connection);

            this.extendedDataGridView_AccesMese.AutoGenerateColumns = false;
            this.extendedDataGridView_AccesMese.DataSource = this.dtAccesMese;

            // The tab is disabled for administrators, and the view then switches to the rights
            // tab. Invalidate forces the tab headers to repaint with the new enabled state.
            this.customTabPage_AccesMese.Enabled = this._tipUser != TipUser.Administrator;
            this.customTabControl1.Invalidate();
            if (!this.customTabPage_AccesMese.Enabled)
                this.customTabControl1.SelectedTab = this.tabPageDrepturi;
        }

        /// <summary>
        /// Clearing GESTIUNI_SETARI first means a stale list from the previous waiter is emptied
        /// even when no row is current.
        /// </summary>
        private void CitesteAccesGestiuni()
        {
            this.ds_Data.GESTIUNI_SETARI.Clear();
            DataRowView drv_Current = this.ospatariBindingSource.Current as DataRowView;

            if (drv_Current == null)
                return;

            string codOspatar = drv_Current["cod"].ToString();
            
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            // use is 1 when there is no OSPATARI_GESTIUNI link, so a location is ticked unless it
            // was stored as excluded.
            fbCommand.CommandText = "SELECT IIF(og.cod_gestiune is null,1,0) as use, gs.COD_gestiune,gs.denumire_gestiune FROM gestiuni_setari gs LEFT JOIN OSPATARI_GESTIUNI og ON gs.COD_gestiune=og.COD_gestiune AND og.cod_ospatar=@cod_ospatar order by gs.cod_gestiune asc";
            fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = codOspatar;
            CommonFunctions.OpenConnection(fbCommand.Connection);
            this.ds_Data.GESTIUNI_SETARI.Load(fbCommand.ExecuteReader());
            CommonFunctions.CloseConnection(fbCommand.Connection);
           
            
            this.customTabPage_AccesGestiuni.Enabled = this._tipUser != TipUser.Administrator;
            this.customTabControl1.Invalidate();
            if (!this.customTabPage_AccesGestiuni.Enabled)
                this.customTabControl1.SelectedTab = this.tabPageDrepturi;

            // The check-all box starts ticked and is cleared at the first row whose use does not
            // parse as true; the return stops the loop there. For example, use values 1, 0, 1
            // leave it unticked after the second row.
            this.chk_CheckAllGestiuni.Checked = true;
            foreach (DS_Data.GESTIUNI_SETARIRow row in this.ds_Data.GESTIUNI_SETARI)
            {
                if (!row["use"].ParseBoolObject())
                {
                    this.chk_CheckAllGestiuni.Checked = false;
                    return;
                }
            }
        }
                       
        /// <summary>
        /// Loads the article groups with the same exclusion convention as gestiuni, then rebuilds
        /// the group tree from them.
        /// </summary>
        private void CitesteAccesGrupe()
        {
            this.ds_Data.ARTICOLE_GRUPE.Clear();
            DataRowView drv_Current = this.ospatariBindingSource.Current as DataRowView;

            if (drv_Current == null)
                return;

            string codOspatar = drv_Current["cod"].ToString();

            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            // use is 1 when the group has no OSPATARI_GRUPE row for this waiter.
            fbCommand.CommandText = "SELECT IIF(og.cod_grupa is null,1,0) as use, ag.cod,ag.denumire FROM articole_grupe ag LEFT JOIN OSPATARI_GRUPE og ON ag.cod=og.COD_grupa AND og.cod_ospatar=@cod_ospatar order by ag.cod asc";
            fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = codOspatar;
            CommonFunctions.OpenConnection(fbCommand.Connection);
            this.ds_Data.ARTICOLE_GRUPE.Load(fbCommand.ExecuteReader());
            CommonFunctions.CloseConnection(fbCommand.Connection);


            this.customTabPage_AccesGrupe.Enabled = this._tipUser != TipUser.Administrator;
            this.customTabControl1.Invalidate();
            if (!this.customTabPage_AccesGrupe.Enabled)
                this.customTabControl1.SelectedTab = this.tabPageDrepturi;   


            RefreshAccesGrupe();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate keep the tree from redrawing while it is rebuilt.
        /// </summary>
        private void RefreshAccesGrupe()
        {
            this.treeView_AccesGrupe.BeginUpdate();
            this.treeView_AccesGrupe.Nodes.Clear();
            // BeforeCheck is detached during the rebuild, so nodes ticked while the tree is filled
            // do not put the operator grid into edit mode. It is re-attached at the end.
            this.treeView_AccesGrupe.BeforeCheck -= new TreeViewCancelEventHandler(treeView_AccesGrupe_BeforeCheck);
            
            foreach (Control ctrl in this.tabPageDrepturi.Controls)
            {
                // Controls on the rights tab are editable only for the Custom role.
                ctrl.Enabled = _tipUser == TipUser.Custom;
            }

            // Top-level groups are those whose code contains no '.'. AddNodesGrupe receives them
            // with a null parent.
            AddNodesGrupe(null, this.ds_Data.ARTICOLE_GRUPE.Select("cod not like '%.%'"));
            this.treeView_AccesGrupe.ExpandAll();
            this.treeView_AccesGrupe.TopNode = this.treeView1.Nodes[0];
            this.treeView_AccesGrupe.EndUpdate();
            this.treeView_AccesGrupe.BeforeCheck += new TreeViewCancelEventHandler(treeView_AccesGrupe_BeforeCheck);
        }

        /// <summary>
        /// Any tick change made by the user starts editing on the operator grid, so the change is
        /// picked up by the next save.
        /// </summary>
        private void treeView_AccesGrupe_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            amsControlEx_Operatori.StartEdit();
        }

        
        /// <summary>
        /// Unticked groups turn red, marking the groups that SalveazaAccesGrupe will store as
        /// excluded. Ticking a node turns it black again.
        /// </summary>
        private void treeView_AccesGrupe_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!e.Node.Checked)
            {
                e.Node.ForeColor = System.Drawing.Color.Red;
                return;
            }
            e.Node.ForeColor = System.Drawing.Color.Black;
        }
    }
}
