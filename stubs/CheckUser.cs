// 替身：授权验证Web服务客户端的替身。真正的授权服务器无法访问，
// 此替身总是拒绝验证：返回64位非校验码的字符，其后为拒绝信息。
// 没有任何密钥、设置或日期能让它通过验证。
using System.Net;

namespace KeywordsHunter
{
    public class SecurityHeader
    {
        public string UserName;
        public string Password;
        public string PermissionID;
        public string MachineCode;
        public string SoftID;
    }

    public class CheckUser
    {
        public IWebProxy Proxy { get; set; }

        public SecurityHeader SecurityHeaderValue { get; set; }

        public string OnRuningCheckUser()
        {
            return new string('-', 64) + "授权验证失败：无法连接授权服务器";
        }
    }
}
