/*
 * Browses a street post's photos in a swipeable pager, with a header panel, a
 * description/address/time panel, a page indicator and a bottom comment bar laid over it. When the
 * view model raises PropertyChanged for StreetModel, the activity sets imageCount to the photo
 * count plus one. It then fills the panel from the first photo and installs a new
 * ImagePreviewAdapter, whose extra last page inflates a star layout holding a recycler list
 * instead of a photo. The page-change listener refreshes the panel and indicator on photo pages
 * and slides the overlays away on the extra page. Tapping a photo toggles the same overlays and
 * its zoom, with hasShow tracking whether they are on screen.
 */
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Listener;
using PrivaRel.Core.ViewModels.FaXian;
using UK.CO.Senab.Photoview;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using System.Linq;
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views.Components;
using PrivaRel.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Binding.Droid.BindingContext;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.Content;
using Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider;
using Cynovio.MvvmCross.Droid.Views;
using System.ComponentModel;
using Android.Support.V4.View;
using Android.Animation;
using Android.Views;
using Android.Widget;
using Java.Lang;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.FieldBinding;
using System;
using GridItemDividerDecoration = Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider.GridItemDividerDecoration;

namespace PrivaRel.Droid.Views.FaXian
{
    [Activity(Label = "StreetView", WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
    public class StreetView : BaseActivity<StreetViewModel>
    {
        /// <summary>
        /// Month.day and 24-hour time, used for each photo's Time in the panel.
        /// </summary>
        const string TIME_FORMAT = "MM.dd HH:mm";

        XViewPager mViewPager;
        TextView IndicatorTextView;
        ImagePreviewAdapter mAdapter;
        XTextView txtDesc, txtAddress, txtTime, txtlike;
        LinearLayout bottomlayout;
        View descPanel, headerPanel;
        /// <summary>
        /// The adapter's Count reads imageCount, so it must be set before the adapter is assigned.
        /// defaultIndex is the page shown, without animation, when a new adapter is installed.
        /// </summary>
        int defaultIndex, imageCount;

        XEditText editSend;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentNoHeader(Resource.Layout.activity_street_browse);
            mViewPager = FindViewById<XViewPager>(Resource.Id.activity_preview_viewPager);
            // Lets the user swipe between pages.
            mViewPager.IsCanScroll = true;
            txtDesc = FindViewById<XTextView>(Resource.Id.txtDesc);
            txtAddress = FindViewById<XTextView>(Resource.Id.txtDestination);
            txtTime = FindViewById<XTextView>(Resource.Id.txtTime);
            descPanel = FindViewById(Resource.Id.desc_panel);
            headerPanel = FindViewById(Resource.Id.header);
            IndicatorTextView = FindViewById<TextView>(Resource.Id.textView);
            txtlike = FindViewById<XTextView>(Resource.Id.txtlike);
            editSend = FindViewById<XEditText>(Resource.Id.txtComment);
            editSend.SetOnKeyListener(new MyEditKeyListener(this));
            bottomlayout = (LinearLayout)FindViewById(Resource.Id.bottomlayout);


            var mSharePanelDialog = new SharePanelDialog(this, (IMvxAndroidBindingContext)BindingContext);
            mSharePanelDialog.SetViewModel(ViewModel.ShareViewModel);
            mViewPager.AddOnPageChangeListener(new MPageChangeListener(this));

            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            // Recolours the like text whenever HasLike changes: red when liked, light grey when
            // not.
            ViewModel.HasLike.Changed += (a, b) =>
            {
                if (ViewModel.HasLike.Value)
                {
                    txtlike.SpanColor = "#FF5151";
                }
                else
                {
                    txtlike.SpanColor = "#c6c6c6";
                }
            };
        }


        class MPageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            StreetView parent;

            public MPageChangeListener(StreetView p)
            {
                this.parent = p;
            }

            #region IOnPageChangeListener implementation

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {

            }

            public void OnPageScrollStateChanged(int state)
            {

            }

            /// <summary>
            /// Positions below the photo count are photo pages; the position equal to the count is
            /// the extra star page, so the overlays are hidden there and the indicator is left
            /// unchanged.
            /// </summary>
            public void OnPageSelected(int position)
            {
                if (parent.ViewModel.StreetModel.Content4Imgs != null && position < parent.ViewModel.StreetModel.Content4Imgs.Count)
                {
                    // Each of the three panel texts is hidden when its value is missing, so the
                    // panel only shows the fields that photo has.
                    if (!string.IsNullOrEmpty(parent.ViewModel.StreetModel.Content4Imgs[position].Desc))
                    {
                        parent.txtDesc.Visibility = ViewStates.Visible;
                        parent.txtDesc.Text = parent.ViewModel.StreetModel.Content4Imgs[position].Desc;
                    }
                    else
                    {
                        parent.txtDesc.Visibility = ViewStates.Gone;
                    }
                    if (!string.IsNullOrEmpty(parent.ViewModel.StreetModel.Content4Imgs[position].Address))
                    {
                        parent.txtAddress.Visibility = ViewStates.Visible;
                        parent.txtAddress.Text = parent.ViewModel.StreetModel.Content4Imgs[position].Address;
                    }
                    else
                    {
                        parent.txtAddress.Visibility = ViewStates.Gone;
                    }
                    // DateTime.MinValue is treated as "no time recorded" and hides the time text.
                    if (parent.ViewModel.StreetModel.Content4Imgs[position].Time != DateTime.MinValue)
                    {
                        parent.txtTime.Visibility = ViewStates.Visible;
                        parent.txtTime.Text = parent.ViewModel.StreetModel.Content4Imgs[position].Time.ToString(TIME_FORMAT);
                    }
                    else
                    {
                        parent.txtTime.Visibility = ViewStates.Gone;
                    }
                    // The slide-in animation runs only when the overlays were hidden, for example
                    // when coming back from the star page, so it is not replayed on every swipe
                    // between photos.
                    if (!parent.hasShow)
                    {
                        parent.ShowPanel();
                        parent.hasShow = true;
                    }
                    // The indicator is 1-based over photos only: position 0 of 5 photos shows
                    // "1/5", and the star page is not counted.
                    parent.IndicatorTextView.Text = string.Format("{0}/{1}", position + 1, parent.ViewModel.StreetModel.Content4Imgs.Count);
                }
                else
                {
                    parent.HidePanel();
                    parent.hasShow = false;
                }
            }

            #endregion
        }


        /// <summary>
        /// Starts true because the overlays are laid out in their visible positions.
        /// </summary>
        private bool hasShow = true;


        #region QX

        /// <summary>
        /// Creates pager pages from the photo list plus one trailing star page, and wires each
        /// photo's taps to show or hide the activity's overlays.
        /// </summary>
        class ImagePreviewAdapter : PagerAdapter
        {
            StreetView parent;
            List<ImageAddress> dataList;
            int screenWidth, screenHeight;
            DisplayImageOptions displayImageOptions;
            IMvxAndroidBindingContext context;
            GridItemDividerDecoration mGridItemDividerDecoration;


            /// <summary>
            /// Images are cached in memory and on disk and decoded as RGB_565, which uses 2 bytes
            /// per pixel instead of the 4 of ARGB_8888. One divider decoration is built here and
            /// shared by every star page.
            /// </summary>
            public ImagePreviewAdapter(StreetView p, List<ImageAddress> list, IMvxAndroidBindingContext _context)
            {
                this.parent = p;
                this.dataList = list;
                context = _context;
                screenWidth = (int)Utils.DisplayPxWidth();
                screenHeight = (int)Utils.DisplayPxHeight();
                displayImageOptions = new DisplayImageOptions.Builder().CacheInMemory(true).CacheOnDisk(true)
                    .BitmapConfig(Bitmap.Config.Rgb565).Build();

                mGridItemDividerDecoration = new GridItemDividerDecoration(parent, Resource.Drawable.gallery_divier_bg, true, 0);
            }



            /// <summary>
            /// Comes from the activity's imageCount, which is the photo count plus one, not from
            /// dataList.Count, so the pager has one page more than there are photos.
            /// </summary>
            public override int Count
            {
                get
                {
                    return parent.imageCount;
                }
            }

            /// <summary>
            /// InstantiateItem returns the page view itself as its key, so a page matches only its
            /// own view.
            /// </summary>
            public override bool IsViewFromObject(View view, Java.Lang.Object objectValue)
            {
                return view == (View)objectValue;
            }

            public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object objectValue)
            {
                container.RemoveView((View)objectValue);
            }

            /// <summary>
            /// With 4 photos, positions 0–3 inflate row_streetimage and load that photo, and
            /// position 4 inflates row_streetimage_star.
            /// </summary>
            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                View view;
                if (position == dataList.Count)
                {
                    view = context.BindingInflate(Resource.Layout.row_streetimage_star, container, false);
                }
                else
                {
                    view = context.BindingInflate(Resource.Layout.row_streetimage, container, false);
                }

                if (position == dataList.Count)
                {
                    var recyclerView = (Android.Support.V7.Widget.RecyclerView)view.FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.recyclerView);
                    // Removing the shared decoration before adding it keeps at most one copy of it
                    // on the list.
                    recyclerView.RemoveItemDecoration(mGridItemDividerDecoration);
                    recyclerView.AddItemDecoration(mGridItemDividerDecoration);

                }
                else
                {
                    var rootView = view.FindViewById<ProgressPhotoView>(Resource.Id.imageView);
                    var progressWheel = rootView.GetProgressView;
                    var imageView = rootView.GetPhotoView;
                    var desTextView = rootView.GetTextView;

                    // Unsubscribing first means each photo view has exactly one handler of each
                    // kind.
                    imageView.Click -= ImageView_Click;
                    imageView.Click += ImageView_Click;

                    imageView.ViewTap -= ImageView_ViewTap;
                    imageView.ViewTap += ImageView_ViewTap;

                    imageView.SetBackgroundColor(Color.Black);

                    // Photos start cropped to fill the page and not zoomable; the click handler
                    // turns zoom on.
                    imageView.SetZoomable(false);
                    imageView.SetScaleType(Android.Widget.ImageView.ScaleType.CenterCrop);


                    // Loads the watermarked 900 address into the photo view; the two listeners
                    // drive the progress wheel and the percentage text inside the same
                    // ProgressPhotoView.
                    ImageLoader.Instance.DisplayImage(
                        dataList[position].Img900Watermark
                        , imageView
                        , displayImageOptions
                        , new MIImageLoadingListener(progressWheel, desTextView)
                        , new MImageLoadProgressListener(progressWheel, desTextView));
                }



                // Android rejects adding a view that already has a parent, so the page is detached
                // from any earlier parent before it is added to the pager.
                if (view.Parent != null)
                {
                    (view.Parent as ViewGroup).RemoveView(view);
                }

                container.AddView(view);

                return view;
            }

            public class MImageLoadProgressListener : Java.Lang.Object, IImageLoadingProgressListener
            {
                private ProgressWheel progress;

                private TextView txtPencent;

                public MImageLoadProgressListener(ProgressWheel mprogress, TextView txt)
                {
                    progress = mprogress;
                    txtPencent = txt;
                }

                /// <summary>
                /// p2 bytes loaded out of p3 total become a percentage. For example, 512 of 2048
                /// gives 25 and shows "25%". The wheel is updated even above 100, but the text is
                /// not.
                /// </summary>
                public void OnProgressUpdate(string p0, View p1, int p2, int p3)
                {
                    double progressC = ((double)p2 / p3) * 100;
                    progress.Progress = progressC;
                    if (progressC > 100)
                    {
                        return;
                    }
                    txtPencent.Text = System.Math.Round(progressC, 0, MidpointRounding.AwayFromZero) + "%";
                    //显示百分比
                }
            }

            /// <summary>
            /// Shows the wheel when loading starts and hides the wheel and percentage text when it
            /// completes; cancelled and failed loads leave both as they were.
            /// </summary>
            public class MIImageLoadingListener : Java.Lang.Object, IImageLoadingListener
            {
                ProgressWheel myprogress;
                TextView txtPencent;
                public MIImageLoadingListener(ProgressWheel mprogress, TextView txt)
                {
                    myprogress = mprogress;
                    txtPencent = txt;
                }

                #region implemented abstract members of AbstractImageLoadingListener

                public void OnLoadingCancelled(string p0, View p1)
                {

                }

                public void OnLoadingComplete(string p0, View p1, Android.Graphics.Bitmap p2)
                {
                    if (myprogress != null && myprogress.Visibility != ViewStates.Gone)
                    {
                        myprogress.Visibility = ViewStates.Gone;
                    }
                    if (txtPencent != null && txtPencent.Visibility != ViewStates.Gone)
                    {
                        txtPencent.Visibility = ViewStates.Gone;
                    }
                }

                public void OnLoadingFailed(string p0, View p1, FailReason p2)
                {

                }

                public void OnLoadingStarted(string p0, View p1)
                {
                    if (myprogress != null && myprogress.Visibility != ViewStates.Visible)
                    {
                        myprogress.Visibility = ViewStates.Visible;
                    }
                }

                #endregion
            }
            /// <summary>
            /// A click hides the overlays and enables zoom on that photo; a view tap does the
            /// reverse. Both keep hasShow in step with what is on screen.
            /// </summary>
            private void ImageView_Click(object sender, System.EventArgs e)
            {
                parent.HidePanel();
                parent.hasShow = false;
                (sender as PhotoView).SetZoomable(true);
            }

            private void ImageView_ViewTap(object sender, PhotoViewAttacher.ViewTapEventArgs e)
            {
                parent.ShowPanel();
                parent.hasShow = true;
                (sender as PhotoView).SetZoomable(false);
            }
        }

        #endregion


        /// <summary>
        /// Slides the header up by its own height. The description panel, indicator and bottom bar
        /// all move down by the description panel's height. Every animation starts from offset 0
        /// and runs for 500 ms.
        /// </summary>
        private void HidePanel()
        {
            ObjectAnimator
                .OfFloat(headerPanel, "translationY", new float[] { 0f, -headerPanel.Height })
                .SetDuration(500).Start();
            ObjectAnimator
                .OfFloat(descPanel, "translationY", new float[] { 0f, descPanel.Height })
                .SetDuration(500).Start();
            ObjectAnimator
              .OfFloat(IndicatorTextView, "translationY", new float[] { 0f, descPanel.Height })
              .SetDuration(500).Start();
            ObjectAnimator
              .OfFloat(bottomlayout, "translationY", new float[] { 0f, descPanel.Height })
              .SetDuration(500).Start();
        }

        /// <summary>
        /// Reverse of HidePanel: each overlay animates from its hidden offset back to 0 over 500
        /// ms. The three lower views again use the description panel's height.
        /// </summary>
        private void ShowPanel()
        {
            ObjectAnimator
                .OfFloat(headerPanel, "translationY", new float[] { -headerPanel.Height, 0 })
                .SetDuration(500).Start();
            ObjectAnimator
                .OfFloat(descPanel, "translationY", new float[] { descPanel.Height, 0 })
                .SetDuration(500).Start();
            ObjectAnimator
             .OfFloat(IndicatorTextView, "translationY", new float[] { descPanel.Height, 0 })
             .SetDuration(500).Start();
            ObjectAnimator
              .OfFloat(bottomlayout, "translationY", new float[] { descPanel.Height, 0 })
              .SetDuration(500).Start();
        }

        /// <summary>
        /// Reacts only to StreetModel changes. If the new model has no photo list, the indicator,
        /// panel and current adapter are left unchanged.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "StreetModel")
            {
                if (ViewModel.StreetModel.Content4Imgs != null)
                {
                    // One page per photo plus the star page: 6 photos give imageCount 7, while the
                    // indicator total still shows 6.
                    this.imageCount = ViewModel.StreetModel.Content4Imgs.Count + (+1);
                    IndicatorTextView.Text = string.Format("{0}/{1}", defaultIndex + 1, ViewModel.StreetModel.Content4Imgs.Count);

                    // The panel is filled from the photo at index 0, the same way OnPageSelected
                    // fills it for a swiped-to page.
                    var first = ViewModel.StreetModel.Content4Imgs[0];

                    if (!string.IsNullOrEmpty(first.Desc))
                    {
                        txtDesc.Visibility = ViewStates.Visible;
                        txtDesc.Text = first.Desc;
                    }
                    else
                    {
                        txtDesc.Visibility = ViewStates.Gone;
                    }
                    if (!string.IsNullOrEmpty(first.Address))
                    {
                        txtAddress.Visibility = ViewStates.Visible;
                        txtAddress.Text = first.Address;
                    }
                    else
                    {
                        txtAddress.Visibility = ViewStates.Gone;
                    }
                    if (first.Time != DateTime.MinValue)
                    {
                        txtTime.Visibility = ViewStates.Visible;
                        txtTime.Text = first.Time.ToString(TIME_FORMAT);
                    }
                    else
                    {
                        txtTime.Visibility = ViewStates.Gone;
                    }

                    // Each model gets a new adapter holding its own photo list.
                    mAdapter = new ImagePreviewAdapter(this, ViewModel.StreetModel.Content4Imgs, (IMvxAndroidBindingContext)BindingContext);
                    mViewPager.Adapter = mAdapter;
                    // Passing false jumps straight to defaultIndex without a scroll animation.
                    mViewPager.SetCurrentItem(defaultIndex, false);

                }

            }
        }

        public class MyEditKeyListener : Java.Lang.Object, View.IOnKeyListener
        {
            StreetView parent;
            public MyEditKeyListener(StreetView p)
            {
                parent = p;
            }
            #region IOnKeyListener implementation

            /// <summary>
            /// Enter key-down runs SubmitCommentCommand if the view model has one and calls
            /// AutoShowHindInput on the comment box. It also empties the page indicator text, then
            /// consumes the key; all other keys return false.
            /// </summary>
            public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e)
            {
                if (keyCode == Keycode.Enter && e.Action == KeyEventActions.Down)
                {
                    if (parent.ViewModel.SubmitCommentCommand != null)
                        parent.ViewModel.SubmitCommentCommand.Execute();

                    AutoShowHindInput(parent.editSend, parent);

                    parent.IndicatorTextView.Text = "";

                    return true;
                }
                return false;
            }

            #endregion
        }
    }

}
