/*
 * Builds the touch-button side of the restaurant form: paged grids of group and warehouse selector
 * buttons, the page of article buttons for the current group, and the row of page-number selectors
 * for articles. Each builder first recalculates layout sizes when formHasResized is set. In list
 * view mode the group and warehouse builders draw no buttons and instead reload articles for the
 * value picked in the matching combo box. Group and warehouse grids use cells of widthArticol by
 * heightGrupa and keep the last cell of each page for a pair of half-width << and >> paging
 * buttons. AfiseazaGrupe loads articles through CitesteArticoleFirebird and then AfiseazaArticole
 * while articoleLoaded is false, and AfiseazaArticole fills the article panel from dtArticole
 * starting at currentPageArticole.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ControlLibrary2005.Functions;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.RadioButtons;
using System.Data;
using BaseLine.Classes;
using PubLine.UserControls;
using CrystalDecisions.CrystalReports.Engine;
using BaseLine;
using System.Drawing;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Rebuilds the group panel for the level named by the last entry of arboreGrupe, paged by
        /// currentPageGrupe, with the button whose code equals codGrupa checked, then shows or
        /// removes the groups tab depending on how many controls end up in the panel.
        /// </summary>
        private void AfiseazaGrupe()
        {

            // Sizes such as widthArticol and the per-page counts are recomputed once after a
            // resize and the flag is cleared, so later calls reuse them until the next resize.
            if (formHasResized)
            {
                CalculeazaDetaliiAfisare(flowLayoutPanel_Articole, dtArticole == null ? null : dtArticole.DefaultView);
                formHasResized = false;
            }
            // The deepest entry of the navigation path is the parent whose subgroups are listed;
            // with an empty path the empty string is passed to GetSubGrupe.
            string codParinte = string.Empty;
            if (arboreGrupe.Count > 0)
                codParinte = arboreGrupe[arboreGrupe.Count - 1].Key;

           dtGrupe = GetSubGrupe(codParinte);

            // Layout is suspended while the old buttons are removed and disposed and the new ones
            // are added, so the panel lays out once at ResumeLayout rather than once per control.
            flowLayoutPanel_Grupe.SuspendLayout();
            GolesteSiElibereaza(flowLayoutPanel_Grupe);

            if (_currentDisplayMode == DisplayModes.NormalMode)
            {
                ShowRightPanel(panel_MainArticole);
                panel_MainArticole.BringToFront();
            }

            // In list view no buttons are drawn: the panel stays empty, layout is resumed, and the
            // group comes from the combo box instead of a clicked button.
            if (_currentArticoleViewMode == BaseLine.Classes.ArticoleViewMode.Lista)
            {
                flowLayoutPanel_Grupe.ResumeLayout();
                codGrupa = multiColumnComboboxEx_Grupe.SelectedValue.ToString().Trim();
                this.CitesteArticoleFirebird();
                AfiseazaArticole();
                return;
            }

            BaseLine.UserControls.VistaRadioButtonGrupa radioBtn;
            DataRow row = null;
            int j = 0;

            // First subgroup row of the current page. Example: with 3 by 4 cells (12) and
            // currentPageGrupe 2, auxI is (2-1)*(12-2) = 10.
            int auxI = (currentPageGrupe - 1) * (nrMaxGrupePeColoana * nrMaxProdusePeRand-2);
            int semnI;

            // The "..." button tagged "up" appears only on the first page, only inside a subgroup
            // and only when a group is selected. It takes one cell and counts toward j, so that
            // page holds one fewer group.
            if (arboreGrupe.Count > 0 && auxI == 0 && codGrupa != string.Empty)
            {
                radioBtn = new BaseLine.UserControls.VistaRadioButtonGrupa();
                radioBtn.TabStop = false;
                radioBtn.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
                radioBtn.CornerRadius = 0;
                radioBtn.DrawGlowEfect = false;
                radioBtn.Appearance = System.Windows.Forms.Appearance.Button;
                radioBtn.AutoSize = false;
                radioBtn.Size = new System.Drawing.Size(widthArticol, heightGrupa);
                radioBtn.BaseColor = System.Drawing.Color.WhiteSmoke;
                radioBtn.ButtonColor = System.Drawing.Color.AliceBlue;
                radioBtn.Margin = new System.Windows.Forms.Padding(1);
                radioBtn.Padding = new System.Windows.Forms.Padding(2);
                radioBtn.Tag = "up";
                radioBtn.Text = "...";
                radioBtn.Cursor = Cursors.Hand;
                radioBtn.Click += new EventHandler(radioBtnGrupa_Click);
                flowLayoutPanel_Grupe.Controls.Add(radioBtn);
                ++j;
            }
            // Exclusive end of the row range, capped at the number of subgroups. Example: 12
            // cells, page 2, 30 subgroups gives semnI = min(2*11, 30) = 22, so rows 10 to 21 are
            // considered.
            semnI = Math.Min(currentPageGrupe * (nrMaxGrupePeColoana * nrMaxProdusePeRand - 1), dtGrupe.Rows.Count);
            for (int i = auxI; i < semnI; ++i)
            {
                // Stops once cells minus one buttons are placed, which leaves the last cell free
                // for the paging pair.
                if (j == nrMaxGrupePeColoana * nrMaxProdusePeRand - 1) break;

                row = dtGrupe.Rows[i];
                radioBtn = new BaseLine.UserControls.VistaRadioButtonGrupa();
                radioBtn.Cursor = Cursors.Hand; 
                radioBtn.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
                radioBtn.CornerRadius = 0;
                radioBtn.DrawGlowEfect = false;
                radioBtn.Appearance = System.Windows.Forms.Appearance.Button;
                radioBtn.AutoSize = false;
                radioBtn.Size = new System.Drawing.Size(widthArticol, heightGrupa);
                radioBtn.BaseColor = ConfigGlobal.GroupUserSettings.ButtonColor.BaseColor;
                radioBtn.ButtonColor = ConfigGlobal.GroupUserSettings.ButtonColor.ButtonColor;
                radioBtn.BorderColor = ConfigGlobal.GroupUserSettings.ButtonColor.BorderColor;
                // If the row font cannot be parsed or the column cannot be read, the shared group
                // font from settings is used; because buttons share that object,
                // GolesteSiElibereaza never disposes it.
                try
                {
                    radioBtn.Font = ControlLibrary2015.Functions.FontConverter.FromString(row["font"].ToString());
                }
                catch
                {
                    radioBtn.Font = ConfigGlobal.GroupUserSettings.Font;
                }
                // Colors are stored as names and are applied one at a time, only when not empty,
                // so an empty column keeps the settings color set above. If reading any column
                // throws, all three colors revert to the settings colors.
                try
                {
                    if(row["basecolor"].ToString()!=string.Empty)
                    radioBtn.BaseColor = Color.FromName(row["basecolor"].ToString());
                    if (row["buttoncolor"].ToString() != string.Empty)
                        radioBtn.ButtonColor = Color.FromName(row["buttoncolor"].ToString());
                    if (row["bordercolor"].ToString() != string.Empty)
                        radioBtn.BorderColor = Color.FromName(row["bordercolor"].ToString());
                }
                catch
                {
                    
                    radioBtn.BaseColor = ConfigGlobal.GroupUserSettings.ButtonColor.BaseColor;
                    radioBtn.ButtonColor = ConfigGlobal.GroupUserSettings.ButtonColor.ButtonColor;
                    radioBtn.BorderColor = ConfigGlobal.GroupUserSettings.ButtonColor.BorderColor;
                
                }
                // Both codes are trimmed, so trailing spaces in either one do not stop the current
                // group's button from starting checked.
                if (codGrupa.Trim() == row["cod"].ToString().Trim())
                {
                    radioBtn.Checked = true;

                }
                    
                radioBtn.UseMnemonic = false;
                radioBtn.ForeColor =  System.Drawing.Color.Black;
                radioBtn.Margin = new System.Windows.Forms.Padding(1);
                radioBtn.Padding = new System.Windows.Forms.Padding(2);
                // The Tag carries the group code that radioBtnGrupa_Click receives. The caption is
                // the name on one line and the nr_articole value on the next.
                radioBtn.Tag = row["cod"].ToString();
                radioBtn.Text = row["denumire"].ToString() + Environment.NewLine + row["nr_articole"].ToString();
                radioBtn.Cursor = Cursors.Hand;
                radioBtn.Click += new EventHandler(radioBtnGrupa_Click);
                flowLayoutPanel_Grupe.Controls.Add(radioBtn);
                ++j;
             
            }
            // Filler labels and paging buttons are added only when the panel holds more than one
            // control; a lone group or a lone "..." button gets neither.
            if (flowLayoutPanel_Grupe.Controls.Count > 1)
            {
                System.Windows.Forms.Label label1 = null;
                // Empty labels fill the unused cells up to cells minus one, so the paging pair
                // always lands in the last cell. Example: 12 cells and 7 buttons placed gives 4
                // labels.
                for (int i = 0; i < nrMaxGrupePeColoana * nrMaxProdusePeRand - 1 - j; ++i)
                {
                    label1 = new System.Windows.Forms.Label();
                    label1.AutoSize = false;
                    label1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
                    label1.Size = new System.Drawing.Size(widthArticol, heightGrupa);
                    label1.Text = "";
                    flowLayoutPanel_Grupe.Controls.Add(label1);
                }
                VistaButton vistaButton_PaginaGrupaLeft = new VistaButton();
                vistaButton_PaginaGrupaLeft.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
                vistaButton_PaginaGrupaLeft.CornerRadius = 0;
                vistaButton_PaginaGrupaLeft.DrawGlowEfect = false;
                vistaButton_PaginaGrupaLeft.AutoSize = false;
                // Each paging button is widthArticol/2 - 1 wide with a margin of 1 on each side,
                // so the two together take widthArticol + 2, the same footprint as one full cell
                // with its margins.
                vistaButton_PaginaGrupaLeft.Size = new System.Drawing.Size(widthArticol / 2 - 1, heightGrupa);
                vistaButton_PaginaGrupaLeft.BaseColor = System.Drawing.Color.WhiteSmoke;
                vistaButton_PaginaGrupaLeft.ButtonColor = System.Drawing.Color.AliceBlue;
                vistaButton_PaginaGrupaLeft.ForeColor = System.Drawing.Color.Black;
                vistaButton_PaginaGrupaLeft.Margin = new System.Windows.Forms.Padding(1);
                vistaButton_PaginaGrupaLeft.Padding = new System.Windows.Forms.Padding(2);
                vistaButton_PaginaGrupaLeft.Tag = "<<";
                vistaButton_PaginaGrupaLeft.Text = "<<";
                vistaButton_PaginaGrupaLeft.Cursor = Cursors.Hand;
                vistaButton_PaginaGrupaLeft.Click += new EventHandler(vistaButton_PaginaGrupaBack_Click);
                flowLayoutPanel_Grupe.Controls.Add(vistaButton_PaginaGrupaLeft);

                VistaButton vistaButton_PaginaGrupaRight = new VistaButton();
                vistaButton_PaginaGrupaRight.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
                vistaButton_PaginaGrupaRight.CornerRadius = 0;
                vistaButton_PaginaGrupaRight.DrawGlowEfect = false;
                vistaButton_PaginaGrupaRight.AutoSize = false;
                vistaButton_PaginaGrupaRight.Size = new System.Drawing.Size(widthArticol / 2 - 1, heightGrupa);
                vistaButton_PaginaGrupaRight.BaseColor = System.Drawing.Color.WhiteSmoke;
                vistaButton_PaginaGrupaRight.ButtonColor = System.Drawing.Color.AliceBlue;
                vistaButton_PaginaGrupaRight.ForeColor = System.Drawing.Color.Black;
                vistaButton_PaginaGrupaRight.Margin = new System.Windows.Forms.Padding(1);
                vistaButton_PaginaGrupaRight.Padding = new System.Windows.Forms.Padding(2);
                vistaButton_PaginaGrupaRight.Text = ">>";
                vistaButton_PaginaGrupaRight.Cursor = Cursors.Hand;
                vistaButton_PaginaGrupaRight.Click += new EventHandler(vistaButton_PaginaGrupaForward_Click);
                flowLayoutPanel_Grupe.Controls.Add(vistaButton_PaginaGrupaRight);

            }
            // After the rebuild the panel sizes itself to its content and lays out immediately.
            flowLayoutPanel_Grupe.ResumeLayout();
            flowLayoutPanel_Grupe.AutoSize = true;
            flowLayoutPanel_Grupe.PerformLayout();

            // A single control means there is nothing to choose from: the group panel and its
            // splitter are hidden, and codGrupa is taken from the first row of
            // ds_data.ARTICOLE_GRUPE rather than from dtGrupe.
            if (flowLayoutPanel_Grupe.Controls.Count == 1)
            {
                flowLayoutPanel_Grupe.Visible = false;
                splitter_GrupeButtonView.Visible = false;
                codGrupa = ds_data.ARTICOLE_GRUPE.Rows[0]["cod"].ToString().Trim();
            } 
            // While articoleLoaded is false, articles for the current group are read and drawn
            // here; after that, group paging only redraws the group buttons.
            if (!articoleLoaded)
            {
                this.CitesteArticoleFirebird();
                AfiseazaArticole();
            }
            // The groups tab is kept first by inserting it at index 0, and it is selected. With
            // one control or none, the tab is removed.
            if (flowLayoutPanel_Grupe.Controls.Count > 1)
            {
                if (!customTabControl_GrupeGestiuni.TabPages.Contains(customTabPage_Grupe))
                    customTabControl_GrupeGestiuni.TabPages.Insert(0, customTabPage_Grupe);

                customTabControl_GrupeGestiuni.SelectedTab = customTabPage_Grupe;
            }
            else
            {
                customTabControl_GrupeGestiuni.TabPages.Remove(customTabPage_Grupe);
            }
        }

        /// <summary>
        /// Empties a panel back to front and disposes each removed control, together with its font
        /// when that font belongs to that control alone.
        /// </summary>
        private static void GolesteSiElibereaza(Control panel)
        {
            // Walking backward means RemoveAt never shifts the indices that are still to be
            // visited.
            for (int k = panel.Controls.Count - 1; k >= 0; --k)
            {
                Control c = panel.Controls[k];
                // The font is read before removal. A control that never set its own Font reports
                // its parent's font object, which the ReferenceEquals check against panel.Font
                // then recognizes and skips; once the control is removed, that link is gone.
                Font f = c.Font;
                panel.Controls.RemoveAt(k);
                // Labels are skipped because they get no font of their own. The panel font and the
                // shared group settings font are skipped because other controls still use them.
                if (!(c is System.Windows.Forms.Label) && f != null && !ReferenceEquals(f, panel.Font)
                    && !ReferenceEquals(f, ConfigGlobal.GroupUserSettings.Font))
                    f.Dispose();
                c.Dispose();
            }
        }

        /// <summary>
        /// Builds paged warehouse buttons from ds_data.GESTIUNI_SETARI, each tagged with its
        /// cod_gestiune for radioBtnGestiune_Click, then appends or removes the warehouse tab.
        /// </summary>
        private void AfiseazaGestiuni()
        {

            if (formHasResized)
            {
                CalculeazaDetaliiAfisare(flowLayoutPanel_Articole, this.dtArticole.DefaultView);
                formHasResized = false;
            }
            // Layout is suspended while the panel is emptied and refilled, and resumed once before
            // the final PerformLayout.
            flowLayoutPanel_Gestiuni.SuspendLayout();
            flowLayoutPanel_Gestiuni.Controls.Clear();

            if (_currentDisplayMode == DisplayModes.NormalMode)
            {
                ShowRightPanel(panel_MainArticole);
                panel_MainArticole.BringToFront();
            }

            // In list view the warehouse comes from the combo box, and articles are reloaded
            // without drawing buttons.
            if (_currentArticoleViewMode == BaseLine.Classes.ArticoleViewMode.Lista)
            {
                flowLayoutPanel_Gestiuni.ResumeLayout();
                codGestiune = multiColumnComboboxEx_Gestiuni.SelectedValue.ToString().Trim();
                this.CitesteArticoleFirebird();
                AfiseazaArticole();
                return;
            }
            VistaRadioButton radioBtn;
            DataRow row = null;
            int j = 0;
            int semnI;

            // Each warehouse page holds cells minus one buttons. Example: with 12 cells and 25
            // warehouses, page 1 shows rows 0 to 10, page 2 rows 11 to 21 and page 3 rows 22 to
            // 24.
            int auxI = (currentPageGestiuni - 1) * (nrMaxGrupePeColoana * nrMaxProdusePeRand - 1);
            semnI= Math.Min(currentPageGestiuni * (nrMaxGrupePeColoana * nrMaxProdusePeRand - 1), ds_data.GESTIUNI_SETARI.Rows.Count);
            for (int i = auxI; i < semnI; ++i)
            {
                if (j == nrMaxGrupePeColoana * nrMaxProdusePeRand - 1) break;

                row = ds_data.GESTIUNI_SETARI.Rows[i];
                radioBtn = new VistaRadioButton();
                radioBtn.UseMnemonic = false;
                radioBtn.Cursor = Cursors.Hand; 
                radioBtn.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
                radioBtn.CornerRadius = 0;
                radioBtn.DrawGlowEfect = false;
                radioBtn.Appearance = System.Windows.Forms.Appearance.Button;
                radioBtn.AutoSize = false;
                radioBtn.Size = new System.Drawing.Size(widthArticol, heightGrupa);
                // Warehouse buttons always use the form colors _baseButtonColor and _buttonColor;
                // rows carry no color overrides here.
                radioBtn.BaseColor = _baseButtonColor;
                radioBtn.ButtonColor = _buttonColor;
                radioBtn.ForeColor = System.Drawing.Color.Black;
                radioBtn.Margin = new System.Windows.Forms.Padding(1);
                radioBtn.Padding = new System.Windows.Forms.Padding(2);
                radioBtn.Tag = row["cod_gestiune"].ToString();
                radioBtn.Text = row["denumire_gestiune"].ToString().Trim();
                radioBtn.Cursor = Cursors.Hand;
                radioBtn.Click += new EventHandler(radioBtnGestiune_Click);
                flowLayoutPanel_Gestiuni.Controls.Add(radioBtn);
                ++j;
             
            }
            // Any warehouse button brings filler labels and the paging pair, so, as for groups,
            // the paging buttons sit in the last cell of the grid.
            if (flowLayoutPanel_Gestiuni.Controls.Count > 0)
            {
                System.Windows.Forms.Label label1 = null;
                for (int i = 0; i < nrMaxGrupePeColoana * nrMaxProdusePeRand - 1 - j; ++i)
                {
                    label1 = new System.Windows.Forms.Label();
                    label1.AutoSize = false;
                    label1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
                    label1.Size = new System.Drawing.Size(widthArticol, heightGrupa);
                    label1.Text = "";
                    flowLayoutPanel_Gestiuni.Controls.Add(label1);
                }
                VistaButton vistaButton_PaginaGrupaLeft = new VistaButton();
                vistaButton_PaginaGrupaLeft.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
                vistaButton_PaginaGrupaLeft.CornerRadius = 0;
                vistaButton_PaginaGrupaLeft.DrawGlowEfect = false;
                vistaButton_PaginaGrupaLeft.AutoSize = false;
                vistaButton_PaginaGrupaLeft.Size = new System.Drawing.Size(widthArticol / 2 - 1, heightGrupa);
                vistaButton_PaginaGrupaLeft.BaseColor = System.Drawing.Color.WhiteSmoke;
                vistaButton_PaginaGrupaLeft.ButtonColor = System.Drawing.Color.AliceBlue;
                vistaButton_PaginaGrupaLeft.ForeColor = System.Drawing.Color.Black;
                vistaButton_PaginaGrupaLeft.Margin = new System.Windows.Forms.Padding(1);
                vistaButton_PaginaGrupaLeft.Padding = new System.Windows.Forms.Padding(2);
                vistaButton_PaginaGrupaLeft.Tag = "<<";
                vistaButton_PaginaGrupaLeft.Text = "<<";
                vistaButton_PaginaGrupaLeft.Cursor = Cursors.Hand;
                vistaButton_PaginaGrupaLeft.Click += new EventHandler(vistaButton_PaginaGestiuniBack_Click);
                flowLayoutPanel_Gestiuni.Controls.Add(vistaButton_PaginaGrupaLeft);

                VistaButton vistaButton_PaginaGrupaRight = new VistaButton();
                vistaButton_PaginaGrupaRight.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
                vistaButton_PaginaGrupaRight.CornerRadius = 0;
                vistaButton_PaginaGrupaRight.DrawGlowEfect = false;
                vistaButton_PaginaGrupaRight.AutoSize = false;
                vistaButton_PaginaGrupaRight.Size = new System.Drawing.Size(widthArticol / 2 - 1, heightGrupa);
                vistaButton_PaginaGrupaRight.BaseColor = System.Drawing.Color.WhiteSmoke;
                vistaButton_PaginaGrupaRight.ButtonColor = System.Drawing.Color.AliceBlue;
                vistaButton_PaginaGrupaRight.ForeColor = System.Drawing.Color.Black;
                vistaButton_PaginaGrupaRight.Margin = new System.Windows.Forms.Padding(1);
                vistaButton_PaginaGrupaRight.Padding = new System.Windows.Forms.Padding(2);
                vistaButton_PaginaGrupaRight.Text = ">>";
                vistaButton_PaginaGrupaRight.Cursor = Cursors.Hand;
                vistaButton_PaginaGrupaRight.Click += new EventHandler(vistaButton_PaginaGestiuniForward_Click);
                flowLayoutPanel_Gestiuni.Controls.Add(vistaButton_PaginaGrupaRight);

            }
            flowLayoutPanel_Gestiuni.ResumeLayout();
            flowLayoutPanel_Gestiuni.AutoSize = true;
            flowLayoutPanel_Gestiuni.PerformLayout();

            if (flowLayoutPanel_Gestiuni.Controls.Count == 1)
            {
               
                customTabControl_GrupeGestiuni.TabPages.Remove(customTabPage_Gestiuni);
            }
            else
            {
                // When missing, the warehouse tab is appended at the end, which keeps it after the
                // groups tab that AfiseazaGrupe inserts at index 0.
                if(!customTabControl_GrupeGestiuni.TabPages.Contains(customTabPage_Gestiuni))
                 customTabControl_GrupeGestiuni.TabPages.Add(customTabPage_Gestiuni);
                
            }
        }

        /// <summary>
        /// Shows the current page of dtArticole as article buttons. Buttons already in the panel
        /// are reused where possible, and each is rebound to its row through an Articol built from
        /// the row's columns.
        /// </summary>
        private void AfiseazaArticole()
        {
            _leftMouseButtonPressed = false;
            // With no table or no rows, the panel is emptied and the method returns before any
            // paging arithmetic.
            if (dtArticole == null || dtArticole.Rows.Count == 0)
            {
                flowLayoutPanel_Articole.Controls.Clear();
                return;
            }

            // In list view the article buttons are left untouched.
            if (_currentArticoleViewMode == BaseLine.Classes.ArticoleViewMode.Lista) return;

            VistaButtonArticol vistaButtonA;
            DataRow row = null;
            List<Control> articole = new List<Control>();
            Articol articol = null;

            // i is the first row of the page and i1 the exclusive end, capped at the row count.
            // Clamping i to i1 makes r zero rather than negative past the last page. Example: with
            // 20 per page and 45 rows, page 3 gives i 40, i1 45, r 5; page 4 gives i 60 clamped to
            // 45, so r is 0.
            int i = (currentPageArticole - 1) * nrMaxArticolePePagina;
            int i1 = Math.Min(currentPageArticole * nrMaxArticolePePagina, dtArticole.Rows.Count);

            i = Math.Min(i, i1);


            int r = i1 - i;

            // The panel is hidden while buttons are added, removed and rebound, and shown again at
            // the end.
            flowLayoutPanel_Articole.Visible = false;
            // Setting _redrawAllArticles throws away every button, so all of them are recreated
            // with the current widthArticol, heightArticol and handler setup instead of being
            // reused.
            if (_redrawAllArticles)
            {
                flowLayoutPanel_Articole.Controls.Clear();
                _redrawAllArticles = false;
            }

            // Only the shortfall is created. Example: with 12 buttons present and r of 20, eight
            // new ones are built and added in a single AddRange.
            if (r > flowLayoutPanel_Articole.Controls.Count)
                for (int j = flowLayoutPanel_Articole.Controls.Count; j < r; ++j)
                {

                    vistaButtonA = new VistaButtonArticol();
                    vistaButtonA.Cursor = Cursors.Hand;
                    vistaButtonA.DrawGlowEfect = false;
                    vistaButtonA.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
                    vistaButtonA.Margin = new System.Windows.Forms.Padding(1);
                    vistaButtonA.TextAlign = System.Drawing.ContentAlignment.TopLeft;
                    vistaButtonA.Size = new System.Drawing.Size(widthArticol, heightArticol);
                    vistaButtonA.CornerRadius = 0;
                    vistaButtonA.BaseColor = _baseButtonColor;
                    vistaButtonA.ButtonColor = _buttonColor;
                    vistaButtonA.ForeColor = System.Drawing.Color.Black;
                    vistaButtonA.Cursor = Cursors.Hand;
                    vistaButtonA.Click += new EventHandler(radioBtnArticol_Click);

                    vistaButtonA.MouseDown += new MouseEventHandler(articol_MouseDown);
                    // Drag handlers are attached only when selling on select is off. The choice is
                    // made when a button is created, so a reused button keeps the handlers it was
                    // built with.
                    if (!ConfigGlobal.sell_product_after_select)
                    {
                        vistaButtonA.MouseMove += new MouseEventHandler(articol_MouseMove);
                        vistaButtonA.QueryContinueDrag += new QueryContinueDragEventHandler(articol_QueryContinueDrag);
                        vistaButtonA.GiveFeedback += new GiveFeedbackEventHandler(articol_GiveFeedback);
                    }

                    articole.Add(vistaButtonA);
                }
            flowLayoutPanel_Articole.Controls.AddRange(articole.ToArray());

            // Surplus buttons are removed from the end until exactly r remain; on a last page with
            // r of 5, every button from index 5 onward is removed.
            while (flowLayoutPanel_Articole.Controls.Count > r)
            {
                flowLayoutPanel_Articole.Controls.RemoveAt(flowLayoutPanel_Articole.Controls.Count - 1);
            }

      

            // Button k shows row i + k. The panel now holds exactly r buttons, so i + k stays
            // below i1.
            for (int k = 0; k < flowLayoutPanel_Articole.Controls.Count; ++k)
            {
                vistaButtonA = flowLayoutPanel_Articole.Controls[k] as VistaButtonArticol;
                row = dtArticole.Rows[i + k];

                articol = new Articol(row["cod"].ToString(), row["denumire"].ToString().Trim());
                articol.Row = row;
                articol.CodGestiune = row["cod_gestiune"].ToString();
                articol.DenumireGestiune = row["denumire_gestiune"].ToString();
                articol.CodGrupa = row["cod_grupa"].ToString().Trim();
                articol.Tva = System.Convert.ToInt32(row["tva"]);
                // Prices are parsed from their string form with the current culture and rounded to
                // four decimals, midpoint away from zero, so 2.12345 becomes 2.1235.
                articol.Pret = Math.Round(decimal.Parse(row["pret"].ToString()),4,MidpointRounding.AwayFromZero);
                articol.Pret_TVA = Math.Round(decimal.Parse(row["pret_tva"].ToString()),4,MidpointRounding.AwayFromZero);
                articol.Stoc = decimal.Parse(row["stoc"].ToString());
                articol.Um = row["um"].ToString().Trim();
                articol.DenumireTip = row["den_tip"].ToString().Trim();
                articol.ContVenituri = row["cont_ven"].ToString().Trim();
                articol.ContCheltuieli = row["cont_che"].ToString().Trim();
                // Each Articol starts with zero quantity and empty specifications.
                articol.Cantitate = decimal.Zero;
                articol.Nestocat = row["nestocat"].ParseBoolObject();
                articol.Produs = row["produs"].ParseBoolObject();
                articol.Specificatii = string.Empty;
                articol.Categorie =  row["categorie"].ToString();

                // Colors are reset to the form defaults first because the button may be reused and
                // would otherwise keep the previous article's colors; the info sub-button mirrors
                // the main button.
                vistaButtonA.BaseColor = _baseButtonColor;
                vistaButtonA.ButtonColor = _buttonColor;
                vistaButtonA.vistaButton_Info.BaseColor = _baseButtonColor;
                vistaButtonA.vistaButton_Info.ButtonColor = _buttonColor;

                // Color names from the row override the defaults one at a time, only when not
                // empty. If reading a column throws, base and button colors revert to the form
                // defaults.
                try
                {
                    if (dtArticole.Rows[i + k]["basecolor"].ToString() != string.Empty)
                    {
                        vistaButtonA.BaseColor = Color.FromName(dtArticole.Rows[i + k]["basecolor"].ToString());
                        vistaButtonA.vistaButton_Info.BaseColor = vistaButtonA.BaseColor;
                    }
                    if (dtArticole.Rows[i + k]["buttoncolor"].ToString() != string.Empty)
                    {
                        vistaButtonA.ButtonColor = Color.FromName(dtArticole.Rows[i + k]["buttoncolor"].ToString());
                        vistaButtonA.vistaButton_Info.ButtonColor = vistaButtonA.ButtonColor;
                    }
                    if (dtArticole.Rows[i + k]["bordercolor"].ToString() != string.Empty)
                    {
                        vistaButtonA.BorderColor = Color.FromName(dtArticole.Rows[i + k]["bordercolor"].ToString());
                        vistaButtonA.vistaButton_Info.BorderColor = vistaButtonA.BorderColor;
                    }
                    
                }
                catch
                {
                    vistaButtonA.BaseColor = _baseButtonColor;
                    vistaButtonA.ButtonColor = _buttonColor;
                    vistaButtonA.vistaButton_Info.BaseColor = _baseButtonColor;
                    vistaButtonA.vistaButton_Info.ButtonColor = _buttonColor;
                }
                vistaButtonA.Articol = articol;
            }

            flowLayoutPanel_Articole.ResumeLayout();

            // Scrolling back to the top makes a new page start at its first button.
            flowLayoutPanel_Articole.VerticalScroll.Value = 0;

            flowLayoutPanel_Articole.Visible = true;
            flowLayoutPanel_Articole.Focus();

        }

        /// <summary>
        /// Rebuilds the page-number selectors for article pages, starting at firstPage, and checks
        /// the first one.
        /// </summary>
        private void AfiseazaPaginiArticole()
        {

            if (formHasResized)
            {
                CalculeazaDetaliiAfisare(flowLayoutPanel_Articole, this.dtArticole.DefaultView);
                formHasResized = false;
            }

            flowLayoutPanel_Pagini.Controls.Clear();
            if (nrPaginiArticole > 0)
            {
                VistaRadioButton vistaRadioButton = null;

                flowLayoutPanel_Pagini.SuspendLayout();

                // The upper bound is inclusive, so up to nrMaxPageSelectorsVisible + 1 selectors
                // appear. Example: firstPage 1, 5 visible and 12 pages gives selectors for pages 1
                // through 6.
                for (int i = firstPage; i <= Math.Min(nrPaginiArticole, firstPage + nrMaxPageSelectorsVisible); ++i)
                {
                  


                    vistaRadioButton = new VistaRadioButton();
                    vistaRadioButton.CornerRadius = 8;

                    vistaRadioButton.BaseColor = System.Drawing.Color.WhiteSmoke;
                    vistaRadioButton.ButtonColor = System.Drawing.Color.AliceBlue;
                    vistaRadioButton.ForeColor = System.Drawing.Color.Black;
                    // The selector gets a bold copy of its own default font.
                    vistaRadioButton.Font = new Font(vistaRadioButton.Font, FontStyle.Bold);
                    // Page numbers are zero-padded to the digit count of the page total. Example:
                    // with 12 pages the format is "D2", so page 3 reads "03".
                    vistaRadioButton.Text = i.ToString("D" + nrPaginiArticole.ToString().Length.ToString());
                    vistaRadioButton.Size = new System.Drawing.Size(widthPageSelector, 30);
                    vistaRadioButton.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
                    vistaRadioButton.Cursor = Cursors.Hand;
                    vistaRadioButton.Click += new EventHandler(vistaRadioButton_PaginaArticole_Click);
                    flowLayoutPanel_Pagini.Controls.Add(vistaRadioButton);
                  
                }
                // Once layout resumes, the first selector shown, which is page firstPage, is
                // checked, whatever currentPageArticole holds.
                flowLayoutPanel_Pagini.ResumeLayout();
                (flowLayoutPanel_Pagini.Controls[0] as VistaRadioButton).Checked = true;
            }
        }
    }
}
