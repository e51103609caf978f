/*
 * Drives article selection on the restaurant order screen. Group buttons set codGrupa and keep a
 * breadcrumb path in arboreGrupe indexed by nivelArbore, and location buttons set codGestiune.
 * Each of these handlers reloads articles through CitesteArticoleFirebird and then redraws them
 * with AfiseazaArticole. Article buttons share _lastArticol, _leftMouseButtonPressed and
 * txt_Cantitate to build up a quantity by clicking or dragging before the article is added with
 * AdaugaArticolLaComanda. A search box, paging handlers and print/validate handlers complete the
 * flow, and printing must succeed before the order is validated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using BaseLine.UserControls;
using ControlLibrary2005.Datagrids;
using CrystalDecisions.Windows.Forms;
using PubLine.Datasets;
using PubLine.Forms;
using CustomTabControlLib;
using VistaButtonArticol = BaseLine.Classes.VistaButtonArticol;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Schimba grupa de produse afisate
        /// </summary>
        private void radioBtnGrupa_Click(object sender, EventArgs e)
        {
            // The button's Tag holds the group code. A click that leaves the button unchecked
            // returns at once, so nothing is reloaded.
            ControlLibrary2015.RadioButtons.VistaRadioButton radioButtonGrupa = sender as ControlLibrary2015.RadioButtons.VistaRadioButton;
            if (!radioButtonGrupa.Checked)
                return;
            // The article table and the page selectors are cleared first, so articles from the
            // previous group are not shown while the new group is read.
            ds_data.ARTICOLE.Clear();
            flowLayoutPanel_Pagini.Controls.Clear();
            // After trimming, the code has three cases: empty selects all groups, "up" moves one
            // level up the path, and any other value is a group code.
            codGrupa = radioButtonGrupa.Tag.ToString().Trim();
            // Find returns -1 when no row has this code, and the binding position is then left
            // where it was.
            int position = articoleGrupeBindingSource.Find("cod", codGrupa);
            if (position > -1)
                articoleGrupeBindingSource.Position = position;
            switch (codGrupa)
            {
                case "":
                    // The empty code resets the tree to its root: level 0 and an empty breadcrumb
                    // path.
                    nivelArbore = 0;
                    arboreGrupe.Clear();
                    break;
                case "up":
                    // Going up removes the last path entry and restores codGrupa to the new last
                    // key, or to empty at the root. Example: path [X, Y] becomes [X] and codGrupa
                    // becomes X's code.
                    nivelArbore--;
                    arboreGrupe.RemoveAt(arboreGrupe.Count - 1);
                    codGrupa = arboreGrupe.Count > 0 ? arboreGrupe.Last().Key : string.Empty;
                    AfiseazaGrupe();
                    break;
                default:
                    // GetSubGrupe returns the child groups of the clicked code. Its row count
                    // decides whether the tree gets deeper.
                    DataTable dataTable = GetSubGrupe(codGrupa);
                    // When the last path entry sits exactly at index nivelArbore and holds a
                    // different code, it is dropped before any append, so each level keeps at most
                    // one entry.
                    if (arboreGrupe.Count - 1 == nivelArbore)
                        if (arboreGrupe[nivelArbore].Key != codGrupa)
                            arboreGrupe.RemoveAt(nivelArbore);

                    // Only a group with at least one subgroup goes one level deeper and resets
                    // group paging to page 1. A leaf group leaves the level and the group buttons
                    // unchanged and only filters the articles.
                    if (dataTable.Rows.Count >= 1)
                    {
                        nivelArbore++;
                        currentPageGrupe = 1;
                        // The stored label is the button text up to its first line break, trimmed.
                        // The button text must contain Environment.NewLine, because Remove(-1)
                        // would throw.
                        arboreGrupe.Add(new KeyValuePair<string, string>(codGrupa, radioButtonGrupa.Text.Remove(radioButtonGrupa.Text.IndexOf(Environment.NewLine)).Trim()));
                        AfiseazaGrupe();
                    }
                    break;
            }
            // Builds a breadcrumb caption. Trim runs before each append, so the separators stay
            // single-spaced. Example: the path [X, Y] gives "Grupa - X \ Y \ ".
            customTabPage_Grupe.Text = "Grupa - ";
            foreach (KeyValuePair<string, string> kp in arboreGrupe)
                customTabPage_Grupe.Text = customTabPage_Grupe.Text.Trim() + " " + kp.Value + " \\ ";

            // At the root the caption ends with "Toate grupele" or with the clicked button's
            // label. Deeper in the tree, a leaf that was never added to the path is appended as
            // the final crumb.
            if (arboreGrupe.Count == 0)
                customTabPage_Grupe.Text = customTabPage_Grupe.Text.Trim() + " " + (codGrupa == string.Empty ? "Toate grupele" : radioButtonGrupa.Text.Remove(radioButtonGrupa.Text.IndexOf(Environment.NewLine)).Trim()) + " \\";
            else
                if (arboreGrupe.Last().Key != codGrupa)
                    customTabPage_Grupe.Text = customTabPage_Grupe.Text.Trim() + " " + radioButtonGrupa.Text.Remove(radioButtonGrupa.Text.IndexOf(Environment.NewLine)).Trim() + " \\";

            // Articles are reloaded for the new codGrupa before they are drawn. Focus then returns
            // to the search box so typing or scanning can go on.
            CitesteArticoleFirebird();
            AfiseazaArticole();
            richTextBox_Cauta.Focus();
        }

        private void vistaButton_PaginaGrupaBack_Click(object sender, EventArgs e)
        {
            // The guard keeps the page from going below 1, and Math.Max repeats the same clamp.
            if (currentPageGrupe > 1)
            {
                currentPageGrupe--;
                currentPageGrupe = Math.Max(currentPageGrupe, 1);
                AfiseazaGrupe();
            }
        }

        private void vistaButton_PaginaGrupaForward_Click(object sender, EventArgs e)
        {
            // A group page holds two fewer buttons than the grid has cells. Example: 25 groups, 4
            // per column, 3 per row gives 10 slots per page and ceil(2.5) = 3 pages, so forward
            // moves only while the current page is below 3.
            if (currentPageGrupe < Math.Ceiling((decimal)dtGrupe.Rows.Count / (decimal)(nrMaxGrupePeColoana * nrMaxProdusePeRand - 2)))
            {
                currentPageGrupe++;
                currentPageGrupe = Math.Min(currentPageGrupe, (int)Math.Ceiling((decimal)dtGrupe.Rows.Count / (decimal)(nrMaxGrupePeColoana * nrMaxProdusePeRand - 2)));
                AfiseazaGrupe();
            }
        }

        private void radioBtnGestiune_Click(object sender, EventArgs e)
        {
            ControlLibrary2005.RadioButtons.VistaRadioButton radioButtonGestiune = sender as ControlLibrary2005.RadioButtons.VistaRadioButton;
            if (!radioButtonGestiune.Checked)
                return;
            // The Tag holds cod_gestiune. The tab caption is then read from denumire_gestiune of
            // the binding source's current row.
            codGestiune = radioButtonGestiune.Tag.ToString().Trim();
            int position = gestiuniSetariBindingSource.Find("cod_gestiune", codGestiune);
            if (position > -1)
                gestiuniSetariBindingSource.Position = position;
            customTabPage_Gestiuni.Text = "Gestiune - " + (gestiuniSetariBindingSource.Current as DataRowView)["denumire_gestiune"].ToString().Trim();
            CitesteArticoleFirebird();
            AfiseazaArticole();
        }

        private void vistaButton_PaginaGestiuniBack_Click(object sender, EventArgs e)
        {
            if (currentPageGestiuni > 1)
            {
                currentPageGestiuni--;
                currentPageGestiuni = Math.Max(currentPageGestiuni, 1);
                AfiseazaGestiuni();
            }
            // The first visible location button is clicked in code, so the selected location and
            // its articles follow the page shown. This happens even when the page did not change.
            if (flowLayoutPanel_Gestiuni.Controls.Count > 0)
                ((ControlLibrary2005.RadioButtons.VistaRadioButton)flowLayoutPanel_Gestiuni.Controls[0]).PerformClick();
        }

        private void vistaButton_PaginaGestiuniForward_Click(object sender, EventArgs e)
        {
            // A location page holds one fewer button than the grid has cells. Example: 12 cells
            // gives 11 per page, so 23 locations give ceil(23/11) = 3 pages.
            if (currentPageGestiuni < Math.Ceiling((decimal)ds_data.GESTIUNI_SETARI.Count / (decimal)(nrMaxGrupePeColoana * nrMaxProdusePeRand - 1)))
            {
                currentPageGestiuni++;
                currentPageGestiuni = Math.Min(currentPageGestiuni, (int)Math.Ceiling((decimal)ds_data.GESTIUNI_SETARI.Count / (decimal)(nrMaxGrupePeColoana * nrMaxProdusePeRand - 1)));
                AfiseazaGestiuni();
            }
            if (flowLayoutPanel_Gestiuni.Controls.Count > 0)
                ((ControlLibrary2005.RadioButtons.VistaRadioButton)flowLayoutPanel_Gestiuni.Controls[0]).PerformClick();
        }

        private void radioBtnArticol_Click(object sender, EventArgs e)
        {
            // The flag is set in articol_MouseDown. With it set, each click adds 1 to the
            // article's quantity. Without it, the click takes 1 away.
            if (_leftMouseButtonPressed)
            {
                var articol = sender as VistaButtonArticol;
                // Switching to another article resets the previous one to 0 and repaints it, so
                // only one button shows a pending quantity. Example: three clicks on the same
                // button give a quantity of 3.
                if (_lastArticol != articol)
                {
                    if (_lastArticol != null)
                    {
                        _lastArticol.Articol.Cantitate = 0M;
                        _lastArticol.Invalidate();
                    }
                    _lastArticol = articol;
                }
                _lastArticol.Articol.Cantitate = _lastArticol.Articol.Cantitate + 1M;
                // The flag is cleared, so a Click that arrives without a new left MouseDown goes
                // to the decrement branch.
                _leftMouseButtonPressed = false;
                // When products are sold on select, a non-zero typed quantity replaces the click
                // count and the box is reset to "0.000". Unparsable text also resets the box, and
                // then the article held by SelectedArticol is added.
                if (ConfigGlobal.sell_product_after_select)
                {
                    try
                    {
                        if (decimal.Parse(txt_Cantitate.Text) != 0)
                        {
                            _lastArticol.Articol.Cantitate = decimal.Parse(txt_Cantitate.Text);
                            txt_Cantitate.Text = "0.000";
                        }
                    }
                    catch
                    {
                        txt_Cantitate.Text = "0.000";
                    }
                    AdaugaArticolLaComanda(SelectedArticol.Articol);
                }
                else
                    txt_Cantitate.Text = _lastArticol.Articol.Cantitate.ToString("N3");
            }
            else
            {
                VistaButtonArticol articol = sender as VistaButtonArticol;
                if (_lastArticol == null || _lastArticol != articol)
                    return;
                // Decrementing stops at 1, so a selected article never drops to zero this way. The
                // decrement only applies to the button that is already selected.
                if (_lastArticol.Articol.Cantitate > 1)
                {
                    _lastArticol.Articol.Cantitate = _lastArticol.Articol.Cantitate - 1M;
                    txt_Cantitate.Text = _lastArticol.Articol.Cantitate.ToString("N3");
                    _lastArticol.Invalidate();
                }
            }
        }

        private void vistaRadioButton_PaginaArticole_Click(object sender, EventArgs e)
        {
            // Each page selector's Text is its page number. Depending on the tab, either menus or
            // articles are redrawn for that page.
            currentPageArticole = int.Parse((sender as ControlLibrary2005.RadioButtons.VistaRadioButton).Text);
            if (customTabControl_GrupeGestiuni.SelectedTab == customTabPage_Meniuri)
                AfiseazaMeniuri();
            else
                AfiseazaArticole();
        }

        private void vistaButton_PaginaArticoleBack_Click(object sender, EventArgs e)
        {
            // Back jumps a whole block of selectors, clamps at 1 and selects the block's first
            // page. Example: firstPage 11 with 5 selectors becomes 6. The selectors are rebuilt
            // before the page content is drawn.
            firstPage = Math.Max(firstPage - nrMaxPageSelectorsVisible, 1);
            currentPageArticole = firstPage;
            if (customTabControl_GrupeGestiuni.SelectedTab == customTabPage_Meniuri)
            {
                AfiseazaPaginiMeniuri();
                AfiseazaMeniuri();
            }
            else
            {
                AfiseazaPaginiArticole();
                AfiseazaArticole();
            }
        }

        private void vistaButton_PageArticoleForward_Click(object sender, EventArgs e)
        {
            // Forward advances only when pages remain, and the new block start is clamped to the
            // last page. Example: firstPage 6, 5 selectors and 8 pages gives min(11, 8) = 8. The
            // page is redrawn either way.
            if (currentPageArticole < nrPaginiArticole)
            {
                firstPage = Math.Min(firstPage + nrMaxPageSelectorsVisible, nrPaginiArticole);
                currentPageArticole = firstPage;
            }
            if (customTabControl_GrupeGestiuni.SelectedTab == customTabPage_Meniuri)
            {
                AfiseazaPaginiMeniuri();
                AfiseazaMeniuri();
            }
            else
            {
                AfiseazaPaginiArticole();
                AfiseazaArticole();
            }
        }

        private void vistaButton_AdaugaLaComanda_Click(object sender, EventArgs e)
        {
            // In button mode the selected article is added with the typed quantity, and the
            // selection is then cleared. decimal.Parse needs a number in txt_Cantitate, which the
            // TextChanged and Leave handlers maintain.
            if (_currentArticoleViewMode == BaseLine.Classes.ArticoleViewMode.Butoane)
            {
                if (SelectedArticol == null)
                    return;
                SelectedArticol.Articol.Specificatii = "";
                SelectedArticol.Articol.Cantitate = decimal.Parse(txt_Cantitate.Text);
                AdaugaArticolLaComanda(SelectedArticol.Articol);
                SelectedArticol = null;
            }
            else
                if (_alreadyAdded)
                    _alreadyAdded = false;
                else
                {
                    DataRowView dataRow = articoleBindingSource.Current as DataRowView;
                    if (dataRow != null)
                    {
                        Articol articol = Articol.FromDataRow(dataRow.Row, false);
                        articol.Specificatii = "";
                        articol.Cantitate = decimal.Parse(txt_Cantitate.Text);
                        AdaugaArticolLaComanda(articol);
                    }
                }
        }

        private void vistaButton_Cauta_Click(object sender, EventArgs e)
        {
            // List mode filters live in richTextBox_Cauta_KeyUp, so the search button does nothing
            // there.
            if (_currentArticoleViewMode == BaseLine.Classes.ArticoleViewMode.Lista)
                return;
            if (customTabControl_GrupeGestiuni.SelectedTab == customTabPage_Meniuri)
                CautaMeniu();
            else
                CautaArticol();
            richTextBox_Cauta.Focus();
        }

        private void CautaMeniu()
        {
            // An empty box, or the placeholder taken from Tag, removes the filter. Otherwise the
            // filter matches a substring with single quotes doubled, as DataView expressions need.
            // Example: O'X becomes denumire like '%O''X%'.
            if (richTextBox_Cauta.Text == string.Empty || richTextBox_Cauta.Text == richTextBox_Cauta.Tag.ToString())
                ds_data.meniuri.DefaultView.RowFilter = "";
            else
                ds_data.meniuri.DefaultView.RowFilter = "denumire like '%" + richTextBox_Cauta.Text.Trim().Replace("'", "''") + "%'";
            AfiseazaMeniuri();
        }

        public void CautaArticol()
        {
            // Any pending quantity on the last article is cleared before searching, so a stale
            // count can't be added later.
            if (_lastArticol != null)
            {
                _lastArticol.Articol.Cantitate = 0M;
                _lastArticol = null;
            }
            // Case-insensitive substring match on cod, cod_bare or denumire, limited to the
            // current group and location. Leading zeros are stripped from the text only for the
            // barcode test. An empty search matches every row, because Contains("") is true.
            List<DS_Data.ARTICOLERow> list = ds_data.ARTICOLE.Where(articol =>
                                                                       (articol["cod"].ToString().Trim().ToLower().Contains(richTextBox_Cauta.Text.Trim().ToLower()) ||
                                                                       articol["cod_bare"].ToString().Trim().ToLower().Contains(richTextBox_Cauta.Text.Trim().TrimStart(new char[] { '0' }).ToLower()) ||
                                                                       articol["denumire"].ToString().Trim().ToLower().Contains(richTextBox_Cauta.Text.Trim().ToLower()))
                                                                       && (codGrupa == string.Empty || articol["cod_grupa"].ToString() == codGrupa)
                                                                       && (codGestiune == string.Empty || articol["cod_gestiune"].ToString() == codGestiune)).ToList();
            if (list.Count != 0)
            {
                // A single match whose barcode equals the typed text exactly is added to the order
                // at once and the box is cleared. Example: "00123" matches barcode "4000123"
                // through the stripped test but is not added directly.
                if (list.Count == 1 && list[0]["cod_bare"].ToString() == richTextBox_Cauta.Text.Trim())
                {
                    richTextBox_Cauta.Text = "";
                    richTextBox_Cauta.Focus();
                    AdaugaArticolLaComanda(Articol.FromDataRow(list[0], false));
                }
                else
                {
                    // Several matches are copied into dtArticole, and the page layout and
                    // selectors are recomputed before drawing.
                    dtArticole = list.CopyToDataTable<DS_Data.ARTICOLERow>();
                    CalculeazaDetaliiAfisare(flowLayoutPanel_Articole, dtArticole.DefaultView);
                    AfiseazaPaginiArticole();
                    AfiseazaArticole();
                }
            }
            else
            {
                // With no match the article view is emptied, its page count is set to 0 and a
                // not-found message goes to the status bar.
                dtArticole = null;
                nrPaginiArticole = 0;
                AfiseazaPaginiArticole();
                AfiseazaArticole();
                toolStripStatusLabel_Info.Text = "Articolul cautat nu a fost gasit!";
            }
        }

        private void richTextBox_Cauta_Leave(object sender, EventArgs e)
        {
            // The Tag text serves as a grey italic placeholder while the box is empty. Other
            // handlers treat text equal to Tag as empty.
            if (richTextBox_Cauta.Text == string.Empty)
            {
                richTextBox_Cauta.Font = new Font(richTextBox_Cauta.Font, FontStyle.Italic);
                richTextBox_Cauta.ForeColor = Color.Gray;
                richTextBox_Cauta.Text = richTextBox_Cauta.Tag.ToString();
            }
        }

        private void richTextBox_Cauta_Enter(object sender, EventArgs e)
        {
            // Entering removes the placeholder and restores normal styling before the user types.
            if (richTextBox_Cauta.Text == richTextBox_Cauta.Tag.ToString())
                richTextBox_Cauta.Text = string.Empty;
            richTextBox_Cauta.Font = new Font(richTextBox_Cauta.Font, FontStyle.Regular);
            richTextBox_Cauta.ForeColor = Color.Black;
        }

        private void richTextBox_Cauta_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress keeps Enter from putting a line break into the rich text box.
                // The button click then runs the same search path as the mouse.
                e.Handled = true;
                e.SuppressKeyPress = true;
                vistaButton_Cauta.PerformClick();
            }

        }

        private void richTextBox_Cauta_KeyUp(object sender, KeyEventArgs e)
        {
            // Rebuilt on each key release. Because AND binds tighter than OR in the filter
            // expression, rows matching cod_plu are included whatever the group or location.
            string str1 = globalShare.GetFormatedFilter(richTextBox_Cauta.Text.Trim());
            string str2 = string.Empty;
            if (codGrupa != string.Empty)
                str2 = "and cod_grupa = '" + codGrupa + "'";
            if (codGestiune != string.Empty)
                str2 = str2 + "and cod_gestiune= '" + codGestiune + "'";
            articoleBindingSource.Filter = "(denumire like '%" + str1 + "%' or Convert(cod_bare,System.String) like '%" + str1.TrimStart(new char[] { '0' }) + "%' or cod like '%" + str1 + "%') " + str2 + " or Convert(cod_plu,System.String) like '%" + str1 + "%'";
            // Only list mode forces the bound grid to refresh its bindings after the filter
            // changes.
            if (_currentArticoleViewMode == BaseLine.Classes.ArticoleViewMode.Lista)
                articoleBindingSource.ResetBindings(true);
        }

        private void txt_Cantitate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Return moves focus back to search and applies the typed quantity to the selected
            // button. Unparsable text is ignored and the old quantity stays.
            richTextBox_Cauta.Focus();
            if (SelectedArticol != null)
                try
                {
                    SelectedArticol.Articol.Cantitate = decimal.Parse(txt_Cantitate.Text.Trim());
                    SelectedArticol.Invalidate();
                }
                catch { }
            e.Handled = true;
        }

        private void txt_Cantitate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress fires before the text changes, so other keys save the current valid text in
            // oldText. On Enter that saved value is restored and applied to the selected button
            // and, in list mode, written to the current row's cantitate and committed with
            // EndEdit.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                if (SelectedArticol != null)
                {
                    txt_Cantitate.Text = oldText;
                    SelectedArticol.Articol.Cantitate = decimal.Parse(txt_Cantitate.Text);
                    SelectedArticol.Invalidate();
                    txt_Cantitate.Focus();
                }
                if (_currentArticoleViewMode == BaseLine.Classes.ArticoleViewMode.Lista)
                {
                    DataRowView current = this.articoleBindingSource.Current as DataRowView;
                    current["cantitate"] = decimal.Parse(this.txt_Cantitate.Text);
                    current.EndEdit();
                }
            }
            else
            {
                if (!(this.txt_Cantitate.Text != string.Empty))
                    return;
                this.oldText = this.txt_Cantitate.Text;
            }
        }

        private void txt_Cantitate_TextChanged(object sender, EventArgs e)
        {
            // The flag stops this handler from re-entering when it sets Text itself. Invalid text
            // reverts to the last valid value, so typing "1.2x" returns to "1.2". Empty text is
            // allowed and does not update oldText.
            if (_suspendTextChange)
                return;
            _suspendTextChange = true;
            if (txt_Cantitate.Text != string.Empty)
            {
                decimal result;
                if (!decimal.TryParse(txt_Cantitate.Text, out result))
                    txt_Cantitate.Text = oldText;
                else
                    oldText = txt_Cantitate.Text;
            }
            _suspendTextChange = false;
        }

        private void txt_Cantitate_MouseClick(object sender, MouseEventArgs e)
        {
            if (txt_Cantitate.Text == string.Empty)
                return;
            // Selecting the whole value lets the next keystroke replace it instead of appending to
            // it.
            txt_Cantitate.SelectionStart = 0;
            txt_Cantitate.SelectionLength = txt_Cantitate.Text.Length;
        }

        private void txt_Cantitate_Enter(object sender, EventArgs e)
        {
            if (txt_Cantitate.Text == string.Empty)
                return;
            txt_Cantitate.SelectionStart = 0;
            txt_Cantitate.SelectionLength = txt_Cantitate.Text.Length;
        }

        private void txt_Cantitate_Leave(object sender, EventArgs e)
        {
            (sender as TextBoxBase).Font = new Font(richTextBox_Cauta.Font, FontStyle.Italic);
            (sender as TextBoxBase).ForeColor = Color.Gray;
            // Leaving the box styles it grey italic. An empty, unparsable or zero quantity becomes
            // 1, and the value is formatted to three decimals. Example: "" becomes "1.000" and
            // "2.5" becomes "2.500", with the current culture's separators.
            if ((sender as TextBoxBase).Name == txt_Cantitate.Name)
            {
                decimal result;
                decimal.TryParse(txt_Cantitate.Text.Trim(), out result);
                if (result == 0)
                    result = 1;
                txt_Cantitate.Text = string.Format("{0:N3}", result);
            }
        }

        private void flowLayoutPanel_Grupe_Resize(object sender, EventArgs e)
        {
            // Integer division gives how many group buttons fit in a column. Example: height 400
            // and heightGrupa 48 give 392 / 48 = 8.
            nrMaxGrupePeColoana = (flowLayoutPanel_Grupe.Height - 8) / heightGrupa;
        }

        private void multiColumnComboboxEx_Grupe_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo box path sets the code and reloads articles but, unlike the radio
            // handlers, does not call AfiseazaArticole.
            codGrupa = multiColumnComboboxEx_Grupe.SelectedValue.ToString().Trim();
            CitesteArticoleFirebird();
        }

        private void multiColumnComboboxEx_Gestiuni_SelectionChangeCommitted(object sender, EventArgs e)
        {
            codGestiune = multiColumnComboboxEx_Gestiuni.SelectedValue.ToString().Trim();
            CitesteArticoleFirebird();
        }

        private void extendedDataGridView_Articole_RequestCustomColor(CustomColorEventArgs e)
        {
            // Articles whose stoc is 0 or below are painted red, also when selected. The stoc
            // value must parse as a decimal.
            if (decimal.Parse(e.RowView["stoc"].ToString()) > 0)
                return;
            e.ForeColor = Color.Red;
            e.SelectionForeColor = Color.Red;
        }

        private void extendedDataGridView_Articole_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are cancelled without raising an exception.
            e.ThrowException = false;
            e.Cancel = true;
        }

        private void extendedDataGridView_Articole_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Clicking the add button moves focus, and the row validates before the button's
                // Click runs. When the focus target is that button, the row is added here and
                // _alreadyAdded is set for the Click handler. Any exception is swallowed.
                Control activeControl = ActiveControl;
                DataRowView dataRowView = extendedDataGridView_Articole.Rows[e.RowIndex].DataBoundItem as DataRowView;
                if (activeControl != vistaButton_AdaugaLaComanda)
                    return;
                Articol articol = Articol.FromDataRow(dataRowView.Row, false);
                articol.Specificatii = "";
                articol.Cantitate = decimal.Parse(txt_Cantitate.Text);
                AdaugaArticolLaComanda(articol);
                _alreadyAdded = true;
            }
            catch { }
        }

        private void extendedDataGridView_Articole_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // After a row is left, its cantitate goes back to 1 and the box shows "1.000".
                // Header indexes below 0 are skipped.
                if (e.ColumnIndex <= -1 || e.RowIndex <= -1)
                    return;
                DataRowView dataRowView = extendedDataGridView_Articole.Rows[e.RowIndex].DataBoundItem as DataRowView;
                dataRowView["cantitate"] = 1;
                txt_Cantitate.Text = "1.000";
            }
            catch
            {
                txt_Cantitate.Text = "1.000";
            }
        }

        private void articol_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // Sets the flag that radioBtnArticol_Click reads. It also centres a system drag-size
            // rectangle on the press point. Example: a 4x4 size pressed at (50,30) gives the
            // rectangle (48,28,4,4).
            _leftMouseButtonPressed = true;
            Size dragSize = SystemInformation.DragSize;
            dragBoxFromMouseDown = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
        }

        private void articol_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only while the left button is held, a press rectangle exists and the
            // pointer has left that rectangle.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left || !(dragBoxFromMouseDown != Rectangle.Empty) || dragBoxFromMouseDown.Contains(e.X, e.Y))
                return;
            VistaButtonArticol articol = sender as VistaButtonArticol;
            Text = articol.Text;
            // A newly dragged article starts at quantity 1, and the previous one is reset to 0 and
            // repainted.
            if (_lastArticol != articol)
            {
                if (_lastArticol != null)
                {
                    _lastArticol.Articol.Cantitate = 0M;
                    _lastArticol.Invalidate();
                }
                _lastArticol = articol;
                _lastArticol.Articol.Cantitate = 1M;
            }
            // DoDragDrop returns only when the drag ends. After that, the press rectangle, the
            // cached cursor and the current cursor are reset for the next drag.
            _lastArticol.DoDragDrop(sender, DragDropEffects.Copy);
            dragBoxFromMouseDown = Rectangle.Empty;
            dragCursor = null;
            Cursor.Current = Cursors.Default;
        }

        private void articol_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Escape cancels the drag, and clearing the rectangle stops MouseMove from restarting
            // it.
            if (!e.EscapePressed)
                return;
            e.Action = DragAction.Cancel;
            dragBoxFromMouseDown = Rectangle.Empty;
        }

        private void articol_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // The cursor is built once per drag from a snapshot of the dragged button and kept in
            // dragCursor until MouseMove clears it. The bitmap is disposed once its icon handle
            // has been made.
            e.UseDefaultCursors = false;
            if (dragCursor == null)
            {
                Bitmap bitmap = new Bitmap(_lastArticol.Width, _lastArticol.Height);
                _lastArticol.DrawToBitmap(bitmap, _lastArticol.ClientRectangle);
                dragCursor = new Cursor(bitmap.GetHicon());
                bitmap.Dispose();
            }
            Cursor.Current = dragCursor;
        }

        private void extendedDataGridView_ArticoleComanda_DragEnter(object sender, DragEventArgs e)
        {
            // The order grid accepts any drag as a copy.
            e.Effect = DragDropEffects.Copy;
        }

        private void extendedDataGridView_ArticoleComanda_DragDrop(object sender, DragEventArgs e)
        {
            // The drop ignores the drag payload and adds SelectedArticol with its current quantity
            // and empty specifications. The selection is then cleared.
            if (SelectedArticol == null)
                return;
            SelectedArticol.Articol.Specificatii = "";
            AdaugaArticolLaComanda(SelectedArticol.Articol);
            SelectedArticol = null;
        }

        private void comenziDetaliiBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Nothing runs while the binding is suspended. Otherwise the specifications panel and
            // the button states follow the current order line.
            if (comenziDetaliiBindingSource.IsBindingSuspended)
                return;
            if (panel_SpecificatiiMic.Visible)
                AfiseazaSpecificatii();
            SetButtonStates();
            if (panel_TransferaProduse.Visible)
            {
                DataRowView current = comenziDetaliiBindingSource.Current as DataRowView;
                // Menu lines, whose id_meniu is not "-1", prefill the transfer quantity from
                // nr_meniuri. Other lines use cantitate.
                if (current["id_meniu"].ToString() != "-1")
                    txt_CantitateTransfer.Text = decimal.Parse(current["nr_meniuri"].ToString()).ToString("N3");
                else
                    txt_CantitateTransfer.Text = decimal.Parse(current["cantitate"].ToString()).ToString("N3");
            }
            try
            {
                // Repaints every visible order row so painting that depends on the current row
                // updates. Example: the first displayed row is 10 and 5 rows are shown, so rows 10
                // to 14 are repainted.
                int num = extendedDataGridView_ArticoleComanda.DisplayedRowCount(true);
                if (extendedDataGridView_ArticoleComanda.FirstDisplayedCell == null)
                    return;
                int rowIndex = extendedDataGridView_ArticoleComanda.FirstDisplayedCell.RowIndex;
                int num2 = rowIndex + num - 1;
                for (int index = rowIndex; index <= num2; ++index)
                    extendedDataGridView_ArticoleComanda.InvalidateRow(index);
            }
            catch { }
        }

        private void vistaRadioButton_ComandaPartiala_Click(object sender, EventArgs e)
        {
            // The report cache is cleared and the ComandaFerma settings reloaded before the
            // partial order is shown. The radio button is then set checked.
            ClearReportCache();
            globalShare.RapoarteSetari[ReportType.ComandaFerma].LoadSettings();
            vistaRadioButton_ComandaPartiala.Checked = true;
            AfiseazaComandaFerma(true);
        }

        private void vistaRadioButton_ComandaProduseAnulate_Click(object sender, EventArgs e)
        {
            ClearReportCache();
            AfiseazaComandaFermaArticoleAnulate();
        }

        private void vistaButton_ValideazaComanda_Click(object sender, EventArgs e)
        {
            ValideazaComanda(ConfigGlobal.leave_table_after_valid_order);
        }

        private void vistaButton_TiparesteComanda_Click(object sender, EventArgs e)
        {
            // The order is validated only after printing succeeds.
            if (!TiparesteComanda())
                return;
            ValideazaComanda(ConfigGlobal.leave_table_after_valid_order);
        }

        private bool TiparesteComanda(PrintPreviewControlEx printControlerEx = null)
        {
            try
            {
                // A user without reprint rights must have another user authenticate when any line
                // is already ordered and not cancelled. That user must also hold the right. The
                // dialog is disposed on every path.
                if (!globalShare.currentUser.PoateReTipariComanda)
                {
                    if (articoleComanda.Where(a => a.COMANDAT == 1 && a.ANULAT == 0).Count() > 0)
                    {
                        Form_Autentificare login = new Form_Autentificare(openForReTiparireComanda: true, textPassword: "RE-tiparire comanda " + _masa.NrComanda);
                        if (login.ShowDialog(this) == DialogResult.OK)
                        {
                            if (!login.SelectedUser.PoateReTipariComanda)
                            {
                                login.Dispose();
                                Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error);
                                return false;
                            }
                            login.Dispose();
                        }
                        else
                        {
                            login.Dispose();
                            return false;
                        }
                    }
                }
                // A given preview prints only its own report, named by its parent tab. Without
                // one, the first control of each report tab is printed.
                if (printControlerEx != null)
                {
                    PrintRaportComandaFerma((printControlerEx.Parent as TabPage).Text.Trim(), printControlerEx);
                }
                else
                {
                    PrintPreviewControlEx printPreviewController;
                    foreach (CustomTabPage tab in customTabControl_Rapoarte.TabPages)
                    {
                        printPreviewController = tab.Controls[0] as PrintPreviewControlEx;
                        PrintRaportComandaFerma(tab.Text.Trim(), printPreviewController);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure shows the error and returns false, and the report cache is then kept.
                // It is cleared only after successful printing.
                Form_MessageBox.Show(ex.Message);
                return false;
            }
            ClearReportCache();
            return true;
        }

        private void PrintRaportComandaFerma(string reportName, PrintPreviewControlEx printPreviewController)
        {
            // When casaMarcat is set, its Cale is non-empty and its ClassName equals the preview's
            // printer name, the report's articles go to that device. A successful result ends
            // here, and any other case falls back to normal printing.
            if (casaMarcat != null && casaMarcat.Cale != string.Empty && casaMarcat.ClassName == printPreviewController.printPreviewControl.Document.PrinterSettings.PrinterName.Trim())
            {
                globalShare.LoadArticole(casaMarcat, rapoarte[reportName].Articole.CopyToDataTable());
                if (casaMarcat.TiparesteComanda(_masa.DenumireOspatar, _masa.Denumire, _masa.NrComanda.ToString(), "COMANDA " + reportName, "").Success)
                    return;
            }
            printPreviewController.Raport.PrintDocument.Print();
        }
    }
}
