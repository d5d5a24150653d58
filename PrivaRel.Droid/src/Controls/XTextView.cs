/*
 * A TextView that styles parts of its own text from XML attributes. It loads a font asset and
 * fills a format string with the text. It picks substrings from a comma-separated list or from
 * regex matches, then colors and resizes them with spans. It can also underline or strike through
 * the text and show four sized compound drawables. The two-argument constructor reads the
 * attributes, InitView applies font, format and styling, and SetDrawable sizes the drawables.
 * Afterwards, setting the Text property reruns format, regex and styling, and
 * XTextViewTextTargetBinding routes MvvmCross string bindings through that property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Widget;
using MvvmCross.Binding.Droid.Target;
using System.Text.RegularExpressions;
using MvvmCross.Binding.Attributes;
using MvvmCross.Platform;
using PrivaRel.Core.Services;
using PrivaRel.Droid.Tools;
using Android.Support.V4.Content;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Views;

namespace PrivaRel.Droid.Controls
{
    public class XTextView : TextView
    {
        /// <summary>
        /// Without attributes, only the default font is applied: no custom attributes are read and
        /// SetDrawable isn't called.
        /// </summary>
        public XTextView(Context context)
            : base(context)
        {
            InitView(context, null);
        }

        public XTextView(Context context, IAttributeSet attr)
            : base(context, attr)
        {
            // Attributes must be read before InitView, because InitView uses the fontfamily,
            // formatString, spanRegex and span fields they fill in.
            this.initCustomAttrs(context, attr);
            InitView(context, attr);
            SetDrawable();
        }

        // 字体库的名称
        string fontfamily = null;
        // 正则表达式的名称
        string spanRegex = null;
        // 字符串格式化后的名称
        string formatString = null;
        // 要替换的字符串
        string[] span = null;
        // 要替换的字符串颜色
        string[] spancolor = null;
        // 要替换的字符串大小
        int[] spansize = null;
        //标记
        int paint = -1;
        //top drawable
        Drawable topDrawable, bottomDrawable, leftDrawable, rightDrawable;
        /// <summary>
        /// Pixel size from XML, used as the bounds for all four drawables; it stays 0 when not
        /// given, which makes the bounds 0x0.
        /// </summary>
        int drawableHeight, drawableWidth;
        bool clearFontFamily = false;
        string _text;
        /// <summary>
        /// Hides TextView.Text. The getter returns the formatted plain string kept in _text, and
        /// the setter reruns formatting, regex matching and span styling, so code that writes the
        /// base Text directly skips all of that.
        /// </summary>
        public string Text {
            get => _text;
            set
            {
                _text = value;
                OnNewTextChanged();
            }
        }

        public void ClearFontFamily()
        {
            clearFontFamily = true;
        }

        private void OnNewTextChanged()
        {
            if (!string.IsNullOrEmpty(formatString))
            {
                // _text itself becomes the formatted result. Example: formatString "{0} items"
                // with Text = "3" gives _text "3 items", which the getter then returns.
                _text = string.Format(formatString, _text);
            }
            // The plain string is shown first. SetTextStyle replaces it with a styled version only
            // when there are spans and at least one color or size.
            base.Text = _text;

            // With a regex set, the span list is rebuilt from the new text's matches and replaces
            // any list from XML or the Span property. Without a regex, the old list is reapplied
            // to the new text.
            GetRegexMatchSpan();
            if (span != null && span.Length > 0)
            {
                SetTextStyle();
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attr"></param>
        private void InitView(Context context, IAttributeSet attr)
        {
            if (!clearFontFamily)
            {
                // 如果字体库名称为空
                if (string.IsNullOrEmpty(fontfamily))
                {
                    // Asset path used when no fontfamily attribute was given.
                    fontfamily = "iconfont/iconfont.ttf";
                }
                // 设置文字的字体库
                Typeface typeFace = Typeface.CreateFromAsset(context.Assets, fontfamily);
                Typeface = typeFace;
            }

            // 如果字符串要格式化，则指定的字符串等于formatString的格式额赋值
            if (!string.IsNullOrEmpty(formatString))
            {
                base.Text = string.Format(formatString, base.Text);
            }

            // 将文字的值赋值给_text
            _text = base.Text;
            // 获得正则表达式匹配到的span
            GetRegexMatchSpan();

            // 如果span有值
            if (span != null && span.Length > 0)
            {
                SetTextStyle();
            }
            SetPaint();
        }

        /// <summary>
        /// 设置图片
        /// </summary>
        private void SetDrawable()
        {
            // SetCompoundDrawables uses these bounds as given, so drawableWidth and drawableHeight
            // decide the drawn size whatever each image's intrinsic size.
            topDrawable?.SetBounds(0, 0, drawableWidth, drawableHeight);
            bottomDrawable?.SetBounds(0, 0, drawableWidth, drawableHeight);
            leftDrawable?.SetBounds(0, 0, drawableWidth, drawableHeight);
            rightDrawable?.SetBounds(0, 0, drawableWidth, drawableHeight);
            this.SetCompoundDrawables(leftDrawable, topDrawable, rightDrawable, bottomDrawable);
        }


        /// <summary>
        /// 获得跟正则表达式匹配的数据
        /// </summary>
        private void GetRegexMatchSpan()
        {
            // Reads the Text property, so _text must already hold the text to match. An empty text
            // or a missing regex leaves span unchanged, and a regex with no match gives an empty
            // array.
            if (!string.IsNullOrEmpty(spanRegex) && !string.IsNullOrEmpty(this.Text))
            {
                Regex r = new Regex(spanRegex);
                // 获得正则表达式匹配的个数
                MatchCollection mc = r.Matches(this.Text);
                span = GetSpan(mc);
            }
        }

        /// <summary>
        /// 正则表达式
        /// </summary>
        public string SpanRegex
        {
            get
            {
                return spanRegex;
            }
            set
            {
                this.spanRegex = value;
            }
        }

        /// <summary>
        /// 文字
        /// </summary>
        public string Span
        {
            get
            {
                return span.ToString();
            }
            set
            {
                // Takes a comma-separated list such as "10,20" and restyles at once. A null value
                // keeps the existing list, or makes it empty if there was none.
                if (span == null)
                {
                    span = new string[0];
                }
                if (value != null)
                {
                    span = value.Split(',');
                    SetTextStyle();
                }
            }
        }

        /// <summary>
        /// 颜色
        /// </summary>
        public string SpanColor
        {
            get
            {
                return spancolor.ToString();
            }
            set
            {
                // Same comma-separated handling as Span. Each entry is later parsed by
                // Color.ParseColor, so every entry needs a form it accepts, such as #FF0000.
                if (spancolor == null)
                {
                    spancolor = new string[0];
                }
                if (value != null)
                {
                    spancolor = value.Split(',');
                    SetTextStyle();
                }
            }
        }

        /// <summary>
        /// 设置字体效果
        /// </summary>
        private void SetPaint()
        {
            // 0 underlines and 1 strikes through. -1, the default when the attribute is absent,
            // changes nothing. The assignment sets Flags to that one flag rather than adding it to
            // the current ones.
            switch (paint)
            {
                case 0: Paint.Flags = PaintFlags.UnderlineText; break;
                case 1: Paint.Flags = PaintFlags.StrikeThruText; break;
                case -1: break;
            }
        }

        /// <summary>
        /// 初始化属性
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attr"></param>
        private void initCustomAttrs(Context context, IAttributeSet attr)
        {
            // Walks only the attributes actually present in XML, then recycles the TypedArray,
            // which must not be used afterwards.
            var array = context.ObtainStyledAttributes(attr, Resource.Styleable.XTextView);
            var count = array.IndexCount;
            for (int i = 0; i < count; i++)
            {
                initCustomAttr(array.GetIndex(i), array);
            }
            array.Recycle();
        }

        /// <summary>
        /// 初始化属性
        /// </summary>
        /// <param name="attr"></param>
        /// <param name="typedArray"></param>
        private void initCustomAttr(int attr, Android.Content.Res.TypedArray typedArray)
        {
            if (attr == Resource.Styleable.XTextView_fontfamily)
            {
                fontfamily = typedArray.GetString(attr);
            }
            else if (attr == Resource.Styleable.XTextView_span)
            {
                span = typedArray.GetString(attr)?.Split(',');
            }
            else if (attr == Resource.Styleable.XTextView_spancolor)
            {
                spancolor = typedArray.GetString(attr)?.Split(',');
            }
            else if (attr == Resource.Styleable.XTextView_spansize)
            {
                // Each comma-separated entry must be an integer, otherwise int.Parse throws during
                // inflation.
                string[] spansizestr = (typedArray.GetString(attr))?.Split(',');
                if (spansizestr != null)
                {
                    spansize = new int[spansizestr.Length];
                    for (int i = 0; i <= spansizestr.Length - 1; i++)
                    {
                        spansize[i] = int.Parse(spansizestr[i]);
                    }
                }
            }
            else if (attr == Resource.Styleable.XTextView_paint)
            {
                paint = typedArray.GetInt(attr, -1);
            }
            else if (attr == Resource.Styleable.XTextView_spanRegex)
            {
                int resouceId = typedArray.GetResourceId(attr, 0);
                // Only a string resource reference is accepted here; a literal value has no
                // resource id and leaves spanRegex null.
                spanRegex = resouceId <= 0 ? null : this.Resources.GetString(resouceId);
            }
            else if (attr == Resource.Styleable.XTextView_formatString)
            {
                int resouceId = typedArray.GetResourceId(attr, 0);
                // Unlike spanRegex, this accepts a literal format string as well as a resource
                // reference.
                formatString = resouceId == 0 ? typedArray.GetString(attr) : this.Resources.GetString(resouceId);
            }
            else if (attr == Resource.Styleable.XTextView_bottomDrawable)
            {
                var resouceId = typedArray.GetResourceId(attr, 0);
                // A missing reference gives id 0 and leaves the drawable null, which
                // SetCompoundDrawables treats as no drawable on that side.
                bottomDrawable = resouceId == 0 ? null : ContextCompat.GetDrawable(Context, resouceId);
            }
            else if (attr == Resource.Styleable.XTextView_leftDrawable)
            {
                var resouceId = typedArray.GetResourceId(attr, 0);
                leftDrawable = resouceId == 0 ? null : ContextCompat.GetDrawable(Context, resouceId);
            }
            else if (attr == Resource.Styleable.XTextView_rightDrawable)
            {
                var resouceId = typedArray.GetResourceId(attr, 0);
                rightDrawable = resouceId == 0 ? null : ContextCompat.GetDrawable(Context, resouceId);
            }
            else if (attr == Resource.Styleable.XTextView_topDrawable)
            {
                var resouceId = typedArray.GetResourceId(attr, 0);
                topDrawable = resouceId == 0 ? null : ContextCompat.GetDrawable(Context, resouceId);
            }
            else if (attr == Resource.Styleable.XTextView_drawableHeight)
            {
                drawableHeight = (int)typedArray.GetDimension(attr, 0);
            }
            else if (attr == Resource.Styleable.XTextView_drawableWidth)
            {
                drawableWidth = (int)typedArray.GetDimension(attr, 0);
            }
        }

        /// <summary>
        /// 得到匹配的文字
        /// </summary>
        /// <param name="mc"></param>
        /// <returns></returns>
        private string[] GetSpan(MatchCollection mc)
        {
            // Returns the match values in text order, which SetTextStyle relies on because it
            // searches forward.
            if (mc == null) return null;
            List<string> spanList = new List<string>();
            for (int i = 0; i < mc.Count; i++)
            {
                spanList.Add(mc[i].Value);
            }
            return spanList.ToArray();
        }

        /// <summary>
        /// 设置字体样式
        /// </summary>
        private void SetTextStyle()
        {
            // Needs text, a span list and at least one color or size; otherwise the current plain
            // text stays.
            if (string.IsNullOrEmpty(_text) || span == null) return;
            if ((spancolor == null || spancolor.Length == 0) && (spansize == null || spansize.Length == 0)) return;

            SpannableStringBuilder spannableStringBuilder = new SpannableStringBuilder(_text);

            // 保存第一次匹配到的字符串的位置
            int startindex = 0;
            int endindex = 0;

            // 遍历需要替换的字符串组
            for (int i = 0; i <= span.Length - 1; i++)
            {
                // Each search starts where the previous found span ended, so spans must be listed
                // in the order they appear. A span that isn't found is skipped without moving the
                // position. Example: text "Pay 10 now 20" with span "10,20" finds 10 at 4..6, then
                // searches from 6 and finds 20 at 11..13.
                startindex = _text.IndexOf(span[i], endindex);
                // Colors and sizes pair with spans by index, and a span past the end of either
                // list reuses that list's first entry, so a single color "#FF0000" paints both 10
                // and 20 in the example. Sizes go to AbsoluteSizeSpan with its dip flag set, so
                // they are not raw pixels.
                if (startindex != -1)
                {
                    // 如果有匹配到的话，将endindex定位到匹配到的字符结尾处
                    endindex = startindex + span[i].Length;
                    // 如果颜色不为空
                    if (spancolor != null && spancolor.Length > 0)
                    {
                        // 那么要替换的颜色取值
                        var strColor = i >= spancolor.Length ? Color.ParseColor(spancolor[0]) : Color.ParseColor(spancolor[i]);

                        // 给要替换的值设置替换颜色
                        spannableStringBuilder.SetSpan(new ForegroundColorSpan(strColor),
                            startindex, endindex, SpanTypes.ExclusiveExclusive);
                    }
                    // 如果尺寸不为null
                    if (spansize != null && spansize.Length > 0)
                    {
                        // 那么要替换的值的大小取值
                        int intSize = i >= spansize.Length ? spansize[0] : spansize[i];
                        // 给要替换的值设置替换的大小
                        spannableStringBuilder.SetSpan(new AbsoluteSizeSpan(intSize, true),
                            startindex, endindex, SpanTypes.ExclusiveExclusive);
                    }
                }
            }

            // 设置文字
            SetText(spannableStringBuilder, BufferType.Normal);
        }

        /// <summary>
        /// Target binding that sends bound values to XTextView's own Text property instead of
        /// TextView's, so formatting and styling run on every update. Non-null values go through
        /// ToString, and null stays null.
        /// </summary>
        public class XTextViewTextTargetBinding : MvxAndroidTargetBinding
        {
            public XTextViewTextTargetBinding(XTextView target)
                : base(target)
            {
            }

            protected override void SetValueImpl(object target, object value)
            {
                var textView = this.Target as XTextView;
                if (textView != null)
                {
                    textView.Text = value != null ? value.ToString() : null;
                }
            }

            public override Type TargetType
            {
                get
                {
                    return typeof(string);
                }
            }
        }
    }
}
