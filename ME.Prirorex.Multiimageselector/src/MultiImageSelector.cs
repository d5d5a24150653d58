/*
 * Exposes the Java class MultiImageSelector to managed code by forwarding each call over JNI and
 * wrapping the returned Java object. The configuration methods (Multi, Single, Count, ShowCamera,
 * ChooseImage and Origin) each return a MultiImageSelector, so calls can be chained from Create()
 * through to one of the two Start overloads. Each instance method looks up its JNI method ID once,
 * caches it in a static field, and then picks a virtual or non-virtual call depending on whether
 * the runtime type is exactly this class. The n_ callbacks carry calls the other way, from Java
 * into managed overrides. Three events attach listener implementor objects through the two
 * listener setters.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Support.V4.App;
using Java.Interop;
using Java.Lang;
using Java.Util;
using ME.Prirorex.Multi_image_selector.Adapter;

namespace ME.Prirorex.Multi_image_selector {
	/// <summary>
	/// Binds this type to the existing Java class of the same path. DoNotGenerateAcw stops the
	/// build from producing a Java wrapper class for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("me/prirorex/multi_image_selector/MultiImageSelector", DoNotGenerateAcw=true)]
	public class MultiImageSelector : global::Java.Lang.Object {

		/// <summary>
		/// Holds the same string value as the Java constant EXTRA_RESULT, so managed code can read
		/// it without a JNI field lookup.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_RESULT")]
		public const string ExtraResult = "select_result";

		/// <summary>
		/// Cached JNI class handle. It stays IntPtr.Zero until class_ref first resolves the class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name on first use and stores it in java_class_handle,
		/// so later reads reuse the stored handle. Every method-ID lookup and the static Create
		/// call depend on this handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("me/prirorex/multi_image_selector/MultiImageSelector", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime which Java class counts as the base for this binding. Each method
		/// below passes it to CallNonvirtual*Method when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every instance method. An equal result means the object is
		/// exactly this binding type, and an ordinary virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MultiImageSelector); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value says whether the wrapper takes
		/// over the JNI reference or leaves it to the caller.
		/// </summary>
		protected MultiImageSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lazily created delegate that Java uses to reach a managed override of ChooseImage. It
		/// stays null until the handler getter is first asked for it.
		/// </summary>
		static Delegate cb_chooseImage_Z;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the third argument of the Register attribute on ChooseImage,
		/// not called directly. It builds the wrapped delegate once and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetChooseImage_ZHandler ()
		{
			if (cb_chooseImage_Z == null)
				cb_chooseImage_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ChooseImage_Z);
			return cb_chooseImage_Z;
		}

		/// <summary>
		/// Entry point when Java calls chooseImage on an object backed by a managed subclass. It
		/// wraps native__this without taking ownership (DoNotTransfer), because the reference
		/// belongs to the JNI caller. It then dispatches to the virtual ChooseImage and returns the
		/// result as a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_ChooseImage_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ChooseImage (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for chooseImage with a boolean argument (the Z in the JNI
		/// signature) and a MultiImageSelector return. IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		static IntPtr id_chooseImage_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='chooseImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("chooseImage", "(Z)Lme/prirorex/multi_image_selector/MultiImageSelector;", "GetChooseImage_ZHandler")]
		public virtual unsafe global::ME.Prirorex.Multi_image_selector.MultiImageSelector ChooseImage (bool p0)
		{
			// Method IDs stay valid for as long as the class is loaded, so one lookup against
			// class_ref serves every later call.
			if (id_chooseImage_Z == IntPtr.Zero)
				id_chooseImage_Z = JNIEnv.GetMethodID (class_ref, "chooseImage", "(Z)Lme/prirorex/multi_image_selector/MultiImageSelector;");
			// The single argument lives in a stack-allocated JValue array that only needs to last
			// for the synchronous JNI call below.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For an exact instance, the cached ID is called virtually. For a managed subclass,
			// the Java base implementation is called non-virtually instead, so a subclass override
			// that calls base does not loop back into itself through n_ChooseImage_Z. The
			// non-virtual branch looks up its method ID on every call rather than caching it. In
			// both branches the result is wrapped with TransferLocalRef, so the wrapper takes
			// ownership of the returned local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallObjectMethod  (Handle, id_chooseImage_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "chooseImage", "(Z)Lme/prirorex/multi_image_selector/MultiImageSelector;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for Count, created on first request by GetCount_IHandler in the same
		/// way as the chooseImage delegate.
		/// </summary>
		static Delegate cb_count_I;
#pragma warning disable 0169
		static Delegate GetCount_IHandler ()
		{
			if (cb_count_I == null)
				cb_count_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Count_I);
			return cb_count_I;
		}

		/// <summary>
		/// Java-to-managed path for count: it wraps the Java object without taking ownership,
		/// passes the int unchanged to the virtual Count, and hands back a local reference to the
		/// result.
		/// </summary>
		static IntPtr n_Count_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for count(int), whose JNI signature takes I (int) and returns a
		/// MultiImageSelector. It is filled on the first call to Count.
		/// </summary>
		static IntPtr id_count_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='count' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("count", "(I)Lme/prirorex/multi_image_selector/MultiImageSelector;", "GetCount_IHandler")]
		public virtual unsafe global::ME.Prirorex.Multi_image_selector.MultiImageSelector Count (int p0)
		{
			if (id_count_I == IntPtr.Zero)
				id_count_I = JNIEnv.GetMethodID (class_ref, "count", "(I)Lme/prirorex/multi_image_selector/MultiImageSelector;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallObjectMethod  (Handle, id_count_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "count", "(I)Lme/prirorex/multi_image_selector/MultiImageSelector;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the static factory. It is resolved with GetStaticMethodID, because create
		/// has no receiver object.
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lme/prirorex/multi_image_selector/MultiImageSelector;", "")]
		public static unsafe global::ME.Prirorex.Multi_image_selector.MultiImageSelector Create ()
		{
			// The lazy lookup keeps the class and method resolution off the path until Create is
			// first called.
			if (id_create == IntPtr.Zero) {
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lme/prirorex/multi_image_selector/MultiImageSelector;");
			}
			// Called through the class handle rather than an instance. A static method has no
			// override to protect, so there is no threshold check, and the local reference
			// returned is owned by the new wrapper. This is the usual starting point of a call
			// chain, e.g. Create().Multi().Count(p0).
			return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for the no-argument Multi method. It stays null until GetMultiHandler
		/// first builds it.
		/// </summary>
		static Delegate cb_multi;
#pragma warning disable 0169
		static Delegate GetMultiHandler ()
		{
			if (cb_multi == null)
				cb_multi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Multi);
			return cb_multi;
		}

		/// <summary>
		/// Lets Java reach a managed override of Multi. There are no parameters to convert, only
		/// the wrapped receiver and the returned object.
		/// </summary>
		static IntPtr n_Multi (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Multi ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for multi(), signature ()L...MultiImageSelector;. It is resolved on the first
		/// call only.
		/// </summary>
		static IntPtr id_multi;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='multi' and count(parameter)=0]"
		[global::Android.Runtime.Register ("multi", "()Lme/prirorex/multi_image_selector/MultiImageSelector;", "GetMultiHandler")]
		public virtual global::ME.Prirorex.Multi_image_selector.MultiImageSelector Multi ()
		{
			if (id_multi == IntPtr.Zero)
				id_multi = JNIEnv.GetMethodID (class_ref, "multi", "()Lme/prirorex/multi_image_selector/MultiImageSelector;");
			// The same exact-type or subclass split as the other wrappers. Since there are no
			// arguments, the JNI call takes no JValue array.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallObjectMethod  (Handle, id_multi), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "multi", "()Lme/prirorex/multi_image_selector/MultiImageSelector;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for Origin, which receives a java.util.ArrayList from Java.
		/// </summary>
		static Delegate cb_origin_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetOrigin_Ljava_util_ArrayList_Handler ()
		{
			if (cb_origin_Ljava_util_ArrayList_ == null)
				cb_origin_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Origin_Ljava_util_ArrayList_);
			return cb_origin_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Converts both incoming handles with DoNotTransfer: the receiver and the list stay owned
		/// by the Java caller.
		/// </summary>
		static IntPtr n_Origin_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ME.Prirorex.Multi_image_selector.MultiImageSelector __this = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Exposes the Java list handle as an IList<string>, so the managed Origin override
			// sees an ordinary list type.
			System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Origin (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for origin, whose JNI signature takes a java.util.ArrayList.
		/// </summary>
		static IntPtr id_origin_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='origin' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register ("origin", "(Ljava/util/ArrayList;)Lme/prirorex/multi_image_selector/MultiImageSelector;", "GetOrigin_Ljava_util_ArrayList_Handler")]
		public virtual unsafe global::ME.Prirorex.Multi_image_selector.MultiImageSelector Origin (System.Collections.Generic.IList<string> p0)
		{
			if (id_origin_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_origin_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "origin", "(Ljava/util/ArrayList;)Lme/prirorex/multi_image_selector/MultiImageSelector;");
			// Turns the managed list into a Java list handle held as a local reference. The
			// finally block below owns it and releases it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// The try/finally ties the lifetime of native_p0 to this call, including when the JNI
			// call throws.
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::ME.Prirorex.Multi_image_selector.MultiImageSelector __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallObjectMethod  (Handle, id_origin_Ljava_util_ArrayList_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "origin", "(Ljava/util/ArrayList;)Lme/prirorex/multi_image_selector/MultiImageSelector;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the local reference made for the argument, so repeated calls do not pile
				// up local references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Shared by MulitSelected and SingleSelected: both events attach their handlers to the one
		/// implementor kept in this weak reference, so a single OnSelectComplatedListener serves
		/// both.
		/// </summary>
		WeakReference weak_implementor_SetOnSelectComplatedListener;

		/// <summary>
		/// On add, EventHelper reuses the implementor from the weak reference if it is still alive.
		/// Otherwise it builds one with __CreateIOnSelectComplatedListenerImplementor, registers it
		/// through SetOnSelectComplatedListener, and then appends the handler to
		/// MulitSelectedHandler.
		/// </summary>
		public event EventHandler<MulitSelectedEventArgs> MulitSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener, global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerImplementor>(
						ref weak_implementor_SetOnSelectComplatedListener,
						__CreateIOnSelectComplatedListenerImplementor,
						SetOnSelectComplatedListener,
						__h => __h.MulitSelectedHandler += value);
			}
			// Removes the handler. When __IsEmpty reports that the implementor holds no handlers
			// for either event, the listener is cleared by passing null to
			// SetOnSelectComplatedListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener, global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerImplementor>(
						ref weak_implementor_SetOnSelectComplatedListener,
						global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerImplementor.__IsEmpty,
						__v => SetOnSelectComplatedListener (null),
						__h => __h.MulitSelectedHandler -= value);
			}
		}

		/// <summary>
		/// The second event on the same listener. Its handlers go to SingleSelectedHandler of the
		/// implementor shared with MulitSelected, so adding or removing one event does not detach
		/// the other while it still has handlers.
		/// </summary>
		public event EventHandler<SingleSelectedEventArgs> SingleSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener, global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerImplementor>(
						ref weak_implementor_SetOnSelectComplatedListener,
						__CreateIOnSelectComplatedListenerImplementor,
						SetOnSelectComplatedListener,
						__h => __h.SingleSelectedHandler += value);
			}
			// Detaches only once __IsEmpty is true for the whole implementor. A remaining
			// MulitSelected handler keeps the listener registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener, global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerImplementor>(
						ref weak_implementor_SetOnSelectComplatedListener,
						global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerImplementor.__IsEmpty,
						__v => SetOnSelectComplatedListener (null),
						__h => __h.SingleSelectedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper, which calls it only when no live implementor exists. The
		/// new implementor receives this object as its constructor argument.
		/// </summary>
		global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerImplementor __CreateIOnSelectComplatedListenerImplementor ()
		{
			return new global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListenerImplementor (this);
		}

		/// <summary>
		/// Callback delegate that lets Java call a managed override of
		/// SetOnSelectComplatedListener.
		/// </summary>
		static Delegate cb_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_Handler ()
		{
			if (cb_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_ == null)
				cb_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_);
			return cb_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_;
		}

		/// <summary>
		/// Java-to-managed path for the listener setter. It returns nothing, so it is an Action
		/// rather than a Func.
		/// </summary>
		static void n_SetOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ME.Prirorex.Multi_image_selector.MultiImageSelector __this = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener handle as the managed interface, leaving ownership of
			// the reference with Java.
			global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener p0 = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSelectComplatedListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setOnSelectComplatedListener, whose JNI signature ends in V (void return).
		/// </summary>
		static IntPtr id_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='setOnSelectComplatedListener' and count(parameter)=1 and parameter[1][@type='me.prirorex.multi_image_selector.adapter.OnSelectComplatedListener']]"
		[global::Android.Runtime.Register ("setOnSelectComplatedListener", "(Lme/prirorex/multi_image_selector/adapter/OnSelectComplatedListener;)V", "GetSetOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_Handler")]
		public virtual unsafe void SetOnSelectComplatedListener (global::ME.Prirorex.Multi_image_selector.Adapter.IOnSelectComplatedListener p0)
		{
			// The method ID is resolved once, against class_ref, before the first call.
			if (id_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_ == IntPtr.Zero)
				id_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_ = JNIEnv.GetMethodID (class_ref, "setOnSelectComplatedListener", "(Lme/prirorex/multi_image_selector/adapter/OnSelectComplatedListener;)V");
			JValue *__args = stackalloc JValue [1];
			// The listener is passed by its Java handle. The event remove accessors pass null here
			// to detach.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnSelectComplatedListener_Lme_prirorex_multi_image_selector_adapter_OnSelectComplatedListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnSelectComplatedListener", "(Lme/prirorex/multi_image_selector/adapter/OnSelectComplatedListener;)V"), __args);
		}

		/// <summary>
		/// Weak reference to the single implementor behind ShootBtnClick. It is kept separate from
		/// the select-completion implementor because it belongs to a different listener setter.
		/// </summary>
		WeakReference weak_implementor_SetOnShootBtnClickListener;

		/// <summary>
		/// Same add path as the select events: the first handler creates an implementor and
		/// registers it with SetOnShootBtnClickListener, and later handlers join its Handler list.
		/// </summary>
		public event EventHandler<ShootBtnClickEventArgs> ShootBtnClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListener, global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListenerImplementor>(
						ref weak_implementor_SetOnShootBtnClickListener,
						__CreateIOnShootBtnClickListenerImplementor,
						SetOnShootBtnClickListener,
						__h => __h.Handler += value);
			}
			// When the last ShootBtnClick handler is removed, __IsEmpty turns true and the
			// listener is cleared with null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListener, global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListenerImplementor>(
						ref weak_implementor_SetOnShootBtnClickListener,
						global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListenerImplementor.__IsEmpty,
						__v => SetOnShootBtnClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Called only by EventHelper when the weak reference holds no live implementor.
		/// </summary>
		global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListenerImplementor __CreateIOnShootBtnClickListenerImplementor ()
		{
			return new global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListenerImplementor (this);
		}

		/// <summary>
		/// Callback delegate for Java calls into a managed override of SetOnShootBtnClickListener.
		/// </summary>
		static Delegate cb_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_Handler ()
		{
			if (cb_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_ == null)
				cb_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_);
			return cb_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_;
		}

		/// <summary>
		/// Wraps receiver and listener without taking ownership, then dispatches to the virtual
		/// setter.
		/// </summary>
		static void n_SetOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::ME.Prirorex.Multi_image_selector.MultiImageSelector __this = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListener p0 = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnShootBtnClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setOnShootBtnClickListener, filled in lazily by the first call.
		/// </summary>
		static IntPtr id_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='setOnShootBtnClickListener' and count(parameter)=1 and parameter[1][@type='me.prirorex.multi_image_selector.adapter.OnShootBtnClickListener']]"
		[global::Android.Runtime.Register ("setOnShootBtnClickListener", "(Lme/prirorex/multi_image_selector/adapter/OnShootBtnClickListener;)V", "GetSetOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_Handler")]
		public virtual unsafe void SetOnShootBtnClickListener (global::ME.Prirorex.Multi_image_selector.Adapter.IOnShootBtnClickListener p0)
		{
			if (id_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_ == IntPtr.Zero)
				id_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnShootBtnClickListener", "(Lme/prirorex/multi_image_selector/adapter/OnShootBtnClickListener;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOnShootBtnClickListener_Lme_prirorex_multi_image_selector_adapter_OnShootBtnClickListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnShootBtnClickListener", "(Lme/prirorex/multi_image_selector/adapter/OnShootBtnClickListener;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for ShowCamera, built lazily by GetShowCamera_ZHandler.
		/// </summary>
		static Delegate cb_showCamera_Z;
#pragma warning disable 0169
		static Delegate GetShowCamera_ZHandler ()
		{
			if (cb_showCamera_Z == null)
				cb_showCamera_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowCamera_Z);
			return cb_showCamera_Z;
		}

		/// <summary>
		/// Java-to-managed path for showCamera: the boolean passes through unchanged and the result
		/// goes back as a local reference.
		/// </summary>
		static IntPtr n_ShowCamera_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowCamera (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for showCamera, which has the same (Z) signature shape as chooseImage.
		/// </summary>
		static IntPtr id_showCamera_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='showCamera' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("showCamera", "(Z)Lme/prirorex/multi_image_selector/MultiImageSelector;", "GetShowCamera_ZHandler")]
		public virtual unsafe global::ME.Prirorex.Multi_image_selector.MultiImageSelector ShowCamera (bool p0)
		{
			if (id_showCamera_Z == IntPtr.Zero)
				id_showCamera_Z = JNIEnv.GetMethodID (class_ref, "showCamera", "(Z)Lme/prirorex/multi_image_selector/MultiImageSelector;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallObjectMethod  (Handle, id_showCamera_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showCamera", "(Z)Lme/prirorex/multi_image_selector/MultiImageSelector;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for the no-argument Single method.
		/// </summary>
		static Delegate cb_single;
#pragma warning disable 0169
		static Delegate GetSingleHandler ()
		{
			if (cb_single == null)
				cb_single = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Single);
			return cb_single;
		}

		static IntPtr n_Single (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Single ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for single(). It is resolved on first use like the other instance methods.
		/// </summary>
		static IntPtr id_single;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='single' and count(parameter)=0]"
		[global::Android.Runtime.Register ("single", "()Lme/prirorex/multi_image_selector/MultiImageSelector;", "GetSingleHandler")]
		public virtual global::ME.Prirorex.Multi_image_selector.MultiImageSelector Single ()
		{
			if (id_single == IntPtr.Zero)
				id_single = JNIEnv.GetMethodID (class_ref, "single", "()Lme/prirorex/multi_image_selector/MultiImageSelector;");
			// Exact-type instances call the cached ID. Managed subclasses call the Java base
			// method non-virtually, so a base call from an override does not re-enter through
			// n_Single.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallObjectMethod  (Handle, id_single), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "single", "()Lme/prirorex/multi_image_selector/MultiImageSelector;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for the Activity overload of Start. It is keyed by its signature so it
		/// stays apart from the Fragment overload.
		/// </summary>
		static Delegate cb_start_Landroid_app_Activity_I;
#pragma warning disable 0169
		static Delegate GetStart_Landroid_app_Activity_IHandler ()
		{
			if (cb_start_Landroid_app_Activity_I == null)
				cb_start_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Start_Landroid_app_Activity_I);
			return cb_start_Landroid_app_Activity_I;
		}

		/// <summary>
		/// Converts the Activity handle to its managed wrapper with DoNotTransfer before calling
		/// the managed Start, and passes the int through unchanged.
		/// </summary>
		static void n_Start_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ME.Prirorex.Multi_image_selector.MultiImageSelector __this = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for start(Activity, int). The JNI signature tells it apart from the Fragment
		/// overload of the same Java name.
		/// </summary>
		static IntPtr id_start_Landroid_app_Activity_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("start", "(Landroid/app/Activity;I)V", "GetStart_Landroid_app_Activity_IHandler")]
		public virtual unsafe void Start (global::Android.App.Activity p0, int p1)
		{
			if (id_start_Landroid_app_Activity_I == IntPtr.Zero)
				id_start_Landroid_app_Activity_I = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/app/Activity;I)V");
			// Two JValue slots hold the Activity handle and the int, in the order the JNI
			// signature lists them.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_app_Activity_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Landroid/app/Activity;I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the support-library Fragment overload of Start.
		/// </summary>
		static Delegate cb_start_Landroid_support_v4_app_Fragment_I;
#pragma warning disable 0169
		static Delegate GetStart_Landroid_support_v4_app_Fragment_IHandler ()
		{
			if (cb_start_Landroid_support_v4_app_Fragment_I == null)
				cb_start_Landroid_support_v4_app_Fragment_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Start_Landroid_support_v4_app_Fragment_I);
			return cb_start_Landroid_support_v4_app_Fragment_I;
		}

		/// <summary>
		/// Java-to-managed path for start(Fragment, int). The Fragment reference stays owned by the
		/// Java caller.
		/// </summary>
		static void n_Start_Landroid_support_v4_app_Fragment_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::ME.Prirorex.Multi_image_selector.MultiImageSelector __this = global::Java.Lang.Object.GetObject<global::ME.Prirorex.Multi_image_selector.MultiImageSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.App.Fragment p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.Fragment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for start(Fragment, int). It needs its own field because its signature differs
		/// from the Activity overload.
		/// </summary>
		static IntPtr id_start_Landroid_support_v4_app_Fragment_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='me.prirorex.multi_image_selector']/class[@name='MultiImageSelector']/method[@name='start' and count(parameter)=2 and parameter[1][@type='android.support.v4.app.Fragment'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("start", "(Landroid/support/v4/app/Fragment;I)V", "GetStart_Landroid_support_v4_app_Fragment_IHandler")]
		public virtual unsafe void Start (global::Android.Support.V4.App.Fragment p0, int p1)
		{
			if (id_start_Landroid_support_v4_app_Fragment_I == IntPtr.Zero)
				id_start_Landroid_support_v4_app_Fragment_I = JNIEnv.GetMethodID (class_ref, "start", "(Landroid/support/v4/app/Fragment;I)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Void call with the same exact-type or subclass split as the other methods. The
			// Fragment handle and the int go in the two stack-allocated argument slots.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_start_Landroid_support_v4_app_Fragment_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Landroid/support/v4/app/Fragment;I)V"), __args);
		}

	}
}
