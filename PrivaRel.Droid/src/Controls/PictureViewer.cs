/*
 * Shows a bound collection of images as swipeable pages whose height follows each image's aspect
 * ratio. Items come from ItemsSource and are read by reflection through their Img900 property. The
 * adapter builds or reuses one progress-wrapped view per URL, starts an asynchronous load, and
 * records the image's scaled height in the shared Data list when the bitmap arrives. While
 * swiping, the page-change listener reads those heights to interpolate the pager height. Its
 * direction comes from the left/right flags that OnTouchEvent sets. An optional TextView shows the
 * position as n/total.
 */
using Android.Content;
using Android.Support.V4.View;
using System.Collections;
using Android.Views;
using System.Collections.Generic;
using Android.Widget;
using System;
using System.Linq;
using Com.Nostra13.Universalimageloader.Core;
using Java.Lang;
using Android.Graphics;
using System.Windows.Input;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Binding.Attributes;
using MvvmCross.Binding;
using MvvmCross.Binding.ExtensionMethods;

using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Listener;
using Android.Runtime;
using Android.Util;
using PrivaRel.Droid.Tools;
using Math = System.Math;


namespace PrivaRel.Droid.Controls
{
    public class PictureViewer : ViewPager
    {
        TextView digitalIndicator;

        MAdapter mAdapter;
        /// <summary>
        /// Shared with the adapter and the load listeners, with one entry per distinct URL. Entries
        /// are kept when ItemsSource changes, so a URL seen before reuses its view and its stored
        /// height.
        /// </summary>
        List<ImageWrap> Data;
        IEnumerable _itemsource;

        ICommand _imageClick;

        float downX;
        /// <summary>
        /// Direction of the last finger movement. When both are false, OnPageScrolled skips
        /// resizing.
        /// </summary>
        bool left, right;


        public class ImageWrap
        {
            public ProgressImageView Img { get; set; }

            /// <summary>
            /// Pixel height of the image scaled to DisplayPxWidth(). It stays 0 until the load
            /// completes, and HeightAt treats 0 as unknown.
            /// </summary>
            public int Height;

            public string ImageUrl;

            public ImageWrap(ProgressImageView img, int height,string url)
            {
                Img = img;
                Height = height;
                ImageUrl = url;
            }
        }

        public PictureViewer(Context context) : this(context, null)
        {
        }
        bool firstLoad = true;

        public PictureViewer(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitView();
        }

        private void InitView()
        {
            AddOnPageChangeListener(new MPageChangeListener(this));
            Data = new List<ImageWrap>();
            mAdapter = new MAdapter(this, Data);
            Adapter = mAdapter;
        }



        /// <summary>
        /// MvvmCross resets this property to null when the binding is cleared. Each assignment
        /// refreshes the indicator and the adapter.
        /// </summary>
        [MvxSetToNullAfterBinding]
        public IEnumerable ItemsSource
        {
            get
            {
                return _itemsource;
            }
            set
            {
                _itemsource = value;
                ItemsSourceChanged();
            }
        }
        public ICommand ImageClick
        {
            get
            {
                return _imageClick;
            }
            set
            {
                _imageClick = value;
            }
        }

        /// <summary>
        /// The indicator text is only written on later ItemsSource assignments or page selections.
        /// Set it before ItemsSource so it shows text right away.
        /// </summary>
        public void SetDigitalIndicator(TextView tv)
        {
            digitalIndicator = tv;
        }

        /// <summary>
        /// Runs the bound command with the clicked item. It does nothing when no command is bound
        /// or CanExecute refuses the argument.
        /// </summary>
        protected void ExecuteImageClick(object obj)
        {
            if (_imageClick == null) return;
            if (!_imageClick.CanExecute(obj)) return;
            _imageClick.Execute(obj);
        }

       

        private void ItemsSourceChanged()
        {
            if(_itemsource!=null && digitalIndicator!=null)
            {
                // Shows a 1-based position, for example "1/5" on the first of five items.
                digitalIndicator.Text = string.Format("{0}/{1}", CurrentItem + 1,
                _itemsource.Count());
            }
            mAdapter?.NotifyDataSetChanged();
        }


        private class MPageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            private PictureViewer parent;

            public MPageChangeListener(PictureViewer p)
            {
                parent = p;
            }

            /// <summary>
            /// Matches the item's Img900 URL against Data to find its stored height. Out-of-range
            /// positions, a null source and images not yet loaded all give 0.
            /// </summary>
            private int HeightAt(int pos)
            {
                if (parent._itemsource == null || pos < 0 || pos >= parent._itemsource.Count()) return 0;
                var item = parent._itemsource.ElementAt(pos);
                string url = item?.GetType().GetProperty("Img900")?.GetValue(item)?.ToString();
                var wrap = parent.Data.Where(x => x.ImageUrl == url).FirstOrDefault();
                return wrap == null ? 0 : wrap.Height;
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
                int length = 0;

                // An offset of 0 means the pager rests exactly on a page, so there is nothing to
                // interpolate.
                if (positionOffset == 0 ) return;
                if (!parent.left && !parent.right) return;

                float distance = 0;

                int temp = 0;

                // With left set, the height moves from page position toward position+1. This
                // branch also runs after the finger lifts, when both flags are true. Example:
                // heights 600 and 800 at offset 0.25 give distance 50, so a pager shorter than 800
                // becomes 650.
                if(parent.left)
                {
                    length = position + 1;
                    if (HeightAt(length) == 0 || HeightAt(position) == 0) return;
                    temp = HeightAt(position);
                    distance = Math.Abs(HeightAt(length) - temp) * positionOffset;

                }
                else {
                    // A rightward drag interpolates back from position+1. Example: 600 at position
                    // and 800 at position+1, at offset 0.75, give distance 50. Since 600 is below
                    // the current height, the result is 800 - 50 = 750.
                    length = position;
                    if (HeightAt(length) == 0 || HeightAt(position+1) == 0) return;
                    temp = HeightAt(position+1);
                    distance = Math.Abs(HeightAt(length) - temp) * (1 - positionOffset);

                }

                // Comparing the target page's height with the current pager height picks whether
                // the distance is added or subtracted. When they are equal, the height is left as
                // is.
                if (HeightAt(length) > parent.LayoutParameters.Height)
                {

                    parent.LayoutParameters.Height = (int)(temp + distance);
                }

                else if (HeightAt(length) < parent.LayoutParameters.Height)
                {
                    parent.LayoutParameters.Height = (int)(temp - distance);
                }
                // Changing LayoutParameters.Height in place does not remeasure anything, so the
                // parent is asked to lay out again.
                parent.Parent?.RequestLayout();

            }

            public void OnPageScrollStateChanged(int state)
            {
            }

            public void OnPageSelected(int position)
            {
                if (parent.digitalIndicator != null)
                {
                    parent.digitalIndicator.Text = string.Format("{0}/{1}", position + 1,
                    parent._itemsource.Count());
                }
            }
        }

        private class MAdapter : PagerAdapter
        {
            private PictureViewer parent;
            private List<ImageWrap> imageViews;

            DisplayImageOptions displayImageOptions;


            public MAdapter(PictureViewer p, List<ImageWrap> d)
            {
                parent = p;
                imageViews = d;

                // Images are cached in memory and on disk and decoded as RGB_565, which uses two
                // bytes per pixel and has no alpha.
                displayImageOptions = new DisplayImageOptions.Builder()
                .CacheInMemory(true)
                .CacheOnDisk(true)
                .BitmapConfig(Bitmap.Config.Rgb565)
                .Build();
            }

            public override int Count
            {
                get
                {
                    if (parent._itemsource == null) return 0;
                    return parent._itemsource.Count();
                }
            }

            private class ClickEventArgs : EventArgs
            {
                public ClickEventArgs(object o)
                {
                    obj = o;
                }
                public object obj { get; set; }
            }

            private string GetValue(object item, string fieldName)
            {
                return item.GetType().GetProperty(fieldName)?.GetValue(item)?.ToString();
            }

            public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object objectValue)
            {
                return view == objectValue;
            }
            public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
            {
                // The view returned by InstantiateItem is removed directly. Two items with the same
                // URL share one view.
                container.RemoveView((Android.Views.View)objectValue);
            }
            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                string imageUrl = GetValue(parent._itemsource.ElementAt(position), "Img900");

                ProgressImageView progressImageView;
                XImageView imageView;
                ProgressWheel progressView;
                TextView txtView;

                // Reuses the view already built for this URL, keeping its loaded image and its
                // click handler.
                if (imageViews.Where(x => x.ImageUrl == imageUrl).FirstOrDefault() != null)
                {
                    progressImageView = imageViews.Where(x => x.ImageUrl == imageUrl).FirstOrDefault().Img;
                    imageView = progressImageView.ProgImageView;
                    progressView = progressImageView.ProgressView;
                    txtView = progressImageView.ProgTextView;
                }
                else {
                    progressImageView = new ProgressImageView(parent.Context);
                    imageView = progressImageView.ProgImageView;
                    progressView = progressImageView.ProgressView;
                    txtView = progressImageView.ProgTextView;

                    imageView.SetScaleType(ImageView.ScaleType.CenterCrop);

                    imageViews.Add(new ImageWrap(progressImageView, 0, imageUrl));


                    // The click handler is bound only when the view is first created, and it
                    // captures the item at this position. A later item with the same URL therefore
                    // runs the command with this first item.
                    var data = parent._itemsource.ElementAt(position);
                    imageView.Click += (s, e) => {
                        parent.ExecuteImageClick(data);
                        
                    };

                }
                // The image is requested every time a page is instantiated, even for a reused
                // view. Repeat requests can then be served from the caches configured above.
                ImageLoader.Instance.DisplayImage(imageUrl,
                                  imageView,
                                  displayImageOptions,
                                  new MIImageLoadingListener(progressView, txtView,imageViews,parent),
                                  new MImageLoadProgressListener(progressView, txtView));

                (progressImageView.Parent as ViewGroup)?.RemoveView(progressImageView);
                // A reused view is detached from its previous parent just before this, because an
                // Android view can belong to only one parent at a time.
                container.AddView(progressImageView);
                return progressImageView;

                
            }

            public class MImageLoadProgressListener: Java.Lang.Object, IImageLoadingProgressListener
            {
                private ProgressWheel progress;
                private TextView txtPencent;

                public MImageLoadProgressListener(ProgressWheel mprogress, TextView txt) {
                    progress = mprogress;
                    this.txtPencent = txt;
                }

                public void OnProgressUpdate(string p0, Android.Views.View p1, int p2, int p3)
                {
                    // p2 is the amount loaded so far and p3 the total, turned into a percentage;
                    // 512 of 2048 gives 25.
                    double result = (double) p2 / (double) p3 * 100;

                    progress.Progress = result;

                    // The wheel receives the raw value, but the text is only rewritten for values
                    // up to 100. It is rounded half away from zero, so 24.5 shows as "25%".
                    if (result > 100) return;
                    txtPencent.Text = Math.Round(result, 0, MidpointRounding.AwayFromZero) + "%";
                }
            }

            public class MIImageLoadingListener : Java.Lang.Object, IImageLoadingListener
            {
                private ProgressWheel myprogress;
                private TextView txtPencent;
                private List<ImageWrap> imageViews;
                private PictureViewer parent;

                public MIImageLoadingListener(ProgressWheel mprogress, TextView txt, List<ImageWrap> data,PictureViewer p)
                {
                    myprogress = mprogress;
                    txtPencent = txt;
                    imageViews = data;
                    parent = p;
                }

                public void OnLoadingCancelled(string p0, Android.Views.View p1)
                {

                }

                public void OnLoadingComplete(string p0, Android.Views.View p1, Bitmap bitMap)
                {
                    if (myprogress != null)
                    {
                        if (myprogress.Visibility != ViewStates.Gone)
                        {
                            myprogress.Visibility = ViewStates.Gone;
                        }
                    }
                    if (txtPencent != null)
                    {
                        if (txtPencent.Visibility != ViewStates.Gone)
                        {
                            txtPencent.Visibility = ViewStates.Gone;
                        }
                    }
                    // Scales the bitmap to DisplayPxWidth() with integer math, multiplying before
                    // dividing. A 1000x500 bitmap with a width of 1080 gives 500 * 1080 / 1000 =
                    // 540.
                    int viewpagerheight = bitMap.Height * (int)Utils.DisplayPxWidth() / bitMap.Width;

                    // Stores the height on the entry with the loaded URL, which is where HeightAt
                    // looks for it.
                    imageViews.Where(x => x.ImageUrl == p0).FirstOrDefault().Height = viewpagerheight;

                    // Whichever image finishes loading first sets the initial pager height, and
                    // that need not be page 0. Later heights take effect only through swipes.
                    if (parent.firstLoad)
                    {
                        parent.LayoutParameters.Height = viewpagerheight;
                        parent.firstLoad = false;
                    }
   
                }

                public void OnLoadingFailed(string p0, Android.Views.View p1, FailReason p2)
                {

                }

                public void OnLoadingStarted(string p0, Android.Views.View p1)
                {
                    if (myprogress != null)
                    {
                        if (myprogress.Visibility != ViewStates.Visible)
                        {
                            myprogress.Visibility = ViewStates.Visible;
                        }
                    }
                }
            }

        }


        public override bool OnTouchEvent(MotionEvent e)
        {

            // Direction is judged per move step, not from the touch-down point, because downX is
            // overwritten on every Move.
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    downX = e.GetX(0);
                    break;

                case MotionEventActions.Move:
                    if (e.GetX(0) > downX)
                    {
                        //向右
                        right = true;
                        left = false;
                    }
                    else if (e.GetX(0) < downX)
                    {
                        right = false;
                        left = true;
                        //向左
                    }
                    else {
                        left = false;
                        right = false;
                    }
                    downX = e.GetX(0);
                    break;

                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    // After release, both flags are set so the settle animation still resizes the
                    // pager. OnPageScrolled checks left first, so it takes that branch.
                    left = true;
                    right = true;
                    break;

                default:
                    break;
            }
            return base.OnTouchEvent(e);
        }

    }
}
