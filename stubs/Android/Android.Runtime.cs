// Stand-in for Mono.Android's Android.Runtime namespace (JNI bridge: Register, JNIEnv, JValue, handles; Preserve,
// GeneratedEnum, ResourceIdManager).
// Types and members only; every member returns its default.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) {}
		public RegisterAttribute (string name, string signature, string connector) {}
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute { public bool AllMembers; public bool Conditional; }

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	/// <summary>
	/// This stub does nothing, so ids such as those in the Cynovio dialogs Resource class stay 0.
	/// The real ResourceIdManager finds the application's resource designer and calls its
	/// UpdateIdValues, which copies the app's ids into them.
	/// </summary>
	public static class ResourceIdManager { public static void UpdateIdValues () {} }

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public struct JValue
	{
		public JValue (bool value) {}
		public JValue (int value) {}
		public JValue (IntPtr value) {}
		public JValue (IJavaObject value) {}
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => null;
	}

	public class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;
	}

	/// <summary>
	/// Every call here does nothing and returns IntPtr.Zero, false, 0 or null. The real JNIEnv
	/// calls into the Java VM, and lookups such as FindClass and GetMethodID throw a Java exception
	/// when the class or member is not found.
	/// </summary>
	public static unsafe class JNIEnv
	{
		public static IntPtr FindClass (string classname) => IntPtr.Zero;
		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle) => IntPtr.Zero;
		public static IntPtr GetObjectClass (IntPtr jobject) => IntPtr.Zero;
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => false;
		public static string GetClassNameFromInstance (IntPtr jobject) => null;

		public static IntPtr NewGlobalRef (IntPtr jobject) => IntPtr.Zero;
		public static void DeleteGlobalRef (IntPtr jobject) {}
		public static void DeleteLocalRef (IntPtr jobject) {}
		public static IntPtr ToLocalJniHandle (IJavaObject value) => IntPtr.Zero;

		public static IntPtr NewString (string text) => IntPtr.Zero;
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) {}
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) {}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) {}
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) {}
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue[] parms) {}
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) {}
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) {}
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue[] parms) {}
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue[] parms) {}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => false;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => false;

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => 0;
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) {}
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) {}
	}
}
