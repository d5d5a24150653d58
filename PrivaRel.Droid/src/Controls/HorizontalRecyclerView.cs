/*
 * Makes an MvvmCross RecyclerView scroll horizontally by installing a left-to-right
 * LinearLayoutManager in its context constructors. The JNI handle constructor, which wraps an
 * existing Java instance, installs none.
 */
using System;
using Android.Content;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Android.Util;
using Android.Support.V7.Widget;

namespace PrivaRel.Droid.Controls
{
    public class HorizontalRecyclerView : MvxRecyclerView
    {
        public HorizontalRecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public HorizontalRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context);
        }

        public HorizontalRecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs)
        {
            Init(context);
        }

        void Init(Context context)
        {
            SetLayoutManager(new LinearLayoutManager(context, LinearLayoutManager.Horizontal, false));
        }
    }
}
