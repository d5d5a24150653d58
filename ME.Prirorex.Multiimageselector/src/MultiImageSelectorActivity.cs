/*
 * Wraps a Java activity class so managed code can call it and override its callbacks through JNI.
 * Each instance method looks up its Java method ID once, caches it in a static field, and calls it
 * on the wrapped Java object. Java calls reach managed overrides through static n_ methods. Each
 * Register attribute names a handler getter, which builds and caches the delegate for its n_
 * method. Two static Java setters install listener objects, and three C# events sit on top of
 * them, sharing implementor objects kept in weak references. All paths share the lazily found
 * class handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using ME.Prirorex.Multi_image_selector.Adapter;

namespace ME.Prirorex.Multi_image_selector {
	// Metadata.xml XPath class reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelectorActivity']"
	[global::Android.Runtime.Register ("me/prirorex/multi_image_selector/MultiImageSelectorActivity", DoNotGenerateAcw=true)]
	public class MultiImageSelectorActivity : global::Android.Support.V7.App.AppCompatActivity, global::ME.Prirorex.Multi_image_selector.Adapter.ISelectedCallback {

		/// <summary>
		/// Register ties each constant to the Java static field of the given name, so both sides
		/// refer to the same key string; changing a value here without the Java field would make
		/// the two sides disagree.
		/// </summary>
		[Register ("EXTRA_CHOOSE_IMAGE")]
		public const string ExtraChooseImage = "choose_image";

		[Register ("EXTRA_DEFAULT_SELECTED_LIST")]
		public const string ExtraDefaultSelectedList = "default_list";

		[Register ("EXTRA_RESULT")]
		public const string ExtraResult = "select_result";

		[Register ("EXTRA_SELECT_COUNT")]
		public const string ExtraSelectCount = "max_select_count";

		[Register ("EXTRA_SELECT_MODE")]
		public const string ExtraSelectMode = "select_count_mode";

		[Register ("EXTRA_SHOW_CAMERA")]
		public const string ExtraShowCamera = "show_camera";

		/// <summary>
		/// Register maps these to the Java int fields of the same names, so the values 1 and 0 must
		/// match what the Java class defines.
		/// </summary>
		[Register ("MODE_MULTI")]
		public const int ModeMulti = 1;

		[Register ("MODE_SINGLE")]
		public const int ModeSingle = 0;

		/// <summary>
		/// Starts as IntPtr.Zero and is filled on the first read of class_ref; FindClass takes it
		/// by ref, looks the class up only while it is still zero, and afterwards hands back the
		/// cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("me/prirorex/multi_image_selector/MultiImageSelectorActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the boundary between Java and
		/// managed code; the wrapper methods below compare GetType() with ThresholdType to choose
		/// between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (MultiImageSelectorActivity); }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object; transfer says whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected MultiImageSelectorActivity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, looked up only on the path that creates
		/// an instance of exactly this class.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public MultiImageSelectorActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, so
			// creating another Java object here would leave two of them.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be created from the subclass's own Java
			// type so that its overrides are reached; StartCreateInstance by Type allocates it and
			// FinishCreateInstance runs its "()V" constructor.
			if (GetType () != typeof (MultiImageSelectorActivity)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to SetHandle, which takes ownership
			// of it; FinishCreateInstance must follow, because the object only runs its
			// constructor there.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate handed to the Java side for onCameraShot; the getter builds it on
		/// first use and returns the same instance after that.
		/// </summary>
		static Delegate cb_onCameraShot_Ljava_io_File_;
		static Delegate GetOnCameraShot_Ljava_io_File_Handler ()
		{
			if (cb_onCameraShot_Ljava_io_File_ == null)
				cb_onCameraShot_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraShot_Ljava_io_File_);
			return cb_onCameraShot_Ljava_io_File_;
		}

		/// <summary>
		/// Entry point for calls from Java: both handles are wrapped with DoNotTransfer because the
		/// references belong to the Java call frame, then the virtual OnCameraShot runs, so a
		/// managed override is reached.
		/// </summary>
		static void n_OnCameraShot_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MultiImageSelectorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraShot (p0);
		}

		static IntPtr id_onCameraShot_Ljava_io_File_;
		/// <summary>
		/// Called from managed code, this forwards to the Java implementation with the File passed
		/// as its Java handle.
		/// </summary>
		[Register ("onCameraShot", "(Ljava/io/File;)V", "GetOnCameraShot_Ljava_io_File_Handler")]
		public virtual void OnCameraShot (global::Java.IO.File p0)
		{
			if (id_onCameraShot_Ljava_io_File_ == IntPtr.Zero)
				id_onCameraShot_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "onCameraShot", "(Ljava/io/File;)V");
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			// Example: a subclass overrides OnCameraShot and calls base.OnCameraShot; GetType()
			// differs from ThresholdType, so CallNonvirtualVoidMethod runs this class's Java
			// method directly instead of dispatching virtually back into the override, which would
			// recurse. The ID on that path is looked up on every call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCameraShot_Ljava_io_File_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraShot", "(Ljava/io/File;)V"), __args);
		}

		/// <summary>
		/// Same caching pattern as the camera-shot delegate, for onImageSelected.
		/// </summary>
		static Delegate cb_onImageSelected_Ljava_lang_String_;
		static Delegate GetOnImageSelected_Ljava_lang_String_Handler ()
		{
			if (cb_onImageSelected_Ljava_lang_String_ == null)
				cb_onImageSelected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnImageSelected_Ljava_lang_String_);
			return cb_onImageSelected_Ljava_lang_String_;
		}

		static void n_OnImageSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MultiImageSelectorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted into a managed string here; the Java reference itself
			// is not released, since the caller owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnImageSelected (p0);
		}

		static IntPtr id_onImageSelected_Ljava_lang_String_;
		[Register ("onImageSelected", "(Ljava/lang/String;)V", "GetOnImageSelected_Ljava_lang_String_Handler")]
		public virtual void OnImageSelected (string p0)
		{
			if (id_onImageSelected_Ljava_lang_String_ == IntPtr.Zero)
				id_onImageSelected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onImageSelected", "(Ljava/lang/String;)V");
			// NewString creates a Java local reference, and the finally block deletes it even when
			// the Java call throws, so repeated calls don't pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue[1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onImageSelected_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onImageSelected", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onImageUnselected_Ljava_lang_String_;
		static Delegate GetOnImageUnselected_Ljava_lang_String_Handler ()
		{
			if (cb_onImageUnselected_Ljava_lang_String_ == null)
				cb_onImageUnselected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnImageUnselected_Ljava_lang_String_);
			return cb_onImageUnselected_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for onImageUnselected; it follows the same conversion steps as
		/// onImageSelected and then runs the virtual method.
		/// </summary>
		static void n_OnImageUnselected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MultiImageSelectorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnImageUnselected (p0);
		}

		static IntPtr id_onImageUnselected_Ljava_lang_String_;
		[Register ("onImageUnselected", "(Ljava/lang/String;)V", "GetOnImageUnselected_Ljava_lang_String_Handler")]
		public virtual void OnImageUnselected (string p0)
		{
			if (id_onImageUnselected_Ljava_lang_String_ == IntPtr.Zero)
				id_onImageUnselected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onImageUnselected", "(Ljava/lang/String;)V");
			// Converts the managed string into a Java local reference, which the finally block
			// frees after the call whether or not it succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue[1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onImageUnselected_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onImageUnselected", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onShootClick;
		static Delegate GetOnShootClickHandler ()
		{
			if (cb_onShootClick == null)
				cb_onShootClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShootClick);
			return cb_onShootClick;
		}

		/// <summary>
		/// onShootClick takes no argument, so only the instance handle needs converting before the
		/// virtual call.
		/// </summary>
		static void n_OnShootClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<MultiImageSelectorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShootClick ();
		}

		static IntPtr id_onShootClick;
		[Register ("onShootClick", "()V", "GetOnShootClickHandler")]
		public virtual void OnShootClick ()
		{
			if (id_onShootClick == IntPtr.Zero)
				id_onShootClick = JNIEnv.GetMethodID (class_ref, "onShootClick", "()V");
			// No argument array is built; the same check of exact type against subclass picks
			// virtual or nonvirtual dispatch as in the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onShootClick);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onShootClick", "()V"));
		}

		static Delegate cb_onSingleImageSelected_Ljava_lang_String_;
		static Delegate GetOnSingleImageSelected_Ljava_lang_String_Handler ()
		{
			if (cb_onSingleImageSelected_Ljava_lang_String_ == null)
				cb_onSingleImageSelected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSingleImageSelected_Ljava_lang_String_);
			return cb_onSingleImageSelected_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for onSingleImageSelected; the string is converted and the virtual
		/// method runs, so a managed override sees it.
		/// </summary>
		static void n_OnSingleImageSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MultiImageSelectorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleImageSelected (p0);
		}

		static IntPtr id_onSingleImageSelected_Ljava_lang_String_;
		[Register ("onSingleImageSelected", "(Ljava/lang/String;)V", "GetOnSingleImageSelected_Ljava_lang_String_Handler")]
		public virtual void OnSingleImageSelected (string p0)
		{
			if (id_onSingleImageSelected_Ljava_lang_String_ == IntPtr.Zero)
				id_onSingleImageSelected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSingleImageSelected", "(Ljava/lang/String;)V");
			// Same local-reference handling as OnImageSelected: create before the call, delete in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue[] __args = new JValue[1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSingleImageSelected_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSingleImageSelected", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setNewSelected_Ljava_util_ArrayList_;
		static Delegate GetSetNewSelected_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setNewSelected_Ljava_util_ArrayList_ == null)
				cb_setNewSelected_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNewSelected_Ljava_util_ArrayList_);
			return cb_setNewSelected_Ljava_util_ArrayList_;
		}

		static void n_SetNewSelected_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<MultiImageSelectorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped as IList<string> with DoNotTransfer, so the Java
			// call keeps ownership of the reference.
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNewSelected (p0);
		}

		static IntPtr id_setNewSelected_Ljava_util_ArrayList_;
		[Register ("setNewSelected", "(Ljava/util/ArrayList;)V", "GetSetNewSelected_Ljava_util_ArrayList_Handler")]
		public virtual void SetNewSelected (IList<string> p0)
		{
			if (id_setNewSelected_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_setNewSelected_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setNewSelected", "(Ljava/util/ArrayList;)V");
			// ToLocalJniHandle produces a Java list as a local reference for the ArrayList
			// parameter; the finally block deletes that reference once the call returns or throws.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue[] __args = new JValue[1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setNewSelected_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNewSelected", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// These setters are static, so there is no instance and no threshold check: the ID comes
		/// from GetStaticMethodID and the call goes to class_ref itself.
		/// </summary>
		static IntPtr id_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_;
		[Register ("setOnSelectComplatedListener", "(Lme/prirorex/multi_image_selector/adapter/OnSelectComplatedListener;)V", "")]
		public static void SetOnSelectComplatedListener (IOnSelectComplatedListener p0)
		{
			if (id_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_ == IntPtr.Zero)
				id_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_ = JNIEnv.GetStaticMethodID (class_ref, "setOnSelectComplatedListener", "(Lme/prirorex/multi_image_selector/adapter/OnSelectComplatedListener;)V");
			JValue[] __args = new JValue[1];
			// The listener is passed as its Java handle; the remove paths of the events below pass
			// null here to clear the listener.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_, __args);
		}

		static IntPtr id_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_;
		[Register ("setOnShootBtnClickListener", "(Lme/prirorex/multi_image_selector/adapter/OnShootBtnClickListener;)V", "")]
		public static void SetOnShootBtnClickListener (IOnShootBtnClickListener p0)
		{
			if (id_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_ == IntPtr.Zero)
				id_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_ = JNIEnv.GetStaticMethodID (class_ref, "setOnShootBtnClickListener", "(Lme/prirorex/multi_image_selector/adapter/OnShootBtnClickListener;)V");
			JValue[] __args = new JValue[1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_, __args);
		}

		/// <summary>
		/// MulitSelected and SingleSelected both go through this one field, so both events add
		/// their handlers to the same implementor, and a single Java listener serves the two.
		/// </summary>
		WeakReference weak_implementor_SetOnSelectComplatedListener;

		public event EventHandler<MulitSelectedEventArgs> MulitSelected {
			add {
				// If the weak reference holds no live implementor, AddEventHandler creates one
				// with the factory and passes it to SetOnSelectComplatedListener before adding the
				// handler, so the first handler added installs the listener.
				EventHelper.AddEventHandler<IOnSelectComplatedListener, IOnSelectComplatedListenerImplementor> (
						ref weak_implementor_SetOnSelectComplatedListener,
						__CreateIOnSelectComplatedListenerImplementor,
						SetOnSelectComplatedListener,
						__h => __h.MulitSelectedHandler += value);
			}
			remove {
				// After removing the handler, __IsEmpty checks whether the shared implementor
				// still has any handlers; only when none remain does the lambda clear the Java
				// listener with null, so removing MulitSelected alone leaves a SingleSelected
				// handler working.
				EventHelper.RemoveEventHandler<IOnSelectComplatedListener, IOnSelectComplatedListenerImplementor> (
						ref weak_implementor_SetOnSelectComplatedListener,
						IOnSelectComplatedListenerImplementor.__IsEmpty,
						__v => SetOnSelectComplatedListener (null),
						__h => __h.MulitSelectedHandler -= value);
			}
		}

		public event EventHandler<SingleSelectedEventArgs> SingleSelected {
			add {
				EventHelper.AddEventHandler<IOnSelectComplatedListener, IOnSelectComplatedListenerImplementor> (
						ref weak_implementor_SetOnSelectComplatedListener,
						__CreateIOnSelectComplatedListenerImplementor,
						SetOnSelectComplatedListener,
						__h => __h.SingleSelectedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IOnSelectComplatedListener, IOnSelectComplatedListenerImplementor> (
						ref weak_implementor_SetOnSelectComplatedListener,
						IOnSelectComplatedListenerImplementor.__IsEmpty,
						__v => SetOnSelectComplatedListener (null),
						__h => __h.SingleSelectedHandler -= value);
			}
		}

		/// <summary>
		/// Factory given to AddEventHandler; the implementor receives this activity, used as the
		/// sender passed to the event handlers.
		/// </summary>
		IOnSelectComplatedListenerImplementor __CreateIOnSelectComplatedListenerImplementor ()
		{
			return new IOnSelectComplatedListenerImplementor (this);
		}

		/// <summary>
		/// Separate weak reference for the shoot-button listener, so its lifetime does not depend
		/// on the select-completed listener.
		/// </summary>
		WeakReference weak_implementor_SetOnShootBtnClickListener;

		public event EventHandler<ShootBtnClickEventArgs> ShootBtnClick {
			add {
				// The same pattern as the selection events: the first handler creates the
				// implementor and installs it with SetOnShootBtnClickListener, and later handlers
				// are added to that implementor.
				EventHelper.AddEventHandler<IOnShootBtnClickListener, IOnShootBtnClickListenerImplementor> (
						ref weak_implementor_SetOnShootBtnClickListener,
						__CreateIOnShootBtnClickListenerImplementor,
						SetOnShootBtnClickListener,
						__h => __h.Handler += value);
			}
			remove {
				// When the last ShootBtnClick handler is removed, the Java listener is cleared
				// with null; while handlers remain, it stays installed.
				EventHelper.RemoveEventHandler<IOnShootBtnClickListener, IOnShootBtnClickListenerImplementor> (
						ref weak_implementor_SetOnShootBtnClickListener,
						IOnShootBtnClickListenerImplementor.__IsEmpty,
						__v => SetOnShootBtnClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the shoot-button implementor, which is built around this activity in the
		/// same way as the select-completed one.
		/// </summary>
		IOnShootBtnClickListenerImplementor __CreateIOnShootBtnClickListenerImplementor ()
		{
			return new IOnShootBtnClickListenerImplementor (this);
		}
	}
}
