/*
 * Shows the user's level page as a list. Its header holds the avatar, the current level label and
 * a horizontal gallery listing every level with its score, and its footer is visible while the
 * identification list is null or empty. The gallery starts at the user's grade, and its hover
 * events animate the avatar and the level label. The inner adapter reads level names, scores and
 * the grade directly from the view model and draws levels up to the user's grade in a highlight
 * colour.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using System.Linq;
using Android.Graphics;
using Android.Views;
using System;

namespace PrivaRel.Droid.Views.Mine
{
    [Activity(Label = "MyLevelView")]
    public class MyLevelView : BaseActivity<MyLevelViewModel>
    {
        CircleImageView avatarImg;
        XTextView currentLevel;
        /// <summary>
        /// Animation length in milliseconds; the label's settle step after a hover move uses half
        /// of it, 100 ms.
        /// </summary>
        const int DURATION = 200;
        const int ITEM_NORMAL_SIZE = 150;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentWithHeader(Resource.Layout.mine_level_view, Resource.Layout.header_view_mine_setting);

            var recyclerView = base.FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.recyclerView);

            var itemDecoration = new ListItemDividerDecoration(this, Resource.Drawable.item_divider, 1, 1);
            recyclerView.AddItemDecoration(itemDecoration);

            View headerView = RecyclerViewUtils.GetHeaderView(recyclerView);

            // The right-hand text of the screen header, given 15 dp of padding on its right edge.
            var titleLable = Window.FindViewById<XTextView>(Resource.Id.right_text);
            titleLable.SetPadding(0, 0, Utils.Dp2Px(15), 0);

            currentLevel = headerView.FindViewById<XTextView>(Resource.Id.currentLevel);
            avatarImg = headerView.FindViewById<CircleImageView>(Resource.Id.avatarImg);
            MakeDialog(headerView.FindViewById(Resource.Id.progressbar), Resource.Drawable.userlevel_progressbar_bg, true);

            var gallery = headerView.FindViewById<Gallery>(Resource.Id.greatGallery);
            gallery.Adapter = new LevelAdapter(this);

            // Animate() returns the same animator each time it is called on a view, so the
            // separate calls below add duration, scale and alpha to one animation. Leaving hover
            // shrinks the avatar to 60% and hides the level label; moving over the gallery
            // restores both to full size, and the label then settles to 80%.
            gallery.Hover += (sender, e) => {
                if(e.Event.Action == MotionEventActions.HoverExit) {
                    avatarImg.Animate().SetDuration(DURATION);
                    avatarImg.Animate().ScaleX(0.6f);
                    avatarImg.Animate().ScaleY(0.6f);

                    currentLevel.Animate().SetDuration(DURATION);
                    currentLevel.Animate().Alpha(0);
                    currentLevel.Animate().ScaleX(0f);
                    currentLevel.Animate().ScaleY(0f);
                }

                if(e.Event.Action == MotionEventActions.HoverMove) {
                    avatarImg.Animate().SetDuration(DURATION);
                    avatarImg.Animate().ScaleX(1);
                    avatarImg.Animate().ScaleY(1);

                    currentLevel.Animate().SetDuration(DURATION);
                    currentLevel.Animate().Alpha(1f);
                    currentLevel.Animate().ScaleX(1f);
                    currentLevel.Animate().ScaleY(1f);
                    // Runs after the growth finishes and reuses the label's animator with a 100 ms
                    // duration.
                    currentLevel.Animate().WithEndAction(new Java.Lang.Runnable(() => {
                        currentLevel.Animate().SetDuration(DURATION / 2);
                        currentLevel.Animate().ScaleX(0.8f);
                        currentLevel.Animate().ScaleY(0.8f);
                    }));
                }
            };
            // Grades count from 1 and gallery positions from 0, so grade 3 selects position 2.
            gallery.SetSelection(ViewModel.UserGrade.Value - 1);
            // The initial check can only show the footer; hiding it is left to the Changed handler
            // below, which covers both cases.
            if(ViewModel.Identification.Value == null || ViewModel.Identification.Value.Count == 0) {
                RecyclerViewUtils.GetFooterView(recyclerView).Visibility = ViewStates.Visible;
            }

            ViewModel.Identification.Changed += (s, e) => {
                if(ViewModel.Identification.Value == null || ViewModel.Identification.Value.Count == 0) {
                    RecyclerViewUtils.GetFooterView(recyclerView).Visibility = ViewStates.Visible;
                } else {
                    RecyclerViewUtils.GetFooterView(recyclerView).Visibility = ViewStates.Gone;
                }
            };
        }

        /// <summary>
        /// Gallery adapter with one item per UserScoreMap entry, taken in the map's enumeration
        /// order because each item is read with ElementAt.
        /// </summary>
        private class LevelAdapter : BaseAdapter
        {
            MyLevelView Context;

            public LevelAdapter(MyLevelView c)
            {
                Context = c;
            }

            public override int Count => Context.ViewModel.UserScoreMap.Count;

            /// <summary>
            /// Returns the position itself as the item; GetView reads its data by position instead.
            /// </summary>
            public override Java.Lang.Object GetItem(int position)
            {
                return position;
            }

            public override long GetItemId(int position)
            {
                return position;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // A new item view is inflated on every call, and convertView is not reused.
                var view = View.Inflate(Context, Resource.Layout.mine_level_item, null);

                var labelLevel = view.FindViewById<TextView>(Resource.Id.labelLevel);
                var labelScore = view.FindViewById<TextView>(Resource.Id.labelScore);
                var levelView = view.FindViewById<View>(Resource.Id.levelView);
                var progressbar = view.FindViewById<View>(Resource.Id.progressbar);

                // The entry's Key is shown as the level name and its Value as the score.
                var data = Context.ViewModel.UserScoreMap.ElementAt(position);
                labelLevel.Text = data.Key;
                labelScore.Text = data.Value.ToString();

                Color currentColore = new Color(255, 178, 5);
                // With grade 3, positions 0 to 2 get the highlight colour on their label and level
                // marker, and only positions 0 and 1 also colour their progress bar.
                if(Context.ViewModel.UserGrade.Value >= position + 1) {
                    labelLevel.SetTextColor(currentColore);
                    levelView.SetBackgroundColor(currentColore);
                }

                if(Context.ViewModel.UserGrade.Value > position + 1) {
                    progressbar.SetBackgroundColor(currentColore);
                }
                view.Alpha = 1.5f;

                return view;
            }
        }
    }
}
