/*
 * Drives the administration forms the way a user would, then checks the database. The constructor
 * sends the program to the test database and makes message boxes answer themselves while recording
 * each text. It also builds a small MDI main window with a Configurare menu and sets an
 * administrator as the current user. Each form is opened through Show, which records it so Dispose
 * can free it. Edit lets the grid commit each value itself, and tool bar clicks then save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using BaseLine.Classes.Drepturi;
using ControlLibrary2005.UserControls;
using MessageBox2015 = ControlLibrary2015.Forms.Form_MessageBox;
using Xunit;
using static PubLine.Tests.Reflect;
using static PubLine.Tests.AdministrationTests;

namespace PubLine.Tests
{
    /// <summary>
    /// The administration screens' grids as the user edits them: the value is chosen or typed in
    /// the grid cell and committed by the grid (not set on the bound row), then saved from the tool bar.
    /// </summary>
    public class AdminScreenTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase db;
        private readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// Every message box text shown during a test; most tests assert it stays empty.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public AdminScreenTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            globalShare.ProductName = "PubLine";
            // Answers OK to OK-only boxes and Yes to all others, so confirmation prompts go ahead
            // instead of blocking the run.
            MessageBox2015.AutoAnswer = (text, caption, buttons, image) => { messages.Add(text); return buttons == MessageBox2015.MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes; };
            var configurare = new ToolStripMenuItemEx { Name = "toolStripMenuItem_Configurare", Text = "Configurare" };
            configurare.Rights.ShowAMS = false;
            configurare.DropDownItems.Add(new ToolStripMenuItemEx { Name = "toolStripMenuItem_Ospatari", Text = "Ospatari" });
            var menu = new MenuStrip();
            menu.Items.Add(configurare);
            var main = new Form { IsMdiContainer = true, MainMenuStrip = menu };
            main.Controls.Add(menu);
            // The main window goes into forms first, so the reverse loop in Dispose frees it last.
            Show(main);
            PubLine.Classes.global.frmMain = new PubLine.Forms.Form_MAIN();
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0", UserName = "ADMIN" };
        }

        public void Dispose()
        {
            MessageBox2015.AutoAnswer = null;
            // frmMain is not in forms and is disposed on its own.
            PubLine.Classes.global.frmMain.Dispose();
            // Reverse order disposes each test's forms before the main window that hosts them.
            foreach (Form form in Enumerable.Reverse(forms)) form.Dispose();
        }

        private T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            // Pumps pending window messages so the form is fully shown before the test reads its
            // controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>Puts the value in the cell of the grid's last row through the grid's edit (as typed or chosen).</summary>
        internal static void Edit(DataGridView grid, string column, object value)
        {
            // Always targets the last row, so call it while the row being edited is still last.
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[column];
            grid.BeginEdit(true);
            // Lets the grid finish showing its editing control before the control is read.
            Application.DoEvents();
            // Combo cells take the value as SelectedValue, so it must match the combo's value
            // member; other cells take value.ToString(), so a null value throws here.
            if (grid.EditingControl is ComboBox combo) combo.SelectedValue = value;
            else grid.EditingControl.Text = value.ToString();
            // Marking the cell dirty first makes EndEdit commit the changed value through the
            // grid, as a user's edit does.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        [Fact]
        public void TheRoleChosenInTheTipComboIsSavedWithItsRights()
        {
            var form = Show(new Form_ConfigurareOspatari());
            var bar = Field<ControlLibrary2015.UserControlsOld.AMSControlEx_Old>(form, "amsControlEx_Operatori");
            var grid = Field<DataGridView>(form, "extendedDataGridView_Ospatari");
            Click(bar, "Adauga");
            // The new row is Custom: its rights are open to change.
            Assert.True(Field<Control>(form, "tabPagePanel_DrepturiPubLine").Controls.Cast<Control>().All(c => c.Enabled));
            // Ospatar picked in the cell's drop-down (Mono's combo raises SelectionChangeCommitted on the pick).
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["Column_TipUtilizator"];
            grid.BeginEdit(true);
            var combo = (ComboBox)grid.EditingControl;
            combo.SelectedValue = "Ospatar";
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
            // handler is called directly to run the form's reaction to the pick.
            Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
            Edit(grid, "usernameColumn", "dan");
            Edit(grid, "nUMEDataGridViewTextBoxColumn", "Dan Ion");
            Field<TextBox>(form, "txt_ParolaNoua").Text = "4321";
            Field<TextBox>(form, "txt_RepetaParola").Text = "4321";
            Click(bar, "Salveaza");
            // The expected string joins nume, tip, start_restaurant, auto_logoff_on_exit_table and
            // discount_adaos, then the count of rights with acces = 1; that count being 0 shows
            // the Ospatari menu right was not granted.
            Assert.Empty(messages);
            // The waiter's defaults (he starts in restaurant mode) and menu: no Configurare > Ospatari.
            Assert.Equal("Dan Ion|Ospatar|1|1|0|0", db.Scalar("select o.nume || '|' || o.tip || '|' || o.start_restaurant || '|' || o.auto_logoff_on_exit_table || '|' || o.discount_adaos || '|' || " +
                "(select count(*) from ospatari_drepturi d where d.cod_ospatar = o.cod and d.acces = 1) from ospatari o where o.username = 'dan'"));
        }

        [Fact]
        public void AWaiterAddedWithoutAnAccessCardGetsTheGeneratedBarcode()
        {
            var form = Show(new Form_ConfigurareOspatari());
            var bar = Field<ControlLibrary2015.UserControlsOld.AMSControlEx_Old>(form, "amsControlEx_Operatori");
            var grid = Field<DataGridView>(form, "extendedDataGridView_Ospatari");
            Click(bar, "Adauga");
            Edit(grid, "usernameColumn", "ion");
            Edit(grid, "nUMEDataGridViewTextBoxColumn", "Ion Pop");
            Field<TextBox>(form, "txt_ParolaNoua").Text = "5678";
            Field<TextBox>(form, "txt_RepetaParola").Text = "5678";
            Click(bar, "Salveaza");
            Assert.Empty(messages);
            string cod = db.Scalar("select cod from ospatari where username = 'ion'").ToString();
            // Builds the expected EAN-13 from "594", "0001" and the waiter's code padded to five
            // digits; for example, code 7 becomes "00007".
            Assert.Equal(new ControlLibrary2015.Barcodes.Ean13("594", "0001", cod.PadLeft(5, '0')).ToString(),
                db.Scalar("select cod_bare from ospatari where username = 'ion'"));
        }

        [Fact]
        public void TheGroupAccessTreeShowsEachSubgroupOnce()
        {
            // Three nested groups, each code extending its parent's; the deepest one must appear
            // in the tree exactly once.
            db.Execute("insert into articole_grupe (cod, denumire, prioritate) values ('01', 'BAUTURI', '0001')");
            db.Execute("insert into articole_grupe (cod, denumire, prioritate) values ('01.01', 'BERI', '0001.0001')");
            db.Execute("insert into articole_grupe (cod, denumire, prioritate) values ('01.01.01', 'BERI LA STICLA', '0001.0001.0001')");
            var form = Show(new Form_ConfigurareOspatari());
            // Flattens the tree depth-first, each node followed by its descendants, so a subgroup
            // placed under more than one parent is counted more than once.
            IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
            Assert.Single(All(Field<TreeView>(form, "treeView_AccesGrupe").Nodes), n => (string)n.Tag == "01.01.01");
        }

        [Fact]
        public void TheRoomTypeNameTypedInTheGridIsSaved()
        {
            // A room type saved before: the grid lists it and a second one is added beside it.
            db.Execute("insert into camere_tipuri (cod, denumire, nr_persoane) values (1, 'Single', 1)");
            // This form's bar is AMSControlEx, whose buttons are "Adaug" and "Salvez".
            var form = Show(new PubLine.Forms.Form_Tarife());
            var bar = Field<AMSControlEx>(form, "amsControlEx_TipuriCamere");
            var grid = Field<DataGridView>(form, "extendedDataGridView_TipuriCamere");
            Click(bar, "Adaug");
            Edit(grid, "dENUMIREDataGridViewTextBoxColumn", "Dubla");
            Edit(grid, "nRPERSOANEDataGridViewTextBoxColumn", 2);
            Click(bar, "Salvez");
            // Counts rows other than the new-row placeholder: the saved 'Single' and the one just
            // added.
            Assert.Equal(2, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            // cod <> 1 picks out the added row, whose code is assigned when it is saved.
            Assert.Equal("Dubla|2", db.Scalar("select denumire || '|' || nr_persoane from camere_tipuri where cod <> 1"));
        }
    }
}
