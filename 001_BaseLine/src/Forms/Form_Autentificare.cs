using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Forms
{
    /// <summary>
    /// Sign-in dialog. An operator is found in OSPATARI by his password (stored as "#" + AES of
    /// the lower-case text, or still in plain text before the first update) or by his access
    /// card code and handed back in SelectedUser: opened for sign-in, LogOff then signs him in;
    /// opened to authorise an operation, with his rights loaded.
    /// </summary>
    public partial class Form_Autentificare : ControlLibrary2015.Forms.Form_BaseEx
    {
        private readonly bool _autorizareOperatie;
        private readonly bool _leaveCurrentScreen = true;

        public Form_Autentificare()
        {
            InitializeComponent();
        }

        public Form_Autentificare(bool leaveCurrentScreen) : this()
        {
            _leaveCurrentScreen = leaveCurrentScreen;
        }

        /// <summary>
        /// Opened to authorise one operation: textPassword says which; the current user is not
        /// changed.
        /// </summary>
        public Form_Autentificare(bool openForReTiparireComanda, string textPassword) : this()
        {
            _autorizareOperatie = openForReTiparireComanda;
            lbl_Mesaj.Text = textPassword;
        }

        /// <summary>
        /// The operator who typed his password; null until the dialog ends with OK.
        /// </summary>
        public User SelectedUser { get; private set; }

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            User user = CautaUtilizator(txt_Parola.Text);
            if (user == null)
            {
                Form_MessageBox.Show("Parola invalida!", ESVGImage.Error);
                txt_Parola.Text = string.Empty;
                txt_Parola.Focus();
                return;
            }

            // Opened for sign-in, the operator is signed in by LogOff once the dialog has closed:
            // while it is open the windows of the previous user cannot be closed.
            if (_autorizareOperatie)
            {
                user.LoadDrepturi();
            }
            SelectedUser = user;
            DialogResult = DialogResult.OK;
        }

        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void txt_Parola_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                vistaButton_Accept.PerformClick();
            }
        }

        /// <summary>
        /// Returns the operator whose password or access card is the text typed, or null.
        /// </summary>
        private static User CautaUtilizator(string text)
        {
            string parola = text.Trim().ToLower();
            DataTable dt = new DataTable();
            using (FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer()))
            {
                cmd.CommandText = "SELECT * FROM ospatari WHERE parola=@parola_criptata"
                    + " OR (parola NOT LIKE '#%' AND lower(trim(parola))=@parola)"
                    + " OR (cod_bare<>'' AND cod_bare=@cod_bare)";
                cmd.Parameters.Add("@parola_criptata", FbDbType.VarChar).Value = parola == string.Empty ? string.Empty : "#" + EncryptionHelper.EncryptStringAES(parola, globalShare.passSecret);
                cmd.Parameters.Add("@parola", FbDbType.VarChar).Value = parola;
                cmd.Parameters.Add("@cod_bare", FbDbType.VarChar).Value = text.Trim();
                Functions.OpenConnection(cmd.Connection);
                dt.Load(cmd.ExecuteReader());
                Functions.CloseConnection(cmd.Connection);
            }
            if (dt.Rows.Count != 1)
            {
                return null;
            }

            DataRow row = dt.Rows[0];
            // ADMIN signs in as the administrator, the way the automatic first sign-in does; every
            // other operator gets his type from his row when the rights are loaded.
            User user = new User(row["USERNAME"].ToString().Trim() == "ADMIN" ? TipUser.Administrator : TipUser.Custom);
            user.Cod = row["COD"].ToString();
            user.UserName = row["USERNAME"].ToString().Trim();
            user.Denumire = row["NUME"].ToString();
            user.CNP = row["cnp"].ToString();
            user.Buletin = row["buletin"].ToString();
            user.Politie = row["politie"].ToString();
            if (row["IMAGINE"] is byte[] imagine && imagine.Length > 0)
            {
                try
                {
                    user.Imagine = Image.FromStream(new MemoryStream(imagine));
                }
                catch (ArgumentException)
                {
                    user.Imagine = null;
                }
            }
            return user;
        }
    }
}
