/*
 * Handles changes to the lines of a restaurant order held in ds_data.COMENZI_DETALII: marking a
 * line served, cancelling it, changing its price, quantity and details, and taking payment for the
 * whole order. Each change is made first on the in-memory DataRow and, where totals move, checked
 * against TOTALPLATA_FARA_DISCOUNT_CLIENT. It is then written to comenzi_detalii, and the order
 * header in comenzi is recalculated through VALOARE, TVA and TOTALPLATA and written in the same
 * Firebird transaction. On a database error the dataset's pending changes are rejected,
 * globalShare.fbConn is cleared and the error text is shown. AcceptIncasareComanda checks the
 * payments in ds_Tables.incasari against the total, splits them by payment method and passes them
 * to Incaseaza.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;

using BaseLine.Classes;
using BaseLine.Forms;

using PubLine.Datasets;

namespace PubLine.Forms
{
	public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
	{
		#region Private methods
		/// <summary>
		/// Sets or clears the served flag of one order line and stamps or clears its serving time.
		/// Lines whose "comandat" flag is false are left untouched. On success the dataset is
		/// accepted and the button states are refreshed; on failure the early return skips
		/// SetButtonStates.
		/// </summary>
		private void ServesteArticol(DataRow drArticol, bool servit)
		{
			if(!drArticol["comandat"].ParseBoolObject())
			{
				return;
			}
			drArticol["servit"] = servit;
			// The time comes from the Firebird server rather than the local clock.
			DateTime ora = globalShare.GetCurrentTimeStampFirebirdServer() ;
			FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer());
			if(servit)
			{
				fbCmd.CommandText = "UPDATE comenzi_detalii SET servit=1, data_servire=@data_servire WHERE ID=@id";
				fbCmd.Parameters.Add("@data_servire", FbDbType.TimeStamp).Value = ora;
				drArticol["data_servire"] = ora;
			}
			else
			{
				fbCmd.CommandText = "UPDATE comenzi_detalii SET servit=0, data_servire=NULL WHERE ID=@id";
				drArticol["data_servire"] = DBNull.Value;
			}
			fbCmd.Parameters.Add("@id", FbDbType.Integer).Value = drArticol["ID"];
			// EndEdit commits the edit into the DataTable, so the AcceptChanges or RejectChanges
			// below acts on it.
			drArticol.EndEdit();
			try
			{
				fbCmd.Connection.OpenConnection();
				fbCmd.ExecuteNonQuery() ;
				fbCmd.Connection.CloseConnection();
				// AcceptChanges works on the whole ds_data, not just this row, and marks every
				// pending local edit as saved.
				ds_data.AcceptChanges();
			}
			catch(Exception ex)
			{
				// RejectChanges returns the row, and any other pending edits in ds_data, to their
				// values at the last AcceptChanges, so the served flag and time revert.
				ds_data.RejectChanges();
				globalShare.fbConn = null;
				Form_MessageBox.Show(ex.Message, SystemIcons.Error);
				return;
			}
			SetButtonStates();
		}
		/// <summary>
		/// Cancels an order line by setting "anulat" and turning quantity, value, VAT and total
		/// negative, so the line subtracts from any sum over the lines. The line update and the
		/// recalculated order header are written in one transaction.
		/// </summary>
		private void AnuleazaArticol(DataRow drArticol)
		{
			drArticol["anulat"] = true;
			drArticol.EndEdit();
			// The flag is set on the row first so that TOTALPLATA_FARA_DISCOUNT_CLIENT sees the
			// cancellation. If the order total would drop below zero, the flag is reset and
			// nothing is written.
			if(TOTALPLATA_FARA_DISCOUNT_CLIENT() < 0)
			{
				drArticol["anulat"] = false;
				drArticol.EndEdit();
				Form_MessageBox.Show("Nu puteti anula acest articol deoarece totalul comenzii va deveni negativ!", SystemIcons.Error);
				return;
			}
			// The server time is kept as a string, both for the row and for the TimeStamp
			// parameter below.
			string data_anulare = globalShare.GetCurrentTimeStampFirebirdServer().ToString() ;
			drArticol["data_anulare"] = data_anulare;
			// -Math.Abs keeps each amount negative whatever its sign was before: a quantity of 2
			// becomes -2, and -2 stays -2.
			drArticol["cantitate"] = -Math.Abs(decimal.Parse(drArticol["cantitate"].ToString())) ;
			drArticol["valoare"] = -Math.Abs(decimal.Parse(drArticol["valoare"].ToString())) ;
			drArticol["valoare_tva"] = -Math.Abs(decimal.Parse(drArticol["valoare_tva"].ToString())) ;
			drArticol["total"] = -Math.Abs(decimal.Parse(drArticol["total"].ToString())) ;
			drArticol.EndEdit();
			FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer());

			// The connection is opened outside the try block. The finally block closes it on every
			// path, including the error return.
			fbCmd.Connection.OpenConnection();
			try
			{
				fbCmd.Transaction = fbCmd.Connection.BeginTransaction() ;
				fbCmd.CommandText = "UPDATE comenzi_detalii SET anulat=1, data_anulare=@data_anulare,cantitate=@cantitate,valoare=@valoare,valoare_tva=@valoare_tva,total=@total WHERE ID=@id";
				fbCmd.Parameters.Add("@data_anulare", FbDbType.TimeStamp).Value = data_anulare;
				fbCmd.Parameters.Add("@cantitate", FbDbType.Numeric).Value = drArticol["cantitate"];
				fbCmd.Parameters.Add("@valoare", FbDbType.Numeric).Value = drArticol["valoare"];
				fbCmd.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = drArticol["valoare_tva"];
				fbCmd.Parameters.Add("@total", FbDbType.Numeric).Value = drArticol["total"];
				fbCmd.Parameters.Add("@id", FbDbType.Integer).Value = drArticol["ID"];
				fbCmd.ExecuteNonQuery() ;
				// The current order header is recomputed from the lines, which now include the
				// negated amounts, before it is written in the same transaction as the line.
				DataRowView drvCurrent = comenziBindingSource.Current as DataRowView;
				drvCurrent["valoare"] = VALOARE();
				drvCurrent["valoare_tva"] = TVA();
				drvCurrent["total"] = TOTALPLATA();
				drvCurrent.EndEdit();
				fbCmd.Parameters.Clear();
				fbCmd.CommandText = "UPDATE comenzi SET valoare=@valoare,valoare_tva=@valoare_tva,total=@total WHERE id=@id_comanda";
				fbCmd.Parameters.Add("@valoare", FbDbType.Numeric).Value = drvCurrent["valoare"];
				fbCmd.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = drvCurrent["valoare_tva"];
				fbCmd.Parameters.Add("@total", FbDbType.Numeric).Value = drvCurrent["total"];
				fbCmd.Parameters.Add("@id_comanda", FbDbType.Integer).Value = drvCurrent["id"];
				fbCmd.ExecuteNonQuery();
				fbCmd.Transaction.Commit();
			}
			catch(Exception ex)
			{
				// The in-memory edits are undone before the database transaction is rolled back. A
				// failure during rollback is swallowed so the error message is still shown.
				ds_data.RejectChanges();
				if(fbCmd.Transaction != null)
				{
					try
					{
						fbCmd.Transaction.Rollback();
					}
					catch{}
				}
				globalShare.fbConn = null;
				Form_MessageBox.Show(ex.Message, SystemIcons.Error);
				return;
			}
			finally
			{
				fbCmd.Connection.CloseConnection();
			}
		}
		/// <summary>
		/// Reprices an order line or changes its quantity and descriptive fields, keeping the order
		/// header totals in step. In order, it rejects the change when: no order is open; the
		/// receipt is printed or an invoice exists (only when _masa.Cod is 0); the price is not
		/// positive on a non-discount line; stock is insufficient; the quantity of an already
		/// ordered line would change; or the order total would go negative.
		/// </summary>
		private void ActualizeazaCantitate(DataRow drArticol, int tva, decimal pret_tva_nou, decimal cantitate_noua, string denumire, string um
			, string codGestiune, string denumireGestiune, string contVenituri, string categorie)
		{
			if(_masa.IdComanda == -1)
			{
				Form_MessageBox.Show("Masa nu este deschisa!", SystemIcons.Warning);
				return;
			}
			DataRowView drvCurrent = comenziBindingSource.Current as DataRowView;
			if(_masa.Cod == 0)
			{
				if(drvCurrent["b_tiparit"].ParseBoolObject())
				{
					Form_MessageBox.Show("Bonul fiscal a fost tiparit!" + Environment.NewLine + "Nu mai puteti efectua modificari asupra comenzii!", SystemIcons.Error);
					return;
				}
				if(drvCurrent["nr_factura"].ToString() != string.Empty)
				{
					Form_MessageBox.Show("S-a generat factura!" + Environment.NewLine + "Nu mai puteti efectua modificari asupra comenzii!", SystemIcons.Error);
					return;
				}
			}
		
			if(drArticol == null)
			{
				return;
			}
			// A zero or negative price is dropped silently, except on lines whose name starts with
			// "DISCOUNT CLIENT" or "DISCOUNT MENIU".
			if(pret_tva_nou <= 0 && !drArticol["denumire_articol"].ToString().StartsWith("DISCOUNT CLIENT")
				&& !drArticol["denumire_articol"].ToString().StartsWith("DISCOUNT MENIU"))
			{
				return;
			}
			Articol articolCurent = Articol.FromDataRow(drArticol, true);
			// Stock is checked only when the article has a code, the quantity grows and negative
			// stock is not allowed. Only the increase is tested: stock 3, current quantity 2, new
			// quantity 6 gives 3-(6-2) = -1, which is refused.
			if(articolCurent.Cod != string.Empty && cantitate_noua > articolCurent.Cantitate
				&& !ConfigGlobal.allow_negative_stock)
			{
				FbCommand fbCmd_articol_stoc = new FbCommand("", globalShare.GetDataConnectionServer());
				// Returns available stock (stoc less stoc_tmp) only for a stocked article in a
				// gestiune not linked to waiter code 0. When no row matches, ExecuteScalar gives
				// null and the check is skipped.
				fbCmd_articol_stoc.CommandText = "SELECT (a.stoc-coalesce(a.stoc_tmp,0)) as stoc FROM articole a LEFT JOIN ospatari_gestiuni og on a.cod_gestiune = og.cod_gestiune AND og.cod_ospatar=0 WHERE (og.cod_gestiune is null) AND a.nestocat=0 AND a.cod=@cod AND a.cod_gestiune=@cod_gestiune";
				fbCmd_articol_stoc.Parameters.Add("@cod", FbDbType.VarChar).Value = articolCurent.Cod;
				fbCmd_articol_stoc.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = articolCurent.CodGestiune;
				fbCmd_articol_stoc.Connection.OpenConnection();
				object oStoc = fbCmd_articol_stoc.ExecuteScalar();
				fbCmd_articol_stoc.Connection.CloseConnection();

				if(oStoc != null)
				{
					decimal tmpStoc;
					// If the value does not parse, tmpStoc stays 0, so any increase is refused.
					decimal.TryParse(oStoc.ToString(), out tmpStoc);
					articolCurent.Stoc = tmpStoc;

					if(articolCurent.Stoc - (cantitate_noua - articolCurent.Cantitate) < 0)
					{
						Form_MessageBox.Show("Nu este permisa vanzarea pe stoc negativ!" + Environment.NewLine + "Stocul actual al articolului este " + tmpStoc + " " + articolCurent.Um + "!", SystemIcons.Error);
						return;
					}
				}
			}
			// The old values are kept so the row can be restored if the new total would be
			// negative.
			int tva_veche = int.Parse(drArticol["tva"].ToString()) ;
			decimal pret_veche = decimal.Parse(drArticol["pret"].ToString()) ;
			decimal pret_tva_veche = decimal.Parse(drArticol["pret_tva"].ToString()) ;
			decimal cantitate_veche = decimal.Parse(drArticol["cantitate"].ToString()) ;
			decimal valoare_veche = decimal.Parse(drArticol["valoare"].ToString()) ;
			decimal valoare_tva_veche = decimal.Parse(drArticol["valoare_tva"].ToString()) ;
			decimal total_veche = decimal.Parse(drArticol["total"].ToString()) ;
			
			// An ordered line may still be repriced or change VAT, but its quantity is fixed.
			if(drArticol["comandat"].ParseBoolObject() && cantitate_noua != cantitate_veche)
			{
				Form_MessageBox.Show("Articolul a fost comandat!" + Environment.NewLine + "Cantitatea nu mai poate fi modificata!", SystemIcons.Error);
				return;
			}

			drArticol["tva"] = tva;
			// The net price is the gross price divided by (1 + VAT/100), rounded to 4 decimals:
			// 11.90 at 19 gives 10.0000.
			drArticol["pret"] = Math.Round(pret_tva_nou / (1+decimal.Parse(drArticol["tva"].ToString())/100), 4, MidpointRounding.AwayFromZero);
			drArticol["pret_tva"] = pret_tva_nou ;
			drArticol["cantitate"] = cantitate_noua ;
			// The total is the gross price rounded to 2 decimals times the quantity, rounded
			// again. VAT is (gross - net) x quantity, rounded to 2. The value is total minus VAT,
			// so value plus VAT equals the total. For 11.90 at 19% and a quantity of 3: total
			// 35.70, VAT 5.70, value 30.00.
			decimal total = Math.Round(Math.Round(decimal.Parse(drArticol["pret_tva"].ToString()),2,MidpointRounding.AwayFromZero)*decimal.Parse(drArticol["cantitate"].ToString()),2,MidpointRounding.AwayFromZero);
			decimal valoare_tva = Math.Round((decimal.Parse(drArticol["pret_tva"].ToString())-decimal.Parse(drArticol["pret"].ToString()))*decimal.Parse(drArticol["cantitate"].ToString()),2,MidpointRounding.AwayFromZero);
			drArticol["total"] = total ;
			drArticol["valoare_tva"] = valoare_tva ;
			drArticol["valoare"] = total - valoare_tva ;
			drArticol.EndEdit();
			// Every numeric field is put back to its saved value, and nothing reaches the
			// database.
			if(TOTALPLATA_FARA_DISCOUNT_CLIENT() < 0)
			{
				drArticol["tva"] = tva_veche;
				drArticol["pret"] = pret_veche;
				drArticol["pret_tva"] = pret_tva_veche;
				drArticol["cantitate"] = cantitate_veche;
				drArticol["valoare"] = valoare_veche;
				drArticol["valoare_tva"] = valoare_tva_veche;
				drArticol["total"] = total_veche;
				drArticol.EndEdit();
				Form_MessageBox.Show("Operatia nu este permisa. Totalul comenzii va deveni negativ!", SystemIcons.Error);
				return;
			}

			// The header totals are updated in memory from the edited lines, and those values are
			// sent in the second UPDATE below.
			drvCurrent["valoare"] = VALOARE() ;
			drvCurrent["valoare_tva"] = TVA() ;
			drvCurrent["total"] = TOTALPLATA() ;
			drvCurrent.EndEdit();
			
			// An empty name or revenue account keeps the old value, while um and categorie are
			// always overwritten. The gestiune changes only for lines that carry an article code.
			if(denumire != string.Empty)
			{
				drArticol["denumire_articol"] = denumire.Trim();
			}
			drArticol["um"] = um;
			if(codGestiune != string.Empty && drArticol["cod_articol"].ToString().Trim() != string.Empty)
			{
				drArticol["cod_gestiune"] = codGestiune;
				drArticol["denumire_gestiune"] = denumireGestiune;
			}
			if(contVenituri != string.Empty)
			{
				drArticol["cont_ven"] = contVenituri.Trim();
			}
			drArticol["categorie"] = categorie.Trim();
			FbCommand fbCmd = new FbCommand("", globalShare.GetDataConnectionServer());
			try
			{
				fbCmd.Connection.OpenConnection();
				fbCmd.Transaction = fbCmd.Connection.BeginTransaction();
				// The line and the order header are updated in one transaction, so both commit
				// together or are both rolled back in the catch.
				fbCmd.CommandText = "UPDATE comenzi_detalii SET denumire_articol=@denumire_articol,um=@um,cod_gestiune=@cod_gestiune,denumire_gestiune=@denumire_gestiune,cont_ven=@cont_ven,categorie=@categorie,tva=@tva,pret=@pret,pret_tva=@pret_tva,cantitate=@cantitate,valoare=@valoare,valoare_tva=@valoare_tva,total=@total,nr_meniuri=@nr_meniuri WHERE id=@id" ;
				fbCmd.Parameters.Add("@denumire_articol", FbDbType.VarChar).Value = drArticol["denumire_articol"];
				fbCmd.Parameters.Add("@um", FbDbType.VarChar).Value = drArticol["um"];
				fbCmd.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = drArticol["cod_gestiune"];
				fbCmd.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = drArticol["denumire_gestiune"];
				fbCmd.Parameters.Add("@cont_ven", FbDbType.VarChar).Value = drArticol["cont_ven"];
				fbCmd.Parameters.Add("@categorie", FbDbType.VarChar).Value = drArticol["categorie"];
				fbCmd.Parameters.Add("@tva", FbDbType.Integer).Value = drArticol["tva"];
				fbCmd.Parameters.Add("@pret", FbDbType.Numeric).Value = drArticol["pret"];
				fbCmd.Parameters.Add("@pret_tva", FbDbType.Numeric).Value = drArticol["pret_tva"];
				fbCmd.Parameters.Add("@cantitate", FbDbType.Numeric).Value = drArticol["cantitate"];
				fbCmd.Parameters.Add("@valoare", FbDbType.Numeric).Value = drArticol["valoare"];
				fbCmd.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = drArticol["valoare_tva"];
				fbCmd.Parameters.Add("@total", FbDbType.Numeric).Value = drArticol["total"];
				fbCmd.Parameters.Add("@nr_meniuri", FbDbType.SmallInt).Value = drArticol["nr_meniuri"];
				fbCmd.Parameters.Add("@id", FbDbType.Integer).Value = drArticol["id"];
				fbCmd.ExecuteNonQuery();
				fbCmd.Parameters.Clear();
				fbCmd.CommandText = "UPDATE comenzi SET valoare=@valoare,valoare_tva=@valoare_tva,total=@total WHERE id=@id_comanda";
				fbCmd.Parameters.Add("@valoare", FbDbType.Numeric).Value = drvCurrent["valoare"];
				fbCmd.Parameters.Add("@valoare_tva", FbDbType.Numeric).Value = drvCurrent["valoare_tva"];
				fbCmd.Parameters.Add("@total", FbDbType.Numeric).Value = drvCurrent["total"];
				fbCmd.Parameters.Add("@id_comanda", FbDbType.Integer).Value = drvCurrent["id"];
				fbCmd.ExecuteNonQuery();
				fbCmd.Transaction.Commit();
			}
			catch(Exception ex)
			{
				ds_data.RejectChanges();
				if(fbCmd.Transaction != null)
				{
					try
					{
						fbCmd.Transaction.Rollback();
					}
					catch{}
				}
				globalShare.fbConn = null;
				Form_MessageBox.Show(ex.Message, SystemIcons.Error);
				return;
			}
			finally
			{
				fbCmd.Connection.CloseConnection();
			}

			// Runs only after a successful commit, because every error path returns earlier.
			RefreshInformatiiComanda();
		}
		/// <summary>
		/// Runs the checks needed to close an open order with payment, records the takings through
		/// Incaseaza, resets the panels, and can print the fiscal receipt.
		/// </summary>
		private void AcceptIncasareComanda()
		{
			if(_masa.IdComanda == -1)
			{
				return;
			}
			// This is also true when the order has no lines, since 0 equals 0.
			if(ds_data.COMENZI_DETALII.Select("anulat=1").Length == ds_data.COMENZI_DETALII.Rows.Count)
			{
				Form_MessageBox.Show("Nu puteti face incasarea!" + Environment.NewLine + "Toate articolele au fost anulate!");
				return;
			}
			// The payments must cover the total. DefaultIfEmpty(0) makes an empty payment list sum
			// to 0, so it is refused for any positive total.
			if(ds_Tables.incasari.Select(incasare => incasare.valoare).DefaultIfEmpty(0).Sum() < TOTALPLATA())
			{
				Form_MessageBox.Show("Nu puteti face o incasare partiala!");
				return;
			}
			// Methods that give no change may not exceed the total. For a total of 80, a card
			// payment of 100 is refused.
			if(ds_Tables.incasari.Where(incasare => !incasare.accepta_rest).Select(incasare => incasare.valoare).DefaultIfEmpty(0).Sum() > TOTALPLATA())
			{
				Form_MessageBox.Show("Totalul sumelor pentru modalitatile de plata care nu accepta rest este mai mare decat suma de incasat!", SystemIcons.Error);
				return;
			}
			// A plafon_bf of 0 turns the ceiling off. A user without the right must have another
			// user with PoateDepasiPlafonBf authenticate, and cancelling the dialog aborts the
			// payment.
			if(!globalShare.currentUser.PoateDepasiPlafonBf && ConfigGlobal.plafon_bf != 0 && TOTALPLATA() > ConfigGlobal.plafon_bf)
			{
				Form_Autentificare f_autentificare = new Form_Autentificare(true, "Depasire plafon vanzare" + Environment.NewLine + "Suma " + TOTALPLATA().ToString("N2") + " RON");
				if(f_autentificare.ShowDialog(this) == DialogResult.OK)
				{
					if(!f_autentificare.SelectedUser.PoateDepasiPlafonBf)
					{
						f_autentificare.Dispose();
						Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error);
						return;
					}
					f_autentificare.Dispose();
				}
				else
				{
					f_autentificare.Dispose();
					return;
				}
			}
			// When payment without ordering is allowed, the open lines (not ordered, not
			// cancelled, and not discount or ADAOS lines) are validated and served before the
			// order check below.
			if(ConfigGlobal.accept_payment_without_order)
			{
				articoleComanda = ds_data.COMENZI_DETALII.Where(
					articol => articol.COMANDAT == 0 && articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT" &&
					!articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT") && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU") && articol.DENUMIRE_ARTICOL != "ADAOS").ToList();
				if(!ValideazaComanda(false, null))
				{
					return;
				}
				if(!ServesteComanda())
				{
					return;
				}
				extendedDataGridView_ArticoleComanda.Invalidate();
			}
			if(!IsComandaOk())
			{
				Form_MessageBox.Show("Comanda contine articole care nu au fost comandate sau servite!");
				return;
			}
			// articoleComanda is rebuilt with the same filter after the checks.
			articoleComanda = ds_data.COMENZI_DETALII.Where(
				articol => articol.COMANDAT == 0 && articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT" &&
				!articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT") && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU") && articol.DENUMIRE_ARTICOL != "ADAOS").ToList();
			// The remaining change is read back from the label text; a negative value means money
			// is still owed.
			decimal rest = decimal.Parse(label_RestClient.Text)	;
			if(rest < 0)
			{
				Form_MessageBox.Show("Comanda nu poate fi inchisa." + Environment.NewLine + "Mai aveti de incasat " + Math.Abs(rest), globalShare.messageBoxTitle);
				return;
			}
			decimal bancnote = 0;
			decimal card = 0;
			decimal cec = 0;
			decimal valoriMarfa = 0;
			// Each row is matched to one payment method; rows with any other method are ignored.
			// Card, cheque and voucher take the value of the matching row.
			foreach(PubLine.Datasets.DS_Tables.incasariRow incasareRow in ds_Tables.incasari)
			{
				if(incasareRow["mod_plata"].ToString().Trim() == CashRegisters.Classes.Case.ModalitatiPlata.NUMERAR.ToString())
				{
					// Cash is capped at what remains of the total after the other payments so that
					// change is not counted as takings. A total of 80 paid with 100 in cash records 80.
					bancnote = Math.Min(TOTALPLATA() - ds_Tables.incasari.Where(incasare => incasare["mod_plata"].ToString().Trim() != CashRegisters.Classes.Case.ModalitatiPlata.NUMERAR.ToString()).Select(incasare => incasare.valoare).DefaultIfEmpty(0).Sum(), decimal.Parse(incasareRow["valoare"].ToString())) ;
				}
				else if(incasareRow["mod_plata"].ToString().Trim() == CashRegisters.Classes.Case.ModalitatiPlata.CARD.ToString())
				{
					card = decimal.Parse(incasareRow["valoare"].ToString());
				}
				else if(incasareRow["mod_plata"].ToString().Trim() == CashRegisters.Classes.Case.ModalitatiPlata.CEC.ToString())
				{
					cec = decimal.Parse(incasareRow["valoare"].ToString());
				}
				else if(incasareRow["mod_plata"].ToString().Trim() == CashRegisters.Classes.Case.ModalitatiPlata.BONURI.ToString())
				{
					valoriMarfa = decimal.Parse(incasareRow["valoare"].ToString());
				}
			}
			// Incaseaza receives cash, vouchers, card and cheque in that order. The receipt is
			// printed afterwards only when print_receipt_after_cashin is set.
			Incaseaza(bancnote, valoriMarfa, card, cec);
			ShowRightPanel(panel_MainArticole);
			panel_MainArticole.BringToFront();
			SetButtonStates();
			RefreshInformatiiComanda();
			if(ConfigGlobal.print_receipt_after_cashin)
			{
				TiparesteBonFiscal(false);
			}
		}
		#endregion
	}
}
