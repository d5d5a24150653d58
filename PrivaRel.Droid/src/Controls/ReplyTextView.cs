/*
 * Shows reply text clamped to four lines, with a toggle below it that expands and collapses the
 * full text. Whether the toggle appears is decided while drawing: after the text child is drawn,
 * the last line of its layout is checked for an ellipsis. Setting Text also hands XTextView a
 * SpanRegex cut from texts that start with 回复 and contain a colon.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using PrivaRel.Droid.Tools;
using Android.Text;
using Android.Graphics;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
    public class ReplyTextView : LinearLayout
    {
        XTextView mContent;
        XTextView readMoreBtn;

        const string READ_MORE = "展开";
        const string HIDE = "收起";
        const string spanColor = "#A5A5A5";

        /// <summary>
        /// IsHide is true while the text is collapsed. Once hasMoreText is set, it keeps the toggle
        /// visible even after expanding removes the ellipsis, and nothing clears it.
        /// </summary>
        bool IsHide = true;
        bool hasMoreText;


        public ReplyTextView(Context context) : base(context)
        {
            InitView();
        }

        public ReplyTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView();
        }

        private void InitView()
        {
            this.RemoveAllViews();
            this.Orientation = Orientation.Vertical;
            mContent = new XTextView(Context);
            mContent.ClearFontFamily();
            mContent.SetTextSize(ComplexUnitType.Sp, 12);
            mContent.SetLineSpacing(Utils.Dp2Px(3), 1.2f);
            mContent.SetTextColor(Utils.GetColor(Resource.Color.gray_b));
            mContent.SetMaxLines(4);
            mContent.Ellipsize = TextUtils.TruncateAt.End;
            mContent.SpanColor = spanColor;

            readMoreBtn = new XTextView(Context);
            readMoreBtn.Visibility = ViewStates.Gone;
            readMoreBtn.SetTextSize(ComplexUnitType.Sp, 10);
            readMoreBtn.SetTextColor(Utils.GetColor(Resource.Color.black));
            readMoreBtn.Text = READ_MORE;
            readMoreBtn.SetPadding(0, Utils.Dp2Px(10), 0, 0);
            readMoreBtn.Click += OnReadMoreClick;

            this.AddView(mContent);
            this.AddView(readMoreBtn);

        }

        protected override bool DrawChild(Canvas canvas, View child, long drawingTime)
        {
            var child1 = base.DrawChild(canvas, child, drawingTime);
            if (child == mContent)
            {
                var layout = mContent.Layout;
                if (layout != null)
                {
                    int lines = layout.LineCount;
                    if (lines > 0)
                    {
                        // With TruncateAt.End only the last visible line carries the ellipsis. A
                        // nonzero count there means the four-line limit cut text off.
                        if (layout.GetEllipsisCount(lines - 1) > 0)
                        {
                            hasMoreText = true;
                            readMoreBtn.Visibility = ViewStates.Visible;
                            return child1;
                        }
                        else
                        {
                            if (!hasMoreText)
                                readMoreBtn.Visibility = ViewStates.Gone;
                        }
                    }
                }
            }
            return child1;
        }


        /// <summary>
        /// hasMoreText is set first so that the redraw after expanding, which finds no ellipsis,
        /// does not hide the toggle. int.MaxValue lifts the line limit.
        /// </summary>
        private void OnReadMoreClick(object sender, EventArgs e)
        {
            hasMoreText = true;
            if (IsHide)
            {
                mContent.SetMaxLines(int.MaxValue);
                readMoreBtn.Text = HIDE;
            }
            else
            {
                mContent.SetMaxLines(4);
                readMoreBtn.Text = READ_MORE;
            }
            IsHide = !IsHide;
        }

        string text;
        public string Text
        {
            get { return text;}
            set
            {
                text = value;
                OnTextChanged();
            }
        }

        void OnTextChanged()
        {
            // Example: for 回复ab:x the first colon is at index 4, so Substring(2, 3) yields "ab:".
            // That is everything after the two-character prefix, up to and including the colon.
            if (text != null && text.StartsWith("回复") && text.Contains(":"))
            {
                mContent.SpanRegex = text.Substring(2, (text.IndexOf(":")-1));
            }
            mContent.Text = text;
        }


        
    }
}
