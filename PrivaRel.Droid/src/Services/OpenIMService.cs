/*
 * Adapts the OpenIM YWIMKit SDK to the app's IM service: login state, login and logout, chat and
 * customer-service screens, feedback, and cache size and clearing. Login creates the kit for the
 * user and stores it in mIMKit. OpenChatting, OpenEServiceContact, GetCacheSize and ClearCache
 * dereference it directly, so they rely on an earlier Login. The async SDK calls are adapted
 * through WxCallback, which turns success or error into an OpenIMResult. A push listener given to
 * SetCustomPushListener is attached on the next Login.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using Android.App;
using Com.Alibaba.Mobileim;
using Com.Alibaba.Mobileim.Channel.Event;
using Com.Alibaba.Mobileim.Conversation;
using Com.Alibaba.Mobileim.Login;
using PrivaRel.Core;
using PrivaRel.Core.Services;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Tools;
using MvvmCross.Platform;

namespace PrivaRel.Droid.Services
{
    public class OpenIMService : AbstractOpenIMService
    {
        private const string AppKey = "YOUR_OPENIM_APP_KEY";

        /// <summary>
        /// Null until Login runs; replaced on each Login with the instance for that user.
        /// </summary>
        private YWIMKit mIMKit;
        private IYWPushListener ywPushListener;
        /// <summary>
        /// OPENIM是否登录
        /// </summary>
        public override bool HasLogin()
        {
            // Returns false before any Login, or while the SDK's login state is anything other
            // than Success.
            return mIMKit != null && mIMKit.IMCore.LoginState == YWLoginState.Success;
        }

        /// <summary>
        /// 登录
        /// </summary>
        public override void Login(string userid, string password, Action<OpenIMResult> complete)
        {
            mIMKit = YWAPI.GetIMKitInstance(userid, AppKey) as YWIMKit;
            var loginParam = YWLoginParam.CreateLoginParam(userid, password);
            // Login is asynchronous; its result arrives later through complete. If the cast above
            // gave null, the call is skipped.
            mIMKit?.LoginService.Login(loginParam, new WxCallback(complete));
            if (ywPushListener != null)
            {
                var conversationService = mIMKit.ConversationService;
                // The listener is removed before it is added, so repeated logins do not register
                // it twice on the same conversation service.
                conversationService.RemovePushListener(ywPushListener);
                conversationService.AddPushListener(ywPushListener);
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public override void Logout(Action<OpenIMResult> complete)
        {
            mIMKit?.LoginService.Logout(new WxCallback(complete));
        }
        /// <summary>
        /// 进入聊天页面
        /// </summary>
        public override void OpenChatting(string target, string appkey)
        {
            var intent = mIMKit.GetChattingActivityIntent(target, appkey);
            Utils.CurrentTopActivity.StartActivity(intent);
        }

        /// <summary>
        /// 进入客服
        /// </summary>
        public override void OpenEServiceContact(string userid, int groupId)
        {
            EServiceContact serviceContact = new EServiceContact(userid, groupId);
            var intent = mIMKit.GetChattingActivityIntent(serviceContact);
            Utils.CurrentTopActivity.StartActivity(intent);
        }

        /// <summary>
        /// 意见反馈
        /// </summary>
        public override void OpenFeedback()
        {
            // The SDK may return no intent, in which case nothing is opened.
            var intent = FeedbackAPI.FeedbackActivityIntent;
            if (intent != null)
            {
                Utils.CurrentTopActivity.StartActivity(intent);
            }
        }

        public override void GetFeedbackUnreadCount(string uid, Action<OpenIMResult<int>> complete)
        {
            FeedbackAPI.GetFeedbackUnreadCount(uid, new WxCallback(result =>
            {
                // Reads the first element of Data. An error result has no Data, and a non-numeric
                // value fails TryParse, so in both cases the count stays 0.
                var firstObj = result.Data?.FirstOrDefault();
                int count;
                int.TryParse(firstObj?.ToString(), out count);
                complete?.Invoke(new OpenIMResult<int>(result, count));
            }));
        }

        /// <summary>
        /// 缓存大小。单位MB
        /// </summary>
        public override void GetCacheSize(Action<OpenIMResult<double>> complete)
        {
            mIMKit.IMCore.CacheService.GetCacheSize(new WxCallback(result =>
            {
                // Works the same way as the unread count but parses a double with the current
                // culture; for example, "12.5" gives 12.5, and a missing value gives 0.
                var firstObj = result.Data?.FirstOrDefault();
                double count;

                double.TryParse(firstObj?.ToString(), out count);
                complete?.Invoke(new OpenIMResult<double>(result, count));
            }));
        }

        /// <summary>
        /// 清除缓存
        /// </summary>
        public override void ClearCache(Action<OpenIMResult> complete)
        {
            mIMKit.IMCore.CacheService.ClearCache(new WxCallback(complete));
        }

        /// <summary>
        /// Only stores the listener; it is attached to the conversation service at the next Login,
        /// not right away.
        /// </summary>
        public void SetCustomPushListener(IYWPushListener pushListener)
        {
            ywPushListener = pushListener;
        }

        #region YWIMKit

        /// <summary>
        /// Derives from Java.Lang.Object so the SDK can call it through Java interop; each async
        /// call gets its own instance.
        /// </summary>
        public class WxCallback : Java.Lang.Object, IWxCallback
        {
            Action<OpenIMResult<Java.Lang.Object[]>> Complete;
            public WxCallback(Action<OpenIMResult<Java.Lang.Object[]>> complete)
            {
                Complete = complete;
            }
            public void OnError(int p0, string p1)
            {
                // Every SDK error is sent to the feedback service with its code and description
                // before the completion callback runs.
                Mvx.Resolve<IBugtagsService>().SendFeedback($"云旺调用失败({p0}): {p1}");
                Complete?.Invoke(new OpenIMResult<Java.Lang.Object[]>() { IsSuccess = false, ErrCode = p0, Description = p1 });
            }

            /// <summary>
            /// Progress events are ignored.
            /// </summary>
            public void OnProgress(int p0)
            {
            }

            public void OnSuccess(params Java.Lang.Object[] p0)
            {
                // The SDK's success arguments are passed as Data; the unread-count and cache-size
                // readers take only the first element.
                Complete?.Invoke(new OpenIMResult<Java.Lang.Object[]>() { IsSuccess = true, Data = p0 });
            }
        }

        #endregion
    }
}
