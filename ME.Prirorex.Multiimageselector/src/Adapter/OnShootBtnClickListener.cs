/*
 * Turns a Java listener's onClick(Activity) callback into a .NET event.
 * IOnShootBtnClickListenerImplementor is the Java-visible object: when Java calls onClick on it,
 * OnClick wraps the Activity in ShootBtnClickEventArgs and raises Handler with the sender supplied
 * at construction. The interface's Register attributes map OnClick to the Java name onClick and
 * its JNI signature.
 */
using System;
using Android.App;
using Android.Runtime;

namespace ME.Prirorex.Multi_image_selector.Adapter
{
    /// <summary>
    /// This class represents the event args for ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListener.onClick(android.app.Activity).
    /// </summary>
    public class ShootBtnClickEventArgs : EventArgs
    {
        Activity p0;

        public ShootBtnClickEventArgs(Activity p0)
        {
            this.p0 = p0;
        }
        public Activity P0
        {
            get { return p0; }
        }
    }

    [global::Android.Runtime.RegisterAttribute("mono/me/prirorex/multi_image_selector/adapter/OnShootBtnClickListenerImplementor")]
	sealed class IOnShootBtnClickListenerImplementor : global::Java.Lang.Object, global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListener
	{
		object sender;

        public System.EventHandler<ShootBtnClickEventArgs> Handler;
		/// <summary>
		/// Allocates the Java peer for the no-argument constructor and passes its local reference
		/// to the base; only then does it run the constructor on the new Handle.
		/// </summary>
		public IOnShootBtnClickListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/me/prirorex/multi_image_selector/adapter/OnShootBtnClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// True when no handler is attached, in which case OnClick has nothing to raise.
		/// </summary>
		internal static bool __IsEmpty (IOnShootBtnClickListenerImplementor value)
		{
			return value.Handler == null;
		}
        public void OnClick(Activity p0)
		{
		    // Copying the delegate before testing it stops a concurrent removal from causing a
		    // NullReferenceException between the check and the call.
		    var handler = Handler;
            if (handler != null)
                handler(sender, new ShootBtnClickEventArgs(p0));
		}
		
	}

    // Metadata.xml XPath interface reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='OnShootBtnClickListener']"
    [global::Android.Runtime.Register ("me/prirorex/multi_image_selector/adapter/OnShootBtnClickListener", "", "ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListenerInvoker")]
	public interface IOnShootBtnClickListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='OnShootBtnClickListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onClick", "(Landroid/app/Activity;)V", "GetOnClick_Landroid_app_Activity_Handler:ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListenerInvoker, MultiImageSelector")]
		void OnClick (global::Android.App.Activity p0);

	}
}
