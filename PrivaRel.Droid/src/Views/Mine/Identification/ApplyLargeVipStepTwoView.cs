/*
 * Holds the second step of the ApplyLargeVip flow and two RecyclerView template selectors for
 * ImageUploadModel items. Both selectors sort an item by its Url. A null, empty or "http"-prefixed
 * Url gets the upload layout (view type 1), and any other Url gets the picture layout (view type
 * 0). The selectors differ only in which pair of layouts they return. The activity itself only
 * inflates its layout under a simple header.
 */
using System;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Droid.Tools;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Controls;
using Android.Widget;
using ZXing.Mobile;
using Android.Content;
using Android.OS;
using PrivaRel.Core;
using MvvmCross.Binding.Droid.Views;
using Android.Runtime;
using MvvmCross.Platform;
using Android.Support.V7.Widget;
using PrivaRel.Droid.Views.Components;
using Android.App;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    public class UpLoadImgMultiItemTemplateSelector : MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates.MvxTemplateSelector<ImageUploadModel>
    {
        /// <summary>
        /// Any view type other than 0 falls to the upload layout, so only a 0 from
        /// SelectItemViewType reaches the picture layout.
        /// </summary>
        public override int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 0:
                    // this is zero because SelectItemViewType returns a value of 0 or 1
                    return Resource.Layout.ViewItemMineApplyLargeVipImg;
                default:
                    return Resource.Layout.ViewItemMineApplyLargeVipUploadImg;
            }
        }

        /// <summary>
        /// Returns 1 while there is no usable non-http image path yet and 0 otherwise. For example,
        /// a Url starting with "http" gives 1 and a Url such as "img.jpg" gives 0.
        /// </summary>
        protected override int SelectItemViewType(ImageUploadModel forItemObject)
        {
            if (forItemObject.Url.Value == null)
            {
                return 1;
            }
            else
            {
                if (string.IsNullOrEmpty(forItemObject.Url.Value) || forItemObject.Url.Value.StartsWith("http"))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }
    }

    /// <summary>
    /// Same Url rule as UpLoadImgMultiItemTemplateSelector but with the ApplyBlogger item layouts.
    /// A change to the rule in one class is not picked up by the other.
    /// </summary>
    public class UpLoadBaobeiImgMultiItemTemplateSelector : MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates.MvxTemplateSelector<ImageUploadModel>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            switch (fromViewType)
            {
                case 0:
                    // this is zero because SelectItemViewType returns a value of 0 or 1
                    return Resource.Layout.ViewItemMineApplyBloggerImg;
                default:
                    return Resource.Layout.ViewItemMineApplyBloggerImgUpload;
            }
        }

        protected override int SelectItemViewType(ImageUploadModel forItemObject)
        {
            if (forItemObject.Url.Value == null)
            {
                return 1;
            }
            else
            {
                if (string.IsNullOrEmpty(forItemObject.Url.Value) || forItemObject.Url.Value.StartsWith("http"))
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
    [Activity(Label = "ApplyLargeVipStepTwoView")]
    public class ApplyLargeVipStepTwoView : BaseActivity<ApplyLargeVipStepTwoViewModel>
    {

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The content and header come from the layouts alone; this activity adds no handlers
            // of its own.
            SetContentWithHeader(Resource.Layout.ActMineIdentificationApplyLargeVipStep2, Resource.Layout.CustomHeader_Simple);
        }

    }
}
