/*
 * Edits hotel room types and the rates tied to each type, using two stacked grids whose toolbar
 * controls raise SaveData and GridButtonClick events. On load the form fills a fixed day list, the
 * meal-plan choices, all room types and the selectable articles. Choosing a room type moves
 * camereTipuriBindingSource, whose PositionChanged handler calls ReadTarife to reload TARIFE for
 * that type. Each saved grid row goes straight to Firebird as a DELETE or an UPDATE OR INSERT, and
 * the local table is then accepted or rolled back. Saving a room type also removes or seeds its
 * rates in the database.
 */
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace PubLine.Forms
{
    public class Form_Tarife : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Upper grid; shows CAMERE_TIPURI through camereTipuriBindingSource.
        /// </summary>
        private ExtendedDataGridView extendedDataGridView_TipuriCamere;
        /// <summary>
        /// Toolbar for the room-type grid; its SaveData and GridButtonClick events go to the
        /// TipuriCamere handlers below.
        /// </summary>
        private ControlLibrary2005.UserControls.AMSControlEx amsControlEx_TipuriCamere;
        private DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nRPERSOANEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn DESCRIERE;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        /// <summary>
        /// Holds both CAMERE_TIPURI and TARIFE, so the two grids share one dataset.
        /// </summary>
        private PubLine.Datasets.DS_Hotel ds_Hotel;
        /// <summary>
        /// Its current row is the room type whose rates are listed, and it gives the room-type code
        /// to new and saved rates.
        /// </summary>
        private BindingSource camereTipuriBindingSource;
        private ExtendedDataGridView extendedDataGridView_Tarife;
        private ControlLibrary2005.UserControls.AMSControlEx amsControlEx_Tarife;
        /// <summary>
        /// Feeds the lower grid; its current row is the rate passed to the included-services
        /// dialog.
        /// </summary>
        private BindingSource tarifeBindingSource;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private Panel panel1;
        private Splitter splitter1;
        private Panel panel2;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn DENUMIRE;
        private DataGridViewTextBoxColumn DEN_TIP;
        private DataGridViewTextBoxColumn CONT_VEN;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn4;
        /// <summary>
        /// Bound to the zile table that Form_Tarife_Load fills; it supplies the day column's
        /// drop-down.
        /// </summary>
        private BindingSource zileBindingSource;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn3;
        private DataGridViewTextBoxColumn UM;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ToolStripButton toolStripButton_ServiciiIncluse;
        private PubLine.Datasets.DS_Tables ds_Tables;
        /// <summary>
        /// Holds ARTICOLE, the article list used by the article column and by the lookup in
        /// amsControlEx_Tarife_SaveData.
        /// </summary>
        private PubLine.Datasets.DS_Data ds_Data;
        /// <summary>
        /// Also searched by COD when a rate is saved, so its contents decide which article fields
        /// get copied.
        /// </summary>
        private BindingSource articoleBindingSource;
        private ExtendedDataGridView extendedDataGridView3;
        private ExtendedDataGridView extendedDataGridView4;
        private ExtendedDataGridView extendedDataGridView5;
        private ExtendedDataGridView extendedDataGridView6;
        private DataGridViewTextBoxColumn cODDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dENUMIREDataGridViewTextBoxColumn1;
        /// <summary>
        /// Day column; its value and display member are both "zi", so the stored value is the day
        /// text itself.
        /// </summary>
        private DataGridViewMultiColumnComboboxEx zIDataGridViewTextBoxColumn;
        /// <summary>
        /// Meal-plan column; its data source is set only in Form_Tarife_Load, not in the designer
        /// code.
        /// </summary>
        private DataGridViewMultiColumnComboboxEx Column_PachetMasa;
        private DataGridViewDateColumn dATAIDataGridViewTextBoxColumn;
        private DataGridViewDateColumn dATASFDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pRETCAMERADataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn pRETPERSOANADataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn pRETEXTRAADULTDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn pRETCOPILDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nRNOPTIDataGridViewTextBoxColumn;
        private ExtendedDataGridView extendedDataGridView1;
        private ExtendedDataGridView extendedDataGridView2;
        private BindingSource taxmodesBindingSource;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn5;
        /// <summary>
        /// Stores the article COD and shows its DENUMIRE, both taken from articoleBindingSource.
        /// </summary>
        private DataGridViewMultiColumnComboboxEx Column_CodArticol;
        public Form_Tarife()
        {
            // Only builds the controls; no data is read until the Load event.
            this.InitializeComponent();
        }
        /// <summary>
        /// Fills all lookup data in order: days, meal plans, room types, then articles. Loading
        /// CAMERE_TIPURI moves the room-type position, which through PositionChanged also loads the
        /// first type's rates.
        /// </summary>
        private void Form_Tarife_Load(object sender, EventArgs e)
        {
            // "Nu conteaza" is added first, ahead of the seven weekdays, giving eight rows; new
            // rates default to this same text.
            this.ds_Tables.zile.Rows.Add(new object[]
            {
                "Nu conteaza"
            });
            this.ds_Tables.zile.Rows.Add(new object[]
            {
                "Luni"
            });
            this.ds_Tables.zile.Rows.Add(new object[]
            {
                "Marti"
            });
            this.ds_Tables.zile.Rows.Add(new object[]
            {
                "Miercuri"
            });
            this.ds_Tables.zile.Rows.Add(new object[]
            {
                "Joi"
            });
            this.ds_Tables.zile.Rows.Add(new object[]
            {
                "Vineri"
            });
            this.ds_Tables.zile.Rows.Add(new object[]
            {
                "Sambata"
            });
            this.ds_Tables.zile.Rows.Add(new object[]
            {
                "Duminica"
            });
            ((DataGridView)this.Column_PachetMasa.DataGridViewCombobox).AutoGenerateColumns = false;
            // Drop-down columns were switched off one line earlier, so the drop-down grid keeps
            // only its designer columns (cod, descriere, total) once this source is bound.
            this.Column_PachetMasa.DataSource = new BindingSource(ConfigCazare.GetMealPlans(true), "");
            // One command object runs both queries, and its connection is opened and closed around
            // each read.
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            fbCommand.CommandText = "SELECT * FROM camere_tipuri";
            CommonFunctions.OpenConnection(fbCommand.Connection);
            this.ds_Hotel.CAMERE_TIPURI.Load(fbCommand.ExecuteReader());
            CommonFunctions.CloseConnection(fbCommand.Connection);
            // Constraint checks are turned off before the hand-made row goes in, so neither that
            // row nor the loaded rows are checked against the dataset's constraints.
            this.ds_Data.EnforceConstraints = false;
            // Adds a placeholder article row ahead of the database rows so the list has an entry
            // named "Nedefinit".
            this.ds_Data.ARTICOLE.AddARTICOLERow("", "", "", 0m, "00", "Nedefinit", 0m, 0m, 0m, 0m, 0m, 0m, "", "", "", "", "704", 0, 0, 0, 0m, 0, 0m);
            fbCommand.CommandText = "SELECT * FROM articole where produs=0 and nestocat=1";
            CommonFunctions.OpenConnection(fbCommand.Connection);
            // Upsert merges incoming rows into any existing row that has the same primary key
            // instead of adding a second copy.
            this.ds_Data.ARTICOLE.Load(fbCommand.ExecuteReader(), System.Data.LoadOption.Upsert);
            CommonFunctions.CloseConnection(fbCommand.Connection);
        }
        /// <summary>
        /// Saves one room-type edit, then keeps rates consistent in the database: deleting a type
        /// deletes its rates and orphaned included services, and saving a type that has no rates
        /// creates a default one.
        /// </summary>
        private void amsControlEx_TipuriCamere_SaveData(ControlLibrary2005.UserControls.SaveDataEventArgs e)
        {
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            if (e.Operatie == ControlLibrary2005.UserControls.AMSGridViewOperation.Delete)
            {
                fbCommand.CommandText = "DELETE FROM CAMERE_TIPURI where cod=@cod";
                // A deleted DataRow has only its Original version; reading the current value would
                // throw, so the key is read from Original.
                fbCommand.Parameters.Add("@cod", FbDbType.Integer).Value = e.Data.Row["cod", System.Data.DataRowVersion.Original];
            }
            else
            {
                // Firebird's UPDATE OR INSERT with MATCHING(cod) updates the row that has this cod
                // or inserts it when none exists.
                fbCommand.CommandText = "UPDATE OR INSERT INTO CAMERE_TIPURI(cod,denumire,nr_persoane,descriere) VALUES(@cod,@denumire,@nr_persoane,@descriere) MATCHING(cod)";
                fbCommand.Parameters.Add("@cod", FbDbType.Integer).Value = e.Data.Row["cod"];
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar).Value = e.Data.Row["denumire"];
                fbCommand.Parameters.Add("@nr_persoane", FbDbType.Integer).Value = e.Data.Row["nr_persoane"];
                fbCommand.Parameters.Add("@descriere", FbDbType.VarChar).Value = e.Data.Row["descriere"];
            }
            try
            {
                CommonFunctions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                CommonFunctions.CloseConnection(fbCommand.Connection);
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message);
                // Rolls back every pending change in CAMERE_TIPURI, so a row deleted in the grid
                // comes back; the return skips the rate cleanup and seeding.
                this.ds_Hotel.CAMERE_TIPURI.RejectChanges();
                return;
            }
            finally
            {
                // Runs on both the success and the failure path, so the connection is closed even
                // when ExecuteNonQuery throws.
                CommonFunctions.CloseConnection(fbCommand.Connection);
            }
            if (e.Operatie == ControlLibrary2005.UserControls.AMSGridViewOperation.Delete)
            {
                // Parameters from the first statement are cleared because the command object is
                // reused for the follow-up statements.
                fbCommand.Parameters.Clear();
                fbCommand.CommandText = "DELETE FROM tarife WHERE cod_tip_camera=@cod_tip_camera";
                fbCommand.Parameters.AddWithValue("@cod_tip_camera", e.Data.Row["cod", System.Data.DataRowVersion.Original].ToString());
                CommonFunctions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                CommonFunctions.CloseConnection(fbCommand.Connection);
                // Clears included services table-wide: any tarife_servicii row whose cod_tarif is
                // no longer in tarife goes, not just those of the type just removed.
                fbCommand.CommandText = "DELETE FROM tarife_servicii WHERE cod_tarif not in (select cod from tarife)";
                CommonFunctions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                CommonFunctions.CloseConnection(fbCommand.Connection);
            }
            else
            {
                fbCommand.Parameters.Clear();
                // Counts existing rates for the type. For example, a new type with code 5 gets 0
                // and receives a default rate, while a type with 3 rates returns at once.
                fbCommand.CommandText = "SELECT count(*) FROM tarife WHERE cod_tip_camera=@cod_tip_camera";
                fbCommand.Parameters.AddWithValue("@cod_tip_camera", e.Data["cod"].ToString());
                CommonFunctions.OpenConnection(fbCommand.Connection);
                int num2 = int.Parse(fbCommand.ExecuteScalar().ToString());
                CommonFunctions.CloseConnection(fbCommand.Connection);
                if (num2 != 0)
                {
                    // This early return happens before AcceptChanges and ReadTarife at the end of
                    // the method.
                    return;
                }
                int nextValue = globalShare.GetNextValue("cod", "tarife", null);
                // Default rate: named STANDARD, day "Nu conteaza", null start and end dates, zero
                // prices, one night, empty article and account fields.
                fbCommand.CommandText = "INSERT INTO tarife(cod,cod_tip_camera,denumire,zi,data_i,data_sf,pret_camera,pret_persoana,pret_extra_adult,pret_copil,nr_nopti,cod_articol,denumire_articol,um,cont_ven) VALUES(@cod,@cod_tip_camera,'STANDARD','Nu conteaza',null,null,0,0,0,0,1,'','','','')";
                fbCommand.Parameters.AddWithValue("@cod", nextValue);
                CommonFunctions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                CommonFunctions.CloseConnection(fbCommand.Connection);
            }
            // Marking the rows unchanged keeps the same edits from being seen as pending again;
            // ReadTarife then reloads the rates, including any default just inserted.
            this.ds_Hotel.CAMERE_TIPURI.AcceptChanges();
            this.ReadTarife();
        }
        /// <summary>
        /// Replaces TARIFE with the rates of the current room type, reading them from the database
        /// each time it runs.
        /// </summary>
        private void ReadTarife()
        {
            // Cleared first, so the rate grid is empty even when the method returns early below.
            this.ds_Hotel.TARIFE.Clear();
            // Mono reports the first loaded row's position change while the position is still -1.
            DataRowView dataRowView = this.camereTipuriBindingSource.Position < 0 ? null : this.camereTipuriBindingSource.Current as DataRowView;
            if (dataRowView == null)
            {
                return;
            }
            // A room type still being added is not in the database yet, so it can have no rates to
            // load.
            if (dataRowView.IsNew)
            {
                return;
            }
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            fbCommand.CommandText = "SELECT * FROM tarife WHERE cod_tip_camera=@cod_tip_camera";
            fbCommand.Parameters.AddWithValue("@cod_tip_camera", dataRowView["cod"]);
            CommonFunctions.OpenConnection(fbCommand.Connection);
            this.ds_Hotel.TARIFE.Load(fbCommand.ExecuteReader());
            CommonFunctions.CloseConnection(fbCommand.Connection);
        }
        /// <summary>
        /// Keeps the rate grid in step with the selected room type.
        /// </summary>
        private void camereTipuriBindingSource_PositionChanged(object sender, EventArgs e)
        {
            this.ReadTarife();
        }
        /// <summary>
        /// Persists one rate edit. The article fields are taken from the articoleBindingSource
        /// entry whose code matches the edited row's article code. The room-type code comes from
        /// the current room type.
        /// </summary>
        private void amsControlEx_Tarife_SaveData(ControlLibrary2005.UserControls.SaveDataEventArgs e)
        {
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());
            if (e.Operatie == ControlLibrary2005.UserControls.AMSGridViewOperation.Delete)
            {
                fbCommand.CommandText = "DELETE FROM TARIFE where cod=@cod";
                fbCommand.Parameters.Add("@cod", FbDbType.Integer).Value = e.Data.Row["cod", System.Data.DataRowVersion.Original];
            }
            else
            {
                // The room-type binding source is dereferenced without a null check, so a current
                // room type is required here.
                int num = this.articoleBindingSource.Find("COD", e.Data["cod_articol"]);
                // Find returns -1 when no article has this code; the row's own article fields are
                // then saved unchanged.
                if (num >= 0)
                {
                    DataRowView dataRowView = this.articoleBindingSource[num] as DataRowView;
                    // Copies the article's code, name, type name, unit and revenue account into
                    // the rate row, so they are saved with the same values as the article list.
                    e.Data["cod_articol"] = dataRowView["cod"];
                    e.Data["denumire_articol"] = dataRowView["denumire"];
                    e.Data["denumire_tip"] = dataRowView["den_tip"];
                    e.Data["um"] = dataRowView["um"];
                    e.Data["cont_ven"] = dataRowView["cont_ven"];
                }
                DataRowView dataRowView2 = this.camereTipuriBindingSource.Current as DataRowView;
                fbCommand.CommandText = "UPDATE OR INSERT INTO tarife(cod,cod_tip_camera,denumire,zi,data_i,data_sf,pret_camera,pret_persoana,pret_extra_adult,pret_copil,nr_nopti,cod_articol,denumire_articol,cod_gestiune,denumire_gestiune,denumire_tip,um,cont_ven,cod_pachet_masa) VALUES(@cod,@cod_tip_camera,@denumire,@zi,@data_i,@data_sf,@pret_camera,@pret_persoana,@pret_extra_adult,@pret_copil,@nr_nopti,@cod_articol,@denumire_articol,@cod_gestiune,@denumire_gestiune,@denumire_tip,@um,@cont_ven,@cod_pachet_masa) MATCHING(cod)";
                fbCommand.Parameters.Add("@cod", FbDbType.Integer).Value = e.Data.Row["cod"];
                fbCommand.Parameters.Add("@cod_tip_camera", FbDbType.Integer).Value = dataRowView2["cod"];
                fbCommand.Parameters.Add("@denumire", FbDbType.VarChar).Value = e.Data.Row["denumire"];
                fbCommand.Parameters.Add("@zi", FbDbType.VarChar).Value = e.Data.Row["zi"];
                fbCommand.Parameters.Add("@data_i", FbDbType.Date).Value = e.Data.Row["data_i"];
                fbCommand.Parameters.Add("@data_sf", FbDbType.Date).Value = e.Data.Row["data_sf"];
                fbCommand.Parameters.Add("@pret_camera", FbDbType.Numeric).Value = e.Data.Row["pret_camera"];
                fbCommand.Parameters.Add("@pret_persoana", FbDbType.Numeric).Value = e.Data.Row["pret_persoana"];
                fbCommand.Parameters.Add("@pret_extra_adult", FbDbType.Numeric).Value = e.Data.Row["pret_extra_adult"];
                fbCommand.Parameters.Add("@pret_copil", FbDbType.Numeric).Value = e.Data.Row["pret_copil"];
                fbCommand.Parameters.Add("@nr_nopti", FbDbType.Integer).Value = e.Data.Row["nr_nopti"];
                fbCommand.Parameters.Add("@cod_articol", FbDbType.VarChar).Value = e.Data.Row["cod_articol"];
                fbCommand.Parameters.Add("@denumire_articol", FbDbType.VarChar).Value = e.Data.Row["denumire_articol"];
                fbCommand.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = e.Data.Row["cod_gestiune"];
                fbCommand.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = e.Data.Row["denumire_gestiune"];
                fbCommand.Parameters.Add("@denumire_tip", FbDbType.VarChar).Value = e.Data.Row["denumire_tip"];
                fbCommand.Parameters.Add("@um", FbDbType.VarChar).Value = e.Data.Row["um"];
                fbCommand.Parameters.Add("@cont_ven", FbDbType.VarChar).Value = e.Data.Row["cont_ven"];
                fbCommand.Parameters.Add("@cod_pachet_masa", FbDbType.VarChar).Value = e.Data.Row["cod_pachet_masa"];
            }
            try
            {
                CommonFunctions.OpenConnection(fbCommand.Connection);
                fbCommand.ExecuteNonQuery();
                CommonFunctions.CloseConnection(fbCommand.Connection);
                // TARIFE is accepted only after the statement succeeds, and no reload follows, so
                // the grid keeps the edited rows.
                this.ds_Hotel.TARIFE.AcceptChanges();
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message);
                // Rolls back every pending TARIFE change, so a newly added rate that failed to
                // save disappears from the grid.
                this.ds_Hotel.TARIFE.RejectChanges();
            }
            finally
            {
                CommonFunctions.CloseConnection(fbCommand.Connection);
            }
        }
        /// <summary>
        /// Guards the rate toolbar and fills default values for a new rate.
        /// </summary>
        private void amsControlEx_Tarife_GridButtonClick(ControlLibrary2005.UserControls.ButtonClickEventArgs e)
        {
            // Any rate operation is cancelled while the room-type toolbar has one in progress, so
            // rates cannot be edited beside an unsaved room type.
            if (this.amsControlEx_TipuriCamere.CurrentOperation != ControlLibrary2005.UserControls.AMSGridViewOperation.None)
            {
                e.Cancel = true;
                return;
            }
            if (e.Operatie == ControlLibrary2005.UserControls.AMSGridViewOperation.Add)
            {
                // With no room types the current row would be null, so adding is refused with a
                // message.
                if (this.camereTipuriBindingSource.Count == 0)
                {
                    Form_MessageBox.Show("Trebuie sa adaugati tipul de camera inainte de a putea efectua aceasta operatie!");
                    e.Cancel = true;
                    return;
                }
                DataRowView dataRowView = this.camereTipuriBindingSource.Current as DataRowView;
                // The new code comes from globalShare.GetNextValue over the tarife table's cod
                // column; the room-type code is copied from the selected type.
                e.Data["cod"] = globalShare.GetNextValue("cod", "tarife");
                e.Data["cod_tip_camera"] = dataRowView["cod"];
                e.Data["denumire"] = "";
                e.Data["zi"] = "Nu conteaza";
                // DateTime.MinValue.Date is 1 January of year 1, giving the rate an open start.
                e.Data["data_i"] = DateTime.MinValue.Date;
                // 31 December of the current year.
                e.Data["data_sf"] = new DateTime(DateTime.Now.Year, 12, 31);
                e.Data["pret_camera"] = 0;
                e.Data["pret_persoana"] = 0;
                e.Data["pret_extra_adult"] = 0;
                e.Data["pret_copil"] = 0;
                e.Data["nr_nopti"] = 1;
                e.Data["cod_articol"] = "";
                e.Data["cod_gestiune"] = "";
                e.Data["denumire_gestiune"] = "";
                e.Data["denumire_articol"] = "";
                e.Data["denumire_tip"] = "";
                e.Data["um"] = "";
                // Default revenue account and meal-plan code; "704" is the same account given to
                // the placeholder article in Form_Tarife_Load.
                e.Data["cont_ven"] = "704";
                e.Data["cod_pachet_masa"] = "NN";
            }
        }
        /// <summary>
        /// Opens the included-services dialog for the selected rate, passing its code as text and
        /// its night count.
        /// </summary>
        private void toolStripButton_ServiciiIncluse_Click(object sender, EventArgs e)
        {
            DataRowView dataRowView = this.tarifeBindingSource.Current as DataRowView;
            if (dataRowView == null)
            {
                return;
            }
            // int.Parse throws if nr_nopti is DBNull or not an integer, so the rate row must hold
            // a number here.
            Form_TarifeServiciiIncluse form_TarifeServiciiIncluse = new Form_TarifeServiciiIncluse(dataRowView["cod"].ToString(), int.Parse(dataRowView["nr_nopti"].ToString()));
            // Modal and owned by the main window; the dialog is disposed once it closes because
            // ShowDialog does not dispose it.
            form_TarifeServiciiIncluse.ShowDialog(globalShare.MainForm);
            form_TarifeServiciiIncluse.Dispose();
        }
        /// <summary>
        /// Fills a new room-type row with the next free code, an empty name and description, and
        /// one person.
        /// </summary>
        private void amsControlEx_TipuriCamere_GridButtonClick(ControlLibrary2005.UserControls.ButtonClickEventArgs e)
        {
            if (e.Operatie == ControlLibrary2005.UserControls.AMSGridViewOperation.Add)
            {
                e.Data["cod"] = globalShare.GetNextValue("cod", "camere_tipuri");
                e.Data["denumire"] = "";
                e.Data["nr_persoane"] = 1;
                e.Data["descriere"] = "";
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns the binding sources created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out a room-type panel docked at the top, a splitter, and a rate panel that fills
        /// the rest, each with a toolbar above its grid. It also wires the Load, PositionChanged,
        /// SaveData, GridButtonClick and services-button handlers. The day column of the rate grid
        /// is created hidden, so its value there comes from the Add defaults or from the database.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor2 = new SelectionColor();
            SelectionColor selectionColor3 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor4 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor5 = new SelectionColor();
            SelectionColor selectionColor6 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor7 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor8 = new SelectionColor();
            SelectionColor selectionColor9 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor10 = new SelectionColor();
            SelectionColor selectionColor11 = new SelectionColor();
            SelectionColor selectionColor12 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor13 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor14 = new SelectionColor();
            SelectionColor selectionColor15 = new SelectionColor();
            SelectionColor selectionColor16 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor17 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor18 = new SelectionColor();
            SelectionColor selectionColor19 = new SelectionColor();
            SelectionColor selectionColor20 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor21 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor22 = new SelectionColor();
            SelectionColor selectionColor23 = new SelectionColor();
            SelectionColor selectionColor24 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor25 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor26 = new SelectionColor();
            SelectionColor selectionColor27 = new SelectionColor();
            SelectionColor selectionColor28 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor29 = new SelectionColor();
            SelectionColor selectionColor30 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor31 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor32 = new SelectionColor();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Form_Tarife));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            SelectionColor selectionColor33 = new SelectionColor();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            this.extendedDataGridView_TipuriCamere = new ExtendedDataGridView();
            this.cODDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dENUMIREDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nRPERSOANEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.DESCRIERE = new DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn2 = new DataGridViewScrollBarHelperColumn();
            this.camereTipuriBindingSource = new BindingSource(this.components);
            this.ds_Hotel = new PubLine.Datasets.DS_Hotel();
            this.amsControlEx_TipuriCamere = new ControlLibrary2005.UserControls.AMSControlEx();
            this.extendedDataGridView_Tarife = new ExtendedDataGridView();
            this.zileBindingSource = new BindingSource(this.components);
            this.ds_Tables = new PubLine.Datasets.DS_Tables();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn5 = new DataGridViewScrollBarHelperColumn();
            this.articoleBindingSource = new BindingSource(this.components);
            this.ds_Data = new PubLine.Datasets.DS_Data();
            this.tarifeBindingSource = new BindingSource(this.components);
            this.taxmodesBindingSource = new BindingSource(this.components);
            this.extendedDataGridView1 = new ExtendedDataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn1 = new DataGridViewScrollBarHelperColumn();
            this.extendedDataGridView2 = new ExtendedDataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.DENUMIRE = new DataGridViewTextBoxColumn();
            this.DEN_TIP = new DataGridViewTextBoxColumn();
            this.CONT_VEN = new DataGridViewTextBoxColumn();
            this.dataGridViewScrollBarHelperColumn4 = new DataGridViewScrollBarHelperColumn();
            this.amsControlEx_Tarife = new ControlLibrary2005.UserControls.AMSControlEx();
            this.toolStripButton_ServiciiIncluse = new ToolStripButton();
            this.panel1 = new Panel();
            this.splitter1 = new Splitter();
            this.panel2 = new Panel();
            this.extendedDataGridView3 = new ExtendedDataGridView();
            this.extendedDataGridView4 = new ExtendedDataGridView();
            this.extendedDataGridView5 = new ExtendedDataGridView();
            this.extendedDataGridView6 = new ExtendedDataGridView();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.UM = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.cODDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dENUMIREDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.zIDataGridViewTextBoxColumn = new DataGridViewMultiColumnComboboxEx();
            this.Column_PachetMasa = new DataGridViewMultiColumnComboboxEx();
            this.dATAIDataGridViewTextBoxColumn = new DataGridViewDateColumn();
            this.dATASFDataGridViewTextBoxColumn = new DataGridViewDateColumn();
            this.pRETCAMERADataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.pRETPERSOANADataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.pRETEXTRAADULTDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.pRETCOPILDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.nRNOPTIDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.Column_CodArticol = new DataGridViewMultiColumnComboboxEx();
            this.dataGridViewScrollBarHelperColumn3 = new DataGridViewScrollBarHelperColumn();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView_TipuriCamere).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.camereTipuriBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ds_Hotel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView_Tarife).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.zileBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ds_Tables).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.articoleBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ds_Data).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tarifeBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.taxmodesBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView2).BeginInit();
            this.amsControlEx_Tarife.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.zIDataGridViewTextBoxColumn.DataGridViewCombobox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Column_PachetMasa.DataGridViewCombobox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Column_CodArticol.DataGridViewCombobox).BeginInit();
            base.SuspendLayout();
            this.extendedDataGridView_TipuriCamere.AllowUserToAddRows = false;
            this.extendedDataGridView_TipuriCamere.AllowUserToDeleteRows = false;
            this.extendedDataGridView_TipuriCamere.AllowUserToResizeRows = false;
            this.extendedDataGridView_TipuriCamere.AutoGenerateColumns = false;
            this.extendedDataGridView_TipuriCamere.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_TipuriCamere.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.extendedDataGridView_TipuriCamere.ColumnHeadersHeight = 20;
            this.extendedDataGridView_TipuriCamere.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView_TipuriCamere.Columns.AddRange(new DataGridViewColumn[]
            {
                this.cODDataGridViewTextBoxColumn,
                this.dENUMIREDataGridViewTextBoxColumn,
                this.nRPERSOANEDataGridViewTextBoxColumn,
                this.DESCRIERE,
                this.dataGridViewScrollBarHelperColumn2
            });
            this.extendedDataGridView_TipuriCamere.ComputedColumns = new string[0];
            selectionColor.Color1 = System.Drawing.Color.LightCyan;
            selectionColor.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_TipuriCamere.CurrentCellSelectionColor = selectionColor;
            this.extendedDataGridView_TipuriCamere.DataSource = this.camereTipuriBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_TipuriCamere.DefaultCellStyle = dataGridViewCellStyle2;
            this.extendedDataGridView_TipuriCamere.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor2.Color1 = System.Drawing.Color.White;
            selectionColor2.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_TipuriCamere.DrawColor = selectionColor2;
            this.extendedDataGridView_TipuriCamere.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_TipuriCamere.ForceSaveOnValidation = true;
            this.extendedDataGridView_TipuriCamere.Location = new System.Drawing.Point(0, 26);
            this.extendedDataGridView_TipuriCamere.Name = "extendedDataGridView_TipuriCamere";
            this.extendedDataGridView_TipuriCamere.RowHeadersVisible = false;
            this.extendedDataGridView_TipuriCamere.RowHeadersWidth = 25;
            this.extendedDataGridView_TipuriCamere.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_TipuriCamere.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.extendedDataGridView_TipuriCamere.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_TipuriCamere.RowTemplate.Height = 25;
            this.extendedDataGridView_TipuriCamere.RowTemplate.ReadOnly = true;
            this.extendedDataGridView_TipuriCamere.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            selectionColor3.Color1 = System.Drawing.Color.LightCyan;
            selectionColor3.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_TipuriCamere.SelectionColor = selectionColor3;
            this.extendedDataGridView_TipuriCamere.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_TipuriCamere.Size = new System.Drawing.Size(744, 141);
            this.extendedDataGridView_TipuriCamere.TabIndex = 0;
            this.extendedDataGridView_TipuriCamere.UseScrollBarHelperColumn = true;
            this.cODDataGridViewTextBoxColumn.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn.Name = "cODDataGridViewTextBoxColumn";
            this.cODDataGridViewTextBoxColumn.Width = 80;
            this.dENUMIREDataGridViewTextBoxColumn.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn.Name = "dENUMIREDataGridViewTextBoxColumn";
            this.dENUMIREDataGridViewTextBoxColumn.Width = 110;
            this.nRPERSOANEDataGridViewTextBoxColumn.DataPropertyName = "NR_PERSOANE";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.nRPERSOANEDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.nRPERSOANEDataGridViewTextBoxColumn.HeaderText = "Nr. pers.";
            this.nRPERSOANEDataGridViewTextBoxColumn.Name = "nRPERSOANEDataGridViewTextBoxColumn";
            this.nRPERSOANEDataGridViewTextBoxColumn.Width = 80;
            this.DESCRIERE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DESCRIERE.DataPropertyName = "DESCRIERE";
            this.DESCRIERE.HeaderText = "Descriere";
            this.DESCRIERE.Name = "DESCRIERE";
            this.dataGridViewScrollBarHelperColumn2.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn2.Name = "dataGridViewScrollBarHelperColumn2";
            this.dataGridViewScrollBarHelperColumn2.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn2.Width = 17;
            this.camereTipuriBindingSource.DataMember = "CAMERE_TIPURI";
            this.camereTipuriBindingSource.DataSource = this.ds_Hotel;
            this.camereTipuriBindingSource.PositionChanged += new EventHandler(this.camereTipuriBindingSource_PositionChanged);
            this.ds_Hotel.DataSetName = "ds_Hotel";
            this.ds_Hotel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.amsControlEx_TipuriCamere.AutoSize = false;
            this.amsControlEx_TipuriCamere.CanOverflow = false;
            this.amsControlEx_TipuriCamere.DATAGRID = this.extendedDataGridView_TipuriCamere;
            this.amsControlEx_TipuriCamere.DataGridViewExportToExcel = this.extendedDataGridView_TipuriCamere;
            this.amsControlEx_TipuriCamere.DataGridViewSearch = this.extendedDataGridView_TipuriCamere;
            this.amsControlEx_TipuriCamere.GripStyle = ToolStripGripStyle.Hidden;
            this.amsControlEx_TipuriCamere.Label.AutoSize = false;
            this.amsControlEx_TipuriCamere.Label.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.amsControlEx_TipuriCamere.Label.Name = "toolStripLabel1";
            this.amsControlEx_TipuriCamere.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx_TipuriCamere.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx_TipuriCamere.Name = "amsControlEx_TipuriCamere";
            this.amsControlEx_TipuriCamere.ShowExportButton = false;
            this.amsControlEx_TipuriCamere.ShowSearchButton = false;
            this.amsControlEx_TipuriCamere.Size = new System.Drawing.Size(744, 26);
            this.amsControlEx_TipuriCamere.TabIndex = 1;
            this.amsControlEx_TipuriCamere.Text = "amsControlEx1";
            this.amsControlEx_TipuriCamere.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx_TipuriCamere_SaveData);
            this.amsControlEx_TipuriCamere.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx_TipuriCamere_GridButtonClick);
            this.extendedDataGridView_Tarife.AllowUserToAddRows = false;
            this.extendedDataGridView_Tarife.AllowUserToDeleteRows = false;
            this.extendedDataGridView_Tarife.AllowUserToResizeRows = false;
            this.extendedDataGridView_Tarife.AutoGenerateColumns = false;
            this.extendedDataGridView_Tarife.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView_Tarife.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.extendedDataGridView_Tarife.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.extendedDataGridView_Tarife.Columns.AddRange(new DataGridViewColumn[]
            {
                this.cODDataGridViewTextBoxColumn1,
                this.dENUMIREDataGridViewTextBoxColumn1,
                this.zIDataGridViewTextBoxColumn,
                this.Column_PachetMasa,
                this.dATAIDataGridViewTextBoxColumn,
                this.dATASFDataGridViewTextBoxColumn,
                this.pRETCAMERADataGridViewTextBoxColumn1,
                this.pRETPERSOANADataGridViewTextBoxColumn1,
                this.pRETEXTRAADULTDataGridViewTextBoxColumn1,
                this.pRETCOPILDataGridViewTextBoxColumn1,
                this.nRNOPTIDataGridViewTextBoxColumn,
                this.Column_CodArticol,
                this.dataGridViewScrollBarHelperColumn3
            });
            this.extendedDataGridView_Tarife.ComputedColumns = new string[0];
            selectionColor4.Color1 = System.Drawing.Color.LightCyan;
            selectionColor4.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Tarife.CurrentCellSelectionColor = selectionColor4;
            this.extendedDataGridView_Tarife.DataSource = this.tarifeBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView_Tarife.DefaultCellStyle = dataGridViewCellStyle5;
            this.extendedDataGridView_Tarife.Dock = System.Windows.Forms.DockStyle.Fill;
            selectionColor5.Color1 = System.Drawing.Color.White;
            selectionColor5.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView_Tarife.DrawColor = selectionColor5;
            this.extendedDataGridView_Tarife.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.extendedDataGridView_Tarife.ForceSaveOnValidation = true;
            this.extendedDataGridView_Tarife.Location = new System.Drawing.Point(0, 26);
            this.extendedDataGridView_Tarife.Name = "extendedDataGridView_Tarife";
            this.extendedDataGridView_Tarife.RowHeadersVisible = false;
            this.extendedDataGridView_Tarife.RowHeadersWidth = 25;
            this.extendedDataGridView_Tarife.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView_Tarife.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            this.extendedDataGridView_Tarife.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView_Tarife.RowTemplate.Height = 25;
            this.extendedDataGridView_Tarife.RowTemplate.ReadOnly = true;
            selectionColor6.Color1 = System.Drawing.Color.LightCyan;
            selectionColor6.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView_Tarife.SelectionColor = selectionColor6;
            this.extendedDataGridView_Tarife.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView_Tarife.Size = new System.Drawing.Size(744, 216);
            this.extendedDataGridView_Tarife.TabIndex = 2;
            this.extendedDataGridView_Tarife.UseScrollBarHelperColumn = true;
            this.zileBindingSource.DataMember = "zile";
            this.zileBindingSource.DataSource = this.ds_Tables;
            this.ds_Tables.DataSetName = "ds_Tables";
            this.ds_Tables.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.Column4.DataPropertyName = "cod";
            this.Column4.HeaderText = "Cod";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 40;
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.DataPropertyName = "descriere";
            this.Column5.HeaderText = "Descriere";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column6.DataPropertyName = "total";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column6.HeaderText = "Total";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 60;
            this.dataGridViewScrollBarHelperColumn5.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn5.Name = "dataGridViewScrollBarHelperColumn5";
            this.dataGridViewScrollBarHelperColumn5.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn5.Width = 17;
            this.articoleBindingSource.DataMember = "ARTICOLE";
            this.articoleBindingSource.DataSource = this.ds_Data;
            this.ds_Data.DataSetName = "DS_Data";
            this.ds_Data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tarifeBindingSource.DataMember = "TARIFE";
            this.tarifeBindingSource.DataSource = this.ds_Hotel;
            this.taxmodesBindingSource.DataMember = "tax_modes";
            this.taxmodesBindingSource.DataSource = this.ds_Tables;
            this.extendedDataGridView1.AllowUserToAddRows = false;
            this.extendedDataGridView1.AllowUserToDeleteRows = false;
            this.extendedDataGridView1.AllowUserToResizeRows = false;
            this.extendedDataGridView1.AutoGenerateColumns = false;
            this.extendedDataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.extendedDataGridView1.ColumnHeadersHeight = 20;
            this.extendedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView1.ColumnHeadersVisible = false;
            this.extendedDataGridView1.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Column1,
                this.dataGridViewScrollBarHelperColumn1
            });
            this.extendedDataGridView1.ComputedColumns = new string[0];
            selectionColor7.Color1 = System.Drawing.Color.LightCyan;
            selectionColor7.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView1.CurrentCellSelectionColor = selectionColor7;
            this.extendedDataGridView1.DataSource = this.zileBindingSource;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView1.DefaultCellStyle = dataGridViewCellStyle8;
            selectionColor8.Color1 = System.Drawing.Color.White;
            selectionColor8.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView1.DrawColor = selectionColor8;
            this.extendedDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView1.ForceSaveOnValidation = true;
            this.extendedDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView1.Name = "extendedDataGridView1";
            this.extendedDataGridView1.ReadOnly = true;
            this.extendedDataGridView1.RowHeadersVisible = false;
            this.extendedDataGridView1.RowHeadersWidth = 25;
            this.extendedDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView1.RowTemplate.Height = 25;
            selectionColor9.Color1 = System.Drawing.Color.LightCyan;
            selectionColor9.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView1.SelectionColor = selectionColor9;
            this.extendedDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView1.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView1.TabIndex = 0;
            this.extendedDataGridView1.UseScrollBarHelperColumn = true;
            this.extendedDataGridView1.Visible = false;
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "zi";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn1.Name = "dataGridViewScrollBarHelperColumn1";
            this.dataGridViewScrollBarHelperColumn1.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn1.Visible = false;
            this.dataGridViewScrollBarHelperColumn1.Width = 17;
            this.extendedDataGridView2.AllowUserToAddRows = false;
            this.extendedDataGridView2.AllowUserToDeleteRows = false;
            this.extendedDataGridView2.AllowUserToResizeRows = false;
            this.extendedDataGridView2.AutoGenerateColumns = false;
            this.extendedDataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.extendedDataGridView2.ColumnHeadersHeight = 20;
            this.extendedDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView2.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Column2,
                this.DENUMIRE,
                this.DEN_TIP,
                this.CONT_VEN,
                this.dataGridViewScrollBarHelperColumn4
            });
            this.extendedDataGridView2.ComputedColumns = new string[0];
            selectionColor10.Color1 = System.Drawing.Color.LightCyan;
            selectionColor10.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView2.CurrentCellSelectionColor = selectionColor10;
            this.extendedDataGridView2.DataSource = this.articoleBindingSource;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView2.DefaultCellStyle = dataGridViewCellStyle10;
            selectionColor11.Color1 = System.Drawing.Color.White;
            selectionColor11.Color2 = System.Drawing.Color.White;
            this.extendedDataGridView2.DrawColor = selectionColor11;
            this.extendedDataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView2.ForceSaveOnValidation = true;
            this.extendedDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView2.Name = "extendedDataGridView2";
            this.extendedDataGridView2.ReadOnly = true;
            this.extendedDataGridView2.RowHeadersVisible = false;
            this.extendedDataGridView2.RowHeadersWidth = 25;
            this.extendedDataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView2.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView2.RowTemplate.Height = 25;
            selectionColor12.Color1 = System.Drawing.Color.LightCyan;
            selectionColor12.Color2 = System.Drawing.Color.LightCyan;
            this.extendedDataGridView2.SelectionColor = selectionColor12;
            this.extendedDataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView2.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView2.TabIndex = 0;
            this.extendedDataGridView2.UseScrollBarHelperColumn = true;
            this.extendedDataGridView2.Visible = false;
            this.Column2.DataPropertyName = "COD";
            this.Column2.HeaderText = "Cod";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 60;
            this.DENUMIRE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DENUMIRE.DataPropertyName = "DENUMIRE";
            this.DENUMIRE.HeaderText = "Denumire";
            this.DENUMIRE.MinimumWidth = 80;
            this.DENUMIRE.Name = "DENUMIRE";
            this.DENUMIRE.ReadOnly = true;
            this.DEN_TIP.DataPropertyName = "DEN_TIP";
            this.DEN_TIP.HeaderText = "Tip articol";
            this.DEN_TIP.Name = "DEN_TIP";
            this.DEN_TIP.ReadOnly = true;
            this.CONT_VEN.DataPropertyName = "CONT_VEN";
            this.CONT_VEN.HeaderText = "Cont ven.";
            this.CONT_VEN.Name = "CONT_VEN";
            this.CONT_VEN.ReadOnly = true;
            this.CONT_VEN.Width = 60;
            this.dataGridViewScrollBarHelperColumn4.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn4.Name = "dataGridViewScrollBarHelperColumn4";
            this.dataGridViewScrollBarHelperColumn4.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn4.Width = 17;
            this.amsControlEx_Tarife.DATAGRID = this.extendedDataGridView_Tarife;
            this.amsControlEx_Tarife.DataGridViewExportToExcel = this.extendedDataGridView_Tarife;
            this.amsControlEx_Tarife.DataGridViewSearch = this.extendedDataGridView_Tarife;
            this.amsControlEx_Tarife.GripStyle = ToolStripGripStyle.Hidden;
            this.amsControlEx_Tarife.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripButton_ServiciiIncluse
            });
            this.amsControlEx_Tarife.Label.AutoSize = false;
            this.amsControlEx_Tarife.Label.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.amsControlEx_Tarife.Label.Name = "toolStripLabel1";
            this.amsControlEx_Tarife.Label.Size = new System.Drawing.Size(78, 23);
            this.amsControlEx_Tarife.Location = new System.Drawing.Point(0, 0);
            this.amsControlEx_Tarife.Name = "amsControlEx_Tarife";
            this.amsControlEx_Tarife.ShowExportButton = false;
            this.amsControlEx_Tarife.ShowSearchButton = false;
            this.amsControlEx_Tarife.Size = new System.Drawing.Size(744, 26);
            this.amsControlEx_Tarife.TabIndex = 3;
            this.amsControlEx_Tarife.Text = "amsControlEx2";
            this.amsControlEx_Tarife.SaveData += new ControlLibrary2005.UserControls.SaveDataEventHandler(this.amsControlEx_Tarife_SaveData);
            this.amsControlEx_Tarife.GridButtonClick += new ControlLibrary2005.UserControls.ButtonClickEventHandler(this.amsControlEx_Tarife_GridButtonClick);
            this.toolStripButton_ServiciiIncluse.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton_ServiciiIncluse.Image = (System.Drawing.Image)componentResourceManager.GetObject("toolStripButton_ServiciiIncluse.Image");
            this.toolStripButton_ServiciiIncluse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ServiciiIncluse.Name = "toolStripButton_ServiciiIncluse";
            this.toolStripButton_ServiciiIncluse.Size = new System.Drawing.Size(88, 23);
            this.toolStripButton_ServiciiIncluse.Text = "Servicii incluse";
            this.toolStripButton_ServiciiIncluse.Click += new EventHandler(this.toolStripButton_ServiciiIncluse_Click);
            this.panel1.Controls.Add(this.extendedDataGridView_TipuriCamere);
            this.panel1.Controls.Add(this.amsControlEx_TipuriCamere);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 167);
            this.panel1.TabIndex = 4;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 167);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(744, 3);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            this.panel2.Controls.Add(this.extendedDataGridView_Tarife);
            this.panel2.Controls.Add(this.amsControlEx_Tarife);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 170);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(744, 242);
            this.panel2.TabIndex = 6;
            this.extendedDataGridView3.AllowUserToAddRows = false;
            this.extendedDataGridView3.AllowUserToDeleteRows = false;
            this.extendedDataGridView3.AllowUserToResizeRows = false;
            this.extendedDataGridView3.AutoGenerateColumns = false;
            this.extendedDataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.extendedDataGridView3.ColumnHeadersHeight = 20;
            this.extendedDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView3.ComputedColumns = new string[0];
            selectionColor13.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor13.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView3.CurrentCellSelectionColor = selectionColor13;
            this.extendedDataGridView3.DataSource = this.articoleBindingSource;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView3.DefaultCellStyle = dataGridViewCellStyle12;
            this.extendedDataGridView3.DrawColor = selectionColor14;
            this.extendedDataGridView3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView3.ForceSaveOnValidation = true;
            this.extendedDataGridView3.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView3.Name = "extendedDataGridView3";
            this.extendedDataGridView3.ReadOnly = true;
            this.extendedDataGridView3.RowHeadersVisible = false;
            this.extendedDataGridView3.RowHeadersWidth = 25;
            this.extendedDataGridView3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView3.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView3.RowTemplate.Height = 20;
            this.extendedDataGridView3.SelectionColor = selectionColor15;
            this.extendedDataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView3.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView3.TabIndex = 0;
            this.extendedDataGridView3.Visible = false;
            this.extendedDataGridView4.AllowUserToAddRows = false;
            this.extendedDataGridView4.AllowUserToDeleteRows = false;
            this.extendedDataGridView4.AllowUserToResizeRows = false;
            this.extendedDataGridView4.AutoGenerateColumns = false;
            this.extendedDataGridView4.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.extendedDataGridView4.ColumnHeadersHeight = 20;
            this.extendedDataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView4.ComputedColumns = new string[0];
            selectionColor16.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor16.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView4.CurrentCellSelectionColor = selectionColor16;
            this.extendedDataGridView4.DataSource = this.zileBindingSource;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView4.DefaultCellStyle = dataGridViewCellStyle14;
            this.extendedDataGridView4.DrawColor = selectionColor17;
            this.extendedDataGridView4.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView4.ForceSaveOnValidation = true;
            this.extendedDataGridView4.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView4.Name = "extendedDataGridView4";
            this.extendedDataGridView4.ReadOnly = true;
            this.extendedDataGridView4.RowHeadersVisible = false;
            this.extendedDataGridView4.RowHeadersWidth = 25;
            this.extendedDataGridView4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView4.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView4.RowTemplate.Height = 20;
            this.extendedDataGridView4.SelectionColor = selectionColor18;
            this.extendedDataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView4.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView4.TabIndex = 0;
            this.extendedDataGridView4.Visible = false;
            this.extendedDataGridView5.AllowUserToAddRows = false;
            this.extendedDataGridView5.AllowUserToDeleteRows = false;
            this.extendedDataGridView5.AllowUserToResizeRows = false;
            this.extendedDataGridView5.AutoGenerateColumns = false;
            this.extendedDataGridView5.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.extendedDataGridView5.ColumnHeadersHeight = 20;
            this.extendedDataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView5.ComputedColumns = new string[0];
            selectionColor19.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor19.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView5.CurrentCellSelectionColor = selectionColor19;
            this.extendedDataGridView5.DataSource = this.articoleBindingSource;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView5.DefaultCellStyle = dataGridViewCellStyle16;
            this.extendedDataGridView5.DrawColor = selectionColor20;
            this.extendedDataGridView5.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView5.ForceSaveOnValidation = true;
            this.extendedDataGridView5.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView5.Name = "extendedDataGridView5";
            this.extendedDataGridView5.ReadOnly = true;
            this.extendedDataGridView5.RowHeadersVisible = false;
            this.extendedDataGridView5.RowHeadersWidth = 25;
            this.extendedDataGridView5.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView5.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView5.RowTemplate.Height = 20;
            this.extendedDataGridView5.SelectionColor = selectionColor21;
            this.extendedDataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView5.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView5.TabIndex = 0;
            this.extendedDataGridView5.Visible = false;
            this.extendedDataGridView6.AllowUserToAddRows = false;
            this.extendedDataGridView6.AllowUserToDeleteRows = false;
            this.extendedDataGridView6.AllowUserToResizeRows = false;
            this.extendedDataGridView6.AutoGenerateColumns = false;
            this.extendedDataGridView6.BackgroundColor = System.Drawing.Color.White;
            this.extendedDataGridView6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.extendedDataGridView6.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.extendedDataGridView6.ColumnHeadersHeight = 20;
            this.extendedDataGridView6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.extendedDataGridView6.ComputedColumns = new string[0];
            selectionColor22.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor22.Color2 = System.Drawing.Color.PeachPuff;
            this.extendedDataGridView6.CurrentCellSelectionColor = selectionColor22;
            this.extendedDataGridView6.DataSource = this.zileBindingSource;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.extendedDataGridView6.DefaultCellStyle = dataGridViewCellStyle18;
            this.extendedDataGridView6.DrawColor = selectionColor23;
            this.extendedDataGridView6.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.extendedDataGridView6.ForceSaveOnValidation = true;
            this.extendedDataGridView6.Location = new System.Drawing.Point(0, 0);
            this.extendedDataGridView6.Name = "extendedDataGridView6";
            this.extendedDataGridView6.ReadOnly = true;
            this.extendedDataGridView6.RowHeadersVisible = false;
            this.extendedDataGridView6.RowHeadersWidth = 25;
            this.extendedDataGridView6.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.extendedDataGridView6.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.extendedDataGridView6.RowTemplate.Height = 20;
            this.extendedDataGridView6.SelectionColor = selectionColor24;
            this.extendedDataGridView6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.extendedDataGridView6.Size = new System.Drawing.Size(240, 150);
            this.extendedDataGridView6.TabIndex = 0;
            this.extendedDataGridView6.Visible = false;
            this.Column3.DataPropertyName = "COD";
            this.Column3.HeaderText = "Cod";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 60;
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE";
            this.dataGridViewTextBoxColumn1.HeaderText = "Denumire";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.UM.DataPropertyName = "UM";
            this.UM.HeaderText = "UM";
            this.UM.Name = "UM";
            this.UM.ReadOnly = true;
            this.UM.Width = 45;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DEN_TIP";
            this.dataGridViewTextBoxColumn2.HeaderText = "Tip";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn1.DataPropertyName = "COD";
            this.cODDataGridViewTextBoxColumn1.HeaderText = "Cod";
            this.cODDataGridViewTextBoxColumn1.Name = "cODDataGridViewTextBoxColumn1";
            this.cODDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cODDataGridViewTextBoxColumn1.Visible = false;
            this.cODDataGridViewTextBoxColumn1.Width = 60;
            this.dENUMIREDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dENUMIREDataGridViewTextBoxColumn1.DataPropertyName = "DENUMIRE";
            this.dENUMIREDataGridViewTextBoxColumn1.HeaderText = "Denumire";
            this.dENUMIREDataGridViewTextBoxColumn1.MinimumWidth = 80;
            this.dENUMIREDataGridViewTextBoxColumn1.Name = "dENUMIREDataGridViewTextBoxColumn1";
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToAddRows = false;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.AutoGenerateColumns = false;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor25.Color1 = System.Drawing.Color.PeachPuff;
            selectionColor25.Color2 = System.Drawing.Color.PeachPuff;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor25;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.DataSource = this.zileBindingSource;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle20;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.DrawColor = selectionColor26;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.Name = "extendedDataGridView7";
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.ReadOnly = true;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersVisible = false;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidth = 25;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.RowTemplate.Height = 20;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionColor = selectionColor27;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.TabIndex = 0;
            this.zIDataGridViewTextBoxColumn.DataGridViewCombobox.Visible = false;
            this.zIDataGridViewTextBoxColumn.DataPropertyName = "ZI";
            this.zIDataGridViewTextBoxColumn.DataSource = this.zileBindingSource;
            this.zIDataGridViewTextBoxColumn.DisplayMember = "zi";
            this.zIDataGridViewTextBoxColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zIDataGridViewTextBoxColumn.DropDownWidth = 150;
            this.zIDataGridViewTextBoxColumn.HeaderText = "Zi";
            this.zIDataGridViewTextBoxColumn.Name = "zIDataGridViewTextBoxColumn";
            this.zIDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zIDataGridViewTextBoxColumn.SelectItemOnMouseClick = true;
            this.zIDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.zIDataGridViewTextBoxColumn.ValueMember = "zi";
            this.zIDataGridViewTextBoxColumn.Visible = false;
            this.zIDataGridViewTextBoxColumn.Width = 80;
            this.Column_PachetMasa.DataGridViewCombobox.AllowUserToAddRows = false;
            this.Column_PachetMasa.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.Column_PachetMasa.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.Column_PachetMasa.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.Column_PachetMasa.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_PachetMasa.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.Column_PachetMasa.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.Column_PachetMasa.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Column_PachetMasa.DataGridViewCombobox.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Column4,
                this.Column5,
                this.Column6,
                this.dataGridViewScrollBarHelperColumn5
            });
            this.Column_PachetMasa.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor28.Color1 = System.Drawing.Color.LightCyan;
            selectionColor28.Color2 = System.Drawing.Color.LightCyan;
            this.Column_PachetMasa.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor28;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_PachetMasa.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle22;
            selectionColor29.Color1 = System.Drawing.Color.White;
            selectionColor29.Color2 = System.Drawing.Color.White;
            this.Column_PachetMasa.DataGridViewCombobox.DrawColor = selectionColor29;
            this.Column_PachetMasa.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Column_PachetMasa.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.Column_PachetMasa.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.Column_PachetMasa.DataGridViewCombobox.Name = "extendedDataGridView8";
            this.Column_PachetMasa.DataGridViewCombobox.ReadOnly = true;
            this.Column_PachetMasa.DataGridViewCombobox.RowHeadersVisible = false;
            this.Column_PachetMasa.DataGridViewCombobox.RowHeadersWidth = 25;
            this.Column_PachetMasa.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Column_PachetMasa.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.Column_PachetMasa.DataGridViewCombobox.RowTemplate.Height = 25;
            selectionColor30.Color1 = System.Drawing.Color.LightCyan;
            selectionColor30.Color2 = System.Drawing.Color.LightCyan;
            this.Column_PachetMasa.DataGridViewCombobox.SelectionColor = selectionColor30;
            this.Column_PachetMasa.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Column_PachetMasa.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.Column_PachetMasa.DataGridViewCombobox.TabIndex = 0;
            this.Column_PachetMasa.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.Column_PachetMasa.DataGridViewCombobox.Visible = false;
            this.Column_PachetMasa.DataPropertyName = "COD_PACHET_MASA";
            this.Column_PachetMasa.DisplayMember = "cod";
            this.Column_PachetMasa.DropDownWidth = 340;
            this.Column_PachetMasa.HeaderText = "Pachet masa";
            this.Column_PachetMasa.Name = "Column_PachetMasa";
            this.Column_PachetMasa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_PachetMasa.SelectItemOnMouseClick = true;
            this.Column_PachetMasa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_PachetMasa.ValueMember = "cod";
            this.Column_PachetMasa.Width = 45;
            this.dATAIDataGridViewTextBoxColumn.DataPropertyName = "DATA_I";
            dataGridViewCellStyle23.NullValue = null;
            this.dATAIDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.dATAIDataGridViewTextBoxColumn.HeaderText = "Data inceput";
            this.dATAIDataGridViewTextBoxColumn.Name = "dATAIDataGridViewTextBoxColumn";
            this.dATAIDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dATAIDataGridViewTextBoxColumn.Width = 65;
            this.dATASFDataGridViewTextBoxColumn.DataPropertyName = "DATA_SF";
            this.dATASFDataGridViewTextBoxColumn.HeaderText = "Data sfarsit";
            this.dATASFDataGridViewTextBoxColumn.Name = "dATASFDataGridViewTextBoxColumn";
            this.dATASFDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dATASFDataGridViewTextBoxColumn.Width = 65;
            this.pRETCAMERADataGridViewTextBoxColumn1.DataPropertyName = "PRET_CAMERA";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.pRETCAMERADataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle24;
            this.pRETCAMERADataGridViewTextBoxColumn1.HeaderText = "Pret/ camera";
            this.pRETCAMERADataGridViewTextBoxColumn1.Name = "pRETCAMERADataGridViewTextBoxColumn1";
            this.pRETCAMERADataGridViewTextBoxColumn1.Width = 60;
            this.pRETPERSOANADataGridViewTextBoxColumn1.DataPropertyName = "PRET_PERSOANA";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.pRETPERSOANADataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle25;
            this.pRETPERSOANADataGridViewTextBoxColumn1.HeaderText = "Pret/ persoana";
            this.pRETPERSOANADataGridViewTextBoxColumn1.Name = "pRETPERSOANADataGridViewTextBoxColumn1";
            this.pRETPERSOANADataGridViewTextBoxColumn1.Width = 60;
            this.pRETEXTRAADULTDataGridViewTextBoxColumn1.DataPropertyName = "PRET_EXTRA_ADULT";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.pRETEXTRAADULTDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle26;
            this.pRETEXTRAADULTDataGridViewTextBoxColumn1.HeaderText = "Pret/extra pers.";
            this.pRETEXTRAADULTDataGridViewTextBoxColumn1.Name = "pRETEXTRAADULTDataGridViewTextBoxColumn1";
            this.pRETEXTRAADULTDataGridViewTextBoxColumn1.Width = 60;
            this.pRETCOPILDataGridViewTextBoxColumn1.DataPropertyName = "PRET_COPIL";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.pRETCOPILDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle27;
            this.pRETCOPILDataGridViewTextBoxColumn1.HeaderText = "Pret/ copil";
            this.pRETCOPILDataGridViewTextBoxColumn1.Name = "pRETCOPILDataGridViewTextBoxColumn1";
            this.pRETCOPILDataGridViewTextBoxColumn1.Width = 60;
            this.nRNOPTIDataGridViewTextBoxColumn.DataPropertyName = "NR_NOPTI";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nRNOPTIDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle28;
            this.nRNOPTIDataGridViewTextBoxColumn.HeaderText = "Nr. nopti";
            this.nRNOPTIDataGridViewTextBoxColumn.Name = "nRNOPTIDataGridViewTextBoxColumn";
            this.nRNOPTIDataGridViewTextBoxColumn.Width = 40;
            this.Column_CodArticol.DataGridViewCombobox.AllowUserToAddRows = false;
            this.Column_CodArticol.DataGridViewCombobox.AllowUserToDeleteRows = false;
            this.Column_CodArticol.DataGridViewCombobox.AllowUserToResizeRows = false;
            this.Column_CodArticol.DataGridViewCombobox.AutoGenerateColumns = false;
            this.Column_CodArticol.DataGridViewCombobox.BackgroundColor = System.Drawing.Color.White;
            this.Column_CodArticol.DataGridViewCombobox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_CodArticol.DataGridViewCombobox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.Column_CodArticol.DataGridViewCombobox.ColumnHeadersHeight = 20;
            this.Column_CodArticol.DataGridViewCombobox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Column_CodArticol.DataGridViewCombobox.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Column3,
                this.dataGridViewTextBoxColumn1,
                this.UM,
                this.dataGridViewTextBoxColumn2
            });
            this.Column_CodArticol.DataGridViewCombobox.ComputedColumns = new string[0];
            selectionColor31.Color1 = System.Drawing.Color.LightCyan;
            selectionColor31.Color2 = System.Drawing.Color.LightCyan;
            this.Column_CodArticol.DataGridViewCombobox.CurrentCellSelectionColor = selectionColor31;
            this.Column_CodArticol.DataGridViewCombobox.DataSource = this.articoleBindingSource;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_CodArticol.DataGridViewCombobox.DefaultCellStyle = dataGridViewCellStyle30;
            selectionColor32.Color1 = System.Drawing.Color.White;
            selectionColor32.Color2 = System.Drawing.Color.White;
            this.Column_CodArticol.DataGridViewCombobox.DrawColor = selectionColor32;
            this.Column_CodArticol.DataGridViewCombobox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Column_CodArticol.DataGridViewCombobox.ForceSaveOnValidation = true;
            this.Column_CodArticol.DataGridViewCombobox.Location = new System.Drawing.Point(0, 0);
            this.Column_CodArticol.DataGridViewCombobox.Name = "extendedDataGridView9";
            this.Column_CodArticol.DataGridViewCombobox.ReadOnly = true;
            this.Column_CodArticol.DataGridViewCombobox.RowHeadersVisible = false;
            this.Column_CodArticol.DataGridViewCombobox.RowHeadersWidth = 25;
            this.Column_CodArticol.DataGridViewCombobox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Column_CodArticol.DataGridViewCombobox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.Column_CodArticol.DataGridViewCombobox.RowTemplate.Height = 20;
            selectionColor33.Color1 = System.Drawing.Color.LightCyan;
            selectionColor33.Color2 = System.Drawing.Color.LightCyan;
            this.Column_CodArticol.DataGridViewCombobox.SelectionColor = selectionColor33;
            this.Column_CodArticol.DataGridViewCombobox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Column_CodArticol.DataGridViewCombobox.Size = new System.Drawing.Size(240, 150);
            this.Column_CodArticol.DataGridViewCombobox.TabIndex = 0;
            this.Column_CodArticol.DataGridViewCombobox.UseScrollBarHelperColumn = true;
            this.Column_CodArticol.DataGridViewCombobox.Visible = false;
            this.Column_CodArticol.DataPropertyName = "COD_ARTICOL";
            this.Column_CodArticol.DataSource = this.articoleBindingSource;
            this.Column_CodArticol.DisplayMember = "DENUMIRE";
            this.Column_CodArticol.DropDownWidth = 340;
            this.Column_CodArticol.HeaderText = "Articol SAGA";
            this.Column_CodArticol.Name = "Column_CodArticol";
            this.Column_CodArticol.SelectItemOnMouseClick = true;
            this.Column_CodArticol.ValueMember = "COD";
            this.dataGridViewScrollBarHelperColumn3.HeaderText = "";
            this.dataGridViewScrollBarHelperColumn3.Name = "dataGridViewScrollBarHelperColumn3";
            this.dataGridViewScrollBarHelperColumn3.ReadOnly = true;
            this.dataGridViewScrollBarHelperColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewScrollBarHelperColumn3.Width = 17;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            base.ClientSize = new System.Drawing.Size(744, 412);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.splitter1);
            base.Controls.Add(this.panel1);
            base.Name = "Form_Tarife";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipuri camere si tarife asociate";
            base.Load += new EventHandler(this.Form_Tarife_Load);
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView_TipuriCamere).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.camereTipuriBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ds_Hotel).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView_Tarife).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.zileBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ds_Tables).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.articoleBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ds_Data).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tarifeBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.taxmodesBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView2).EndInit();
            this.amsControlEx_Tarife.ResumeLayout(false);
            this.amsControlEx_Tarife.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.extendedDataGridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.zIDataGridViewTextBoxColumn.DataGridViewCombobox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Column_PachetMasa.DataGridViewCombobox).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Column_CodArticol.DataGridViewCombobox).EndInit();
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Pairs an integer ID with a text description; the form's tax_modes binding source points
        /// at a dataset table of the same name.
        /// </summary>
        private class tax_mode
        {
            public int ID
            {
                get;
                set;
            }
            public string Descriere
            {
                get;
                set;
            }
        }
    }
}
