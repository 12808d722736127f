/*
 * Login dialog that copies the typed values into static fields that outlive the form and can be
 * read after it closes, then answers OK or Cancel.
 */
using System;
using System.Windows.Forms;

namespace KeywordsHunter
{
    public partial class FormLogin : Form
    {
        #region 全局变量
        //用户信息
        public static string LoginUserName = "";
        public static string LoginPassword = "";
        public static string LoginPermissionID = "";
        public static string LoginSoftID = "";
        //是否使用代理
        public static bool LoginIsProxy = false;
        //代理服务器IP
        public static string LoginProxyServer = "";
        //代理服务器端口
        public static int LoginProxyPort = 80;
        #endregion

        #region 页面初始化
        public FormLogin()
        {
            InitializeComponent();
        }
        #endregion

        #region 登录
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the user name and proxy server are trimmed. The password is kept exactly as
            // typed, so its spaces count.
            LoginUserName = this.txtUserName.Text.Trim();
            LoginPassword = this.txtPassword.Text;
            LoginIsProxy = this.chkIsProxy.Checked;
            LoginProxyServer = this.txtProxyServer.Text.Trim();
            // The designer limits the control to whole numbers from 1 to 65535, so this cast
            // always fits.
            LoginProxyPort = (int)this.nudProxyPort.Value;

            // DialogResult is set before Close so that a ShowDialog caller sees OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves every static field unchanged, so values from an earlier login remain.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
