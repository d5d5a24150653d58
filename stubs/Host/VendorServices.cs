// Stand-ins for the vendor SDKs that PrivaRel.Droid Services wrap on a phone and that can't be had here: Umeng
// analytics and share/sign-in, Bugtags crash reports, Alibaba chat (OpenIM) and trade, Alipay, Qiniu and
// Meipai. They print what the app asks of them; payment answers unpaid; a sign-in asks the person at the
// console for the account id that the platform would hand back.
using System;
using System.Collections.Generic;
using PrivaRel.Core.Services;

namespace PrivaRel.Host
{
    public class HostUmengAnalyticsService : IUmengAnalyticsService
    {
        public void OnProfileSignIn(string ID) { }
        public void OnProfileSignIn(string provider, string ID) { }
        public void OnProfileSignOff() { }
        public void ReportError(string error) { }
        public void ReportError(Exception e) { }
        public void OnEvent(string eventId) { }
        public void OnEvent(string eventId, Dictionary<string, string> dic) { }
        public void OnEventValue(string id, Dictionary<string, string> dic, int du) { }
    }

    public class HostBugtagsService : IBugtagsService
    {
        public void SendException(Exception exception) => HostConsole.Print("[error] " + exception.Message);
        public void RemoveUserDataForKey(string key) { }
        public void RemoveAllUserData() { }
        public void SetUserData(string data, string key) { }
        public void SendFeedback(string content) => HostConsole.Print("[error] " + content);
        public void Log(string content) { }
    }

    public class HostUmengSocialService : AbstractUmengSocialService
    {
        public override bool IsClientInstalled(SharePlatformType sharePlatformType) => true;

        public override void Share(ShareData data, Action<bool> completeCallback)
        {
            HostConsole.Print("[share to " + data.SharePlatformType + "] " + data.Title + " " + data.Url);
            completeCallback(true);
        }

        /// <summary>The keys that the platform's sign-in hands back on Android; an empty line cancels. A number after the id is the account's followers count.</summary>
        public override async void OAuth(SharePlatformType sharePlatformType, Action<IDictionary<string, string>> completeCallback)
        {
            var typed = (await HostConsole.Ask(sharePlatformType + " account id to sign in with"))?.Trim().Split(' ', 2);
            var id = typed?[0];
            int followers;
            int.TryParse(typed?.Length > 1 ? typed[1] : null, out followers);
            if (string.IsNullOrEmpty(id))
            {
                completeCallback(new Dictionary<string, string>());
                return;
            }
            completeCallback(new Dictionary<string, string>
            {
                { "openid", id }, { "uid", id }, { "usid", id }, { "nickname", id }, { "screen_name", id }, { "name", id },
                { "headimgurl", "" }, { "profile_image_url", "" }, { "iconurl", "" }, { "followers_count", followers.ToString() },
                { "result", Newtonsoft.Json.JsonConvert.SerializeObject(new { name = id, avatar_hd = "", followers_count = followers }) }
            });
        }

        public override void DeleteOAuth(SharePlatformType sharePlatformType, Action<bool> completeCallback) => completeCallback(true);
    }

    public class HostOpenIMService : AbstractOpenIMService
    {
        private bool _login;

        public override bool HasLogin() => _login;

        public override void Login(string userid, string password, Action<OpenIMResult> complete)
        {
            _login = true;
            complete(new OpenIMResult { IsSuccess = true });
        }

        public override void Logout(Action<OpenIMResult> complete)
        {
            _login = false;
            complete(new OpenIMResult { IsSuccess = true });
        }

        public override void OpenChatting(string target, string appkey) => HostConsole.Print("[chat] with " + target);
        public override void OpenEServiceContact(string userid, int groupId) => HostConsole.Print("[chat] customer service " + userid);
        public override void OpenFeedback() => HostConsole.Print("[chat] feedback");
        public override void GetFeedbackUnreadCount(string uid, Action<OpenIMResult<int>> complete) => complete(new OpenIMResult<int> { IsSuccess = true, Data = 0 });
        public override void GetCacheSize(Action<OpenIMResult<double>> complete) => complete(new OpenIMResult<double> { IsSuccess = true, Data = 0 });
        public override void ClearCache(Action<OpenIMResult> complete) => complete(new OpenIMResult { IsSuccess = true });
    }

    /// <summary>Alipay: no payment can be made here, so every request comes back unpaid.</summary>
    public class HostAlipayService : AbstractAlipayService
    {
        public override void SendPayRequest(string orderInfo, Action successCallback, Action failCallBack)
        {
            HostConsole.Print("[alipay] unpaid");
            failCallBack();
        }
    }

    /// <summary>Taobao trade: nothing can be bought or signed in to here.</summary>
    public class HostAliTradeService : AbstractAliTradeService
    {
        private static AliTradeResult Unavailable() => new AliTradeResult { Success = false, Messsage = "淘宝不可用" };
        public override void AddItem2Cart(string itemID, Action<AliTradeResult> completeCallback) => completeCallback(Unavailable());
        public override void Logout(Action<AliTradeResult> completeCallback) => completeCallback(Unavailable());
        public override void ShowItemDetailPage(string itemID, Action<AliTradeResult> completeCallback) => completeCallback(Unavailable());
        public override void ShowLogin(Action<AliTradeResult> completeCallback) => completeCallback(Unavailable());
    }

    /// <summary>Qiniu storage: the file goes to the stand-in server, where the app's other uploads go; the address it answers is the key the app sends on.</summary>
    public class HostQiniuService : AbstractQiniuService
    {
        public override async void PutFile(string localPath, string token, Action<int> progress, Action<string> complete)
        {
            complete((await PrivaRel.Core.HttpFileService.Upload(PrivaRel.Core.AppGlobal.UPLOADAPI, localPath, null, null, null, progress)).Obj);
        }
    }

    public class HostMeipaiShareService : AbstractMeipaiShareService
    {
        public override bool IsClientInstalled => true;

        public override void Share(ShareData data, Action<bool> completeCallback)
        {
            HostConsole.Print("[share to Meipai] " + data.Title + " " + data.MediaUrl);
            completeCallback(true);
        }
    }
}
