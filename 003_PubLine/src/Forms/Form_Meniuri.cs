/*
 * Edits menus and the lines that make them up, in two grids backed by one dataset and a Firebird
 * server. On load the warehouse, article and menu tables are filled, then the lines of the
 * selected menu are read; every change of the selected menu reads its lines again. Toolbar events
 * fill in defaults for new rows and write adds, edits and deletes straight to the server, after
 * which the dataset's changes are accepted. Saving a line recomputes the menu's price from its
 * lines and stores that price too. Combo-box handlers copy article and warehouse fields into the
 * line being edited.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Forms;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Datasets;
using BaseLine.Classes;
using System.Data;

namespace PubLine.Forms
{
	public partial class Form_Meniuri : Form
	{
		public Form_Meniuri()
		{
			InitializeComponent();
		}

		#region Citire date
		private void Form_Meniuri_Load(object sender, EventArgs e)
		{
			// The lookup tables and menus must be loaded first, because the line grid's combo
			// columns and the menu position both depend on them.
			CitesteDate();
			CitesteDetaliiMeniu();
		}

		private void CitesteDetaliiMeniu()
		{
			// Clearing first leaves only the current menu's lines in the table. CalculeazaPret
			// sums every row of meniuri_detalii, so it depends on this. While the menus are read
			// the list has no position yet (Mono refuses Current then); the lines are read when
			// the position is set.
			ds_data.meniuri_detalii.Clear();
			if (meniuriBindingSource.Position >= 0 && meniuriBindingSource.Current is DataRowView dr)
				ds_data.meniuri_detalii.Merge(globalShare.CitesteDetaliiMeniu(dr["id"].ToString()));
		}

		private void CitesteDate()
		{
			FbCommand cmdSelect = new FbCommand
			{
				Connection = globalShare.GetDataConnectionServer()
			};

			cmdSelect.Connection.OpenConnection();
			// One parameter serves both queries below, since the same command object is reused
			// with new text.
			cmdSelect.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);

			ds_data.GESTIUNI_SETARI.Rows.Add(new object[] { "", "", "" });	//combobox-ul de cod gestiune sa permita alegerea valorii crt null
			// The LEFT JOIN with IS NULL keeps only warehouses that have no ospatari_gestiuni row
			// for the current user's code.
			cmdSelect.CommandText = "SELECT * from gestiuni_setari gs LEFT JOIN ospatari_gestiuni og on gs.cod_gestiune=og.cod_gestiune and og.cod_ospatar=@cod_ospatar WHERE (og.cod_gestiune IS NULL)";
			ds_data.GESTIUNI_SETARI.Load(cmdSelect.ExecuteReader());

			// Constraints stay off for the rest of the form's life, so rows loaded below that
			// break the typed dataset's keys or relations do not throw during Load.
			ds_data.EnforceConstraints = false;

			// Articles with a nonzero pret_tva, outside the user's linked warehouses, sorted by
			// name; stoc is reduced by the summed quantity of non-cancelled order lines whose
			// order has an empty NR_FACTURA, and articles with no such lines keep their full stoc
			// through coalesce.
			cmdSelect.CommandText = "SELECT a.cod,TRIM(a.denumire) as denumire,a.um,a.tva,a.pret,a.pret_tva,a.tip,a.den_tip,a.cont_ven,a.cont_che, a.cod_gestiune, a.denumire_gestiune, (a.stoc-coalesce(va.cantitate_vanduta,0)) as stoc, 0000000001.000 as cantitate,a.cod_grupa as cod_grupa,a.cod_bare as cod_bare,a.aprovizionabil as aprovizionabil,a.produs as produs,a.nestocat as nestocat,a.brut as brut FROM articole a LEFT JOIN (SELECT cd.COD_ARTICOL,cd.COD_GESTIUNE,sum(cd.CANTITATE) as cantitate_vanduta from COMENZI_DETALII cd JOIN comenzi c on cd.ID_COMANDA=c.ID WHERE cd.ANULAT=0 AND c.NR_FACTURA='' GROUP BY cd.COD_ARTICOL,cd.COD_GESTIUNE) va ON a.COD=va.cod_articol and a.COD_GESTIUNE=va.cod_gestiune LEFT JOIN ospatari_gestiuni og on a.cod_gestiune = og.cod_gestiune AND og.cod_ospatar=@cod_ospatar WHERE a.pret_tva!=0 and og.cod_gestiune is null ORDER BY a.denumire";
			ds_data.ARTICOLE.Load(cmdSelect.ExecuteReader());
			cmdSelect.CommandText = "select * from meniuri";
			ds_data.meniuri.Load(cmdSelect.ExecuteReader());

			cmdSelect.Connection.CloseConnection();
		}
		#endregion

		private void amsControlEx_Meniuri_SaveData(SaveDataEventArgs e)
		{
			FbCommand cmdSave = new FbCommand
			{
				Connection = globalShare.GetDataConnectionServer()
			};
			// The -1 placeholder set when the row was added is replaced by the next id before
			// anything is written.
			if (e.Type == AMSGridViewState.AddRecord)
				e.Data["id"] = globalShare.GetNextValue("id", "meniuri");

			try
			{
				cmdSave.Connection.OpenConnection();

				switch (e.Type)
				{
					case AMSGridViewState.AddRecord:
					case AMSGridViewState.EditRecord:
						// Firebird's UPDATE OR INSERT ... MATCHING(id) updates the row with that
						// id or inserts it, so add and edit share one statement.
						cmdSave.CommandText = "UPDATE OR INSERT INTO meniuri(id,denumire,discount,pret_tva)VALUES(@id,@denumire,@discount,@pret_tva) MATCHING(id)";
						cmdSave.Parameters.Add("@id", FbDbType.Integer).Value = e.Data["id"];
						cmdSave.Parameters.Add("@denumire", FbDbType.VarChar).Value = e.Data["denumire"];
						cmdSave.Parameters.Add("@discount", FbDbType.Numeric).Value = e.Data["discount"];
						cmdSave.Parameters.Add("@pret_tva", FbDbType.Numeric).Value = e.Data["pret_tva"];
						cmdSave.ExecuteNonQuery();
						break;
					case AMSGridViewState.DeleteRecord:
						// A deleted row only exposes its original values, so the id is read from
						// that version. The menu's lines are removed before the menu itself.
						cmdSave.Parameters.Add("@id", FbDbType.Integer).Value = e.Data.Row["id", DataRowVersion.Original];
						cmdSave.CommandText = "DELETE FROM meniuri_detalii WHERE id_meniu=@id";
						cmdSave.ExecuteNonQuery();
						cmdSave.CommandText = "DELETE FROM meniuri WHERE id=@id";
						cmdSave.ExecuteNonQuery();
						break;
				}
			}
			catch (Exception ex)
			{
				Form_MessageBox.Show(ex.Message);
				cmdSave.Connection.CloseConnection();
				// Cancelling tells the toolbar the save failed, so the local change is not
				// accepted.
				e.Cancel = true;
				return;
			}
			// Accepting the whole dataset removes deleted rows for good, and the lines are then
			// read again for whichever menu is now current.
			ds_data.AcceptChanges();
			CitesteDetaliiMeniu();
		}

		private void amsControlEx_Meniuri_GridButtonClick(ButtonClickEventArgs e)
		{
			// Menus cannot be changed while a line is still being edited in the other grid.
			if (amsControlEx_MeniuriDetalii.InEditMode)
				e.Cancel = true;
			if (e.Operatie == AMSGridViewOperation.Add)
			{
				e.Data["id"] = -1;
				e.Data["denumire"] = "";
				e.Data["discount"] = 0;
				e.Data["pret_tva"] = 0;
			}
		}

		private void amsControlEx_MeniuriDetalii_GridButtonClick(ButtonClickEventArgs e)
		{
			// Lines need a current menu to belong to and cannot be changed while the menu grid is
			// editing.
			if (amsControlEx_Meniuri.InEditMode || meniuriBindingSource.Current == null)
				e.Cancel = true;
			if (e.Operatie == AMSGridViewOperation.Add && meniuriBindingSource.Current is DataRowView drMeniuri)
			{
				e.Data["id"] = -1;
				e.Data["id_meniu"] = drMeniuri["id"];

				// A new line starts from whatever article is current in the article list, with
				// quantity 1; with no current article every field is blank or zero.
				if (aRTICOLEBindingSource.Current is DataRowView drArticol)
				{
					e.Data["cod_articol"] = drArticol["cod"];
					e.Data["denumire_articol"] = drArticol["denumire"];
					e.Data["cod_gestiune"] = drArticol["cod_gestiune"];
					e.Data["denumire_gestiune"] = drArticol["denumire_gestiune"];
					e.Data["cantitate"] = 1;
					e.Data["tva"] = drArticol["tva"];
					e.Data["pret"] = drArticol["pret"];
					e.Data["pret_tva"] = drArticol["pret_tva"];
				}
				else
				{
					e.Data["cod_articol"] = "";
					e.Data["denumire_articol"] = "";
					e.Data["cod_gestiune"] = "";
					e.Data["denumire_gestiune"] = "";
					e.Data["cantitate"] = 1;
					e.Data["tva"] = 0;
					e.Data["pret"] = 0;
					e.Data["pret_tva"] = 0;
				}
			};
		}

		private void amsControlEx_MeniuriDetalii_SaveData(SaveDataEventArgs e)
		{
			FbCommand cmdSave = new FbCommand
			{
				Connection = globalShare.GetDataConnectionServer()
			};
			if (e.Type == AMSGridViewState.AddRecord)
				e.Data["id"] = globalShare.GetNextValue("id", "meniuri_detalii");

			try
			{
				cmdSave.Connection.OpenConnection();

				switch (e.Type)
				{
					case AMSGridViewState.AddRecord:
					case AMSGridViewState.EditRecord:
						// Blank codes can come from the empty row added to GESTIUNI_SETARI at
						// load. The return still passes through finally, which closes the
						// connection.
						if (e.Data["cod_gestiune"].ToString() == string.Empty)
						{
							Form_MessageBox.Show("Alegeti gestiunea de descarcare!", SystemIcons.Error);
							e.Cancel = true;
							return;
						}
						cmdSave.CommandText = "UPDATE OR INSERT INTO meniuri_detalii(id,id_meniu,cod_articol,denumire_articol,cod_gestiune,denumire_gestiune,cantitate)VALUES(@id,@id_meniu,@cod_articol,@denumire_articol,@cod_gestiune,@denumire_gestiune,@cantitate) MATCHING(id)";
						cmdSave.Parameters.Add("@id", FbDbType.Integer).Value = e.Data["id"];
						cmdSave.Parameters.Add("@id_meniu", FbDbType.Integer).Value = e.Data["id_meniu"];
						cmdSave.Parameters.Add("@cod_articol", FbDbType.VarChar).Value = e.Data["cod_articol"];
						cmdSave.Parameters.Add("@denumire_articol", FbDbType.VarChar).Value = e.Data["denumire_articol"];
						cmdSave.Parameters.Add("@cod_gestiune", FbDbType.VarChar).Value = e.Data["cod_gestiune"];
						cmdSave.Parameters.Add("@denumire_gestiune", FbDbType.VarChar).Value = e.Data["denumire_gestiune"];
						cmdSave.Parameters.Add("@cantitate", FbDbType.Numeric).Value = e.Data["cantitate"];
						cmdSave.ExecuteNonQuery();
						break;
					case AMSGridViewState.DeleteRecord:
						cmdSave.Parameters.Add("@id", FbDbType.Integer).Value = e.Data.Row["id", DataRowVersion.Original];
						// This parameter is not used by the delete itself; the menu price update
						// below reads @id_meniu, which for add and edit comes from the current
						// value instead.
						cmdSave.Parameters.Add("@id_meniu", FbDbType.Integer).Value = e.Data.Row["id_meniu", DataRowVersion.Original];
						cmdSave.CommandText = "DELETE FROM meniuri_detalii WHERE id=@id";
						cmdSave.ExecuteNonQuery();
						break;
				}
				// Accepting first drops deleted lines from meniuri_detalii, so CalculeazaPret
				// neither sums them nor reads columns of a deleted row.
				ds_data.AcceptChanges();
				CalculeazaPret();
				if (meniuriBindingSource.Current is DataRowView drMeniuri)
				{
					cmdSave.CommandText = "UPDATE meniuri SET pret_tva=@pret_tva WHERE id=@id_meniu";
					cmdSave.Parameters.Add("@pret_tva", FbDbType.Numeric).Value = drMeniuri["pret_tva"];
					cmdSave.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				Form_MessageBox.Show(ex.Message);
				e.Cancel = true;
				return;
			}
			finally
			{
				cmdSave.Connection.CloseConnection();
			}
			// Accepting meniuri keeps the recalculated pret_tva from being left as a pending edit.
			ds_data.meniuri_detalii.AcceptChanges();
			ds_data.meniuri.AcceptChanges();
		}

		private void CalculeazaPret()
		{
			if (!(meniuriBindingSource.Current is DataRowView drMeniuri))
				return;

			// Each line adds pret_tva times cantitate; DefaultIfEmpty makes a menu with no lines
			// sum to 0.
			decimal pretTva = ds_data.meniuri_detalii.Select(produs => produs.pret_tva * produs.cantitate)
									.DefaultIfEmpty()
									.Sum();

            // A discount that does not parse leaves 0, so no discount applies.
            _ = decimal.TryParse(drMeniuri["discount"].ToString(), out decimal discount);
			drMeniuri["pret_tva"] = pretTva * (Decimal.One - discount / (Decimal)100);
		}


		private void meniuriBindingSource_PositionChanged(object sender, EventArgs e)
		{
			CitesteDetaliiMeniu();
		}

		private void extendedDataGridView2_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			if (e.Control is DataGridViewMultiColumnComboboxExEditingControl cbCombobox)
			{
				// The grid reuses one editing control for both combo columns, so both handlers are
				// removed and only the one for the column being edited is attached; removing an
				// unattached handler does nothing.
				DataGridViewMultiColumnComboboxExEditingControl cbExEditingControl = extendedDataGridView_MeniuriDetalii.EditingControl as DataGridViewMultiColumnComboboxExEditingControl;
				cbExEditingControl.SelectionChangeCommitted -= mccedcArticol_SelectionChangeCommitted;
				cbExEditingControl.SelectionChangeCommitted -= mccedcGestiune_SelectionChangeCommitted;

				if (cbExEditingControl.EditingControlColumnIndex == this.dataGridViewMultiColumnComboboxCodArticol.Index)
					cbExEditingControl.SelectionChangeCommitted += mccedcArticol_SelectionChangeCommitted;
				if (cbExEditingControl.EditingControlColumnIndex == this.dataGridViewMultiColumnCombobox_CodGestiune.Index)
					cbExEditingControl.SelectionChangeCommitted += mccedcGestiune_SelectionChangeCommitted;
			}
		}

		private void mccedcArticol_SelectionChangeCommitted(object sender, EventArgs e)
		{
			try
			{
				// The article code itself reaches the line through the column's binding on COD;
				// this copies the other article fields alongside it.
				if (!(meniuridetaliiBindingSource.Current is DataRowView drPozitie) || !((extendedDataGridView_MeniuriDetalii.EditingControl as DataGridViewMultiColumnComboboxExEditingControl)?.SelectedItem is DataRowView drArticol))
					return;
				drPozitie["denumire_articol"] = drArticol["denumire"];
				drPozitie["cod_gestiune"] = drArticol["cod_gestiune"];
				drPozitie["denumire_gestiune"] = drArticol["denumire_gestiune"];
				drPozitie["tva"] = drArticol["tva"];
				drPozitie["pret"] = drArticol["pret"];
				drPozitie["pret_tva"] = drArticol["pret_tva"];
				// EndEdit commits the copied values to the line row at once.
				drPozitie.EndEdit();
			}
			catch (Exception ex)
			{
				Form_MessageBox.Show(ex.Message);
			}
		}

		private void mccedcGestiune_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (!(meniuridetaliiBindingSource.Current is DataRowView drPozitie) || !((extendedDataGridView_MeniuriDetalii.EditingControl as DataGridViewMultiColumnComboboxExEditingControl)?.SelectedItem is DataRowView drGestiune))
				return;
			// The warehouse code comes through the column's binding on COD_GESTIUNE, so only its
			// name is copied here.
			drPozitie["denumire_gestiune"] = drGestiune["denumire_gestiune"];
			drPozitie.EndEdit();
		}
	}
}
