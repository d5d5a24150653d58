/*
 * A TextView that shows its text on a rounded badge. Colors come from the CircleTextView styleable
 * attributes, and the text size is set to 11sp. Each Draw pass sets the height and minimum width
 * from the text size, then replaces the background with a filled GradientDrawable whose corner
 * radius is half that size.
 */
using Android.Widget;
using Android.Content;
using Android.Util;
using PrivaRel.Droid.Tools;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
	public class CircleTextView : TextView
	{
		private Android.Graphics.Color BgColor = Android.Graphics.Color.Red;
		private Android.Graphics.Color TvColor = Android.Graphics.Color.White;

		public CircleTextView (Context context) : base (context)
		{
		}

		public CircleTextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			var a = context.ObtainStyledAttributes (attrs, Resource.Styleable.CircleTextView);
			BgColor = a.GetColor (0, (int)Android.Graphics.Color.Red);
			TvColor = a.GetColor (1, (int)Android.Graphics.Color.White);
			a.Recycle ();
			SetTextSize (Android.Util.ComplexUnitType.Sp, 11);
		}

		public override void Draw (Canvas canvas)
		{
			base.Draw (canvas);
			this.Gravity = GravityFlags.Center;
			this.SetIncludeFontPadding (false);

			// The badge is the text size plus 8 px. With a text size of 30 px it is 38 px, so a
			// corner radius of 19 px makes both ends fully round.
			int widthHeight = (int)this.TextSize + 8;
			this.SetHeight (widthHeight);
			this.SetMinimumWidth (widthHeight);

			GradientDrawable drawable = new GradientDrawable ();
			drawable.SetColor ((int)BgColor);
			drawable.SetCornerRadius (widthHeight / 2f);
			SetPadding (8, 0, 8, 0);
			this.Background = drawable;
			this.SetTextColor (TvColor);
		}
	}
}
