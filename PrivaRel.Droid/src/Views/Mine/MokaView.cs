/*
 * Shows a profile page with a float panel that slides on a button press, above a four-column grid
 * bound to MokaViewModel. Clicking float_panel_btn runs panelAnimation, which reads hasShow to
 * choose the direction, animates the panel and the background image together, and then flips the
 * flag. A share dialog is created against the same binding context and given
 * ViewModel.ShareViewModel. UpLoadMokaMultiItemTemplateSelector chooses each grid item's layout
 * from whether it has an image and whether it is a video.
 */
using System;

using Android.App;
using Android.Animation;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using ZXing.Mobile;
using Android.Support.V4.App;
using Android.Webkit;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Binding.Droid.BindingContext;
using Android.Support.V4.View;
using Android.Graphics;
using PrivaRel.Core.ViewModels.Mine;
using PrivaRel.Droid.Controls;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using Android.Support.V7.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;

namespace PrivaRel.Droid.Views.Mine
{
    [Activity(Label = "MokaView",HardwareAccelerated =true)]
    public class MokaView : BaseActivity<PrivaRel.Core.ViewModels.Mine.MokaViewModel>
    {
        View floatPanel;
        XTextView floatPanelBtn;
        View infoPanel;
        View baseLine;
        ImageView bgImg;
        /// <summary>
        /// False while the panel is at its starting position; panelAnimation reads it to pick the
        /// direction and inverts it after starting both animations.
        /// </summary>
        bool hasShow=false;
        MvxHeaderFooterRecyclerView mRecyclerView;
        /// <summary>
        /// Glyph text for the button: UP is set after the panel moves away from its start, and DOWN
        /// after it returns.
        /// </summary>
        private const string UP = "\uE675";
        private const string DOWN = "\uE672";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentNoHeader(Resource.Layout.mine_moka);

            floatPanel = FindViewById(Resource.Id.float_panel);
            infoPanel = FindViewById(Resource.Id.info_panel);
            floatPanelBtn = FindViewById<XTextView>(Resource.Id.float_panel_btn);
            floatPanelBtn.Click += panelAnimation;
            bgImg = FindViewById<ImageView>(Resource.Id.img);

            baseLine = FindViewById(Resource.Id.baseLine);
            mRecyclerView = FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.mainRecyclerView);
            mRecyclerView.SetLayoutManager(new GridLayoutManager(this, 4));
            mRecyclerView.AddItemDecoration(new Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider.GridItemDividerDecoration(this,Resource.Drawable.shape_divider,true));

            var sharePanelDialog = new SharePanelDialog(this, (IMvxAndroidBindingContext)BindingContext);
            sharePanelDialog.SetViewModel(ViewModel.ShareViewModel);

        }

        private void panelAnimation(object sender, EventArgs e)
        {
            Android.Views.Animations.DecelerateInterpolator dece = new Android.Views.Animations.DecelerateInterpolator(2);
            // Distance in pixels the panel travels. For example, an info panel 600 px tall with
            // baseLine at top 200 gives 400. It is recomputed on each click and used as the far
            // end in both directions.
            int panelToYssDistance = infoPanel.Height - baseLine.Top;//两个控件Y方向差距
            if (!hasShow)
            {
                //往上动画
                var Animation = ObjectAnimator.OfFloat(floatPanel, "translationY", new float[] { 0, panelToYssDistance }).SetDuration(500);
                Animation.SetInterpolator(dece);
                Animation.Start();
                // The image moves 100 dp converted to pixels, with the default interpolator, since
                // only the panel animation gets the decelerating one.
                var animation = ObjectAnimator.OfFloat(bgImg, "translationY", new float[] { 0, PrivaRel.Droid.Tools.Utils.Dp2Px(100) });
                animation.SetDuration(500);

                animation.Start();
                floatPanelBtn.Text = UP;
            }
            else
            {
                //往下动画
                var Animation = ObjectAnimator.OfFloat(floatPanel, "translationY", new float[] { panelToYssDistance, 0 }).SetDuration(500);
                Animation.SetInterpolator(dece);
                Animation.Start();
                var animation = ObjectAnimator.OfFloat(bgImg, "translationY", new float[] { PrivaRel.Droid.Tools.Utils.Dp2Px(100), 0 });
                animation.SetDuration(500);

                animation.Start();
                floatPanelBtn.Text = DOWN;
            }
            hasShow = !hasShow;
        }
    }

    public class UpLoadMokaMultiItemTemplateSelector : MvxTemplateSelector<PrivaRel.Core.Models.ArticleListItemModel>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 0:
                    //moka
                    return Resource.Layout.mine_moka_noimg_imgtype;
                case 1:
                    //视频
                    return Resource.Layout.mine_spaceprojectitem_video_verticle;
                default:
                    return Resource.Layout.mine_moka_faild;
            }
        }

        /// <summary>
        /// Returns 0 for a missing or empty Img, 1 for a video with an image, and 2 otherwise.
        /// GetItemLayoutId has no case for 2, so such items get the default mine_moka_faild layout.
        /// </summary>
        protected override int SelectItemViewType(PrivaRel.Core.Models.ArticleListItemModel forItemObject)
        {
            // 1 为视频 2 为图片
            if (string.IsNullOrEmpty(forItemObject.Img))//没有图片
            {
                return 0;
            }
            if (forItemObject.ArticleType == EnumArticleType.Video)
            {
                return 1;
            }
            return 2;
        }
    }
}
