/*
 * Wraps a Java SelectedCallback object for .NET callers and provides the native entry points Java
 * uses to call a .NET SelectedCallback. Each callback follows one pattern: a static delegate cache
 * filled by its Get...Handler method, plus an n_ method that resolves the .NET object and
 * arguments from JNI handles. A public method then caches a method ID per instance, converts the
 * arguments to JNI values and calls the Java method. The global class reference made in the
 * constructor backs every method-ID lookup and is released in Dispose.
 */
using System;

using System.Collections.Generic;
using Android.Runtime;

namespace ME.Prirorex.Multi_image_selector.Adapter {
	// Metadata.xml XPath interface reference: path="/api/package[@name='me.prirorex.multi_image_selector.adapter']/interface[@name='SelectedCallback']"
	[global::Android.Runtime.Register ("me/prirorex/multi_image_selector/adapter/SelectedCallback", DoNotGenerateAcw=true)]
	internal class ISelectedCallbackInvoker : global::Java.Lang.Object, ISelectedCallback {

		/// <summary>
		/// Looked up once at type initialization; Validate uses it to check that wrapped handles
		/// implement SelectedCallback.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("me/prirorex/multi_image_selector/adapter/SelectedCallback");

		/// <summary>
		/// Reports the wrapped object's own runtime class, held in class_ref, rather than the
		/// interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISelectedCallbackInvoker); }
		}

		IntPtr class_ref;

		public static ISelectedCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISelectedCallback> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base constructor argument list, so a handle of another Java type throws
		/// InvalidCastException naming both types before any state is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "me.prirorex.multi_image_selector.adapter.SelectedCallback"));
			return handle;
		}

		/// <summary>
		/// Deleting the global class reference first and then zeroing it stops a repeated Dispose
		/// from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference valid only for this call. It is promoted to a
		/// global one so lookups in later calls still work, and the local one is then deleted.
		/// </summary>
		public ISelectedCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) 
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCameraShot_Ljava_io_File_;
		/// <summary>
		/// Builds the wrapped callback delegate only on the first request; later requests return
		/// the same instance.
		/// </summary>
		static Delegate GetOnCameraShot_Ljava_io_File_Handler ()
		{
			if (cb_onCameraShot_Ljava_io_File_ == null)
				cb_onCameraShot_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraShot_Ljava_io_File_);
			return cb_onCameraShot_Ljava_io_File_;
		}

		/// <summary>
		/// Java calls arrive here. native__this is mapped to the .NET implementation and the File
		/// handle to a Java.IO.File wrapper, both without taking ownership of the caller's
		/// references.
		/// </summary>
		static void n_OnCameraShot_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISelectedCallback __this = global::Java.Lang.Object.GetObject<ISelectedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraShot (p0);
		}

#pragma warning disable 0169
		IntPtr id_onCameraShot_Ljava_io_File_;
		/// <summary>
		/// The File is passed by its existing handle, so unlike the string callbacks no local
		/// reference is made or deleted.
		/// </summary>
		public unsafe void OnCameraShot (global::Java.IO.File p0)
		{
			if (id_onCameraShot_Ljava_io_File_ == IntPtr.Zero)
				id_onCameraShot_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "onCameraShot", "(Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCameraShot_Ljava_io_File_, __args);
		}
#pragma warning restore 0169

		static Delegate cb_onImageSelected_Ljava_lang_String_;
		static Delegate GetOnImageSelected_Ljava_lang_String_Handler ()
		{
			if (cb_onImageSelected_Ljava_lang_String_ == null)
				cb_onImageSelected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnImageSelected_Ljava_lang_String_);
			return cb_onImageSelected_Ljava_lang_String_;
		}

		static void n_OnImageSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISelectedCallback __this = global::Java.Lang.Object.GetObject<ISelectedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a .NET string, and ownership of native_p0 stays with
			// the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnImageSelected (p0);
		}

#pragma warning disable 0169
		IntPtr id_onImageSelected_Ljava_lang_String_;
		public unsafe void OnImageSelected (string p0)
		{
			// The ID is looked up once per instance; a wrong name or signature makes the lookup
			// fail on the first call.
			if (id_onImageSelected_Ljava_lang_String_ == IntPtr.Zero)
				id_onImageSelected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onImageSelected", "(Ljava/lang/String;)V");
			// A new local Java string is made for the argument and deleted after the call returns,
			// so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onImageSelected_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

		static Delegate cb_onImageUnselected_Ljava_lang_String_;
		static Delegate GetOnImageUnselected_Ljava_lang_String_Handler ()
		{
			if (cb_onImageUnselected_Ljava_lang_String_ == null)
				cb_onImageUnselected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnImageUnselected_Ljava_lang_String_);
			return cb_onImageUnselected_Ljava_lang_String_;
		}

		static void n_OnImageUnselected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISelectedCallback __this = global::Java.Lang.Object.GetObject<ISelectedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnImageUnselected (p0);
		}

#pragma warning disable 0169
		IntPtr id_onImageUnselected_Ljava_lang_String_;
		/// <summary>
		/// Mirrors OnImageSelected with the onImageUnselected method name; the two differ only in
		/// which Java method ID is cached.
		/// </summary>
		public unsafe void OnImageUnselected (string p0)
		{
			if (id_onImageUnselected_Ljava_lang_String_ == IntPtr.Zero)
				id_onImageUnselected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onImageUnselected", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onImageUnselected_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

		static Delegate cb_onShootClick;
		static Delegate GetOnShootClickHandler ()
		{
			if (cb_onShootClick == null)
				cb_onShootClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShootClick);
			return cb_onShootClick;
		}

		/// <summary>
		/// Takes no arguments, so only the target object is resolved before the call.
		/// </summary>
		static void n_OnShootClick (IntPtr jnienv, IntPtr native__this)
		{
			ISelectedCallback __this = global::Java.Lang.Object.GetObject<ISelectedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShootClick ();
		}

#pragma warning disable 0169
		IntPtr id_onShootClick;
		public unsafe void OnShootClick ()
		{
			if (id_onShootClick == IntPtr.Zero)
				id_onShootClick = JNIEnv.GetMethodID (class_ref, "onShootClick", "()V");
			// No argument array is needed for a no-argument method.
			JNIEnv.CallVoidMethod  (Handle, id_onShootClick);
		}
#pragma warning restore 0169

		static Delegate cb_onSingleImageSelected_Ljava_lang_String_;
		static Delegate GetOnSingleImageSelected_Ljava_lang_String_Handler ()
		{
			if (cb_onSingleImageSelected_Ljava_lang_String_ == null)
				cb_onSingleImageSelected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSingleImageSelected_Ljava_lang_String_);
			return cb_onSingleImageSelected_Ljava_lang_String_;
		}

		static void n_OnSingleImageSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISelectedCallback __this = global::Java.Lang.Object.GetObject<ISelectedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleImageSelected (p0);
		}

#pragma warning disable 0169
		IntPtr id_onSingleImageSelected_Ljava_lang_String_;
		/// <summary>
		/// Uses the same conversion as OnImageSelected: a temporary Java string is created, passed
		/// and then deleted.
		/// </summary>
		public unsafe void OnSingleImageSelected (string p0)
		{
			if (id_onSingleImageSelected_Ljava_lang_String_ == IntPtr.Zero)
				id_onSingleImageSelected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSingleImageSelected", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSingleImageSelected_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

		static Delegate cb_setNewSelected_Ljava_util_ArrayList_;
		static Delegate GetSetNewSelected_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setNewSelected_Ljava_util_ArrayList_ == null)
				cb_setNewSelected_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNewSelected_Ljava_util_ArrayList_);
			return cb_setNewSelected_Ljava_util_ArrayList_;
		}

		static void n_SetNewSelected_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISelectedCallback __this = global::Java.Lang.Object.GetObject<ISelectedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ArrayList handle becomes an IList<string> under DoNotTransfer, leaving the
			// reference with the Java caller.
			global::System.Collections.Generic.IList<global::System.String> p0 = global::Android.Runtime.JavaList<global::System.String>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNewSelected (p0);
		}

#pragma warning disable 0169
		IntPtr id_setNewSelected_Ljava_util_ArrayList_;
		public unsafe void SetNewSelected (IList<string> p0)
		{
			if (id_setNewSelected_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_setNewSelected_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setNewSelected", "(Ljava/util/ArrayList;)V");
			// The list is turned into a local JNI reference for this call only and deleted once
			// Java returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::System.String>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setNewSelected_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

	}
}
