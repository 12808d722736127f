/*
 * Covers the start of the program: the login dialog storing what was typed, and the analysis
 * button on the main form running into the refused licence check. Both tests touch static or
 * form-wide state, so they rely on the one-at-a-time run set in Forms.
 */
using System.Windows.Forms;
using Xunit;
using static KeywordsHunter.Tests.Forms;

namespace KeywordsHunter.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginStoresWhatWasTypedAndAnswersOK()
        {
            using (FormLogin form = new FormLogin())
            {
                form.Show();
                // The spaces around the user name are expected to be trimmed away.
                Find<TextBox>(form, "txtUserName").Text = " user1 ";
                Find<TextBox>(form, "txtPassword").Text = "secret";
                Find<CheckBox>(form, "chkIsProxy").Checked = true;
                Find<TextBox>(form, "txtProxyServer").Text = "127.0.0.1";
                // 8118 lies inside the control's 1 to 65535 range, so it is kept as set.
                Find<NumericUpDown>(form, "nudProxyPort").Value = 8118;
                // PerformClick runs btnLogin_Click, which also closes the form; the using block
                // then disposes it.
                Find<Button>(form, "btnLogin").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("user1", FormLogin.LoginUserName);
                Assert.Equal("secret", FormLogin.LoginPassword);
                Assert.True(FormLogin.LoginIsProxy);
                Assert.Equal("127.0.0.1", FormLogin.LoginProxyServer);
                Assert.Equal(8118, FormLogin.LoginProxyPort);
            }
        }

        [Fact]
        public void AnalysisStopsBehindTheRefusedLicenceCheck()
        {
            //监听线程只能经Invoke更改控件
            Control.CheckForIllegalCrossThreadCalls = true;
            FormMain form = new FormMain();
            form.Show();
            Find<TextBox>(form, "txtKeywords").Text = "电脑";
            Button button = Find<Button>(form, "btnRelationKeywords");
            Label status = Find<Label>(form, "lbResult");
            // While analysis runs, the button's caption becomes the stop text, and it returns to
            // the start text when analysis ends.
            button.PerformClick();
            Assert.Equal("停止分析", button.Text);

            // Waits up to 60 seconds while pumping messages, so cross-thread updates can reach the
            // status label.
            WaitFor(() => status.Text == "分析完毕！", 60);

            Assert.Equal("分析完毕！", status.Text);
            Assert.Equal("开始分析", button.Text);
            // The refused check must leave the result list without any rows.
            Assert.Empty(Find<ListView>(form, "lvResult").Items);
            form.Hide();
        }
    }
}
