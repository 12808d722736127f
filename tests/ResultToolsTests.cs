/*
 * Checks the tools that work on finished results: turning the listed keywords into plain lines,
 * forum links or HTML links, removing duplicate lines from a text box, and sorting the result list
 * by column. Each test opens a FormMain, fills the list through AddListView and SetListView,
 * drives controls found by name and hides the form at the end.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static KeywordsHunter.Tests.Forms;

namespace KeywordsHunter.Tests
{
    public class ResultToolsTests
    {
        /// <summary>
        /// Adds one row per keyword, in the given order, with a 1-based number and an empty third
        /// column.
        /// </summary>
        private static FormMain ShowWithKeywords(params string[] keywords)
        {
            FormMain form = new FormMain();
            form.Show();
            for (int i = 0; i < keywords.Length; i++)
            {
                form.AddListView(i, new string[] { (i + 1).ToString(), keywords[i], "" });
            }
            return form;
        }

        [Fact]
        public void LinkTypesFormatEveryKeyword()
        {
            FormMain form = ShowWithKeywords("alpha", "beta");
            // Every expected link uses the address without the surrounding spaces, so it must be
            // trimmed.
            Find<TextBox>(form, "txtLinkUrl").Text = " http://example.com/ ";
            ComboBox linkType = Find<ComboBox>(form, "cbLinkType");
            string[] expected =
            {
                "alpha\nbeta\n",
                "[url=http://example.com/]alpha[/url]\n[url=http://example.com/]beta[/url]\n",
                "[url=http://example.com/][b]alpha[/b][/url]\n[url=http://example.com/][b]beta[/b][/url]\n",
                "<a href=\"http://example.com/\">alpha</a>\n<a href=\"http://example.com/\">beta</a>\n",
                "<a href=\"http://example.com/\"><b>alpha</b></a>\n<a href=\"http://example.com/\"><b>beta</b></a>\n",
            };

            // Index order is 0 plain, 1 forum link, 2 bold forum link, 3 HTML link, 4 bold HTML
            // link. Each click replaces the whole output and ends every keyword with a newline.
            for (int i = 0; i < expected.Length; i++)
            {
                linkType.SelectedIndex = i;
                Find<Button>(form, "btnOK").PerformClick();
                Assert.Equal(expected[i], Find<RichTextBox>(form, "txtResult").Text);
            }
            form.Hide();
        }

        [Fact]
        public void ClearRepeatKeepsEachLineOnceInFirstSeenOrder()
        {
            FormMain form = ShowWithKeywords();
            RichTextBox text = Find<RichTextBox>(form, "txtText");
            // The input repeats b and a, has an empty line, and has c surrounded by spaces.
            text.Text = "b\na\n\nb\n c \na\n";

            Find<Button>(form, "btnClearRepeat").PerformClick();

            // Lines are trimmed, empty ones dropped and later repeats removed, leaving b, a and c
            // in first-seen order, each followed by a newline.
            Assert.Equal("b\na\nc\n", text.Text);
            form.Hide();
        }

        [Fact]
        public void ClickingAColumnSortsTextOrNumbersAndThenReverses()
        {
            FormMain form = ShowWithKeywords("beta", "alpha", "gamma");
            form.SetListView(0, "10");
            form.SetListView(1, "9");
            form.SetListView(2, "100");
            ListView list = Find<ListView>(form, "lvResult");
            // OnColumnClick is protected, so reflection calls it to raise ColumnClick as a click
            // on the header would.
            MethodInfo click = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);

            // Column 1 holds text and sorts alphabetically.
            click.Invoke(list, new object[] { new ColumnClickEventArgs(1) });
            Assert.Equal(new[] { "alpha", "beta", "gamma" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // Clicking the same column again reverses the order.
            click.Invoke(list, new object[] { new ColumnClickEventArgs(1) });
            Assert.Equal(new[] { "gamma", "beta", "alpha" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // Column 2 must sort by numeric value: as text, 10 and 100 would come before 9.
            click.Invoke(list, new object[] { new ColumnClickEventArgs(2) });
            Assert.Equal(new[] { "9", "10", "100" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));

            click.Invoke(list, new object[] { new ColumnClickEventArgs(2) });
            Assert.Equal(new[] { "100", "10", "9" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            form.Hide();
        }
    }
}
