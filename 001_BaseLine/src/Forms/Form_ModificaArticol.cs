/*
 * Shows a dialog filled from an Articol or ArticolVandut, lets the user edit the line, and hands
 * the edited values back through properties. The private constructor fills the text boxes, writing
 * numbers in the invariant culture, and seeds the unit table with the line's own unit. Load then
 * appends every other unit from the database and binds the combo box. Cantitate, PretTVA and TVA
 * are set only by Valideaza, which Load and the Accept button both call. Accept closes the dialog
 * with OK only when all three numbers parse.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Forms
{
    /// <summary>
    /// Edits one sold line: name, management unit, quantity, unit, price with VAT, VAT rate,
    /// revenue account and category. The caller reads the values back from the properties.
    /// </summary>
    public partial class Form_ModificaArticol : ControlLibrary2015.Forms.Form_BaseEx
    {
        private readonly string _codGestiune;
        /// <summary>
        /// Row 0 is always the line's own unit. DrvGestiune falls back to it when the combo box has
        /// no selection.
        /// </summary>
        private readonly DataTable dtGestiuni = new DataTable();

        private Form_ModificaArticol(string denumire, string codGestiune, string denumireGestiune, decimal cantitate, string um, decimal pretTva, decimal tva, string contVenituri, string categorie)
        {
            InitializeComponent();
            txt_Denumire.Text = denumire;
            txt_Cantitate.Text = cantitate.ToString(CultureInfo.InvariantCulture);
            txt_UM.Text = um;
            txt_PretTva.Text = pretTva.ToString(CultureInfo.InvariantCulture);
            // The rate is shown as a whole number. The cast drops any fraction, so 9.5 is shown as
            // 9.
            txt_TVA.Text = ((int)tva).ToString();
            txt_ContVenituri.Text = contVenituri;
            txt_Categorie.Text = categorie;
            // A null code becomes empty, so the parameter in Load compares against an empty string
            // instead of null.
            _codGestiune = codGestiune ?? string.Empty;

            dtGestiuni.Columns.Add("cod_gestiune");
            dtGestiuni.Columns.Add("denumire_gestiune");
            dtGestiuni.Rows.Add(_codGestiune, denumireGestiune ?? string.Empty);
        }

        public Form_ModificaArticol(Articol articol)
            : this(articol.Denumire, articol.CodGestiune, articol.DenumireGestiune, articol.Cantitate, articol.Um, articol.Pret_TVA, articol.Tva, articol.ContVenituri, articol.Categorie)
        {
        }

        public Form_ModificaArticol(ArticolVandut articol, string titlu)
            : this(articol.Denumire, articol.CodGestiune, articol.DenumireGestiune, articol.Cantitate, articol.Um, articol.Pret_TVA, articol.Tva, articol.ContVenituri, articol.Categorie)
        {
            if (!string.IsNullOrEmpty(titlu)) Text = titlu;
        }

        public string DenumireArticol { get { return txt_Denumire.Text.Trim(); } }
        public decimal Cantitate { get; private set; }
        public string UM { get { return txt_UM.Text.Trim(); } }
        public decimal PretTVA { get; private set; }
        public int TVA { get; private set; }
        /// <summary>
        /// Price without VAT, worked out from the price with VAT and the rate.
        /// </summary>
        public decimal Pret { get { return Math.Round(PretTVA * 100 / (100 + TVA), 4); } }
        public string ContVenituri { get { return txt_ContVenituri.Text.Trim(); } }
        public string Categorie { get { return txt_Categorie.Text.Trim(); } }

        /// <summary>
        /// The chosen management unit (columns cod_gestiune, denumire_gestiune).
        /// </summary>
        public DataRowView DrvGestiune
        {
            get { return (DataRowView)cbo_Gestiune.SelectedItem ?? dtGestiuni.DefaultView[0]; }
        }

        private void Form_ModificaArticol_Load(object sender, EventArgs e)
        {
            // The line's own unit stays first; the others come from the unit settings.
            using (FbCommand cmd = new FbCommand("SELECT cod_gestiune, denumire_gestiune FROM gestiuni_setari WHERE cod_gestiune<>@cod ORDER BY denumire_gestiune", globalShare.GetDataConnectionServer()))
            {
                // The query excludes the line's own unit because the constructor has already added
                // it as row 0, so it is not listed twice.
                cmd.Parameters.Add("@cod", FbDbType.VarChar).Value = _codGestiune;
                Functions.OpenConnection(cmd.Connection);
                using (FbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        dtGestiuni.Rows.Add(reader["cod_gestiune"].ToString().Trim(), reader["denumire_gestiune"].ToString().Trim());
                    }
                }
                Functions.CloseConnection(cmd.Connection);
            }
            cbo_Gestiune.DisplayMember = "denumire_gestiune";
            cbo_Gestiune.DataSource = dtGestiuni.DefaultView;
            // Fills Cantitate, PretTVA and TVA from the starting text, so the properties hold
            // values before the user types anything.
            Valideaza();
        }

        /// <summary>
        /// Reads the numbers typed; false when one of them is not a number.
        /// </summary>
        private bool Valideaza()
        {
            decimal cantitate, pretTva;
            int tva;
            // Uses the single & so all three parses run. When any of them fails, none of the
            // properties are changed.
            bool valid = decimal.TryParse(txt_Cantitate.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out cantitate)
                & decimal.TryParse(txt_PretTva.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out pretTva)
                & int.TryParse(txt_TVA.Text.Trim(), out tva);
            if (valid)
            {
                Cantitate = cantitate;
                PretTVA = pretTva;
                TVA = tva;
            }
            return valid;
        }

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            if (!Valideaza())
            {
                Form_MessageBox.Show("Introduceti valori numerice pentru cantitate, pret si cota TVA.", ESVGImage.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
