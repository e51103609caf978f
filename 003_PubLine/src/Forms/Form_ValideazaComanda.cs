/*
 * A confirmation dialog with three choices. Each button's Click handler stores its choice in the
 * DialogResultValideazaComanda property and then closes the form. The designer also gives the
 * buttons the DialogResult values No, Yes and Cancel, so ShowDialog returns a matching standard
 * result. Callers read the property after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PubLine.Forms
{
    public partial class Form_ValideazaComanda : Form
    {
        #region DECLARARI
        /// <summary>
        /// Holds the choice of the last button clicked; until a button is clicked it keeps the
        /// enum's default value.
        /// </summary>
        private DialogResultValideazaComanda _dlgResultValideazaComanda;
        #endregion

        #region CONSTRUCTOR
        public Form_ValideazaComanda()
        {
            InitializeComponent();

            // Set at run time because the designer leaves the docked icon label empty.
            this.label_Icon.Image = System.Drawing.SystemIcons.Question.ToBitmap();
        }
        #endregion

        #region PROPERTIES
        public DialogResultValideazaComanda DialogResultValideazaComanda
        {
            get { return _dlgResultValideazaComanda; }
            set { _dlgResultValideazaComanda = value; }
        }
        #endregion

        #region EVENIMENTE

        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            this.DialogResultValideazaComanda = DialogResultValideazaComanda.Renunt;
            this.Close();
        }

        private void vistaButton_ValideazaFaraTiparire_Click(object sender, EventArgs e)
        {
            this.DialogResultValideazaComanda = DialogResultValideazaComanda.ValideazaFaraTiparire;
            this.Close();
        }

        private void vistaButton_ValideazaCuTiparire_Click(object sender, EventArgs e)
        {
            this.DialogResultValideazaComanda = DialogResultValideazaComanda.ValideazaCuTiparire;
            this.Close();
        }

        #endregion
    }
}
