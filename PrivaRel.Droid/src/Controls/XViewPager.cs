/*
 * A ViewPager whose touch paging can be locked and which exposes a bindable ItemsSource. Touch
 * paging starts locked because canScroll defaults to false; IsCanScroll or ToggleLock unlocks it.
 * ItemsSource only stores the value and raises OnItemsSourceChanged, leaving any adapter update to
 * subscribers.
 */
using System;
using System.Collections;
using Android.Content;

using Android.Util;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Attributes;

namespace PrivaRel.Droid.Controls
{
	public class XViewPager : ViewPager
	{
		public XViewPager(Context context) : base(context)
		{
		}

		public XViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

        /// <summary>
        /// Constructor the Xamarin runtime uses when it wraps an existing Java instance.
        /// </summary>
        protected XViewPager(IntPtr javaReference, JniHandleOwnership transfer): base (javaReference, transfer)
        {
        }

        public event EventHandler OnItemsSourceChanged;

        private bool canScroll;

        private IEnumerable _itemsource;

        /// <summary>
        /// MvvmCross sets this to null when bindings are cleared, so subscribers also see a change
        /// to null.
        /// </summary>
        [MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            get
            {
                return _itemsource;
            }

            set
            {
                _itemsource = value;
                ItemsSourceChanged();
            }
        }

        private void ItemsSourceChanged()
        {
            if (OnItemsSourceChanged != null) OnItemsSourceChanged(this, new EventArgs());
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // While locked, the pager neither intercepts nor handles touches. Any exception from
            // the base intercept counts as not intercepting.
            if (canScroll)
            {
                try
                {
                    return base.OnInterceptTouchEvent(ev);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            if (canScroll)
            {
                return base.OnTouchEvent(ev);
            }
            else
            {
                return false;
            }
        }

        public void ToggleLock()
        {
            canScroll = !canScroll;
        }

        public bool IsCanScroll
        {
            get
            {
                return canScroll;
            }
            set
            {
                canScroll = value;
            }
        }
    }
}
