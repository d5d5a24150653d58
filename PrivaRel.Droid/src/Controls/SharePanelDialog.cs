/*
 * Shows a bottom-anchored, full-width share panel whose grid of options comes from a
 * ShareViewModel. SetViewModel stores the view model and replaces its ShowCommand, so the view
 * model can open this dialog. The first show runs OnCreate, which sizes the window, inflates the
 * bound layout, feeds ShareOptions into the recycler and makes any item tap dismiss the panel.
 * RowItemDecoration spaces the rows of that grid.
 */
using System;
using Android.App;
using Android.Views;
using Android.Content;
using Android.Text;
using Com.Umeng.Socialize;
using Com.Umeng.Socialize.Bean;
using Android.OS;
using Android.Widget;
using MvvmCross.Core.ViewModels;
using PrivaRel.Core.ViewModels.Components;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Graphics;
using PrivaRel.Droid.Tools;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using Android.Animation;
using static Android.Support.V7.Widget.RecyclerView;
using Android.Support.V4.Widget;

namespace PrivaRel.Droid.Controls
{
    public class SharePanelDialog : Dialog
    {
        public SharePanelDialog(Context context) : base(context, Resource.Style.DialogTheme)
        {
        }

        /// <summary>
        /// Only this constructor supplies a binding context; a dialog made with the other
        /// constructor sets no content view in OnCreate.
        /// </summary>
        public SharePanelDialog(Context context, IMvxAndroidBindingContext bindingContext)
            : base(context, Resource.Style.DialogTheme)
        {
            this.bindingContext = bindingContext;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            InitValues();

            if (this.bindingContext != null)
            {
                var view = bindingContext.BindingInflate(Resource.Layout.share_panel_layout, null);

                MvxHeaderFooterRecyclerView mRecycleView = view.FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.share_recycler_view);
                // Relies on SetViewModel having run before the dialog is first shown, because
                // viewModel is read here.
                mRecycleView.ItemsSource = viewModel.ShareOptions;
                // The command takes no parameter, so the tapped option isn't used here; every tap
                // just closes the panel.
                mRecycleView.ItemClick = new MvxCommand(() =>
                {
                    this.Dismiss();
                });

                mRecycleView.AddItemDecoration(new RowItemDecoration());

                SetContentView(view);
            }
        }

        private PrivaRel.Core.ViewModels.Components.ShareViewModel viewModel;
        private IMvxAndroidBindingContext bindingContext;

        public void SetViewModel(PrivaRel.Core.ViewModels.Components.ShareViewModel shareViewModel)
        {
            if (shareViewModel != null)
            {
                this.viewModel = shareViewModel;
                // Overwrites any ShowCommand the view model already had, so executing it from the
                // view model shows this dialog. A null argument leaves both the dialog and the
                // command untouched.
                viewModel.ShowCommand = new MvxCommand(() =>
                {
                    this.Show();
                });
            }
        }

        private void InitValues()
        {
            Window window = Window;

            WindowManagerLayoutParams lp = window.Attributes;

            // The width is the display width in pixels from Utils. Reassigning Window.Attributes
            // is what applies the new width and the bottom gravity.
            lp.Width = (int)Utils.DisplayPxWidth();
            lp.Gravity = GravityFlags.Bottom;
            window.Attributes = lp;


        }

        private class RowItemDecoration : RecyclerView.ItemDecoration
        {
            public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
                int spanCount = GetSpanCount(parent); ;
                int childCount = parent.GetAdapter().ItemCount;
                int itemPosition = parent.GetChildAdapterPosition(view);
                // A view with no adapter position returns early and leaves outRect as it was.
                if (itemPosition == RecyclerView.NoPosition)
                    return;
                var margin = Utils.Dp2Px(30);
                // Adds a 30dp bottom gap under each row except the last. Example with 4 columns
                // and 10 items: the last row is ceil(10/4) = 3. Item 7 sits in row ceil(8/4) = 2
                // and gets the gap; item 8 sits in row ceil(9/4) = 3 and gets none.
                var lastRowPos = (int)Math.Ceiling(childCount * 1.0 / spanCount);
                if (Math.Ceiling((itemPosition + 1) * 1.0 / spanCount) < lastRowPos)
                {
                    outRect.Set(0, 0, 0, margin);
                }
                else
                {
                    outRect.Set(0, 0, 0, 0);
                }
            }

            private int GetSpanCount(RecyclerView parent)
            {
                // Returns -1 when the layout manager is neither a GridLayoutManager nor a
                // StaggeredGridLayoutManager.
                int spanCount = -1;
                var layoutManager = parent.GetLayoutManager();
                if (layoutManager is GridLayoutManager)
                {

                    spanCount = ((GridLayoutManager)layoutManager).SpanCount;
                }
                else if (layoutManager is StaggeredGridLayoutManager)
                {
                    spanCount = ((StaggeredGridLayoutManager)layoutManager).SpanCount;
                }
                return spanCount;
            }
        }
    }
}
