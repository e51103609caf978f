using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PubLine.Tests
{
    /// <summary>
    /// The program's main window as globalShare.MainForm sees it (the first open form, with its
    /// menu strip and the user item the sign-in names), and a hand for the dialogs the jobs open:
    /// while a dialog runs, each tick closes a message box (keeping its text) or plays the next
    /// step on the newest dialog.
    /// </summary>
    public sealed class ProgramWindow : IDisposable
    {
        public readonly Form Form;
        public readonly MenuStrip Menu = new MenuStrip();
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<Action<Form>> Steps = new Queue<Action<Form>>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public ProgramWindow(params ToolStripItem[] items) : this(new Form())
        {
            Menu.Items.Add(new ToolStripMenuItem { Name = "toolStripMenuItem_User" });
            Menu.Items.AddRange(items);
            Form.Controls.Add(Menu);
            Form.MainMenuStrip = Menu;
            Form.Show();
        }

        /// <summary>The hand alone, over the program's own main window, which the test shows.</summary>
        public ProgramWindow(Form form)
        {
            Form = form;
            timer.Tick += (s, e) => Tick();
            timer.Start();
        }

        private void Tick()
        {
            var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible && f.Modal);
            if (top == null) return;
            var label = top.GetType().GetField("label_Message", BindingFlags.Instance | BindingFlags.NonPublic);
            if (top is BaseLine.Forms.Form_MessageBox || top is ControlLibrary2015.Forms.Form_MessageBox)
            {
                Messages.Add(label != null ? ((Control)label.GetValue(top)).Text : top.Controls.OfType<Label>().First().Text);
                top.DialogResult = DialogResult.OK;
            }
            else if (Steps.Count > 0)
            {
                // Posted, so that a dialog the step opens runs while no tick is on the stack.
                var step = Steps.Dequeue();
                Form.BeginInvoke(new Action(() => step(top)));
            }
        }

        /// <summary>The culture Program.Main gives the program's thread: "." for decimals, dates dd.MM.yyyy.</summary>
        public static void UseProgramCulture()
        {
            var ro = new System.Globalization.CultureInfo("ro-RO");
            ro.NumberFormat.NumberDecimalSeparator = ro.NumberFormat.CurrencyDecimalSeparator = ".";
            ro.DateTimeFormat.DateSeparator = ".";
            ro.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            System.Threading.Thread.CurrentThread.CurrentCulture = BaseLine.Classes.ConfigGlobal._currentCI = ro;
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
        }
    }
}
