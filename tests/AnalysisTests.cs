/*
 * Runs the keyword analysis against the local search-engine stub and checks the rows and text it
 * leaves on the main form. Each test gets a fresh instance, so it starts its own stub on a port
 * the system chooses. Analyse runs the chosen engine methods on a worker thread while the test
 * thread pumps window messages, then reads the result list back as text.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using KeywordsHunter.Stubs;
using Xunit;
using static KeywordsHunter.Tests.Forms;

namespace KeywordsHunter.Tests
{
    /// <summary>
    /// 授权替身总是拒绝，这些测试从验证之后开始：像queryWork一样调用各引擎的方法
    /// </summary>
    public class AnalysisTests
    {
        private readonly SearchEngine Engine = new SearchEngine(0);

        public AnalysisTests()
        {
            // The default proxy is process-wide, so a request that uses it goes to the stub. Tests
            // run one at a time, so no other class overwrites the setting mid-test.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Engine.Port);
        }

        private static string[][] Analyse(FormMain form, string keyword, string language, string level, params Action<FormMain.ProcessWork>[] engines)
        {
            FormMain.ProcessWork work = new FormMain.ProcessWork(0, form, keyword, language, level, "", "", "", "", false, "", 80);
            // The engines run one after another on one background thread. Waiting with WaitFor
            // instead of Join keeps window messages flowing, so any update the worker marshals to
            // the UI thread can complete.
            Thread thread = new Thread(() => { foreach (Action<FormMain.ProcessWork> engine in engines) engine(work); });
            thread.Start();
            // Gives up after 120 seconds; the list is read in whatever state it has by then.
            WaitFor(() => !thread.IsAlive, 120);
            // One more pump handles any message posted just before the thread ended.
            Application.DoEvents();
            // Each row becomes the texts of all its sub-items, first column included, such as 1,
            // 手机价格, 2.
            return Find<ListView>(form, "lvResult").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void ChineseExactListsRelatedKeywordsThatContainTheKeyword()
        {
            FormMain form = new FormMain();
            form.Show();

            // Only the Chinese Google method runs, with the exact level for 手机.
            string[][] rows = Analyse(form, "手机", "中文", "精确", w => w.queryGoogleCN());

            // With the exact level, every listed keyword contains 手机. The rows are numbered from
            // 1, and the third column is what the form records for each keyword.
            Assert.Equal(new[]
            {
                new[] { "1", "手机价格", "2" },
                new[] { "2", "手机价格大全", "1" },
                new[] { "3", "二手手机", "1" },
                new[] { "4", "智能手机排行", "1" },
            }, rows);
            RichTextBox output = Find<RichTextBox>(form, "txtResult");
            Assert.Equal("手机价格\n手机价格大全\n二手手机\n智能手机排行\n", output.Text);
            // The caret is expected at the end of the output after the keywords are appended.
            Assert.Equal(output.Text.Length, output.SelectionStart);
            form.Hide();
        }

        [Fact]
        public void EnglishFuzzyListsRelatedKeywordsThatShareAWord()
        {
            FormMain form = new FormMain();
            form.Show();

            // Yahoo and then Google are queried in sequence into the same list.
            string[][] rows = Analyse(form, "used cars", "英文", "模糊", w => w.queryYahooEN(), w => w.queryGoogleEN());

            // With the fuzzy level, keywords sharing only a word with the query, such as cars for
            // sale, are kept too.
            Assert.Equal(new[]
            {
                new[] { "1", "used cars for sale", "1" },
                new[] { "2", "cars for sale", "2" },
            }, rows);
            form.Hide();
        }
    }
}
