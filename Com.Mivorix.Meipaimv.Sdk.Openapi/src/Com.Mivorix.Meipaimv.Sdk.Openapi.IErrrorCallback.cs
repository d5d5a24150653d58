using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Openapi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IErrrorCallback']"
	[Register ("com/mivorix/meipaimv/sdk/openapi/IErrrorCallback", "", "Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallbackInvoker")]
	public interface IErrrorCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IErrrorCallback']/method[@name='errorCall' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("errorCall", "(Ljava/lang/String;)V", "GetErrorCall_Ljava_lang_String_Handler:Com.Mivorix.Meipaimv.Sdk.Openapi.IErrrorCallbackInvoker, meipailib")]
		void ErrorCall (string p0);

	}
}
