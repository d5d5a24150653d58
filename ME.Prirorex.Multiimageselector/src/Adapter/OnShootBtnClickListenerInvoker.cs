/*
 * Wraps a Java OnShootBtnClickListener object so .NET can call its onClick, and supplies the
 * callback Java uses to reach a .NET implementation. OnClick looks up the method on the object's
 * runtime class and calls it with the Activity. n_OnClick_Landroid_app_Activity_ receives the Java
 * call and forwards it to the .NET object. The class reference is taken in the constructor and
 * released in Dispose.
 */
using System;
using Android.Runtime;

namespace ME.Prirorex.Multi_image_selector.Adapter
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='OnShootBtnClickListener']"
    [global::Android.Runtime.Register ("me/prirorex/multi_image_selector/adapter/OnShootBtnClickListener", DoNotGenerateAcw=true)]
    internal class IOnShootBtnClickListenerInvoker : global::Java.Lang.Object, IOnShootBtnClickListener {

        static IntPtr java_class_ref = JNIEnv.FindClass ("me/prirorex/multi_image_selector/adapter/OnShootBtnClickListener");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IOnShootBtnClickListenerInvoker); }
        }

        IntPtr class_ref;

        public static IOnShootBtnClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnShootBtnClickListener> (handle, transfer);
        }

        /// <summary>
        /// Called in the base constructor argument, so a handle whose object is not an
        /// OnShootBtnClickListener is rejected with InvalidCastException first.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "me.prirorex.multi_image_selector.adapter.OnShootBtnClickListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Keeps a global reference to the object's class for method lookups and deletes the
        /// temporary local one.
        /// </summary>
        public IOnShootBtnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) 
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onClick_Landroid_app_Activity_;
        static Delegate GetOnClick_Landroid_app_Activity_Handler ()
        {
            if (cb_onClick_Landroid_app_Activity_ == null)
                cb_onClick_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Landroid_app_Activity_);
            return cb_onClick_Landroid_app_Activity_;
        }

        /// <summary>
        /// Both references belong to the Java caller, hence DoNotTransfer; the Activity is resolved
        /// to its .NET wrapper before OnClick runs.
        /// </summary>
        static void n_OnClick_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IOnShootBtnClickListener __this = global::Java.Lang.Object.GetObject<IOnShootBtnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnClick (p0);
        }

#pragma warning disable 0169
        IntPtr id_onClick_Landroid_app_Activity_;
        public unsafe void OnClick (global::Android.App.Activity p0)
        {
            // Looked up on the first call and cached; the name and signature must match the Java
            // interface method.
            if (id_onClick_Landroid_app_Activity_ == IntPtr.Zero)
                id_onClick_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Landroid/app/Activity;)V");
            JValue* __args = stackalloc JValue [1];
            // The Activity goes in by its existing handle, so no local reference is created or
            // deleted.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_onClick_Landroid_app_Activity_, __args);
        }
#pragma warning restore 0169
    }
}
