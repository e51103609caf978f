/*
 * Saves customer records and fills customer rows and objects from stored data. UpdateClient takes
 * an edited customer DataRow and runs duplicate checks for name and fiscal code, each of which the
 * user can overrule. It then inserts or updates the customer in the accounting database, adds a
 * ledger account for new customers, and finally upserts the same row into the local Firebird
 * server. GetNewDataRowView and PreiaClientANAF fill rows in a BindingSource before they are
 * saved, and GetData loads one customer from the local server into a Client object by its Cod.
 */
using ControlLibrary2015.ANAF;
using ControlLibrary2015.UserControlsOld;
using ControlLibrary2015;
using System;
using System.Data.Common;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015.Forms;
using System.Drawing;
using BaseLine.DATABASES;

namespace BaseLine.Classes
{
    /// <summary>
    /// A customer as loaded by GetData; the static methods work on DataRow/DataRowView rows rather
    /// than on instances.
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Key used by GetData to look up the customer on the local server; an all-blank value
        /// makes GetData return without querying.
        /// </summary>
        public string Cod { get; set; }
        public string Denumire { get; set; }
        public string Analitic { get; set; }
        public string CodFiscal { get; set; }
        public string CodAgent { get; set; }
        public string DenumireAgent { get; set; }
        /// <summary>
        /// Neither the constructor nor GetData sets this beyond false.
        /// </summary>
        public bool IsBlackListed { get; set; }
        public string InformatiiSuplimentareBlackList { get; set; }
        public string Adresa { get; set; } = "";

        /// <summary>
        /// Left at 0 by the constructor; GetData fills it from the stored discount.
        /// </summary>
        public decimal Discount { get; set; }
        public string CodGrupa { get; set; } = "";
        /// <summary>
        /// Every string property starts as empty rather than null, so GetData can call Cod.Trim()
        /// on a new instance without a null check.
        /// </summary>
        public Client()
        {
            this.Cod = string.Empty;
            this.Denumire = string.Empty;
            this.Analitic = string.Empty;
            this.CodFiscal = string.Empty;
            this.CodAgent = string.Empty;
            this.DenumireAgent = string.Empty;
            this.IsBlackListed = false;
            this.InformatiiSuplimentareBlackList = string.Empty;
            this.Adresa = string.Empty;
        }

        /// <summary>
        /// Returns false whenever the save is stopped: no connection, the user declines a duplicate
        /// warning, a failed commit of a new row, or an error writing the customer or its account.
        /// Returns true once the accounting database write succeeds, even if the later local copy
        /// fails. A cod of "-1" or amsState Adding makes the row count as new: it gets a fresh code
        /// and analytic account, and that code is reset to "-1" if the save fails.
        /// </summary>
        public static bool UpdateClient(DataRow drvClient, AMSGridViewState amsState = AMSGridViewState.None)
        {
            bool newClient = false;
            DbCommand cli;

            // A single command object is reused for every accounting-database statement below,
            // with its Parameters cleared between statements.
            cli = globalShare.firmaSaga.GetDataBaseConnection()?.CreateCommand();
            // No connection: the shared connection is reset so a later call can try again, and
            // nothing is saved.
            if (cli == null)
            {
                globalShare.firmaSaga.ResetConnection();
                return false;
            }

            DbTypesCustom
                .AddParameter(cli, "@cod", EDbCustomTypes.VarChar).Value = drvClient["cod"];
            DbTypesCustom
                .AddParameter(cli, "@denumire", EDbCustomTypes.VarChar).Value =
                drvClient["denumire"].ToString().ToUpper();

            // IsFb >= 1 selects the dialect with named @ parameters. The other dialect uses ?
            // placeholders, which bind by position, so parameters must be added in the same order
            // the placeholders appear; here @cod comes before @denumire, as in the text.
            if (globalShare.firmaSaga.IsFb >= 1)
            {
                cli.CommandText = @"SELECT cod FROM CLIENTI WHERE cod != @cod and denumire = @denumire";
            }
            else
            {
                cli.CommandText = @"SELECT cod FROM CLIENTI WHERE cod <> ? and denumire = ?";
            }

            // The connection is opened only around each statement and closed right after the
            // reader has been loaded.
            DataTable tblClientiExisteNume = new DataTable();
            ControlLibrary2015.Functions.OpenConnection(cli.Connection);
            tblClientiExisteNume.Load(cli.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(cli.Connection);

            // Only the first matching code is shown. Answering Yes lets the save go on with a
            // duplicate name.
            if (tblClientiExisteNume.Rows.Count > 0)
            {
                if (Form_MessageBox.Show(@"Exista un client cu aceeasi denumire" +
                                         " la codul " + tblClientiExisteNume.Rows[0]["cod"] + "." +
                                         Environment.NewLine +
                                         Environment.NewLine + "Continuam?", "Atentie...",
                        Form_MessageBox.MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
            }

            // The fiscal-code duplicate check is skipped when the row has no fiscal code. Both SQL
            // variants also exclude stored rows whose fiscal code is empty.
            if (!Functions.IsNullOrEmpty(drvClient["cod_fiscal"]))
            {
                cli.Parameters.Clear();
                DbTypesCustom
                    .AddParameter(cli, "@cod", EDbCustomTypes.VarChar).Value = drvClient["cod"];
                DbTypesCustom
                    .AddParameter(cli, "@cod_fiscal", EDbCustomTypes.VarChar).Value =
                    drvClient["cod_fiscal"];

                if (globalShare.firmaSaga.IsFb >= 1)
                {
                    cli.CommandText =
                        @"SELECT cod, denumire FROM CLIENTI WHERE CHAR_LENGTH(cod_fiscal)!=0 AND cod_fiscal=@cod_fiscal AND cod!=@cod";
                }
                else
                {
                    cli.CommandText = @"SELECT cod, denumire FROM CLIENTI WHERE cod<>? AND cod_fiscal=? AND !EMPTY(cod_fiscal)";
                }

                tblClientiExisteNume = new DataTable();

                ControlLibrary2015.Functions.OpenConnection(cli.Connection);
                tblClientiExisteNume.Load(cli.ExecuteReader());
                ControlLibrary2015.Functions.CloseConnection(cli.Connection);
                // Wording for the warning. A value that IsCFValid rejects is called "CNP" instead
                // of "cod fiscal"; the check that found the duplicate is the same either way.
                var cfString = "cod fiscal";
                if (tblClientiExisteNume.Rows.Count > 0)
                {
                    if (!drvClient["cod_fiscal"].ToString().Trim().IsCFValid())
                    {
                        cfString = "CNP";
                    }

                    // The warning is shown in crimson. Declining stops the save before anything is
                    // written.
                    if (Form_MessageBox.Show(@"Exista un client " +
                                             "cu aceelasi " + cfString + " la codul " + tblClientiExisteNume.Rows[0]["cod"].ToString().Trim() +
                                             ", cu denumirea " + tblClientiExisteNume.Rows[0]["denumire"].ToString().Trim() + "." +
                                             Environment.NewLine +
                                             Environment.NewLine + "Continuam?", "Atentie...", Form_MessageBox.MessageBoxButtons.YesNo, colorText: Color.Crimson) ==
                        DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            // A null localitate is replaced by an empty string before either the insert or the
            // update reads it. GetNewDataRowView does not set this column.
            if (Functions.IsNullOrDBNull(drvClient["localitate"]))
            {
                drvClient["localitate"] = "";
            }

            // The "-1" sentinel comes from GetNewDataRowView. The Adding grid state also forces an
            // insert even when the row already holds another code.
            if (drvClient["cod"].ToString() == "-1" || amsState == AMSGridViewState.Adding)
            {
                newClient = true;
                // The new code comes from firmaSaga for the cod column of the clienti table, using
                // IndiceFilialaClienti. The analytic account is built from it, e.g. code 123 gives
                // analitic "4111.123".
                drvClient["cod"] = globalShare.firmaSaga.GetNextCodSaga(globalShare.firmaSaga.IndiceFilialaClienti, "cod", "clienti");
                drvClient["analitic"] = "4111." + drvClient["cod"];

                // Committing the row can fail, for example on a constraint in the bound table. In
                // that case the edit is cancelled, undoing the generated cod and analitic, and the
                // user is told to synchronise nomenclatures with Saga first.
                try
                {
                    drvClient.EndEdit();
                }
                catch (Exception exception)
                {
                    drvClient.CancelEdit();
                    Form_MessageBox.Show(exception.Message + Environment.NewLine +
                        "Incercati o sincronizare de nomenclatoare cu Saga inainte de a continua operatia.", "Salvare client", Form_MessageBox.MessageBoxButtons.OK,
                        ESVGImage.ERROR);
                    return false;
                }

                if (globalShare.firmaSaga.IsFb >= 1)
                {
                    // The insert lists one value for every accounting column. Both variants name
                    // the columns in the same order, and the parameters below are added in that
                    // order so the positional ? form binds correctly.
                    cli.CommandText =
                        "INSERT into clienti(cod,denumire,cod_fiscal,reg_com,analitic,agent,den_agent,banca,cont_banca," +
                        "judet,adresa,tel,zs,filiala,delegat,bi_serie,bi_numar,bi_pol,masina,inf_supl,tip_tert,tara,email," +
                        "discount,is_tva,grupa,blocat,cb_card,c_limit,localitate,cod_post) " +
                        "VALUES(@cod,@denumire,@cod_fiscal,@reg_com,@analitic,@agent,@den_agent,@banca,@cont_banca,@judet,@adresa,@tel,@zs," +
                        "@filiala,@delegat,@bi_serie,@bi_numar,@bi_pol,@masina,@inf_supl,@tip_tert,@tara,@email,@discount,@is_tva,@grupa,@blocat,@cb_card,@c_limit," +
                        "@localitate,@cod_post)";
                }
                else
                {
                    cli.CommandText =
                        "INSERT into clienti(cod,denumire,cod_fiscal,reg_com,analitic,agent,den_agent,banca," +
                        "cont_banca,judet,adresa,tel,zs,filiala,delegat,bi_serie,bi_numar,bi_pol,masina,inf_supl,tip_tert,tara,email," +
                        "discount,is_tva,grupa,blocat,cb_card,c_limit,localitate,cod_post) " +
                        "VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                }

                // The duplicate-check parameters are dropped so the insert starts from an empty
                // parameter list.
                cli.Parameters.Clear();
                DbTypesCustom
                    .AddParameter(cli, "@cod", EDbCustomTypes.VarChar).Value = drvClient["cod"];
                DbTypesCustom
                    .AddParameter(cli, "@denumire", EDbCustomTypes.VarChar).Value =
                    drvClient["denumire"].ToString().ToUpper();
                DbTypesCustom
                    .AddParameter(cli, "@cod_fiscal", EDbCustomTypes.VarChar).Value =
                    drvClient["cod_fiscal"];
                DbTypesCustom
                    .AddParameter(cli, "@reg_com", EDbCustomTypes.VarChar).Value =
                    drvClient["reg_com"];
                DbTypesCustom
                    .AddParameter(cli, "@analitic", EDbCustomTypes.VarChar).Value =
                    drvClient["analitic"];
                DbTypesCustom
                    .AddParameter(cli, "@agent", EDbCustomTypes.VarChar).Value =
                    drvClient["cod_agent"];
                DbTypesCustom
                    .AddParameter(cli, "@den_agent", EDbCustomTypes.VarChar).Value =
                    drvClient["denumire_agent"];
                DbTypesCustom
                    .AddParameter(cli, "@banca", EDbCustomTypes.VarChar).Value =
                    drvClient["banca"];
                DbTypesCustom
                    .AddParameter(cli, "@cont_banca", EDbCustomTypes.VarChar).Value =
                    drvClient["cont_banca"];
                DbTypesCustom
                    .AddParameter(cli, "@judet", EDbCustomTypes.VarChar).Value =
                    drvClient["judet"];
                DbTypesCustom
                    .AddParameter(cli, "@adresa", EDbCustomTypes.VarChar).Value =
                    drvClient["adresa"];
                DbTypesCustom
                    .AddParameter(cli, "@tel", EDbCustomTypes.VarChar).Value =
                    drvClient["telefon"];
                // On insert, zs, filiala, inf_supl, tip_tert, is_tva, blocat, c_limit and cod_post
                // are written as fixed defaults instead of the row's values. The local copy later
                // takes zs, filiala, inf_supl, tip_tert, is_tva and blocat from the row itself.
                DbTypesCustom
                    .AddParameter(cli, "@zs", EDbCustomTypes.SmallInt).Value =
                    0;
                DbTypesCustom
                    .AddParameter(cli, "@filiala", EDbCustomTypes.VarChar).Value =
                    "";
                DbTypesCustom
                    .AddParameter(cli, "@delegat", EDbCustomTypes.VarChar).Value =
                    drvClient["delegat"];
                DbTypesCustom
                    .AddParameter(cli, "@bi_serie", EDbCustomTypes.VarChar).Value =
                    drvClient["bi_serie"];
                DbTypesCustom
                    .AddParameter(cli, "@bi_numar", EDbCustomTypes.VarChar).Value =
                    drvClient["bi_numar"];
                DbTypesCustom
                    .AddParameter(cli, "@bi_pol", EDbCustomTypes.VarChar).Value =
                    drvClient["bi_pol"];
                DbTypesCustom
                    .AddParameter(cli, "@masina", EDbCustomTypes.VarChar).Value =
                    drvClient["masina"];
                DbTypesCustom
                    .AddParameter(cli, "@inf_supl", EDbCustomTypes.VarChar).Value =
                    "";
                DbTypesCustom
                    .AddParameter(cli, "@tip_tert", EDbCustomTypes.Char).Value =
                    "";
                DbTypesCustom
                    .AddParameter(cli, "@tara", EDbCustomTypes.Char).Value =
                    drvClient["tara"];
                DbTypesCustom
                    .AddParameter(cli, "@email", EDbCustomTypes.VarChar).Value =
                    drvClient["email"];
                DbTypesCustom
                    .AddParameter(cli, "@discount", EDbCustomTypes.Decimal).Value =
                    drvClient["discount"];
                DbTypesCustom
                    .AddParameter(cli, "@is_tva", EDbCustomTypes.SmallInt).Value =
                    0;
                DbTypesCustom
                    .AddParameter(cli, "@grupa", EDbCustomTypes.VarChar).Value =
                    drvClient["grupa"];
                DbTypesCustom
                    .AddParameter(cli, "@blocat", EDbCustomTypes.SmallInt).Value =
                    0;
                // cb_card goes to a Numeric parameter, so an empty or null cell is sent as 0
                // instead of text.
                DbTypesCustom
                    .AddParameter(cli, "@cb_card", EDbCustomTypes.Numeric).Value =
                    (string.IsNullOrEmpty(drvClient["cb_card"].ToString()) ? 0 : drvClient["cb_card"]);
                DbTypesCustom
                    .AddParameter(cli, "@c_limit", EDbCustomTypes.Numeric).Value =
                    0;
                DbTypesCustom
                    .AddParameter(cli, "@localitate", EDbCustomTypes.VarChar).Value =
                    drvClient["localitate"];
                DbTypesCustom
                    .AddParameter(cli, "@cod_post", EDbCustomTypes.VarChar).Value =
                    "";
            }
            else
            {
                // Existing customer. Unlike the insert branch, an exception from EndEdit here is
                // not caught and leaves the method.
                drvClient.EndEdit();

                if (globalShare.firmaSaga.IsFb >= 1)
                {
                    // The update never changes cod or analitic; cod only selects the row in the
                    // WHERE clause.
                    cli.CommandText = @"UPDATE clienti SET denumire=@denumire, reg_com=@reg_com, agent=@agent, den_agent=@den_agent, banca=@banca, " +
                                      "cont_banca=@cont_banca, judet=@judet, adresa=@adresa, tel=@tel, email=@email, discount=@discount, " +
                                      "delegat=@delegat, bi_serie=@bi_serie, bi_numar=@bi_numar, bi_pol=@bi_pol, masina=@masina, tara=@tara, " +
                                      "cb_card=@cb_card, grupa=@grupa, localitate=@localitate";
                    // cod_fiscal is added to the SET list only when IsCFValid rejects the value. A
                    // value that passes leaves the stored fiscal code untouched.
                    if (!drvClient["cod_fiscal"].ToString().IsCFValid())
                    {
                        cli.CommandText += ", cod_fiscal=@cod_fiscal";
                    }

                    cli.CommandText += " WHERE cod=@cod";
                }
                else
                {
                    // Positional variant. Its ? placeholders follow the same order as the named
                    // SET list, with the optional cod_fiscal before the WHERE clause.
                    cli.CommandText = @"UPDATE clienti SET denumire=?, reg_com=?, agent=?, den_agent=?, banca=?, " +
                                      "cont_banca=?, judet=?, adresa=?, tel=?, email=?, discount=?, " +
                                      "delegat=?, bi_serie=?, bi_numar=?, bi_pol=?, masina=?, tara=?, " +
                                      "cb_card=?, grupa=?, localitate=?";
                    if (!drvClient["cod_fiscal"].ToString().IsCFValid())
                    {
                        cli.CommandText += ", cod_fiscal=?";
                    }

                    cli.CommandText += " WHERE cod=?";
                }

                // Update values are trimmed, unlike the insert values. They are added in SET-list
                // order, then the optional cod_fiscal, then cod last, so the ? placeholders in the
                // other dialect line up.
                cli.Parameters.Clear();
                DbTypesCustom
                    .AddParameter(cli, "@denumire", EDbCustomTypes.VarChar).Value =
                    drvClient["denumire"].ToString().ToUpper();
                DbTypesCustom
                    .AddParameter(cli, "@reg_com", EDbCustomTypes.VarChar).Value =
                    drvClient["reg_com"];
                DbTypesCustom
                    .AddParameter(cli, "@agent", EDbCustomTypes.VarChar).Value =
                    drvClient["cod_agent"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@den_agent", EDbCustomTypes.VarChar).Value =
                    drvClient["denumire_agent"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@banca", EDbCustomTypes.VarChar).Value =
                    drvClient["banca"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@cont_banca", EDbCustomTypes.VarChar).Value =
                    drvClient["cont_banca"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@judet", EDbCustomTypes.VarChar).Value =
                    drvClient["judet"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@adresa", EDbCustomTypes.VarChar).Value =
                    drvClient["adresa"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@tel", EDbCustomTypes.VarChar).Value =
                    drvClient["telefon"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@email", EDbCustomTypes.VarChar).Value =
                    drvClient["email"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@discount", EDbCustomTypes.Decimal).Value =
                    drvClient["discount"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@delegat", EDbCustomTypes.VarChar).Value =
                    drvClient["delegat"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@bi_serie", EDbCustomTypes.VarChar).Value =
                    drvClient["bi_serie"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@bi_numar", EDbCustomTypes.VarChar).Value =
                    drvClient["bi_numar"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@bi_pol", EDbCustomTypes.VarChar).Value =
                    drvClient["bi_pol"].ToString().Trim();
                DbTypesCustom
                   .AddParameter(cli, "@masina", EDbCustomTypes.VarChar).Value =
                    drvClient["masina"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@tara", EDbCustomTypes.VarChar).Value =
                    drvClient["tara"].ToString().Trim();
                // As in the insert, an empty or null cb_card is sent as 0.
                DbTypesCustom
                    .AddParameter(cli, "@cb_card", EDbCustomTypes.Numeric).Value =
                    (string.IsNullOrEmpty(drvClient["cb_card"].ToString().Trim()) ? 0 : drvClient["cb_card"]);
                DbTypesCustom
                    .AddParameter(cli, "@grupa", EDbCustomTypes.VarChar).Value =
                    drvClient["grupa"].ToString().Trim();
                DbTypesCustom
                    .AddParameter(cli, "@localitate", EDbCustomTypes.VarChar).Value =
                    drvClient["localitate"].ToString().Trim();
                // Uses the same test as the SQL text, so the @cod_fiscal parameter exists exactly
                // when its placeholder does.
                if (!drvClient["cod_fiscal"].ToString().IsCFValid())
                {
                    DbTypesCustom
                        .AddParameter(cli, "@cod_fiscal", EDbCustomTypes.VarChar).Value =
                        drvClient["cod_fiscal"].ToString().Trim();
                }

                DbTypesCustom
                    .AddParameter(cli, "@cod", EDbCustomTypes.VarChar).Value =
                    drvClient["cod"].ToString().Trim();
            }

            // Commits any edits made above, such as the localitate default, before the values are
            // read again for the local copy.
            drvClient.EndEdit();

            // This connection stays open for the customer write and the account insert. It is
            // closed in the finally block of the account step.
            ControlLibrary2015.Functions.OpenConnection(cli.Connection);
            try
            {
                cli.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                // A failed insert puts the "-1" sentinel back, so the next save of the same row is
                // again treated as new and gets a fresh code.
                if (newClient)
                {
                    drvClient["cod"] = "-1";
                }

                Form_MessageBox.Show("Eroare la salvarea clientului." + Environment.NewLine +
                    "Asigurati-va ca aveti instalata ultima versiune a programului SAGA." + Environment.NewLine + exception.Message,
                    "Creare client");
                return false;
            }

            try
            {
                // A new customer also needs its analytic account in conturi. The account is
                // skipped when IsSagaPS is set, and existing customers never get one here.
                if (newClient && !globalShare.firmaSaga.IsSagaPS)
                {
                    cli.Parameters.Clear();
                    if (globalShare.firmaSaga.IsFb >= 1)
                    {
                        cli.CommandText =
                            "INSERT INTO conturi(cont,denumire,tip,deb_init,cred_init,deb_prec,cred_prec,cont_inch,deb_init_v,cred_init_v,deb_prec_v,cred_prec_v,cod_valuta,blocat) " +
                            "VALUES(@cont,@denumire,@tip,@deb_init,@cred_init,@deb_prec,@cred_prec,@cont_inch,@deb_init_v,@cred_init_v,@deb_prec_v,@cred_prec_v,@cod_valuta,@blocat)";
                    }
                    else
                    {
                        cli.CommandText =
                            "INSERT INTO conturi(cont,denumire,tip,deb_init,cred_init,deb_prec,cred_prec,cont_inch,deb_init_v,cred_init_v,deb_prec_v,cred_prec_v,cod_valuta,blocat) " +
                            "VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    }

                    // The account number is the analitic value passed through LEFT(20), and its
                    // name is the upper-cased customer name passed through LEFT(60). The account
                    // is created with type "A" and zero opening and previous balances in both the
                    // local and the foreign-currency columns.
                    DbTypesCustom.AddParameter(cli, "@cont", EDbCustomTypes.VarChar).Value = drvClient["analitic"].ToString().Trim().LEFT(20);
                    DbTypesCustom.AddParameter(cli, "@denumire", EDbCustomTypes.VarChar).Value = drvClient["denumire"].ToString().Trim().LEFT(60).ToUpper();
                    DbTypesCustom.AddParameter(cli, "@tip", EDbCustomTypes.Char).Value = "A";
                    DbTypesCustom.AddParameter(cli, "@deb_init", EDbCustomTypes.Numeric).Value = 0;
                    DbTypesCustom.AddParameter(cli, "@cred_init", EDbCustomTypes.Numeric).Value = 0;
                    DbTypesCustom.AddParameter(cli, "@deb_prec", EDbCustomTypes.Numeric).Value = 0;
                    DbTypesCustom.AddParameter(cli, "@cred_prec", EDbCustomTypes.Numeric).Value = 0;
                    DbTypesCustom.AddParameter(cli, "@cont_inch", EDbCustomTypes.VarChar).Value = "";
                    DbTypesCustom.AddParameter(cli, "@deb_init_v", EDbCustomTypes.Numeric).Value = 0;
                    DbTypesCustom.AddParameter(cli, "@cred_init_v", EDbCustomTypes.Numeric).Value = 0;
                    DbTypesCustom.AddParameter(cli, "@deb_prec_v", EDbCustomTypes.Numeric).Value = 0;
                    DbTypesCustom.AddParameter(cli, "@cred_prec_v", EDbCustomTypes.Numeric).Value = 0;
                    DbTypesCustom.AddParameter(cli, "@cod_valuta", EDbCustomTypes.VarChar).Value = "";
                    DbTypesCustom.AddParameter(cli, "@blocat", EDbCustomTypes.SmallInt).Value = 0;

                    cli.ExecuteNonQuery();
                }
            }
            catch (Exception exception)
            {
                //Eroarea IsUniqueness se refera la existenta contului deja in conturi
                if (!exception.Message.ToLower().Contains(@"uniqueness"))
                {
                    // Any other error aborts. The customer row already written to the accounting
                    // database is removed, and only then is the code rolled back to "-1".
                    if (newClient)
                    {
                        try
                        {
                            // Removes the customer row written above, so a failed account insert
                            // does not leave a customer without its account. Any error during this
                            // cleanup is ignored, and in that case cod is not reset.
                            cli.Parameters.Clear();
                            cli.CommandText = globalShare.firmaSaga.IsFb >= 1
                                ? "DELETE FROM clienti WHERE cod=@cod"
                                : "DELETE FROM clienti WHERE cod=?";
                            DbTypesCustom.AddParameter(cli, "@cod", EDbCustomTypes.VarChar).Value = drvClient["cod"];
                            cli.ExecuteNonQuery();
                            drvClient["cod"] = "-1";
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Errors other than the uniqueness case end here with false.
                    Form_MessageBox.Show(exception.Message, "Creare client", ESVGImage.ERROR);
                    return false;
                }
            }
            finally
            {
                // Closes the connection opened before the customer write, on every path out of the
                // account step, including its early return.
                ControlLibrary2015.Functions.CloseConnection(cli.Connection);
            }

            // After the accounting database has accepted the customer, the same row is copied to
            // the local Firebird server through a separate connection.
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            // UPDATE OR INSERT ... MATCHING(cod) updates the local row with the same cod or
            // inserts it if none exists, so the same statement covers new and existing customers.
            fbCommand.CommandText =
                @"UPDATE or INSERT into clienti(cod,denumire,cod_fiscal,reg_com,analitic,zs, discount, adresa, judet, banca, cont_banca, filiala, delegat, bi_serie, bi_numar, bi_pol, masina, inf_supl, cod_agent, denumire_agent, grupa, tip_tert, tara, telefon, email, is_tva, blocat, cb_card,localitate)" +
                @"VALUES(@cod,@denumire,@cod_fiscal,@reg_com,@analitic,@zs, @discount, @adresa, @judet, @banca, @cont_banca, @filiala, @delegat, @bi_serie, @bi_numar, @bi_pol, @masina, @inf_supl, @cod_agent, @denumire_agent, @grupa, @tip_tert, @tara, @telefon, @email, @is_tva, @blocat, @cb_card,@localitate) MATCHING(cod)";

            // Values are sent as they stand in the row, untrimmed, including the generated cod and
            // analitic of a new customer. Columns such as zs, is_tva and blocat must hold values
            // the target types accept, which GetNewDataRowView gives to new rows.
            fbCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = drvClient["cod"];
            fbCommand.Parameters.Add("@denumire", FbDbType.VarChar).Value = drvClient["denumire"].ToString().ToUpper();
            fbCommand.Parameters.Add("@cod_fiscal", FbDbType.VarChar).Value = drvClient["cod_fiscal"];
            fbCommand.Parameters.Add("@reg_com", FbDbType.VarChar).Value = drvClient["reg_com"];
            fbCommand.Parameters.Add("@analitic", FbDbType.VarChar).Value = drvClient["analitic"];
            fbCommand.Parameters.Add("@zs", FbDbType.Integer).Value = drvClient["zs"];
            fbCommand.Parameters.Add("@discount", FbDbType.Numeric).Value = drvClient["discount"];
            fbCommand.Parameters.Add("@adresa", FbDbType.VarChar).Value = drvClient["adresa"];
            fbCommand.Parameters.Add("@judet", FbDbType.VarChar).Value = drvClient["judet"];
            fbCommand.Parameters.Add("@banca", FbDbType.VarChar).Value = drvClient["banca"];
            fbCommand.Parameters.Add("@cont_banca", FbDbType.VarChar).Value = drvClient["cont_banca"];
            fbCommand.Parameters.Add("@filiala", FbDbType.VarChar).Value = drvClient["filiala"];
            fbCommand.Parameters.Add("@delegat", FbDbType.VarChar).Value = drvClient["delegat"];
            fbCommand.Parameters.Add("@bi_serie", FbDbType.VarChar).Value = drvClient["bi_serie"];
            fbCommand.Parameters.Add("@bi_numar", FbDbType.VarChar).Value = drvClient["bi_numar"];
            fbCommand.Parameters.Add("@bi_pol", FbDbType.VarChar).Value = drvClient["bi_pol"];
            fbCommand.Parameters.Add("@masina", FbDbType.VarChar).Value = drvClient["masina"];
            fbCommand.Parameters.Add("@inf_supl", FbDbType.VarChar).Value = drvClient["inf_supl"];
            fbCommand.Parameters.Add("@cod_agent", FbDbType.VarChar).Value = drvClient["cod_agent"];
            fbCommand.Parameters.Add("@denumire_agent", FbDbType.VarChar).Value = drvClient["denumire_agent"];
            fbCommand.Parameters.Add("@grupa", FbDbType.VarChar).Value = drvClient["grupa"];
            fbCommand.Parameters.Add("@tip_tert", FbDbType.VarChar).Value = drvClient["tip_tert"];
            fbCommand.Parameters.Add("@tara", FbDbType.VarChar).Value = drvClient["tara"];
            fbCommand.Parameters.Add("@telefon", FbDbType.VarChar).Value = drvClient["telefon"];
            fbCommand.Parameters.Add("@email", FbDbType.VarChar).Value = drvClient["email"];
            fbCommand.Parameters.Add("@is_tva", FbDbType.SmallInt).Value = drvClient["is_tva"];
            fbCommand.Parameters.Add("@blocat", FbDbType.SmallInt).Value = drvClient["blocat"];
            fbCommand.Parameters.Add("@cb_card", FbDbType.Numeric).Value = drvClient["cb_card"];
            fbCommand.Parameters.Add("@localitate", FbDbType.VarChar).Value = drvClient["localitate"];

            // A failure here only warns the user to resynchronise. The accounting save already
            // succeeded, so the method still returns true.
            ControlLibrary2015.Functions.OpenConnection(fbCommand.Connection);
            try
            {
                fbCommand.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                Form_MessageBox.Show(exception.Message, "Salvare date client local. Resincronizati datele.", ESVGImage.ERROR);
            }
            finally
            {
                ControlLibrary2015.Functions.CloseConnection(fbCommand.Connection);
            }

            return true;
        }

        /// <summary>
        /// Fills the properties from the local server's clienti row whose cod equals Cod. If Cod is
        /// blank or no row matches, every property keeps its current value.
        /// </summary>
        public void GetData()
        {
            if (this.Cod.Trim() == "")
            {
                return;
            }

            FbCommand fbCommand = globalShare.GetDataConnectionServer().CreateCommand();
            // cb_card is read through coalesce so a null becomes 0.
            fbCommand.CommandText =
                @"select cod, denumire, analitic, cod_fiscal, adresa, cod_agent, denumire_agent, tip_tert, tara, telefon, email, is_tva, blocat, data_v_tva, coalesce(cb_card,0) as cb_card, grupa, discount FROM clienti WHERE cod=@cod";
            fbCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = Cod;

            DataTable tblClient = new DataTable();
            ControlLibrary2015.Functions.OpenConnection(fbCommand.Connection);
            tblClient.Load(fbCommand.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(fbCommand.Connection);

            if (tblClient.Rows.Count <= 0)
            {
                return;
            }

            // Only the first row is used, and its text values are trimmed. Several selected
            // columns, such as tara, telefon, email and blocat, are not copied to properties.
            DataRow drClient = tblClient.Rows[0];
            Denumire = drClient["denumire"].ToString().Trim();
            Analitic = drClient["analitic"].ToString().Trim();
            CodFiscal = drClient["cod_fiscal"].ToString().Trim();
            Adresa = drClient["adresa"].ToString().Trim();
            CodAgent = drClient["cod_agent"].ToString().Trim();
            DenumireAgent = drClient["denumire_agent"].ToString().Trim();
            CodGrupa = drClient["grupa"].ToString().Trim();
            // Discount is parsed from the cell's text with the current culture, so the stored
            // discount must be present and numeric. For example, 12.5 parses to 12.5m.
            Discount = decimal.Parse(drClient["discount"].ToString());
        }

        /// <summary>
        /// Copies company data found by ANAF lookup into the current row of bsClienti and commits
        /// it. When tert.Found is false, nothing is changed.
        /// </summary>
        public static void PreiaClientANAF(BindingSource bsClienti, Tert tert)
        {
            if (tert.Found)
            {
                DataRowView drvClient = (DataRowView)bsClienti.Current;

                drvClient["tara"] = "RO";
                // The fiscal code gets an "RO" prefix only when the company is registered for VAT.
                // For example, CUI 123 gives "RO123" when registered and "123" when not.
                drvClient["cod_fiscal"] = (tert.InregistrareScopuriTva.ScpTva ? "RO" : "") + tert.DateGenerale.CUI;
                // The name is passed through LEFT(64) before it goes into the row.
                drvClient["denumire"] = tert.DateGenerale.Denumire.LEFT(64);
                drvClient["reg_com"] = tert.DateGenerale.NrRegCom;
                drvClient["adresa"] = tert.DateGenerale.Adresa;
                drvClient["telefon"] = tert.DateGenerale.Telefon;
                var JudetAnaf = tert.DateGenerale.CodJudet;
                // The county is overwritten only when ANAF returns one, so the default set by
                // GetNewDataRowView survives an empty value.
                if (!Functions.IsNullOrEmpty(JudetAnaf))
                {
                    drvClient["judet"] = JudetAnaf;
                }
                drvClient["localitate"] = tert.DateGenerale.Localitate;
                drvClient.EndEdit();
            }
        }

        /// <summary>
        /// Adds a row to bsClienti and fills it with defaults, so that UpdateClient and its local
        /// upsert receive non-null values. localitate is left for UpdateClient to default.
        /// </summary>
        public static DataRowView GetNewDataRowView(BindingSource bsClienti)
        {
            var drClient = (DataRowView)bsClienti.AddNew();

            // -1 is the sentinel that makes UpdateClient treat the row as new and generate a real
            // code on save.
            drClient["cod"] = -1;
            drClient["denumire"] = string.Empty;
            drClient["cod_fiscal"] = string.Empty;
            drClient["reg_com"] = string.Empty;
            drClient["zs"] = 0;
            drClient["discount"] = 0;
            drClient["adresa"] = string.Empty;
            // The default county is the one in the company's own address, converted by FREETAB. If
            // the conversion yields nothing, judet keeps the column's default value.
            var codJudet = BaseLine.DATABASES.FREETAB.GetCodJudet(globalShare.firmaSaga.Adresa.Judet) ;
            if (!Functions.IsNullOrEmpty(codJudet))
            {
                drClient["judet"] = codJudet;
            }
            drClient["banca"] = string.Empty;
            drClient["cont_banca"] = string.Empty;
            drClient["filiala"] = string.Empty;
            drClient["delegat"] = string.Empty;
            drClient["bi_serie"] = string.Empty;
            drClient["bi_numar"] = string.Empty;
            drClient["bi_pol"] = string.Empty;
            drClient["masina"] = string.Empty;
            drClient["inf_supl"] = string.Empty;
            drClient["cod_agent"] = string.Empty;
            drClient["denumire_agent"] = string.Empty;
            drClient["grupa"] = string.Empty;
            drClient["tip_tert"] = string.Empty;
            // Country defaults to "RO", the same value PreiaClientANAF writes.
            drClient["tara"] = "RO";
            drClient["telefon"] = string.Empty;
            drClient["email"] = string.Empty;
            drClient["is_tva"] = 0;
            drClient["blocat"] = 0;
            drClient["cb_card"] = 0;
            return drClient;
        }
    }
}
