/*
 * Shows a full-screen image gallery, started with an intent holding a string list of image URLs,
 * an optional start index and a save flag. OnCreate removes duplicate URLs, shows or hides the
 * save button, and connects a HackyViewPager to a nested adapter and a page listener that both
 * read the activity's previewList. The adapter creates one ProgressPhotoView per URL, reuses it
 * when a page is created again, and asks the image loader to fill it. Two listener objects update
 * that page's progress wheel and percentage text as bytes arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views.BaseTypes;
using MvvmCross.Droid.Views;
using UK.CO.Senab.Photoview;

namespace PrivaRel.Droid.Views.Components
{
    [Activity(Label = "ImagePreview")]
    public class ImagePreview : MvxActivity
    {
        private HackyViewPager mViewPager;
        private TextView SaveBtn;
        private TextView IndicatorTextView;

        /// <summary>
        /// Intent extra keys callers use when starting this activity; PreviewList is required, and
        /// the other two default to false and 0.
        /// </summary>
        public const string CanSave = "can_save";
        public const string PreviewList = "preview_list";
        public const string DefaultSelectedIndex = "default_index";
        private List<string> previewList;
        private int defaultIndex = 0;

        private bool canSave = false;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.ActivityImagePreview);
            // GetStringArrayListExtra yields null when the extra is absent, and ToList then
            // throws, so PreviewList must be supplied.
            previewList = Intent.GetStringArrayListExtra(PreviewList).ToList();
            // Distinct keeps the first occurrence of each URL in order; the adapter caches its
            // page views by URL, so each page needs a distinct URL.
            previewList = previewList.Distinct().ToList();
            canSave = Intent.GetBooleanExtra(CanSave, false);
            defaultIndex = Intent.GetIntExtra(DefaultSelectedIndex, 0);
            mViewPager = FindViewById<HackyViewPager>(Resource.Id.viewpager);
            SaveBtn = FindViewById<TextView>(Resource.Id.imagepreview_tv_save);
            SaveBtn.Visibility = canSave ? ViewStates.Visible : ViewStates.Gone;
            IndicatorTextView = FindViewById<TextView>(Resource.Id.imagepreview_tv_indicator);
            // The indicator counts from one: defaultIndex 2 with five images shows "3/5".
            IndicatorTextView.Text = String.Format("{0}/{1}", defaultIndex + 1, previewList.Count);
            FindViewById(Resource.Id.imagepreview_rl_back).Click += delegate { Finish(); };
            mViewPager.AddOnPageChangeListener(new MPageChangeListener(this));
            mViewPager.Adapter = new ImagePreviewAdapter(this);
            // Passing false jumps to the start page without a scroll animation; this runs after
            // the adapter is set, so the page exists.
            mViewPager.SetCurrentItem(defaultIndex, false);
        }
        /// <summary>
        /// Keeps the indicator in step with paging; only scroll callbacks are handled, and
        /// selection and state changes are ignored.
        /// </summary>
        class MPageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            private ImagePreview parent;
            public MPageChangeListener(ImagePreview p)
            {
                parent = p;
            }
            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
                // During a drag, position is the leftmost visible page, so the counter follows the
                // page that is partly on screen rather than the settled one.
                parent.IndicatorTextView.Text = String.Format("{0}/{1}", position + 1, parent.previewList.Count);
            }

            public void OnPageScrollStateChanged(int state)
            {
            }

            public void OnPageSelected(int position)
            {
            }
        }
        /// <summary>
        /// Pages are ProgressPhotoView layouts cached by URL in imageViews and never removed from
        /// it, so each URL keeps one view for the life of the adapter.
        /// </summary>
        class ImagePreviewAdapter : PagerAdapter
        {
            private ImagePreview parent;
            private Dictionary<string, ProgressPhotoView> imageViews;
            private int screenWidth;
            private int screenHeight;
            private DisplayImageOptions displayImageOptions;

            public ImagePreviewAdapter(ImagePreview p)
            {
                parent = p;
                imageViews = new Dictionary<string, ProgressPhotoView>();
                screenWidth = (int)Utils.DisplayPxWidth();
                screenHeight = (int)Utils.DisplayPxHeight();
                // Unlike the shared options in ImageLoaderDisplayOptions, these set no loading
                // placeholder or displayer, so the black background set on new pages shows until
                // the bitmap arrives.
                displayImageOptions = new DisplayImageOptions.Builder()
                 .CacheInMemory(true) //设定下载的图片是否缓存在内存中
                 .CacheOnDisk(true) //设定下载的图片是否缓存在SD卡中
                 .BitmapConfig(Android.Graphics.Bitmap.Config.Rgb565)
                 .Build();
            }

            public override int Count
            {
                get
                {
                    // A null list yields zero pages instead of an exception.
                    if (parent.previewList == null)
                    {
                        return 0;
                    }
                    return parent.previewList.Count;
                }
            }

            public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
            {
                // InstantiateItem returns the page view itself as the key object, so a reference
                // comparison is enough.
                return view == objectValue;
            }
            public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
            {
                // The view is detached from the pager but stays in the cache, so coming back to
                // this page reuses it.
                container.RemoveView(imageViews[parent.previewList[position]]);
            }
            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                ProgressPhotoView layout;
                ProgressWheel myprogress;
                PhotoView phototImageView;
                TextView txtPencent;
                // Reuse path: a page scrolled away and back gets its existing layout and child
                // views instead of new ones.
                if (imageViews.ContainsKey(parent.previewList[position]))
                {
                    layout = imageViews[parent.previewList[position]];
                    myprogress = layout.GetProgressView;
                    phototImageView = layout.GetPhotoView;
                    txtPencent = layout.GetTextView;
                }
                else
                {
                    layout = new ProgressPhotoView(parent);
                    myprogress = layout.GetProgressView;
                    phototImageView = layout.GetPhotoView;
                    txtPencent = layout.GetTextView;
                    phototImageView.SetBackgroundColor(Android.Graphics.Color.Black);
                    imageViews.Add(parent.previewList[position], layout);
                }
                // The image is requested again on every instantiation, even for a cached layout,
                // and new listener objects are bound to this page's wheel and text each time.
                ImageLoader.Instance.DisplayImage(parent.previewList[position], phototImageView, displayImageOptions, new MIImageLoadingListener(myprogress, txtPencent), new MImageLoadProgressListener(myprogress, txtPencent));
                container.AddView(layout);
                return layout;
            }
            /// <summary>
            /// Turns downloaded byte counts into a percentage for the wheel and the text.
            /// </summary>
            public class MImageLoadProgressListener : Java.Lang.Object, Com.Nostra13.Universalimageloader.Core.Listener.IImageLoadingProgressListener
            {
                private ProgressWheel progress;
                private TextView txtPencent;
                public MImageLoadProgressListener(ProgressWheel mprogress, TextView txt)
                {
                    progress = mprogress;
                    txtPencent = txt;
                }
                public void OnProgressUpdate(string p0, Android.Views.View p1, int p2, int p3)
                {
                    // p2 is the bytes loaded and p3 the total, so 512 of 2048 gives 25.
                    Double progressValue = (Double)p2 / (Double)p3 * 100;
                    progress.Progress = progressValue;
                    // A value above 100 still reaches the wheel but leaves the text unchanged.
                    if (progressValue > 100)
                    {
                        return;
                    }

                    // Halves round away from zero, so 12.5 shows as "13%".
                    txtPencent.Text = Math.Round(progressValue, 0, MidpointRounding.AwayFromZero).ToString() + "%";
                }
            }
            public class MIImageLoadingListener : Java.Lang.Object, Com.Nostra13.Universalimageloader.Core.Listener.IImageLoadingListener
            {
                private ProgressWheel myprogress;
                private TextView txtPencent;
                public MIImageLoadingListener(ProgressWheel mprogress, TextView txt)
                {
                    myprogress = mprogress;
                    txtPencent = txt;
                }

                public void OnLoadingCancelled(string p0, Android.Views.View p1)
                {
                }

                public void OnLoadingComplete(string p0, Android.Views.View p1, Android.Graphics.Bitmap p2)
                {
                    // On success both the wheel and the percentage text are hidden; failure and
                    // cancellation leave them as they were.
                    if (myprogress != null && myprogress.Visibility != ViewStates.Gone)
                    {
                        myprogress.Visibility = ViewStates.Gone;
                    }
                    if (txtPencent != null && txtPencent.Visibility != ViewStates.Gone)
                    {
                        txtPencent.Visibility = ViewStates.Gone;
                    }
                }

                public void OnLoadingFailed(string p0, Android.Views.View p1, Com.Nostra13.Universalimageloader.Core.Assist.FailReason p2)
                {
                }

                public void OnLoadingStarted(string p0, Android.Views.View p1)
                {
                    // Only the wheel is made visible at the start; the visibility of the
                    // percentage text is left unchanged.
                    if (myprogress != null && myprogress.Visibility != ViewStates.Visible)
                    {
                        myprogress.Visibility = ViewStates.Visible;
                    }
                }
            }
        }
    }
}
