/*
 * Bridges a Java cell-click listener to a .NET event. IOnCellClickListenerImplementor is a
 * Java-visible object implementing IOnCellClickListener. When Java calls onCellClick on it,
 * OnCellClick wraps the Image and int in CellClickEventArgs and raises Handler with the sender
 * given at construction. The interface's Register attributes tie OnCellClick to its Java name and
 * JNI signature.
 */
using System;
using Android.Runtime;

namespace ME.Prirorex.Multi_image_selector.Adapter {
	[global::Android.Runtime.RegisterAttribute ("mono/me/prirorex/multi_image_selector/adapter/OnCellClickListenerImplementor")]
	sealed class IOnCellClickListenerImplementor : global::Java.Lang.Object, global::ME.Prirorex.Multi_image_selector.Adapter.IOnCellClickListener {
		object sender;

		public System.EventHandler<CellClickEventArgs> Handler;
		/// <summary>
		/// The Java peer is made in two steps: StartCreateInstance allocates it for the no-argument
		/// constructor and hands its local reference to the base, then FinishCreateInstance runs
		/// that constructor on the resulting Handle.
		/// </summary>
		public IOnCellClickListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/me/prirorex/multi_image_selector/adapter/OnCellClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		internal static bool __IsEmpty (IOnCellClickListenerImplementor value)
		{
			return value.Handler == null;
		}
		public void OnCellClick (ME.Prirorex.Multi_image_selector.Bean.Image p0, int p1)
		{
			// Reading the delegate once means a handler removed between the null check and the
			// call cannot cause a NullReferenceException.
			var __h = Handler;
			if (__h != null)
				__h (sender, new CellClickEventArgs (p0, p1));
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='OnCellClickListener']"
	[global::Android.Runtime.Register ("me/prirorex/multi_image_selector/adapter/OnCellClickListener", "", "ME.Prirorex.Multi_image_selector.Adapter.IOnCellClickListenerInvoker")]
	public interface IOnCellClickListener : IJavaObject, IDisposable {

		[global::Android.Runtime.Register ("onCellClick", "(Lme/prirorex/multi_image_selector/bean/Image;I)V", "GetOnCellClick_Lme_prirorex_multi_image_selector_bean_Image_IHandler:ME.Prirorex.Multi_image_selector.Adapter.IOnCellClickListenerInvoker, MultiImageSelector")]
		void OnCellClick (ME.Prirorex.Multi_image_selector.Bean.Image p0, int p1);
	}
}
