/*
 * Edits a single reservation line, either a room rate or a tourist tax, in a dialog that works on
 * a separate result object built from the incoming line. The constructor copies the line's fields,
 * sets up the controls for its Tip, loads the meal plans and the extra meal notes, and then calls
 * RefreshDisplayInfo. RefreshDisplayInfo fills the controls from the incoming line and calls
 * RefreshCalcule, which writes the controls back into the result and shows the totals. The date,
 * night and head-count handlers keep the end date and the night count in step, and the
 * supressEvents flag stops their own writes from firing them again. The on-screen keyboard buttons
 * send keystrokes through keybd_event and track Caps and Shift in fields, and the ArticolRezervare
 * getter reads every control once more before it returns the result.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseLine;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Classes;
using PubLine.Datasets;
using TipArticolRezervare = PubLine.Classes.TipArticolRezervare;

#endregion

namespace PubLine.Forms
{
    public partial class Form_ModificareDateArticolCazare : Form
    {

        /// <summary>
        /// The incoming line. RefreshDisplayInfo always reads from this object, never from the
        /// result, so calling it again puts the starting values back into the controls.
        /// </summary>
        ArticolRezervare _articolRezervare;
        /// <summary>
        /// Starts true, so the letter captions start in upper case. The Caps button flips it and
        /// SetCapsKeyVisuals follows it.
        /// </summary>
        bool capsON = true;
        /// <summary>
        /// Set while the Shift key is held down by the Shift button. ReleaseShift clears it after
        /// every keystroke, so Shift affects only one key.
        /// </summary>
        bool shiftON = false;
        /// <summary>
        /// While true, the change handlers return at once. For example, RefreshDisplayInfo writes
        /// txt_NrNopti.Text; without the flag, txt_NrNopti_TextChanged would run in the middle of
        /// filling the controls and move the end date.
        /// </summary>
        bool supressEvents = false;
        bool _refreshTaxa;
        /// <summary>
        /// The edited copy that RefreshCalcule updates and the ArticolRezervare getter returns.
        /// </summary>
        ArticolRezervare articolRezervareResult = new ArticolRezervare();

        private IContainer components;
        private ControlLibrary2005.TextBoxes.TextBoxEx txt_NrCopii;
        private Label label67;
        private ControlLibrary2005.TextBoxes.TextBoxEx txt_NrAdulti;
        private Label label68;
        private ControlLibrary2005.TextBoxes.TextBoxEx txt_NrNopti;
        private Label label69;
        private DateTimePicker dateTimePicker_DataInceput;
        private Label label61;
        private DateTimePicker dateTimePicker_DataSfarsit;
        private Label label62;
        private Panel panel_KeyboardNumeric;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_ShowKeyboard;
        private ControlLibrary2005.Buttons.VistaButton vistaButton12;
        private ControlLibrary2005.Buttons.VistaButton vistaButton14;
        private ControlLibrary2005.Buttons.VistaButton vistaButton11;
        private ControlLibrary2005.Buttons.VistaButton vistaButton13;
        private ControlLibrary2005.Buttons.VistaButton vistaButton10;
        private ControlLibrary2005.Buttons.VistaButton vistaButton7;
        private ControlLibrary2005.Buttons.VistaButton vistaButton8;
        private ControlLibrary2005.Buttons.VistaButton vistaButton9;
        private ControlLibrary2005.Buttons.VistaButton vistaButton6;
        private ControlLibrary2005.Buttons.VistaButton vistaButton5;
        private ControlLibrary2005.Buttons.VistaButton vistaButton4;
        private ControlLibrary2005.Buttons.VistaButton vistaButton3;
        private ControlLibrary2005.Buttons.VistaButton vistaButton2;
        private ControlLibrary2005.Buttons.VistaButton vistaButton1;
        private Panel panel_Keyboard;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Divide;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Cancel;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_N;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Enter;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_B;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Back;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_Q;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_V;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_W;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_C;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_E;
        private ControlLibrary2005.Buttons.VistaButton vistaButton43;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_X;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_D;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_P;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_K;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_R;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_M;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_O;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_F;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_J;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_S;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Shift;
        private ControlLibrary2005.Buttons.VistaButton vistaButton44;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_T;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_I;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_U;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_H;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_A;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_L;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_G;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_Y;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Letter_Z;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_CapsLock;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Space;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Renunt;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_Accept;
        private Label lbl_DenumireTarif;
        private Label label16;
        private Label label14;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lbl_TotalTarif;
        private Label label7;
        private Label lbl_PerioadaTarif;
        private Label lbl_PretPersoana;
        private Label lbl_PretExtraAdult;
        private TextBox txt_PretCamera;
        private TextBox txt_PretPersoana;
        private TextBox txt_PretCopil;
        private TextBox txt_PretExtraAdult;
        private Label lbl_InfoCamera;
        private Panel panel_ServiciiIncluse;
        private ExtendedDataGridView extendedDataGridView_ServiciiIncluse;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_ServiciiIncluse;
        private DS_Hotel dS_Hotel;
        private BindingSource tARIFESERVICIIBindingSource;
        private DataGridViewTextBoxColumn cODGRUPADataGridViewTextBoxColumn;
        private Label label6;
        private ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx multiColumnComboboxEx_PachetMasa;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn2;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_InformatiiSuplimentareMasa;
        private DataGridViewTextBoxColumn dENTIPDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dENUMIREGESTIUNEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cODARTICOLDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dENUMIREARTICOLDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cANTITATEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tVADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pRETDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pRETTVADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cONTVENDataGridViewTextBoxColumn;
        private DataGridViewScrollBarHelperColumn dataGridViewScrollBarHelperColumn1;
        private Panel panel_TarifCazare;
        private Panel panel_TaxaHoteliera;
        private ExtendedDataGridView extendedDataGridView2;
        private ExtendedDataGridView extendedDataGridView3;
        private Label label1;
        public ControlLibrary2005.TextBoxes.TextBoxEx txt_TVA;
        private Label label8;
        private Label label9;
        private Label label10;
        public ControlLibrary2005.TextBoxes.TextBoxEx txt_ValoareTvaTaxaHoteliera;
        public ControlLibrary2005.TextBoxes.TextBoxEx txt_ValoareTaxaHoteliera;
        private Panel panel_InformatiiSuplimentareMasa;
        private RichTextBox richTextBox_InformatiiSuplimentareMasa;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_InformatiiSuplimentareRenunt;
        private ControlLibrary2005.Buttons.VistaButton vistaButton_InformatiiSuplimentareAccept;
        private Panel panel1;
        private Label label11;
        private Label label15;
        private Label label5;
        private Label lbl_Total;
        private Label label13;
        public ControlLibrary2005.TextBoxes.TextBoxEx txt_TotalTaxaHoteliera;
        private Label label12;
        private ControlLibrary2005.TextBoxes.TextBoxEx txt_TotalTaxa;
        private Label lbl_InfoTaxaHoteliera;


        /// <summary>
        /// Takes the line to edit. The controls shown depend on its Tip: the rate panel and meal
        /// plan for Tarif, the tax panel and a shorter form for TaxaHoteliera, and the designer
        /// layout for every other type.
        /// </summary>
        public Form_ModificareDateArticolCazare(ArticolRezervare articolRezervare)
        {
            InitializeComponent();
            // The wording comes only from the ConfigCazare.TaxaInclusaInTarif setting, not from
            // the line being edited.
            lbl_InfoTaxaHoteliera.Text = ConfigCazare.TaxaInclusaInTarif ? "taxa hoteliera este inclusa in tarif" : "taxa hoteliera NU este inclusa in tarif";
            _articolRezervare = articolRezervare;
            // The result starts as a field-by-field copy of the incoming line. The rate is copied
            // too, so the prices and meal plan edited here reach the caller only through
            // ArticolRezervare after Accept; Camera and ArticolSaga are assigned by reference.
            articolRezervareResult.ID = _articolRezervare.ID;
            articolRezervareResult.ID_Rezervare = _articolRezervare.ID_Rezervare;
            articolRezervareResult.ID_RezervariDetalii = _articolRezervare.ID_RezervariDetalii;
            articolRezervareResult.DataRezervare = _articolRezervare.DataRezervare;
            articolRezervareResult.DataSosire = _articolRezervare.DataSosire;
            articolRezervareResult.DataPlecare = _articolRezervare.DataPlecare;
            articolRezervareResult.NrAdulti = _articolRezervare.NrAdulti;
            articolRezervareResult.NrCopii = _articolRezervare.NrCopii;
            articolRezervareResult.Tip = _articolRezervare.Tip;
            Tarif tarif = _articolRezervare.Tarif;
            articolRezervareResult.Tarif = new Tarif { Cod = tarif.Cod, Denumire = tarif.Denumire, InformatiiSuplimentare = tarif.InformatiiSuplimentare,
                DataInceput = tarif.DataInceput, DataSfarsit = tarif.DataSfarsit, PretCamera = tarif.PretCamera, PretPersoana = tarif.PretPersoana,
                PretExtraAdult = tarif.PretExtraAdult, PretCopil = tarif.PretCopil, NrNopti = tarif.NrNopti, PachetMasa = tarif.PachetMasa, ArticolSaga = tarif.ArticolSaga };
            articolRezervareResult.Camera = _articolRezervare.Camera;
            articolRezervareResult.ArticolSaga = _articolRezervare.ArticolSaga;
            articolRezervareResult.TaxaHoteliera = _articolRezervare.TaxaHoteliera;

            switch (_articolRezervare.Tip)
            {
                case TipArticolRezervare.Tarif:
                    //Editarea preturilor daca este articol nou/necunoscut
                    //-----------------------------------------------------
                    if (_articolRezervare.Tarif.Cod == 0)
                    {
                        // A rate with Cod 0 gets all four price boxes writable and styled as
                        // inputs. For any other rate they keep the state set in the designer.
                        txt_PretCamera.BorderStyle = BorderStyle.Fixed3D;
                        txt_PretCamera.BackColor = System.Drawing.Color.White;
                        txt_PretCamera.ReadOnly = false;
                        txt_PretExtraAdult.BorderStyle = BorderStyle.Fixed3D;
                        txt_PretExtraAdult.BackColor = System.Drawing.Color.White;
                        txt_PretExtraAdult.ReadOnly = false;
                        txt_PretPersoana.BorderStyle = BorderStyle.Fixed3D;
                        txt_PretPersoana.BackColor = System.Drawing.Color.White;
                        txt_PretPersoana.ReadOnly = false;
                        txt_PretCopil.BorderStyle = BorderStyle.Fixed3D;
                        txt_PretCopil.BackColor = System.Drawing.Color.White;
                        txt_PretCopil.ReadOnly = false;
                    }
                    // For a single-occupancy room the per-person price is only hidden.
                    // RefreshDisplayInfo still fills txt_PretPersoana and RefreshCalcule still
                    // parses it, so it must keep holding a number.
                    if (articolRezervare.Camera.NrMaximPersoane == 1)
                    {
                        lbl_PretPersoana.Visible = false;
                        txt_PretPersoana.Visible = false;
                    }
                    //------------------------------------------------------
                    ((System.Windows.Forms.DataGridView)multiColumnComboboxEx_PachetMasa.DataGridViewCombobox).AutoGenerateColumns = false;
                    // RefreshCalcule and the getter cast SelectedItem to DataRowView, so the
                    // meal-plan list bound here must yield DataRowView items.
                    multiColumnComboboxEx_PachetMasa.DataSource = new BindingSource(ConfigCazare.GetMealPlans(true), "");
                    CitesteServiciiIncluse();
                    // Runs after the meal-plan combo is bound. It may store notes on the result's
                    // meal plan, which RefreshCalcule later overwrites with the rich text box text
                    // that this call also fills.
                    CitesteInformatiiSuplimentareMasa();
                    panel_TaxaHoteliera.Visible = false;
                    break;
                //------------------------
                case TipArticolRezervare.TaxaHoteliera:
                    // The tax amounts are shown formatted with N2. The getter parses these same
                    // boxes back, so the text they hold becomes the returned Valoare, ValoareTva
                    // and Total.
                    txt_TVA.Text = _articolRezervare.ArticolSaga.TVA.ToString("N2");
                    txt_ValoareTaxaHoteliera.Text = _articolRezervare.Valoare.ToString("N2");
                    txt_ValoareTvaTaxaHoteliera.Text = _articolRezervare.ValoareTva.ToString("N2");
                    txt_TotalTaxaHoteliera.Text = _articolRezervare.Total.ToString("N2");
                    lbl_DenumireTarif.Visible = false;
                    lbl_InfoCamera.Visible = false;
                    lbl_PerioadaTarif.Visible = false;
                    panel_TarifCazare.Visible = false;
                    panel_TaxaHoteliera.Visible = true;
                    panel_TaxaHoteliera.BringToFront();
                    vistaButton_ServiciiIncluse.Visible = false;
                    // The rate panel is hidden for a tax line, so the form is set to a fixed
                    // shorter height.
                    Height = 392;
                    break;

                //-----------------
                case TipArticolRezervare.ServiciiCamera:
                    // These types keep the designer layout. RefreshCalcule also does nothing for
                    // them.
                    break;
                case TipArticolRezervare.PachetMasa:
                    break;

                //-------------
                case TipArticolRezervare.ServiciiIncluse:
                    break;
            }
            // Runs for every Tip, so even a tax line has its rate labels, prices and dates filled
            // from the incoming line.
            RefreshDisplayInfo();
        }

        /// <summary>
        /// Loads the extra meal notes stored for this line: the detail row whose
        /// id_rezervari_detalii equals the line ID and whose tip is 'P'. ExecuteScalar returns null
        /// when there is no row, and a database null turns into an empty string, so in both cases
        /// the rich text box and the button keep their current state. When notes exist, the button
        /// turns bold to show it.
        /// </summary>
        private void CitesteInformatiiSuplimentareMasa()
        {
            FbCommand command = new FbCommand("", globalShare.GetDataConnectionServer());
            command.CommandText = "SELECT inf_supl FROM camere_rezervari_detalii WHERE id_rezervari_detalii=@id and tip='P'";
            command.Parameters.AddWithValue("@id", articolRezervareResult.ID);

            CommonFunctions.OpenConnection(command.Connection);
            var result = command.ExecuteScalar();
            CommonFunctions.CloseConnection(command.Connection);
            if ((result != null) && (result.ToString() != string.Empty))
            {
                articolRezervareResult.Tarif.PachetMasa.InformatiiSuplimentare = result.ToString();
                richTextBox_InformatiiSuplimentareMasa.Text = result.ToString();
                vistaButton_InformatiiSuplimentareMasa.Font = new System.Drawing.Font(vistaButton_InformatiiSuplimentareMasa.Font, System.Drawing.FontStyle.Bold);
            }
        }

        /// <summary>
        /// Fills every control from the incoming line, not from the result. For example, room type
        /// "dubla", NrMaximPersoane 2 and NrNopti 3 give "Camera tip DUBLA - 2 pers." and, on the
        /// next line, "Preturi pentru 3 nopti".
        /// </summary>
        private void RefreshDisplayInfo()
        {
            lbl_DenumireTarif.Text = _articolRezervare.Tarif.Denumire;
            lbl_InfoCamera.Text = string.Format("Camera tip {0} - {1} pers.{3}Preturi pentru {2}", _articolRezervare.Camera.DenumireTip.ToUpper(),
                _articolRezervare.Camera.NrMaximPersoane.ToString(),
                _articolRezervare.Tarif.NrNopti == 1 ? " o noapte" : _articolRezervare.Tarif.NrNopti + " nopti",
                Environment.NewLine);
            lbl_PerioadaTarif.Text = "";
            // DateTime.MinValue and MaxValue mark an open end. An open start leaves the period
            // text as " - " followed by the end date.
            if (_articolRezervare.Tarif.DataInceput != DateTime.MinValue && _articolRezervare.Tarif.DataInceput != DateTime.MaxValue)
            {
                lbl_PerioadaTarif.Text = _articolRezervare.Tarif.DataInceput.ToString("dd.MM.yyyy");
            }
            lbl_PerioadaTarif.Text += " - ";
            // The end date is compared by Date, because MaxValue carries a time of
            // 23:59:59.9999999 and would never equal a midnight value.
            if (_articolRezervare.Tarif.DataSfarsit.Date != DateTime.MinValue && _articolRezervare.Tarif.DataSfarsit.Date != DateTime.MaxValue.Date)
            {
                lbl_PerioadaTarif.Text += _articolRezervare.Tarif.DataSfarsit.ToString("dd.MM.yyyy");
            }

            //nu trece prin evenimentul text_changed al textboxului
            supressEvents = true;
            // The prices are written with N2 in the current culture. decimal.Parse, with its
            // default NumberStyles.Number, accepts the group separators that N2 adds, so
            // RefreshCalcule can read these strings back.
            txt_PretCamera.Text = _articolRezervare.Tarif.PretCamera.ToString("N2");
            txt_PretPersoana.Text = _articolRezervare.Tarif.PretPersoana.ToString("N2");
            txt_PretExtraAdult.Text = _articolRezervare.Tarif.PretExtraAdult.ToString("N2");
            txt_PretCopil.Text = _articolRezervare.Tarif.PretCopil.ToString("N2");
            txt_NrAdulti.Text = _articolRezervare.NrAdulti.ToString();
            txt_NrCopii.Text = _articolRezervare.NrCopii.ToString();

            // The night count is the number of whole days between the two dates at midnight, with
            // the clock time dropped. An arrival in the afternoon of day 1 and a departure in the
            // morning of day 4 give 3.
            txt_NrNopti.Text = ((_articolRezervare.DataPlecare.Date - _articolRezervare.DataSosire.Date).Days).ToString();
            dateTimePicker_DataInceput.Value = _articolRezervare.DataSosire;
            dateTimePicker_DataSfarsit.Value = _articolRezervare.DataPlecare;
            // The meal plan is chosen by its code. The later DataRowView cast relies on this
            // selection.
            multiColumnComboboxEx_PachetMasa.SelectedValue = _articolRezervare.Tarif.PachetMasa.Cod;

            supressEvents = false;
            // Called after the flag is cleared, so the result and the totals match the values just
            // loaded.
            RefreshCalcule();
        }


        /// <summary>
        /// Sends a Caps Lock press and release through keybd_event, so that the system Caps state
        /// toggles together with capsON.
        /// </summary>
        private void vistaButton_CapsLock_Click(object sender, EventArgs e)
        {
            capsON = !capsON;

            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["caps"], 0x45, 1, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["caps"], 0x45, 3, 0);

            SetCapsKeyVisuals();
            // Any pending Shift is dropped when Caps changes.
            ReleaseShift();
        }

        /// <summary>
        /// Pressing Shift sends only a key-down, so the key stays held. The matching key-up is sent
        /// by ReleaseShift, either from a second press or after the next key.
        /// </summary>
        private void vistaButton_Shift_Click(object sender, EventArgs e)
        {
            shiftON = !shiftON;

            if (shiftON)
            {
                WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["shift"], 0, 0, 0);
                vistaButton_Shift.ForeColor = System.Drawing.Color.Aquamarine;
            }
            else
            {
                ReleaseShift();

            }
        }

        /// <summary>
        /// Shared handler for the character keys. The caption, lower-cased, is the lookup key in
        /// the virtual key table, so a caption missing from that table throws KeyNotFoundException.
        /// SetActiveWindow is called with a constant before each key-down and key-up pair.
        /// </summary>
        private void vistaButton_Keyboard_Click(object sender, EventArgs e)
        {
            Control currentButton = sender as Control;

            WindowsApiFunctions.SetActiveWindow(8975933078237479570);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys[currentButton.Text.ToLower()], 0, 0, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys[currentButton.Text.ToLower()], 0, 2, 0);

            // Shift acts as a one-shot modifier: it is released after every key sent.
            ReleaseShift();

        }




        /// <summary>
        /// Same press-and-release pattern as the character keys, with a fixed table entry instead
        /// of the caption.
        /// </summary>
        private void vistaButton_Divide_Click(object sender, EventArgs e)
        {
            WindowsApiFunctions.SetActiveWindow(8975933078237479570);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["divide"], 0, 0, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["divide"], 0, 2, 0);

            ReleaseShift();
        }


        /// <summary>
        /// Sends Backspace to the active window the same way.
        /// </summary>
        private void vistaButton_Back_Click(object sender, EventArgs e)
        {

            WindowsApiFunctions.SetActiveWindow(8975933078237479570);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["back"], 0, 0, 0);
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["back"], 0, 2, 0);

            ReleaseShift();
        }



        /// <summary>
        /// Puts back the values of the incoming line, dropping everything typed since the form
        /// opened, and recalculates.
        /// </summary>
        private void vistaButton_Cancel_Click(object sender, EventArgs e)
        {
            RefreshDisplayInfo();
            ReleaseShift();
        }

        /// <summary>
        /// Only VistaButtons that are direct children of panel_Keyboard and whose names start with
        /// vistaButton_Letter change case. The key lookup in vistaButton_Keyboard_Click lower-cases
        /// the caption, so it does not depend on this state.
        /// </summary>
        private void SetCapsKeyVisuals()
        {
            var lettersButtons = panel_Keyboard.Controls.OfType<ControlLibrary2005.Buttons.VistaButton>().Where(button => button.Name.StartsWith("vistaButton_Letter"));
            if (capsON)
            {
                vistaButton_CapsLock.ForeColor = System.Drawing.Color.Aquamarine;
                foreach (var button in lettersButtons)
                {
                    button.Text = button.Text.ToUpper();
                }
            }
            else
            {
                vistaButton_CapsLock.ForeColor = System.Drawing.Color.LightCyan;
                foreach (var button in lettersButtons)
                {
                    button.Text = button.Text.ToLower();
                }
            }
        }
        /// <summary>
        /// Always sends a Shift key-up, even when Shift was not held, and resets the Shift button
        /// colour.
        /// </summary>
        private void ReleaseShift()
        {
            WindowsApiFunctions.keybd_event(WindowsApi_VirtualKeyboardCodes.keys["shift"], 0, 2, 0);

            shiftON = false;
            vistaButton_Shift.ForeColor = System.Drawing.Color.LightCyan;
        }


        /// <summary>
        /// When the included-services panel is showing, the keyboard simply takes its place and the
        /// form height stays the same. Otherwise the height grows or shrinks by the keyboard height
        /// plus 20; a 250-pixel panel changes it by 270.
        /// </summary>
        private void vistaButton_ShowKeyboard_Click(object sender, EventArgs e)
        {
            if (panel_ServiciiIncluse.Visible)
            {
                panel_ServiciiIncluse.Visible = false;
                panel_Keyboard.Visible = true;
                return;
            }

            if (!panel_Keyboard.Visible)
            {
                Height += (panel_Keyboard.Height + 20);
                panel_Keyboard.Visible = true;
            }
            else
            {
                Height -= (panel_Keyboard.Height + 20);
                panel_Keyboard.Visible = false;
            }
        }


        /// <summary>
        /// When the end date changes, the night count is recomputed from the two pickers. For
        /// example, a start on day 10 and an end on day 13 give "3". The flag stops
        /// txt_NrNopti_TextChanged from running again and moving the end date back.
        /// </summary>
        private void dateTimePicker_DataSfarsit_ValueChanged(object sender, EventArgs e)
        {
            if (supressEvents) return;
            //nu trece prin functia aia txtNrNopti_OnTextChanged
            supressEvents = true;

            txt_NrNopti.Text = ((dateTimePicker_DataSfarsit.Value.Date - dateTimePicker_DataInceput.Value.Date).Days).ToString();
            _refreshTaxa = true;
            RefreshCalcule();
            supressEvents = false;
        }

        /// <summary>
        /// Normalises the nights, adults and children boxes through TryParse, which yields 0 for
        /// empty or non-numeric text. So "abc" in the nights box becomes "0" and the end date
        /// becomes the start date. The end picker is moved to start date plus nights while the flag
        /// is still set, so its own handler returns early.
        /// </summary>
        private void txt_NrNopti_TextChanged(object sender, EventArgs e)
        {
            if (supressEvents) return;
            supressEvents = true;
            int i;
            int.TryParse(txt_NrNopti.Text.Trim(), out i);
            txt_NrNopti.Text = i.ToString();
            dateTimePicker_DataSfarsit.Value = dateTimePicker_DataInceput.Value.AddDays(i);

            int.TryParse(txt_NrAdulti.Text.Trim(), out i);
            txt_NrAdulti.Text = i.ToString();
            // The extra-adult price shows only when adults exceed the room maximum. With a maximum
            // of 2, three adults show it and two hide it.
            txt_PretExtraAdult.Visible = i > _articolRezervare.Camera.NrMaximPersoane;
            lbl_PretExtraAdult.Visible = i > _articolRezervare.Camera.NrMaximPersoane;

            int.TryParse(txt_NrCopii.Text.Trim(), out i);
            txt_NrCopii.Text = i.ToString();
            _refreshTaxa = true;

            RefreshCalcule();

            // When the box that fired the event now reads "0", its text is selected, so the next
            // digit typed replaces the zero.
            if ((sender as TextBox).Text == "0")
            {
                (sender as TextBox).SelectAll();
            }
            supressEvents = false;
        }


        /// <summary>
        /// Only a Tarif line is recalculated. Any parse failure, or no meal plan being selected
        /// (the null cast then fails on .Row), is caught and shown in a message box, and the result
        /// is left with whatever fields were assigned before the failure.
        /// </summary>
        private void RefreshCalcule()
        {
            try
            {
                switch (_articolRezervare.Tip)
                {
                    case TipArticolRezervare.Tarif:
                        articolRezervareResult.Tarif.PretCamera = decimal.Parse(txt_PretCamera.Text.Trim());
                        articolRezervareResult.Tarif.PretPersoana = decimal.Parse(txt_PretPersoana.Text.Trim());
                        articolRezervareResult.Tarif.PretCopil = decimal.Parse(txt_PretCopil.Text.Trim());
                        articolRezervareResult.Tarif.PretExtraAdult = decimal.Parse(txt_PretExtraAdult.Text.Trim());
                        // The night count stored in the rate is taken from the incoming rate, not
                        // from txt_NrNopti. The stay length reaches the result only through the
                        // two dates.
                        articolRezervareResult.Tarif.NrNopti = _articolRezervare.Tarif.NrNopti;
                        articolRezervareResult.DataSosire = dateTimePicker_DataInceput.Value;
                        articolRezervareResult.DataPlecare = dateTimePicker_DataSfarsit.Value;
                        articolRezervareResult.NrAdulti = int.Parse(txt_NrAdulti.Text.Trim());
                        articolRezervareResult.NrCopii = int.Parse(txt_NrCopii.Text.Trim());
                        articolRezervareResult.Tarif.PachetMasa = MealPlan.FromDataRow((multiColumnComboboxEx_PachetMasa.SelectedItem as DataRowView).Row);
                        articolRezervareResult.Tarif.PachetMasa.InformatiiSuplimentare = richTextBox_InformatiiSuplimentareMasa.Text;
                        // The result object's own RefreshCalcule works out Total and TaxaHoteliera
                        // from the fields just assigned.
                        articolRezervareResult.RefreshCalcule();
                        // Only the displayed totals are clamped at zero. A total of -5 shows as
                        // 0.00, while the result keeps -5.
                        lbl_TotalTarif.Text = Math.Max(articolRezervareResult.Total, 0).ToString("N2");
                        txt_TotalTaxa.Text = articolRezervareResult.TaxaHoteliera.ToString("N2");
                        lbl_Total.Text = Math.Max(articolRezervareResult.Total + articolRezervareResult.TaxaHoteliera, 0).ToString("N2");
                        break;

                    case TipArticolRezervare.TaxaHoteliera:
                        break;


                    case TipArticolRezervare.ServiciiCamera:
                        break;

                    case TipArticolRezervare.PachetMasa:
                        break;
                }
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, System.Drawing.SystemIcons.Error);
            }
        }

        /// <summary>
        /// Re-reads the controls on every call and returns the same result object each time. Unlike
        /// RefreshCalcule, it has no try/catch, so a price or count that does not parse throws to
        /// the caller.
        /// </summary>
        public ArticolRezervare ArticolRezervare
        {

            get
            {
                articolRezervareResult.Tarif.PretCamera = decimal.Parse(txt_PretCamera.Text.Trim());
                articolRezervareResult.Tarif.PretPersoana = decimal.Parse(txt_PretPersoana.Text.Trim());
                articolRezervareResult.Tarif.PretCopil = decimal.Parse(txt_PretCopil.Text.Trim());
                articolRezervareResult.Tarif.PretExtraAdult = decimal.Parse(txt_PretExtraAdult.Text.Trim());

                articolRezervareResult.DataPlecare = dateTimePicker_DataSfarsit.Value;
                articolRezervareResult.DataSosire = dateTimePicker_DataInceput.Value;
                articolRezervareResult.NrAdulti = int.Parse(txt_NrAdulti.Text.Trim());
                articolRezervareResult.NrCopii = int.Parse(txt_NrCopii.Text.Trim());

                // The quantity is always 1 for a line returned from this form.
                articolRezervareResult.Cantitate = 1;

                var selectedRow = multiColumnComboboxEx_PachetMasa.SelectedItem as DataRowView;

                // The meal plan and its notes are taken from the controls only for a Tarif line.
                // Other lines keep the meal plan copied in the constructor.
                if (_articolRezervare.Tip == TipArticolRezervare.Tarif)
                {
                    articolRezervareResult.Tarif.PachetMasa = MealPlan.FromDataRow(selectedRow.Row);
                    articolRezervareResult.Tarif.PachetMasa.InformatiiSuplimentare = richTextBox_InformatiiSuplimentareMasa.Text;
                }

               
                if (_articolRezervare.Tip == TipArticolRezervare.TaxaHoteliera)
                {
                    articolRezervareResult.Valoare = decimal.Parse(txt_ValoareTaxaHoteliera.Text);
                    articolRezervareResult.ValoareTva = decimal.Parse(txt_ValoareTvaTaxaHoteliera.Text);
                    articolRezervareResult.Total = decimal.Parse(txt_TotalTaxaHoteliera.Text);
                }

                // Pret and PretTva are copied from Valoare and Total after the tourist-tax branch
                // above, so for a tax line they carry the edited text box values.
                articolRezervareResult.ArticolSaga.Pret = articolRezervareResult.Valoare;
                articolRezervareResult.ArticolSaga.PretTva = articolRezervareResult.Total;

                // TaxaHoteliera is taken from the tax total box, which only RefreshCalcule writes,
                // and only for a Tarif line. Nothing here recalculates it.
                articolRezervareResult.TaxaHoteliera = decimal.Parse(txt_TotalTaxa.Text);
                return articolRezervareResult;
            }
        }
    }
}
