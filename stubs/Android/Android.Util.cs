// Stand-in for Mono.Android's Android.Util namespace (attribute sets, display metrics, units, log).
// Types and members only; every member returns its default.
using System;

namespace Android.Util
{
	public interface IAttributeSet { }

	public class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics () {}
		public float Density;
		public int WidthPixels;
		public int HeightPixels;
	}

	public enum ComplexUnitType { Dip = 1, Sp = 2 }

	public class TypedValue : Java.Lang.Object
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics) => 0;
	}

	public sealed class Log
	{
		public static int Debug (string tag, string msg) => 0;
		public static int Info (string tag, string msg) => 0;
		public static int Error (string tag, string msg) => 0;
		public static int Error (string tag, string format, params object[] args) => 0;
	}
}
