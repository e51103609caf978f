/*
 * Exercises sign-in and rights checks against the shared test database. Before every test the
 * constructor rewrites the operator tables and resets the global signed-in user. Dialogs are
 * driven by queueing actions on window.Steps. Each action fills the password box and clicks a
 * button of whatever form the dialog opens. Messages the program would show are collected in
 * window.Messages for the asserts.
 */
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Classes.Drepturi;
using BaseLine.Forms;
using ControlLibrary2015;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// Sign-in and user rights: operators in OSPATARI (passwords stored as Form_ConfigurareOspatari
    /// writes them), their menu rights in OSPATARI_DREPTURI, and a main window whose menu holds
    /// rights-carrying items.
    /// </summary>
    public class UserTests : IClassFixture<TestDatabase>
    {
        /// <summary>
        /// xUnit builds one TestDatabase for the whole class, but the constructor runs again for
        /// each test, so every test starts from the same seeded rows.
        /// </summary>
        private readonly TestDatabase db;

        public UserTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            // Only rows with cod above zero are removed, so operator 0, whom the administrator
            // test uses, is kept.
            db.Execute("delete from ospatari where cod > 0");
            db.Execute("delete from ospatari_drepturi");
            // ANA: a waiter who may not cancel an order; SEF: a head waiter who may.
            db.Execute("insert into ospatari (cod, username, nume, parola, tip, end_program, modifica_pret, anuleaza_comanda) values (5, 'ANA', 'ANA POP', @p0, 'Ospatar', 1, 1, 0)", Parola("ana1"));
            // SEF leaves end_program and modifica_pret out, so those columns take their table
            // defaults.
            db.Execute("insert into ospatari (cod, username, nume, parola, tip, anuleaza_comanda) values (6, 'SEF', 'ION SEF', @p0, 'SefSala', 1)", Parola("sef2"));
            // Access 0 on the parent menu with access 1 on its child lets the sign-in test check
            // that the two are applied separately.
            db.Execute("insert into ospatari_drepturi (cod_ospatar, meniu, acces) values (5, 'menu_Configurare', 0)");
            db.Execute("insert into ospatari_drepturi (cod_ospatar, meniu, acces) values (5, 'menu_Ospatari', 1)");
            // A fresh Custom user with no Cod stands for "nobody signed in"; the refused-password
            // test relies on Cod staying null.
            globalShare.currentUser = new User(TipUser.Custom);
            globalShare.firstStart = false;
        }

        /// <summary>
        /// The stored form is "#" followed by the AES text. The key is the private static
        /// passSecret read by reflection, so seeded passwords compare like ones the program saved.
        /// </summary>
        internal static string Parola(string text) => "#" + EncryptionHelper.EncryptStringAES(text, (string)typeof(globalShare)
            .GetField("passSecret", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));

        /// <summary>Configurare (no access for ANA) holds Ospatari (access); Vanzari has no row.</summary>
        private static ProgramWindow Window(out ToolStripMenuItemEx configurare, out ToolStripMenuItemEx ospatari, out ToolStripMenuItemEx vanzari)
        {
            configurare = new ToolStripMenuItemEx { Name = "menu_Configurare" };
            ospatari = new ToolStripMenuItemEx { Name = "menu_Ospatari" };
            vanzari = new ToolStripMenuItemEx { Name = "menu_Vanzari" };
            configurare.DropDownItems.Add(ospatari);
            // Only Configurare and Vanzari are top-level items; Ospatari is reachable only through
            // Configurare's drop-down.
            return new ProgramWindow(configurare, vanzari);
        }

        private static void TypeAndAccept(Form form, string parola)
        {
            // Controls are private fields, so they are reached by their field names.
            Reflect.Field<TextBox>(form, "txt_Parola").Text = parola;
            Reflect.Field<ControlLibrary2015.Buttons.VistaButton>(form, "vistaButton_Accept").PerformClick();
        }

        [Fact]
        public void SignInLoadsTheOperatorsRightsAndMenus()
        {
            using (var window = Window(out var configurare, out var ospatari, out var vanzari))
            {
                // The sign-in dialog as the log-off buttons open it.
                window.Steps.Enqueue(f => TypeAndAccept(f, " ANA1 "));
                // LogOff opens the sign-in dialog, which runs the queued step. Typing " ANA1 " and
                // still signing in as ANA shows that surrounding spaces and letter case do not
                // matter.
                globalShare.LogOff();

                var user = globalShare.currentUser;
                Assert.Equal("5", user.Cod);
                Assert.Equal(TipUser.Ospatar, user.Tip);
                Assert.Equal("ANA POP", window.Menu.Items["toolStripMenuItem_User"].Text);
                Assert.True(user.EndProgram);
                Assert.True(user.ModificaPret);
                Assert.False(user.PoateAnulaComanda);
                Assert.False(configurare.Enabled);
                Assert.True(ospatari.Enabled);
                Assert.True(vanzari.Enabled);
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var window = Window(out _, out _, out _))
            using (var login = new Form_Autentificare(true))
            {
                window.Steps.Enqueue(f => TypeAndAccept(f, "ana2"));
                // The second step cancels the dialog once the wrong password has been refused, so
                // ShowDialog can return.
                window.Steps.Enqueue(f => Reflect.Field<ControlLibrary2015.Buttons.VistaButton>(f, "vistaButton_Renunt").PerformClick());
                Assert.Equal(DialogResult.Cancel, login.ShowDialog(window.Form));

                Assert.Equal(new[] { "Parola invalida!" }, window.Messages);
                Assert.Null(login.SelectedUser);
                Assert.Null(globalShare.currentUser.Cod);
            }
        }

        [Fact]
        public void AdministratorHasEveryMenuWhateverItsRows()
        {
            // A deny row for operator 0 is added to show that an administrator ignores stored
            // rows.
            db.Execute("insert into ospatari_drepturi (cod_ospatar, meniu, acces) values (0, 'menu_Vanzari', 0)");
            var admin = new User(TipUser.Administrator) { Cod = "0" };
            admin.LoadDrepturi();
            admin.LoadDrepturiMeniu();
            using (var window = Window(out var configurare, out _, out var vanzari))
            {
                // Both items are disabled first, so finding them enabled proves that
                // ApplyMenuRights set them.
                configurare.Enabled = vanzari.Enabled = false;
                admin.ApplyMenuRights();

                Assert.Equal(TipUser.Administrator, admin.Tip);
                Assert.True(configurare.Enabled);
                Assert.True(vanzari.Enabled);
                Assert.True(admin.PoateAnulaComanda);
                Assert.False(admin.StartRestaurant);
            }
        }

        /// <summary>
        /// A right the operator lacks is granted only by another operator who holds it and types his
        /// password; the signed-in operator stays.
        /// </summary>
        [Fact]
        public void RequestRightAsksAnotherOperatorWhoHoldsIt()
        {
            var ana = new User(TipUser.Custom) { Cod = "5" };
            // ANA's row has anuleaza_comanda 0, so she must ask someone else for that right.
            ana.LoadDrepturi();
            globalShare.currentUser = ana;
            using (var window = Window(out _, out _, out _))
            {
                window.Steps.Enqueue(f => TypeAndAccept(f, "sef2"));
                Assert.True(ana.RequestRight(EActionRights.PoateAnulaComanda, "Anulare comanda"));

                // ANA's own password is refused because she lacks the right, which produces the
                // message below.
                window.Steps.Enqueue(f => TypeAndAccept(f, "ana1"));
                Assert.False(ana.RequestRight(EActionRights.PoateAnulaComanda, "Anulare comanda"));
                Assert.Equal(new[] { "Nu aveti drepturi suficiente pentru aceasta operatie." }, window.Messages);

                // No step is queued here; ANA's own modifica_pret of 1 is expected to grant the
                // right.
                Assert.True(ana.RequestRight(EActionRights.ModificaPret, "Modificare pret"));
                Assert.Same(ana, globalShare.currentUser);
            }
        }
    }
}
