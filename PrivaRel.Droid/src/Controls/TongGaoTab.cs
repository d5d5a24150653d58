/*
 * Builds a tab a quarter of DisplayPxWidth() wide, with a centered 16sp title and a thin bar at
 * the bottom center. IsCurrent colors both title and bar orange_fb when true, or gives a black
 * title on a titlebar_bg bar when false. Until IsCurrent is first set, the title stays gray_b and
 * the bar has no background color. Setting Text also resizes the bar to the title's length.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Support.V4.Content;
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid.Controls
{
    public class TongGaoTab : FrameLayout
    {
        public TongGaoTab(Context context) : this(context, null)
        {
        }

        public TongGaoTab(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView();
        }
        int tabWidth;
        TextView titleTextView;
        Android.Views.View indView;

        void InitView()
        {
            Clickable = true;
            LongClickable = true;
            // A width of 1080 gives 270 per tab.
            tabWidth = (int)(Utils.DisplayPxWidth() / 4.0);

            this.LayoutParameters = new ViewGroup.LayoutParams(tabWidth,
                LayoutParams.MatchParent);

            titleTextView = new TextView(Context);
            titleTextView.SetTextSize(ComplexUnitType.Sp, 16);
            titleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.gray_b)));
            var param = new LayoutParams(tabWidth, LayoutParams.MatchParent);
            param.Gravity = GravityFlags.Center;
            titleTextView.LayoutParameters = param;
            titleTextView.Gravity = GravityFlags.Center;

            indView = new Android.Views.View(Context);
            // The bar starts at Dp2Px(32) by Dp2Px(2). OnTextChanged replaces the width once text
            // is set.
            var p = new LayoutParams(Utils.Dp2Px(32), Utils.Dp2Px(2));
            p.Gravity = GravityFlags.Bottom | GravityFlags.CenterHorizontal;
            indView.LayoutParameters = p;

            this.AddView(titleTextView);
            this.AddView(indView);
        }


        bool isCurrent;
        public bool IsCurrent
        {
            get { return isCurrent; }
            set
            {
                isCurrent = value;
                OnIsCurrentChanged();
            }
        }

        void OnIsCurrentChanged()
        {
            if(isCurrent)
            {
                titleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.orange_fb)));
                indView.SetBackgroundColor(new Color(ContextCompat.GetColor(Context, Resource.Color.orange_fb)));
            }
            else
            {
                titleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.black)));
                indView.SetBackgroundColor(new Color(ContextCompat.GetColor(Context, Resource.Color.titlebar_bg)));
            }
        }

        public string Text
        {
            get { return titleTextView.Text; }
            set {
                titleTextView.Text = value;
                OnTextChanged(value);
            }
        }

        void OnTextChanged(string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            // The bar gets one Sp2Px(16) per character, the title's text size, so a 4-character
            // title gives 4 * Sp2Px(16). Null or empty text keeps the previous width.
            // RequestLayout is needed because editing the params in place does not remeasure.
            indView.LayoutParameters.Width = value.Length * Utils.Sp2Px(16);
            indView.RequestLayout();
        }

    }
}
