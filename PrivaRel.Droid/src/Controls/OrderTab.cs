/*
 * Builds a fixed-width tab: a frame holding a centered title, plus a small CircleView badge pinned
 * to the top-right corner. The title color is the only selection cue, and setting IsCurrent
 * recolors it. Text and NotifyNum pass straight through to the title and the badge. Every child
 * view is created in the constructor, so any property can be set at any time afterwards.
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
    public class OrderTab : FrameLayout
    {
        public OrderTab(Context context) : this(context, null)
        {
        }

        public OrderTab(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView();
        }
        int tabWidth;
        TextView titleTextView;
        CircleView circleView;

        void InitView()
        {
            Clickable = true;
            LongClickable = true;
            // Each tab gets a fifth of Utils.DisplayPxWidth(), truncated to an int; a width of
            // 1080 gives 216.
            tabWidth = (int)(Utils.DisplayPxWidth() / 5.0);

            this.LayoutParameters = new ViewGroup.LayoutParams(tabWidth,
                LayoutParams.MatchParent);

            titleTextView = new TextView(Context);
            titleTextView.SetTextSize(ComplexUnitType.Sp, 14);
            titleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.gray_b)));
            var param = new LayoutParams(tabWidth, LayoutParams.MatchParent);
            param.Gravity = GravityFlags.Center;
            titleTextView.LayoutParameters = param;
            titleTextView.Gravity = GravityFlags.Center;

            circleView = new CircleView(Context);
            var p = new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            p.Gravity = GravityFlags.Right;
            // The badge is inset by Dp2Px(5) from the top and the right. RightMargin copies the
            // already converted top value, so both insets match exactly.
            p.TopMargin = Utils.Dp2Px(5);
            p.RightMargin = p.TopMargin;
            circleView.LayoutParameters = p;

            this.AddView(titleTextView);
            this.AddView(circleView);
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

        /// <summary>
        /// Uses orange_fb when current. Otherwise it falls back to gray_b, the color the title is
        /// given when it is created.
        /// </summary>
        void OnIsCurrentChanged()
        {
            if (isCurrent)
            {
                titleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.orange_fb)));
            }
            else
            {
                titleTextView.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.gray_b)));
            }
        }

        public string NotifyNum
        {
            get { return circleView.Text; }
            set { circleView.Text = value; }
        }

        public string Text
        {
            get { return titleTextView.Text; }
            set {
                titleTextView.Text = value;
            }
        }

    }
}
