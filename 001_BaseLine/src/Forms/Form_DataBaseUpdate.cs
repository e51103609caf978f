using System;
using BaseLine.Classes;

namespace BaseLine.Forms
{
    /// <summary>
    /// Shown when the database and its clone use different character sets. It converts nothing
    /// itself: DataBaseUpdateSucces stays false, so the caller goes on with the structure update
    /// from the clone.
    /// </summary>
    public partial class Form_DataBaseUpdate : ControlLibrary2015.Forms.Form_BaseEx
    {
        public Form_DataBaseUpdate()
        {
            InitializeComponent();
        }

        public bool DataBaseUpdateSucces { get; private set; }

        private void Form_DataBaseUpdate_Load(object sender, EventArgs e)
        {
            lbl_Mesaj.Text = "Baza de date " + globalShare.DatabasePath + " foloseste alt set de caractere decat clona." + Environment.NewLine
                + "Structura bazei de date va fi actualizata dupa clona " + globalShare.ClonaPath + ".";
        }
    }
}
