/*
 * A TextView with a checked flag that picks its text color: btn_bigrord_bg when checked and
 * base_view_background when not.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;

namespace PrivaRel.Droid.Views.Order
{
    public class StateTextView : TextView
    {
        /// <summary>
        /// Starts false, but no color is applied until IsChecked is first set.
        /// </summary>
        private bool isChecked = false;
        public StateTextView(Context context)
            : base(context)
        {
        }
        public StateTextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
        public bool IsChecked
        {
            get { return isChecked; }
            // Every assignment recolors the text, even when the value is unchanged.
            set
            {
                isChecked = value;
                OnCheckedChanged();
            }
        }
        private void OnCheckedChanged()
        {
            if (isChecked)
            {
                SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(Context, Resource.Color.btn_bigrord_bg)));
            }
            else
            {
                SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(Context, Resource.Color.base_view_background)));
            }
        }
    }
}
