/*
 * Fetches web pages over HTTP GET and cuts regions out of their text. Every outcome is reported
 * through ref parameters rather than return values or exceptions. ProxySetting builds a WebProxy
 * from string settings. GetRemote uses that proxy when asked, and TestProxy takes one to check
 * that it reaches a URL whose body contains a marker. ProcessArea narrows text, such as a page
 * GetRemote returns, to the part between two patterns. Each public operation first resets its ref
 * outputs, so a failed call leaves the flag false and an error message set.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;

namespace KeywordsHunter.Common
{
    public class RemoteClass
    {
        public RemoteClass()
        {

        }
        /// <summary>
        /// The finalizer and Dispose are linked: Dispose only calls GC.SuppressFinalize, so calling
        /// it explicitly keeps the finalizer from running later, and neither does any other
        /// cleanup.
        /// </summary>
        ~RemoteClass()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        public WebProxy ProxySetting(string host, string port, string username, string password,string domain)
        {
            WebProxy myWebProxy = null;

            try
            {
                // An empty host means no proxy, so null is returned and GetRemote then connects
                // directly; an empty port becomes 80, and a port that is not a number makes
                // int.Parse throw, which the catch turns into a null result.
                if (host == "")
                    return null;

                if (port == "")
                    port = "80";

                myWebProxy = new WebProxy(host, int.Parse(port));
                myWebProxy.BypassProxyOnLocal = true;

                NetworkCredential credentials = new NetworkCredential();
                // The credentials are attached to the proxy only when both username and password
                // are non-empty, so a domain given without them is written into the credentials
                // object but never used.
                if (username!="" && password!="")
                {
                    credentials.UserName = username;
                    credentials.Password = password;
                }

                if (domain != "")
                {
                    credentials.Domain = domain;
                }

                //服务器要代理认证用户名和密码,域名
                if (username != "" && password != "")
                {
                    myWebProxy.Credentials = credentials;
                }

            }
            catch
            {
                myWebProxy = null;
            }
            return myWebProxy;
        }

        /// <summary>
        /// On success _Flag is true and _rtnVal holds the elapsed time in milliseconds; when the
        /// marker is missing, _ErrorInfo is set and _rtnVal keeps the fetched body.
        /// </summary>
        public void TestProxy(WebProxy objWebProxy,string HostIP, string Url,string SuccessFlag,ref bool _Flag, ref string _ErrorInfo, ref string _rtnVal)
        {
            _Flag = false;
            _ErrorInfo = "";
            _rtnVal = "";
            

            if (objWebProxy == null)
            {
                _ErrorInfo = "请设置代理";
                return;
            }

            HttpWebRequest hRequest = null;
            HttpWebResponse hResponse = null;
            Stream myStream = null;
            StreamReader sr = null;
            DateTime dtStart = DateTime.Now;

            try
            {
                hRequest = (HttpWebRequest)WebRequest.Create(Url);

                hRequest.Timeout = 20000;
                hRequest.ReadWriteTimeout = 20000;

                hRequest.ServicePoint.ConnectionLimit = 1000;
                hRequest.ContentType = "application/x-www-form-urlencoded";
                hRequest.Method = "GET";
                hRequest.AllowAutoRedirect = true;
                hRequest.Accept = "*/*";
                hRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1) ; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";
                hRequest.Proxy = objWebProxy;
                // HostIP is sent in an X-Forward-For header on every test request.
                hRequest.Headers.Set("X-Forward-For", HostIP);
                hResponse = (HttpWebResponse)hRequest.GetResponse();

                myStream = hResponse.GetResponseStream();
                // Encoding.Default is used here, while GetRemote takes the page encoding from its
                // caller.
                sr = new StreamReader(myStream, Encoding.Default);
                _rtnVal = sr.ReadToEnd();

                sr.Close();
                myStream.Close();

                // The body is lowercased but SuccessFlag is not, so a flag containing an uppercase
                // letter can never match.
                if (_rtnVal.ToLower().Contains(SuccessFlag))
                {
                    _Flag = true;
                    // The time runs from before the request was created until the whole body was
                    // read, so a check taking 1.53 seconds yields "1530".
                    TimeSpan userTime = DateTime.Now - dtStart;
                    int nRemoteTimeSpan = (int)userTime.TotalMilliseconds;
                    _rtnVal = nRemoteTimeSpan.ToString();
                }
                else
                {

                    _ErrorInfo = "该代理已失效";
                }

            }
            catch (WebException ex)
            {
                // Network and IO failures get a "NetError " or "IOError " prefix while other
                // exceptions pass their message as is; closing ex.Response releases the connection
                // held by an HTTP error response.
                _ErrorInfo = "NetError " + ex.Message;
                if (ex.Response != null) ex.Response.Close();
            }
            catch (IOException Ex)
            {
                _ErrorInfo = "IOError " + Ex.Message;
            }
            catch (Exception ex)
            {
                _ErrorInfo = ex.Message;
            }

            finally
            {
                try
                {
                    hRequest = null;
                    hResponse = null;
                    myStream.Dispose();
                    sr.Dispose();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// If either pattern is empty, the whole text is returned unchanged with _Flag true.
        /// </summary>
        public void ProcessArea(string HtmlCode, string RegionBegin, string RegionEnd, ref string _TempResult,ref bool _Flag , ref string _ErrorInfo)
        {
            _TempResult = "";
            _Flag = false;
            _ErrorInfo = "";

            //提取指定区域
            if (RegionBegin == "" || RegionEnd == "")
            {
                _TempResult = HtmlCode;
                _Flag = true;
            }
            else
            {
                int intStart = 0;
                int intEnd = 0;
                try
                {
                    //获取指定区域的起始位置
                    Match mh;
                    // "(*)" in a pattern is a wildcard turned into the lazy group "(.*?)", other
                    // characters keep their regex meaning, and Singleline lets the wildcard span
                    // line breaks.
                    mh = Regex.Match(HtmlCode, RegionBegin.Replace("(*)", "(.*?)"),
                        RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // The region starts right after the begin match; when begin is not found,
                    // Match gives index 0 and length 0, so intStart is 0 and the check below
                    // rejects it.
                    intStart = mh.Index + mh.Length;

                    //结束位置
                    mh = Regex.Match(HtmlCode.Substring(intStart),
                        RegionEnd.Replace("(*)", "(.*?)"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    // The end search runs on the remainder only, so its index is shifted back by
                    // intStart; an unmatched end gives index 0, making intEnd equal intStart, e.g.
                    // 40 >= 40, and the call fails.
                    intEnd = mh.Index + intStart;

                    //判断起始位置是否存在
                    if (intStart == 0 || intEnd == 0 || intStart >= intEnd)
                    {
                        _ErrorInfo = "提取范围失败";
                        return;
                    }

                    // Both delimiters are excluded: with begin "<body>" matched at 10 to 16 and
                    // end found at 120, intStart is 16 and Substring(16, 104) returns characters
                    // 16 to 119.
                    _TempResult = HtmlCode.Substring(intStart, intEnd - intStart);
                    _Flag = true;
                }
                catch
                {
                    _ErrorInfo = "提取范围失败";
                }
            }

        }

        /// <summary>
        /// Only host and port reach ProxySetting, so the proxy never gets credentials; an empty
        /// host or a bad port yields null and the request goes direct.
        /// </summary>
        public void GetRemote(Uri myUri, string PageEncoding, bool IsUsingProxy, string Host, string Port, ref bool _Flag, ref string _ErrorInfo, ref string _rtnVal, ref CookieContainer myCookieContainer)
        {
            _Flag = false;
            _ErrorInfo = "";
            _rtnVal = "";

            HttpWebRequest hRequest = null;
            HttpWebResponse hResponse = null;
            Stream myStream = null;
            StreamReader sr = null;
            WebProxy objWebProxy = null;

            //使用代理
            if (IsUsingProxy)
            {
                objWebProxy = ProxySetting(Host, Port, "", "","");
            }

            try
            {
                hRequest = (HttpWebRequest)WebRequest.Create(myUri);

                if (objWebProxy != null)
                { hRequest.Proxy = objWebProxy; }

                // Attaching the caller's container stores cookies set by this response in it and
                // sends them on later requests that share it.
                if (myCookieContainer != null)
                    hRequest.CookieContainer = myCookieContainer;

                hRequest.Timeout = 30000;

                hRequest.ServicePoint.ConnectionLimit = 1000;
                hRequest.ContentType = "application/x-www-form-urlencoded";
                hRequest.Method = "GET";
                hRequest.AllowAutoRedirect = true;
                hRequest.KeepAlive = false;
                hRequest.Accept = "*/*";
                hRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1) ; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";

                hRequest.ServicePoint.Expect100Continue = false;
                hRequest.ServicePoint.UseNagleAlgorithm = false;
                hResponse = (HttpWebResponse)hRequest.GetResponse();

                //添加cookie
                if (myCookieContainer != null)
                    hResponse.Cookies = myCookieContainer.GetCookies(hRequest.RequestUri);

                myStream = hResponse.GetResponseStream();
 
                // An unknown PageEncoding name makes GetEncoding throw, and the general catch
                // reports it through _ErrorInfo.
                sr = new StreamReader(myStream, Encoding.GetEncoding(PageEncoding));
                _rtnVal = sr.ReadToEnd();

                sr.Close();
                myStream.Close();
                _Flag = true;
                // Only "&amp;" is unescaped. Other HTML entities stay as they are.
                _rtnVal = _rtnVal.Replace("&amp;", "&");
                
            }
            catch (WebException ex)
            {
                _ErrorInfo = "NetError " + ex.Message;
                if (ex.Response != null) ex.Response.Close();
            }
            catch (IOException Ex)
            {
                _ErrorInfo = "IOError " + Ex.Message;
            }
            catch (Exception ex)
            {
                _ErrorInfo = ex.Message;
            }

            finally
            {
                try
                {
                    // All cleanup steps share one try, so an exception from any step silently
                    // skips the ones after it.
                    hRequest.Abort();
                    hRequest = null;
                    hResponse.Close();
                    hResponse = null;
                    myStream.Dispose();
                    sr.Dispose();
                }
                catch
                {
                }
            }
        }

    }
}
