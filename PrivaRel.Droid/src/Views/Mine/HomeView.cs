/*
 * Shows a user's home page as a recycler list with a header and footer, where the scroll position
 * fades in a white action bar, darkens the bar text and moves the background image more slowly
 * than the list. PagerItems drives a footer holding an import button. The footer is attached while
 * the list is null or empty and removed otherwise, first on each change of the property and then,
 * once a collection exists, on every change inside it. When scrolling stops, the tag grid in each
 * visible row is wired to open an image preview for that row's article.
 */
using Android.App;
using Android.OS;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Cynovio.YanZhi.AppModel;
using PrivaRel.Droid.Tools;
using PrivaRel.Core.ViewModels.Mine;
using System.Collections.Generic;
using MvvmCross.Binding.Droid.Views;
using PrivaRel.Core.Models;
using Android.Content;
using System;
using Android.Support.V7.Widget;
using MvvmCross.Core.ViewModels;
using System.Collections.Specialized;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using PrivaRel.Droid.Views.Components;
using Android.Views;
using PrivaRel.Droid.Controls;
using Android.Widget;
using Android.Graphics;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;

namespace PrivaRel.Droid.Views.Mine
{
    [Activity(Label = "HomeView")]
    public class HomeView : BaseActivity<HomeViewModel>
    {
        private MvxHeaderFooterRecyclerView mRecyclerView;
        private View footView;
        int screenWidth;
        /// <summary>
        /// Header image height in pixels, from 300 dp; it sets how far the user must scroll before
        /// the action bar is fully opaque.
        /// </summary>
        int headerImgHeight;
        int screenHeight;
        const int REQUEST_MEDIA_CHOOSE = 10002;
        /// <summary>
        /// Set once CollectionChanged is attached, so later PagerItems changes do not attach it a
        /// second time.
        /// </summary>
        bool hasRegister;
        FrameLayout actionBar;
        XTextView actionBarLeft;
        XTextView actionBarRight;
        TextView userName;
        ImageView bgImg;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentNoHeader(Resource.Layout.mine_home_view);

            screenWidth = (int)Utils.DisplayPxWidth();
            screenHeight = (int)Utils.DisplayPxHeight();
            headerImgHeight = Utils.Dp2Px(300);
            ReportView report = new ReportView(this, BindingContext, ViewModel.ShareViewModel.ReportViewModel);
            SharePanelDialog share = new SharePanelDialog(this, BindingContext);
            share.SetViewModel(ViewModel.ShareViewModel);

            mRecyclerView = base.FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.recyclerView);
            actionBar = base.FindViewById<FrameLayout>(Resource.Id.action_bar);
            actionBarLeft = base.FindViewById<XTextView>(Resource.Id.action_bar_left);
            actionBarRight = base.FindViewById<XTextView>(Resource.Id.action_bar_right);
            userName = base.FindViewById<TextView>(Resource.Id.username);
            bgImg = base.FindViewById<ImageView>(Resource.Id.bgImg);

            // Inflated with attachToRoot false, so the footer is not in the list yet;
            // PagerItems_Changed and CollectionChanged add or remove it.
            this.footView = BindingContext.BindingInflate(Resource.Layout.item_recycle_loadmore, mRecyclerView, false);

            // Only a logged-in user gets a working import button; for anyone else the button is
            // hidden and has no click handler.
            if(ViewModel.IsLoginUser.Value) {
                footView.FindViewById<Button>(Resource.Id.importMediaBtn).Click += (s, e) => {
                    ImportMediaService.Instance.ImportVideo(this);
                };
            } else {
                footView.FindViewById<Button>(Resource.Id.importMediaBtn).Visibility = ViewStates.Gone;
            }

            // There are two scroll hooks: the wrapped listener acts on scroll-state changes, while
            // OnScrolledEvent updates the bar colours on every scroll step.
            mRecyclerView.AddOnScrollListener(new PauseOnScrollListener(new MOnScrollListener(this)));
            mRecyclerView.OnScrolledEvent += RecyclerView_OnScroll;

            ViewModel.PagerItems.Changed += PagerItems_Changed;
        }

        /// <summary>
        /// Maps the header's scroll offset to colours in steps of light pixels. With a 900 px
        /// header (light 3), scrolling 300 px gives step 100, so the bar background alpha is 100
        /// and the text grey is 155. At 459 px (step 153) the text reaches grey 102 and stays
        /// there, and past 765 px (step 255) the bar is opaque white.
        /// </summary>
        private void RecyclerView_OnScroll(object sender, EventArgs e)
        {
            // The header's top goes negative as it scrolls up, so its absolute value is the
            // distance scrolled.
            int scrolledY = Math.Abs(RecyclerViewUtils.GetHeaderView(mRecyclerView).Top);
            // Pixels of scroll per alpha step. With a 900px header, light is 3, so 300px of scroll
            // gives alpha 100. Integer division would make this 0 when the header is under 255px,
            // so it is held at 1 at least.
            int light = Math.Max(1, headerImgHeight / 255);

            if((int)(scrolledY / light) <= 255) {
                int lightValue = (int)(scrolledY / light);
                actionBar.SetBackgroundColor(Color.Argb(lightValue, 255, 255, 255));

                int transAlphaValue = lightValue - 120;

                if(transAlphaValue <= 0) {
                    transAlphaValue = -transAlphaValue;
                } else
                    transAlphaValue = 0;
            } else {
                // The black text set here is replaced by the block below, because any step over
                // 255 is also over 153, so past step 255 the text ends at grey 102.
                actionBar.SetBackgroundColor(Color.Argb(255, 255, 255, 255));
                actionBarLeft.SetTextColor(Color.Argb(255, 0, 0, 0));
                actionBarRight.SetTextColor(Color.Argb(255, 0, 0, 0));
                userName.SetTextColor(Color.Argb(255, 0, 0, 0));
            }

            // The text moves from white toward grey by one level per step and meets the fixed grey
            // at step 153, since 255 - 153 = 102.
            if((int)(scrolledY / light) <= 153) {
                int defaultVal = 255 - (int)(scrolledY / light);
                actionBarLeft.SetTextColor(Color.Argb(255, defaultVal, defaultVal, defaultVal));
                actionBarRight.SetTextColor(Color.Argb(255, defaultVal, defaultVal, defaultVal));
                userName.SetTextColor(Color.Argb(255, defaultVal, defaultVal, defaultVal));
            } else {
                actionBarLeft.SetTextColor(Color.Argb(255, 102, 102, 102));
                actionBarRight.SetTextColor(Color.Argb(255, 102, 102, 102));
                userName.SetTextColor(Color.Argb(255, 102, 102, 102));
            }

            // The background image shifts by a third of the header's offset, so a header at -300
            // px puts the image margin at -100 px; the margin changes only while the header is
            // above the top edge.
            int headTop = RecyclerViewUtils.GetHeaderView(mRecyclerView).Top;
            if(headTop < 0) {
                ViewGroup.MarginLayoutParams layoutParams1 = (ViewGroup.MarginLayoutParams)bgImg.LayoutParameters;
                layoutParams1.TopMargin = headTop / 3;
                bgImg.LayoutParameters = layoutParams1;
            }
        }

        /// <summary>
        /// Wires each visible row's tag grid to open its article's images. Children are walked in
        /// on-screen order from adapter position start, and the item is read at start + i - 1 to
        /// step over the header row ahead of the data. For example, first visible position 4 and
        /// child 2 give dataList[5].
        /// </summary>
        private void RegisterRecyclerViewListener(RecyclerView parentRecyclerView, int start, IList<ArticleListItemModel> dataList)
        {
            // There is nothing to wire for a null or empty list.
            if(dataList == null || dataList.Count == 0) {
                return;
            }
            for(int i = 0; i < parentRecyclerView.ChildCount; i++) {
                var viewItem = parentRecyclerView.GetChildAt(i);

                // A child whose position is beyond the data count, such as the footer, ends the
                // walk, because the children after it lie further down.
                if(parentRecyclerView.GetChildAdapterPosition(viewItem) > dataList.Count) {
                    return;
                }

                var TagsList = viewItem.FindViewById<MvxGridView>(Resource.Id.tagsList);

                // Rows without a tags grid are skipped.
                if(TagsList != null) {
                    var data = dataList[start + i - 1];
                    // data is captured per row, so each grid opens its own article's watermarked
                    // images, starting at the tapped thumb's index and with saving turned off.
                    TagsList.ItemClick = new MvxCommand<string>(item => {
                        int index = data.Thumbs.IndexOf(item);
                        Intent intent = new Intent();
                        intent.SetClass(this, typeof(ImagePreview));
                        intent.PutExtra("can_save", false);
                        intent.PutStringArrayListExtra("preview_list", data.ImagesWithWatermark);
                        intent.PutExtra("default_index", index);
                        StartActivity(intent);
                    });
                }
            }
        }

        /// <summary>
        /// Scroll-state listener that rewires the tag grids each time the list comes to rest.
        /// </summary>
        private class MOnScrollListener : RecyclerView.OnScrollListener
        {
            HomeView parent;
            bool firstLoad;

            public MOnScrollListener(HomeView p)
            {
                parent = p;
                firstLoad = true;
            }

            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
                base.OnScrolled(recyclerView, dx, dy);
            }

            public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
                base.OnScrollStateChanged(recyclerView, newState);

                if(newState == RecyclerView.ScrollStateIdle) {
                    // The cast requires the list's layout manager to be a LinearLayoutManager or a
                    // subclass of it; any other type throws here.
                    int start = ((LinearLayoutManager)recyclerView.GetLayoutManager()).FindFirstVisibleItemPosition();
                    parent.RegisterRecyclerViewListener(recyclerView, start, (parent.ViewModel.PagerItems.Value));
                }
            }
        }

        /// <summary>
        /// The footer shows while there is nothing to list. The collection subscription is made
        /// once, on the first non-null PagerItems value.
        /// </summary>
        void PagerItems_Changed(object s, EventArgs e)
        {
            if(ViewModel.PagerItems.Value == null || ViewModel.PagerItems.Value.Count == 0) {
                RecyclerViewUtils.SetFooterView(mRecyclerView, footView);
            } else {
                RecyclerViewUtils.RemoveFooterView(mRecyclerView);
            }

            if(!hasRegister && ViewModel.PagerItems.Value != null) {
                hasRegister = true;
                ViewModel.PagerItems.Value.CollectionChanged += CollectionChanged;
            }
        }

        /// <summary>
        /// Runs on adds and removes inside the collection, which do not raise PagerItems' own
        /// change, so the footer keeps matching the item count.
        /// </summary>
        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs arge)
        {
            if(ViewModel.PagerItems.Value.Count == 0) {
                RecyclerViewUtils.SetFooterView(mRecyclerView, footView);
            } else {
                RecyclerViewUtils.RemoveFooterView(mRecyclerView);
            }
        }
    }

    /// <summary>
    /// Chooses the row layout: media articles and null items get view type 0 and the video grid
    /// item layout, and every other article type gets type 1 and the grid layout.
    /// </summary>
    public class MineHomeMultiItemTemplateSelector : MvxTemplateSelector<ArticleListItemModel>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            if(fromViewType == 0) {
                return Resource.Layout.community_home_video_grid_item;
            }
            return Resource.Layout.community_home_video_grid;
        }

        protected override int SelectItemViewType(ArticleListItemModel forItemObject)
        {
            if(forItemObject == null) {
                return 0;
            }

            if(forItemObject.ArticleType == EnumArticleType.Media) {
                return 0;
            } else {
                return 1;
            }
        }
    }

}
