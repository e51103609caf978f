using System;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    /// <summary>
    /// Asks for the name of a new report model; NumeRaport stays empty when cancelled.
    /// </summary>
    public partial class Form_AdaugaRaport : ControlLibrary2015.Forms.Form_BaseEx
    {
        public Form_AdaugaRaport()
        {
            InitializeComponent();
        }

        public string NumeRaport { get; private set; } = "";

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            NumeRaport = txt_NumeRaport.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
