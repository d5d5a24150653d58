/*
 * Static helpers for HTML fragments: one strips markup to plain text, one collects whole img tags,
 * and one extracts img src values. They share no state, and each returns an empty result for null
 * input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace PrivaRel.Core.Helper
{
    public class HtmlTools
    {
        /// <summary>
        /// 过滤掉H5字段
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string FiltHtml(string html)
        {
            // Null input gives "", so callers get a string back without a null check.
            if(html == null)
            {
                return "";
            }
            // The match is greedy, so it removes everything from the first "<script" to the last
            // "</script>", including ordinary text between two script blocks.
            html = Regex.Replace(html, "<script[\\s\\S]+</script *>", "", RegexOptions.IgnoreCase);
            // Also greedy: it deletes from the first " href=" to the last "script:" in the
            // fragment.
            html = Regex.Replace(html, " href *= *[\\s\\S]*script *:", "", RegexOptions.IgnoreCase);
            // Any attribute whose name starts with "no" is renamed to "_disibledevent", leaving
            // its value in place.
            html = Regex.Replace(html, " no[^\\s=<>]*=", " _disibledevent=", RegexOptions.IgnoreCase);
            // Whole iframe and frameset blocks are removed with their content, greedily from the
            // first opening tag to the last closing tag.
            html = Regex.Replace(html, "<iframe[\\s\\S]+</iframe *>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "<frameset[\\s\\S]+</frameset *>", "", RegexOptions.IgnoreCase);

            //去图片
            html = Regex.Replace(html, "\\<img[^\\>]+\\>", "", RegexOptions.IgnoreCase);
            // Paragraph tags are dropped with no line break added, so adjacent paragraphs run
            // together.
            html = Regex.Replace(html, "</p>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, "<p>", "", RegexOptions.IgnoreCase);
            //去类型
            html = Regex.Replace(html, "<[^>]*>", "", RegexOptions.IgnoreCase);
            //去空格
            html = html.Replace(" ", "");
            //去黑体
            html = html.Replace("</strong>", "");
            html = html.Replace("<strong>", "");
            // Only the literal "&nbsp;" entity is removed; others, such as "&amp;", remain
            // encoded.
            html = html.Replace("&nbsp;", "");
            return html;
        }
        /// <summary>
        /// 获取全部 图片标签
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static List<string> GetImgTags(string html)
        {
            if(html == null)
            {
                return new List<string>();
            }
            //定义正则表达式用来匹配 img 标签
            var regImg = new Regex(@"\<img[^\>]+\>", RegexOptions.IgnoreCase);
            // Returns each img tag as its full original text, attributes included, in document
            // order.
            List<string> imgs = new List<string>();
            //搜索匹配的字符串
            MatchCollection matches = regImg.Matches(html);
            if (matches == null || matches.Count == 0)
            {
                return imgs;
            }
            foreach (var m in matches)
            {
                // m is typed object here; ToString on a Match returns the matched text.
                imgs.Add(m.ToString());
            }
            return imgs;
        }
        /// <summary>
        ///  正则获取 图片链接
        /// </summary>
        /// <returns></returns>
        public static List<string> GetImgUrls(string html)
        {
            if (html == null)
            {
                return new List<string>();
            }
            // The imgUrl group captures the src value after optional quotes, stopping at
            // whitespace, quotes or angle brackets, so <img class="a" src='x.png'/> yields
            // "x.png". Tags without src are not matched.
            MatchCollection matches = new Regex("<img\\b[^<>]*?\\bsrc[\\s\\t\\r\\n]*=[\\s\\t\\r\\n]*[\"']?[\\s\\t\\r\\n]*(?<imgUrl>[^\\s\\t\\r\\n\"'<>]*)[^<>]*?/?[\\s\\t\\r\\n]*>", RegexOptions.IgnoreCase).Matches(html);

            int i = 0;
            // The array is sized to the match count and filled in order; src="" contributes an
            // empty string.
            string[] src = new string[matches.Count];

            foreach (Match match in matches)
                src[i++] = match.Groups["imgUrl"].Value;

            return src.ToList();
        }
    }
}
