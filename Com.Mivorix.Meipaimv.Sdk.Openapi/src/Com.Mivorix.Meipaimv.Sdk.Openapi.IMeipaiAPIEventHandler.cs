using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Openapi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPIEventHandler']"
	[Register ("com/mivorix/meipaimv/sdk/openapi/IMeipaiAPIEventHandler", "", "Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandlerInvoker")]
	public interface IMeipaiAPIEventHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.openapi']/interface[@name='IMeipaiAPIEventHandler']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='com.mivorix.meipaimv.sdk.modelbase.BaseResponse']]"
		[Register ("onResponse", "(Lcom/mivorix/meipaimv/sdk/modelbase/BaseResponse;)V", "GetOnResponse_Lcom_mivorix_meipaimv_sdk_modelbase_BaseResponse_Handler:Com.Mivorix.Meipaimv.Sdk.Openapi.IMeipaiAPIEventHandlerInvoker, meipailib")]
		void OnResponse (global::Com.Mivorix.Meipaimv.Sdk.Modelbase.BaseResponse p0);

	}
}
