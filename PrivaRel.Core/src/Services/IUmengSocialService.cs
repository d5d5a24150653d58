/*
 * Declares sharing, OAuth and OAuth removal for a SharePlatformType, each in a callback form and a
 * Task form. Sharing and removal yield a boolean, and OAuth yields a dictionary of string pairs.
 * ShareMediaType lists the kinds of media a share can carry.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public interface IUmengSocialService
    {
        /// <summary>
        /// Checks whether a client app is installed for the given platform.
        /// </summary>
        bool IsClientInstalled(SharePlatformType sharePlatformType);

        void Share(ShareData data, Action<bool> completeCallback);

        void OAuth(SharePlatformType sharePlatformType, Action<IDictionary<string, string>> completeCallback);

        void DeleteOAuth(SharePlatformType sharePlatformType, Action<bool> completeCallback);

        /// <summary>
        /// 分享
        /// </summary>
        /// <param name="data">分享内容</param>
        /// <returns></returns>
        Task<bool> ShareAsync(ShareData data);

        Task<IDictionary<string, string>> OAuthAsync(SharePlatformType sharePlatformType);

        Task<bool> DeleteOAuthAsync(SharePlatformType sharePlatformType);

        void CancelShare();
    }

    public enum ShareMediaType
    {
        /// <summary>
        /// Default is marked obsolete because sharing with it crashes, so each use gives a compiler
        /// warning; choose one of the specific types instead.
        /// </summary>
        [Obsolete("该类型导致分享崩溃")]
        Default,

        Image,

        Video,

        Music,

        Web
    }
}
