/*
 * A numeric badge view. Setting Text parses it as an integer: a nonzero number shows the view,
 * remeasures it and draws it, while anything else hides it. Point mode ignores the text and draws
 * a fixed small dot. InitWidthHeight turns the measured text bounds, padding and border into the
 * size that OnMeasure reports. Draw uses the same fields to paint a border shape, an inner fill
 * and centered text.
 */
using System;
using Android.Widget;
using Android.Content;
using Android.Util;
using PrivaRel.Droid.Tools;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
	public class CircleView : View
	{
        private int textSize;
        private Color textColor;
        private Color backGroundColor;
        private int paddingTopBottom;
        private int paddingLeftRight;
        private int padding;
        /// <summary>
        /// Badge size in pixels, set by InitWidthHeight: the text box plus borderWidth on each
        /// side. The View Height and Width are read only when the text is empty.
        /// </summary>
        private int height;
        private int width;
        private int textHeight;
        private int textWidth;
        private Android.Graphics.Paint paintBackground;
        private Android.Graphics.Paint paintText;
        private Android.Graphics.Paint borderPaint;
        private int borderWidth;
        private Color borderColor;
        private string text;
        private bool isPoint;

		public CircleView(Context context) : this(context, null)
        {
        }

        public CircleView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
			// The order matters because InitPaint reads borderColor and textSize from InitAttr and
			// backGroundColor from InitDefault, so it must run last.
			this.InitAttr(context, attrs);
            this.InitDefault();
            this.InitView();
            this.InitPaint();
        }
        private void InitAttr(Context context, IAttributeSet attrs)
        {
            // The single-argument constructor passes null attrs, so every value below falls back
            // to its default.
            var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.CircleView);
            borderWidth = a.GetDimensionPixelSize(0, 0);
            borderColor = a.GetColor(1, (int)Color.White);
            isPoint = a.GetBoolean(2, false);
            textSize = a.GetDimensionPixelSize(3, Tools.Utils.Sp2Px (11));
        }
        private void InitView()
        {
            // The view starts hidden, and CanDraw makes it visible only once Text holds a nonzero
            // integer.
            this.Visibility = ViewStates.Invisible;
        }
        private void InitDefault()
        {
            this.textColor = Color.White;
            this.backGroundColor = Color.Red;
            this.paddingTopBottom = Tools.Utils.Dp2Px(2);
            this.paddingLeftRight = Tools.Utils.Dp2Px(4);
            this.padding = Tools.Utils.Dp2Px(4);
            this.SetMinimumHeight(Tools.Utils.Dp2Px(10)); 
            this.SetMinimumWidth(Tools.Utils.Dp2Px(10));
        }
        private void InitPaint()
        {
            paintBackground = new Android.Graphics.Paint();
            paintBackground.SetStyle(Android.Graphics.Paint.Style.Fill);
            paintBackground.Color = backGroundColor;
            paintBackground.AntiAlias = true;

            borderPaint = new Android.Graphics.Paint();
            borderPaint.SetStyle(Android.Graphics.Paint.Style.Fill);
            borderPaint.Color = borderColor;
            borderPaint.AntiAlias = (true);

            paintText = new Android.Graphics.Paint();
            paintText.SetStyle(Android.Graphics.Paint.Style.Fill);
            paintText.Color = Color.White;
            paintText.AntiAlias = true;
            paintText.TextSize = textSize;
            // Center alignment makes the x passed to DrawText the middle of the text, so width / 2
            // centers it.
            paintText.TextAlign = Android.Graphics.Paint.Align.Center;
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The base result is overwritten by SetMeasuredDimension in InitWidthHeight, so the
            // parent's measure specs do not limit the badge.
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            this.InitWidthHeight();
        }

        public string Text
        {
            get { return this.text; }
            set
            {
                this.text = value;
                // Empty, zero or non-numeric text only hides the view. Layout and redraw are
                // requested only for a nonzero number.
                this.OnTextChanged();
            }
        }
        private void OnTextChanged()
        {
            if (!CanDraw())
            {
                return;
            }
            this.InitWidthHeight();
            this.RequestLayout();
            this.Invalidate();
        }
        public bool IsPoint
        {
            get { return isPoint; }
            set
            {
                isPoint = value;
                OnIsPointChanged();
            }
        }
        private bool CanDraw()
        {
            var num = 0;
            // Null, empty, non-numeric or out-of-range text fails TryParse and is treated like
            // zero. For example, "0" hides the view and "12" shows it. Each call also sets
            // Visibility as a side effect.
            if (int.TryParse(text, out num) && num != 0)
            {
                this.Visibility = ViewStates.Visible;
                return true;
            }
            else
            {
                this.Visibility = ViewStates.Invisible;
                return false;
            }
        }
        private void OnIsPointChanged()
        {
            this.Invalidate();
        }


        public override void Draw(Canvas canvas)
        {
            // In point mode the dot is drawn whatever the text holds. Otherwise nothing is drawn
            // unless the text is a nonzero integer.
            if (!isPoint && !CanDraw())
            {
                return;
            }

            if (isPoint)
            {
                canvas.DrawCircle(width / 2, height / 2, Math.Min(width, height) / 2, borderPaint);
                // The outer circle in borderPaint shows as a ring borderWidth wide around this
                // fill. With the 13dp size and 2dp border from InitWidthHeight, the radius is
                // (13dp - 4dp) / 2 in pixels, using integer division.
                var radius = (Math.Min(width, height) - 2 * borderWidth) / 2;
                canvas.DrawCircle(width / 2, height / 2, radius, paintBackground);
                return;
            }

            // A single character is drawn as a circle fitting the shorter side. Longer text such
            // as "99" gets a pill whose corner radius is half the height.
            if (text.Length <= 1)
            {
                canvas.DrawCircle(width / 2, height / 2, Math.Min(width, height) / 2, borderPaint);
                var radius = (Math.Min(width, height) / 2) - borderWidth;
                canvas.DrawCircle(width / 2, height / 2, radius, paintBackground);

            }
            else
            {
                RectF border = new RectF(new Rect(0, 0, width, height));
                canvas.DrawRoundRect(border, height / 2, height / 2, borderPaint);
                RectF inner = new RectF(new Rect(borderWidth, borderWidth, width - borderWidth, height - borderWidth));
                // textHeight equals the inner rectangle's height (height minus two borders), so
                // this radius keeps its ends round.
                var radius = textHeight / 2f;
                canvas.DrawRoundRect(inner, radius, radius, paintBackground);
            }

            var fm = paintText.GetFontMetricsInt();
            var totalHeight = fm.Bottom - fm.Top;
            // This centers the font's Top-to-Bottom box vertically. For example, height 40, Top
            // -22 and Bottom 6 give totalHeight 28 and a baseline of 40 - 6 - 6 = 28; the text is
            // then drawn 2 px higher.
            var baseline = height - (height - totalHeight) / 2f - fm.Bottom;
            canvas.DrawText(text, width / 2, baseline - 2, paintText);
        }
        #region Measure

        void InitWidthHeight()
        {
            if (!string.IsNullOrEmpty(text))
            {
                Rect textRect = new Rect();
                if (text.Length > 1)
                {
                    paintText.GetTextBounds(this.text, 0, text.Length, textRect);
                }
                else
                {
                    // One character is always measured as "6", so every one-digit badge gets the
                    // same size whatever the glyph.
                    paintText.GetTextBounds("6", 0, text.Length, textRect);
                }

                if (text.Length > 1)
                {
                    // Longer text gets 2dp vertical and 4dp horizontal padding, while a single
                    // character gets 4dp on every side to stay close to square.
                    this.textHeight = textRect.Height() + paddingTopBottom * 2;
                    this.textWidth = textRect.Width() + paddingLeftRight * 2;
                }
                else
                {
                    this.textHeight = textRect.Height() + padding * 2;
                    this.textWidth = textRect.Width() + padding * 2;
                }
                // For example, bounds of 14 by 20 px, padding of 12 px and a 3 px border give
                // textWidth 38 and textHeight 44, so the view is 44 by 50 px.
                this.height = textHeight + 2 * borderWidth;
                this.width = textWidth + 2 * borderWidth;                
            }
            else
            {
                this.height = this.Height;
                this.width = this.Width;
            }

            if (isPoint)
            {
                // Point mode overrides any text-based size with a 13dp square. It also sets
                // borderWidth to 2dp, replacing the attribute value for every later draw.
                this.borderWidth = Tools.Utils.Dp2Px(2);
                this.width = Tools.Utils.Dp2Px (13);
                this.height = Tools.Utils.Dp2Px (13);
            }
            this.SetMeasuredDimension(this.width, this.height);
        }
        #endregion
    }
}
