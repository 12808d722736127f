// 替身：www.google.com.hk、www.google.com 和 search.yahoo.com 三个搜索引擎的替身。
// 它在127.0.0.1上作为HTTP代理运行，读取请求行中的绝对网址，按各引擎的页面格式回答。
// 相关搜索和收录数都由同目录的 phrases.txt 算出，没有为任何查询预备的答案。
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace KeywordsHunter.Stubs
{
    public class SearchEngine
    {
        private readonly string[] Phrases;
        private readonly TcpListener Listener;

        /// <summary>
        /// 在127.0.0.1的指定端口开始监听，端口为0时由系统分配
        /// </summary>
        public SearchEngine(int port)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "phrases.txt");
            Phrases = File.ReadAllLines(file, Encoding.UTF8).Select(p => p.Trim()).Where(p => p != "").ToArray();
            Listener = new TcpListener(IPAddress.Loopback, port);
            Listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)Listener.LocalEndpoint).Port; }
        }

        public static void Main(string[] args)
        {
            SearchEngine engine = new SearchEngine(int.Parse(args[0]));
            Console.WriteLine("搜索引擎替身正在监听 127.0.0.1:" + engine.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client = Listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string[] request = (reader.ReadLine() ?? "").Split(' ');
                    // Headers are read and discarded, and the method is ignored. A real proxy
                    // would forward the request instead.
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }

                    Uri uri;
                    string body = null;
                    if (request.Length > 1 && Uri.TryCreate(request[1], UriKind.Absolute, out uri))
                        body = Answer(uri);
                    string status = body == null ? "404 Not Found" : "200 OK";
                    byte[] content = Encoding.UTF8.GetBytes(body ?? "<html><body>Not Found</body></html>");
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/html; charset=utf-8\r\nContent-Length: "
                        + content.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(content, 0, content.Length);
                }
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// 按主机和路径回答页面，未知的地址返回null
        /// </summary>
        private string Answer(Uri uri)
        {
            string host = uri.Host.ToLower();
            // Only these three hosts are answered; any other host gets 404 here, where a real
            // proxy would fetch the page from that host.
            if (host != "www.google.com.hk" && host != "www.google.com" && host != "search.yahoo.com")
                return null;
            if (uri.AbsolutePath == "/" || uri.AbsolutePath == "/webhp" || uri.AbsolutePath == "/ncr")
                return "<html><head><title>" + host + "</title></head><body>" + host + "</body></html>";
            if (uri.AbsolutePath != "/search")
                return null;

            bool yahoo = host == "search.yahoo.com";
            string query = (HttpUtility.ParseQueryString(uri.Query, Encoding.GetEncoding("GB2312"))[yahoo ? "p" : "q"] ?? "").Trim();
            string lower = query.ToLower();
            string[] words = lower.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            // The result count is the number of lines in phrases.txt that contain the whole query,
            // ignoring case, rather than a real engine's index count.
            int count = Phrases.Count(p => p.ToLower().Contains(lower));
            string[] related = Phrases.Where(p =>
            {
                string l = p.ToLower();
                return l != lower && (l.Contains(lower) || lower.Contains(l) || l.Split(' ').Intersect(words).Any());
            }).Take(8).ToArray();

            StringBuilder links = new StringBuilder();
            for (int i = 0; i < related.Length; i++)
            {
                string href = "/search?" + (yahoo ? "p=" : "q=") + HttpUtility.UrlEncode(related[i], Encoding.UTF8);
                string text = HttpUtility.HtmlEncode(related[i]);
                if (yahoo)
                    links.Append("<li><a id=\"srpnat" + i + "\" class=\"\" href=\"" + href + "\" >" + text + "</a></li>\n");
                else
                    links.Append("<p><a href=\"" + href + "\">" + text + "</a></p>\n");
            }

            string title = HttpUtility.HtmlEncode(query);
            string page = "<html><head><title>" + title + "</title></head><body>\n";
            if (yahoo)
                page += "<span class=\"count\"><strong id=\"resultCount\">" + count + "</strong> results</span>\n"
                    + "<div><h2>Search Related</h2><ul>\n" + links + "</ul><span class=\"url\">Yahoo! Search Assist</span></div>\n";
            else if (host == "www.google.com.hk")
                page += "<div id=\"resultStats\">找到约 " + count + " 条结果</div>\n"
                    + "<div id=\"brs\"><div>与 " + title + " 相关的搜索</div>\n" + links + "</div>\n";
            else
                page += "<div id=\"resultStats\"><div>About " + count + " results</div></div>\n"
                    + "<div id=\"brs\"><h3>Searches related to " + title + "</h3>\n" + links + "</div>\n";
            return page + "<div id=\"foot\">&copy;</div>\n</body></html>\n";
        }
    }
}
