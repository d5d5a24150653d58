/*
 * Declares the C# view of a Java interface for Xamarin.Android, using Register attributes to map
 * each member to a Java method name and JNI signature. Each attribute also names a handler on
 * IMeipaiAPIInvoker in the meipailib assembly, which connects the Java method to the managed
 * member. The members let a caller read install status and an install URL, send a BaseRequest from
 * an Activity, and register an IErrrorCallback. HandleIntent takes an Intent together with an
 * IMeipaiAPIEventHandler, the interface whose OnResponse receives a BaseResponse.
 */
using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Openapi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPI']"
	[Register ("com/mivorix/meipaimv/sdk/openapi/IMeipaiAPI", "", "Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIInvoker")]
	public interface IMeipaiAPI : IJavaObject {

		/// <summary>
		/// Exposed as a read-only property but bound to the Java method isMeipaiAppInstalled; the
		/// JNI signature "()Z" means it takes no arguments and returns a Java boolean, which maps
		/// to the C# bool.
		/// </summary>
		bool IsMeipaiAppInstalled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPI']/method[@name='isMeipaiAppInstalled' and count(parameter)=0]"
			[Register ("isMeipaiAppInstalled", "()Z", "GetIsMeipaiAppInstalledHandler:Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIInvoker, meipailib")]
			get;
		}

		/// <summary>
		/// Bound to the Java getter getMeipaiAppInstallUrl, with the "get" prefix dropped for the
		/// property name; the signature "()Ljava/lang/String;" means it takes no arguments and
		/// returns a java.lang.String, surfaced here as a C# string.
		/// </summary>
		string MeipaiAppInstallUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPI']/method[@name='getMeipaiAppInstallUrl' and count(parameter)=0]"
			[Register ("getMeipaiAppInstallUrl", "()Ljava/lang/String;", "GetGetMeipaiAppInstallUrlHandler:Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIInvoker, meipailib")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPI']/method[@name='handleIntent' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.mivorix.meipaimv.sdk.openapi.IMeipaiAPIEventHandler']]"
		[Register ("handleIntent", "(Landroid/content/Intent;Lcom/mivorix/meipaimv/sdk/openapi/IMeipaiAPIEventHandler;)Z", "GetHandleIntent_Landroid_content_Intent_Lcom_mivorix_meipaimv_sdk_openapi_IMeipaiAPIEventHandler_Handler:Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIInvoker, meipailib")]
		bool HandleIntent (global::Android.Content.Intent p0, global::Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandler p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPI']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.mivorix.meipaimv.sdk.modelbase.BaseRequest']]"
		[Register ("sendRequest", "(Landroid/app/Activity;Lcom/mivorix/meipaimv/sdk/modelbase/BaseRequest;)Z", "GetSendRequest_Landroid_app_Activity_Lcom_mivorix_meipaimv_sdk_modelbase_BaseRequest_Handler:Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIInvoker, meipailib")]
		bool SendRequest (global::Android.App.Activity p0, global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPI']/method[@name='setIErrorCallbackInterface' and count(parameter)=1 and parameter[1][@type='com.mivorix.meipaimv.sdk.openapi.IErrrorCallback']]"
		[Register ("setIErrorCallbackInterface", "(Lcom/mivorix/meipaimv/sdk/openapi/IErrrorCallback;)V", "GetSetIErrorCallbackInterface_Lcom_mivorix_meipaimv_sdk_openapi_IErrrorCallback_Handler:Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIInvoker, meipailib")]
		void SetIErrorCallbackInterface (global::Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallback p0);

	}
}
