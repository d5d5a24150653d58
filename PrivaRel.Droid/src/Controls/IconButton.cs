/*
 * Builds a tab-style button inside a FrameLayout: a vertical LinearLayout stacks either an image
 * icon or an icon-font glyph above a title, and a CircleTextView badge for a notification count
 * sits over the right edge. Construction order matters. XML attributes are read first, so
 * normalImgResId and the isImage flag can decide in InitView2 which icon view to create. InitView
 * then fills in the text, sizes and colors. After that, properties such as IsSelected, NotifyNum,
 * Icon and Title push their values straight into the child views, and setting Tapped hooks Click
 * once to run the bound command. Only one of IconImage and IconTextView is ever created, so
 * members that touch one of them belong to that mode alone.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;
using System.Windows.Input;
using PrivaRel.Droid.Tools;
using Android.Graphics;
using Android.Views;
using Android.Content.Res;
using MvvmCross.Platform;
using Android.Animation;
using MvvmCross.Binding.Droid.BindingContext;

namespace PrivaRel.Droid.Controls
{
    /// <summary>
    /// Tab页 图标+标题
    /// </summary>
    public class IconButton : FrameLayout
    {

        /// <summary>
        /// Created only in image mode, when normalImgResId &gt; 0 or isImage is true; otherwise it
        /// stays null, and InitView uses that to choose the icon setup.
        /// </summary>
        ImageView IconImage;

        /// <summary>
        /// Created only in font mode; it shows the _Icon glyph using the iconfont typeface.
        /// </summary>
        TextView IconTextView;

        TextView TitleTextView;

        /// <summary>
        /// Badge added to the FrameLayout itself, not to the vertical stack, so it overlaps the
        /// icon area instead of taking its own row.
        /// </summary>
        CircleTextView MsgTextView;

        /// <summary>
        /// Taken from the IconColor XML attribute and applied only when present; the string
        /// IconColor property is a separate way to color the glyph.
        /// </summary>
        ColorStateList _IconColor;
        string _Icon;
        string _Title;
        /// <summary>
        /// Both sizes are plain sp numbers read with GetInteger, not dimensions.
        /// </summary>
        int _IconSize;
        int _TitleSize;
        /// <summary>
        /// Background resource ids that OnSelectedChanged swaps between; 0 when not given.
        /// </summary>
        int normalImgResId;
        int selectedImgResId;
        int ImageSize;
        bool isImage = false;
        int notifyNum;
        /// <summary>
        /// Raw color string kept for the IconColor getter; it is parsed on every set.
        /// </summary>
        string iconColor;
        int index = -1;

        /// <summary>
        /// _tabOverloaded records that tab_Click is already attached to Click, so the handler is
        /// never added twice.
        /// </summary>
        ICommand _Tapped;
        bool _tabOverloaded;
        bool isSelected;

        /// <summary>
        /// Code constructor: isImage is set before InitView so that InitView2 can pick image mode
        /// even though no image id is known yet; with the default false, it builds the font icon.
        /// </summary>
        public IconButton(Context context, bool IsImage = false) : base(context)
        {
            isImage = IsImage;
            initDefaultAttrs(context);
            InitView(context, null);
        }

        /// <summary>
        /// XML constructor: attributes must be parsed before InitView, because InitView2 checks
        /// normalImgResId; here image mode comes only from the UnSelectedImg attribute.
        /// </summary>
        public IconButton(Context context, IAttributeSet attr)
            : base(context, attr)
        {
            initDefaultAttrs(context);
            initCustomAttrs(context, attr);
            InitView(context, attr);
        }

        public void InitView(Context context, IAttributeSet attr)
        {
            // Makes the whole FrameLayout respond to taps, so a tap anywhere on the tab raises
            // Click.
            Clickable = true;
            // Must run first, because it creates the child views that every later line in InitView
            // writes to.
            InitView2();
            if (IconImage != null)
                InitIconImage();
            else
                InitIconTextView(context);

            //初始text
            TitleTextView.Text = _Title;

            //设置Text文字大小
            TitleTextView.SetTextSize(ComplexUnitType.Sp, _TitleSize);

            //设置text的颜色
            TitleTextView.SetTextColor(Color.ParseColor("#666666"));

        }

        /// <summary>
        /// Sets text, optional color and size on the glyph view; the glyph codes in _Icon render as
        /// icons only with the typeface loaded here from the app assets.
        /// </summary>
        void InitIconTextView(Context context)
        {
            //初始icon
            IconTextView.Text = _Icon;

            //设置icon的颜色 可单独设置
            if (_IconColor != null)
                IconTextView.SetTextColor(_IconColor);

            //设置icon文字大小
            IconTextView.SetTextSize(ComplexUnitType.Sp, _IconSize);

            //icon和text 字体文件 需设置
            var typeface = Typeface.CreateFromAsset(context.Assets, "iconfont/iconfont.ttf");

            //设置icon，text的字体
            IconTextView.Typeface = typeface;

        }

        /// <summary>
        /// The drawable is set as the background, so it fills the ImageView bounds; the
        /// CenterInside scale type applies to an image source, not a background.
        /// </summary>
        void InitIconImage()
        {
            //设置图片
            IconImage.SetBackgroundResource(this.normalImgResId);
        }

        void initDefaultAttrs(Context context)
        {
        }

        /// <summary>
        /// Builds the hierarchy FrameLayout &gt; [vertical LinearLayout (icon, title), badge]; all
        /// views are created in code, not inflated.
        /// </summary>
        void InitView2()
        {
            var view = new LinearLayout(Context);
            view.Orientation = Orientation.Vertical;
            var param = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            param.Gravity = GravityFlags.CenterVertical | GravityFlags.CenterHorizontal;
            view.LayoutParameters = param;

            // Example: an XML UnSelectedImg reference gives a nonzero id and selects image mode;
            // new IconButton(ctx, true) selects it with id 0.
            if (normalImgResId > 0 || isImage)
            {
                IconImage = new ImageView(Context);

                // Fixed 25×25 dp icon box; SetImageSize can resize it later.
                var LinearLayout = new LinearLayout.LayoutParams(Utils.Dp2Px(25f), Utils.Dp2Px(25f));
                LinearLayout.Gravity = GravityFlags.CenterHorizontal;
                IconImage.SetScaleType(ImageView.ScaleType.CenterInside);
                IconImage.LayoutParameters = LinearLayout;

            }
            else
            {
                IconTextView = new TextView(Context);
                IconTextView.Gravity = GravityFlags.Center;
                var LinearLayout = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
                LinearLayout.Gravity = GravityFlags.Center;
                IconTextView.LayoutParameters = LinearLayout;
            }

            //tab title
            TitleTextView = new TextView(Context);
            TitleTextView.Gravity = GravityFlags.Center;
            var LinearLayout1 = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            LinearLayout1.Gravity = GravityFlags.Center;
            // 3 dp gap between the icon and the title.
            LinearLayout1.TopMargin = Utils.Dp2Px(3f);
            TitleTextView.LayoutParameters = LinearLayout1;

            MsgTextView = new CircleTextView(Context);
            var layoutparams2 = new FrameLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
            layoutparams2.RightMargin = Utils.Dp2Px(10f);
            layoutparams2.Gravity = GravityFlags.Right;
            MsgTextView.LayoutParameters = layoutparams2;
            // Hidden until NotifyNum is set; OnNotifyChanged later uses Gone for counts of zero or
            // less.
            MsgTextView.Visibility = ViewStates.Invisible;
            MsgTextView.SetTextSize(ComplexUnitType.Sp, 12);

            //add 进 tab
            view.AddView((IconImage != null) ? (View)IconImage : IconTextView);
            view.AddView(TitleTextView);
            // The badge is added after the stack, so it is drawn on top of it.
            AddView(view);
            AddView(MsgTextView);
        }

        /// <summary>
        /// Walks only the attributes actually present (IndexCount), so absent ones leave their
        /// fields untouched; the TypedArray is recycled afterwards.
        /// </summary>
        void initCustomAttrs(Context context, IAttributeSet attr)
        {
            //获取设置的属性
            var ta = context.ObtainStyledAttributes(attr, Resource.Styleable.IconButton);

            //遍历获取设置的属性
            var n = ta.IndexCount;
            for (var i = 0; i < n; i++)
            {
                initCustomAttr(ta.GetIndex(i), ta);
            }

            //回收ta
            ta.Recycle();

        }

        /// <summary>
        /// Dispatches on the styleable index; each matching branch returns, so at most one field
        /// changes per call.
        /// </summary>
        void initCustomAttr(int attr, TypedArray typedArray)
        {
            if (attr == Resource.Styleable.IconButton_Icon)
            {
                // Accepts either a string resource reference or a literal: GetResourceId returns 0
                // for a literal, which falls through to GetString.
                var resourceId = typedArray.GetResourceId(attr, 0);
                if (resourceId != 0)
                {
                    _Icon = this.Resources.GetString(resourceId);
                    return;
                }
                _Icon = typedArray.GetString(attr);
                return;
            }

            if (attr == Resource.Styleable.IconButton_Title)
            {
                var resourceId = typedArray.GetResourceId(attr, 0);
                if (resourceId != 0)
                {
                    _Title = this.Resources.GetString(resourceId);
                    return;
                }
                _Title = typedArray.GetString(attr);
                return;
            }

            if (attr == Resource.Styleable.IconButton_IconSize)
            {
                _IconSize = typedArray.GetInteger(attr, _IconSize);
                return;
            }

            if (attr == Resource.Styleable.IconButton_TitleSize)
            {
                _TitleSize = typedArray.GetInteger(attr, _TitleSize);
                return;
            }

            if (attr == Resource.Styleable.IconButton_IconColor)
            {
                // A ColorStateList lets the glyph color vary with the view's drawable state.
                _IconColor = typedArray.GetColorStateList(attr);
                return;
            }

            if (attr == Resource.Styleable.IconButton_UnSelectedImg)
            {
                // 0 when the attribute isn't a resource reference; a nonzero value turns on image
                // mode in InitView2.
                normalImgResId = typedArray.GetResourceId(attr, 0);
                return;
            }
            if (attr == Resource.Styleable.IconButton_SelectedImg)
            {
                selectedImgResId = typedArray.GetResourceId(attr, 0);
                return;
            }

            if (attr == Resource.Styleable.IconButton_IconColor)
            {
                ImageSize = typedArray.GetDimensionPixelSize(attr, 0);
                return;
            }
        }

        public int NotifyNum
        {
            get { return notifyNum; }
            // Each set updates the badge at once through OnNotifyChanged.
            set
            {
                notifyNum = value;
                OnNotifyChanged();
            }
        }

        void OnNotifyChanged()
        {
            // Example: 3 shows a visible badge with "3"; 0 or -2 sets it Gone, though its text is
            // still updated to that number.
            if (NotifyNum <= 0)
            {
                MsgTextView.Visibility = ViewStates.Gone;
            }
            else
            {
                MsgTextView.Visibility = ViewStates.Visible;
            }
            MsgTextView.Text = NotifyNum.ToString();
        }

        public string Icon
        {
            get { return _Icon; }
            // Writes to IconTextView, so it applies only in font mode.
            set
            {
                _Icon = value;
                OnIconChanged();
            }
        }

        void OnIconChanged()
        {
            IconTextView.Text = _Icon;
        }

        public string IconColor
        {
            get
            {
                return iconColor;
            }
            // Parsed with Color.ParseColor, e.g. "#FF0000"; an unparseable string throws at set
            // time, before iconColor is used.
            set
            {
                iconColor = value;
                OnColorChanged();
            }
        }

        void OnColorChanged()
        {
            var color = Color.ParseColor(IconColor);
            SetIconColor(color);
        }

        /// <summary>
        /// Only image mode changes visibly here; in font mode a selection change does nothing in
        /// this method.
        /// </summary>
        void OnSelectedChanged()
        {
            if (IconImage != null)
            {
                if (isSelected)
                {
                    IconImage.SetBackgroundResource(this.selectedImgResId);
                }
                else
                {
                    IconImage.SetBackgroundResource(this.normalImgResId);
                }
            }
        }

        public ICommand Tapped
        {
            get { return _Tapped; }
            // A non-null command attaches the click handler once; later sets, including null, only
            // replace the field that tab_Click reads.
            set
            {
                _Tapped = value;
                if (null != _Tapped)
                {
                    EnsureCommandOverloaded();
                }
            }
        }

        void EnsureCommandOverloaded()
        {
            // Without this guard, each binding update would add another handler and run the
            // command several times per tap.
            if (_tabOverloaded)
            {
                return;
            }
            _tabOverloaded = true;
            Click += tab_Click;
        }

        void tab_Click(object sender, EventArgs e)
        {
            // CanExecute is checked with the same null parameter that Execute receives.
            if (null != Tapped && Tapped.CanExecute(null))
            {
                Tapped.Execute(null);
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnSelectedChanged();
            }
        }

        //设置图标Icon文字
        public void SetIconFont(string icon)
        {
            IconTextView.Text = icon;
        }

        //设置Icon文字大小
        public void SetIconSize(int sp)
        {
            _IconSize = sp;
            IconTextView.SetTextSize(ComplexUnitType.Sp, sp);
        }

        //设置图标颜色 为ColorStateList 需要单独设置一个颜色,可以调用此方法
        public void SetIconColor(Color color)
        {
            IconTextView.SetTextColor(color);
        }

        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
                TitleTextView.Text = _Title;
            }
        }

        //设置Text文字大小
        public void SetTitleSize(int sp)
        {
            _TitleSize = sp;
            TitleTextView.SetTextSize(ComplexUnitType.Sp, sp);
        }
        //设置Text 颜色 可单独设置颜色
        public void SetTitleColor(Color color)
        {
            TitleTextView.SetTextColor(color);
        }

        /// <summary>
        /// Only stores the id; it takes effect the next time IsSelected is set.
        /// </summary>
        public void SetSelectedImage(int ResId)
        {
            this.selectedImgResId = ResId;
        }
        /// <summary>
        /// Applies the new background at once, whatever the current selection state.
        /// </summary>
        public void SetNormalImage(int ResId)
        {
            this.normalImgResId = ResId;
            IconImage.SetBackgroundResource(this.normalImgResId);
        }
        /// <summary>
        /// The size is in dp, converted with Utils.Dp2Px; the existing layout params object is
        /// edited in place rather than replaced.
        /// </summary>
        public void SetImageSize(int size)
        {
            var imgLayoutParams = (ViewGroup.LayoutParams)(this.IconImage.LayoutParameters as LinearLayout.LayoutParams);
            imgLayoutParams.Height = Utils.Dp2Px(size);
            imgLayoutParams.Width = Utils.Dp2Px(size);
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }
    }
}
