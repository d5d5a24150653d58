/*
 * Supplies an indicator slider made of one plain View filled with a single color.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Cynovio.MvvmCross.Droid.Views.ViewPager.Slidebar
{
    /// <summary>
    /// 纯色滑块，高度固定（px）。
    /// </summary>
    public class ColorBar : IScrollBar
    {
        private readonly View view;
        private readonly int height;

        public ColorBar(Context context, Color color, int height)
        {
            view = new View(context);
            view.SetBackgroundColor(color);
            this.height = height;
        }

        public View GetSlideView()
        {
            return view;
        }

        public int GetHeight(int tabHeight)
        {
            // Returns the height given to the constructor, whatever tabHeight is.
            return height;
        }
    }
}
