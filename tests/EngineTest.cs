using System.Net;
using KeywordsHunter.Stubs;

namespace KeywordsHunter.Tests
{
    /// <summary>
    /// 每个测试在空闲端口上启动搜索引擎替身，并让程序的请求经它代理
    /// </summary>
    public abstract class EngineTest
    {
        protected readonly SearchEngine Engine = new SearchEngine(0);

        protected EngineTest()
        {
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Engine.Port);
        }
    }
}
