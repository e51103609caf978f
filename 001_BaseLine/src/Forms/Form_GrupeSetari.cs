/*
 * Lets the user reorder the article groups of a dotted code hierarchy, one level at a time, and
 * writes the result back to the articole_grupe table. All group rows are read once into dtGrupe,
 * and AfiseazaGrupe rebuilds the panel with one button per child of the group on top of
 * arboreGrupe, using GetSubGrupe to pick the children. Double-clicking a group that has children
 * pushes it onto arboreGrupe and redraws the panel; the "..." button pops it. The arrow buttons
 * move the selected button and store its new position as prioritate, and
 * ActualizeazaIndexiPrioritate copies every visible position back to its row before each redraw
 * and before saving. Nothing reaches the database until Salvez, which updates every loaded row.
 */
using BaseLine.Classes;
using BaseLine.UserControls;
using ControlLibrary2015.Buttons;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    /// <summary>
    /// Dialog whose edits live only in the in-memory dtGrupe rows until they are saved.
    /// </summary>
    public class Form_GrupeSetari : ControlLibrary2015.Forms.Form_BaseEx
    {
        /// <summary>
        /// Button the arrow buttons act on; AfiseazaGrupe resets it to null, so the arrows do
        /// nothing until a group is clicked again.
        /// </summary>
        private VistaRadioButtonGrupa currentBtn;
        /// <summary>
        /// Depth of the level shown: incremented when a group with children is opened, decremented
        /// by the "..." button.
        /// </summary>
        private int nivelArbore;

        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private VistaButton vistaButton_Down;
        private VistaButton vistaButton_Top;
        private VistaButton vistaButton_Right;
        private VistaButton vistaButton_Left;
        private VistaButton vistaButton_Renunt;
        private VistaButton vistaButton_Accept;
        private FlowLayoutPanel flowLayoutPanel_Grupe;
        private VistaButton vistaButton2;
        private VistaButton vistaButton1;

        #region Initalizeaza fereastra
        /// <summary>
        /// The order matters: the controls must exist and dtGrupe must be filled before
        /// AfiseazaGrupe builds the first, top-level panel.
        /// </summary>
        public Form_GrupeSetari()
        {
            InitializeComponent();
            CitesteNomenclatoare();
            AfiseazaGrupe();
        }
        /// <summary>
        /// Holds every group of every level, so moving between levels never queries the database
        /// again.
        /// </summary>
        DataTable dtGrupe = new DataTable();
        /// <summary>
        /// The last entry is the group whose children are shown; an empty list means the top level.
        /// </summary>
        List<KeyValuePair<string, string>> arboreGrupe = new List<KeyValuePair<string, string>>();//pentru fiecare nivel din arbore salveaza codul si denumirea

        #endregion

        #region Citeste si Afiseaza Nomenclatoare
        private void CitesteNomenclatoare()
        {
            #region grupe
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // nr_articole counts the distinct articles in the group or any of its descendants
            // (cod_grupa equal to the code or starting with code plus "."), leaving out articles
            // whose gestiune is linked to the current user in ospatari_gestiuni.
            cmd.CommandText = "SELECT ag.cod, ag.denumire,ag.prioritate,ag.imagine,ag.font,ag.forecolor,ag.buttoncolor,ag.bordercolor,ag.imagine, coalesce((select count(distinct cod) from articole a LEFT JOIN ospatari_gestiuni og on og.cod_gestiune=a.cod_gestiune AND og.cod_ospatar=@cod_ospatar WHERE (og.cod_gestiune is null) AND (a.cod_grupa=trim(ag.cod) or a.cod_grupa like trim(ag.cod)||'.%')),0) as nr_articole, ag.cod_gestiune, ag.denumire_gestiune FROM articole_grupe ag order by prioritate,denumire";
            cmd.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);
            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            dtGrupe.Load(cmd.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);
            #endregion
        }

        /// <summary>
        /// Code of the group last double-clicked; after going back it holds the parent's code, so
        /// the redraw checks the button the user came from.
        /// </summary>
        string codGrupa = "";
        private void AfiseazaGrupe()
        {
            // Old buttons are discarded, so any position not yet copied into its row by
            // ActualizeazaIndexiPrioritate is lost here.
            flowLayoutPanel_Grupe.Controls.Clear();
            currentBtn = null;

            string codGrupaCurenta = string.Empty;
            if (arboreGrupe.Count > 0)
            {
                codGrupaCurenta = arboreGrupe[arboreGrupe.Count - 1].Key;//ultimul cod adaugat in arbore
            }

            DataRow[] grupe = GetSubGrupe(codGrupaCurenta);

            VistaRadioButtonGrupa radioBtnGrupa;

            //butonul Inapoi
            DataRow rowGrupa = null;
            int nrCrt = 0;
            // Inside a subgroup the "..." button always takes index 0; the arrow handlers rely on
            // this to keep groups off that slot.
            if (arboreGrupe.Count > 0)
            {
                radioBtnGrupa = new VistaRadioButtonGrupa();
                radioBtnGrupa.TabStop = false;
                radioBtnGrupa.Size = new System.Drawing.Size(142, 60);
                radioBtnGrupa.LookAndFeel.ButtonColor = System.Drawing.Color.Silver;
                radioBtnGrupa.LookAndFeel.BorderColor = System.Drawing.Color.Gray;
                radioBtnGrupa.LookAndFeel.HoverColor = System.Drawing.Color.DarkGray;
                radioBtnGrupa.ForeColor = System.Drawing.Color.Black;
                radioBtnGrupa.Tag = "up";
                radioBtnGrupa.Text = "...";
                radioBtnGrupa.vistaButton_Proprietati.Visible = false;
                // A single click on "..." already goes up, since it is wired to the double-click
                // handler, which treats Tag "up" as back.
                radioBtnGrupa.Click += vistaRadioButton_DoubleClick;
                flowLayoutPanel_Grupe.Controls.Add(radioBtnGrupa);
                nrCrt++;
            }
            //
            for (int i = 0; i < grupe.Count(); i++)
            {
                rowGrupa = grupe[i];

                radioBtnGrupa = new VistaRadioButtonGrupa();
                radioBtnGrupa.Size = new System.Drawing.Size(142, 60);
                radioBtnGrupa.LookAndFeel.ButtonColor = ConfigGlobal.SetariGeneraleGrupa.ButtonColor;
                // An unreadable font string falls back to the global group font instead of
                // stopping the redraw.
                try
                {
                    if (rowGrupa["font"].ToString().Trim() != string.Empty)
                    {
                        radioBtnGrupa.Font = ControlLibrary2015.Functions.FontConverter.FromString(rowGrupa["font"].ToString());
                    }
                }
                catch
                {
                    radioBtnGrupa.Font = ConfigGlobal.SetariGeneraleGrupa.Font;
                }
                // Colors are looked up by name; if reading them throws, only the button color is
                // reset to the global default.
                try
                {
                    if (rowGrupa["forecolor"].ToString() != string.Empty)
                    {
                        radioBtnGrupa.ForeColor = System.Drawing.Color.FromName(rowGrupa["forecolor"].ToString());
                    }
                    if (rowGrupa["buttoncolor"].ToString() != string.Empty)
                    {
                        radioBtnGrupa.LookAndFeel.ButtonColor = System.Drawing.Color.FromName(rowGrupa["buttoncolor"].ToString());
                    }
                }
                catch
                {
                    radioBtnGrupa.LookAndFeel.ButtonColor = ConfigGlobal.SetariGeneraleGrupa.ButtonColor;
                }
                // A missing or unreadable image leaves the button without a background.
                try
                {
                    radioBtnGrupa.BackgroundImage = ControlLibrary2015.Functions.ImageFromByte(rowGrupa["imagine"]);
                    radioBtnGrupa.BackgroundImageLayout = ImageLayout.Stretch;
                }
                catch (Exception)
                {
                }
                radioBtnGrupa.Tag = rowGrupa["cod"].ToString();
                radioBtnGrupa.Text = rowGrupa["denumire"].ToString();
                radioBtnGrupa.TextCustom.Text = Environment.NewLine + rowGrupa["nr_articole"].ToString();
                radioBtnGrupa.vistaButton_Proprietati.Visible = true;
                // The button keeps its DataRow, so position changes are written straight into
                // dtGrupe.
                radioBtnGrupa.DrGrupa = rowGrupa;

                radioBtnGrupa.Click += vistaRadioButtonGrupa_Click;
                radioBtnGrupa.DoubleClick += vistaRadioButton_DoubleClick;
                radioBtnGrupa.vistaButton_Proprietati.Click += vistaButton_Proprietati_Click;
                if (codGrupa.Trim() == rowGrupa["cod"].ToString().Trim())
                {
                    radioBtnGrupa.Checked = true;
                }
                flowLayoutPanel_Grupe.Controls.Add(radioBtnGrupa);
                nrCrt++;
            }
        }
        /// <summary>
        /// Selecting through the properties button unchecks the previous selection and makes the
        /// owning group button current.
        /// </summary>
        private void vistaButton_Proprietati_Click(object sender, EventArgs e)
        {
            if (currentBtn != null)
            {
                currentBtn.Checked = false;
            }
            currentBtn = ((sender as VistaButton).Parent) as VistaRadioButtonGrupa;
        }
        /// <summary>
        /// Copies the group's font and colors to every descendant row (codes starting with the code
        /// plus "."); quotes are doubled so the code can sit inside the Select filter string.
        /// </summary>
        private void radioBtnGrupa_PopupClosed(object sender, EventArgs e)
        {
            VistaRadioButtonGrupa radioBtnGrupa = sender as VistaRadioButtonGrupa;
            DataRow[] copii = dtGrupe.Select("cod like '" + radioBtnGrupa.DrGrupa["cod"].ToString().Trim().Replace("'", "''") + ".%'");
            foreach (DataRow dr in copii)
            {
                dr["font"] = radioBtnGrupa.DrGrupa["font"];
                dr["forecolor"] = radioBtnGrupa.DrGrupa["forecolor"];
                dr["buttoncolor"] = radioBtnGrupa.DrGrupa["buttoncolor"];
                dr["bordercolor"] = radioBtnGrupa.DrGrupa["bordercolor"];
                dr.EndEdit();
            }
        }
        /// <summary>
        /// Used by the up and down arrows to jump one visual row; it needs currentBtn to be set.
        /// Example: width 689, margins of 3 each, no scrollbar: (689 - 6) / 142 = 4 buttons per
        /// row.
        /// </summary>
        public int GetNoOfControlsPerRow()
        {
            int w = (flowLayoutPanel_Grupe.VerticalScroll.Visible ? 10 : 0) + flowLayoutPanel_Grupe.Margin.Left + flowLayoutPanel_Grupe.Margin.Right;
            return (flowLayoutPanel_Grupe.Width - w) / currentBtn.Width;
        }
        #endregion

        #region Navigare intre grupe si subgrupe
        /// <summary>
        /// Top level (empty code): keeps codes with no dot after their first character, so "01" is
        /// kept and "01.02" is not. For "01": keeps codes starting with "01" that contain a dot and
        /// have no further dot after the first 3 characters, so "01.02" is kept and "01.02.03" is
        /// not. Results follow prioritate, which is how saved positions come back.
        /// </summary>
        private DataRow[] GetSubGrupe(string codGrupa)
        {
            return (from grupa in dtGrupe.AsEnumerable()
                    where (codGrupa != string.Empty ? (grupa["COD"].ToString().StartsWith(codGrupa) && grupa["COD"].ToString().Contains(".")) : true) &&
                    !grupa["COD"].ToString().Remove(0, Math.Min(codGrupa.Length + 1, grupa["COD"].ToString().Length)).Contains(".")
                    orderby grupa["prioritate"]
                    select grupa).ToArray();
        }

        private void vistaRadioButtonGrupa_Click(object sender, EventArgs e)
        {
            currentBtn = (sender as VistaRadioButtonGrupa);
        }
        private void vistaRadioButton_DoubleClick(object sender, EventArgs e)
        {
            // The Tag holds either a group code or "up" for the "..." button.
            currentBtn = (sender as VistaRadioButtonGrupa);
            codGrupa = currentBtn.Tag.ToString().Trim();
            if (codGrupa == string.Empty)
            {
                return;
            }

            string nivelGrupa = codGrupa;
            if (nivelGrupa.StartsWith("up"))
            {
                nivelGrupa = "up";
            }

            if (nivelGrupa == "up")//Back - Inapoi
            {
                // Positions are saved before leaving, because AfiseazaGrupe clears the panel.
                ActualizeazaIndexiPrioritate();

                nivelArbore--;
                if (arboreGrupe.Count > 0)
                {
                    // The popped code becomes codGrupa so that group's button is checked in the
                    // parent level.
                    codGrupa = arboreGrupe.Last().Key;
                    arboreGrupe.RemoveAt(arboreGrupe.Count - 1);
                }
                else
                {
                    codGrupa = string.Empty;
                }


                AfiseazaGrupe();
                return;
            }

            ActualizeazaIndexiPrioritate();

            DataRow[] grupe = GetSubGrupe(codGrupa);

            // If an entry already sits at the current depth with a different code, it is dropped
            // so one level never holds two codes.
            if (arboreGrupe.Count - 1 == nivelArbore)//asigura-te ca nu se repeta coduri in acelasi nivel
            {
                if (arboreGrupe[nivelArbore].Key != codGrupa)
                {
                    arboreGrupe.RemoveAt(nivelArbore);
                }
            }

            // A group without children is only selected; the tree and the panel stay as they are.
            if (grupe.Count() >= 1)//Verifica daca are subgrupe
            {
                nivelArbore++;
                arboreGrupe.Add(new KeyValuePair<string, string>(codGrupa, currentBtn.Text.Trim()));
                AfiseazaGrupe();
            }
        }
        #endregion
        #region Proprietatile panoului fiecarui articol
        /// <summary>
        /// A row's prioritate becomes its button's child index: 1..n inside a subgroup, because
        /// "..." holds 0, and 0..n-1 at the top level.
        /// </summary>
        private void ActualizeazaIndexiPrioritate()
        {
            foreach (VistaRadioButtonGrupa radioBtn in flowLayoutPanel_Grupe.Controls.OfType<VistaRadioButtonGrupa>())
            {
                if (radioBtn.DrGrupa != null)
                {
                    radioBtn.DrGrupa["prioritate"] = flowLayoutPanel_Grupe.Controls.GetChildIndex(radioBtn);
                    radioBtn.DrGrupa.EndEdit();
                }
            }
        }
        private void vistaButtonLeft_Click(object sender, EventArgs e)
        {
            if (currentBtn == null)
            {
                return;
            }
            int nextIndex = flowLayoutPanel_Grupe.Controls.IndexOf(currentBtn) - 1;
            // Example: a button at index 1 in a subgroup gives nextIndex 0, the "..." slot, so the
            // move is refused.
            if (nextIndex < 1 && arboreGrupe.Count > 0)//daca e in subgrupe si a ajuns pe locul 1 sa nu mai poata trece pe locul 0 ca e ... pentru Back
            {
                return;
            }
            if (nextIndex < 0)
            {
                return;
            }
            // SetChildIndex shifts the neighbouring buttons, but only the moved row is updated
            // here; the others get their new index from ActualizeazaIndexiPrioritate on the next
            // redraw or save.
            flowLayoutPanel_Grupe.Controls.SetChildIndex(currentBtn, nextIndex);

            currentBtn.DrGrupa["prioritate"] = nextIndex;
            currentBtn.DrGrupa.EndEdit();
            currentBtn.DrGrupa.AcceptChanges();
        }
        private void vistaButtonRight_Click(object sender, EventArgs e)
        {
            if (currentBtn == null)
            {
                return;
            }
            int nextIndex = flowLayoutPanel_Grupe.Controls.IndexOf(currentBtn) + 1;
            // Moving past the last control is refused.
            if (nextIndex > flowLayoutPanel_Grupe.Controls.Count - 1)
            {
                return;
            }
            flowLayoutPanel_Grupe.Controls.SetChildIndex(currentBtn, nextIndex);

            currentBtn.DrGrupa["prioritate"] = nextIndex;
            currentBtn.DrGrupa.EndEdit();
            currentBtn.DrGrupa.AcceptChanges();
        }

        private void vistaButton_Top_Click(object sender, EventArgs e)
        {
            if (currentBtn == null)
            {
                return;
            }
            // Moves up one visual row; the same guards as the left arrow keep index 0 free for
            // "..." inside subgroups.
            int nextIndex = flowLayoutPanel_Grupe.Controls.IndexOf(currentBtn) - GetNoOfControlsPerRow();
            if (nextIndex < 1 && arboreGrupe.Count > 0)//daca e in subgrupe si a ajuns pe locul 1 sa nu mai poata trece pe locul 0 ca e ... pentru Back
            {
                return;
            }
            if (nextIndex < 0)
            {
                return;
            }
            flowLayoutPanel_Grupe.Controls.SetChildIndex(currentBtn, nextIndex);

            currentBtn.DrGrupa["prioritate"] = nextIndex;
            currentBtn.DrGrupa.EndEdit();
            currentBtn.DrGrupa.AcceptChanges();
        }

        private void vistaButton_Down_Click(object sender, EventArgs e)
        {
            if (currentBtn == null)
            {
                return;
            }

            // Moves down one visual row; a target beyond the last control cancels the move instead
            // of clamping it.
            int nextIndex = flowLayoutPanel_Grupe.Controls.IndexOf(currentBtn) + GetNoOfControlsPerRow();
            if (nextIndex > flowLayoutPanel_Grupe.Controls.Count - 1)
            {
                return;
            }
            flowLayoutPanel_Grupe.Controls.SetChildIndex(currentBtn, nextIndex);

            currentBtn.DrGrupa["prioritate"] = nextIndex;
            currentBtn.DrGrupa.EndEdit();
            currentBtn.DrGrupa.AcceptChanges();
        }
        #endregion
        #region Salveaza date in BD
        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            SalveazaDate();

            Close();
        }
        /// <summary>
        /// Closes without saving, so every change held in dtGrupe is dropped with the form.
        /// </summary>
        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refreshes the visible level's positions, then writes every loaded row, changed or not,
        /// through one parameterised command with cod as the key.
        /// </summary>
        private void SalveazaDate()
        {
            ActualizeazaIndexiPrioritate();

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "UPDATE articole_grupe set prioritate=@prioritate,imagine=@imagine,font=@font,forecolor=@forecolor,buttoncolor=@buttoncolor,bordercolor=@bordercolor WHERE cod=@cod";
            // prioritate is sent as SmallInt, so a position has to fit that range.
            cmd.Parameters.Add("@prioritate", FbDbType.SmallInt);
            cmd.Parameters.Add("@imagine", FbDbType.Binary);
            cmd.Parameters.Add("@font", FbDbType.VarChar);
            cmd.Parameters.Add("@forecolor", FbDbType.VarChar);
            cmd.Parameters.Add("@buttoncolor", FbDbType.VarChar);
            cmd.Parameters.Add("@bordercolor", FbDbType.VarChar);
            cmd.Parameters.Add("@cod", FbDbType.VarChar);
            ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
            foreach (DataRow dr in dtGrupe.Rows)
            {
                cmd.Parameters["@prioritate"].Value = dr["prioritate"];
                cmd.Parameters["@imagine"].Value = dr["imagine"];
                cmd.Parameters["@font"].Value = dr["font"];
                cmd.Parameters["@forecolor"].Value = dr["forecolor"];
                cmd.Parameters["@buttoncolor"].Value = dr["buttoncolor"];
                cmd.Parameters["@bordercolor"].Value = dr["bordercolor"];
                cmd.Parameters["@cod"].Value = dr["cod"];
                cmd.ExecuteNonQuery();
            }
            ControlLibrary2015.Functions.CloseConnection(cmd.Connection);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the arrow, save and cancel buttons in the bottom panel and the flow panel that
        /// fills the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.vistaButton_Down = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Top = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Right = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Left = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Renunt = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton_Accept = new ControlLibrary2015.Buttons.VistaButton();
            this.flowLayoutPanel_Grupe = new System.Windows.Forms.FlowLayoutPanel();
            this.vistaButton1 = new ControlLibrary2015.Buttons.VistaButton();
            this.vistaButton2 = new ControlLibrary2015.Buttons.VistaButton();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vistaButton_Down);
            this.panel2.Controls.Add(this.vistaButton_Top);
            this.panel2.Controls.Add(this.vistaButton_Right);
            this.panel2.Controls.Add(this.vistaButton_Left);
            this.panel2.Controls.Add(this.vistaButton2);
            this.panel2.Controls.Add(this.vistaButton_Renunt);
            this.panel2.Controls.Add(this.vistaButton1);
            this.panel2.Controls.Add(this.vistaButton_Accept);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 423);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(689, 68);
            this.panel2.TabIndex = 9;
            // 
            // vistaButton_Down
            // 
            this.vistaButton_Down.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Down.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Down.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Down.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Down.Location = new System.Drawing.Point(196, 4);
            this.vistaButton_Down.Name = "vistaButton_Down";
            this.vistaButton_Down.Size = new System.Drawing.Size(60, 60);
            this.vistaButton_Down.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Down.SVGImage.SVGPath = "BaseLine.Resources.SVG.caret_down.svg";
            this.vistaButton_Down.TabIndex = 5;
            this.vistaButton_Down.TabStop = false;
            this.vistaButton_Down.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Down.TextCustom.Text = null;
            this.vistaButton_Down.Click += new System.EventHandler(this.vistaButton_Down_Click);
            // 
            // vistaButton_Top
            // 
            this.vistaButton_Top.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_Top.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Top.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Top.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Top.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Top.Location = new System.Drawing.Point(136, 4);
            this.vistaButton_Top.Name = "vistaButton_Top";
            this.vistaButton_Top.Size = new System.Drawing.Size(60, 60);
            this.vistaButton_Top.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Top.SVGImage.SVGPath = "BaseLine.Resources.SVG.caret_up.svg";
            this.vistaButton_Top.TabIndex = 4;
            this.vistaButton_Top.TabStop = false;
            this.vistaButton_Top.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Top.TextCustom.Text = null;
            this.vistaButton_Top.Click += new System.EventHandler(this.vistaButton_Top_Click);
            // 
            // vistaButton_Right
            // 
            this.vistaButton_Right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_Right.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Right.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Right.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Right.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Right.Location = new System.Drawing.Point(72, 4);
            this.vistaButton_Right.Name = "vistaButton_Right";
            this.vistaButton_Right.Size = new System.Drawing.Size(60, 60);
            this.vistaButton_Right.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Right.SVGImage.SVGPath = "BaseLine.Resources.SVG.caret_right.svg";
            this.vistaButton_Right.TabIndex = 3;
            this.vistaButton_Right.TabStop = false;
            this.vistaButton_Right.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Right.TextCustom.Text = null;
            this.vistaButton_Right.Click += new System.EventHandler(this.vistaButtonRight_Click);
            // 
            // vistaButton_Left
            // 
            this.vistaButton_Left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vistaButton_Left.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Left.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vistaButton_Left.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.vistaButton_Left.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Left.Location = new System.Drawing.Point(12, 4);
            this.vistaButton_Left.Name = "vistaButton_Left";
            this.vistaButton_Left.Size = new System.Drawing.Size(60, 60);
            this.vistaButton_Left.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Left.SVGImage.SVGPath = "BaseLine.Resources.SVG.caret_left.svg";
            this.vistaButton_Left.TabIndex = 2;
            this.vistaButton_Left.TabStop = false;
            this.vistaButton_Left.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Left.TextCustom.Text = null;
            this.vistaButton_Left.Click += new System.EventHandler(this.vistaButtonLeft_Click);
            // 
            // vistaButton_Renunt
            // 
            this.vistaButton_Renunt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Renunt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Renunt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Renunt.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton_Renunt.Location = new System.Drawing.Point(568, 4);
            this.vistaButton_Renunt.Name = "vistaButton_Renunt";
            this.vistaButton_Renunt.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton_Renunt.Size = new System.Drawing.Size(120, 60);
            this.vistaButton_Renunt.SVGImage.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton_Renunt.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton_Renunt.TabIndex = 1;
            this.vistaButton_Renunt.TabStop = false;
            this.vistaButton_Renunt.Text = "&Renunt";
            this.vistaButton_Renunt.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Renunt.TextCustom.Text = null;
            this.vistaButton_Renunt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton_Renunt.Click += new System.EventHandler(this.vistaButton_Renunt_Click);
            // 
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton_Accept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton_Accept.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.vistaButton_Accept.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Accept.Location = new System.Drawing.Point(446, 4);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            this.vistaButton_Accept.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton_Accept.Size = new System.Drawing.Size(120, 60);
            this.vistaButton_Accept.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton_Accept.SVGImage.SVGPath = "BaseLine.Resources.SVG.save_disk.svg";
            this.vistaButton_Accept.TabIndex = 0;
            this.vistaButton_Accept.TabStop = false;
            this.vistaButton_Accept.Text = "&Salvez";
            this.vistaButton_Accept.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Accept.TextCustom.Text = null;
            this.vistaButton_Accept.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            // 
            // flowLayoutPanel_Grupe
            // 
            this.flowLayoutPanel_Grupe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_Grupe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Grupe.Location = new System.Drawing.Point(1, 35);
            this.flowLayoutPanel_Grupe.Name = "flowLayoutPanel_Grupe";
            this.flowLayoutPanel_Grupe.Padding = new System.Windows.Forms.Padding(10, 11, 0, 5);
            this.flowLayoutPanel_Grupe.Size = new System.Drawing.Size(689, 388);
            this.flowLayoutPanel_Grupe.TabIndex = 10;
            // 
            // vistaButton1
            // 
            this.vistaButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton1.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton1.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton1.Location = new System.Drawing.Point(446, 4);
            this.vistaButton1.Name = "vistaButton1";
            this.vistaButton1.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton1.Size = new System.Drawing.Size(120, 60);
            this.vistaButton1.SVGImage.ImageSize = new System.Drawing.Size(18, 18);
            this.vistaButton1.SVGImage.SVGPath = "BaseLine.Resources.SVG.save_disk.svg";
            this.vistaButton1.TabIndex = 0;
            this.vistaButton1.TabStop = false;
            this.vistaButton1.Text = "&Salvez";
            this.vistaButton1.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton1.TextCustom.Text = null;
            this.vistaButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton1.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            // 
            // vistaButton2
            // 
            this.vistaButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.vistaButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.vistaButton2.Font = new System.Drawing.Font("Arial", 10F);
            this.vistaButton2.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton2.Location = new System.Drawing.Point(568, 4);
            this.vistaButton2.Name = "vistaButton2";
            this.vistaButton2.Padding = new System.Windows.Forms.Padding(6);
            this.vistaButton2.Size = new System.Drawing.Size(120, 60);
            this.vistaButton2.SVGImage.ImageSize = new System.Drawing.Size(16, 16);
            this.vistaButton2.SVGImage.SVGPath = "BaseLine.Resources.SVG.fa_xmark.svg";
            this.vistaButton2.TabIndex = 1;
            this.vistaButton2.TabStop = false;
            this.vistaButton2.Text = "&Renunt";
            this.vistaButton2.TextCustom.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton2.TextCustom.Text = null;
            this.vistaButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.vistaButton2.Click += new System.EventHandler(this.vistaButton_Renunt_Click);
            // 
            // Form_GrupeSetari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 492);
            this.Controls.Add(this.flowLayoutPanel_Grupe);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_GrupeSetari";
            this.ShowIcon = false;
            this.SVGIcon.ImageSize = new System.Drawing.Size(24, 24);
            this.Text = "Setari grupe";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel_Grupe, 0);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
