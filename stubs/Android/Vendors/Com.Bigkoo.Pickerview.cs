// Stand-in for the Android-PickerView binding (Com.Bigkoo.Pickerview, .Listener): option and time picker dialogs.
// Types and members only; every member returns its default.
using System;
using System.Collections;
using Android.Content;

namespace Com.Bigkoo.Pickerview
{
	/// <summary>
	/// No dialog appears in this stub, and no select listener is ever called. In the library, Show
	/// displays the picker, and the listener receives the chosen indexes or date.
	/// </summary>
	public class OptionsPickerView : Java.Lang.Object
	{
		public OptionsPickerView (Context context) {}
		public void SetPicker (IList options1Items) {}
		public void SetPickerAsync (IList options1Items, IList options2Items, IList options3Items, Listener.IOnItemSelectedListener option1Listener, Listener.IOnItemSelectedListener option2Listener, bool linkage) {}
		public void NotifyOption23DataChanged (IList options2Items, IList options3Items) {}
		public void NotifyOption3DataChanged (IList options3Items) {}
		public void SetSelectOptions (int option1) {}
		public void SetSelectOptions (int option1, int option2) {}
		public void SetSelectOptions (int option1, int option2, int option3) {}
		public void SetCyclic (bool cyclic) {}
		public void SetCyclic (bool cyclic1, bool cyclic2, bool cyclic3) {}
		public void SetMaxTextLength (int length) {}
		public void SetTitle (string title) {}
		public void SetOnoptionsSelectListener (IOnOptionsSelectListener listener) {}
		public void Show () {}
		public interface IOnOptionsSelectListener { void OnOptionsSelect (int p0, int p1, int p2); }
	}

	public class TimePickerView : Java.Lang.Object
	{
		public TimePickerView (Context context, Type type) {}
		public void SetRange (int startYear, int endYear) {}
		public void SetTime (Java.Util.Date date) {}
		public void SetTitle (string title) {}
		public void SetCyclic (bool cyclic) {}
		public void SetCancelable (bool cancelable) {}
		public void SetOnTimeSelectListener (IOnTimeSelectListener listener) {}
		public void Show () {}
		public sealed class Type : Java.Lang.Object { public static Type YearMonthDay => null; }
		public interface IOnTimeSelectListener { void OnTimeSelect (Java.Util.Date p0); }
	}
}

namespace Com.Bigkoo.Pickerview.Listener
{
	public interface IOnItemSelectedListener { void OnItemSelected (int p0); }
}
