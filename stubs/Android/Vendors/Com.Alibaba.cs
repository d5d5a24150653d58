// Stand-in for the Alibaba SDK bindings: OpenIM chat and feedback (Com.Alibaba.Mobileim.*, Com.Alibaba.Wxlib),
// the trade SDK (Com.Alibaba.NB.Android.Trade.*, Com.Alibaba.Sdk.Android.Login.Callback) and its maker's fix binding
// (Com.Cynovio.Alitrade.AliSdkServiceFix); also the Alipay payment SDK (Com.Alipay.Sdk.App).
// Types and members only; every member returns its default.
using System;
using Android.App;
using Android.Content;
using Android.Views;

namespace Com.Alibaba.Wxlib.Util
{
	public class SysUtil : Java.Lang.Object
	{
		public static Application Application { get; set; }
		public static bool IsMainProcess => false;
		public static bool IsTCMSServiceProcess (Context context) => false;
	}
}

namespace Com.Alibaba.Mobileim
{
	public class YWAPI : Java.Lang.Object
	{
		public static void Init (Application application, string appKey) {}
		public static Java.Lang.Object GetIMKitInstance (string userId, string appKey) => null;
	}

	public class YWIMKit : Java.Lang.Object
	{
		public YWIMCore IMCore => null;
		public Login.IYWLoginService LoginService => null;
		public Conversation.IYWConversationService ConversationService => null;
		public Intent GetChattingActivityIntent (string userId, string appkey) => null;
		public Intent GetChattingActivityIntent (Conversation.EServiceContact contact) => null;
	}

	public class YWIMCore : Java.Lang.Object
	{
		public Login.YWLoginState LoginState => null;
		public ICacheService CacheService => null;
	}

	public interface ICacheService
	{
		void GetCacheSize (Channel.Event.IWxCallback callback);
		void ClearCache (Channel.Event.IWxCallback callback);
	}

	public class YWLoginParam : Java.Lang.Object { public static YWLoginParam CreateLoginParam (string userId, string password) => null; }

	public class FeedbackAPI : Java.Lang.Object
	{
		public static Intent FeedbackActivityIntent => null;
		public static void InitFeedback (Application application, string appKey, string title, Channel.Event.IWxCallback callback) {}
		public static void SetCustomContact (string contact, bool hide) {}
		public static void GetFeedbackUnreadCount (string uid, Channel.Event.IWxCallback callback) {}
	}
}

namespace Com.Alibaba.Mobileim.Login
{
	/// <summary>
	/// Success is null here, and so is every state that YWIMCore.LoginState returns, so comparing
	/// them tells no states apart. In the SDK, each state is a distinct enum constant.
	/// </summary>
	public sealed class YWLoginState : Java.Lang.Object { public static YWLoginState Success => null; }
	public interface IYWLoginService
	{
		void Login (YWLoginParam param, Channel.Event.IWxCallback callback);
		void Logout (Channel.Event.IWxCallback callback);
	}
}

namespace Com.Alibaba.Mobileim.Channel.Event
{
	public interface IWxCallback
	{
		void OnError (int p0, string p1);
		void OnProgress (int p0);
		void OnSuccess (params Java.Lang.Object[] p0);
	}
}

namespace Com.Alibaba.Mobileim.Contact
{
	public interface IYWContact { }
}

namespace Com.Alibaba.Mobileim.Gingko.Model.Tribe
{
	public interface IYWTribe { }
}

namespace Com.Alibaba.Mobileim.Conversation
{
	public class EServiceContact : Java.Lang.Object { public EServiceContact (string userId, int groupId) {} }
	public abstract class YWMessage : Java.Lang.Object { public string Content => null; public int UnreadCount => 0; }
	public abstract class YWConversation : Java.Lang.Object { }

	public interface IYWPushListener
	{
		void OnPushMessage (Contact.IYWContact contact, YWMessage message);
		void OnPushMessage2 (Gingko.Model.Tribe.IYWTribe tribe, YWMessage tribeMessage);
	}

	public interface IYWConversationService
	{
		void AddPushListener (IYWPushListener listener);
		void RemovePushListener (IYWPushListener listener);
	}
}

namespace Com.Alibaba.Mobileim.Aop
{
	public interface IPointcut { }
	public sealed class PointCutEnum : Java.Lang.Object { public static PointCutEnum ChattingFragmentUiPointcut => null; }
	public class AdviceBinder : Java.Lang.Object { public static void BindAdvice (PointCutEnum pointcut, Java.Lang.Class advice) {} }
}

namespace Com.Alibaba.Mobileim.Aop.Custom
{
	public class IMChattingPageUI : Java.Lang.Object
	{
		public IMChattingPageUI (IPointcut pointcut) {}
		public virtual View GetCustomTitleView (Android.Support.V4.App.Fragment fragment, Context context, LayoutInflater inflater, Conversation.YWConversation p3) => null;
	}
}

namespace Com.Alibaba.NB.Android.Trade
{
	public class AliTradeSDK : Java.Lang.Object { public static void AsyncInit (Application application, string appKey, Callback.IAliTradeInitCallback callback) {} }
	public class AliTradeEvent : Java.Lang.Object { public static int PostEvent (int eventId, params Java.Lang.Object[] args) => 0; }
}

namespace Com.Alibaba.NB.Android.Trade.Callback
{
	public interface IAliTradeFailureCallback { void OnFailure (int p0, string p1); }
	public interface IAliTradeInitCallback : IAliTradeFailureCallback { void OnSuccess (); }
	public interface IAliTradeProcessCallback : IAliTradeFailureCallback { void OnTradeSuccess (Model.AliTradeResult p0); }
}

namespace Com.Alibaba.NB.Android.Trade.Model
{
	public class AliTradeResult : Java.Lang.Object { }
	/// <summary>
	/// Native and H5 are both null in this stub, so the app's choice of open type is lost. In the
	/// trade SDK, they are two distinct enum constants.
	/// </summary>
	public sealed class AliOpenType : Java.Lang.Object { public static AliOpenType Native => null; public static AliOpenType H5 => null; }
	public class AliTradeShowParams : Java.Lang.Object { public AliTradeShowParams (AliOpenType openType, bool isClose) {} }
}

namespace Com.Alibaba.NB.Android.Trade.Uibridge
{
	public abstract class AliTradeBasePage : Java.Lang.Object { }
	public class AliTradeDetailPage : AliTradeBasePage { public AliTradeDetailPage (string itemId) {} }
	public class AliTradeAddCartPage : AliTradeBasePage { public AliTradeAddCartPage (string itemId) {} }

	public class AliTradeLoginService : Java.Lang.Object
	{
		public static Java.Lang.Object Session => null;
		public static void ShowLogin (Activity activity, Com.Alibaba.NB.Android.Trade.Bridge.Login.Callback.IAliTradeLoginCallback callback) {}
		public static void Logout (Activity activity, Com.Alibaba.Sdk.Android.Login.Callback.ILogoutCallback callback) {}
	}
}

namespace Com.Alibaba.NB.Android.Trade.Bridge.Login.Callback
{
	public interface IAliTradeLoginCallback { void OnFailure (int p0, string p1); void OnSuccess (); }
}

namespace Com.Alibaba.Sdk.Android.Login.Callback
{
	public interface ILogoutCallback { void OnFailure (int p0, string p1); void OnSuccess (); }
}

namespace Com.Cynovio.Alitrade.AliSdkServiceFix
{
	public class AliTradeService : Java.Lang.Object
	{
		public static void Show (Activity activity, Com.Alibaba.NB.Android.Trade.Uibridge.AliTradeBasePage page, Com.Alibaba.NB.Android.Trade.Model.AliTradeShowParams showParams, Java.Lang.Object taokeParams, System.Collections.Generic.IDictionary<string, string> exParams, Com.Alibaba.NB.Android.Trade.Callback.IAliTradeProcessCallback callback) {}
		public static void Show (Activity activity, Android.Webkit.WebView webView, Android.Webkit.WebViewClient webViewClient, Com.Alibaba.NB.Android.Trade.Uibridge.AliTradeBasePage page, Com.Alibaba.NB.Android.Trade.Model.AliTradeShowParams showParams, Java.Lang.Object taokeParams, System.Collections.Generic.IDictionary<string, string> exParams, Com.Alibaba.NB.Android.Trade.Callback.IAliTradeProcessCallback callback) {}
	}
}

namespace Com.Alipay.Sdk.App
{
	public class PayTask : Java.Lang.Object
	{
		public PayTask (Activity activity) {}
		/// <summary>
		/// Pay returns null here at once. In the Alipay SDK, Pay blocks until the payment flow ends
		/// and returns a result string, so the SDK requires it to run off the main thread.
		/// </summary>
		public string Pay (string orderInfo, bool isShowPayLoading) => null;
	}
}
