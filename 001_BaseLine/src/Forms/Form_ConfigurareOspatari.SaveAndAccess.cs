/*
 * Saves a waiter/operator record and all the access data tied to it, and loads that access data
 * back into the editing tabs. The grid's save event first fills in derived values: the code, a
 * barcode, the password and the start-mode flags. It then upserts or deletes the row, rewrites the
 * menu rights, and, in three transactions, rewrites the store, group and table links. One command
 * object is reused across all stages. The read methods rebuild the same lists for whichever row
 * the binding source currently points at.
 */
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2015.UserControls;
using ControlLibrary2015.Barcodes;
using ControlLibrary2015.TreeViews;
using BaseLine.Classes;
using ControlLibrary2015.UserControlsOld;
using SaveDataEventArgs = ControlLibrary2015.UserControlsOld.SaveDataEventArgs;
using ControlLibrary2015.Datagrids;

#pragma warning disable 108

namespace BaseLine.Forms
{
  public partial class Form_ConfigurareOspatari : Form_BaseEx
  {
    /// <summary>
    /// Runs when the operator grid saves a row. A failed save of the main row cancels the event and
    /// returns before any access data is touched, so rights are only rewritten for a row that
    /// reached the database.
    /// </summary>
    private void amsControlEx1_SaveData(ControlLibrary2015.UserControlsOld.SaveDataEventArgs e)
    {
      // New rows get the next code from the shared sequence helper before anything else, because
      // the barcode, the rights and the link tables below are all keyed on it.
      if (e.Type == AMSGridViewState.New)
      {
        e.Data["cod"] = globalShare.GetNextValue("cod", "ospatari");
        // For example, a code of 42 is padded to "00042" and combined with the two fixed parts, 3
        // + 4 + 5 = 12 digits in all. The result is only a fallback; the card-access field can
        // overwrite it below.
        if (e.Data["cod_bare"].ToString() == string.Empty)
        {
          Ean13 c = new Ean13("594", "0001", VFP.PADL(e.Data["cod"].ToString(), 5, '0'));
          e.Data["cod_bare"] = c.ToString();
        }
      }
      // On edit the card field always replaces the stored barcode, even when empty. On a new row
      // it replaces it only when filled in, so the generated barcode survives.
      if (e.Type == AMSGridViewState.Edit || (e.Type == AMSGridViewState.New && txt_CardAcces.Text != string.Empty))
      {
        e.Data["cod_bare"] = txt_CardAcces.Text;
      }

      if (e.Type!= AMSGridViewState.Delete)
      {
        // Stores an empty string instead of null, so the password parameter below is never DBNull.
        if (e.Data["parola"] is DBNull)
          e.Data["parola"] = string.Empty;
      }

      if(e.Operatie!=AMSGridViewOperation.Delete)
      {
        // Only in this product do the radio buttons map to the two start flags: Normal gives
        // (false, false), Restaurant gives (true, false) and Deliveries gives (false, true). If
        // none is checked, the flags keep their current values.
        if(globalShare.ProductName== "PubLine")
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
          if(radioButton_Livrari.Checked)
          {
            e.Data["start_restaurant"] = false;
            e.Data["start_livrari"] = true;
          }
        }

      }
      // Commits the pending edit on the row so that the values read into the parameters below are
      // the final ones.
      e.Data.EndEdit();

      // This single command and its connection are reused for every database step that follows,
      // with its text and parameters reset between steps.
      FbCommand command = new FbCommand("", globalShare.GetDataConnectionServer(true));
      if (e.Type != AMSGridViewState.Delete)
      {
        // Firebird's UPDATE OR INSERT with MATCHING(COD) updates the row with this code if one
        // exists and inserts it otherwise, so new and edited rows share one statement. The column
        // list and parameter list must stay in the same order.
        command.CommandText = "UPDATE OR INSERT INTO ospatari(COD, USERNAME, NUME, PAROLA, COD_BARE,cnp, BULETIN, POLITIE, IMAGINE, TIP, START_RESTAURANT, END_RESTAURANT, END_PROGRAM, ACCES_MESE, VINDE_ARTICOL, ANULEAZA_ARTICOL, ANULEAZA_COMANDA , DISCOUNT_ADAOS, BON_FISCAL, BON_FISCAL2, GENEREAZA_FACTURA, ISTORIC_FULL, START_LIVRARI, MODIFICA_PRET, CASH_IN, CASH_OUT, RAPORT_Z, ANULEAZA_COMANDA_INCASATA,TRANSFERA_PRODUSE,TRANSFERA_COMANDA,PRINT_COMANDA_FERMA2, PRINT_NOTA_PLATA,POATE_INCASA_COMANDA,AUTO_LOGOFF_ON_EXIT_TABLE,POATE_INCASA_PE_PROTOCOL,ACCES_TOTAL_MESE,ISTORIC_MASA,PRINT_RAPORT_INCASARI,DEPASIRE_PLAFON_BF,ALTE_MODALITATI_PLATA,CHECKIN_ALTA_ZI,DOUBLE_CHECKIN,POATE_VINDE_FRACTIONAT,STORNEAZA_ARTICOL) VALUES(@COD, @USERNAME, @NUME, @PAROLA, @COD_BARE, @cnp,@BULETIN, @POLITIE, @IMAGINE, @TIP, @START_RESTAURANT, @END_RESTAURANT, @END_PROGRAM, @ACCES_MESE, @VINDE_ARTICOL, @ANULEAZA_ARTICOL, @ANULEAZA_COMANDA, @DISCOUNT_ADAOS, @BON_FISCAL, @BON_FISCAL2, @GENEREAZA_FACTURA, @ISTORIC_FULL, @START_LIVRARI, @MODIFICA_PRET, @CASH_IN, @CASH_OUT, @RAPORT_Z, @ANULEAZA_COMANDA_INCASATA,@TRANSFERA_PRODUSE,@TRANSFERA_COMANDA,@PRINT_COMANDA_FERMA2, @PRINT_NOTA_PLATA,@POATE_INCASA_COMANDA,@AUTO_LOGOFF_ON_EXIT_TABLE,@POATE_INCASA_PE_PROTOCOL,@ACCES_TOTAL_MESE,@ISTORIC_MASA,@PRINT_RAPORT_INCASARI,@DEPASIRE_PLAFON_BF,@ALTE_MODALITATI_PLATA,@CHECKIN_ALTA_ZI,@DOUBLE_CHECKIN,@POATE_VINDE_FRACTIONAT,@STORNEAZA_ARTICOL) MATCHING(COD)";
        command.Parameters.Add("@COD", FbDbType.Integer).Value = e.Data["cod"];
        command.Parameters.Add("@USERNAME", FbDbType.VarChar).Value = e.Data["USERNAME"];
        command.Parameters.Add("@NUME", FbDbType.VarChar).Value = e.Data["NUME"];
        command.Parameters.Add("@PAROLA", FbDbType.VarChar).Value = e.Data["PAROLA"];
        command.Parameters.Add("@COD_BARE", FbDbType.VarChar).Value = e.Data["COD_BARE"];
        command.Parameters.Add("@cnp", FbDbType.VarChar).Value = e.Data["cnp"];
        command.Parameters.Add("@BULETIN", FbDbType.VarChar).Value = e.Data["BULETIN"];
        command.Parameters.Add("@POLITIE", FbDbType.VarChar).Value = e.Data["POLITIE"];
        command.Parameters.Add("@IMAGINE", FbDbType.Binary).Value = e.Data["IMAGINE"];
        command.Parameters.Add("@TIP", FbDbType.VarChar).Value = e.Data["TIP"];
        command.Parameters.Add("@START_RESTAURANT", FbDbType.SmallInt).Value = e.Data["START_RESTAURANT"];
        command.Parameters.Add("@END_RESTAURANT", FbDbType.SmallInt).Value = e.Data["END_RESTAURANT"];
        command.Parameters.Add("@END_PROGRAM", FbDbType.SmallInt).Value = e.Data["END_PROGRAM"];
        command.Parameters.Add("@ACCES_MESE", FbDbType.SmallInt).Value = e.Data["ACCES_MESE"];
        command.Parameters.Add("@VINDE_ARTICOL", FbDbType.SmallInt).Value = e.Data["VINDE_ARTICOL"];
        command.Parameters.Add("@ANULEAZA_ARTICOL", FbDbType.SmallInt).Value = e.Data["ANULEAZA_ARTICOL"];
        command.Parameters.Add("@ANULEAZA_COMANDA", FbDbType.SmallInt).Value = e.Data["ANULEAZA_COMANDA"];
        command.Parameters.Add("@DISCOUNT_ADAOS", FbDbType.SmallInt).Value = e.Data["DISCOUNT_ADAOS"];
        command.Parameters.Add("@BON_FISCAL", FbDbType.SmallInt).Value = e.Data["BON_FISCAL"];
        command.Parameters.Add("@BON_FISCAL2", FbDbType.SmallInt).Value = e.Data["BON_FISCAL2"];
        command.Parameters.Add("@GENEREAZA_FACTURA", FbDbType.SmallInt).Value = e.Data["GENEREAZA_FACTURA"];
        command.Parameters.Add("@ISTORIC_FULL", FbDbType.SmallInt).Value = e.Data["ISTORIC_FULL"];
        command.Parameters.Add("@START_LIVRARI", FbDbType.SmallInt).Value = e.Data["START_LIVRARI"];
        command.Parameters.Add("@MODIFICA_PRET", FbDbType.SmallInt).Value = e.Data["MODIFICA_PRET"];
        command.Parameters.Add("@CASH_IN", FbDbType.SmallInt).Value = e.Data["CASH_IN"];
        command.Parameters.Add("@CASH_OUT", FbDbType.SmallInt).Value = e.Data["CASH_OUT"];
        command.Parameters.Add("@RAPORT_Z", FbDbType.SmallInt).Value = e.Data["RAPORT_Z"];
        command.Parameters.Add("@ANULEAZA_COMANDA_INCASATA", FbDbType.SmallInt).Value = e.Data["ANULEAZA_COMANDA_INCASATA"];
        command.Parameters.Add("@TRANSFERA_PRODUSE", FbDbType.SmallInt).Value =e.Data["TRANSFERA_PRODUSE"];
        command.Parameters.Add("@TRANSFERA_COMANDA", FbDbType.SmallInt).Value =e.Data["TRANSFERA_COMANDA"];
        command.Parameters.Add("@PRINT_COMANDA_FERMA2", FbDbType.SmallInt).Value =e.Data["PRINT_COMANDA_FERMA2"];
        command.Parameters.Add("@PRINT_NOTA_PLATA", FbDbType.SmallInt).Value = e.Data["PRINT_NOTA_PLATA"];
        command.Parameters.Add("@POATE_INCASA_COMANDA", FbDbType.SmallInt).Value = e.Data["POATE_INCASA_COMANDA"];
        command.Parameters.Add("@AUTO_LOGOFF_ON_EXIT_TABLE", FbDbType.SmallInt).Value = e.Data["AUTO_LOGOFF_ON_EXIT_TABLE"];
        command.Parameters.Add("@POATE_INCASA_PE_PROTOCOL", FbDbType.SmallInt).Value = e.Data["POATE_INCASA_PE_PROTOCOL"];
        command.Parameters.Add("@ACCES_TOTAL_MESE", FbDbType.SmallInt).Value = e.Data["ACCES_TOTAL_MESE"];
        command.Parameters.Add("@ISTORIC_MASA", FbDbType.SmallInt).Value = e.Data["ISTORIC_MASA"];
        command.Parameters.Add("@PRINT_RAPORT_INCASARI", FbDbType.SmallInt).Value = e.Data["PRINT_RAPORT_INCASARI"];
        command.Parameters.Add("@DEPASIRE_PLAFON_BF", FbDbType.SmallInt).Value = e.Data["DEPASIRE_PLAFON_BF"];
        command.Parameters.Add("@ALTE_MODALITATI_PLATA", FbDbType.SmallInt).Value = e.Data["ALTE_MODALITATI_PLATA"];
        command.Parameters.Add("@CHECKIN_ALTA_ZI", FbDbType.SmallInt).Value = e.Data["CHECKIN_ALTA_ZI"];
        command.Parameters.Add("@DOUBLE_CHECKIN", FbDbType.SmallInt).Value = e.Data["DOUBLE_CHECKIN"];
        command.Parameters.Add("@POATE_VINDE_FRACTIONAT", FbDbType.SmallInt).Value = e.Data["POATE_VINDE_FRACTIONAT"];
        command.Parameters.Add("@STORNEAZA_ARTICOL", FbDbType.SmallInt).Value = e.Data["STORNEAZA_ARTICOL"];
      }
      else
      {
        command.CommandText = "DELETE FROM OSPATARI WHERE cod=@cod";
        // A deleted DataRow cannot return its current values, so the key is read from the Original
        // version.
        command.Parameters.Add("@COD", FbDbType.Integer).Value = e.Data.Row["cod", DataRowVersion.Original];
      }

      try
      {
        Functions.OpenConnection(command.Connection);
        command.ExecuteNonQuery();
        // Marks the operator rows as unchanged once the database has accepted them, so they are
        // not treated as pending again.
        ds_Data.OSPATARI.AcceptChanges();
        btn_SchimbaParola.Visible = true;
        txt_ParolaNoua.Text = "";
        txt_RepetaParola.Text = "";
      }
      catch (Exception z)
      {
        e.Cancel = true;
        string mesaj = z.Message;
        // An error that mentions this index is shown as a password problem. The password fields
        // are cleared and focus moves to the password tab; any other error message is shown as it
        // is.
        if (mesaj.Contains("IDX_OSPATARI_PAROLA"))
        {
          mesaj = "Parola invalida! Alegeti o alta parola.";
          txt_ParolaNoua.Text = string.Empty;
          txt_RepetaParola.Text = string.Empty;
          tabControlCustom1.SelectedTab = tabPagePanel_Parola;
          txt_ParolaNoua.Focus();
        }
        Form_MessageBox.Show(mesaj, globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Error);
        return;
      }
      finally
      {
        Functions.CloseConnection(command.Connection);
      }

      // The old menu rights are deleted before SalveazaDrepturiMeniu writes the current tree.
      // Without this step, rights removed in the tree would stay in the table.
      if (e.Operatie != AMSGridViewOperation.Delete)
      {
        command.Parameters.Clear();
        command.CommandText = "DELETE FROM ospatari_drepturi WHERE cod_ospatar=@cod_ospatar";
        command.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
        Functions.OpenConnection(command);
        command.ExecuteNonQuery();
        Functions.CloseConnection(command);
        command.Parameters.Clear();

        SalveazaDrepturiMeniu(treeView1.Nodes, command, e.Data);
      }

      
      if (e.Operatie != AMSGridViewOperation.Delete)
      {
      /*
       * SALVARE ACCES GESTIUNI
       */
      command.Parameters.Clear();
      Functions.OpenConnection(command.Connection);
      // The delete and the inserts for stores run in one transaction, so a failure cannot leave
      // the operator with only part of the list.
      command.Transaction = command.Connection.BeginTransaction();

      command.CommandText = "delete from ospatari_gestiuni where cod_ospatar=@cod_ospatar";
      command.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
      command.ExecuteNonQuery();
      command.CommandText = "INSERT INTO ospatari_gestiuni(cod_gestiune,cod_ospatar) VALUES(@cod_gestiune,@cod_ospatar)";
      command.CommandType = CommandType.Text;
      command.Parameters.Clear();
      command.Parameters.Add("@cod_gestiune", FbDbType.VarChar);
      command.Parameters.Add("@cod_ospatar", FbDbType.Integer);

      // Rows with use=0 are inserted. In CitesteAccesGestiuni, use is 0 exactly when a link row
      // exists, so this table records the stores the operator is excluded from. For example,
      // unticking store "2" stores the pair ("2", cod).
      foreach (DataRow row in ds_Data.GESTIUNI_SETARI.Select("use=0"))
      {
        command.Parameters["@cod_gestiune"].Value = row["cod_gestiune"].ToString();
        command.Parameters["@cod_ospatar"].Value = e.Data["cod"].ToString();
        command.ExecuteNonQuery();
      }
      command.Transaction.Commit();
      command.Transaction = null;

      /*
       * SALVARE ACCES GRUPE
       */

      command.Parameters.Clear();
      Functions.OpenConnection(command.Connection);
      // Same delete-then-insert pattern for article groups. The INSERT text and its two empty
      // parameters must be prepared before SalveazaAccesGrupe, which only assigns values and
      // executes.
      command.Transaction = command.Connection.BeginTransaction();

      command.CommandText = "delete from ospatari_grupe where cod_ospatar=@cod_ospatar";
      command.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
      command.ExecuteNonQuery();
      command.CommandText = "INSERT INTO ospatari_grupe(cod_grupa,cod_ospatar) VALUES(@cod_grupa,@cod_ospatar)";
      command.CommandType = CommandType.Text;
      command.Parameters.Clear();
      command.Parameters.Add("@cod_grupa", FbDbType.VarChar);
      command.Parameters.Add("@cod_ospatar", FbDbType.Integer);

      SalveazaAccesGrupe(command,e.Data["cod"].ToString(),treeView_AccesGrupe.Nodes);

      command.Transaction.Commit();
      command.Transaction = null;


      /*
       * SALVARE ACCES MESE
       */
      if (globalShare.ProductName == "PubLine")
      {
        try
        {
          command.Parameters.Clear();
          Functions.OpenConnection(command.Connection);
          command.Transaction = command.Connection.BeginTransaction();

          command.CommandText = "delete from mese_ospatari where cod_ospatar=@cod_ospatar";
          command.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
          Functions.OpenConnection(command.Connection);
          command.ExecuteNonQuery();
          // Unlike stores and groups, rows with use=1 are inserted here. CitesteAccesMese sets
          // use=1 when a link exists, so this table lists the tables the operator is allowed to
          // serve.
          foreach (DataRow row in dtAccesMese.Select("use=1"))
          {
            command.CommandText = "INSERT INTO MESE_ospatari(cod_masa,cod_ospatar) VALUES(@cod_masa,@cod_ospatar)";
            command.CommandType = CommandType.Text;
            command.Parameters.Clear();
            command.Parameters.Add("@cod_masa", FbDbType.Integer).Value = row["cod_masa"];
            command.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = e.Data["cod"];
            Functions.OpenConnection(command.Connection);
            command.ExecuteNonQuery();
          }
          command.Transaction.Commit();
          command.Transaction = null;
        }
        catch (Exception xaz)
        {
          command.Transaction.Rollback();
          Form_MessageBox.Show(xaz.Message);
        }
        finally
        {
          Functions.CloseConnection(command.Connection);
        }
      }
      /*
       * END SALVARE ACCES MESA
       */
      }
      // For users who are not administrators, the old-password field stays visible and the card
      // field is masked. The password boxes are cleared in every case after a save.
      if (globalShare.currentUser.Tip != TipUser.Administrator)
      {
        txt_ParolaVeche.Visible = true;
        lbl_ParolaVeche.Visible = true;
        txt_CardAcces.PasswordChar = '*';
      }
        txt_ParolaVeche.Text = string.Empty;
      txt_ParolaNoua.Text = string.Empty;
      txt_RepetaParola.Text = string.Empty;
    }

    /// <summary>
    /// Walks the group tree depth-first and inserts one row for every unchecked node, matching the
    /// reading in CitesteAccesGrupe where a link row means no access. Children are visited even
    /// when their parent is checked, so each node is judged on its own. The caller must supply a
    /// command whose two parameters exist and whose transaction is open.
    /// </summary>
    private void SalveazaAccesGrupe(FbCommand fbCommand, string codOspatar, TreeNodeCollection nodes)
    {
      foreach (TreeNode item in nodes)
      {
        if (item.Checked == false)
        {
          fbCommand.Parameters["@cod_grupa"].Value = item.Tag.ToString();
          fbCommand.Parameters["@cod_ospatar"].Value = codOspatar;
          fbCommand.ExecuteNonQuery();
        }
        SalveazaAccesGrupe(fbCommand, codOspatar, item.Nodes);
      }
    }

    /// <summary>
    /// Loads every table with a flag showing whether the current operator is linked to it. The LEFT
    /// JOIN on the link table keeps unlinked tables with use=0, and tables without a matching
    /// location still appear. A fresh DataTable replaces the previous one on each call.
    /// </summary>
    private void CitesteAccesMese()
    {
      DataRowView row = bs_Ospatari.Current as DataRowView;
      if (row == null)
      {
        return;
      }

      dtAccesMese = new DataTable();
      FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer(true));
      fbCommand.CommandText = "SELECT iif(COALESCE(mo.cod_masa,0)=0,0,1) as use, m.cod as cod_masa,m.denumire as denumire_masa,m.nr_scaune,m.cod_locatie,l.nume as denumire_locatie FROM mese m LEFT JOIN MESE_OSPATARI mo ON m.COD=mo.COD_masa AND mo.cod_ospatar=@cod_ospatar LEFT JOIN locatii l on m.cod_locatie=l.cod and l.tip=0 order by m.cod asc";
      fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = row["cod"];
      Functions.OpenConnection(fbCommand.Connection);
      this.dtAccesMese.Load(fbCommand.ExecuteReader());
      Functions.CloseConnection(fbCommand.Connection);
      extendedDataGridView_AccesMese.AutoGenerateColumns = false;
      extendedDataGridView_AccesMese.DataSource = dtAccesMese;
      // When _tipUser is 0 the tab is disabled, and if it is disabled the selection moves to the
      // rights tab so a disabled page is not left showing.
      tabPagePanel_AccesMese.Enabled = _tipUser != 0 ? true : false;
      tabControlCustom1.Invalidate();
      if (tabPagePanel_AccesMese.Enabled == false)
      {
        tabControlCustom1.SelectedTab = tabPageDrepturi;
      }
    }

    private void CitesteAccesGestiuni()
    {
      // The table is cleared before the null check, so with no current operator the grid shows an
      // empty list rather than the previous operator's stores.
      ds_Data.GESTIUNI_SETARI.Clear();
      DataRowView row = bs_Ospatari.Current as DataRowView;
      if (row == null)
      {
        return;
      }
      string codOspatar = row["cod"].ToString();
      FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer(true));

      // A store gets use=1 when no link row exists for this operator, which is the inverse of the
      // rows amsControlEx1_SaveData writes.
      fbCommand.CommandText = "SELECT IIF(og.cod_gestiune is null,1,0) as use, gs.COD_gestiune,gs.denumire_gestiune FROM gestiuni_setari gs LEFT JOIN OSPATARI_GESTIUNI og ON gs.COD_gestiune=og.COD_gestiune AND og.cod_ospatar=@cod_ospatar order by gs.cod_gestiune asc";
      fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = codOspatar;
      Functions.OpenConnection(fbCommand.Connection);
      this.ds_Data.GESTIUNI_SETARI.Load(fbCommand.ExecuteReader());
      Functions.CloseConnection(fbCommand.Connection);
      tabPagePanel_AccesGestiuni.Enabled = _tipUser != 0 ? true : false;
      tabControlCustom1.Invalidate();
      if (tabPagePanel_AccesGestiuni.Enabled == false)
      {
        tabControlCustom1.SelectedTab = tabPageDrepturi;
      }
      // The "check all" box ends up ticked only when every store has use true. With an empty list
      // the loop never runs, so it stays ticked.
      chk_CheckAllGestiuni.Checked = true;
      foreach (Datasets.DS_Data.GESTIUNI_SETARIRow item in ds_Data.GESTIUNI_SETARI)
      {
        if (Functions.ParseBoolObject(item["use"]) == false)
        {
          chk_CheckAllGestiuni.Checked = false;
          break;
        }
      }
    }
    
    /// <summary>
    /// Loads groups using the same inverted flag as stores, then rebuilds the tree from the loaded
    /// rows.
    /// </summary>
    private void CitesteAccesGrupe()
    {
      ds_Data.ARTICOLE_GRUPE.Clear();
      DataRowView row = bs_Ospatari.Current as DataRowView;
      if (row == null)
      {
        return;
      }
      string codOspatar = row["cod"].ToString();
     
      FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer(true));

      fbCommand.CommandText = "SELECT IIF(og.cod_grupa is null,1,0) as use, ag.cod,ag.denumire FROM articole_grupe ag LEFT JOIN OSPATARI_GRUPE og ON ag.cod=og.COD_grupa AND og.cod_ospatar=@cod_ospatar order by ag.cod asc";
      fbCommand.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = codOspatar;
      Functions.OpenConnection(fbCommand.Connection);
      this.ds_Data.ARTICOLE_GRUPE.Load(fbCommand.ExecuteReader());
      Functions.CloseConnection(fbCommand.Connection);
      tabPagePanel_AccesGrupe.Enabled = _tipUser != 0 ? true : false;
      tabControlCustom1.Invalidate();
      if (tabPagePanel_AccesGrupe.Enabled == false)
      {
        tabControlCustom1.SelectedTab = tabPageDrepturi;
      }
      RefreshAccesGrupe();
    }

    /// <summary>
    /// Rebuilds the group tree from ARTICOLE_GRUPE inside BeginUpdate/EndUpdate. BeforeCheck is
    /// detached while the tree is rebuilt, so any check changes made during the rebuild do not put
    /// the grid into edit mode; it is attached again at the end.
    /// </summary>
    private void RefreshAccesGrupe()
    {
      treeView_AccesGrupe.BeginUpdate();
      treeView_AccesGrupe.Nodes.Clear();
      treeView_AccesGrupe.BeforeCheck -= treeView_AccesGrupe_BeforeCheck;
      // Controls on the rights tab are enabled only for the Custom user type.
      foreach (object ctr in tabPageDrepturi.Controls)
      {
        ((Control)ctr).Enabled = _tipUser == TipUser.Custom ? true : false;
      }
      // Roots are codes without a dot. For example, "01" starts a branch, while "01.02" is left
      // for AddNodesGrupe to place below it.
      AddNodesGrupe(null, ds_Data.ARTICOLE_GRUPE.Select("cod not like '%.%'"));
      treeView_AccesGrupe.ExpandAll();
      treeView_AccesGrupe.TopNode = treeView1.Nodes[0];
      treeView_AccesGrupe.EndUpdate();
      treeView_AccesGrupe.BeforeCheck += treeView_AccesGrupe_BeforeCheck;
    }

    /// <summary>
    /// Any check change made by the user switches the operator grid into edit mode, so the new
    /// access selection is saved with the row.
    /// </summary>
    private void treeView_AccesGrupe_BeforeCheck(object sender, TreeViewCancelEventArgs e)
    {
      amsControlEx_Operatori.StartEdit();
    }
    private void treeView_AccesGrupe_AfterCheck(object sender, TreeViewEventArgs e)
    {
      // Unchecked groups turn red; these are the nodes SalveazaAccesGrupe will store as excluded.
      if (e.Node.Checked == true)
      {
        e.Node.ForeColor = Color.Black;
      }
      else
      {
        e.Node.ForeColor = Color.Red;
      }
    }
  }
}
