// Stand-in for Mono.Android's Android.Animation namespace (property animators).
// Types and members only; every member returns its default.

namespace Android.Animation
{
	public interface ITimeInterpolator { float GetInterpolation (float input); }

	public abstract class Animator : Java.Lang.Object
	{
		public virtual void Start () {}
	}

	public class ValueAnimator : Animator
	{
		public virtual ValueAnimator SetDuration (long duration) => this;
		public void SetInterpolator (ITimeInterpolator value) {}
	}

	public sealed class ObjectAnimator : ValueAnimator
	{
		public static ObjectAnimator OfFloat (Java.Lang.Object target, string propertyName, params float[] values) => null;
		public override ValueAnimator SetDuration (long duration) => this;
	}
}
