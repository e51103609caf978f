/*
 * Shows a dialog asking the user to pick a gestiune for an article that has none. The constructor
 * writes the prompt, with the article name in bold red. Load then fills GESTIUNI_SETARI from the
 * server and preselects the default code. The buttons set DialogResult, and the caller reads
 * CodGestiune and DenumireGestiune, which both come from the binding source's current row.
 */
using ControlLibrary2015;
using BaseLine.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BaseLine.Forms
{
    public partial class Form_AlegeGestiune : ControlLibrary2015.Forms.Form_BaseEx
    {
        private string _codGestiuneImplicita;
        public Form_AlegeGestiune(string denumireArticol,string codGestiuneImplicita)
        {
            InitializeComponent();
            richTextBox1.AppendText("Articolul ");
            ControlLibrary2015.Functions.AppendText(richTextBox1, denumireArticol, Color.Red, new Font(richTextBox1.Font, FontStyle.Bold));
            ControlLibrary2015.Functions.AppendText(richTextBox1, " nu are gestiune. " + Environment.NewLine + "Alegeti gestiunea din care va fi vandut.", Color.Black, richTextBox1.Font);
            _codGestiuneImplicita = codGestiuneImplicita;
        }

        private void Form_AlegeGestiunea_Load(object sender, EventArgs e)
        {
            FbConnection cnn = globalShare.GetDataConnectionServer(true, null);
            FbCommand cmdDoc = new FbCommand("",cnn);
            ds_data.OSPATARI.Clear();
            cmdDoc.CommandText = "SELECT gs.cod_gestiune,gs.denumire_gestiune from gestiuni_setari gs";
            // The LEFT JOIN plus the "is null" filter keeps only gestiuni with no
            // ospatari_gestiuni link for the current user.
            cmdDoc.CommandText += " LEFT JOIN ospatari_gestiuni og on gs.cod_gestiune=og.cod_gestiune and og.cod_ospatar=@cod_ospatar";
            cmdDoc.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);
            cmdDoc.CommandText += $" WHERE og.cod_gestiune is null";
            // This placeholder row is added before loading, so it heads the list and carries an
            // empty code.
            ds_data.GESTIUNI_SETARI.AddGESTIUNI_SETARIRow("", "   Alege gestiune   ", "", "");
            ControlLibrary2015.Functions.OpenConnection(cmdDoc.Connection);
            ds_data.GESTIUNI_SETARI.Load(cmdDoc.ExecuteReader(), LoadOption.Upsert);
            ControlLibrary2015.Functions.CloseConnection(cmdDoc.Connection);
            // This must run after the load, because the value can only match a row that is already
            // bound.
            cbo_Gestiuni.SelectedValue = _codGestiuneImplicita;

        }

        private void vistaButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        public string CodGestiune
        {
            get
            {
                // Current is null when the list has no rows, so an empty string is returned.
                if (gestiuniSetariBindingSource.Current == null) return "";
                // Trim strips any padding, and choosing the placeholder row yields "".
                return (gestiuniSetariBindingSource.Current as DataRowView)["cod_gestiune"].ToString().Trim();
            }
        }
        public string DenumireGestiune
        {
            get
            {
                if (gestiuniSetariBindingSource.Current == null) return "";
                return (gestiuniSetariBindingSource.Current as DataRowView)["denumire_gestiune"].ToString().Trim();
            }
        }

        private void vistaButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
