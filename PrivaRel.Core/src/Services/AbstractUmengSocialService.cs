/*
 * Defines share content and wraps the social platform's share and OAuth callbacks as tasks. Share
 * keeps its completion source in a field so that CancelShare can complete it as false. The OAuth
 * wrappers use local sources that nothing else can complete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    public class ShareData
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public string CoverImgUrl { get; set; }
        public string Url { get; set; }
        public string SmsContent { get; set; }
        public string MediaUrl { get; set; }
        public ShareMediaType ShareMediaType { get; set; }
        public SharePlatformType SharePlatformType { get; set; }
    }

    public abstract class AbstractUmengSocialService : IUmengSocialService
    {
        /// <summary>
        /// Replaced by each ShareAsync call, so CancelShare affects only the latest share.
        /// </summary>
        private TaskCompletionSource<bool> shareTCS;

        public abstract bool IsClientInstalled(SharePlatformType sharePlatformType);

        public abstract void Share(ShareData data, Action<bool> completeCallback);

        public Task<bool> ShareAsync(ShareData data)
        {
            shareTCS = new TaskCompletionSource<bool>();
            Share(data, result => { shareTCS.TrySetResult(result); });
            return shareTCS.Task;
        }

        public abstract void OAuth(SharePlatformType sharePlatformType, Action<IDictionary<string, string>> completeCallback);

        /// <summary>
        /// Resolves with the dictionary the platform returns. Whether it is null on failure depends
        /// on the platform implementation.
        /// </summary>
        public Task<IDictionary<string, string>> OAuthAsync(SharePlatformType sharePlatformType)
        {
            var tcs = new TaskCompletionSource<IDictionary<string, string>>();
            OAuth(sharePlatformType, dic => { tcs.TrySetResult(dic); });
            return tcs.Task;
        }

        public abstract void DeleteOAuth(SharePlatformType sharePlatformType, Action<bool> completeCallback);

        public Task<bool> DeleteOAuthAsync(SharePlatformType sharePlatformType)
        {
            var tcs = new TaskCompletionSource<bool>();
            DeleteOAuth(sharePlatformType, result => { tcs.TrySetResult(result); });
            return tcs.Task;
        }

        /// <summary>
        /// Does nothing if no share has started or the latest one has finished. Otherwise the
        /// pending ShareAsync returns false.
        /// </summary>
        public void CancelShare()
        {
            shareTCS?.TrySetResult(false);
        }
    }
}
