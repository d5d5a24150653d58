// Stand-in for the Android support library v4 (Xamarin.Android.Support.v4), namespace Android.Support.V4.App
// (fragments, their manager and activity).
// Types and members only; every member returns its default.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	public class Fragment : Java.Lang.Object
	{
		public Fragment () {}

		/// <summary>
		/// Always null in this stub, unlike the support library, where it returns the hosting
		/// activity once the fragment is attached.
		/// </summary>
		public Android.App.Activity Activity => null;
		public Android.Content.Context Context => null;
		public Android.OS.Bundle Arguments { get; set; }
		public FragmentManager ChildFragmentManager => null;
		public bool IsAdded => false;
		public bool IsVisible => false;
		public bool IsRemoving => false;
		public void StartActivity (Android.Content.Intent intent) {}

		public virtual Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState) => null;
		public virtual void OnResume () {}
		public virtual void OnPause () {}
		public virtual bool UserVisibleHint { get; set; }
	}

	public class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity () {}
	}

	public class DialogFragment : Fragment
	{
		public DialogFragment () {}
		public Android.App.Dialog Dialog => null;
		public void SetStyle (int style, int theme) {}
		public void Show (FragmentManager manager, string tag) {}
	}

	public abstract class FragmentManager : Java.Lang.Object
	{
		public abstract FragmentTransaction BeginTransaction ();
	}

	public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		public FragmentStatePagerAdapter (FragmentManager fm) {}
		public abstract Fragment GetItem (int position);
	}
	public abstract class FragmentTransaction : Java.Lang.Object
	{
		public abstract FragmentTransaction Add (int containerViewId, Fragment fragment);
		public abstract FragmentTransaction Hide (Fragment fragment);
		public abstract FragmentTransaction Show (Fragment fragment);
		public abstract int CommitAllowingStateLoss ();
	}
}
