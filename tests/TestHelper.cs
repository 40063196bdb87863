/*
 * Supplies the reflection and database helpers that the UI tests share. Private fields and
 * protected event methods are reached by name, and message boxes are answered by a timer while an
 * action runs. Grid edits go through the real editing control, and SQL runs on the platform
 * database named in the settings. MainWindow wraps a shown frmBalanceMain and builds on these
 * helpers. Test parallelization is turned off for the assembly, because all tests share one
 * database, one settings file, one log and static globals.
 */
using CNAS_BalanceClient;
using CnasSynchronusClient;
using CnasSynchrousModel;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CNAS_BalanceClient.Tests
{
    static class TestHelper
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a private instance field of the object's runtime type by name; a misspelled name
        /// makes GetField return null, and the call then throws NullReferenceException.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// Runs the action, answering every MessageBox it shows with answer; returns their texts.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            // A Windows Forms timer still ticks while a modal box runs its own message loop, so
            // every box the action shows is found within about 50 ms; texts keeps them in the
            // order seen.
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // MessageBoxForm is matched by type name, and its private msgbox_text field
                    // gives the text; setting DialogResult on a modal form closes it and returns
                    // answer to the code that showed it.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", Private).GetValue(f));
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            // The list is empty when the action showed no box.
            return texts;
        }

        public static void PressEnter(Control control)
        {
            // Calls the protected OnKeyDown directly, so the control's KeyDown handlers run as
            // they would for a real key press.
            RaiseEvent(control, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Types text into a grid cell as the operator does: begin edit, type, leave the cell.
        /// </summary>
        public static List<string> EditCell(DataGridView dgv, int row, string column, string text)
        {
            // BeginEdit(true) selects the cell's text, and the new text goes into the editing
            // control so validation sees it as typed. EndEdit runs inside Answer so that any
            // refusal box is captured.
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = text;
            return Answer(DialogResult.OK, () => dgv.EndEdit());
        }

        public static void RaiseEvent(Control control, string method, EventArgs e)
        {
            // The On* method is looked up on the control's runtime type and called with e as its
            // only argument.
            control.GetType().GetMethod(method, Private).Invoke(control, new object[] { e });
        }

        public static string ReadLog()
        {
            // FileShare.ReadWrite lets the log be opened even while another handle still has it
            // open for writing.
            using (var fs = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CNAS_BalanceClient.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(fs).ReadToEnd();
        }

        public static void CreateCoalTable()
        {
            // CREATE OR REPLACE drops any earlier table, so each test starts with an empty
            // coal_result of these five columns.
            Sql("CREATE OR REPLACE TABLE coal_result (ID INT, Sample_Number VARCHAR(20), Mad DECIMAL(10,4), Times INT, OperaDateTime DATETIME)");
        }

        /// <summary>
        /// Runs SQL against the platform database named in the shipped settings.
        /// </summary>
        public static void Sql(string sql, params object[] args)
        {
            // The configured target database type is copied into the shared global before the
            // connection settings are read.
            GlobalCommonOperation.strTargetDbType = FileOperation.GetSystemFormatConfigData().TargetDBType;
            DataBaseInfo db = FileOperation.GetLocalPlatFormDB();
            using (var conn = new MySqlConnection(string.Format("Server={0};Port={1};Database={2};User ID={3};Password={4}",
                db.DataBaseServer, db.DataBasePort, db.DataBaseName, db.DataBaseUser, db.DataBasePwd)))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                // Arguments bind by position: the first to @p0, the second to @p1, and so on.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// frmBalanceMain as the program shows it, driven through its controls.
    /// </summary>
    class MainWindow : IDisposable
    {
        /// <summary>
        /// Created together with the wrapper; the constructor sets the user name before showing the
        /// form, and the weighing tests expect it as Operator.
        /// </summary>
        public readonly frmBalanceMain Form = new frmBalanceMain();

        public MainWindow()
        {
            GlobalCommonOperation.strUserName = "tester";
            Form.Show();
        }

        public T Get<T>(string name) { return TestHelper.Get<T>(Form, name); }
        /// <summary>
        /// Returns the form's own list, so it reflects every action taken since.
        /// </summary>
        public List<LaboratoryTest> Records { get { return Get<List<LaboratoryTest>>("laboratoryTests"); } }

        public void Page(string tabPage)
        {
            // Setting SelectedTab on the parent TabControl switches the page and raises its
            // selection events as a click would.
            TabPage page = Get<TabPage>(tabPage);
            ((TabControl)page.Parent).SelectedTab = page;
        }

        public List<string> Add(string code)
        {
            Get<TextBox>("txtSampleCode").Text = code;
            // Every message the Add button raises is answered OK and returned.
            return TestHelper.Answer(DialogResult.OK, () => Get<Button>("btnAdd").PerformClick());
        }

        /// <summary>
        /// Selects the cell, enters the balance reading and presses Enter; answers a question with answer.
        /// </summary>
        public List<string> Weigh(string grid, int row, int column, string reading, DialogResult answer = DialogResult.OK)
        {
            DataGridView dgv = Get<DataGridView>(grid);
            // The selected cell decides where the reading goes; column numbers count from 0 in
            // grid order.
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            TextBox txt = Get<TextBox>("txtBalanceWeight");
            txt.Text = reading;
            // The same answer goes to every box, so an overwrite question and any refusal after it
            // get the same reply.
            return TestHelper.Answer(answer, () => TestHelper.PressEnter(txt));
        }

        public object Cell(string grid, int row, string column)
        {
            return Get<DataGridView>(grid).Rows[row].Cells[column].Value;
        }

        /// <summary>
        /// The form is closed and disposed so that the next test starts with a fresh window.
        /// </summary>
        public void Dispose() { Form.Close(); Form.Dispose(); }
    }
}
