using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Graphics;
using Android.Views;
using PrivaRel.Droid.Tools;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Frame that stacks an image, a centred progress wheel and a centred percentage text, in
    /// that order; the image-loading listeners drive the wheel and the text.
    /// </summary>
    public class ProgressImageView : FrameLayout
    {
        public ProgressImageView(Context context)
            : this(context, null)
        {
        }

        public ProgressImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            ProgImageView = new XImageView(Context);
            ProgImageView.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            ProgressView = new ProgressWheel(Context);
            ProgressView.LayoutParameters = new FrameLayout.LayoutParams(Utils.Dp2Px(60), Utils.Dp2Px(60), GravityFlags.Center);
            ProgressView.SetColor(Color.White);

            ProgTextView = new TextView(Context);
            ProgTextView.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.Center);
            ProgTextView.SetTextColor(Color.White);
            ProgTextView.SetTextSize(ComplexUnitType.Sp, 12);

            AddView(ProgImageView);
            AddView(ProgressView);
            AddView(ProgTextView);
        }

        public XImageView ProgImageView { get; private set; }

        public ProgressWheel ProgressView { get; private set; }

        public TextView ProgTextView { get; private set; }
    }
}
