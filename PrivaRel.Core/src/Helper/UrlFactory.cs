/*
 * Builds links to the app's H5 pages under AppGlobal.H5UrlBase plus "/h5". Detail pages append a
 * lowercased segment, a slash and the id; static pages add only the segment. With base B,
 * Talent(42) gives B + "/h5/talent/42" and Rule() gives B + "/h5/rule". Two methods return fixed
 * external help links instead.
 */
using Newtonsoft.Json;
using System;

namespace PrivaRel.Core.Helper
{
    public static class UrlFactory
    {
        /// <summary>
        /// A static initializer runs once when the type is first used, so a later change to
        /// AppGlobal.H5UrlBase is not picked up.
        /// </summary>
        static string BaseUrl = AppGlobal.H5UrlBase + "/h5";
       

        #region H5

        /// <summary>
        /// 在按审 tablent页面
        /// </summary>
        public static string Talent(long userId)
        {
            return string.Format("{0}/{1}/", BaseUrl, "Talent".ToLower()) + userId;
        }

        public static string TalentGuide()
        {
            // A fixed help page that does not depend on BaseUrl.
            return "https://help.example/index.php?s=/article/index/id/114";
        }


        /// <summary>
        /// 文章详情
        /// </summary>
        public static string Article(long articleId)
        {
            return string.Format("{0}/{1}/", BaseUrl, "Article".ToLower()) + articleId;
        }

        /// <summary>
        /// 街拍详情
        /// </summary>
        public static string StreetSnap(long articleId)
        {
            return string.Format("{0}/{1}/", BaseUrl, "StreetSnap".ToLower()) + articleId;
        }

        /// <summary>
        /// 活动详情
        /// </summary>
        public static string Activity(long activityId)
        {
            return string.Format("{0}/{1}/", BaseUrl, "Activity".ToLower()) + activityId;
        }

        public static string Rule()
        {
            // Static pages take no id and have no trailing slash.
            return string.Format("{0}/{1}", BaseUrl, "Rule".ToLower());
        }

        public static string Protocol()
        {
            return string.Format("{0}/{1}", BaseUrl, "Protocol".ToLower());
        }

        public static string BankProtocol()
        {
            return string.Format("{0}/{1}", BaseUrl, "BankProtocol".ToLower());
        }


        public static string WithdrawHelp()
        {
            return string.Format("{0}/{1}", BaseUrl, "WithdrawHelp".ToLower());
        }

        public static string Moka(long userId)
        {
            return string.Format("{0}/{1}/", BaseUrl, "Moka".ToLower()) + userId;
        }

        public static string HowToCopyLink()
        {
            // Another fixed help link that does not depend on BaseUrl.
            return "https://help.example/index.php?s=/article/index/id/96";
        }
        #endregion
    }
}
