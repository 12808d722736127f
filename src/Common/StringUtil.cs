/*
 * Small string helpers: a new random GUID as text, and the MD5 digest of a string's UTF-8 bytes as
 * lowercase hex.
 */
using System;
using System.Text;

namespace KeywordsHunter.Common
{
    public class StringUtil
    {
        /// <summary>
        /// 取得新的GUID文本
        /// </summary>
        public static string GetGuid()
        {
            // The default format is 36 characters: 32 hex digits in five hyphen-separated groups.
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 取得文本的MD5值[32位十六进制]
        /// </summary>
        public static string MD5(string str)
        {
            using (System.Security.Cryptography.MD5 objMD5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = objMD5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    // x2 writes each of the 16 hash bytes as two lowercase, zero-padded hex
                    // digits, so the result is always 32 characters; byte 10 becomes 0a.
                    sb.Append(hash[i].ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
