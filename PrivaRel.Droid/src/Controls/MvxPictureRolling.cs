/*
 * An auto-scrolling image carousel built on a ViewPager inflated from a layout, with either a row
 * of dots or an "n/total" text as its indicator. Setting ItemsSource rebuilds one XImageView per
 * item, taking the URL from the DataTextField property by reflection or from the item itself as a
 * string, and rebuilds the indicator. ImageAdapter reports a huge page count and maps positions by
 * modulo, and the pager starts at page 9999 so both swipe directions have pages. ImageHandler,
 * holding the control through a WeakReference, advances the page after each delay.
 * PageChangeListener pauses it while dragging, restarts it when idle, and keeps the handler's
 * position and the indicator in step. Clicks go to the ImageClick command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using PrivaRel.Droid.Tools;
using MvvmCross.Binding.Attributes;
using Cynovio.YanZhi.AppModel;
using System.Windows.Input;

namespace PrivaRel.Droid.Controls
{
    public class MvxPictureRolling : Android.Widget.FrameLayout
    {
        /// <summary>
        /// Fraction of the display width used for the default _bindableHeight.
        /// </summary>
        private const double WH = 0.4;
        ViewPager viewPager;
        ImageHandler handler;
        List<XImageView> viewlist;
        List<Android.Views.View> dotListView;
        private LinearLayout _linearLayout;
        private PageChangeListener pcl;
        /// <summary>
        /// 0 shows dots, 1 shows a digital text indicator. The attribute is read before initView,
        /// so the digital TextView is only inflated when the control is constructed with
        /// attributes.
        /// </summary>
        private int indicator_type;
        TextView digitalIndicator;

        /// <summary>
        /// Milliseconds between automatic page advances; it reaches ImageHandler only when the
        /// handler is first created.
        /// </summary>
        private long _dalay = 3000;

        public MvxPictureRolling(Context context) : base(context) { initView(); }
        public MvxPictureRolling(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            initCustomAttrs(context, attrs);
            initView();
        }
        public MvxPictureRolling(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            initCustomAttrs(context, attrs);
            initView();
        }
        /// <summary>
        /// Default height is 0.4 of Utils.DisplayDpiWidth(); OnMeasure converts it with Dp2Px, so
        /// it is treated as dp.
        /// </summary>
        private int _bindableHeight = (int)(WH * Utils.DisplayDpiWidth());

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // BindableHeight and BindableWidth are dp values that replace the parent's spec with
            // an exact size when positive; 0 or less keeps the parent's spec. BindableWidth starts
            // at 0.
            if (this.BindableHeight > 0)
                heightMeasureSpec = MeasureSpec.MakeMeasureSpec(PrivaRel.Droid.Tools.Utils.Dp2Px(this.BindableHeight), MeasureSpecMode.Exactly);

            if (this.BindableWidth > 0)
                widthMeasureSpec = MeasureSpec.MakeMeasureSpec(PrivaRel.Droid.Tools.Utils.Dp2Px(this.BindableWidth), MeasureSpecMode.Exactly);
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        void initView()
        {
            viewlist = new List<XImageView>();
            dotListView = new List<Android.Views.View>();

            LayoutInflater inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            // The layout is inflated into this frame first, because the FindViewById calls below
            // look inside it.
            inflater.Inflate(Resource.Layout.MvxPictureRolling, this);
            if (indicator_type == 1)
            {
                // Inflated without a parent; InitIndicator adds it to the indicator row later.
                digitalIndicator = (TextView)inflater.Inflate(Resource.Layout.MvxPictureRolling_TV, null);

            }
            _linearLayout = FindViewById<LinearLayout>(Resource.Id.layout_viewpager_indicator);
            viewPager = FindViewById<ViewPager>(Resource.Id.viewPager_main);
        }
        /// <summary>
        /// 获取自定义属性值
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attr"></param>
        private void initCustomAttrs(Context context, IAttributeSet attr)
        {
            TypedArray typedArray = context.ObtainStyledAttributes(attr, Resource.Styleable.MvxPictureRolling);
            int N = typedArray.IndexCount;
            // Only attributes actually set in the XML appear in IndexCount.
            for (int i = 0; i < N; i++)
            {
                initCustomAttr(typedArray.GetIndex(i), typedArray);
            }
            typedArray.Recycle();
        }
        string dataTextField, dataValueField;
        private void initCustomAttr(int attr, TypedArray typedArray)
        {
            if (attr == Resource.Styleable.MvxPictureRolling_indicator_type)
            {
                indicator_type = typedArray.GetInt(attr, 0);
            }
            if (attr == Resource.Styleable.MvxPictureRolling_dataTextField)
            {
                dataTextField = typedArray.GetString(attr);
            }
            if (attr == Resource.Styleable.MvxPictureRolling_dataValueField)
            {
                dataValueField = typedArray.GetString(attr);
            }
            if (attr == Resource.Styleable.MvxPictureRolling_bindableHeight)
            {
                // An explicit bindableHeight replaces the screen-based default; 0 turns the forced
                // height off.
                _bindableHeight = typedArray.GetInt(attr, 0);
            }
        }
        IEnumerable _itemsource;
        [MvvmCross.Binding.Attributes.MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            get { return _itemsource; }
            set
            {
                _itemsource = value;
                OnItemsSourceChanged();
            }
        }

        public string DataTextField
        {
            get { return dataTextField; }
            set { dataTextField = value; }
        }

        public string DataValueField
        {
            get { return dataValueField; }
            set { dataValueField = value; }
        }

        public long Dalay
        {
            get { return _dalay; }
            set { _dalay = value; }
        }

        ICommand _imageClick;
        public ICommand ImageClick
        {
            get { return _imageClick; }
            set
            {
                _imageClick = value;

            }
        }

        /// <summary>
        /// The command runs only when it is set and CanExecute accepts the argument.
        /// </summary>
        protected virtual void ExecuteImageClick(object obj)
        {
            if (_imageClick == null)
                return;
            if (!_imageClick.CanExecute(obj))
                return;
            _imageClick.Execute(obj);
        }

        public int BindableHeight
        {
            get { return _bindableHeight; }
            set { _bindableHeight = value; }
        }

        int _bindableWidth;
        public int BindableWidth
        {
            get { return _bindableWidth; }
            set { _bindableWidth = value; }
        }

        private string GetValue(object item, string fieldName)
        {
            // Reads a public instance property by name; a missing property or a null value yields
            // null.
            var propInfo = item.GetType().GetProperty(fieldName);
            return propInfo?.GetValue(item)?.ToString();
        }
        /// <summary>
        /// Rebuilds the page views and the indicator from _itemsource; a null source returns early
        /// and keeps the previous pages.
        /// </summary>
        void OnItemsSourceChanged()
        {
            if (_itemsource == null)
                return;

            viewlist.Clear();
            dotListView.Clear();
            _linearLayout.RemoveAllViews();

            int count = ImageCount();
            // Running item index, passed to InitIndicator as its first argument.
            int k = 0;

            if (!string.IsNullOrEmpty(DataTextField))
            {
                foreach (var item in _itemsource)
                {
                    XImageView imageView = new XImageView(Context);
                    // With DataValueField set, a click passes that property's value as a string;
                    // otherwise it passes the whole item.
                    imageView.Click += (s, args) =>
                    {
                        if (!string.IsNullOrEmpty(DataValueField))
                        {
                            ExecuteImageClick(GetValue(item, DataValueField));
                        }
                        else
                        {
                            ExecuteImageClick(item);
                        }
                    };
                    imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                    imageView.ImageUrl = GetValue(item, DataTextField);
                    viewlist.Add(imageView);
                    InitIndicator(k, count);
                    k++;
                }
            }
            else
            {
                foreach (var item in _itemsource)
                {
                    // In this branch each item is expected to be a URL string; any other type
                    // gives a null URL.
                    var url = item as string;
                    XImageView imageView = new XImageView(Context);
                    imageView.Click += (s, args) =>
                    {
                        ExecuteImageClick(url);
                    };
                    imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                    imageView.ImageUrl = url;
                    viewlist.Add(imageView);
                    InitIndicator(k, count);
                    k++;
                }
            }

            // A single image shows no indicator, and ImageAdapter.Count is 1, so it does not wrap.
            if (count == 1)
            {
                _linearLayout.RemoveAllViews();
            }
            // With two images each one is added again, so viewlist holds A, B, A, B while
            // ImageCount and the dots stay at 2. Adapter positions mod 4 and indicator positions
            // mod 2 still point to the same image.
            if (count == 2)
            {
                if (!string.IsNullOrEmpty(DataTextField))
                {
                    foreach (var item in _itemsource)
                    {
                        XImageView imageView = new XImageView(Context);
                        imageView.Click += (s, args) =>
                        {

                            if (!string.IsNullOrEmpty(DataValueField))
                            {
                                ExecuteImageClick(GetValue(item, DataValueField));
                            }
                            else
                            {
                                ExecuteImageClick(item);
                            }
                        };
                        imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                        imageView.ImageUrl = GetValue(item, DataTextField);
                        viewlist.Add(imageView);
                    }
                }
                else
                {
                    foreach (var item in _itemsource)
                    {
                        var url = item as string;
                        XImageView imageView = new XImageView(Context);
                        imageView.Click += (s, args) =>
                        {
                            ExecuteImageClick(url);
                        };
                        imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                        imageView.ImageUrl = url;
                        viewlist.Add(imageView);
                    }
                }

            }
            // An empty source leaves the pager untouched and starts no timer.
            if (viewlist.Count <= 0)
                return;
            // The adapter keeps a reference to viewlist itself, so later rebuilds change the same
            // list and only need a notify.
            if (viewPager.Adapter == null)
            {
                viewPager.Adapter = new ImageAdapter(viewlist);
                // The first image shown is 9999 mod the view count: with 3 views that is index 0;
                // with 4 views it is index 3.
                viewPager.CurrentItem = 9999;
            }
            else
                viewPager.Adapter.NotifyDataSetChanged();
            // The handler and the listener are created once and reused on every later rebuild.
            if (handler == null)
                handler = new ImageHandler(new WeakReference<MvxPictureRolling>(this), _dalay);

            if (pcl == null)
            {
                pcl = new PageChangeListener(handler, this);
                viewPager.SetOnPageChangeListener(pcl);
            }

            // Each rebuild schedules an advance; HandleMessage first removes pending updates, so
            // repeated schedules do not pile up.
            handler.SendEmptyMessageDelayed(ImageHandler.Msg_Update_Image, ImageHandler.Msg_dalay);
        }

        //初始化滑点
        void InitIndicator(int count, int imagecount)
        {
            // The digital indicator is added only once, while the row is empty; its first text
            // matches the start page, for example "4/4" for 4 images.
            if (indicator_type == 1 && _linearLayout.ChildCount == 0)
            {
                _linearLayout.AddView(digitalIndicator);
                digitalIndicator.Text = string.Format("{0}/{1}", (9999 % imagecount) + 1, imagecount);
            }
            if (indicator_type == 0)
            {
                RoundCircle roundPoint = GetRoundPoint();

                // count is the item index here; the dot for the start page (9999 mod image count)
                // starts red.
                if (count == (9999 % imagecount))
                {
                    //第一次时添加红点
                    roundPoint.ChangeColor(Android.Graphics.Color.Red);
                }
                dotListView.Add(roundPoint);
                _linearLayout.AddView(roundPoint);
            }
        }

        RoundCircle GetRoundPoint() { return new RoundCircle(this.Context, Android.Graphics.Color.White); }

        /// <summary>
        /// Enumerates the source each call, and it runs on every page selection.
        /// </summary>
        int ImageCount()
        {
            if (_itemsource == null)
                return 0;
            int count = 0;
            foreach (object item in _itemsource)
            {
                count++;
            }
            return count;
        }
        class PageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            Handler handler;
            MvxPictureRolling parent;
            public PageChangeListener(Handler h, MvxPictureRolling p)
            {
                handler = h;
                parent = p;
            }

            /// <summary>
            /// Idle schedules the next advance; Dragging sends Msg_Keep_Silent, which cancels the
            /// pending advance because the handler clears updates before every message. The
            /// settling state is ignored.
            /// </summary>
            public void OnPageScrollStateChanged(int state)
            {
                switch (state)
                {
                    case ViewPager.ScrollStateIdle:
                        handler.SendEmptyMessageDelayed(ImageHandler.Msg_Update_Image, ImageHandler.Msg_dalay);
                        break;
                    case ViewPager.ScrollStateDragging:
                        handler.SendEmptyMessage(ImageHandler.Msg_Keep_Silent);
                        break;
                    default:
                        break;
                }
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {

            }
            public void OnPageSelected(int position)
            {
                // The handler is told the selected position, so the next automatic advance
                // continues from the page the user chose.
                handler.SendMessage(Android.OS.Message.Obtain(handler, ImageHandler.Msg_Page_Changed, position, 0));
                int imgcount = parent.ImageCount();
                if (imgcount == 0)
                    return;
                // Maps the virtual position to an image index: position 10001 with 3 images gives
                // 2, shown as "3/3".
                int newposition = position % imgcount;
                if (position < 0)
                    newposition = imgcount + newposition;
                for (int i = 0; i < imgcount; i++)
                {
                    // Dots are recolored one by one; in digital mode the same text is written on
                    // every loop pass.
                    if (parent.indicator_type == 0)
                    {
                        RoundCircle roundCircle = ((RoundCircle)parent.dotListView[i]);
                        if (i == newposition)
                        {
                            roundCircle.ChangeColor(Android.Graphics.Color.Red);
                            roundCircle.Invalidate();
                        }
                        else
                        {
                            roundCircle.ChangeColor(Android.Graphics.Color.White);
                        }
                    }
                    else
                    {
                        parent.digitalIndicator.Text = string.Format("{0}/{1}", newposition + 1, imgcount);
                        parent.digitalIndicator.Invalidate();
                    }
                }

            }
        }

        /// <summary>
        /// Serves int.MaxValue virtual pages from a small list by reusing each view at every
        /// position with the same index.
        /// </summary>
        private class ImageAdapter : PagerAdapter
        {
            List<XImageView> viewlist;

            public ImageAdapter(List<XImageView> imagelist)
            {
                viewlist = imagelist;
            }
            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                // Virtual position to list index: 10000 with 3 views gives 1.
                position %= viewlist.Count;
                if (position < 0)
                    position = viewlist.Count + position;
                ImageView imageView = viewlist[position];
                //如果View已经在之前添加过了，我们需要先移除，不然会发生 imageview already has parent 异常。
                IViewParent vp = imageView.Parent;
                if (vp != null)
                {
                    ViewGroup parent = (ViewGroup)vp;
                    parent.RemoveView(imageView);
                }

                container.AddView(imageView);//add view
                return imageView;
            }


            public override bool IsViewFromObject(View view, Java.Lang.Object @object)
            {

                return view == @object;
            }
            public override int Count
            {
                get
                {
                    // One view gives a single page with no wrapping; more than one gives
                    // int.MaxValue pages.
                    if (viewlist.Count == 1)
                        return viewlist.Count;
                    return int.MaxValue;
                }
            }

            /// <summary>
            /// Views are left in the container here; InstantiateItem detaches a view from its old
            /// parent when it is placed again.
            /// </summary>
            public override void DestroyItem(View container, int position, Java.Lang.Object @object)
            {
            }

            public override void SetPrimaryItem(View container, int position, Java.Lang.Object @object)
            {
                base.SetPrimaryItem(container, position, @object);
            }


        }

        /// <summary>
        /// Message loop that drives the automatic advance and tracks the pager position.
        /// </summary>
        private class ImageHandler : Handler
        {
            public const int Msg_Update_Image = 1;
            public const int Msg_Keep_Silent = 2;
            public const int Msg_Break_Silent = 3;
            public const int Msg_Page_Changed = 4;
            // 定时轮播间-s
            public static long Msg_dalay = 3000;
            WeakReference<MvxPictureRolling> weakReference;
            /// <summary>
            /// Mirrors the pager position and starts at 9999, the same start page the adapter uses.
            /// </summary>
            int currentItem = 9999;
            public ImageHandler(WeakReference<MvxPictureRolling> wk, long dalay)
            {
                weakReference = wk;
                Msg_dalay = dalay;
            }
            public override void HandleMessage(Android.OS.Message msg)
            {
                base.HandleMessage(msg);
                MvxPictureRolling slideShowView;
                // Once the control has been collected, incoming messages are dropped and the loop
                // ends.
                weakReference.TryGetTarget(out slideShowView);
                if (slideShowView == null)
                    return;
                //清除现有消息
                if (slideShowView.handler.HasMessages(1))
                {
                    slideShowView.handler.RemoveMessages(1);
                }
                // Pending updates were removed above, so Msg_Keep_Silent needs no work of its own
                // to pause playback.
                switch (msg.What)
                {
                    case Msg_Update_Image:
                        //keep on looping
                        try
                        {
                            // Moves one page forward; the adapter's modulo turns it back into an
                            // image index.
                            currentItem++;
                            slideShowView.viewPager.CurrentItem = currentItem;
                            slideShowView.handler.SendEmptyMessageDelayed(Msg_Update_Image, Msg_dalay);
                        }
                        catch (Exception ex)
                        {
                            // If the advance throws before the reschedule, no new update is queued
                            // until the pager goes idle again.
                            var exxxx = ex.Message;
                        }

                        break;
                    case Msg_Break_Silent:
                        slideShowView.handler.SendEmptyMessageDelayed(Msg_Update_Image, Msg_dalay);
                        break;
                    case Msg_Page_Changed:
                        // Arg1 carries the position sent by OnPageSelected.
                        currentItem = msg.Arg1;
                        break;
                    case Msg_Keep_Silent:
                    default:
                        break;
                }
            }
        }

        class RoundCircle : View
        {
            private Paint paint;
            private Android.Graphics.Color CurrentColor = (Android.Graphics.Color.White);
            public RoundCircle(Context context, Android.Graphics.Color color) : base(context)
            {
                CurrentColor = color;
                // The size is in raw pixels: a 32 by 32 view with a circle of radius 8 drawn at
                // 16,16.
                this.LayoutParameters = new LinearLayout.LayoutParams(32, 32);
            }

            public void ChangeColor(Android.Graphics.Color color)
            {
                CurrentColor = color;
                this.Invalidate();
            }
            protected override void OnDraw(Canvas canvas)
            {
                // The Paint is created on the first draw and reused; its color is refreshed on
                // every draw.
                if (paint == null)
                    paint = new Paint();
                paint.AntiAlias = true;
                paint.Color = CurrentColor;

                canvas.DrawCircle(16, 16, 8, paint);
                base.OnDraw(canvas);
            }

        }

        private class MPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer
        {

            public void TransformPage(Android.Views.View page, float position)
            {
            }
        }
    }
}
