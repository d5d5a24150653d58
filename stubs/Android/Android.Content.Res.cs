// Stand-in for Mono.Android's Android.Content.Res namespace (resources, typed attribute arrays, colour lists, assets).
// Types and members only; every member returns its default.
using System;
using Android.Graphics;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		public virtual Android.Util.DisplayMetrics DisplayMetrics => null;
		public virtual string GetString (int id) => null;
		public virtual Color GetColor (int id) => default;
		public virtual int GetIdentifier (string name, string defType, string defPackage) => 0;
	}

	public sealed class TypedArray : Java.Lang.Object
	{
		public int IndexCount => 0;
		public int GetIndex (int at) => 0;
		/// <summary>
		/// These getters ignore defValue and return 0 or false. The real TypedArray returns
		/// defValue when the attribute at index is not set.
		/// </summary>
		public bool GetBoolean (int index, bool defValue) => false;
		public int GetInt (int index, int defValue) => 0;
		public int GetInteger (int index, int defValue) => 0;
		public float GetFloat (int index, float defValue) => 0;
		public float GetDimension (int index, float defValue) => 0;
		public int GetDimensionPixelSize (int index, int defValue) => 0;
		public Color GetColor (int index, int defValue) => default;
		public ColorStateList GetColorStateList (int index) => null;
		public int GetResourceId (int index, int defValue) => 0;
		public string GetString (int index) => null;
		public void Recycle () {}
	}

	public class ColorStateList : Java.Lang.Object { public int DefaultColor => 0; }
	public sealed class AssetManager : Java.Lang.Object { }
}
