using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.UserControls;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// The administration screens (jobs 74 to 84), driven as the user does under Xvfb: the form is
    /// shown, its grid rows and controls are filled, its tool bar buttons and handlers are run, and
    /// the rows it saves are read back from the program's database. The ADMIN user is signed in.
    /// </summary>
    public class AdministrationTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase db;
        private readonly List<Form> forms = new List<Form>();

        public AdministrationTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0", UserName = "ADMIN" };
        }

        public void Dispose()
        {
            foreach (Form form in forms) form.Dispose();
        }

        private T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        internal static object Run(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);

        /// <summary>Clicks the tool bar button with this caption (Adaug, Modific, Sterg, Salvez).</summary>
        private static void Click(ToolStrip bar, string text) =>
            bar.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();

        /// <summary>Types the values into the grid's current row (the bound row that the cells edit).</summary>
        private static DataRowView Type(DataGridView grid, params (string column, object value)[] cells)
        {
            var row = (DataRowView)((BindingSource)grid.DataSource).Current;
            foreach (var (column, value) in cells) row[column] = value;
            return row;
        }

        [Fact]
        public void J83_MealVoucherTypeIsAddedFromTheTichetesScreen()
        {
            var form = Show(new Form_Tichete());
            var bar = Get<AMSControlEx>(form, "amsControlEx1");
            var grid = Get<DataGridView>(form, "extendedDataGridView1");
            Click(bar, "Adaug");
            Type(grid, ("DENUMIRE", "Ticket Restaurant"), ("VALOARE", 15.5m));
            Click(bar, "Salvez");
            Assert.Equal("Ticket Restaurant|15.50", db.Scalar("select denumire || '|' || valoare from tichete where id = 1"));
        }
    }
}
