/*
 * Dialog for cash-register operations. On load it shows each panel and report button only if the
 * shared CasaMarcat object reports that capability, or disables every panel when no register is
 * configured. Each button then calls one operation on that object: a failure shows the returned
 * message, and a success disables the button. Before a Z report it counts today's open orders in
 * the database and asks for confirmation.
 */
using ControlLibrary2015.Forms;
using System;

namespace BaseLine.Forms
{
	public partial class Form_OperatiiCasaMarcat : Form_BaseEx
	{
		public Form_OperatiiCasaMarcat()
		{
			InitializeComponent();
		}

		private void Form_OperatiiCasaMarcat_Load(object sender, EventArgs e)
		{
			this.helpProvider.HelpNamespace = Classes.globalShare.GetHelpNamespace();

			// With no register, the panels are disabled and the capability flags are never read,
			// which keeps the click handlers below from reaching a null CasaMarcat.
			if (Classes.globalShare.CasaMarcat == null)
			{
				this.panel_CashIn.Enabled = false;
				this.panel_CashOut.Enabled = false;
				this.panel_RaportX.Enabled = false;
				return;
			}

			this.panel_CashIn.Visible = Classes.globalShare.CasaMarcat.PoateIntroduceSume;
			this.panel_CashOut.Visible = Classes.globalShare.CasaMarcat.PoateScoateSume;
			// The report panel appears if either report is allowed; the two lines below then hide
			// whichever button the register cannot run.
			this.panel_RaportX.Visible = Classes.globalShare.CasaMarcat.PoateTipariRaportX || Classes.globalShare.CasaMarcat.PoateTipariRaportZ;

			this.vistaButton_ExecutaRaportX.Visible = Classes.globalShare.CasaMarcat.PoateTipariRaportX;
			this.vistaButton_ExecutaRaportZ.Visible = Classes.globalShare.CasaMarcat.PoateTipariRaportZ;
		}

		private void vistaButton_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void vistaButton_ExecutaRaportX_Click(object sender, EventArgs e)
		{
			ControlLibrary2015.TaskResult result = Classes.globalShare.CasaMarcat.TiparesteRaportX();

			if (!result.Success)
			{
				Form_MessageBox.Show(result.Message, ESVGImage.Error);
				return;
			}
			else
			{
				// Disabling after success stops a second X report from being printed while this
				// dialog stays open.
				this.vistaButton_ExecutaRaportX.Enabled = false;
				return;
			}
		}

		private void vistaButton_TiparesteRaportZ_Click(object sender, EventArgs e)
		{
			var fbComm = Classes.globalShare.GetDataConnectionServer().CreateCommand();
			// Counts today's orders in state 'D' with an empty invoice number; with no such orders
			// the count is 0 and no prompt appears.
			fbComm.CommandText = "SELECT coalesce(count(id),0) as nrComenzi FROM comenzi WHERE cast(data_comanda as date)=cast('NOW' as date) AND stare_comanda='D' and nr_factura=''";
			ControlLibrary2015.Functions.OpenConnection(fbComm.Connection);
			int countBonuri = int.Parse(fbComm.ExecuteScalar().ToString());
			ControlLibrary2015.Functions.CloseConnection(fbComm.Connection);

			if (countBonuri > 0)
			{
				// For 1 order the text reads "bon deschis", for 3 it reads "bonuri deschise";
				// answering No returns before TiparesteRaportZ is called.
				if (ControlLibrary2015.Forms.Form_MessageBox.Show("Aveti " + countBonuri.ToString() + (countBonuri == 1 ? " bon deschis" : " bonuri deschise") + "! Sunteti sigur ca doriti sa tipariti raportul Z?", "Raport Z", ControlLibrary2015.Forms.Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Warning) == System.Windows.Forms.DialogResult.No)
				{
					return;
				}
			}

			ControlLibrary2015.TaskResult result = Classes.globalShare.CasaMarcat.TiparesteRaportZ();

			if (!result.Success)
			{
				Form_MessageBox.Show(result.Message, ESVGImage.Error);
				return;
			}
			else
			{
				this.vistaButton_ExecutaRaportZ.Enabled = false;
				return;
			}
		}

		private void vistaButton_ExecutaSumaIn_Click(object sender, EventArgs e)
		{
			decimal suma = 0;

			try
			{
				// Any parse failure, such as empty or non-numeric text, becomes 0. An amount of 0
				// or less is then ignored with no message and no register call.
				suma = decimal.Parse(this.txt_CashIn.Text.Trim());
			}
			catch
			{
				suma = 0;
			}

			if (suma > 0)
			{
				ControlLibrary2015.TaskResult result = Classes.globalShare.CasaMarcat.IntroduSuma(suma, this.txt_CashInExplicatie.Text.Trim());

				if (!result.Success)
				{
					Form_MessageBox.Show(result.Message, ESVGImage.Error);
					return;
				}
				else
				{
					this.vistaButton_ExecutaSumaIn.Enabled = false;
					return;
				}
			}
		}

		/// <summary>
		/// Same flow as the cash-in handler, but it reads txt_CashOut and calls ScoateSuma.
		/// </summary>
		private void vistaButton_ExecutaSumaOut_Click(object sender, EventArgs e)
		{
			decimal suma = 0;

			try
			{
				suma = decimal.Parse(this.txt_CashOut.Text.Trim());
			}
			catch
			{
				suma = 0;
			}

			if (suma > 0)
			{
				ControlLibrary2015.TaskResult result = Classes.globalShare.CasaMarcat.ScoateSuma(suma, this.txt_CashOutExplicatie.Text.Trim());

				if (!result.Success)
				{
					Form_MessageBox.Show(result.Message, ESVGImage.Error);
					return;
				}
				else
				{
					this.vistaButton_ExecutaSumaOut.Enabled = false;
					return;
				}
			}
		}

		private void vistaButton_ShowKeyboard_Click(object sender, EventArgs e)
		{
			Classes.globalShare.ShowVirtualKeyboard();
		}
	}
}
