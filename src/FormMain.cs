/*
 * Takes a seed keyword, a language and a match level, then starts one worker thread that first
 * runs a remote license check and, if it passes, scrapes search-result pages to collect related
 * keywords up to three searches deep, then fetches a result count for each. The worker and the
 * form share ResultKeywords, threadFlag, LoginFlag and LoginStep, and the worker pushes rows,
 * output text and status into the UI through Invoke-based helpers. A separate Listening thread
 * polls threadFlag every two seconds; once every flag is true it aborts leftover workers and
 * restores the button. Other handlers turn the harvested keywords into plain, UBB or HTML links,
 * copy output, sort list columns and remove duplicate lines from free text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using KeywordsHunter.Common;
using System.Collections;
using System.Net;

namespace KeywordsHunter
{
    public partial class FormMain : Form
    {
        #region 全局变量
        //线程任务运行结束标志
        bool[] threadFlag;
        /// <summary>
        /// Allocated together with threadFlag in StartParsing, because Listening and StopParsing
        /// loop over threadsRun.Length but index threadFlag.
        /// </summary>
        Thread[] threadsRun = null;
        //全局标记[是否所有线程都结束]
        private bool FinishFlag = true;
        //监听线程
        Thread threadParse = null;
        //[结果关键词]队列
        ArrayList ResultKeywords = new ArrayList();

        //用户验证是否合法
        private bool LoginFlag = false;
        //用户验证当前执行步骤[1:开始验证 2:验证完毕 可以继续执行后面操作]
        private int LoginStep = 0;
        #endregion

        #region 内部类
        /// <summary>
        /// One scraping worker. It holds a copy of the run settings and credentials, plus one
        /// RemoteClass and one CookieContainer that every request it makes reuses, so cookies set
        /// by a site's home page are sent with the later searches.
        /// </summary>
        public class ProcessWork
        {
            #region 私有变量
            /// <summary>
            /// Worker index; index 0 runs the login check and all other indexes wait for its
            /// outcome.
            /// </summary>
            private int nIndex = 0;
            private FormMain WinForm = null;
            private string Keywords = "";
            private string Language = "";
            /// <summary>
            /// Either "精确" or any other combo value; queryPage uses it to choose how strictly a
            /// scraped keyword must match the seed keyword.
            /// </summary>
            private string Level = "";
            RemoteClass objRemoteClass = null;

            private Uri myUri = null;
            /// <summary>
            /// Passed by ref to every GetRemote call, so cookies collected by one request carry
            /// over to the next within this worker.
            /// </summary>
            private CookieContainer myCookieContainer = null;

            //用户信息
            private string LoginUserName = "";
            private string LoginPassword = "";
            private string LoginPermissionID = "";
            private string LoginSoftID = "";
            //是否使用代理
            bool LoginIsProxy = false;
            //代理服务器IP
            string LoginProxyServer = "";
            //代理服务器端口
            int LoginProxyPort = 80;
            #endregion

            #region 构造函数
            /// <summary>
            /// Stores the arguments as they are and creates a fresh RemoteClass and cookie
            /// container, so no session state is shared between workers or between runs.
            /// </summary>
            public ProcessWork(int _nIndex
                , FormMain _WinForm
                , string _Keywords
                , string _Language
                , string _Level
                , string _LoginUserName
                , string _LoginPassword
                , string _LoginPermissionID
                , string _LoginSoftID
                , bool _LoginIsProxy
                , string _LoginProxyServer
                , int _LoginProxyPort)
            {
                nIndex = _nIndex;
                WinForm = _WinForm;
                Keywords = _Keywords;
                Language = _Language;
                Level = _Level;

                objRemoteClass = new RemoteClass();
                myCookieContainer = new System.Net.CookieContainer();

                LoginUserName = _LoginUserName;
                LoginPassword = _LoginPassword;
                LoginPermissionID = _LoginPermissionID;
                LoginSoftID = _LoginSoftID;

                LoginIsProxy = _LoginIsProxy;
                LoginProxyServer = _LoginProxyServer;
                LoginProxyPort = _LoginProxyPort;
            }

            /// <summary>
            /// Only drops references; the finalizer releases no other resources.
            /// </summary>
            ~ProcessWork()
            {
                try
                {
                    objRemoteClass = null;
                    myUri = null;
                    myCookieContainer = null;
                }
                catch
                {
                }
            }
            #endregion

            #region 用户验证
            /// <summary>
            /// Calls the remote user check with a SecurityHeader holding the credentials and a
            /// machine code read from the local hardware, through a proxy when one is configured.
            /// It returns "Success" only when the text after the first 64 characters is "Success"
            /// and those first 64 characters equal two MD5 strings joined: one of the machine code
            /// plus a fixed suffix, and one of the current local year and month. Any other response
            /// returns the server's trailing message, and any exception returns a fixed
            /// network-failure message.
            /// </summary>
            public string RemoteLogin()
            {
                //验证成功标志
                string FlagString = "";

                ClientSafe objClientSafe = new ClientSafe();
                string MachineCode = objClientSafe.GetCurrentHardInfo();
                CheckUser objService = new CheckUser();
                SecurityHeader objSecurityHeader = new SecurityHeader();

                //使用代理
                System.Net.WebProxy proxy = null;
                string RetString = "";
                try
                {
                    //使用代理
                    if (LoginIsProxy)
                    {
                        // The proxy is attached only when login settings request one; otherwise
                        // the service uses its default connection settings.
                        proxy = new System.Net.WebProxy(LoginProxyServer, LoginProxyPort);
                        objService.Proxy = proxy;
                    }

                    objSecurityHeader.UserName = LoginUserName;
                    objSecurityHeader.Password = LoginPassword;
                    objSecurityHeader.PermissionID = LoginPermissionID;
                    objSecurityHeader.MachineCode = MachineCode;
                    objSecurityHeader.SoftID = LoginSoftID;
                    objService.SecurityHeaderValue = objSecurityHeader;

                    // A reply shorter than 64 characters makes the Substring calls below throw.
                    // The catch block then reports this as a network failure instead of showing
                    // the reply.
                    RetString = objService.OnRuningCheckUser();

                    //前64位为校验码，其后为服务端返回信息
                    if ((RetString.Substring(64, RetString.Length - 64) == "Success") && (RetString.Substring(0, 64) == StringUtil.MD5(MachineCode + "SALT_PLACEHOLDER") + StringUtil.MD5(DateTime.Now.ToString("yyyyMM"))))
                    {
                        FlagString = "Success";
                    }
                    else
                    {
                        // When either check fails, the user sees the server text after the
                        // 64-character prefix, which can also be empty.
                        FlagString = RetString.Substring(64, RetString.Length - 64);
                    }
                }
                catch (Exception)
                {
                    // Covers proxy errors, service errors and malformed replies alike.
                    FlagString = "网络验证失败，请重试！";
                }
                finally
                {
                    objClientSafe = null;
                    objService = null;
                    objSecurityHeader = null;
                    proxy = null;
                }

                return FlagString;
            }
            #endregion

            #region 查询关键词
            /// <summary>
            /// 查询关键词
            /// </summary>
            public void queryStart()
            {
                //线程0 进行用户验证
                if (nIndex == 0)
                {
                    // Worker 0 marks the check as started before any network call. Other workers
                    // keep waiting while LoginStep is below 2.
                    WinForm.SetLabel("正在验证软件合法性...");
                    WinForm.LoginStep = 1;

                    //新浏览器对于超时时间是150秒，IE自己默认的超时时间是45～60秒左右，所以验证用户时设定尝试3次
                    for (int i = 0; i < 3; i++)
                    {
                        string RetInfo = RemoteLogin();
                        if (RetInfo == "Success")
                        {
                            // On success, the flag and the step are set together and the loop ends
                            // at once, so later attempts are skipped.
                            WinForm.SetLabel("第" + (i + 1) + "次尝试..." + RetInfo);
                            WinForm.LoginFlag = true;
                            WinForm.LoginStep = 2;
                            break;
                        }
                        else
                        {
                            WinForm.SetLabel("第" + (i + 1) + "次尝试..." + RetInfo);
                            // Only the third failed attempt ends the check with LoginFlag false.
                            // Setting LoginStep to 2 there releases any waiting workers, so they
                            // do not spin forever.
                            if (i >= 2)
                            {
                                WinForm.LoginFlag = false;
                                WinForm.LoginStep = 2;
                            }
                        }
                    }

                    //用户验证
                    if (WinForm.LoginFlag) queryWork();
                    else WinForm.threadFlag[nIndex] = true;
                }
                else  //阻塞 等待线程0验证成功
                {
                    // Non-zero workers poll every two seconds until worker 0 finishes the check.
                    // StartParsing creates only index 0, so this branch runs only if more workers
                    // are created.
                    while (true)
                    {
                        //等待验证结束
                        if (WinForm.LoginStep < 2)
                        {
                            System.Threading.Thread.Sleep(2000);
                        }
                        else
                        {
                            break;
                        }
                    }

                    //阻塞完毕后立即进行新逻辑分析
                    if (WinForm.LoginFlag) queryWork();
                    else WinForm.threadFlag[nIndex] = true;
                }
            }
            #endregion

            #region 查询关键词
            /// <summary>
            /// 查询关键词
            /// </summary>
            public void queryWork()
            {
                // A Chinese run searches the Hong Kong Google site only. Any other language runs
                // Yahoo and then English Google, and both append to the same ResultKeywords. The
                // second engine's count pass walks the whole shared list, so it overwrites the
                // counts the first engine wrote for the same rows.
                WinForm.SetLabel("正在分析...");
                if (Language == "中文")
                {
                    //==========查询中文
                    queryGoogleCN();
                }
                else
                {
                    queryYahooEN();
                    queryGoogleEN();
                }

                //线程任务运行结束标志
                WinForm.threadFlag[nIndex] = true;
            }

            /// <summary>
            /// 中文查询
            /// </summary>
            public void queryGoogleCN()
            {
                //http://www.google.com.hk/search?hl=zh-CN&source=hp&biw=1159&bih=620&q=seo&btnG=Google+%E6%90%9C%E7%B4%A2&aq=f&aqi=&aql=&oq=&gs_rfai=

                //查询地址加关键词
                string seedURL = "http://www.google.com.hk/search?hl=zh-CN&source=hp&biw=1280&bih=620&q="
                    + System.Web.HttpUtility.UrlEncode(Keywords, Encoding.GetEncoding("GB2312"))
                    + "&btnG=Google+%E6%90%9C%E7%B4%A2&aq=f&aqi=&aql=&oq=&gs_rfai=";

                //抓取网页编码
                string PageEncoding = "UTF-8";   //UTF-8
                //指定抓取页面区域开始位置
                string RegionBegin = "的搜索</div>";
                //指定抓取页面区域结束位置
                string RegionEnd = "<div id=\"foot\">";
                //正则表达式
                string RegexString = "\\<a.*?href=\"(?<link>.+?)\"\\>(?<text>.+?)\\</a\\>";
                //匹配组
                string GroupText = "text";

                //抓取地址
                Uri myUri = new Uri("http://www.google.com.hk/webhp?hl=zh-CN");

                //错误描述
                string ErrorInfo = "";
                //抓取地址处理完毕后的结果文本
                string ResultText = "";

                // Reused by every call below as the success flag of the most recent request only.
                bool Flag = false;

                //一级结果关键词
                ArrayList ResultUrl1 = new ArrayList();
                //二级结果关键词
                ArrayList ResultUrl2 = new ArrayList();
                //三级结果关键词
                ArrayList ResultUrl3 = new ArrayList();

                //==========查询首页
                objRemoteClass.GetRemote(myUri, PageEncoding, false, "", "", ref Flag, ref ErrorInfo, ref ResultText, ref myCookieContainer);
                // The home-page request above is made only to collect cookies, and its result is
                // discarded. queryPage resets Flag, so only this seed search decides whether the
                // method continues.
                queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl1);

                // If the seed search fails, the count pass is skipped too and no result counts are
                // fetched by this engine.
                if (!Flag)
                {
                    return;
                }

                //==========查询相关关键词
                //根据结果结果关键词链接自己
                for (int i = 0; i < ResultUrl1.Count; i++)
                {
                    // Each level-1 keyword is searched in turn. queryPage puts into ResultUrl2
                    // only the keywords that were newly accepted into the shared list, so keywords
                    // already found are not searched again.
                    seedURL = "http://www.google.com.hk/search?hl=zh-CN&source=hp&biw=1280&bih=620&q="
                        + System.Web.HttpUtility.UrlEncode(ResultUrl1[i].ToString(), Encoding.GetEncoding("GB2312"))
                        + "&btnG=Google+%E6%90%9C%E7%B4%A2&aq=f&aqi=&aql=&oq=&gs_rfai=";
                    queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl2);
                    //访问
                    if (!Flag)
                    {
                        // A failed level-1 search leaves ResultUrl2 empty, because queryPage
                        // clears it first, and the next keyword is tried.
                        continue;
                    }

                    //根据结果关键词链接自己
                    for (int j = 0; j < ResultUrl2.Count; j++)
                    {
                        // One-second pause before each level-2 search. The keywords these searches
                        // return are added to the shared list but are not searched again, so
                        // expansion stops three searches deep.
                        Thread.Sleep(1000);
                        seedURL = "http://www.google.com.hk/search?hl=zh-CN&source=hp&biw=1280&bih=620&q="
                            + System.Web.HttpUtility.UrlEncode(ResultUrl2[j].ToString(), Encoding.GetEncoding("GB2312"))
                            + "&btnG=Google+%E6%90%9C%E7%B4%A2&aq=f&aqi=&aql=&oq=&gs_rfai=";
                        queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl3);
                        //访问
                        if (!Flag)
                        {
                            continue;
                        }
                    }
                }

                //==========抓取收录数
                //指定抓取页面区域开始位置
                PageEncoding = "UTF-8";   //UTF-8
                // Markers around the result-count text on the results page, handed to ProcessArea
                // during the count pass.
                RegionBegin = "找到约";
                //指定抓取页面区域结束位置
                RegionEnd = "条结果";

                // Walks the shared list by index, so row i of lvResult receives the count for
                // ResultKeywords[i]. The one-second pause below spaces out the count requests.
                for (int i = 0; i < WinForm.ResultKeywords.Count; i++)
                {
                    seedURL = "http://www.google.com.hk/search?hl=zh-CN&source=hp&biw=1280&bih=620&q="
                        + System.Web.HttpUtility.UrlEncode(WinForm.ResultKeywords[i].ToString(), Encoding.GetEncoding("GB2312"))
                        + "&btnG=Google+%E6%90%9C%E7%B4%A2&aq=f&aqi=&aql=&oq=&gs_rfai=";

                    Thread.Sleep(1000);
                    queryMark(i, seedURL, PageEncoding, RegionBegin, RegionEnd, ref Flag, ref ErrorInfo);
                }
            }

            /// <summary>
            /// Google英语版查询
            /// </summary>
            public void queryGoogleEN()
            {
                //http://www.google.com/search?hl=en&source=hp&q=seo&btnG=Google+%E6%90%9C%E7%B4%A2&aq=f&aqi=&aql=&oq=&gs_rfai=

                //查询地址加关键词
                string seedURL = "http://www.google.com/search?hl=en&source=hp&q="
                    + System.Web.HttpUtility.UrlEncode(Keywords, Encoding.GetEncoding("GB2312"))
                    + "&btnG=Google+Search&aq=f&aqi=&aql=&oq=&gs_rfai=";

                //抓取网页编码
                string PageEncoding = "UTF-8";   //UTF-8
                //指定抓取页面区域开始位置
                string RegionBegin = "Searches related to";
                //指定抓取页面区域结束位置
                string RegionEnd = "<div id=\"foot\">";
                //正则表达式
                string RegexString = "\\<a.*?href=\"(?<link>.+?)\"\\>(?<text>.+?)\\</a\\>";
                //匹配组
                string GroupText = "text";

                //抓取地址
                Uri myUri = new Uri("http://www.google.com/ncr");

                //错误描述
                string ErrorInfo = "";
                //抓取地址处理完毕后的结果文本
                string ResultText = "";

                // Same role as in queryGoogleCN: the success flag of the most recent request only.
                bool Flag = false;

                //一级结果关键词
                ArrayList ResultUrl1 = new ArrayList();
                //二级结果关键词
                ArrayList ResultUrl2 = new ArrayList();
                //三级结果关键词
                ArrayList ResultUrl3 = new ArrayList();

                //==========查询首页
                objRemoteClass.GetRemote(myUri, PageEncoding, false, "", "", ref Flag, ref ErrorInfo, ref ResultText, ref myCookieContainer);
                // The /ncr home-page request only collects cookies. Only this seed search's
                // outcome is checked next.
                queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl1);

                if (!Flag)
                {
                    return;
                }

                //==========查询相关关键词
                //根据结果结果关键词链接自己
                for (int i = 0; i < ResultUrl1.Count; i++)
                {
                    seedURL = "http://www.google.com/search?hl=en&source=hp&q="
                         + System.Web.HttpUtility.UrlEncode(ResultUrl1[i].ToString(), Encoding.GetEncoding("GB2312"))
                         + "&btnG=Google+Search&aq=f&aqi=&aql=&oq=&gs_rfai=";
                    // Same expansion rule as the Chinese search: only newly accepted keywords come
                    // back in ResultUrl2 and are searched at the next level.
                    queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl2);
                    //访问
                    if (!Flag)
                    {
                        continue;
                    }

                    //根据结果关键词链接自己
                    for (int j = 0; j < ResultUrl2.Count; j++)
                    {
                        // One-second pause before each level-2 search. Level-3 keywords are only
                        // recorded, not searched further.
                        Thread.Sleep(1000);
                        seedURL = "http://www.google.com/search?hl=en&source=hp&q="
                             + System.Web.HttpUtility.UrlEncode(ResultUrl2[j].ToString(), Encoding.GetEncoding("GB2312"))
                             + "&btnG=Google+Search&aq=f&aqi=&aql=&oq=&gs_rfai=";
                        queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl3);
                        //访问
                        if (!Flag)
                        {
                            continue;
                        }
                    }
                }

                //==========抓取收录数
                //指定抓取页面区域开始位置
                PageEncoding = "UTF-8";   //UTF-8
                // Count markers for the English results page. queryMark strips commas from
                // whatever text ProcessArea returns between them.
                RegionBegin = "<div>About";
                //指定抓取页面区域结束位置
                RegionEnd = "results";

                // Runs after Yahoo's count pass in an English run, so Google's counts replace
                // Yahoo's for every keyword already in the list.
                for (int i = 0; i < WinForm.ResultKeywords.Count; i++)
                {
                    seedURL = "http://www.google.com/search?hl=en&source=hp&q="
                        + System.Web.HttpUtility.UrlEncode(WinForm.ResultKeywords[i].ToString(), Encoding.GetEncoding("GB2312"))
                        + "&btnG=Google+Search&aq=f&aqi=&aql=&oq=&gs_rfai=";

                    Thread.Sleep(1000);
                    queryMark(i, seedURL, PageEncoding, RegionBegin, RegionEnd, ref Flag, ref ErrorInfo);
                }
            }

            /// <summary>
            /// Yahoo英语版查询
            /// </summary>
            public void queryYahooEN()
            {
                //http://search.yahoo.com/search?p=KEYWORD&prssweb=Search&ei=UTF-8&iw=&fr=on-tb-chrome-ff&fl=0&x=wrt

                //查询地址加关键词
                string seedURL = "http://search.yahoo.com/search?p="
                    + System.Web.HttpUtility.UrlEncode(Keywords, Encoding.GetEncoding("GB2312"))
                    + "&fr=sfp";

                //抓取网页编码
                string PageEncoding = "UTF-8";   //UTF-8
                //指定抓取页面区域开始位置
                string RegionBegin = "<h2>Search Related</h2>";
                //指定抓取页面区域结束位置
                string RegionEnd = "<span class=\"url\">Yahoo! Search Assist</span>";
                //正则表达式
                string RegexString = "\\<a\\s+id=\"srpnat.*?\" class=\"\" href=\"(?<link>.+?)\" \\>(?<text>.+?)\\</a\\>";
                //匹配组
                string GroupText = "text";

                //抓取地址
                Uri myUri = new Uri("http://search.yahoo.com/");

                //错误描述
                string ErrorInfo = "";
                //抓取地址处理完毕后的结果文本
                string ResultText = "";

                // Success flag of the most recent request only, as in the other engine methods.
                bool Flag = false;

                //一级结果关键词
                ArrayList ResultUrl1 = new ArrayList();
                //二级结果关键词
                ArrayList ResultUrl2 = new ArrayList();
                //三级结果关键词
                ArrayList ResultUrl3 = new ArrayList();

                //==========查询首页
                objRemoteClass.GetRemote(myUri, PageEncoding, false, "", "", ref Flag, ref ErrorInfo, ref ResultText, ref myCookieContainer);
                // The Yahoo home page is fetched for cookies only. The seed search then decides
                // whether expansion runs at all.
                queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl1);

                if (!Flag)
                {
                    return;
                }

                //==========查询相关关键词
                //根据结果结果关键词链接自己
                for (int i = 0; i < ResultUrl1.Count; i++)
                {
                    seedURL = "http://search.yahoo.com/search?p="
                        + System.Web.HttpUtility.UrlEncode(ResultUrl1[i].ToString(), Encoding.GetEncoding("GB2312"))
                        + "&fr=sfp";
                    // Expands only the keywords this page newly added to the shared list.
                    queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl2);
                    //访问
                    if (!Flag)
                    {
                        continue;
                    }

                    //根据结果关键词链接自己
                    for (int j = 0; j < ResultUrl2.Count; j++)
                    {
                        // One-second pause between level-2 searches. Their results end the
                        // expansion at depth three.
                        Thread.Sleep(1000);
                        seedURL = "http://search.yahoo.com/search?p="
                            + System.Web.HttpUtility.UrlEncode(ResultUrl2[j].ToString(), Encoding.GetEncoding("GB2312"))
                            + "&fr=sfp";
                        queryPage(seedURL, PageEncoding, RegionBegin, RegionEnd, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl3);
                        //访问
                        if (!Flag)
                        {
                            continue;
                        }
                    }
                }

                //==========抓取收录数
                //指定抓取页面区域开始位置
                PageEncoding = "UTF-8";   //UTF-8
                // Count markers for the Yahoo results page. The count pass below writes into the
                // same rows that Google EN later overwrites.
                RegionBegin = "<span class=\"count\"><strong id=\"resultCount\">";
                //指定抓取页面区域结束位置
                RegionEnd = "</strong>";

                for (int i = 0; i < WinForm.ResultKeywords.Count; i++)
                {
                    //http://search.yahoo.com/search?p=keyword&fr=sfp
                    seedURL = "http://search.yahoo.com/search?p="
                        + System.Web.HttpUtility.UrlEncode(WinForm.ResultKeywords[i].ToString(), Encoding.GetEncoding("GB2312"))
                        + "&fr=sfp";

                    Thread.Sleep(1000);
                    queryMark(i, seedURL, PageEncoding, RegionBegin, RegionEnd, ref Flag, ref ErrorInfo);
                }
            }
            #endregion

            #region 获取页面关键词
            /// <summary>
            /// 获取页面关键词
            /// </summary>
            public void GetContentKeywords(Uri myUri, string HtmlCode, string RegexString, string GroupText, ref bool Flag, ref string ErrorInfo, ref ArrayList _ResultUrls)
            {
                // Extracts the anchor text captured by the named group, removes "<br />" and any
                // remaining tags, and keeps each non-empty text once, in page order. For example,
                // "<b>seo</b> tools<br />" becomes "seo tools". Flag is always true on return.
                Flag = false;
                ErrorInfo = "";
                // The caller's list is emptied first, so it never keeps entries from an earlier
                // page.
                _ResultUrls.Clear();
                string tempResultUrl = "";
                ArrayList ResultUrl = RegexUtil.GetRegValueByGroupText(HtmlCode, RegexString, GroupText, false);
                //取得锚文本值
                for (int i = 0; i < ResultUrl.Count; i++)
                {
                    tempResultUrl = ResultUrl[i].ToString().Replace("<br />", "").Trim();
                    //清除所有HTML标记
                    tempResultUrl = System.Text.RegularExpressions.Regex.Replace(tempResultUrl, "<.+?>", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);

                    // Anchors whose text is only markup become empty after stripping and are
                    // skipped.
                    if (tempResultUrl == "") continue;
                    if (!_ResultUrls.Contains(tempResultUrl)) _ResultUrls.Add(tempResultUrl);
                }
                Flag = true;
            }
            #endregion

            #region 访问页面
            /// <summary>
            /// Fetches the page, cuts out the region between RegionBegin and RegionEnd, extracts
            /// anchor texts, and accepts those that pass the Level and Language rules. Each
            /// accepted keyword is appended to the shared list, the list view and the output box.
            /// The caller's list ends up holding only the keywords accepted from this page. If any
            /// stage fails, Flag is false and the caller's list stays cleared.
            /// </summary>
            public void queryPage(string StartUrl, string PageEncoding
                , string RegionBegin, string RegionEnd, string RegexString, string GroupText
                , ref bool Flag, ref string ErrorInfo, ref ArrayList tempResultUrl)
            {
                Flag = false;
                ErrorInfo = "";
                // Clearing before the try means that on any failure the caller sees an empty list,
                // and its expansion loop does nothing for this keyword.
                tempResultUrl.Clear();
                string ResultText = "";
                string HtmlCode = "";
                try
                {
                    // Stored in the field myUri, so the latest URL is shared with queryMark.
                    myUri = new Uri(StartUrl);
                    objRemoteClass.GetRemote(myUri, PageEncoding, false, "", "", ref Flag, ref ErrorInfo, ref ResultText, ref myCookieContainer);
                    if (!Flag)
                    {
                        return;
                    }

                    HtmlCode = ResultText;
                    objRemoteClass.ProcessArea(HtmlCode, RegionBegin, RegionEnd, ref ResultText, ref Flag, ref ErrorInfo);
                    if (!Flag)
                    {
                        return;
                    }

                    HtmlCode = ResultText;
                    ArrayList ResultUrl = new ArrayList();
                    GetContentKeywords(myUri, HtmlCode, RegexString, GroupText, ref Flag, ref ErrorInfo, ref ResultUrl);
                    if (!Flag)
                    {
                        return;
                    }

                    ArrayList ArrayResultUrl = new ArrayList();

                    //==========取出结果集
                    string ResultKey = "";
                    bool ResultKeyFind = false;
                    for (int i = 0; i < ResultUrl.Count; i++)
                    {
                        // The HTML entity for an apostrophe is turned back into the character, so
                        // the same keyword scraped in either form compares equal.
                        ResultKey = ResultUrl[i].ToString().Replace("&#39;", "'").Trim();

                        //精确
                        if (Level == "精确")
                        {
                            // Precise mode: the keyword must contain the seed, differ from it
                            // ignoring case, and not already be in the shared list. For the seed
                            // "seo", "seo tools" is accepted, while "SEO" and "search engine" are
                            // rejected. The duplicate test uses case-sensitive ArrayList.Contains,
                            // so "SEO Tools" and "seo tools" can both be accepted.
                            if (!WinForm.ResultKeywords.Contains(ResultKey) && (Keywords.ToLower() != ResultKey.ToLower()) && (ResultKey.ToLower().IndexOf( Keywords.ToLower()) > -1) )
                            {
                                // The row is inserted at the current Count before the keyword is
                                // added, so its number is Count+1. Its row index then equals its
                                // list index, which queryMark uses later.
                                WinForm.AddListView(WinForm.ResultKeywords.Count, new string[] { Convert.ToString(WinForm.ResultKeywords.Count + 1), ResultKey, "" });
                                WinForm.ResultKeywords.Add(ResultKey);
                                WinForm.ShowResultInfo(ResultKey);
                                ArrayResultUrl.Add(ResultKey);
                                // Brief 200 ms pause after each accepted keyword.
                                System.Threading.Thread.Sleep(200);
                            }
                        }
                        else
                        {
                            //英文
                            if (Language == "英文")
                            {
                                // Fuzzy English mode: a new keyword that is not the seed is
                                // accepted if it contains any one of the seed's space-separated
                                // words. For the seed "cheap seo tools", "tools for writers"
                                // passes because it contains "tools". The word test is a substring
                                // test, not a whole-word test.
                                if (!WinForm.ResultKeywords.Contains(ResultKey) && Keywords.ToLower() != ResultKey.ToLower())
                                {
                                    ResultKeyFind = false;
                                    string[] KeywordsArray = Keywords.ToLower().Trim().Split(' ');
                                    for (int k = 0; k < KeywordsArray.Length; k++)
                                    {
                                        // Empty words come from repeated spaces in the seed and
                                        // would match every keyword, so they are skipped.
                                        if (KeywordsArray[k] == "") continue;

                                        if (ResultKey.ToLower().Contains(KeywordsArray[k]))
                                        {
                                            ResultKeyFind = true;
                                            break;
                                        }
                                    }

                                    if (ResultKeyFind)
                                    {
                                        this.WinForm.AddListView(this.WinForm.ResultKeywords.Count, new string[] { Convert.ToString(WinForm.ResultKeywords.Count + 1), ResultKey, "" });
                                        WinForm.ResultKeywords.Add(ResultKey);
                                        WinForm.ShowResultInfo(ResultKey);
                                        ArrayResultUrl.Add(ResultKey);
                                        System.Threading.Thread.Sleep(200);
                                    }
                                }
                            }
                            else
                            {
                                //中文
                                if (!WinForm.ResultKeywords.Contains(ResultKey) && Keywords.ToLower() != ResultKey.ToLower())
                                {
                                    WinForm.AddListView(WinForm.ResultKeywords.Count, new string[] { Convert.ToString(WinForm.ResultKeywords.Count + 1), ResultKey, "" });
                                    WinForm.ResultKeywords.Add(ResultKey);
                                    WinForm.ShowResultInfo(ResultKey);
                                    ArrayResultUrl.Add(ResultKey);
                                    System.Threading.Thread.Sleep(200);
                                }
                            }
                        }
                    }

                    // Replaces the caller's reference with a new list, so the next expansion level
                    // sees only the keywords newly accepted from this page.
                    tempResultUrl = ArrayResultUrl;
                    Flag = true;
                    ErrorInfo = "";
                }
                catch (Exception ex)
                {
                    // Exceptions, such as a malformed URL built from scraped text, are turned into
                    // ErrorInfo and a false Flag. Keywords accepted before the failure stay in the
                    // shared list.
                    ErrorInfo = ex.Message;
                    Flag = false;
                }
            }
            #endregion

            #region 取出标识值
            /// <summary>
            /// Fetches a search page for one keyword and writes the text between the count markers
            /// into column 2 of row myIndex, trimmed and without commas; for example, " 1,230,000 "
            /// becomes "1230000". If the fetch or the region cut fails, the cell is set to "0". If
            /// an exception is thrown, the cell is left unchanged.
            /// </summary>
            public void queryMark(int myIndex, string StartUrl, string PageEncoding
                , string RegionBegin, string RegionEnd, ref bool Flag, ref string ErrorInfo)
            {
                Flag = false;
                ErrorInfo = "";
                string ResultText = "";
                string HtmlCode = "";
                try
                {
                    // Overwrites the shared myUri field also used by queryPage. Both run one after
                    // another on the same worker thread.
                    myUri = new Uri(StartUrl);
                    objRemoteClass.GetRemote(myUri, PageEncoding, false, "", "", ref Flag, ref ErrorInfo, ref ResultText, ref myCookieContainer);
                    if (!Flag)
                    {
                        WinForm.SetListView(myIndex, "0");
                        return;
                    }

                    HtmlCode = ResultText;
                    objRemoteClass.ProcessArea(HtmlCode, RegionBegin, RegionEnd, ref ResultText, ref Flag, ref ErrorInfo);
                    if (!Flag)
                    {
                        WinForm.SetListView(myIndex, "0");
                        return;
                    }

                    //强制替换掉
                    WinForm.SetListView(myIndex, ResultText.Trim().Replace(",", ""));

                    Flag = true;
                    ErrorInfo = "";
                }
                catch (Exception ex)
                {
                    ErrorInfo = ex.Message;
                    Flag = false;
                }
            }
            #endregion
        }
        #endregion

        #region 页面初始化
        /// <summary>
        /// Builds the controls only. Combo defaults and the window title are set later, in
        /// FormMain_Load.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }
        #endregion

        #region 添加项目
        //添加项目
        private delegate void AddListViewCallback(int itemIndex, string[] itemValue);
        /// <summary>
        /// Inserts a row at itemIndex on the UI thread. From a worker it uses Invoke, which waits
        /// until the row exists, so the next keyword's index, based on ResultKeywords.Count, stays
        /// in step with the rows.
        /// </summary>
        public void AddListView(int itemIndex, string[] itemValue)
        {
            if (this.lvResult.InvokeRequired)
            {
                AddListViewCallback d = new AddListViewCallback(AddListView);
                this.Invoke(d, new object[] { itemIndex, itemValue });
            }
            else
            {
                this.lvResult.Items.Insert(itemIndex, new ListViewItem(itemValue));
            }
        }
        #endregion

        #region 改变项目
        private delegate void SetListViewCallback(int itemIndex, string itemValue);
        /// <summary>
        /// Sets the third column (index 2, the result count) of an existing row. Invoke waits for
        /// the UI thread. The row must already have been added by AddListView, otherwise the
        /// indexer throws.
        /// </summary>
        public void SetListView(int itemIndex, string itemValue)
        {
            if (this.lvResult.InvokeRequired)
            {
                SetListViewCallback d = new SetListViewCallback(SetListView);
                this.Invoke(d, new object[] { itemIndex, itemValue });
            }
            else
            {
                this.lvResult.Items[itemIndex].SubItems[2].Text = itemValue;
            }
        }
        #endregion

        #region 更改状态栏文字
        /// <summary>
        /// 更改状态栏文字——回调函数
        /// </summary>
        private delegate void SetLabelCallback(string value);

        /// <summary>
        /// 更改状态栏文字
        /// </summary>
        /// <param name="value"></param>
        public void SetLabel(string value)
        {
            // Re-enters itself on the UI thread when called from a worker or the listening thread,
            // then sets the status text.
            if (this.lbResult.InvokeRequired)
            {
                SetLabelCallback d = new SetLabelCallback(SetLabel);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                this.lbResult.Text = value;
            }
        }
        #endregion

        #region 显示结果信息
        /// <summary>
        /// 显示结果信息
        /// </summary>
        /// <param name="text1"></param>
        private delegate void ShowResultInfoDelegate(string text1);
        /// <summary>
        /// Uses BeginInvoke, so the worker does not wait; appends may reach the box slightly after
        /// the list rows. Each keyword is followed by "\n", and txtResult_TextChanged then scrolls
        /// to the end.
        /// </summary>
        private void ShowResultInfo(string text1)
        {
            if (this.txtResult.InvokeRequired)
            {
                ShowResultInfoDelegate d = new ShowResultInfoDelegate(ShowResultInfo);
                this.BeginInvoke(d, new object[] { text1 });
            }
            else
            {
                this.txtResult.Text += text1 + "\n";
            }
        }
        #endregion

        #region 启动处理线程
        /// <summary>
        /// The button caption doubles as the run state: "开始分析" starts a run and any other caption
        /// requests a stop.
        /// </summary>
        private void btnRelationKeywords_Click(object sender, EventArgs e)
        {
            if (this.btnRelationKeywords.Text == "开始分析")
            {
                StartParsing();
            }
            else
            {
                StopParsing();
            }
        }

        /// <summary>
        /// Resets the list, the output box and the shared keyword list, then reads the inputs. An
        /// empty keyword only shows a message and leaves the button as it was. Otherwise it starts
        /// one worker and then a listening thread that waits for the worker's flag.
        /// </summary>
        private void StartParsing()
        {
            //清除原来的监控
            this.lvResult.Items.Clear();
            this.txtResult.Text = "";
            ResultKeywords.Clear();

            // The seed is lowercased here, so the ToLower calls in queryPage act on text that is
            // already lower case.
            string Keywords = this.txtKeywords.Text.Trim().ToLower();
            // Load selects index 0 in each combo, so SelectedItem is not null here.
            string Language = this.cbLanguage.SelectedItem.ToString();
            string Level = this.cbLevel.SelectedItem.ToString();

            if (Keywords.Trim() == "")
            {
                MessageBox.Show("请输入关键词", "提示");
            }
            else
            {
                this.btnRelationKeywords.Text = "停止分析";

                //启动查询线程
                threadsRun = new Thread[1];
                // Recreated on every start, so flags from a previous run cannot end the new run
                // early.
                threadFlag = new bool[1];
                ProcessWork[] worker = new ProcessWork[1];
                for (int i = 0; i < 1; i++)
                {
                    worker[i] = new ProcessWork(i
                        , this
                        , Keywords
                        , Language
                        , Level
                        , FormLogin.LoginUserName
                        , FormLogin.LoginPassword
                        , FormLogin.LoginPermissionID
                        , FormLogin.LoginSoftID
                        , FormLogin.LoginIsProxy
                        , FormLogin.LoginProxyServer
                        , FormLogin.LoginProxyPort);

                    threadFlag[i] = false;

                    // threadsRun was just allocated, so each slot is null and a new thread is
                    // always started.
                    if (threadsRun[i] == null || threadsRun[i].ThreadState != System.Threading.ThreadState.Suspended)
                    {
                        threadsRun[i] = new Thread(new ThreadStart(worker[i].queryStart));
                        // Each worker thread is named with a new GUID string from StringUtil.
                        threadsRun[i].Name = StringUtil.GetGuid();
                        threadsRun[i].Start();
                    }
                }

                //开启监听线程 监听分析线程进度信息
                this.threadParse = new Thread(new ThreadStart(Listening));
                this.threadParse.Start();
            }
        }

        /// <summary>
        /// 监听线程
        /// </summary>
        private void Listening()
        {
            // Checks the flags in order and sleeps two seconds at the first false one, then starts
            // the pass again. The loop exits only in a pass that finds every flag true.
            while (true)
            {
                FinishFlag = true;

                for (int i = 0; i < threadsRun.Length; i++)
                {
                    if (!this.threadFlag[i])
                    {
                        FinishFlag = false;

                        //等待2秒后跳出
                        Thread.Sleep(2000);

                        break;
                    }
                }

                if (FinishFlag) break;
            }

            // Runs after a normal finish or a stop. A worker that is still running after
            // StopParsing is resumed if suspended and then aborted. Exceptions from Resume or
            // Abort are ignored, so the remaining threads are still handled.
            for (int i = 0; i < threadsRun.Length; i++)
            {
                try
                {
                    if (threadsRun[i] != null && threadsRun[i].IsAlive)
                    {
                        if (threadsRun[i].ThreadState == System.Threading.ThreadState.Suspended)
                        {
                            threadsRun[i].Resume();
                        }
                        threadsRun[i].Abort();
                    }
                }
                catch
                {
                }
            }

            //更改按钮标题
            this.Invoke(new MethodInvoker(delegate { this.btnRelationKeywords.Text = "开始分析"; }));
            this.SetLabel("分析完毕！");
        }

        /// <summary>
        /// Only marks every worker as done. The workers never read these flags; they are ended by
        /// Listening, which notices the flags within about two seconds and aborts them.
        /// </summary>
        private void StopParsing()
        {
            for (int i = 0; i < threadsRun.Length; i++)
            {
                this.threadFlag[i] = true;
            }
        }
        #endregion

        #region 窗口关闭时终止进程
        /// <summary>
        /// 窗口关闭时终止进程
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //强制一巴掌把程序全杀死
            try
            {
                //终止消息循环
                Application.Exit();

                // Ends the whole process with exit code 0, including the worker and listening
                // threads. These are foreground threads, so they would otherwise keep the process
                // alive after the form closes.
                System.Environment.Exit(0);

                //线程属性=[不为background]时使用,终止退出程序
                Close();
                Application.ExitThread();
            }
            catch
            {
            }
        }
        #endregion

        #region 插入列
        /// <summary>
        /// Comparer for lvResult that compares the trimmed text of one column. Descending order is
        /// produced by swapping the two values before comparing. SortType 1 compares numerically,
        /// and any other value compares as strings.
        /// </summary>
        public class SortBySubItem : System.Collections.IComparer
        {
            private int m_Column = 0;
            private int m_SortType = 0;
            private bool m_asc = true;

            public SortBySubItem(int Column, bool bAsc)
            {
                m_Column = Column;
                m_asc = bAsc;
            }

            public SortBySubItem(int Column, bool bAsc, int SortType)
            {
                m_Column = Column;
                m_SortType = SortType;
                m_asc = bAsc;
            }

            /// <summary>
            /// Numeric mode sorts "9" before "10", while string mode puts "10" first. In ascending
            /// numeric order, empty cells go after filled ones; because of the swap, they come
            /// first in descending order. If either value fails to parse, the pair counts as equal.
            /// </summary>
            int System.Collections.IComparer.Compare(object x, object y)
            {
                //object x-第一个排序比价项,y-第二个被排序比较项
                string sx = ((ListViewItem)x).SubItems[m_Column].Text.Trim();
                string sy = ((ListViewItem)y).SubItems[m_Column].Text.Trim();

                //下面使用Compare(string x=sx,string y=sy)
                //如果 sx>sy 返回大于0（1）的值

                int iret = 0;
                if (!m_asc)
                {
                    String temp = sx;
                    sx = sy;
                    sy = temp;
                }
                if (m_SortType == 0)
                    iret = string.Compare(sx, sy);  //正常的 按字符串排序
                else  //转换成实数排序
                {
                    double dx = 0;
                    double dy = 0;
                    if (sx == "")
                        return sy == "" ? 0 : 1;
                    if (sy == "")
                        return -1;
                    try
                    {
                        dx = double.Parse(sx);
                        dy = double.Parse(sy);
                    }
                    catch
                    {
                        return 0;
                    }

                    return dx.CompareTo(dy);
                }

                return iret;
            }
        }

        /// <summary>
        /// Column last sorted; -1 means no column has been sorted yet.
        /// </summary>
        private int CurrentColumn = -1;
        /// <summary>
        /// false means ascending, because the handler passes !b_Convert as the ascending flag.
        /// </summary>
        private bool b_Convert = false;
        /// <summary>
        /// 点击列重新排序
        /// </summary>
        private void lvResult_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A second click on the same column reverses the direction; a click on a new column
            // starts ascending. Columns 0 (row number) and 2 (count) sort numerically, and column
            // 1 (keyword) sorts as text. Assigning ListViewItemSorter makes the list sort at once.
            if (e.Column == CurrentColumn)// 如果记录的列索引等于点击的列索引，则反向排序
            {
                b_Convert = !b_Convert;
                if ((e.Column == 2) || (e.Column == 0))
                    lvResult.ListViewItemSorter = new SortBySubItem(e.Column, !b_Convert, 1);
                else
                    lvResult.ListViewItemSorter = new SortBySubItem(e.Column, !b_Convert);
            }
            else // 如果记录的列索引不等于点击的列索引，则从正序开始
            {
                CurrentColumn = e.Column;
                b_Convert = false;
                if ((e.Column == 2) || (e.Column == 0))
                    lvResult.ListViewItemSorter = new SortBySubItem(e.Column, !b_Convert, 1);
                else
                    lvResult.ListViewItemSorter = new SortBySubItem(e.Column, !b_Convert);
            }
            //此方法实现后，排序是自动进行的
        }
        #endregion

        #region 链接网址
        /// <summary>
        /// Builds one line per list row from the keyword column, in the current display order,
        /// wrapped in the chosen format with the trimmed address from txtLinkUrl. For example, UBB
        /// mode turns "seo tools" into "[url=" + address + "]seo tools[/url]". Keywords are
        /// inserted without escaping, and the result replaces the whole output box.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //=====处理链接
            string ProcessResult = "";
            if (this.cbLinkType.SelectedItem.ToString() == "原始")
            {
                for (int i = 0; i < this.lvResult.Items.Count; i++)
                {
                    ProcessResult = ProcessResult + this.lvResult.Items[i].SubItems[1].Text + "\n";
                }
            }
            else
            {
                if (this.cbLinkType.SelectedItem.ToString() == "UBB模式")
                {
                    for (int j = 0; j < this.lvResult.Items.Count; j++)
                    {
                        ProcessResult = ProcessResult + "[url=" + this.txtLinkUrl.Text.Trim() + "]" + this.lvResult.Items[j].SubItems[1].Text + "[/url]\n";
                    }
                }
                else
                {
                    if (this.cbLinkType.SelectedItem.ToString() == "UBB模式[加粗]")
                    {
                        for (int j = 0; j < this.lvResult.Items.Count; j++)
                        {
                            ProcessResult = ProcessResult + "[url=" + this.txtLinkUrl.Text.Trim() + "][b]" + this.lvResult.Items[j].SubItems[1].Text + "[/b][/url]" + "\n";
                        }
                    }
                    else
                    {
                        if (this.cbLinkType.SelectedItem.ToString() == "HREF模式")
                        {
                            for (int j = 0; j < this.lvResult.Items.Count; j++)
                            {
                                ProcessResult = ProcessResult + "<a href=\"" + this.txtLinkUrl.Text.Trim() + "\">" + this.lvResult.Items[j].SubItems[1].Text + "</a>" + "\n";
                            }
                        }
                        else
                        {
                            if (this.cbLinkType.SelectedItem.ToString() == "HREF模式[加粗]")
                            {
                                for (int j = 0; j < this.lvResult.Items.Count; j++)
                                {
                                    ProcessResult = ProcessResult + "<a href=\"" + this.txtLinkUrl.Text.Trim() + "\"><b>" + this.lvResult.Items[j].SubItems[1].Text + "</b></a>" + "\n";
                                }
                            }
                        }
                    }
                }
            }
            this.txtResult.Text = ProcessResult;
        }

        /// <summary>
        /// 使结果下移最后，实时显示
        /// </summary>
        private void txtResult_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves the caret to the end and scrolls to it, so the newest appended keyword
                // stays visible.
                this.txtResult.SelectionStart = this.txtResult.Text.Length;
                this.txtResult.SelectionLength = 0;
                //滚动插入点到视野中
                this.txtResult.ScrollToCaret();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 运行逻辑
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Preselecting index 0 in all three combos keeps SelectedItem non-null for
            // StartParsing and btnOK_Click.
            this.cbLanguage.SelectedIndex = 0;
            this.cbLinkType.SelectedIndex = 0;
            this.cbLevel.SelectedIndex = 0;

            // The window title is built from the assembly's product name and version.
            this.Text = this.ProductName + " V" + this.ProductVersion;
        }
        #endregion

        #region 内容复制到粘贴板
        private void txtResult_DoubleClick(object sender, EventArgs e)
        {
            // Copies the trimmed output; passing true keeps the data on the clipboard after the
            // program exits.
            Clipboard.SetDataObject(this.txtResult.Text.Trim(), true);
            MessageBox.Show("内容已经复制到剪切板！", "提示");
        }
        #endregion

        #region 文本去重复
        private void btnClearRepeat_Click(object sender, EventArgs e)
        {
            ArrayList ListFilter = new ArrayList();
            // Newlines are first replaced by '|' and then split on '|', so a '|' inside a line
            // also splits it. "\r" and spaces are removed by the Trim calls below.
            string[] AllText = this.txtText.Text.Trim().Replace("\n", "|").Split('|');
            //转换
            for (int i = 0; i < AllText.Length; i++)
            {
                if (AllText[i].Trim() != "")
                {
                    // Keeps the first occurrence of each trimmed non-empty line, in order, with a
                    // case-sensitive comparison. For example, "a\nb|c\na\n\n" gives the lines a, b
                    // and c.
                    if (!ListFilter.Contains(AllText[i].Trim())) ListFilter.Add(AllText[i].Trim());
                }
            }

            string NewText = "";
            for (int i = 0; i < ListFilter.Count; i++)
            {
                NewText = NewText + ListFilter[i].ToString() + "\n";
            }
            this.txtText.Text = NewText;
        }
        #endregion

        #region 链接跳转
        private void lbHomePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the vendor's home page with the system's default handler for web addresses.
            System.Diagnostics.Process.Start("http://www.softvendor.example/");
        }
        #endregion
    }
}
