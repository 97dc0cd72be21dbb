/*
 * Base class for every UI test class. A Windows Forms timer started in set-up polls the open forms
 * every 20 ms, and it also fires inside the message loop of a modal window. So while a test's
 * click is blocked on a dialog, Tick handles it: message boxes are recorded in Prompts and
 * answered with Answer, and other dialogs go to the steps queued by OnDialogs in the order they
 * show. Tear-down fails the test for any step that threw, any step left unused and any dialog no
 * step handled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace 成本核算系统.Tests
{
    /// <summary>
    /// Drives the program in-process as a user would: a fresh database for each test,
    /// menus and controls found by name, and the modal dialogs the program opens handled as they show.
    /// </summary>
    public abstract class UiTest
    {
        protected readonly List<string> Prompts = new List<string>();     // texts of the prompts and message boxes shown
        protected DialogResult Answer = DialogResult.Yes;                // the button message boxes are answered with
        /// <summary>
        /// Steps wait here in order, and each one takes the next non-message dialog to show.
        /// </summary>
        readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        /// <summary>
        /// Forms already handled, so each form is acted on once even though Tick sees it again on
        /// every poll.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly List<string> unexpected = new List<string>();
        readonly List<string> failed = new List<string>();
        Timer timer;
        string dir;

        [SetUp]
        public void NewDatabase()
        {
            // Each test works in its own temporary folder holding a copy of the schema script,
            // with the connection string pointing at a database file there, so rows never carry
            // over between tests.
            dir = Path.Combine(Path.GetTempPath(), "camsw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "CAMSW.sql"), Path.Combine(dir, "CAMSW.sql"));
            DbHelperOleDb.connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(dir, "CAMSW.mdb");
            // Tests start as the administrator unless a login changes these values.
            CAFLoginj.SysAdmin = "admin";
            CAFLoginj.SysType = "管理员";
            Prompts.Clear();
            Answer = DialogResult.Yes;
            steps.Clear();
            seen.Clear();
            unexpected.Clear();
            failed.Clear();
            timer = new Timer { Interval = 20 };
            timer.Tick += delegate { Tick(); };
            timer.Start();
        }

        [TearDown]
        public void CloseAll()
        {
            // The timer is stopped first so that no tick acts on forms being disposed. The checks
            // come after cleanup, so a failure still closes every form and removes the folder.
            timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            Directory.Delete(dir, true);
            Assert.IsEmpty(failed, "steps that failed");
            Assert.AreEqual(0, steps.Count, "dialogs that never showed");
            Assert.IsEmpty(unexpected, "dialogs that no step handled");
        }

        /// <summary>Each step handles the next dialog (not a prompt) that the program shows.</summary>
        protected void OnDialogs(params Action<Form>[] actions)
        {
            foreach (Action<Form> a in actions) steps.Enqueue(a);
        }

        void Tick()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                // Only visible forms that are modal or a main window, and that have not been
                // handled before, are taken.
                if (!f.Visible || !(f.Modal || f is MainForm) || !seen.Add(f)) continue;
                Form form = f;
                // A message box shows as a plain Form or as a form type named MessageBoxForm. Its
                // text comes from the private msgbox_text field when the type has one, and
                // otherwise from its first label.
                if (form.GetType() == typeof(Form) || form.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Prompts.Add(text != null ? (string)text.GetValue(form) : form.Controls.OfType<Label>().First().Text);
                    // Presses the button whose result equals Answer, or else the first button; for
                    // example, Answer Yes on an OK-only box presses OK.
                    Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == Answer) ?? form.Controls.OfType<Button>().First();
                    // BeginInvoke delays the click until the tick has returned and the dialog's
                    // own loop is running.
                    form.BeginInvoke((MethodInvoker)button.PerformClick);
                }
                else if (steps.Count > 0)
                {
                    Action<Form> step = steps.Dequeue();
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            step(form);
                        }
                        catch (Exception e)
                        {
                            // A step that throws is recorded and its form is closed, so the
                            // blocked ShowDialog returns and the test does not hang.
                            failed.Add(e.ToString());
                            form.Close();
                        }
                    });
                }
                else
                {
                    unexpected.Add(form.Text);
                    form.BeginInvoke((MethodInvoker)form.Close);
                }
            }
        }

        /// <summary>The main window after a login, on a database whose unit is set up (open period March 2026) unless told otherwise.</summary>
        protected MainForm StartMain(bool setUp = true)
        {
            if (setUp) SetUpUnit();
            MainForm main = new MainForm();
            // Marked as seen so that Tick never hands this main window to a step; tests that want
            // that create MainForm themselves.
            seen.Add(main);
            main.Show();
            return main;
        }

        protected static void SetUpUnit()
        {
            // The seeded unit's initial date and open date are both the first day of the open
            // month.
            Sql("insert into TBUnitInfo(UnitName,InitialiseDate,NotCosingDate,StandardMoney) values('ACME','2026-03-01','2026-03-01','元')");
        }

        protected static void Menu(MainForm main, string name)
        {
            MenuItem(main, name).PerformClick();
        }

        protected static ToolStripItem MenuItem(MainForm main, string name)
        {
            // Searches only the top-level menus and their direct drop-down items; Single throws
            // when the name is missing or appears more than once.
            return main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>().Concat(new[] { m })).Single(i => i.Name == name);
        }

        /// <summary>The form that a menu item opened inside the main window.</summary>
        protected static T Embedded<T>(MainForm main) where T : Form
        {
            // Exactly one form of that type must sit in panel1.
            return main.Controls["panel1"].Controls.OfType<T>().Single();
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, and the name must match exactly one control.
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        protected static void SetText(Control parent, string name, string text)
        {
            Find<Control>(parent, name).Text = text;
        }

        /// <summary>A click on a row of a grid.</summary>
        protected static void ClickRow(DataGridView grid, int row)
        {
            // Setting CurrentCell alone does not raise CellClick, so the handler is also raised,
            // on the first visible cell of the row.
            DataGridViewCell cell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            grid.CurrentCell = cell;
            Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(cell.ColumnIndex, row));
        }

        /// <summary>Raises a control's event as the user's action would (e.g. OnLeave when focus moves on).</summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            // Looks up the protected method by a parameter type equal to e's runtime type, so e
            // must be exactly the type the method declares.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        protected static int Sql(string sql)
        {
            return DbHelperOleDb.MyExecuteNonQuery(sql);
        }

        protected static object Scalar(string sql)
        {
            return DbHelperOleDb.MYExecuteScalar(sql);
        }
    }
}
