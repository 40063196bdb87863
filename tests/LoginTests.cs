/*
 * Checks the program's start and its login against the platform database. The constructor stores a
 * known user with a SHA-256 hashed password before each test, and TypeLogin fills the login form
 * and presses Enter. The tests then watch which window opens, which message boxes appear and what
 * the log records. A further test reads the structure of the coal_result table through the data
 * operation factory.
 */
using CnasSynchronusClient;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CNAS_BalanceClient.Tests
{
    /// <summary>
    /// The start, the login against the platform database, and the table structure read from it.
    /// </summary>
    public class LoginTests
    {
        public LoginTests()
        {
            TestHelper.Sql("REPLACE INTO sys_user (username, password) VALUES (@p0, SHA2(@p1, 256))", "tester", "pw-123");
        }

        static void TypeLogin(Form login, string user, string pwd)
        {
            TestHelper.Get<TextBox>(login, "txtUserName").Text = user;
            TextBox txtPwd = TestHelper.Get<TextBox>(login, "txtPwd");
            txtPwd.Text = pwd;
            // Enter on the password box is what submits the login here; no button is clicked.
            TestHelper.PressEnter(txtPwd);
        }

        [Fact]
        public void ProgramOpensTheMainWindowAfterAGoodLogin()
        {
            // loggedIn keeps later ticks from typing the credentials again while the login form is
            // still open.
            bool loggedIn = false;
            Form mainWindow = null;
            using (var timer = new Timer { Interval = 100 })
            {
                // The entry point runs the program's own message loop, so this Windows Forms timer
                // ticks inside it and plays the operator. It logs in once the login form appears
                // and closes the main window as soon as that opens.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f is frmLoginServer && !loggedIn)
                        {
                            loggedIn = true;
                            TypeLogin(f, "tester", "pw-123");
                        }
                        if (f is frmBalanceMain)
                        {
                            mainWindow = f;
                            f.Close();
                        }
                    }
                };
                timer.Start();
                // Blocks until the program's entry point returns; the test relies on closing the
                // main window for that.
                typeof(frmLoginServer).Assembly.EntryPoint.Invoke(null, null);
            }
            Assert.NotNull(mainWindow);
            Assert.Equal("tester", GlobalCommonOperation.strLoginName);
            Assert.Equal("tester", GlobalCommonOperation.strUserName);
            // A successful login is expected to write the user name into the application log.
            Assert.Contains("tester登录成功", TestHelper.ReadLog());
        }

        [Fact]
        public void LoginRefusesEmptyFieldsAWrongPasswordAndAnUnreachableDatabase()
        {
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "LocalPlatFormDB.xml");
            string settings = File.ReadAllText(config);
            using (var login = new frmLoginServer())
            {
                login.Show();
                // A password of a single space counts as empty.
                Assert.Equal(new[] { "用户名，密码不能为空。" }, TestHelper.Answer(DialogResult.OK, () => TypeLogin(login, "tester", " ")));
                Assert.Equal(new[] { "用户名，密码登录失败，请重新输入。" }, TestHelper.Answer(DialogResult.OK, () => TypeLogin(login, "tester", "wrong")));
                Assert.Contains("tester尝试登录失败", TestHelper.ReadLog());
                try
                {
                    // Port 1 makes the connection fail, and then a truncated XML file makes the
                    // settings unreadable; both must give the same message.
                    File.WriteAllText(config, settings.Replace("<DataBasePort>3306<", "<DataBasePort>1<"));
                    Assert.Equal(new[] { "无法连接数据，请联系管理员。" }, TestHelper.Answer(DialogResult.OK, () => TypeLogin(login, "tester", "pw-123")));
                    File.WriteAllText(config, "<DataBaseInfo>");
                    Assert.Equal(new[] { "无法连接数据，请联系管理员。" }, TestHelper.Answer(DialogResult.OK, () => TypeLogin(login, "tester", "pw-123")));
                }
                finally
                {
                    // The shipped settings are written back even when an assertion fails, because
                    // later tests read the same file.
                    File.WriteAllText(config, settings);
                }
                // None of the failed attempts may close the form with OK.
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void TableStructHasTheTablesColumnsAndTypes()
        {
            TestHelper.CreateCoalTable();
            // The table has no rows, so only its columns and their types come back: DECIMAL maps
            // to decimal and DATETIME to DateTime.
            DataTable dt = CnasDataOperationFact.CnasDataOperation().GetCNASTablesStruct("coal_result", FileOperation.GetLocalPlatFormDB());
            Assert.Empty(dt.Rows);
            Assert.Equal(new[] { "ID", "Sample_Number", "Mad", "Times", "OperaDateTime" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { typeof(int), typeof(string), typeof(decimal), typeof(int), typeof(DateTime) }, dt.Columns.Cast<DataColumn>().Select(c => c.DataType));
        }
    }
}
