// Stand-in for the Umeng SDK bindings: analytics (Com.Umeng.Analytics), push (Com.Umeng.Message, Org.Android.Agoo)
// and social share (Com.Umeng.Socialize).
// Types and members only; every member returns its default.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Com.Umeng.Analytics
{
	public class MobclickAgent : Java.Lang.Object
	{
		public sealed class EScenarioType : Java.Lang.Object { public static EScenarioType EUmNormal => null; }
		public static void SetScenarioType (Context context, EScenarioType type) {}
		public static void SetCatchUncaughtExceptions (bool enable) {}
		public static void OnResume (Context context) {}
		public static void OnPause (Context context) {}
		public static void OnKillProcess (Context context) {}
		public static void OnProfileSignIn (string id) {}
		public static void OnProfileSignIn (string provider, string id) {}
		public static void OnProfileSignOff () {}
		public static void ReportError (Context context, string error) {}
		public static void ReportError (Context context, Java.Lang.Throwable e) {}
		public static void OnEvent (Context context, string eventId) {}
		public static void OnEvent (Context context, string eventId, IDictionary<string, string> map) {}
		public static void OnEventValue (Context context, string id, IDictionary<string, string> m, int du) {}
		public static void OnSocialEvent (Context context, Social.UMPlatformData data) {}
	}
}

namespace Com.Umeng.Analytics.Social
{
	public class UMPlatformData : Java.Lang.Object
	{
		public UMPlatformData (UMedia meida, string usid) {}
		public sealed class UMedia : Java.Lang.Object
		{
			public static UMedia TencentQq => null;
			public static UMedia TencentQzone => null;
			public static UMedia SinaWeibo => null;
			public static UMedia WeixinFriends => null;
			public static UMedia WeixinCircle => null;
		}
	}
}

namespace Com.Umeng.Message
{
	public class PushAgent : Java.Lang.Object
	{
		/// <summary>
		/// GetInstance gives null in this stub, unlike the Umeng push SDK, where it returns the
		/// shared PushAgent.
		/// </summary>
		public static PushAgent GetInstance (Context context) => null;
		public UmengNotificationClickHandler NotificationClickHandler { get; set; }
		public void OnAppStart () {}
		public void Enable () {}
	}

	public class UmengNotificationClickHandler : Java.Lang.Object
	{
		public virtual void LaunchApp (Context p0, Entity.UMessage p1) {}
	}
}

namespace Com.Umeng.Message.Entity
{
	public class UMessage : Java.Lang.Object { public System.Collections.IDictionary Extra; }
}

namespace Org.Android.Agoo.Client
{
	public class BaseRegistrar : Java.Lang.Object { public static string GetRegistrationId (Context context) => null; }
}

namespace Com.Umeng.Socialize
{
	public class UMShareAPI : Java.Lang.Object
	{
		/// <summary>
		/// Get gives null here, unlike the Umeng share SDK, where it returns the shared UMShareAPI
		/// instance.
		/// </summary>
		public static UMShareAPI Get (Context context) => null;
		/// <summary>
		/// IsInstall is always false here. The SDK checks whether the app for that platform is
		/// installed on the device.
		/// </summary>
		public bool IsInstall (Activity activity, Bean.SHARE_MEDIA platform) => false;
		public void OnActivityResult (int requestCode, int resultCode, Intent data) {}
		public void DoOauthVerify (Activity activity, Bean.SHARE_MEDIA platform, IUMAuthListener listener) {}
		public void DeleteOauth (Activity activity, Bean.SHARE_MEDIA platform, IUMAuthListener listener) {}
		public void GetPlatformInfo (Activity activity, Bean.SHARE_MEDIA platform, IUMAuthListener listener) {}
	}

	public class ShareAction : Java.Lang.Object
	{
		public ShareAction (Activity activity) {}
		public ShareAction SetPlatform (Bean.SHARE_MEDIA platform) => this;
		public ShareAction SetCallback (IUMShareListener listener) => this;
		public ShareAction WithTitle (string title) => this;
		public ShareAction WithText (string text) => this;
		public ShareAction WithTargetUrl (string url) => this;
		public ShareAction WithMedia (Media.UMImage image) => this;
		public ShareAction WithMedia (Media.UMusic music) => this;
		public ShareAction WithMedia (Media.UMVideo video) => this;
		public void Share () {}
	}

	public interface IUMShareListener
	{
		void OnCancel (Bean.SHARE_MEDIA p0);
		void OnError (Bean.SHARE_MEDIA p0, Java.Lang.Throwable p1);
		void OnResult (Bean.SHARE_MEDIA p0);
	}

	public interface IUMAuthListener
	{
		void OnCancel (Bean.SHARE_MEDIA p0, int p1);
		void OnComplete (Bean.SHARE_MEDIA p0, int p1, IDictionary<string, string> p2);
		void OnError (Bean.SHARE_MEDIA p0, int p1, Java.Lang.Throwable p2);
	}

	public class PlatformConfig : Java.Lang.Object
	{
		public static void SetWeixin (string id, string secret) {}
		public static void SetSinaWeibo (string key, string secret) {}
		public static void SetQQZone (string id, string key) {}
	}

	public class Config : Java.Lang.Object
	{
		public static Dialog Dialog;
		public static string RedirectUrl;
		public static bool OpenEditor;
		public static bool IsToastTip;
	}
}

namespace Com.Umeng.Socialize.Utils
{
	public class Log : Java.Lang.Object { public static bool LOG; }
}

namespace Com.Umeng.Socialize.Bean
{
	/// <summary>
	/// Every platform value is null in this stub, so they all compare equal. In the SDK, each is a
	/// distinct enum constant.
	/// </summary>
	public sealed class SHARE_MEDIA : Java.Lang.Object
	{
		public static SHARE_MEDIA Qq => null;
		public static SHARE_MEDIA Qzone => null;
		public static SHARE_MEDIA Sina => null;
		public static SHARE_MEDIA Weixin => null;
		public static SHARE_MEDIA WeixinCircle => null;
	}
}

namespace Com.Umeng.Socialize.Media
{
	public class UMImage : Java.Lang.Object { public UMImage (Context context, string url) {} }
	public class UMusic : Java.Lang.Object { public UMusic (string url) {} public string Thumb { get; set; } }
	public class UMVideo : Java.Lang.Object { public UMVideo (string url) {} public string Thumb { get; set; } }
	public class WBShareCallBackActivity : Activity { }
}

namespace Com.Umeng.Socialize.Weixin.View
{
	public class WXCallbackActivity : Activity { }
}
