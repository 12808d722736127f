/*
 * Collects the text of one named group from every match of a pattern in a page, in match order,
 * optionally keeping only the first occurrence of each value.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace KeywordsHunter.Common
{
    public class RegexUtil
    {
        /// <summary>
        /// 按页面顺序取出每个匹配中指定组的值
        /// </summary>
        /// <param name="IsNotRepeat">是否去掉重复值</param>
        public static ArrayList GetRegValueByGroupText(string HtmlCode, string RegexString, string GroupText, bool IsNotRepeat)
        {
            ArrayList ResultList = new ArrayList();
            // Case is ignored and the dot also matches newlines, so one pattern can span tags on
            // several lines.
            MatchCollection mc = Regex.Matches(HtmlCode, RegexString, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            foreach (Match mh in mc)
            {
                // A group that did not take part in the match gives an empty string, which is then
                // listed like any other value.
                string Value = mh.Groups[GroupText].Value;
                if (IsNotRepeat && ResultList.Contains(Value)) continue;
                ResultList.Add(Value);
            }
            return ResultList;
        }
    }
}
