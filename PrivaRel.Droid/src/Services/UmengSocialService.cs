/*
 * Implements sharing and third-party login through the Umeng social SDK for QQ, Qzone, Sina and
 * the two WeChat targets. Share adjusts the ShareData per platform, builds a ShareAction with
 * text, link and media, shows a wait dialog and reports the outcome through UMShareListener. OAuth
 * authorizes through UMAuthListener, then fetches the platform profile and merges it into the
 * authorization data. The two GetShareMedia overloads map the app's platform enum to the SDK's
 * share enum, and that enum to the analytics enum used for social statistics.
 */
using Android.Content;
using Com.Umeng.Analytics.Social;
using Com.Umeng.Socialize;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Media;
using PrivaRel.Core;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;

namespace PrivaRel.Droid.Services {
    public class UmengSocialService : AbstractUmengSocialService {

        /// <summary>
        /// Created when the service is constructed, from whichever activity is on top at that
        /// moment.
        /// </summary>
        private UMShareAPI mShareAPI = UMShareAPI.Get(Utils.CurrentTopActivity);

        /// <summary>
        /// Throws NotImplementedException for platforms GetShareMedia does not map.
        /// </summary>
        public override bool IsClientInstalled(SharePlatformType sharePlatformType) {
            var sHARE_MEDIA = GetShareMedia(sharePlatformType);
            return mShareAPI.IsInstall(Utils.CurrentTopActivity, sHARE_MEDIA);
        }

        /// <summary>
        /// Mutates the caller's ShareData: a suffix is appended to Content on every call, so
        /// sharing the same object twice appends it twice.
        /// </summary>
        public override void Share(ShareData data, Action<bool> completeCallback) {
            if (data.SharePlatformType == SharePlatformType.Sina) {
                data.Content += "(来自@美女时钟)";
                // Sina shares are always sent as image shares, whatever media type the caller
                // chose.
                data.ShareMediaType = ShareMediaType.Image;
            } else {
                data.Content += "(来自美女时钟APP, 靠颜值的APP)";
            }

            if (data.SharePlatformType == SharePlatformType.WechatSession || data.SharePlatformType == SharePlatformType.WechatTimeline) {
                // For WeChat the page URL is copied into MediaUrl, so music or video shares point
                // at the same link.
                data.MediaUrl = data.Url;
            }

            var platform = GetShareMedia(data.SharePlatformType);

            // The listener turns the SDK's cancel, error and success callbacks into a single bool
            // for completeCallback.
            var share = new ShareAction(Utils.CurrentTopActivity).SetPlatform(platform).SetCallback(new UMShareListener(result => {
                completeCallback?.Invoke(result);
            })).WithTitle(data.Title).WithText(data.Content).WithTargetUrl(data.Url);
            // Image and unrecognized types both attach the cover as an image; music and video use
            // MediaUrl with the cover as thumbnail.
            switch (data.ShareMediaType) {
                case ShareMediaType.Image: {
                    share.WithMedia(new UMImage(Utils.CurrentTopActivity, data.CoverImgUrl));
                    break;
                }
                case ShareMediaType.Music: {
                    share.WithMedia(new UMusic(data.MediaUrl) { Thumb = data.CoverImgUrl });
                    break;
                }
                case ShareMediaType.Video: {
                    share.WithMedia(new UMVideo(data.MediaUrl) { Thumb = data.CoverImgUrl });
                    break;
                }
                default: {
                    share.WithMedia(new UMImage(Utils.CurrentTopActivity, data.CoverImgUrl));
                    break;
                }
            }

            // The wait dialog is assigned to the SDK's Config.Dialog before Share starts, and
            // cannot be cancelled by the user.
            Config.Dialog = CreateWaitDialog(Utils.CurrentTopActivity, "请稍候...", false);
            share.Share();
        }

        /// <summary>
        /// Inflates the progress layout, sets its tip text and sizes the content to match the
        /// parent in both directions.
        /// </summary>
        public static Dialog CreateWaitDialog(Context con, string dialogInfo = "请稍候...", bool isCanCancelable = false) {
            var v = LayoutInflater.From(con).Inflate(Resource.Layout.progress_dialog, null);
            var tv = v.FindViewById<TextView>(Resource.Id.tipTextView);
            tv.Text = dialogInfo;
            var wait = new Dialog(con, Resource.Style.EvnoTraWaitDialog);
            wait.SetCancelable(isCanCancelable);
            wait.SetContentView(v, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            return wait;
        }
        /// <summary>
        /// Adapts the SDK share callbacks to one bool; errors also show a short failure toast.
        /// </summary>
        public class UMShareListener : Java.Lang.Object, Com.Umeng.Socialize.IUMShareListener {
            private Action<bool> CompleteCallback;
            public UMShareListener(Action<bool> completeCallback) {
                this.CompleteCallback = completeCallback;
            }

            public void OnCancel(SHARE_MEDIA p0) {
                CompleteCallback?.Invoke(false);
            }

            public void OnError(SHARE_MEDIA p0, Java.Lang.Throwable p1) {
                CompleteCallback?.Invoke(false);
                Toast.MakeText(Utils.CurrentTopActivity, "分享失败", ToastLength.Short).Show();
            }

            /// <summary>
            /// Success is logged as a social event under the current user's id only when a callback
            /// exists; AppGlobal.User must be set here.
            /// </summary>
            public void OnResult(SHARE_MEDIA p0) {
                if (CompleteCallback == null) {
                    return;
                }
                var umData = new Com.Umeng.Analytics.Social.UMPlatformData(GetShareMedia(p0), AppGlobal.User.UserId.ToString());
                Com.Umeng.Analytics.MobclickAgent.OnSocialEvent(Utils.CurrentTopActivity, umData);
                CompleteCallback?.Invoke(true);
            }
        }

        /// <summary>
        /// Adapts the SDK auth callbacks to a success flag plus the returned data; cancel and error
        /// pass null data, and error also shows a toast.
        /// </summary>
        public class UMAuthListener : Java.Lang.Object, Com.Umeng.Socialize.IUMAuthListener {
            private Action<bool, IDictionary<string, string>> CompleteCallback;
            public UMAuthListener(Action<bool, IDictionary<string, string>> completeCallback) {
                this.CompleteCallback = completeCallback;
            }

            public void OnCancel(SHARE_MEDIA p0, int p1) {
                CompleteCallback?.Invoke(false, null);
            }

            public void OnError(SHARE_MEDIA p0, int p1, Java.Lang.Throwable p2) {
                CompleteCallback?.Invoke(false, null);
                Toast.MakeText(Utils.CurrentTopActivity, "授权失败", ToastLength.Short).Show();
            }

            public void OnComplete(SHARE_MEDIA p0, int p1, IDictionary<string, string> p2) {
                CompleteCallback?.Invoke(true, p2);
            }
        }

        /// <summary>
        /// Authorization that returns no data reports null; otherwise the profile is fetched and
        /// only keys missing from the auth data are added, so auth values win. Auth {uid, token}
        /// plus profile {uid, name} gives {uid, token, name}.
        /// </summary>
        public override void OAuth(SharePlatformType sharePlatformType, Action<IDictionary<string, string>> completeCallback) {
            var shareMedia = GetShareMedia(sharePlatformType);
            mShareAPI.DoOauthVerify(Utils.CurrentTopActivity, shareMedia, new UMAuthListener((result, dic) => {
                if (dic == null || !dic.Any()) {
                    completeCallback(null);
                    return;
                }
                GetPlatformInfo(sharePlatformType, profile => {
                    foreach (var item in profile ?? new Dictionary<string, string>()) {
                        if (!dic.TryGetValue(item.Key, out string v)) {
                            dic.Add(item);
                        }
                    }
                    completeCallback?.Invoke(dic);
                });
            }));
        }

        /// <summary>
        /// Only the success flag reaches the caller; any returned data is dropped.
        /// </summary>
        public override void DeleteOAuth(SharePlatformType sharePlatformType, Action<bool> completeCallback) {
            var shareMedia = GetShareMedia(sharePlatformType);
            mShareAPI.DeleteOauth(Utils.CurrentTopActivity, shareMedia, new UMAuthListener((result, dic) => completeCallback?.Invoke(result)));
        }

        private void GetPlatformInfo(SharePlatformType sharePlatformType, Action<IDictionary<string, string>> completeCallback) {
            var shareMedia = GetShareMedia(sharePlatformType);
            // The dictionary is passed through even on failure, where it is null; OAuth treats a
            // null profile as empty.
            mShareAPI.GetPlatformInfo(Utils.CurrentTopActivity, shareMedia, new UMAuthListener((result, dic) => completeCallback?.Invoke(dic)));
        }


        /// <summary>
        /// Each supported app platform maps to one SDK share target; any other value throws
        /// NotImplementedException.
        /// </summary>
        public static SHARE_MEDIA GetShareMedia(SharePlatformType sharePlatformType) {
            switch (sharePlatformType) {
                case SharePlatformType.QQ: {
                    return SHARE_MEDIA.Qq;
                }
                case SharePlatformType.Qzone: {
                    return SHARE_MEDIA.Qzone;
                }
                case SharePlatformType.Sina: {
                    return SHARE_MEDIA.Sina;
                }
                case SharePlatformType.WechatSession: {
                    return SHARE_MEDIA.Weixin;
                }
                case SharePlatformType.WechatTimeline: {
                    return SHARE_MEDIA.WeixinCircle;
                }
                default:
                throw new NotImplementedException("该分享平台尚未实现");
            }
        }

        /// <summary>
        /// Converts an SDK share target to the analytics media type used by
        /// UMShareListener.OnResult; unsupported targets throw NotImplementedException.
        /// </summary>
        public static UMPlatformData.UMedia GetShareMedia(SHARE_MEDIA sharePlatformType) {
            if (sharePlatformType == SHARE_MEDIA.Qq) {
                return UMPlatformData.UMedia.TencentQq;
            } else if (sharePlatformType == SHARE_MEDIA.Qzone) {
                return UMPlatformData.UMedia.TencentQzone;
            } else if (sharePlatformType == SHARE_MEDIA.Sina) {
                return UMPlatformData.UMedia.SinaWeibo;
            } else if (sharePlatformType == SHARE_MEDIA.Weixin) {
                return UMPlatformData.UMedia.WeixinFriends;
            } else if (sharePlatformType == SHARE_MEDIA.WeixinCircle) {
                return UMPlatformData.UMedia.WeixinCircle;
            } else {
                throw new NotImplementedException("该分享平台尚未实现");
            }
        }
    }
}
