// Stand-in for Mono.Android's Android.Views.Animations namespace (view animations, interpolators).
// Types and members only; every member returns its default.
using System;

namespace Android.Views.Animations
{
	public interface IInterpolator : Android.Animation.ITimeInterpolator { }

	public abstract class Animation : Java.Lang.Object
	{
		public long Duration { get; set; }
		public int RepeatCount { get; set; }
		public IInterpolator Interpolator { get; set; }
		public event EventHandler<AnimationEndEventArgs> AnimationEnd { add {} remove {} }
		public class AnimationEndEventArgs : EventArgs { }
	}

	public class AlphaAnimation : Animation { public AlphaAnimation (float fromAlpha, float toAlpha) {} }

	public class TranslateAnimation : Animation
	{
		public TranslateAnimation (Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue) {}
	}

	public enum Dimension { Absolute = 0 }

	public class AnimationUtils : Java.Lang.Object
	{
		public static Animation LoadAnimation (Android.Content.Context context, int id) => null;
	}

	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
	{
		public DecelerateInterpolator (float factor) {}
		/// <summary>
		/// Always 0 here, while the platform returns an eased value that runs from 0 to 1 as input
		/// goes from 0 to 1.
		/// </summary>
		public float GetInterpolation (float input) => 0;
	}
}
