/*
 * Creates and fills a Java image object for the SDK: the parameterless constructor makes a new
 * Java instance, and ImagePath writes its imagePath string field. The constructor picks one of
 * three paths: keep an already attached Java instance, create the Java peer of a C# subclass, or
 * create this Java class through a cached constructor ID. An instance can be placed in
 * MeipaiMessage.MediaObject, which takes any Java object. ImagePath can be set but not read back
 * from C#.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Mivorix.Meipaimv.Sdk.Modelmsg
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiImageObject']"
	[global::Android.Runtime.Register ("com/mivorix/meipaimv/sdk/modelmsg/MeipaiImageObject", DoNotGenerateAcw=true)]
	public class MeipaiImageObject : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference shared by the constructor ID and field ID lookups.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mivorix/meipaimv/sdk/modelmsg/MeipaiImageObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MeipaiImageObject); }
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor "&lt;init&gt;" with signature "()V".
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiImageObject']/constructor[@name='MeipaiImageObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MeipaiImageObject () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached, creating another would give this wrapper two
			// Java objects, so it stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass has its own Java peer class, so the instance is created from GetType()
			// rather than from this class's constructor ID.
			if (GetType () != typeof (MeipaiImageObject)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact type reaches this point; the constructor ID is looked up once and
			// reused for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the object, and TransferLocalRef makes this wrapper
			// own that local reference; FinishCreateInstance then runs the Java constructor on
			// Handle, so SetHandle has to come first.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Field ID for imagePath, resolved on first write with the String type signature.
		/// </summary>
		static IntPtr imagePath_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mivorix.meipaimv.sdk.modelmsg']/class[@name='MeipaiImageObject']/field[@name='imagePath']"
		[Register ("imagePath")]
		public string ImagePath {
			set {
				if (imagePath_jfieldId == IntPtr.Zero)
					imagePath_jfieldId = JNIEnv.GetFieldID (class_ref, "imagePath", "Ljava/lang/String;");
				// A temporary Java string built from value, released in finally once the field
				// holds it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, imagePath_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
#pragma warning restore 1591
