/*
 * Exposes a Java listener with two completion callbacks as two .NET events: one callback carries a
 * list of strings, the other a Context and a string. IOnSelectComplatedListenerImplementor is the
 * Java-visible object. Java calls MulitSelected or SingleSelected on it, and each method wraps its
 * arguments in the matching EventArgs class and raises its own handler field with the sender given
 * at construction. The two handlers are independent, so either, both or neither may be set.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace ME.Prirorex.Multi_image_selector.Adapter
{
    /// <summary>
    /// This class represents the event args for ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener.MulitSelected(java.util.ArrayList).
    /// </summary>
    public class MulitSelectedEventArgs : System.EventArgs
    {
        IList<string> p0;

        /// <summary>
        /// Stores the list reference as given, and P0 returns that same reference.
        /// </summary>
        public MulitSelectedEventArgs (IList<string> p0)
            : base ()
        {
            this.p0 = p0;
        }
        public IList<string> P0 {
            get { return p0; }
        }		
    }

    /// <summary>
    /// This class represents the event args for ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener.SingleSelected(android.content.Context,java.lang.String).
    /// </summary>
    public class SingleSelectedEventArgs : System.EventArgs
    {
        Context p0;
        string p1;

        public SingleSelectedEventArgs (Context p0, string p1)
            : base ()
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        public Context P0 {
            get { return p0; }
        }	
		
        public string P1 {
            get { return p1; }
        }
    }
	
	[global::Android.Runtime.RegisterAttribute ("mono/me/prirorex/multi_image_selector/adapter/OnSelectComplatedListenerImplementor")]
	sealed class IOnSelectComplatedListenerImplementor : global::Java.Lang.Object, global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener {
		object sender;

		/// <summary>
		/// Each callback has its own handler field, and a callback whose field is null does
		/// nothing.
		/// </summary>
		public System.EventHandler<MulitSelectedEventArgs> MulitSelectedHandler;
		public System.EventHandler<SingleSelectedEventArgs> SingleSelectedHandler;
		/// <summary>
		/// Creates the Java peer through the no-argument constructor signature. The handle must
		/// exist before FinishCreateInstance can run that constructor, so the two calls keep this
		/// order.
		/// </summary>
		public IOnSelectComplatedListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/me/prirorex/multi_image_selector/adapter/OnSelectComplatedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// True only when both handlers are null; a listener with just one of the two events
		/// attached is not empty.
		/// </summary>
		internal static bool __IsEmpty (IOnSelectComplatedListenerImplementor value)
		{
			return value.MulitSelectedHandler == null && value.SingleSelectedHandler == null;
		}

		public void MulitSelected (IList<string> p0)
		{
            // Copying the field first means a handler detached on another thread between the check
            // and the call cannot make this throw.
            var h = MulitSelectedHandler;
            if (h != null)
                h(sender, new MulitSelectedEventArgs(p0));
		}
		
		public void SingleSelected (global::Android.Content.Context p0, string p1)
		{
 		    // Uses the same local-copy pattern as MulitSelected; the Context and string pass
 		    // unchanged into SingleSelectedEventArgs.
 		    var h = SingleSelectedHandler;
		    if (h != null)
		        h (sender, new SingleSelectedEventArgs (p0, p1));
		}
	}

    // Metadata.xml XPath interface reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='OnSelectComplatedListener']"
    [global::Android.Runtime.Register ("me/prirorex/multi_image_selector/adapter/OnSelectComplatedListener", "", "ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerInvoker")]
    public interface IOnSelectComplatedListener : IJavaObject, IDisposable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='OnSelectComplatedListener']/method[@name='MulitSelected' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
        [global::Android.Runtime.Register ("MulitSelected", "(Ljava/util/ArrayList;)V", "GetMulitSelected_Ljava_util_ArrayList_Handler:ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerInvoker, MultiImageSelector")]
        void MulitSelected (IList<string> p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='OnSelectComplatedListener']/method[@name='SingleSelected' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("SingleSelected", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSingleSelected_Landroid_content_Context_Ljava_lang_String_Handler:ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerInvoker, MultiImageSelector")]
        void SingleSelected (global::Android.Content.Context p0, string p1);
    }
}
