/*
 * Calls RemoteClass methods directly: cutting a region out of a page between two patterns,
 * building a proxy from text fields, judging a proxy by text on a page fetched through it, and
 * fetching a page through a proxy given as host and port. Each test instance starts its own stub
 * on a port the system chooses. Because the default proxy is cleared, a request reaches the stub
 * only when a test passes the stub's address.
 */
using System;
using System.Net;
using KeywordsHunter.Common;
using KeywordsHunter.Stubs;
using Xunit;

namespace KeywordsHunter.Tests
{
    public class RemoteClassTests
    {
        private readonly SearchEngine Engine = new SearchEngine(0);
        private readonly RemoteClass Remote = new RemoteClass();

        public RemoteClassTests()
        {
            //只有明确指定的代理才能到达替身
            WebRequest.DefaultWebProxy = null;
        }

        [Fact]
        public void ProcessAreaCutsBetweenThePatterns()
        {
            string result = null, error = null;
            bool flag = false;

            // The result is the text strictly between the patterns, without them, so " middle "
            // keeps its spaces.
            Remote.ProcessArea("<p>head BEGIN middle END tail</p>", "BEGIN", "END", ref result, ref flag, ref error);
            Assert.True(flag);
            Assert.Equal(" middle ", result);

            // In a start pattern, (*) stands for any text, so <div class="x"> is found and only
            // inside is returned.
            Remote.ProcessArea("<div class=\"x\">inside</div>tail", "<div (*)>", "</div>", ref result, ref flag, ref error);
            Assert.True(flag);
            Assert.Equal("inside", result);

            // An empty start pattern gives the whole page, even though END does not occur in it.
            Remote.ProcessArea("whole page", "", "END", ref result, ref flag, ref error);
            Assert.True(flag);
            Assert.Equal("whole page", result);

            // If the start pattern is missing, flag is false and error holds the failure text;
            // result is not checked.
            Remote.ProcessArea("<p>head middle END tail</p>", "BEGIN", "END", ref result, ref flag, ref error);
            Assert.False(flag);
            Assert.Equal("提取范围失败", error);
        }

        [Fact]
        public void ProxySettingBuildsTheProxyFromTextFields()
        {
            // An empty server or a non-numeric port gives null, while an empty port gives the
            // default of 80.
            Assert.Null(Remote.ProxySetting("", "8080", "", "", ""));
            Assert.Null(Remote.ProxySetting("127.0.0.1", "port", "", "", ""));
            Assert.Equal(80, Remote.ProxySetting("127.0.0.1", "", "", "", "").Address.Port);

            // User, password and domain go into a NetworkCredential, and an empty domain still
            // yields a credential.
            NetworkCredential credentials = (NetworkCredential)Remote.ProxySetting("127.0.0.1", "8080", "user", "secret", "domain").Credentials;
            Assert.Equal("user", credentials.UserName);
            Assert.Equal("secret", credentials.Password);
            Assert.Equal("domain", credentials.Domain);
            Assert.Equal("user", ((NetworkCredential)Remote.ProxySetting("127.0.0.1", "8080", "user", "secret", "").Credentials).UserName);
        }

        [Fact]
        public void TestProxyLooksForTheSuccessFlag()
        {
            WebProxy proxy = new WebProxy("127.0.0.1", Engine.Port);
            bool flag = false;
            string error = null, result = null;

            // The stub's home page contains its host name, so this text is found and the proxy
            // passes. Only result's being a non-negative number is checked.
            Remote.TestProxy(proxy, "127.0.0.1", "http://search.yahoo.com/", "search.yahoo.com", ref flag, ref error, ref result);
            Assert.True(flag);
            Assert.True(int.Parse(result) >= 0);

            // Text that the fetched page lacks makes the proxy count as failed.
            Remote.TestProxy(proxy, "127.0.0.1", "http://search.yahoo.com/", "no such text", ref flag, ref error, ref result);
            Assert.False(flag);
            Assert.Equal("该代理已失效", error);

            // A null proxy gives the missing-proxy error instead of a request.
            Remote.TestProxy(null, "127.0.0.1", "http://search.yahoo.com/", "search.yahoo.com", ref flag, ref error, ref result);
            Assert.False(flag);
            Assert.Equal("请设置代理", error);
        }

        [Fact]
        public void GetRemoteFetchesThroughTheGivenProxy()
        {
            Uri uri = new Uri("http://www.google.com/search?q=used+cars");
            CookieContainer cookies = new CookieContainer();
            bool flag = false;
            string error = null, result = null;

            // Host and port are passed as text. The stub counts the lines of phrases.txt that
            // contain used cars, and the test expects About 2 results.
            Remote.GetRemote(uri, "UTF-8", true, "127.0.0.1", Engine.Port.ToString(), ref flag, ref error, ref result, ref cookies);
            Assert.True(flag, error);
            Assert.Contains("<div>About 2 results</div>", result);

            // An unknown encoding name must end with flag false and a non-empty error rather than
            // an exception.
            Remote.GetRemote(uri, "no-such-encoding", true, "127.0.0.1", Engine.Port.ToString(), ref flag, ref error, ref result, ref cookies);
            Assert.False(flag);
            Assert.NotEqual("", error);
        }
    }
}
