/*
 * Computes a request signature from string parameters and the current user's app secret, resolving
 * the security service once, when the class is first used.
 */
using PrivaRel.Core.Services;
using MvvmCross.Platform;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PrivaRel.Core
{
	public class SignTools
	{
        private static string KEY => AppGlobal.User.AppSecret;
        private static readonly ISecurityService SecurityService = Mvx.Resolve<ISecurityService>();

        /// <summary>
        /// 进行一系列签名操作
        /// 
        /// 1.字典排序
        /// 2.转换为URL
        /// 3.MD5
        /// </summary>
        public static string BuildSign(IDictionary<string, string> paramList)
        {
            if (paramList.Count == 0)
                return "";
			
			var timestamp = paramList["Timestamp"];
			paramList = new SortedDictionary<string, string>(paramList);
			paramList.Remove("Timestamp");
			paramList.Remove("Sign");

			// The caller's dictionary is copied, so the removals don't affect it, and a Timestamp
			// entry must be present. E.g. {B=2, A=1, Timestamp=9} hashes MD5("A=1&B=2:" + KEY +
			// "&t=9"), then SHA1 of that hash plus KEY, lowercased.
			var md5 = SecurityService.MD5($"{BuildQueryString(paramList)}:{KEY}&t={timestamp}");

			return SecurityService.SHA1(md5+KEY).ToLower();
        }


        public static string BuildQueryString(IDictionary<string, string> paramList)
        {
            var builder = new StringBuilder();
            foreach (var key in paramList.Keys)
            {
                if (builder.Length > 0)
                {
                    builder.Append("&");
                }
                builder.Append(key).Append("=").Append(paramList[key]);
            }

            return builder.ToString();
        }
	}
}
