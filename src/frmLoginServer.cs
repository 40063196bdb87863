/*
 * Login dialog. It checks that user name and password are filled, tests the platform database
 * connection, and looks the pair up in the database. A one-row result records the user in
 * GlobalCommonOperation, logs the success and closes with DialogResult OK; any other result shows
 * a message and logs the failure. Mouse, key and Shown handlers let the window be dragged from its
 * body, run the login from the keyboard and place the caret.
 */
using log4net.Repository.Hierarchy;
using CnasSynchronousCommon;
using CnasSynchronusClient;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CnasSynchrousModel;

namespace CNAS_BalanceClient
{
    public partial class frmLoginServer : Form
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Sending WM_SYSCOMMAND with SC_MOVE + HTCAPTION (0xF012) after ReleaseCapture starts a
        /// window move from a mouse press on the form or panel.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        public static string strLoginName = "";
        public static string strLoginPwd = "";

        public static string strServerIP = "";
        public static string strServerPort = "";

        public frmLoginServer()
        {
            InitializeComponent();
            lblTitle.BackColor = Color.Transparent;
            lblUser.BackColor = Color.Transparent;
            lblPwd.BackColor = Color.Transparent;
        }
        private void Btn_Login_Click(object sender, EventArgs e)
        {
            Login();
        }
        private void Login()
        {
            // Whitespace-only input counts as empty; the trimmed values are also what the lookup
            // receives.
            if (txtUserName.Text.Trim() == "" || txtPwd.Text.Trim() == "")
            {
                MessageBox.Show("用户名，密码不能为空。", "提示");
                return;
            }
            DataBaseInfo dataBaseInfoCNAS;

            try
            {
                // A failed connection test, or any exception while loading or testing the
                // settings, stops the login with the same message.
                dataBaseInfoCNAS = FileOperation.GetLocalPlatFormDB();
                if (!CnasDataOperationFact.CnasDataOperation().TestConnect(dataBaseInfoCNAS))
                {
                    MessageBox.Show("无法连接数据，请联系管理员。", "提示");
                    return;
                }
            }
            catch (Exception ex)
            {
                AppLog.Error(ex.Message);
                MessageBox.Show("无法连接数据，请联系管理员。", "提示");
                return;
            }

            DataTable dataTable = CnasDataOperationFact.CnasDataOperation().GetLoginNameByPwd(dataBaseInfoCNAS, txtUserName.Text.Trim(), txtPwd.Text.Trim());

            // Zero rows, several rows or a null table all count as a failed login.
            if (dataTable != null && dataTable.Rows.Count == 1)
            {
                // strLoginName takes the username column from the database, while strUserName
                // keeps the typed name. strUserName is what the record creation and grid update
                // code stamp as Operator.
                GlobalCommonOperation.strLoginName = dataTable.Rows[0]["username"].ToString();
                GlobalCommonOperation.strUserName = txtUserName.Text.Trim();
                AppLog.Info(txtUserName.Text.Trim() + "登录成功");
                // An OK result is what tells the caller that the login succeeded.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("用户名，密码登录失败，请重新输入。", "提示");
                AppLog.Error(txtUserName.Text.Trim() + "尝试登录失败");
            }
        }

        private void Btn_Logout_Click(object sender, EventArgs e)
        {
            // Cancel closes with DialogResult None, so a caller checking for OK treats the login
            // as not done.
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        private void frmLoginServer_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
            catch (Exception ex)
            {
                AppLog.Error(ex.Message);
            }
        }
        private void frmLoginServer_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // When either button has focus, this handler does nothing and leaves the key to
                // the button.
                if (Btn_Login.Focused || Btn_Logout.Focused) return;
                // A new FormKeyEventClass is made on each key press, with Login as the action it
                // may run for that key.
                FormKeyEventClass formKey = new FormKeyEventClass();
                formKey.FormKeyEvent += Login;
                formKey.FormKeyEventRun(e);
            }
            catch (Exception ex)
            {
                AppLog.Error(ex.Message);
            }
        }
        private void frmLoginServer_Shown(object sender, EventArgs e)
        {
            // Puts the caret after the prefilled user name rather than selecting the text.
            txtUserName.Select(txtUserName.Text.Length, 0);
        }
    }
}
