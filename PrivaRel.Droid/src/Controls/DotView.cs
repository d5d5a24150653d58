/*
 * Draws one dashed horizontal stroke 10 px from the top, spanning the display width from
 * Utils.DisplayPxWidth rather than the view's own width.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using PrivaRel.Droid.Tools;
using Android.Graphics;

namespace PrivaRel.Droid.Controls
{
	public class DotView : View
	{
		public DotView (Context context) : base (context)
		{
		}

		public DotView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		protected override void OnDraw (Android.Graphics.Canvas canvas)
		{
			//将画笔设置为描边
			Paint paint = new Paint ();
			paint.SetStyle (Paint.Style.Stroke);
			paint.Color = Android.Graphics.Color.ParseColor ("#FFBFBF");
			Path path = new Path ();
			path.MoveTo (0, 10);
			path.LineTo (Utils.DisplayPxWidth (), 10);
			// Dashes and gaps are 5 px each, and the pattern is shifted by a 1 px phase.
			PathEffect effect = new DashPathEffect (new float[]{ 5, 5, 5, 5 }, 1);
			paint.SetPathEffect (effect);
			canvas.DrawPath (path, paint);
			base.OnDraw (canvas);
		}
	}
}
