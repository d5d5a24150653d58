/*
 * Lets .NET code hold and call a Java object that implements OnSelectComplatedListener, and lets
 * Java reach .NET implementations of the same interface. Outward calls go through MulitSelected
 * and SingleSelected, which look up the Java method ID on the object's class, convert the
 * arguments to JNI values and invoke it. Inward calls arrive at the static n_ methods, reached
 * through the delegates returned by the Get...Handler methods named in the interface's Register
 * attributes. Each instance owns a global reference to its object's class, made in the constructor
 * and released in Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace ME.Prirorex.Multi_image_selector.Adapter
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='OnSelectComplatedListener']"
    [global::Android.Runtime.Register ("me/prirorex/multi_image_selector/adapter/OnSelectComplatedListener", DoNotGenerateAcw=true)]
    internal class IOnSelectComplatedListenerInvoker : global::Java.Lang.Object, IOnSelectComplatedListener {

        /// <summary>
        /// Resolved once at type initialization and used only by Validate to check that incoming
        /// handles implement the interface.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("me/prirorex/multi_image_selector/adapter/OnSelectComplatedListener");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IOnSelectComplatedListenerInvoker); }
        }

        /// <summary>
        /// Holds a global reference to the runtime class of the wrapped object, not the interface.
        /// Method IDs are looked up against it, and it is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        public static IOnSelectComplatedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnSelectComplatedListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle of the wrong Java type throws
        /// InvalidCastException before the wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "me.prirorex.multi_image_selector.adapter.OnSelectComplatedListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before the base releases the object handle. Zeroing
        /// it makes a second Dispose skip the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is valid only for this call, so it is
        /// promoted to a global one for later method lookups and the local one is deleted.
        /// </summary>
        public IOnSelectComplatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) 
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
        static Delegate cb_MulitSelected_Ljava_util_ArrayList_;
        /// <summary>
        /// Creates the wrapped native callback once and reuses it for every later request.
        /// </summary>
        static Delegate GetMulitSelected_Ljava_util_ArrayList_Handler ()
        {
            if (cb_MulitSelected_Ljava_util_ArrayList_ == null)
                cb_MulitSelected_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MulitSelected_Ljava_util_ArrayList_);
            return cb_MulitSelected_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Entry point when Java calls MulitSelected: it finds the .NET object behind native__this
        /// and turns the ArrayList handle into an IList&lt;string&gt;. DoNotTransfer leaves both
        /// references owned by the Java caller.
        /// </summary>
        static void n_MulitSelected_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IOnSelectComplatedListener __this = global::Java.Lang.Object.GetObject<IOnSelectComplatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::System.String> p0 = global::Android.Runtime.JavaList<global::System.String>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MulitSelected (p0);
        }

#pragma warning disable 0169
        IntPtr id_MulitSelected_Ljava_util_ArrayList_;
        public unsafe void MulitSelected (IList<string> p0)
        {
            // The method ID is cached per instance on first use. The name and signature must match
            // the Java method exactly, or the lookup fails.
            if (id_MulitSelected_Ljava_util_ArrayList_ == IntPtr.Zero)
                id_MulitSelected_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "MulitSelected", "(Ljava/util/ArrayList;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::System.String>.ToLocalJniHandle (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod  (Handle, id_MulitSelected_Ljava_util_ArrayList_, __args);
            // The list handle was created as a local reference for this call and is released once
            // Java returns.
            JNIEnv.DeleteLocalRef (native_p0);
        }
#pragma warning restore 0169

        static Delegate cb_SingleSelected_Landroid_content_Context_Ljava_lang_String_;
        static Delegate GetSingleSelected_Landroid_content_Context_Ljava_lang_String_Handler ()
        {
            if (cb_SingleSelected_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_SingleSelected_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SingleSelected_Landroid_content_Context_Ljava_lang_String_);
            return cb_SingleSelected_Landroid_content_Context_Ljava_lang_String_;
        }

        static void n_SingleSelected_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IOnSelectComplatedListener __this = global::Java.Lang.Object.GetObject<IOnSelectComplatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SingleSelected (p0, p1);
        }

#pragma warning disable 0169
        IntPtr id_SingleSelected_Landroid_content_Context_Ljava_lang_String_;
        public unsafe void SingleSelected (global::Android.Content.Context p0, string p1)
        {
            if (id_SingleSelected_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                id_SingleSelected_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SingleSelected", "(Landroid/content/Context;Ljava/lang/String;)V");
            // Only the string needs a new local reference; the Context is passed through its
            // existing handle and is not released here.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod  (Handle, id_SingleSelected_Landroid_content_Context_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }
#pragma warning restore 0169

    }
}
